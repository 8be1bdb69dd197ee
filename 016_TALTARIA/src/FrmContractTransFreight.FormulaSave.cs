/*
 * Validates and edits the freight formula rows of the contract form, where each row has a weight
 * range typed as start<w≤end and an arithmetic formula in w. ValidDateSave parses the range text
 * box into the startWeight and endWeight fields. It then checks the formula's characters and
 * bracket balance, and checks that DataTable.Compute can evaluate it. Finally it checks that all
 * ranges in dt_Formulas follow on from one another. SaveFormulas writes those two fields to the
 * focused formula row, so it relies on a prior successful ValidDateSave. AddFormulasNewRow appends
 * a row numbered after the highest FM_NAME, with its range prefilled to start at the current
 * maximum end weight.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmContractTransFreight : BaseFrm
    {
        #region 验证计算公式数据是否正确

        /// <summary>
        /// 验证计算公式数据是否正确
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            // The text-box checks run only while the formula grid shows at least one row; with an
            // empty grid the method goes straight to the table-wide range check.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // The expected shape is start<w≤end, so "0<w≤5" splits into "0<" and "≤5". Any
                // other count of 'w' is rejected.
                string[] array = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string startW = string.Empty;
                string endW = string.Empty;
                if (array.Length == 2)
                {
                    string strArr = array[0];
                    string strBrr = array[1];

                    if (strArr.Contains("<") || strArr.Contains("＜"))
                    {
                        // The full-width ＜ is normalised to < so both forms are accepted; "0<"
                        // splits into "0" and "", giving startW "0".
                        string[] array1 = strArr.Replace('＜', '<').Split('<');
                        if (array1.Length == 2)
                        {
                            // A sign in the start part is refused, so negative or signed start
                            // weights never reach TryParse.
                            if (array1[0].Contains("+") || array1[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            startW = array1[0];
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
                    if (strBrr.Contains('≤'))
                    {
                        // "≤5" splits into "" and "5", so the end weight is the text after the ≤;
                        // only ≤ is accepted here, not <.
                        string[] array1 = strBrr.Split('≤');
                        if (array1.Length == 2)
                        {
                            if (array1[1].Contains("+") || array1[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            endW = array1[1];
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

                // Parses into the startWeight field, which SaveFormulas later writes to the row; a
                // failed parse returns before endWeight is set.
                if (!decimal.TryParse(startW, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (!decimal.TryParse(endW, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // When the table holds a single row, it is the first band and must start at 0.
                // Rows.Count here also counts rows marked deleted.
                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }

                // Equal bounds are refused too, so "5<w≤5" fails.
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // 验证计算公式正确性

                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                string fo = txt_FM_TEXT.Text.Trim();

                // This character filter runs before the regex: spaces and any character not listed
                // show the illegal-character message.
                for (int i = 0; i < fo.Length; i++)
                {
                    // 过滤不合法计算公式
                    switch (fo[i])
                    {
                        case '*':
                        case '/':
                        case '+':
                        case '-':
                        case '(':
                        case ')':
                        case '0':
                        case '1':
                        case '2':
                        case '3':
                        case '4':
                        case '5':
                        case '6':
                        case '7':
                        case '8':
                        case '9':
                        case 'w': 
                        case '.':
                        case ',':
                        case 'r':
                        case 'e':
                        case 'x':
                        case 'i':

                            break;

                        default:
                            XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_TEXT.Focus();
                            return false;
                    }
                }
               
                //此处将重量转换为1.4 进行计算
                fo = fo.Replace("w", "1.4");

                // By this point every w in fo has been replaced by the fixed value 1.4, so the
                // formula is a plain numeric expression; e.g. "w*2+3" becomes "1.4*2+3".
                string exp;
                try
                {
                    // The pattern accepts numbers, optionally with commas and a decimal point,
                    // joined by operators. It uses the .NET balancing group o with the (?(o)(?!))
                    // test to require every ( to be closed. If the one-second timeout is exceeded,
                    // the match throws and the catch below reports a formula error.
                    System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(
                       @"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$",
                       System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));

                    bool isOK = reg.IsMatch(fo);
                    if (!isOK)
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    // Compute evaluates the expression once to prove it runs; an expression the
                    // regex let through but Compute cannot evaluate throws and lands in the catch.
                    exp = new DataTable().Compute(fo, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                } 
            }
            //该循环主要用于验证重量范围
           if (Utility.GetRowCount(dt_Formulas) > 0)
           {
               // The continuity check needs at least two rows; a lone row is covered by the
               // start-at-0 rule above.
               if(dt_Formulas.Rows.Count > 1){
                    // endweight starts at 0, so the first live row must start at 0 and each later
                    // row must start where the previous one ended. For example, "0<w≤5" then
                    // "5<w≤10" passes, while "0<w≤5" then "6<w≤10" conflicts. Rows are taken in
                    // table order, not sorted by weight.
                    decimal endweight = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        // Deleted rows are skipped because reading the current values of a deleted
                        // DataRow throws.
                        if (dr.RowState == DataRowState.Deleted) continue;
                        string expression = dr["FM_EXPRESSION"].ToString(); //重量范围
                        decimal st, ed;
                        // This repeats the parsing above without the sign checks: start is the
                        // text before the first <, end is the text after the first ≤. A row
                        // lacking ≤ fails the length test before indexing [1].
                        if (expression.Split('≤').Length < 2 || !decimal.TryParse(expression.Replace('＜', '<').Split('<')[0], out st) || !decimal.TryParse(expression.Split('≤')[1], out ed))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (endweight != st)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        endweight = ed;
                        // Stores the parsed bounds on every live row, so the weight columns of all
                        // rows are refreshed, not only the edited one.
                        dr["FM_BEGINWEIGHT"] = st;
                        dr["FM_ENDWEIGHT"] = ed;
                    }

               }
           }
           return true;
        }
        #endregion

        #region 增加行
        /// <summary>
        /// 增加行
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            // A new formula row is added only under the focused row of gv_UsingQprice, whose QE_ID
            // and QE_NAME it copies.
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
                    // Takes the highest numeric FM_NAME among live rows with a name, so names 1,
                    // 2, 3 give "3". int.Parse throws if a name is not an integer.
                    number = dt_Formulas.Rows.Cast<DataRow>()
                            .Where(r => r.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(r["FM_NAME"].ToString()))
                            .Select(r => int.Parse(r["FM_NAME"].ToString()))
                            .DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> row = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    // The next name is max plus one, so "3" becomes "4".
                    row["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    row["FM_NAME"] = "1";
                }
                // Prefills the range so the new band begins at the current largest end weight,
                // e.g. "10<w≤", leaving the user to type only the end.
                string expression = this.GetMaxEndWeight().ToString() + "<w≤";
                row["FM_EXPRESSION"] = expression;
                row["FM_FLAG"] = "1";
                row["FM_QEID"] = dr["QE_ID"].ToString();
                row["FM_QENAME"] = dr["QE_NAME"].ToString();
                row["FM_TYPE"] = strFeeType;
                this.curDataSource3.AddData(row);
                txt_FM_EXPRESSION.Focus();
                // Puts the caret after the trimmed text, at the end of the prefilled range, ready
                // for the end weight.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        #endregion

        #region 保存结束重量
        /// <summary>
        /// 保存结束重量
        /// </summary>
        private void SaveFormulas()
        {
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                // startWeight and endWeight hold the values the last successful ValidDateSave
                // parsed from the range box. Calling this without that validation writes whatever
                // those fields last held.
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

        #endregion

        #region 清理资源
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are released only when disposing is true, not on the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
