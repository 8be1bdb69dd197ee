/*
 * Validates and loads the data behind a form for quote records and their weight-range pricing
 * formulas. ValitDataBox checks the quote header fields before saving. BindFormulas fetches the
 * formula rows for the focused quote in the active tab into the shared dt_Formulas table and binds
 * it to the formula grid. GetStrName builds an unused copy name by recursion, using the shared
 * counter indexCpoy and the field strqeName. ValidData checks one weight-range expression and one
 * formula against dt_Formulas and the flagFormulas mode, and calls GetMaxEndWeight so that, in
 * mode 1, a new range must start where the current ranges end.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
namespace TALTARIA
{
    public partial class FrmHeadPayUpStairsFee : BaseFrm
    {
        /// <summary>
        /// Checks header fields in a fixed order and stops at the first failure: it shows a
        /// message, moves focus to the offending control and returns false, so the user fixes one
        /// field at a time. The date comparison runs only after both date texts are known to be
        /// non-empty, and it expects both to parse as dates under the current culture.
        /// </summary>
        public bool ValitDataBox()
        {
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(comboBoxEdit1.Text))
            {
                XtraMessageBox.Show("派送方式不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBoxEdit1.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }

            // Equal start and end dates pass; only a start later than the end is rejected, and
            // focus goes to the end date.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {

                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }

            return true;
        }

        #region 窗体方法
        /// <summary>
        /// 绑定价格
        /// </summary>
        /// <param name="i">0新增1修改</param>
        public void BindFormulas(int i)
        {
            // Any exception from the request or the binding is caught and shown as an error
            // message, so a failed load leaves the form open with whatever dt_Formulas held
            // before.
            try
            {
                DataRow row = null;
                // Tab 0 holds the grid of quotes in use and tab 1 the grid of overdue quotes; with
                // any other tab, or no focused row, row stays null and nothing is loaded.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    row = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {
                    row = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (row != null)
                {
                    //查询主价格ID绑定价格
                    Dictionary<string, string> para = new Dictionary<string, string>();
                    // The request always carries UPDATESTATUS "1"; only FM_QEID changes between
                    // the two modes.
                    para.Add("UPDATESTATUS", "1");
                    //判断是新增状态还是修改状态
                    if (i == 0)
                    {
                        para.Add("FM_QEID", row["QE_ID"].ToString());
                    }
                    else
                    {
                        // For a value of i other than 0, the formulas are looked up by the quote's
                        // QE_OLD_ID, not its own QE_ID.
                        para.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                    }
                    string sql = JsonConvertHelper.DicToTableJson(para, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds_fmRes = HttpHelper.TransData(ServerName.CommonController,
        MethodName.qryT_FINANCE_FORMULAS, sql);

                    if (Utility.IsTranOK(ds_fmRes))
                    {
                        dt_Formulas = ds_fmRes.Tables[0];


                        // An empty result can come back with no columns; the columns are added so
                        // the grid can still bind and the user can add the first formula row.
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

                        // Marks every loaded row Unchanged, so later row states show only the
                        // user's edits and deleted rows can be told apart by RowState in the other
                        // methods.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas != null && Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            // number is set from the largest FM_NAME in the loaded rows, or "0"
                            // when there are none.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        else
                        {
                            number = "0";
                        }

                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 获取复制名称
        /// </summary>
        /// <param name="strName">要复制的名称</param>
        /// <param name="i">截取位置</param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a form-level counter that grows on every call, including each recursive
            // call, so suffixes keep rising across calls.
            indexCpoy++;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so a name such as O'Neil does not break the Select
                // filter expression; a null name is matched as the empty string.
                DataRow[] curRows = dt_usingResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (curRows != null && curRows.Length > 0)
                {
                    // i is a cut position and must not exceed the name's length, or Substring
                    // throws. Example: with strName "A", i 1 and indexCpoy going from 0 to 1, a
                    // clash with an existing "A" gives "A副本1"; the recursive call raises indexCpoy
                    // to 2, and if "A副本1" also exists the result is "A副本2".
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                DataRow[] curRows = dt_overResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (curRows != null && curRows.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // Returns the shared field strqeName, which is assigned only when a clash is found, so
            // a name with no clash returns whatever strqeName already held.
            return strqeName;
        }
        /// <summary>
        /// 获取当前重量范围列表中的最大结束重量
        /// </summary>
        /// <returns></returns>
        public Decimal GetMaxEndWeight()
        {
            // Starts at 0, so an empty table, or one whose end weights do not parse, yields 0, and
            // in mode 1 the first range must then start at 0.
            Decimal endWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow curRow in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading a field of a deleted DataRow
                    // throws, and a removed range must not count toward the maximum.
                    if (curRow.RowState == DataRowState.Deleted)
                        continue;
                    Decimal curEndWeight = 0;
                    if (decimal.TryParse(curRow["FM_ENDWEIGHT"].ToString(), out curEndWeight))
                    {
                        if (curEndWeight > endWeight)
                        {
                            endWeight = curEndWeight;
                        }
                    }
                }
            }
            return endWeight;
        }
        /// <summary>
        /// 判断重量区间是否合理
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // Accepts a weight range written as start<w≤end, where a full-width ＜ is also allowed.
            // Example: "0<w≤5" splits on 'w' into "0<" and "≤5". Splitting "0<" on '<' gives "0"
            // and "", so the start is 0. Splitting "≤5" on '≤' gives "" and "5", so the end is 5.
            // Any other shape shows a format error, focuses the range box and returns false.
            bool result = true;
            #region 验证重量范围
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Splitting on 'w' requires exactly one 'w', so a range with no 'w' or with more than
            // one is rejected by the else branch at the end of this block.
            string[] currange = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string strStartWeight = string.Empty;
            string strEndWeight = string.Empty;
            if (currange.Length == 2)
            {
                #region
                string wlProportion = currange[0];
                string wlRange = currange[1];
                #region 验证计算重量
                if (wlProportion.Contains("<") || wlProportion.Contains("＜"))
                {
                    string[] curstrRanges = wlProportion.Replace("＜", "<").Split(new char[] { '<' });
                    if (curstrRanges.Length == 2)
                    {
                        // A sign in the start text is rejected here, before decimal.TryParse, so
                        // negative or signed weights are refused.
                        if (curstrRanges[0].Contains("+") || curstrRanges[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        strStartWeight = curstrRanges[0];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    if (wlRange.Contains('≤'))
                    {
                        string[] curstrRanges2 = wlRange.Split(new char[] { '≤' });
                        if (curstrRanges2.Length == 2)
                        {
                            if (curstrRanges2[1].Contains("+") || curstrRanges2[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strEndWeight = curstrRanges2[1];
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
                // startWeight and endWeight are form fields, so the parsed range is also left in
                // them for other code of the form to read.
                if (!decimal.TryParse(strStartWeight, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(strEndWeight, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // Rows.Count counts every row in the table, deleted ones included; when it is
                // exactly one, the start weight must be 0.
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
                // In mode 1 the new range must start exactly at the largest end weight found.
                // Example: with ranges 0–5 and 5–10, a new range must start at 10.
                if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
                {
                    XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;

                }
                // Ranges are treated as half-open, so they clash only when they truly overlap.
                // Example: a new 10–20 against an existing 5–10 tests 10 < 10, which is false, so
                // ranges that only touch are allowed, while 8–20 would clash.
                if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
                {
                    foreach (DataRow curRow in dt_Formulas.Rows)
                    {
                        if (curRow.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        decimal curStartWeight = 0;
                        decimal curEndWeight = 0;

                        if (decimal.TryParse(curRow["FM_BEGINWEIGHT"].ToString(), out curStartWeight)
                            && decimal.TryParse(curRow["FM_ENDWEIGHT"].ToString(), out curEndWeight))
                        {
                            if (startWeight < curEndWeight && endWeight > curStartWeight)
                            {
                                if (flagFormulas == 1) //新增
                                {
                                    XtraMessageBox.Show("和开始重量为" + curStartWeight.ToString()
                                        + ",结束重量为" + curEndWeight.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                // In mode 2 an overlap with the focused grid row itself is
                                // allowed, matched by FM_ID, so a row being edited does not clash
                                // with its own stored range.
                                if (flagFormulas == 2)
                                {
                                    DataRow curSelectRow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);

                                    if (curSelectRow["FM_ID"].ToString() != curRow["FM_ID"].ToString())
                                    {
                                        XtraMessageBox.Show("和开始重量为" + curStartWeight.ToString()
                                        + ",结束重量为" + curEndWeight.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            #endregion
            #region 验证公式
            // The formula is checked in three stages: a character whitelist, then a regex for its
            // shape, then a trial evaluation.
            if (string.IsNullOrWhiteSpace(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }

            string formulas = txt_FM_TEXT.Text.Trim();
            foreach (char curc in formulas)
            {
                // Only operators, parentheses, digits, '.', ',' and the letters w, r, e, x and i
                // may appear; the first other character fails the check.
                if (curc=='*'
                    || curc == '/'
                    || curc == '+'
                    || curc == '-'
                    || curc == '('
                    || curc == ')'
                    || curc == '0'
                    || curc == '1'
                    || curc == '2'
                    || curc == '3'
                    || curc == '4'
                    || curc == '5'
                    || curc == '6'
                    || curc == '7'
                    || curc == '8'
                    || curc == '9'
                    || curc == 'w'
                    || curc == '.'
                    || curc == ','
                    || curc == 'r'
                    || curc == 'e'
                    || curc == 'x'
                    || curc == 'i'
                    )
                {
                    continue;
                }
                XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            // Each w is replaced with the sample value 1.4 so the formula becomes a plain numeric
            // expression that the regex and DataTable.Compute can handle.
            formulas = formulas.Replace("w", "1.4");
            try
            {
                // The pattern accepts numbers, which may contain commas and one decimal point,
                // joined by arithmetic or comparison operators, with an optional sign before a
                // number. The named group o pushes at each '(' and pops at each ')', and
                // (?(o)(?!)) fails when parentheses are left open. The lookbehind requires the
                // expression to end with a digit or ')'.
                const string parserRegex = @"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$";

                // IgnorePatternWhitespace makes the literal space inside the pattern be ignored.
                // The one-second timeout makes a slow match throw RegexMatchTimeoutException,
                // which the catch below reports as a formula error.
                Regex parser = new Regex(parserRegex, RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));

                if (!parser.IsMatch(formulas))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }


                // The result is discarded; the evaluation runs only so that an expression
                // DataTable.Compute cannot evaluate throws and is reported by the catch.
                string resultText = new DataTable().Compute(formulas, "").ToString();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            #endregion
            // result is never changed from true, so reaching this line means every check passed.
            return result;
        }
        #endregion
    }
}
