/*
 * Loads, adds, checks and saves the weight-range formula rows of the fee query focused on the
 * active tab. BindFormulas fills the shared table dt_Formulas from the server. AddFormulasNewRow
 * appends a row whose range starts at the highest existing end weight. ValidData parses a range
 * written as start<w≤end and checks the formula; the startWeight and endWeight fields it sets are
 * what SaveFormulas copies into the focused row. ValidDateSave repeats the field checks and then
 * walks every row to confirm the ranges chain from 0 with no gap or overlap, rewriting their
 * stored bounds. The fields flagFormulas, number, startWeight, endWeight and indexCpoy carry state
 * between these calls, and GetStrName separately builds a unique name for a copied fee query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmHeadPayTranFee : BaseFrm
    {
        /// <summary>
        /// 获取滞纳金重量公式集合表
        /// </summary>
        /// <param name="i">查询判断类型</param>
        public void BindFormulas(int i)
        {
            try
            {
                // The fee row comes from the grid on the active tab: tab 0 reads gv_UsingQprice
                // and tab 1 reads gv_OverDueQprice. On any other tab dr stays null and the method
                // does nothing.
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
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    // i chooses the linking id: 0 loads the formulas stored under the row's own
                    // QE_ID, and any other value loads those stored under QE_OLD_ID.
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", dr["QE_ID"].ToString());//费用查询编号
                    }
                    else
                    {
                        dic.Add("FM_QEID", dr["QE_OLD_ID"].ToString());//费用查询编号
                    }

                    // The filter dictionary is wrapped as a table named T_FINANCE_FORMULAS_QRY and
                    // sent to the COMMON service. If the transfer fails, the user only sees a
                    // message and dt_Formulas keeps its previous contents.
                    string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.COMMON, MethodName.qryT_FINANCE_FORMULAS, strJson);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // An empty result can arrive with no columns. Adding the ten formula
                        // columns gives the grid, the editors and later lookups such as
                        // FM_ENDWEIGHT and FM_NAME a schema to work with.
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
                        // Accepting changes marks every loaded row Unchanged, so later RowState
                        // checks see only the edits made after this load.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // Compute's MAX follows the column's type, so it is a numeric maximum
                            // only when the server returns FM_NAME as a number. AddFormulasNewRow
                            // recomputes number numerically before it uses it.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // Rebinding shows the new table and moves focus to its first row before
                        // curDataSource3.ModifyData is called.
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
            catch (Exception ex)
            {
                // Any exception, including one from the transfer or from parsing its result, is
                // shown as a message, and the method returns normally.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 重复判断功能
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a field, so the suffix counter keeps rising across calls and recursive
            // steps. It is raised even on the call that finds no clash.
            indexCpoy++;
            DataRow[] drr;
            // Single quotes are doubled because the name sits inside a quoted DataTable.Select
            // filter literal, where a lone quote such as in a'b would end the literal early.
            string filterName = (strName ?? string.Empty).Replace("'", "''");
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // On tab 0 names are checked against dt_usingResult; on every other tab they are
                // checked against dt_overResult.
                drr = dt_usingResult.Select("QE_NAME='" + filterName + "'");
                if (drr != null && drr.Length > 0)
                {
                    // On a clash, the first i characters are kept, the copy suffix 副本 and the
                    // counter are appended, and the new name is checked again. Trace: strName
                    // "Fee", i 3, indexCpoy 0, and "Fee" is taken; the counter becomes 1, giving
                    // "Fee副本1"; the recursive call raises it to 2 and stops if "Fee副本1" is free.
                    // strName must be at least i characters long or Substring throws.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                drr = dt_overResult.Select("QE_NAME='" + filterName + "'");
                if (drr != null && drr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // The result is the field strqeName, which is assigned only when a clash is found. If
            // strName is free on the first call, strqeName is returned as it stood before the
            // call.
            return strqeName;
        }

        /// <summary>
        /// 获取当前滞纳金重量公式集合表的最大结束重量
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Starting at 0 means an empty table, or one whose end weights are all blank or
            // unparsable, yields 0. The first range AddFormulasNewRow proposes therefore begins at
            // 0.
            decimal maxWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading a field of a deleted DataRow
                    // throws, and their ranges no longer count.
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    decimal drEndWeight = 0;
                    // Blank end weights, such as that of a freshly added row, fail TryParse and
                    // are ignored. Example: end weights 10, 25 and blank give 25.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out drEndWeight))
                    {
                        if (drEndWeight > maxWeight)
                        {
                            maxWeight = drEndWeight;
                        }
                    }
                }
            }
            return maxWeight;
        }

        /// <summary>
        /// 判断输入格式
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // The checks run in order. The first failure shows a message, focuses the editor at
            // fault and returns false. flag is never cleared, so reaching the end means success.
            bool flag = true;
            /********************验证重量范围********************/
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The range must read start<w≤end. Splitting "0<w≤10" on 'w' gives "0<" and "≤10"; the
            // left part split on '<' yields start "0", and the right part split on '≤' yields end
            // "10". Any other count of 'w', '<' or '≤' is a format error.
            string[] useWeight = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string startStr = string.Empty;
            string endStr = string.Empty;
            if (useWeight.Length == 2)
            {
                string startWeightStr = useWeight[0];
                string endWeightStr = useWeight[1];
                if (startWeightStr.Contains("<") || startWeightStr.Contains("＜"))
                {
                    // The full-width ＜ is turned into < so both forms are accepted.
                    string[] weightStart1 = startWeightStr.Replace("＜", "<").Split('<');
                    if (weightStart1.Length == 2)
                    {
                        // A plus or minus sign is refused, so negative bounds cannot be entered
                        // even though decimal.TryParse would accept them.
                        if (weightStart1[0].Contains("+") || weightStart1[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        startStr = weightStart1[0];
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

                if (endWeightStr.Contains('≤'))
                {
                    string[] weightEnd1 = endWeightStr.Split('≤');
                    if (weightEnd1.Length == 2)
                    {
                        if (weightEnd1[1].Contains("+") || weightEnd1[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        endStr = weightEnd1[1];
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
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // TryParse writes straight into the startWeight and endWeight fields, which
            // SaveFormulas later copies. A failed parse leaves 0 in the field it was writing.
            if (!decimal.TryParse(startStr, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(endStr, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Rows.Count also counts deleted rows. When the table holds exactly one row, its range
            // must begin at 0.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // Equal bounds are refused too, so every range has a positive width.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            //新增时验证是否有冲突
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            //与已有记录验证是否有冲突
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                // Ranges count as half-open: two ranges overlap when startWeight is below the
                // other end and endWeight is above the other begin. Example: 15 to 25 against 10
                // to 20 gives 15<20 and 25>10, a conflict; 20 to 30 against 10 to 20 fails 20<20
                // and passes. Rows with a blank begin or end weight are not compared.
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal drBeginWeight = 0;
                    decimal drEndWeight = 0;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out drBeginWeight) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out drEndWeight))
                    {
                        if (startWeight < drEndWeight && endWeight > drBeginWeight)
                        {
                            // In add mode, an overlap with any existing row is rejected.
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + drBeginWeight + ",结束重量为" + drEndWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else if (flagFormulas == 2)
                            {
                                // In edit mode (flagFormulas 2), an overlap with the focused row
                                // itself, matched by FM_ID, is let through because that row holds
                                // the range being replaced. An overlap with any other row still
                                // fails.
                                DataRow dr1 = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (dr1["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + drBeginWeight + ",结束重量为" + drEndWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            /**************验证计算公式***********************/
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            string t = txt_FM_TEXT.Text.Trim();
            // Each character must be a digit, one of * / + - ( ) . , or w, or one of the letters
            // r, e, x and i. The first other character, including an inner space, fails the check.
            foreach (char c in t)
            {
                if (c == '*'
                    || c == '/'
                    || c == '+'
                    || c == '-'
                    || c == '('
                    || c == ')'
                    || c == '0'
                    || c == '1'
                    || c == '2'
                    || c == '3'
                    || c == '4'
                    || c == '5'
                    || c == '6'
                    || c == '7'
                    || c == '8'
                    || c == '9'
                    || c == 'w'
                    || c == '.'
                    || c == ','
                    || c == 'r'
                    || c == 'r'
                    || c == 'e'
                    || c == 'x'
                    || c == 'r'
                    || c == 'i')
                {
                }
                else
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // Every w becomes the literal 1.4, so the formula turns into a purely numeric
            // expression for the pattern and DataTable.Compute.
            t = t.Replace("w", "1.4");
            //注意：如果表达式中有特殊字则需要转意，请参考正则表达式的C#用法
            //转意字符是：\，.，$，*，+，?，^，[]，/，（），{}
            Regex r = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$",
                        RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
            // The pattern accepts signed numbers joined by arithmetic or comparison operators. Its
            // balancing group o pushes at each '(' and pops at each ')'; (?(o)(?!)) fails if a '('
            // is left open, and the lookbehind requires a digit or ')' at the end.
            // IgnorePatternWhitespace drops the literal space inside the pattern. The one-second
            // timeout throws RegexMatchTimeoutException, which the catch reports as a formula
            // error.
            try
            {
                if (!r.IsMatch(t))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // Compute evaluates the substituted text, so anything the pattern lets through
                // that a DataTable expression cannot evaluate throws and is reported. Example:
                // "(2+w)*3" becomes "(2+1.4)*3", which gives 10.2. The result itself is discarded.
                string re = new DataTable().Compute(t, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            return flag;
        }

        /// <summary>
        /// 保存按钮检验方法
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            // The field checks run only when the grid shows rows; with an empty grid the method
            // goes straight to the range walk. They repeat ValidData's parsing, the zero-start and
            // order rules, and the formula test, but not the add-mode start rule or the per-row
            // overlap loop.
            if (gv_Formulas.RowCount > 0)
            {
                /********************验证重量范围********************/
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string[] useWeight = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string startStr = string.Empty;
                string endStr = string.Empty;
                if (useWeight.Length == 2)
                {
                    string startWeightStr = useWeight[0];
                    string endWeightStr = useWeight[1];
                    if (startWeightStr.Contains("<") || startWeightStr.Contains("＜"))
                    {
                        string[] weightStart1 = startWeightStr.Replace("＜", "<").Split('<');
                        if (weightStart1.Length == 2)
                        {
                            if (weightStart1[0].Contains("+") || weightStart1[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            startStr = weightStart1[0];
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

                    if (endWeightStr.Contains('≤'))
                    {
                        string[] weightEnd1 = endWeightStr.Split('≤');
                        if (weightEnd1.Length == 2)
                        {
                            if (weightEnd1[1].Contains("+") || weightEnd1[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            endStr = weightEnd1[1];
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
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // As in ValidData, the parsed values land in the startWeight and endWeight fields
                // that SaveFormulas reads.
                if (!decimal.TryParse(startStr, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(endStr, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                /**************验证计算公式***********************/
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                string t = txt_FM_TEXT.Text.Trim();
                foreach (char c in t)
                {
                    if (c == '*'
                        || c == '/'
                        || c == '+'
                        || c == '-'
                        || c == '('
                        || c == ')'
                        || c == '0'
                        || c == '1'
                        || c == '2'
                        || c == '3'
                        || c == '4'
                        || c == '5'
                        || c == '6'
                        || c == '7'
                        || c == '8'
                        || c == '9'
                        || c == 'w'
                        || c == '.'
                        || c == ','
                        || c == 'r'
                        || c == 'r'
                        || c == 'e'
                        || c == 'x'
                        || c == 'r'
                        || c == 'i')
                    {
                    }
                    else
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                // As in ValidData, w becomes 1.4 before the character set, pattern and evaluation
                // checks decide the formula.
                t = t.Replace("w", "1.4");
                //注意：如果表达式中有特殊字则需要转意，请参考正则表达式的C#用法
                //转意字符是：\，.，$，*，+，?，^，[]，/，（），{}
                Regex r = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$",
                        RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                try
                {
                    if (!r.IsMatch(t))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    string re = new DataTable().Compute(t, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            /********************保存时重新对区间赋值**************************/
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // With more than one row, every non-deleted row is re-read in table order
                // (insertion order, not the grid's sort). Each must begin exactly where the
                // previous one ended, starting from 0. Example: 0<w≤10, 10<w≤25, 25<w≤40 pass as
                // minWeight goes 0, 10, 25; a second row of 12<w≤25 stops the save.
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal minWeight = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                            continue;
                        string weightEx = dr["FM_EXPRESSION"].ToString();
                        decimal drBeginWeight, drEndWeight;
                        // The begin is the text before the first '<' once ＜ is normalised, and the
                        // end is the text after the first '≤'. A missing '≤' or an unparsable
                        // bound fails, and the message focuses the range editor whichever row is
                        // at fault.
                        if (weightEx.Split('≤').Length < 2 || !decimal.TryParse(weightEx.Replace('＜', '<').Split('<')[0], out drBeginWeight) || !decimal.TryParse(weightEx.Split('≤')[1], out drEndWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (minWeight != drBeginWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // Each row's parsed bounds are written to FM_BEGINWEIGHT and FM_ENDWEIGHT,
                        // replacing what those columns held, so after a full pass the stored
                        // weights match the expression text. Rows written before a later failure
                        // keep their new values.
                        minWeight = drEndWeight;
                        dr["FM_BEGINWEIGHT"] = drBeginWeight;
                        dr["FM_ENDWEIGHT"] = drEndWeight;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Adds a formula row for the fee query focused in gv_UsingQprice, whatever the active tab.
        /// It switches to add mode by setting flagFormulas to 1, which ValidData reads.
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
                    // number is recomputed as the numeric maximum of FM_NAME over non-deleted
                    // rows. Names that are not integers count as 0, and DefaultIfEmpty covers a
                    // table whose rows are all deleted. Example: names 1, 2 and 5 give 5, so the
                    // new row is named 6.
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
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
                // The range is prefilled with the highest end weight as its start, such as "20<w≤"
                // after a 10 to 20 row, so the user only types the end. This matches the add-mode
                // start rule in ValidData.
                string str = GetMaxEndWeight().ToString() + "<w≤";
                dic["FM_EXPRESSION"] = str;
                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = dr["QE_ID"].ToString();
                dic["FM_QENAME"] = dr["QE_NAME"].ToString();
                dic["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(dic);
                txt_FM_EXPRESSION.Focus();
                // The caret is placed after the last non-blank character of the editor text, ready
                // for the end weight to be typed after ≤.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
           }
        }

        /// <summary>
        /// Copies the startWeight and endWeight fields, as text, into the focused formula row.
        /// These fields hold whatever the last parse in ValidData or ValidDateSave stored, so the
        /// write reflects the editor only right after a successful validation.
        /// </summary>
        private void SaveFormulas()
        {
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            // With no focused row, nothing is written.
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
    }
}
