/*
 * Validates and saves the weight bands and pricing formulas edited on this form, and registers the
 * form's button permissions with the main window. A band is typed as "start<w≤end" in
 * txt_FM_EXPRESSION and a formula in terms of w in txt_FM_TEXT. ValidData checks one band while
 * adding or editing. ValidDateSave rechecks the editors and then walks every band in dt_Formulas
 * to confirm each one starts where the previous one ends. Both validators leave the parsed bounds
 * in the shared startWeight and endWeight fields, which SaveFormulas copies into the focused grid
 * row, so a validator must succeed first. AddFormulasNewRow sets flagFormulas to 1 and pre-fills
 * the next band's start, which ValidData's contiguity and overlap rules rely on; a value of 2
 * makes the overlap check ignore the row being edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    /// <summary>
    /// 中心接送货公式
    /// </summary>
    public partial class FrmCenterRecTransXFreight : BaseFrm
    {
        /// <summary>
        /// Checks the band and formula in the editors for an add (flagFormulas 1) or an edit
        /// (flagFormulas 2). At the first failure it shows a message, focuses the offending editor
        /// and returns false. On success startWeight and endWeight hold the parsed bounds.
        /// </summary>
        public bool ValidData()
        {
            bool validdata = true;
            #region 重量范围
            if(string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The band must contain exactly one 'w'. For "0<w≤5" the split gives "0<" and "≤5".
            // The first part is split on '<' to take "0", and the second on '≤' to take "5". Any
            // other count of 'w' is a format error.
            string[] exps=  txt_FM_EXPRESSION.Text.Trim().Split('w');
            string strBegin = string.Empty; string strEnd = string.Empty;
            if(exps.Length==2)
            {
                string beginExp = exps[0]; string endExp = exps[1];
                if (beginExp.Contains("<") || beginExp.Contains("＜"))  
                {
                    // A full-width ＜ is turned into '<', so either sign is accepted on the lower
                    // side.
                    string[] beginexp = beginExp.Replace('＜','<').Split('<');
                    if (beginexp.Length == 2)
                    {
                        // A sign in the lower bound is refused here, so a value such as "-5" never
                        // reaches the decimal parse below.
                        if (beginexp[0].Contains("+") || beginexp[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            strBegin = beginexp[0];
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
                // The upper side must use '≤'; a plain '<' or "<=" there is a format error.
                if (endExp.Contains("≤"))
                {
                    string[] endexp = endExp.Split('≤');
                    if (endexp.Length == 2)
                    {
                        if (endexp[1].Contains("+") || endexp[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            strEnd = endexp[1];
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

            // TryParse writes straight into the form's startWeight and endWeight fields, so they
            // change even when a later check fails.
            if (!decimal.TryParse(strBegin, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            if (!decimal.TryParse(strEnd, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // When dt_Formulas holds exactly one row, the band must start at 0. Rows.Count also
            // counts rows marked deleted.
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

            // While adding, the new band must start exactly at the highest existing end weight
            // from GetMaxEndWeight, so bands are appended in order; AddFormulasNewRow pre-fills
            // this value.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    decimal bweight = 0, eweight = 0;
                    if (dr.RowState == DataRowState.Deleted)
                    { continue; }
                    // Rows whose stored bounds are empty or not numeric are skipped, so a row
                    // without saved bounds takes no part in the overlap test.
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out bweight) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out eweight))
                    {
                        // Two bands overlap when each starts before the other ends. Example: a new
                        // band 5–10 against a stored 0–5 gives 5<5, which is false, so there is no
                        // conflict. Against a stored 4–6 it gives 5<6 and 10>4, which is a
                        // conflict.
                        if (startWeight < eweight && endWeight > bweight)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + bweight.ToString() + ",结束重量为" + eweight.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }

                            // While editing, the focused row overlaps itself because its stored
                            // bounds are the old ones, so only an overlap with a different FM_ID
                            // counts as a conflict.
                            if (flagFormulas==2)
                            {
                                DataRow currentRow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (currentRow["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + bweight.ToString() + ",结束重量为" + eweight.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                         
                        }
                    }
                }
            } 
            #endregion

            #region 计算公式
            // Because of Trim, a formula of only spaces counts as empty.
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            #region
            #region 过滤是否输入的字符
            // Only arithmetic signs, parentheses, digits, '.', ',' and the letters w, r, e, x and
            // i pass this filter. Anything else, including a space inside the text, is refused.
            string expression = txt_FM_TEXT.Text.Trim();
            foreach (var cs in expression)
            {
                if (!(cs == '*' || cs == '/' || cs == '+' || cs == '-' || cs == '(' || cs == ')'|| cs=='0' || cs=='1' || cs=='2' || cs=='3' || cs=='4' || cs=='5' || cs=='6' || cs=='7' || cs=='8' || cs=='9' || cs == 'w' || cs == '.' || cs == ',' || cs == 'r' || cs == 'e' || cs == 'x' || cs == 'i'))
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            #endregion
            // Every 'w' is replaced by the literal 1.4 so the formula becomes a plain numeric
            // expression for the pattern and Compute to check; "2+w*0.5" becomes "2+1.4*0.5".
            expression= expression.Replace("w", "1.4");  

            try
            {
                // The pattern accepts numbers (digits with optional ',' groups and a '.'), binary
                // operators and comparison signs. The balancing group o counts parentheses, and
                // (?(o)(?!)) fails when a '(' is left open. The lookbehind requires the text to
                // end in a digit or ')'. IgnorePatternWhitespace drops literal spaces from the
                // pattern. A match that runs past the one-second timeout throws, and the catch
                // below turns that into the same error message.
                Regex re = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));

                if (!re.IsMatch(expression))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // DataTable.Compute evaluates the substituted expression only to prove it can be
                // evaluated. The result is discarded, and errors such as bad syntax land in the
                // catch. For "2+1.4*0.5" it returns 2.7.
                var result = new DataTable().Compute(expression, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            #endregion
            #endregion
            return validdata;
        }

        /// <summary>
        /// Save-time check. If the grid has rows, it repeats ValidData's band and formula checks on
        /// the editors, without the contiguity and overlap tests. It then checks that the stored
        /// bands form an unbroken chain from 0 and writes the parsed bounds back into each row.
        /// </summary>
        public bool ValidDateSave()
        {
            #region 重量范围
            // With an empty grid the editor checks are skipped and only the chain check below can
            // run.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string[] exps = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string strBegin = string.Empty; string strEnd = string.Empty;
                if (exps.Length == 2)
                {
                    string beginExp = exps[0]; string endExp = exps[1];
                    if (beginExp.Contains("<") || beginExp.Contains("＜"))
                    {
                        string[] beginexp = beginExp.Replace('＜', '<').Split('<');
                        if (beginexp.Length == 2)
                        {
                            if (beginexp[0].Contains("+") || beginexp[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                strBegin = beginexp[0];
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
                    if (endExp.Contains("≤"))
                    {
                        string[] endexp = endExp.Split('≤');
                        if (endexp.Length == 2)
                        {
                            if (endexp[1].Contains("+") || endexp[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                strEnd = endexp[1];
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

                // As in ValidData, these parses overwrite startWeight and endWeight even if a
                // later check fails.
                if (!decimal.TryParse(strBegin, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (!decimal.TryParse(strEnd, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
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

                #region 计算公式
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            #region
            #region 过滤是否输入的字符
            // The character filter, the 'w' substitution, the pattern and the Compute test here
            // work the same way as in ValidData.
            string expression = txt_FM_TEXT.Text.Trim();
            foreach (var cs in expression)
            {
                if (!(cs == '*' || cs == '/' || cs == '+' || cs == '-' || cs == '(' || cs == ')'|| cs=='0' || cs=='1' || cs=='2' || cs=='3' || cs=='4' || cs=='5' || cs=='6' || cs=='7' || cs=='8' || cs=='9'  || cs == 'w' || cs == '.' || cs == ',' || cs == 'r' || cs == 'e' || cs == 'x' || cs == 'i'))
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            #endregion
            expression = expression.Replace("w", "1.4");
                try
                {
                    Regex re = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!re.IsMatch(expression))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;   
                    }
                    var result = new DataTable().Compute(expression, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                #endregion
                #endregion
            }

            // The chain check runs only when the table has more than one row; a single band's
            // stored expression is not re-parsed here.
            if (Utility.GetRowCount(dt_Formulas) > 0 && dt_Formulas.Rows.Count > 1)
            {
                decimal total = 0;
                foreach (DataRow row in dt_Formulas.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    { continue; }
                    string express = row["FM_EXPRESSION"].ToString();
                    // Bounds come from each row's stored FM_EXPRESSION, not from the editors. The
                    // text before '<' (or ＜) is the start and the text after '≤' is the end, so
                    // "5<w≤10" gives 5 and 10.
                    var exps = express.Replace('＜', '<').Split('<');
                    decimal beginWeight, endWeight;
                    if (express.Split('≤').Length < 2 || !decimal.TryParse(exps[0], out beginWeight) || !decimal.TryParse(express.Split('≤')[1], out endWeight))
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                    // total carries the previous row's end and starts at 0, so the rows must
                    // follow table order and touch exactly. Example: "0<w≤5" then "5<w≤10" passes.
                    // "0<w≤5" then "6<w≤10" fails at the second row because 5 ≠ 6.
                    if (total != beginWeight)
                    {
                        XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    total = endWeight;

                    // Writing the parsed bounds back keeps FM_BEGINWEIGHT and FM_ENDWEIGHT in step
                    // with each row's expression. When false is returned, the rows before the
                    // failing one have already been updated.
                    row["FM_BEGINWEIGHT"] = beginWeight;
                    row["FM_ENDWEIGHT"] = endWeight;
                }
            }

            return true;
        }

        /// <summary>
        /// Starts a new band for the price item focused in gv_UsingQprice; nothing happens when no
        /// item is focused.
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow datarow = null;
            datarow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (datarow != null)
            {
                // Setting flagFormulas to 1 puts ValidData into add mode. There the start must
                // match the highest end, and any overlap is an error.
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // The next FM_NAME is one more than the largest integer name among the rows
                    // not marked deleted; names that are not integers count as 0. Example: names
                    // "1", "3" and "a" give 3, so the new row is named "4". An empty table gives
                    // "0", so the new row is named "1".
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> values = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    values["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    values["FM_NAME"] = "1";
                }
                // The band is pre-filled as the highest end followed by "<w≤", e.g. "10<w≤" when
                // the last band ends at 10. The user only types the upper bound, and the start
                // already meets ValidData's add-mode rule.
                string exps = GetMaxEndWeight().ToString() + "<w≤";
                values["FM_EXPRESSION"] = exps;//范围重量表达式
                values["FM_FLAG"] = "1";
                // The new formula is tied to the focused price item through its QE_ID and QE_NAME,
                // and to the fee type held in strFeeType.
                values["FM_QEID"] = datarow["QE_ID"].ToString();
                values["FM_QENAME"] = datarow["QE_NAME"].ToString();
                values["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(values);
                txt_FM_EXPRESSION.Focus();
                // Placing the caret at the end of the trimmed text lets typing continue right
                // after '≤'.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// 保存当前公式
        /// </summary>
        private void SaveFormulas()
        {
            // Copies the bounds left in startWeight and endWeight by the last validator run into
            // the focused row as strings. Calling it without a successful ValidData or
            // ValidDateSave first writes stale or partly parsed values.
            DataRow datarow = gv_Formulas.GetFocusedDataRow();
            if (datarow != null)
            {
                datarow["FM_BEGINWEIGHT"] = startWeight.ToString(); ;
                datarow["FM_ENDWEIGHT"] = endWeight.ToString(); ;
            }
        }

        /// <summary>
        /// 显示或隐藏已经授权的按钮
        /// </summary>
        /// <param name="frm"></param>
        private void InvodeMainShowBtnVisByProblem(Form frm)
        {
            //新增授权表中的字段
            DataRow r = (GetMainForm(frm)).dtAuthority.NewRow();
            // Appends one authority row for this form to the main window's dtAuthority table.
            // A_KEY names the form by its full type name, and A_DEFINE1 to A_DEFINE17 each get "1"
            // or "0". The form must have a BaseFrm MDI parent; otherwise GetMainForm returns null
            // and reaching dtAuthority on it throws.
            r["A_KEY"] = "TALTARIA.FrmCenterRecTransXFreight";
            r["A_DEFINE1"] = "1";
            r["A_DEFINE2"] = "1";
            r["A_DEFINE3"] = "1";
            r["A_DEFINE4"] = "0";
            r["A_DEFINE5"] = "0";
            r["A_DEFINE6"] = "1";
            r["A_DEFINE7"] = "0";
            r["A_DEFINE8"] = "0";
            r["A_DEFINE9"] = "0";
            r["A_DEFINE10"] = "0";
            r["A_DEFINE11"] = "1";
            r["A_DEFINE12"] = "0";
            r["A_DEFINE13"] = "0";
            r["A_DEFINE14"] = "0";
            r["A_DEFINE15"] = "1";
            r["A_DEFINE16"] = "1";
            r["A_DEFINE17"] = "0";
            (GetMainForm(frm)).dtAuthority.Rows.Add(r);
        } 

        /// <summary>
        /// 多级菜单传值需要用到的代码
        /// </summary>
        /// <param name="frm"></param>
        /// <returns></returns>
        private dynamic GetMainForm(Form frm)
        {
            // Returns the MDI parent as a BaseFrm only when frm has an MDI parent of that type,
            // and null otherwise. Because the return type is dynamic, callers' member access on
            // the result is bound at run time.
            BaseFrm Fmain = null;
            if (frm.MdiParent != null)
            {
                if (frm.MdiParent is BaseFrm)
                {
                    Fmain = (BaseFrm)this.MdiParent;
                }
            }
            return Fmain;
        }
    }
}
