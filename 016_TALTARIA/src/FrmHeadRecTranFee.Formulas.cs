/*
 * Manages the weight-band formula rows tied to the row focused in the active price grid. It loads
 * them from the server, adds new rows, checks each band's weight range and calculation text, and
 * writes the parsed bounds back. BindFormulas fills the shared dt_Formulas table and binds it to
 * gv_Formulas through curDataSource3. AddFormulasNewRow then appends a row whose range starts at
 * the highest existing end weight. ValidData checks one band and ValidDateSave checks the whole
 * table; both parse the range text into the startWeight and endWeight fields, which SaveFormulas
 * copies into the focused row, so a validation call must run first. flagFormulas, set to 1 by
 * AddFormulasNewRow, switches how ValidData treats overlaps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System.Data;
using DevExpress.XtraTreeList.Nodes;

namespace TALTARIA
{
    public partial class FrmHeadRecTranFee : BaseFrm
    {
        /// <summary>
        /// 绑定公式数据
        /// </summary>
        public void BindFormulas(int i)
        {
            // Any exception from the request or the binding is shown in a message box and
            // swallowed, so callers never see a throw from here.
            try
            {
                DataRow dr = null;
                // Only tab pages 0 and 1 have a source grid. On any other page dr stays null and
                // the method does nothing.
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
                    // The request carries UPDATESTATUS=1 plus the id to query. Both are wrapped by
                    // DicToTableJson as a table named for the formula query.
                    dic.Add("UPDATESTATUS", "1");
                    // i selects which id of the focused row to load. 0 uses QE_ID, and any other
                    // value uses QE_OLD_ID.
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        dic.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }
                    string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryT_FINANCE_FORMULAS, json);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];

                        // If the server returns a table with no schema, the formula columns are
                        // created here so the grid and later lookups such as dr["FM_ENDWEIGHT"]
                        // still find every column.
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
                        // Marking the loaded rows Unchanged means later removals leave rows in the
                        // Deleted state. Every loop below skips those rows.
                        dt_Formulas.AcceptChanges();

                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // MAX over FM_NAME yields the highest name as the column's type
                            // compares it. AddFormulasNewRow recomputes number numerically before
                            // naming a new row.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }

                        curDataSource3.DataSource = dt_Formulas;
                        // Focusing the first row makes the detail editors show that band once the
                        // data is bound.
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 找出不重复的名称
        /// </summary>
        /// <param name="strName">原名称</param>
        /// <param name="i">副本中文字符的起始位置</param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a form field that grows on every call, including recursive ones. Suffix
            // numbers therefore keep rising across calls and are not reset here.
            indexCpoy++;

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so a name containing ' stays a valid DataTable filter
                // literal. A null name is searched as an empty string.
                DataRow[] dr = dt_usingResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    // The candidate is rebuilt from the first i characters plus 副本 and the
                    // counter, so a suffix added in an earlier round is cut off. Example with i=2
                    // and indexCpoy starting at 0: if "运费" exists, the candidate becomes "运费副本1".
                    // If that also exists, the recursion tries "运费副本2", and so on. strName must be
                    // at least i characters long, or Substring throws.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursion keeps renaming until no row in the active tab's result table
                    // has that QE_NAME. The return value is read from the strqeName field that the
                    // deepest call set.
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                // Same duplicate search as above, run against the result table of the second tab.
                DataRow[] dr = dt_overResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }

            return strqeName;
        }

        /// <summary>
        /// 取得重量范围的最大值
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Starting at 0 means an empty table, or one with no parsable end weights, yields 0,
            // so the first new band starts at zero.
            decimal max = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Reading fields of a Deleted row throws in ADO.NET, so removed bands are
                    // skipped before any column access.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    decimal d = 0;
                    // Blank or non-numeric end weights are ignored rather than failing. Example:
                    // end weights 10, 25 and "" return 25.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out d))
                    {
                        if (d > max)
                        {
                            max = d;
                        }
                    }
                }
            }

            return max;
        }
        /// <summary>
        /// 校验数据
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            bool flag = true;

            #region 重量范围
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The range text must have the form start<w≤end. Splitting on 'w' must give exactly
            // two parts, so a text with no w or a second w is rejected. Example: "0<w≤10" splits
            // into "0<" and "≤10".
            string[] strArr = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string beginVantity = string.Empty;
            string endVantity = string.Empty;
            if (strArr.Length == 2)
            {
                string strStartExpression = strArr[0];
                string strEndExpression = strArr[1];

                if (strStartExpression.Contains("<") || strStartExpression.Contains("＜"))
                {
                    // The full-width ＜ is first turned into <, so both symbols are accepted. "0<"
                    // then splits into "0" and "", and the part before the < is the start value.
                    string[] strs = strStartExpression.Replace('＜', '<').Split('<');
                    if (strs.Length == 2)
                    {
                        // A sign in the start value is rejected, so negative bounds and arithmetic
                        // such as "5+1<" cannot get through.
                        if (strs[0].Contains("+") || strs[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        beginVantity = strs[0];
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

                // The end must follow the ≤ symbol. A plain <= or < is rejected here.
                if (strEndExpression.Contains('≤'))
                {
                    string[] st = strEndExpression.Split('≤');
                    if (st.Length == 2)
                    {
                        // Same sign rule for the end value. Example: "≤10" splits into "" and
                        // "10", giving end "10".
                        if (st[1].Contains("+") || st[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        endVantity = st[1];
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

            // The parsed bounds go into the startWeight and endWeight form fields, which
            // SaveFormulas later writes into the focused row.
            if (!decimal.TryParse(beginVantity, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            if (!decimal.TryParse(endVantity, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            #region 增加重量段一段时开始重量必须为0，大于0时无效
            // Rows.Count also counts Deleted rows. The rule applies when the table holds exactly
            // one row, and it forces the first band to start at 0.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            #endregion

            // Equal bounds are rejected too, so every band has a positive width.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            #region 重量范围验证

            // When adding (flagFormulas 1), the new band must start exactly where the highest
            // existing band ends. Example: with ends 10 and 25, only a start of 25 passes.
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
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    decimal usbattr1 = 0, usbattr2 = 0;

                    // Rows whose stored bounds don't both parse, such as a freshly added row with
                    // no weights yet, take no part in the overlap test.
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out usbattr1) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out usbattr2))
                    {
                        // This is an overlap test for ranges that are open at the start and closed
                        // at the end, so bands may touch but not overlap. Example: a new band
                        // 10–20 against an existing 0–10 gives 10<10, which is false, so it
                        // passes. Against 5–15 it gives 10<15 and 20>5, which is a conflict.
                        if (startWeight < usbattr2 && endWeight > usbattr1)
                        {
                            // In add mode any overlap fails, because the new band must not cut
                            // into an existing one.
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + usbattr1 + ",结束重量为" + usbattr2 + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // With flagFormulas 2, an overlap is allowed only when it is with the
                            // focused grid row itself. A band can then be checked again without
                            // clashing with its own stored range.
                            if (flagFormulas == 2)
                            {
                                DataRow selectedRow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);

                                if (selectedRow["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + usbattr1 + ",结束重量为" + usbattr2 + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }


                        }
                    }

                }
            }
            #endregion

            #endregion

            #region 计算公式
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }

            string strFormat = txt_FM_TEXT.Text.Trim();
            //公式格式校验:只允许0-9、+、-、*、/、w和小数点（.）、千分位符（，）
            foreach (char chr in strFormat)
            {
                // The formula text is first filtered character by character. Anything outside
                // digits, the four operators, parentheses, w, '.', ',' and the letters listed here
                // is rejected before any parsing.
                if (chr != '*' && chr != '/' && chr != '+' && chr != '-'
                    && chr != '(' && chr != ')'
                    && chr != '0' && chr != '1' && chr != '2' && chr != '3' && chr != '4'
                    && chr != '5' && chr != '6' && chr != '7' && chr != '8' && chr != '9'
                    && chr != 'w' && chr != '.' && chr != ',' && chr != 'r' && chr != 'e' && chr != 'x' && chr != 'i')
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }

            // Every w is replaced by the literal 1.4, turning the formula into a plain numeric
            // expression that the regex and DataTable.Compute can handle. Example: "w*2+3" becomes
            // "1.4*2+3".
            string str = txt_FM_TEXT.Text.Trim().Replace("w", "1.4");

            try
            {
                // The pattern accepts numbers (optionally with ',' and '.') joined by operators.
                // The balancing group o counts each '(' and its matching ')', and (?(o)(?!)) fails
                // the match if any '(' is left open. The one-second timeout throws
                // RegexMatchTimeoutException, which the catch below reports as a formula error.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));

                if (!regex.IsMatch(str))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // Compute is run only to prove that the expression evaluates. A syntax or
                // evaluation error throws and lands in the catch. Example: "1.4*2+3" evaluates to
                // 5.8.
                string golden = new DataTable().Compute(str, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            #endregion
            return flag;
        }

        #region 修改保存时校验表格所有数据
        /// <summary>
        /// ValidDateSave repeats ValidData's checks of the editor fields while the grid has rows.
        /// It does not repeat the overlap checks. It then checks that all stored bands form one
        /// unbroken chain.
        /// </summary>
        public bool ValidDateSave()
        {
            // The editor fields are checked only when the grid shows at least one row. With an
            // empty grid, only the table-wide check below can run.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                string[] strArr = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string beginVantity = string.Empty;
                string endVantity = string.Empty;
                if (strArr.Length == 2)
                {
                    string strStartExpression = strArr[0];
                    string strEndExpression = strArr[1];

                    if (strStartExpression.Contains("<") || strStartExpression.Contains("＜"))
                    {
                        string[] strs = strStartExpression.Replace('＜', '<').Split('<');
                        if (strs.Length == 2)
                        {
                            if (strs[0].Contains("+") || strs[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            beginVantity = strs[0];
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

                    if (strEndExpression.Contains('≤'))
                    {
                        string[] st = strEndExpression.Split('≤');
                        if (st.Length == 2)
                        {
                            if (st[1].Contains("+") || st[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            endVantity = st[1];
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

                if (!decimal.TryParse(beginVantity, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (!decimal.TryParse(endVantity, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                #region 增加重量段一段时开始重量必须为0，大于0时无效
                // As in ValidData, this counts all rows, Deleted ones included, when deciding
                // whether the single band must start at 0.
                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                #endregion

                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                #region 计算公式
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                string strFormat = txt_FM_TEXT.Text.Trim();
                //公式格式校验:只允许0-9、+、-、*、/、w和小数点（.）
                foreach (char chr in strFormat)
                {
                    if (chr != '*' && chr != '/' && chr != '+' && chr != '-'
                        && chr != '(' && chr != ')'
                        && chr != '0' && chr != '1' && chr != '2' && chr != '3' && chr != '4'
                        && chr != '5' && chr != '6' && chr != '7' && chr != '8' && chr != '9'
                        && chr != 'w' && chr != '.' && chr != ',' && chr != 'r' && chr != 'e' && chr != 'x' && chr != 'i')
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }

                // The same w substitution and regex check as ValidData, so a formula that passes
                // one method passes the other.
                string str = txt_FM_TEXT.Text.Trim().Replace("w", "1.4");

                try
                {
                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));

                    if (!regex.IsMatch(str))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    string golden = new DataTable().Compute(str, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                #endregion
            }

            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // The chain check runs only when the table has more than one row, Deleted rows
                // included.
                if (dt_Formulas.Rows.Count > 1)
                {
                    // The first band that is not deleted must start at 0, and each later band must
                    // start at the previous band's end. The bands are checked in the table's row
                    // order, not sorted by weight.
                    decimal nextStartWeight = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }

                        string strExpression = dr["FM_EXPRESSION"].ToString();
                        decimal begin;
                        decimal end;
                        // The Length check comes first so that indexing [1] cannot run out of
                        // range. The begin value is the text before the first < (or ＜), and the
                        // end value is the text after ≤.
                        if (strExpression.Split('≤').Length < 2 || !decimal.TryParse(strExpression.Replace('＜', '<').Split('<')[0], out begin) || !decimal.TryParse(strExpression.Split('≤')[1], out end))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }

                        // Example: "0<w≤10" followed by "10<w≤25" passes. "0<w≤10" followed by
                        // "12<w≤20" fails on the second row, because 12 does not equal 10.
                        if (nextStartWeight != begin)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }

                        nextStartWeight = end;
                        // The bounds parsed from each row's stored expression are written back
                        // into the weight columns. GetMaxEndWeight and the overlap test later read
                        // those columns.
                        dr["FM_BEGINWEIGHT"] = begin;
                        dr["FM_ENDWEIGHT"] = end;
                    }
                }
            }

            return true;
        }
        #endregion

        #region 增加公式
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            // The parent row is always taken from the first tab's grid, whichever tab is active.
            // With no focused row there, nothing is added.
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                // flagFormulas 1 tells ValidData to require contiguity with the highest band and
                // to reject every overlap.
                flagFormulas = 1;
                #region 取出数据集中的最大值
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // Names are compared as integers. Deleted rows are skipped, and a non-numeric
                    // name counts as 0. Example: names "1", "2" and "x" give 2, so the new row is
                    // named "3".
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
                }
                #endregion

                Dictionary<string, string> dc = new Dictionary<string, string>();

                #region 设置新增行的字段
                // number always holds an integer string here, so int.Parse succeeds and the new
                // name is the highest name plus one.
                if (!string.IsNullOrEmpty(number))
                {
                    dc["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dc["FM_NAME"] = "1";
                }

                // The range text is prefilled up to ≤ and starts at the highest end weight. This
                // prefix already satisfies ValidData's contiguity rule, and the user only types
                // the end value. Example: a maximum of 25 gives "25<w≤".
                string strvantity = GetMaxEndWeight().ToString() + "<w≤";

                dc["FM_EXPRESSION"] = strvantity;
                dc["FM_FLAG"] = "1";
                dc["FM_QEID"] = dr["QE_ID"].ToString();
                dc["FM_QENAME"] = dr["QE_NAME"].ToString();
                // strFeeType is a form field copied into each new row as its formula type.
                dc["FM_TYPE"] = strFeeType;
                #endregion

                curDataSource3.AddData(dc);
                txt_FM_EXPRESSION.Focus();
                // The caret is put after the prefilled text so that typing goes straight into the
                // end value.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        #endregion

        #region 保存公式
        private void SaveFormulas()
        {
            // The focused row takes the startWeight and endWeight fields left by the last
            // successful ValidData or ValidDateSave. Calling this without a prior validation
            // writes whatever values those fields still hold.
            DataRow drCurrent = gv_Formulas.GetFocusedDataRow();
            if (drCurrent != null)
            {
                drCurrent["FM_BEGINWEIGHT"] = startWeight.ToString();
                drCurrent["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
        #endregion
    }
}
