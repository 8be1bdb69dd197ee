/*
 * Validates and saves the weight-banded calculation formulas edited on this fee form, and
 * batch-sets the enable flag on selected quote rows. A formula's weight range is typed as text
 * such as "0<w≤5". ValidData and ValidDateSave both cut that text at 'w', at '<' (or full-width
 * '＜') and at '≤' into the shared startWeight and endWeight fields. Both check the formula text
 * with a character filter, a balanced-bracket regex and a trial DataTable.Compute. ValidData also
 * tests the range against stored rows using flagFormulas, which AddFormulasNewRow sets to 1, while
 * ValidDateSave requires stored ranges to chain end-to-start and writes them back; SaveFormulas
 * copies the fields onto the focused row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace TALTARIA
{
    /// <summary>
    /// 费用中心基本信息
    /// </summary>
    public partial class FrmCenterDispFee : BaseFrm
    {
        /// <summary>
        /// 录入数据是否合法
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // flag is never changed below; every failing check returns false directly, so reaching
            // the end means every check passed.
            bool flag = true;
            
            #region 重量范围判断

            // Each failure path shows a message, focuses the offending editor and returns false at
            // once, so only the first problem found is reported.
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Splitting on 'w' must give exactly two parts, the text before and after the
            // variable. Example: "0<w≤5" gives "0<" and "≤5"; a text with no 'w' or with two of
            // them gives a different count and is rejected below.
            string[] arrWeightExpression = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string startWeightExpression = string.Empty;
            string endWeightExpression = string.Empty;

            if (arrWeightExpression.Length == 2)
            {
                #region 如果重量表达式格式正确

                string startWeightStrExpression = arrWeightExpression[0];
                string endWeightStrExpression = arrWeightExpression[1];

                // The start part must contain a single '<', ASCII or full-width '＜' (normalised to
                // '<' before splitting), and the start number is whatever precedes it. For "0<"
                // the split gives "0" and "", so the start text is "0"; a second '<' yields three
                // parts and is rejected.
                if (startWeightStrExpression.Contains("<") || startWeightStrExpression.Contains("＜"))
                {
                    string[] arrStartWeightStrExpression = startWeightStrExpression.Replace('＜', '<').Split('<');

                    if (arrStartWeightStrExpression.Length == 2)
                    {
                        // A sign in the start number is refused here, so a negative start never
                        // reaches the decimal parse.
                        if (arrStartWeightStrExpression[0].Contains("+") || arrStartWeightStrExpression[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            startWeightExpression = arrStartWeightStrExpression[0];//开始重量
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
                }//截取出开始重量


                // The end number is whatever follows the '≤': "≤5" splits into "" and "5". Only
                // this one character is accepted, with no alternate form as there is for '<', and
                // the text before the '≤' is not inspected.
                if (endWeightStrExpression.Contains('≤'))
                {
                    string[] arrEndWeightStrExpression = endWeightStrExpression.Split('≤');

                    if (arrEndWeightStrExpression.Length == 2)
                    {
                        if (arrEndWeightStrExpression[1].Contains("+") || arrEndWeightStrExpression[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            endWeightExpression = arrEndWeightStrExpression[1];//结束重量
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
                }//截取出结束重量


                #endregion//检查重量表达式格式
            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }


            // TryParse writes straight into the startWeight and endWeight fields that SaveFormulas
            // later copies, and on failure it leaves the field at zero. An empty start, as in
            // "<w≤5", passes the format checks above and fails here.
            if (!decimal.TryParse(startWeightExpression, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            if (!decimal.TryParse(endWeightExpression, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Rows.Count counts every row in the table, deleted ones included; when it is exactly
            // one, the range must start at 0.
            if (dt_Formulas.Rows.Count == 1 && startWeight != 0)
            {
                XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Ranges must be non-empty: "5<w≤5" and "8<w≤5" both fail here.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }


            //如果是新建一个记录则要开始重量相等
            if (startWeight != GetMaxEndWeight() && flagFormulas==1)
            {
                // In add mode (flagFormulas 1) the new range must begin exactly at the value
                // GetMaxEndWeight returns, which is the same value AddFormulasNewRow prefills
                // before "<w≤", so a range typed into the prefilled text keeps its start
                // unchanged.
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                // Overlap scan over stored rows. Deleted rows are skipped, and rows whose
                // FM_BEGINWEIGHT or FM_ENDWEIGHT does not parse as a decimal, such as empty ones,
                // are ignored.
                foreach (DataRow drFormulas in dt_Formulas.Rows)
                {
                    if (drFormulas.RowState == DataRowState.Deleted) continue;
                    // These locals shadow the endWeight field: inside the loop the unqualified
                    // endWeight is the stored row's end, while this.endWeight is the typed one.
                    decimal beginWeight = 0;
                    decimal endWeight = 0;


                    if (decimal.TryParse(drFormulas["FM_BEGINWEIGHT"].ToString(), out beginWeight) && decimal.TryParse(drFormulas["FM_ENDWEIGHT"].ToString(), out endWeight))
                    {
                        // Half-open overlap test: the typed range (start, end] conflicts when it
                        // starts below the row's end and ends above the row's begin. Typed 5<w≤10
                        // against stored 0–5: 5<5 is false, so there is no conflict. Against
                        // stored 3–8: 5<8 and 10>3, so it conflicts.
                        if (this.startWeight<endWeight && this.endWeight>beginWeight)
                        {
                            // In add mode any overlap with a stored row is an error.
                            if(flagFormulas ==1)
                            {
                                XtraMessageBox.Show("和开始重量为" + beginWeight + ",结束重量为" + endWeight + "的记录重量范围有冲突",
                                    ShowMessage.SystemTips,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            
                            
                            // With any flagFormulas value other than 1 or 2, overlaps are let
                            // through.
                            if(flagFormulas ==2)
                            {
                                // The focused grid row is the one being edited. A stored row with
                                // the same FM_ID is that record itself, so its overlap is ignored,
                                // while an overlap with any other row fails.
                                DataRow datarow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);      
                                //修改模式下，循环列表时不会检查修改记录，但是包含修改以后的起始结束重量与其他重量冲突
                                //所以要检查，上述问题 不包括FmId = -1 的新增记录
                                if(datarow["FM_ID"].ToString()!=drFormulas["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + beginWeight + ",结束重量为" + endWeight + "的记录重量范围有冲突",
                                    ShowMessage.SystemTips,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                            
                        }
                    }
                }
            }

            #endregion

            #region  计算公式判断
            // The formula text is checked in three stages: an allowed-character filter, a
            // structural regex and a trial evaluation.
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }

            string describe = txt_FM_TEXT.Text.Trim();
            // Allowed characters are the four arithmetic operators, brackets, digits, '.', ',',
            // 'w' and the letters r, e, x and i. Spaces inside the text are not in the list, so
            // this loop rejects them; only the ends were trimmed.
            foreach (char ch in describe)
            {
                if (ch != '*' && ch != '/' && ch != '+' && ch != '-' && ch != '(' && ch != ')' && ch != '0' && ch != '1' && ch != '2' && ch != '3' && ch != '4' && ch != '5' && ch != '6' && ch != '7' && ch != '8' && ch != '9' && ch != 'w' && ch != '.' && ch != ',' && ch != 'r' && ch != 'e' && ch != 'x' && ch != 'i')
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }

            // Every 'w' is replaced by the literal 1.4 so the formula becomes a plain number
            // expression: "w*2+3" becomes "1.4*2+3". The letters r, e, x and i pass the filter
            // above, but the pattern below matches only digits, ',', '.', operators, brackets and
            // whitespace, so a formula that still contains them fails there.
            describe = describe.Replace("w", "1.4");
            /*
             *   不能包括 大于 大于等于 小于 小于等于 等于
             */

            try
            {
                // The pattern accepts numbers joined by operators, with an optional leading sign.
                // It uses the balancing group o to push each '(' and pop it on ')'. The (?(o)(?!))
                // test fails while brackets remain open, and the lookbehind requires the text to
                // end with a digit or ')'. Example: "(1.4+2)*3" matches; "(1.4+2" and "1.4+" do
                // not. The one-second timeout makes IsMatch throw instead of running on, and that
                // exception is handled by the catch below.
                Regex regex = new Regex(@"
        ^\s*  [-+]? #   Start of string, optional leading operator and  whitespace
        (?:           #   Try to match...
         ((([0-9]\,?[0-9]*)+\.?[0-9]*)) +    #    Leading number(s)
         (?:         #    followed by...
          \s*$           #     Optional trailing whitespace and end-of-string
         |           #    or...
          \s*          #     whitespace
          ([-+*/]+?|[<>!=]+)  #     and an operator
          \s*          #     and whitespace
          )#    End of optional (trailing operator and operand)
        )*          #   Allow repetition of everything inside the parentheses
(
 (?:        #   One or more opening brackets...
  (?<o>\()  #     Match and capture an opening bracket.
    \s*[-+]?                    #     leading operator and whitespace
  (?:           #   Try to match...
         ((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*    #    Leading number(s)
         ([-+*/]+?|[<>!=]+)\s*                #     and an operator
)*          #   Allow repetition of everything inside the parentheses
 )+
   ((([0-9]\,?[0-9]*)+\.?[0-9]*))+   #     One or more digits inside the bracket.
  (?:     #      Try to match...
   \s*     #       (optional whitespace)
   (?<-o>\)) #       and a closing bracket,balancing the one we matched before.
  (?:           #      Try to match...
   \s*          #       whitespace
   ([-+*/]+?|[<>!=]+)  #       and an operator
   \s*          #       and whitespace
   ((([0-9]\,?[0-9]*)+\.?[0-9]*))+   #       and one or more digits mive
   ) *          #  Try to match.
  )+           #   Must have at least one inside bracket.
  (?:     #   Look for...
   \s*$        #    optional trailing whitespace and end of string, or
  | #    or...
   \s*          #     whitespace
   ([-+*/]+?|[<>!=]+)  #     and an operator
   \s*          #     and whitespace
  )#    end of look for
 )*          #   Allow repetition of everything inside the parentheses
 (?(o)(?!)) # Fail if the brackets we opened are not balanced.
 (?<=[0-9)]\s*)     #  assert that the string ends with a digit or a close bracket.
 \s*$     #   Trailing whitespace and end of string
  ", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));

                if (!regex.IsMatch(describe))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                // DataTable.Compute evaluates the substituted expression as a final check and its
                // result is discarded. Any exception it raises, for a form the pattern allowed but
                // the evaluator rejects, is caught below and reported as a formula error.
                string inputExpression = new DataTable().Compute(describe, "").ToString();
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            #endregion

            return flag;
        }// ValidData()

        /// <summary>
        /// 数据保存是否合法
        /// </summary>
        /// <returns></returns>
        //保存时需要将起始重量和结束重量 重新赋给datatable
        public bool ValidDateSave()
        {
            // flag stays true; false is returned only from a failing check.
            bool flag = true;

            // When the grid shows any row, the editors for the focused formula are checked again
            // with the same parsing as ValidData, which also refreshes the startWeight and
            // endWeight fields. ValidData's start-at-max-end and overlap checks are not repeated;
            // the continuity pass below covers the stored ranges instead.
            if (gv_Formulas.RowCount > 0)
            {
                #region 重量范围判断

                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // Same cut as in ValidData: "0<w≤5" gives start text "0" and end text "5", and any
                // other shape shows the format error.
                string[] arrWeightExpression = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string startWeightExpression = string.Empty;
                string endWeightExpression = string.Empty;

                if (arrWeightExpression.Length == 2)
                {
                    #region 如果重量表达式格式正确

                    string startWeightStrExpression = arrWeightExpression[0];
                    string endWeightStrExpression = arrWeightExpression[1];

                    if (startWeightStrExpression.Contains("<") || startWeightStrExpression.Contains("＜"))
                    {
                        string[] arrStartWeightStrExpression = startWeightStrExpression.Replace('＜', '<').Split('<');

                        if (arrStartWeightStrExpression.Length == 2)
                        {
                            if (arrStartWeightStrExpression[0].Contains("+") || arrStartWeightStrExpression[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                startWeightExpression = arrStartWeightStrExpression[0];//开始重量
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
                    }//截取出开始重量


                    if (endWeightStrExpression.Contains('≤'))
                    {
                        string[] arrEndWeightStrExpression = endWeightStrExpression.Split('≤');

                        if (arrEndWeightStrExpression.Length == 2)
                        {
                            if (arrEndWeightStrExpression[1].Contains("+") || arrEndWeightStrExpression[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                endWeightExpression = arrEndWeightStrExpression[1];//结束重量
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
                    }//截取出结束重量


                    #endregion//检查重量表达式格式
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // As in ValidData, these parses overwrite the shared startWeight and endWeight
                // fields, which are set to zero on failure.
                if (!decimal.TryParse(startWeightExpression, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (!decimal.TryParse(endWeightExpression, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // The zero-start rule and the non-empty-range rule match those in ValidData.
                if (dt_Formulas.Rows.Count == 1 && startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                #endregion

                #region  计算公式判断
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                // Same three-stage formula check as ValidData, including the 1.4 substitution for
                // 'w' and the one-second regex timeout.
                string describe = txt_FM_TEXT.Text.Trim();

                foreach (char ch in describe)
                {
                    if (ch != '*' && ch != '/' && ch != '+' && ch != '-' && ch != '(' && ch != ')' && ch != '0' && ch != '1' && ch != '2' && ch != '3' && ch != '4' && ch != '5' && ch != '6' && ch != '7' && ch != '8' && ch != '9' && ch != 'w' && ch != '.' && ch != ',' && ch != 'r' && ch != 'e' && ch != 'x' && ch != 'i')
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }

                describe = describe.Replace("w", "1.4");
                /*
                 *   不能包括 大于 大于等于 小于 小于等于 等于
                 */

                try
                {
                    Regex regex = new Regex(@"
        ^\s*  [-+]? #   Start of string, optional leading operator and  whitespace
        (?:           #   Try to match...
         ((([0-9]\,?[0-9]*)+\.?[0-9]*)) +    #    Leading number(s)
         (?:         #    followed by...
          \s*$           #     Optional trailing whitespace and end-of-string
         |           #    or...
          \s*          #     whitespace
          ([-+*/]+?|[<>!=]+)  #     and an operator
          \s*          #     and whitespace
          )#    End of optional (trailing operator and operand)
        )*          #   Allow repetition of everything inside the parentheses
(
 (?:        #   One or more opening brackets...
  (?<o>\()  #     Match and capture an opening bracket.
    \s*[-+]?                    #     leading operator and whitespace
  (?:           #   Try to match...
         ((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*    #    Leading number(s)
         ([-+*/]+?|[<>!=]+)\s*                #     and an operator
)*          #   Allow repetition of everything inside the parentheses
 )+
   ((([0-9]\,?[0-9]*)+\.?[0-9]*))+   #     One or more digits inside the bracket.
  (?:     #      Try to match...
   \s*     #       (optional whitespace)
   (?<-o>\)) #       and a closing bracket,balancing the one we matched before.
  (?:           #      Try to match...
   \s*          #       whitespace
   ([-+*/]+?|[<>!=]+)  #       and an operator
   \s*          #       and whitespace
   ((([0-9]\,?[0-9]*)+\.?[0-9]*))+   #       and one or more digits mive
   ) *          #  Try to match.
  )+           #   Must have at least one inside bracket.
  (?:     #   Look for...
   \s*$        #    optional trailing whitespace and end of string, or
  | #    or...
   \s*          #     whitespace
   ([-+*/]+?|[<>!=]+)  #     and an operator
   \s*          #     and whitespace
  )#    end of look for
 )*          #   Allow repetition of everything inside the parentheses
 (?(o)(?!)) # Fail if the brackets we opened are not balanced.
 (?<=[0-9)]\s*)     #  assert that the string ends with a digit or a close bracket.
 \s*$     #   Trailing whitespace and end of string
  ", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));

                    if (!regex.IsMatch(describe))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }

                    string inputExpression = new DataTable().Compute(describe, "").ToString();
                }
                catch (Exception e)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                #endregion
            }

            //判断起始重量和结束重量是否连续

            #region 起始重量结束重量判断

            if (Utility.GetRowCount(dt_Formulas) > 0)
            {

                // The continuity pass runs only when the table holds more than one row, deleted
                // ones counted. With a single row nothing is written back here, and SaveFormulas
                // is what copies the fields onto the focused row.
                if (dt_Formulas.Rows.Count > 1)
                {

                    // flagEndWeight starts at 0, so the first live row in table order must begin
                    // at 0, and each later row must begin exactly where the previous live row
                    // ended.
                    decimal flagEndWeight = 0;//之前一公式的结束重量
                    decimal begin = 0;//起始重量
                    decimal end = 0;// 结束重量
                    //重量范围检查
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        // Each row's range is read from its stored FM_EXPRESSION, not from the
                        // editors: begin is the text before the first '<' (after mapping '＜'), and
                        // end is the text after the first '≤'. The length test keeps the index
                        // into the '≤' split in range; the '<' split always has an element 0.
                        string weightExp = dr["FM_EXPRESSION"].ToString();
                        if (weightExp.Split('≤').Length < 2 || !decimal.TryParse(weightExp.Replace('＜', '<').Split('<')[0], out begin) || !decimal.TryParse(weightExp.Split('≤')[1], out end))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }


                        // Rows "0<w≤5" then "5<w≤10" pass; "0<w≤5" then "6<w≤10" stop at the
                        // second row. The order followed is that of dt_Formulas.Rows, not the
                        // grid's sorting.
                        if (flagEndWeight != begin)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // This row's end becomes the required begin of the next live row.
                        flagEndWeight = end;


                        //重量范围存DB用BeginWeigth，EndWeigth两个字段
                        dr["FM_BEGINWEIGHT"] = begin;
                        // Rows are updated as the loop goes, so when a later row fails, the rows
                        // before it already carry their new begin and end weights.
                        dr["FM_ENDWEIGHT"] = end;
                    }
                }
            }
            #endregion

            // Also true when the grid is empty and the table holds one row or none, since both
            // blocks are then skipped.
            return flag;
        }


        #region 计算公式信息的操作

        /// <summary>
        /// 增加计算公式的一行记录
        /// </summary>
        private void AddFormulasNewRow()
        {
            // The new formula belongs to the focused master quote row; with no focused row nothing
            // is added and flagFormulas is left unchanged.
            DataRow drCenterDispFee = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);


            //如果主信息没有数据，则计算公式不允许增加
            if (drCenterDispFee != null)
            {
                // Add mode: ValidData then requires the new range to start at the GetMaxEndWeight
                // value and rejects any overlap with stored rows.
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {

                    number = "0";
                }
                else
                {
                    // The next FM_NAME is one more than the largest integer name among live rows
                    // with a non-empty name. Example: names "1", "2" and "5" give number "5" and
                    // the new name "6"; an empty table gives "0" and then "1". Names must be
                    // integer strings, since int.Parse throws on anything else.
                    number = dt_Formulas.Rows.Cast<DataRow>()
                            .Where(r => r.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(r["FM_NAME"].ToString()))
                            .Select(r => int.Parse(r["FM_NAME"].ToString()))
                            .DefaultIfEmpty(0).Max().ToString();
                }


                Dictionary<string, string> dict = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    dict["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dict["FM_NAME"] = "1";
                }
                // The range text is prefilled with its start, e.g. "10<w≤" when GetMaxEndWeight
                // returns 10, so the user only types the end weight.
                string stric = GetMaxEndWeight().ToString() + "<w≤";
                dict["FM_EXPRESSION"] = stric;
                dict["FM_FLAG"] = "1";
                // The formula carries the master row's QE_ID and QE_NAME, and the form's fee type
                // goes into FM_TYPE.
                dict["FM_QEID"] = drCenterDispFee["QE_ID"].ToString();
                dict["FM_QENAME"] = drCenterDispFee["QE_NAME"].ToString();
                dict["FM_TYPE"] = strFeeType;

                curDataSource3.AddData(dict);

                txt_FM_EXPRESSION.Focus();
                // Selecting zero characters at the trimmed length puts the caret after the
                // prefilled text, ready for the end weight.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        /// <summary>
        /// 保存一条计算公式的记录
        /// </summary>
        private void SaveFormulas()
        {
            // Copies the weights parsed by the most recent validation onto the focused row as
            // strings. Call it only after ValidData or ValidDateSave succeeded for that row;
            // otherwise the fields hold whatever an earlier parse left, including zero after a
            // failed TryParse.
            DataRow drFormulas = gv_Formulas.GetFocusedDataRow();
            if (drFormulas != null)
            {
                drFormulas["FM_BEGINWEIGHT"] = startWeight.ToString();
                drFormulas["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
        #endregion

        /// <summary>
        /// 启用标识 批量修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms with OK.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                bool flag = false;
                int[] selectrow = null;
                // Tab page 0 works on the in-use quote grid; any other page works on the overdue
                // grid, with the same per-row steps.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectrow = gv_UsingQprice.GetSelectedRows();
                    foreach (int i in selectrow)
                    {
                        DataRow datar = gv_UsingQprice.GetDataRow(i);
                        // LoadDetail is called with the row only when its QDR_RELATIONSITE is
                        // blank; rows that already have a value are edited directly.
                        if (string.IsNullOrWhiteSpace(datar["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(datar);
                        }

                        //更新主被
                        datar["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        // QE_STARTUP becomes "1" only when the combo text is exactly "启用", and "0"
                        // for any other text, including empty. The check box gets the same value
                        // on every pass, so after the loop it shows the chosen state.
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";



                        // Each edited row is stamped with the current user's site, site code, name
                        // and employee code, and with the local time formatted as yyyy-MM-dd
                        // HH:mm:ss.
                        datar["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        datar["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        datar["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        datar["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        datar["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    selectrow = gv_OverDueQprice.GetSelectedRows();
                    foreach (int i in selectrow)
                    {
                        DataRow datar = gv_OverDueQprice.GetDataRow(i);
                        if (string.IsNullOrWhiteSpace(datar["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(datar);
                        }

                        //更新主被
                        datar["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";



                        datar["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        datar["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        datar["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        datar["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        datar["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // With no rows selected, the confirmation was accepted but nothing was changed,
                // and no success message or menu change follows.
                flag = selectrow.Length > 0;
                if (flag)
                {
                    // After a change, the MDI parent switches this form's menu to Browse status
                    // and the user-site editor is disabled.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Browse.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created resources. It is disposed only on an explicit
            // Dispose, not from a finalizer, before the base form releases its own.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
