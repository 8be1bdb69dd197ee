/*
 * Validates and stores the weight-banded fee formulas edited in this form, and adds new band rows.
 * ValidDateSave checks the focused row's range text, written like "0<w≤10", and its formula. It
 * puts the parsed bounds in the startWeight and endWeight fields, then checks that every band's
 * lower bound equals the previous band's upper bound. SaveFormulas copies those two fields into
 * the focused grid row, so it depends on a successful ValidDateSave having run first.
 * AddFormulasNewRow numbers a new row and pre-fills its range from the current maximum end weight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmContractTrunkLine : BaseFrm
    {
        /// <summary>
        /// 验证数据保存
        /// </summary>
        public bool ValidDateSave()
        {
            //验证表达式是否合法
            if (gv_Formulas.RowCount > 0)
            {
                // Range and formula checks run only when the formula grid has rows; with none, the
                // method goes straight to the table-wide band check.
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                else
                {
                    //验证重量范围是否正确
                    string txt = txt_FM_EXPRESSION.Text.Trim();
                    // For "0<w≤10", splitting on 'w' gives "0<" and "≤10". Any text with no 'w' or
                    // more than one 'w' fails the length-2 check and is rejected.
                    string[] arrTxt = txt.Split('w');
                    //开始重量
                    string strBegin = string.Empty;
                    //结束重量
                    string strEnd = string.Empty;
                    if (arrTxt.Length == 2)
                    {
                        string strLeft = arrTxt[0];
                        string strRight = arrTxt[1];
                        if ((strLeft.Contains("<") || strLeft.Contains("＜")))
                        {
                            // Full-width '＜' is mapped to '<' first, so both forms split the same
                            // way; for "0<" this gives "0" and "".
                            string newStr = strLeft.Replace('＜', '<');
                            string[] arrLeft = newStr.Split('<');
                            if (arrLeft.Length == 2)
                            {
                                // A leading '+' or '-' on the lower bound is rejected here. For
                                // example, "-5<w≤10" leaves "-5" before '<' and is refused, so
                                // bounds are never negative through this path.
                                if ((arrLeft[0]).Contains("+") || (arrLeft[0]).Contains("-"))
                                {
                                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                else
                                {
                                    strBegin = arrLeft[0];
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
                        // The upper side must use '≤'; a plain '<' or "<=" after 'w' fails here.
                        if (strRight.Contains('≤'))
                        {
                            string[] arrRight = strRight.Split('≤'); ;
                            if (arrRight.Length == 2)
                            {
                                // For "≤10" the split gives "" and "10", and only the part after
                                // '≤' is used as the end weight.
                                if ((arrRight[1]).Contains("+") || (arrRight[1]).Contains("-"))
                                {
                                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                else
                                {
                                    strEnd = arrRight[1];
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
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                    // TryParse writes straight into the startWeight and endWeight fields, which
                    // SaveFormulas later reads. A failed parse leaves the field at decimal's
                    // default of zero.
                    if (!decimal.TryParse(strBegin, out startWeight))
                    {
                        XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    if (!decimal.TryParse(strEnd, out endWeight))
                    {
                        XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    //如果是第一行开始重量不等于0
                    if (dt_Formulas.Rows.Count == 1)
                    {
                        // When the table holds a single row it is the first band, so it must start
                        // at zero to cover weights from the beginning.
                        if (startWeight != 0)
                        {
                            XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                    }
                    //结束重量必须大于开始重量
                    if (startWeight >= endWeight)
                    {
                        XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }

                //验证计算公式
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                else
                {
                    string strFm = txt_FM_TEXT.Text.Trim();
                    // The formula may use only digits, '.', ',', the four operators, parentheses
                    // and the letters w, r, e, x and i; any other character, including spaces,
                    // fails here.
                    foreach (char c in strFm)
                    {
                        if (c != '*' && c != '/' && c != '+' && c != '-' && c != '(' && c != ')' && c != '0' && c != '1' && c != '2' && c != '3' && c != '4' && c != '5' && c != '6' && c != '7' && c != '8' && c != '9' && c != 'w' && c != '.' && c != ',' && c != 'r' && c != 'e' && c != 'x' && c != 'i')
                        {
                            XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_TEXT.Focus();
                            return false;
                        }
                    }
                    // The weight variable is replaced with the sample value 1.4 so the text can be
                    // test-evaluated. For example, "w*2+5" becomes "1.4*2+5", which evaluates to
                    // 7.8.
                    strFm = strFm.Replace("w", "1.4");
                    try
                    {
                        // The pattern accepts numbers (digits with optional ',' and '.'),
                        // arithmetic and comparison operators, and parentheses. The named group o
                        // is pushed on '(' and popped on ')', and (?(o)(?!)) fails the match while
                        // any '(' is still open. The one-second timeout throws a timeout
                        // exception, which the catch below reports as a formula error.
                        Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));

                        if (!reg.IsMatch(strFm))
                        {
                            XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_TEXT.Focus();
                            return false;
                        }

                        DataTable dt = new DataTable();
                        // DataTable.Compute evaluates the expression, and the result is discarded.
                        // The call serves as a second check, because an expression it cannot
                        // evaluate throws into the catch.
                        string str = dt.Compute(strFm, "").ToString();
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
            }


            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                //中间重量必须存在
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal endv = 0;
                    // Bands are chained in table order: endv starts at 0 and each row's begin must
                    // equal the previous row's end. For example, "0<w≤10" then "10<w≤20" passes,
                    // but "0<w≤10" then "12<w≤20" fails on the second row.
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string exp = dr["FM_EXPRESSION"].ToString();
                        decimal beginw, endw;
                        // The stored text is parsed without splitting on 'w'. For "0<w≤10", the
                        // part before '<' is "0" and the part after '≤' is "10"; a missing '≤' or
                        // a non-numeric bound rejects the save.
                        if (exp.Split('≤').Length < 2 || !decimal.TryParse(exp.Replace('＜', '<').Split('<')[0], out beginw) || !decimal.TryParse(exp.Split('≤')[1], out endw))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (endv != beginw)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        endv = endw;
                        // Parsed bounds are written back to every surviving row, so the stored
                        // begin and end columns match the expression text.
                        dr["FM_BEGINWEIGHT"] = beginw;
                        dr["FM_ENDWEIGHT"] = endw;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 添加新行
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            // A new formula row belongs to the price item focused in gv_UsingQprice; with no
            // focused item, nothing is added.
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);     //获得当前行数据

            if (dr != null)
            {
                flagFormulas = 1;
                //判断表是否存在数据 
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // The next number is the largest numeric FM_NAME among rows that are not
                    // deleted. For example, names 1, 2 and 5 give "5", so the new row is named
                    // "6". DefaultIfEmpty yields 0 when every row is deleted or blank, and
                    // int.Parse throws if a name is not an integer.
                    number = dt_Formulas.Rows.Cast<DataRow>()
                            .Where(r => r.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(r["FM_NAME"].ToString()))
                            .Select(r => int.Parse(r["FM_NAME"].ToString()))
                            .DefaultIfEmpty(0).Max().ToString();
                }

                Dictionary<string, string> addCurData = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    addCurData["FM_NAME"] = (int.Parse(number) + 1).ToString();              //序号(最大行的序号＋1)
                }
                else
                {
                    addCurData["FM_NAME"] = "1";
                }

                // The range is pre-filled as the current maximum end weight followed by "<w≤". For
                // example, 20 gives "20<w≤", so a new band starts where the last one ended.
                string strExpression = GetMaxEndWeight().ToString() + "<w≤";
                addCurData["FM_EXPRESSION"] = strExpression; // 制式表达式
                addCurData["FM_FLAG"] = "1";
                // The new row records the ID and name of the focused price item and the current
                // fee type, which link it back to its parent item.
                addCurData["FM_QEID"] = dr["QE_ID"].ToString();
                addCurData["FM_QENAME"] = dr["QE_NAME"].ToString();
                addCurData["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(addCurData);
                txt_FM_EXPRESSION.Focus();
                // The caret is placed after the pre-filled text, so the user types the end weight
                // right away.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// 绑定计算公式明细数据
        /// </summary>
        private void SaveFormulas()
        {
            // Only the focused formula row is updated, using the bounds left in the fields by the
            // last ValidDateSave run. Calling this without that validation writes stale or zero
            // bounds.
            DataRow dr = this.gv_Formulas.GetFocusedDataRow();

            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose and only if it was
            // created, then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
