/*
 * Loads, checks and appends weight-range pricing formula rows for the quotation focused on the
 * time-limit or overdue price tab. BindFormulas fetches one quotation's formula rows from the
 * server into dt_Formulas and binds them to gv_Formulas through curDataSource3. AddFormulasNewRow
 * appends a row whose range starts at the highest existing end weight and sets flagFormulas to 1,
 * which changes the overlap rules ValidData applies. ValidData and ValidDateSave parse the
 * "start<w≤end" entry into the shared fields startWeight and endWeight, and SaveFormulas then
 * copies those fields into the focused row, so a validation has to run before it. Before saving,
 * ValidDateSave also requires the stored ranges to chain end-to-start from 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Base;
using System.Text.RegularExpressions;
using System.Linq;

#pragma warning disable 219
namespace TALTARIA
{
    public partial class FrmContractRecLongFee : BaseFrm
    {

        #region 窗体方法
        /// <summary>
        /// 往公式列表添加一行数据
        /// </summary>
        public void BindFormulas(int i)
        {
            // Stays null when a tab other than the first two is selected, and the whole load is
            // then skipped.
            DataRow drquotation = null;
            try
            {
                // Tab 0 reads the focused quotation from the time-limit grid and tab 1 from the
                // overdue grid.
                if (tabInfo.SelectedTabPageIndex == 0)//时效价格配置
                {
                    drquotation = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)//超时件价格配置
                {
                    drquotation = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (drquotation != null)
                {
                    #region 公式列表绑定数据
                    Dictionary<string, string> qryParam = new Dictionary<string, string>();
                    // UPDATESTATUS is always sent as "1", and FM_QEID chooses whose formulas come
                    // back.
                    qryParam.Add("UPDATESTATUS", "1");
                    // When i is 0 the query uses the quotation's own QE_ID; any other value uses
                    // the id held in its QE_OLD_ID column.
                    if (i == 0)
                    {
                        qryParam.Add("FM_QEID", drquotation["QE_ID"].ToString());
                    }
                    else
                    {
                        qryParam.Add("FM_QEID", drquotation["QE_OLD_ID"].ToString());
                    }
                    // The dictionary is serialized as a one-row table named T_FINANCE_FORMULAS_QRY
                    // and passed to the qryT_FINANCE_FORMULAS call.
                    string strJson = JsonConvertHelper.DicToTableJson(qryParam, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.JavaYGDLT, MethodName.qryT_FINANCE_FORMULAS, strJson);
                    // When the call fails, only a message is shown, and dt_Formulas, number and
                    // the grid binding keep their previous values.
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // An empty result can arrive without a schema. Adding the columns gives
                        // the grid, GetMaxEndWeight, ValidData and AddFormulasNewRow the fields
                        // they index by name, which would otherwise throw.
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
                        // Marks every loaded row Unchanged, so only later edits and deletions
                        // count as changes and deleted-row checks see only rows removed after
                        // loading.
                        dt_Formulas.AcceptChanges();

                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // Compute's MAX over FM_NAME is only a first value for number, because
                            // AddFormulasNewRow recomputes it numerically through
                            // GetMaxFormulaName before use.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // Rebinding replaces the grid's rows, and moving to the first row sets the
                        // focus that later GetFocusedDataRow calls depend on.
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a focused row without a QE_ID or QE_OLD_ID column, is
                // shown in an error box and not rethrown.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 复制名称
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {

            // indexCpoy is a field and grows on every call, recursive ones included, so suffixes
            // keep counting up across calls until something else resets it.
            indexCpoy++;
            // Tab 0 checks names against dt_usingResult and every other tab against dt_overResult.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so the name stays a valid string literal inside the
                // Select filter.
                DataRow[] drs = this.dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {

                    // The first i characters form the base of the name, and i must not exceed its
                    // length or Substring throws. For example, strName "Std" with i 3 and
                    // indexCpoy rising to 1 gives "Std副本1", and if that name exists the recursion
                    // tries "Std副本2".
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursion returns the same strqeName field, so the value is not needed
                    // here. It stops at the first candidate that is not found.
                    GetStrName(strqeName, i);
                }
            }
            else
            {

                DataRow[] drs = this.dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {

                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }

            }
            // If the first name is already free, strqeName is not assigned in this call and
            // whatever value it held before is returned.
            return strqeName;
        }
        /// <summary>
        /// 获取公式列表中最大的结束重量
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            // Starts at 0, so an empty table, or ends that are all unparseable or not positive,
            // give 0. AddFormulasNewRow then uses 0 as the start of the first range.
            decimal maxEndweight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading fields from a deleted DataRow
                    // throws.
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    decimal _weight = 0;
                    // Unparseable ends, such as the empty end of a row just added, are ignored.
                    // Rows ending at 5 and 10 plus such a new row give 10.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out _weight))
                    {
                        if (_weight > maxEndweight)
                            maxEndweight = _weight;
                    }
                }

            }


            return maxEndweight;
        }

        /// <summary>
        /// 重量范围录入规则验证
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // Each failed check shows a message, focuses the editor at fault and returns false at
            // once, so only an input that passes every check reaches the end.
            bool validSuccess = true;

            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // The expected form is start<w≤end. "5<w≤10" splits on 'w' into "5<" and "≤10", and
            // any other number of 'w' characters is a format error.
            char[] splitChart = new char[] { 'w' };
            string[] arrExpression = txt_FM_EXPRESSION.Text.Trim().Split(splitChart);
            string startExpression = string.Empty;
            string endExpression = string.Empty;
            if (arrExpression.Length == 2)
            {

                string strStartExpression = arrExpression[0];
                string strEndExpression = arrExpression[1];
                // Both the ASCII '<' and the full-width '＜' are accepted, and the full-width one
                // is normalized before the split.
                if (!strStartExpression.Contains("<") && !strStartExpression.Contains("＜"))
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // "5<" splits into "5" and an empty string. Only the left part is used as the
                // start, and a second '<' gives three parts and fails.
                string[] arrStartExpression = strStartExpression.Replace("＜", "<").Split('<');
                if (arrStartExpression.Length == 2)
                {
                    // Rejecting '+' and '-' keeps signed, and so negative, start values out.
                    if (arrStartExpression[0].Contains("+") || arrStartExpression[0].Contains("-"))
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    startExpression = arrStartExpression[0];
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (!strEndExpression.Contains('≤'))
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // "≤10" splits into an empty string and "10", and only the right part is used as
                // the end.
                string[] arrEndExpression = strEndExpression.Split('≤');
                if (arrEndExpression.Length == 2)
                {
                    if (arrEndExpression[1].Contains("+") || arrEndExpression[1].Contains("-"))
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    endExpression = arrEndExpression[1];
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


            // startWeight and endWeight are fields, so the parsed values stay stored for
            // SaveFormulas even if a later check fails.
            if (!decimal.TryParse(startExpression, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            if (!decimal.TryParse(endExpression, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Rows.Count includes every row, the freshly added one and deleted ones too, so a
            // table holding a single row must have a range that begins at 0.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // Equal bounds are rejected as well, so every range has a positive width.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // In add mode the new range must start exactly at the current highest end. With 0–5
            // and 5–10 stored, only a start of 10 passes.
            if ((startWeight != GetMaxEndWeight()) && flagFormulas == 1) //(上一个结束重量值 != 当前开始重量值(开始重量格式 开始重量 < 结束重量))
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {

                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    decimal startBeginWeight = 0;
                    decimal endBeginWeight = 0;
                    // Rows whose stored bounds do not parse, such as a new row not yet saved, take
                    // no part in the overlap check.
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out startBeginWeight) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out endBeginWeight))
                    {
                        // Ranges are treated as half-open, so touching ranges do not collide.
                        // Against a stored 0–5, the entry 5<w≤10 gives 5<5, which is false, so
                        // there is no conflict; 4<w≤10 gives 4<5 and 10>0, which is a conflict.
                        if (startWeight < endBeginWeight && endWeight > startBeginWeight)
                        {
                            // In add mode any overlap fails. When flagFormulas is 2, an overlap is
                            // allowed only with the focused row, matched by FM_ID, which is the
                            // row being edited. Any other flag value skips the overlap check.
                            if (flagFormulas == 1)
                            {

                                XtraMessageBox.Show("和开始重量为" + startBeginWeight + ",结束重量为" + endBeginWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else if (flagFormulas == 2)
                            {
                                DataRow drRow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (drRow["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + startBeginWeight + ",结束重量为" + endBeginWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            else
            {
                string strValueFM_TEXT = txt_FM_TEXT.Text.Trim();
                foreach (char ch in strValueFM_TEXT)
                {
                    // Only digits, arithmetic operators, parentheses, '.', ',', 'w', 'r', 'e', 'x'
                    // and 'i' may appear; any other character ends the check here.
                    if (ch == '*' || ch == '/' || ch == '+' || ch == '-' || ch == '(' || ch == ')' || ch == '0' || ch == '1' ||
                        ch == '2' || ch == '3' || ch == '4' || ch == '5' || ch == '6' || ch == '7' || ch == '8' || ch == '9' || ch == 'w' || ch == '.'
                        || ch == '.' || ch == ',' || ch == 'r' || ch == 'e' || ch == 'x' || ch == 'i')
                        continue;
                    else
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                // Each w stands for the weight. Replacing it with the sample 1.4 turns the text
                // into a plain numeric expression that can be checked and evaluated; for example,
                // "w*2+3" becomes "1.4*2+3".
                string strexpress = strValueFM_TEXT.Replace("w", "1.4");
                // Numbers, with optional comma groups and a decimal point, must be joined by
                // operators. Parentheses are balanced through the o group: each '(' pushes, each
                // ')' pops, and (?(o)(?!)) fails if any remain open. The text must end in a digit
                // or ')', and a match that runs past the one-second timeout throws into the catch
                // below.
                Regex r = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                try
                {
                    if (!r.IsMatch(strexpress))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    // Evaluating catches input the pattern accepts but the expression evaluator
                    // cannot parse or compute; the value itself is discarded.
                    string result = new DataTable().Compute(strexpress, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }

            return validSuccess;
        }
        /// <summary>
        /// 保存保存价格时重量范围验证
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            // The current entry is checked only when the grid has rows. These checks match
            // ValidData's format, bound and formula checks but leave out its highest-end and
            // overlap rules.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                char[] splitChart = new char[] { 'w' };
                string[] arrExpression = txt_FM_EXPRESSION.Text.Trim().Split(splitChart);
                string startExpression = string.Empty;
                string endExpression = string.Empty;
                if (arrExpression.Length == 2)
                {

                    string strStartExpression = arrExpression[0];
                    string strEndExpression = arrExpression[1];
                    if (!strStartExpression.Contains("<") && !strStartExpression.Contains("＜"))
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    string[] arrStartExpression = strStartExpression.Replace("＜", "<").Split('<');
                    if (arrStartExpression.Length == 2)
                    {
                        if (arrStartExpression[0].Contains("+") || arrStartExpression[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        startExpression = arrStartExpression[0];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                    if (!strEndExpression.Contains('≤'))
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    string[] arrEndExpression = strEndExpression.Split('≤');
                    if (arrEndExpression.Length == 2)
                    {
                        if (arrEndExpression[1].Contains("+") || arrEndExpression[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        endExpression = arrEndExpression[1];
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


                // As in ValidData, the parsed bounds overwrite the startWeight and endWeight
                // fields that SaveFormulas reads.
                if (!decimal.TryParse(startExpression, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (!decimal.TryParse(endExpression, out endWeight))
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

                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                else
                {
                    string strValueFM_TEXT = txt_FM_TEXT.Text.Trim();
                    foreach (char ch in strValueFM_TEXT)
                    {
                        if (ch == '*' || ch == '/' || ch == '+' || ch == '-' || ch == '(' || ch == ')' || ch == '0' || ch == '1' ||
                            ch == '2' || ch == '3' || ch == '4' || ch == '5' || ch == '6' || ch == '7' || ch == '8' || ch == '9' || ch == 'w' || ch == '.'
                            || ch == '.' || ch == ',' || ch == 'r' || ch == 'e' || ch == 'x' || ch == 'i')
                            continue;
                        else
                        {
                            XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_TEXT.Focus();
                            return false;
                        }
                    }
                    string strexpress = strValueFM_TEXT.Replace("w", "1.4");
                    Regex r = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    try
                    {
                        if (!r.IsMatch(strexpress))
                        {
                            XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_TEXT.Focus();
                            return false;
                        }
                        string result = new DataTable().Compute(strexpress, "").ToString();
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
            }

            // With one row or none, the chain check is skipped and the method returns true.
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                if (dt_Formulas.Rows.Count > 1)
                {
                    // The chain starts at 0, so the first stored range must begin at 0 and each
                    // later one where the previous one ended. "0<w≤5" then "5<w≤10" passes;
                    // "0<w≤5" then "6<w≤10" fails at the second row.
                    decimal nextStartWeight = 0;
                    // Rows are compared in table order, not sorted by weight, so ranges stored out
                    // of order fail the chain.
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                            continue;
                        string strExpression = dr["FM_EXPRESSION"].ToString();
                        decimal tempStartWeight, tempEndWeight;
                        // The start is the text before the first '<', after the full-width form is
                        // normalized, and the end is the text between the first and second '≤'. An
                        // expression without '≤', or with bounds that do not parse, is a format
                        // error.
                        if (strExpression.Split('≤').Length < 2 || !decimal.TryParse(strExpression.Replace('＜', '<').Split('<')[0], out tempStartWeight) || !decimal.TryParse(strExpression.Split('≤')[1], out tempEndWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (nextStartWeight != tempStartWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        nextStartWeight = tempEndWeight;
                        // Writing the parsed bounds back keeps each row's begin and end columns
                        // consistent with its expression text before it is saved.
                        dr["FM_BEGINWEIGHT"] = tempStartWeight;
                        dr["FM_ENDWEIGHT"] = tempEndWeight;
                    }

                }
            }
            return true;
        }
        #endregion
        #region 写死值
        /// <summary>
        /// 添加时效价格的计算公式
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow drquotation = null;
            // Only the time-limit price grid is read, so the new row is tied to that grid's
            // focused quotation whichever tab is selected.
            drquotation = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (drquotation != null)
            {
                // Add mode makes ValidData require a start equal to the highest end and reject any
                // overlap.
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // The numeric maximum is used, so a name of "10" ranks above "9".
                    number = GetMaxFormulaName();
                }
                Dictionary<string, string> newZero = new Dictionary<string, string>();
                // FM_NAME is the next integer: with names 1, 2 and 3 the new row is named 4, and
                // in an empty table it is named 1.
                if (!string.IsNullOrEmpty(number))
                    newZero["FM_NAME"] = (int.Parse(number) + 1).ToString();
                else
                    newZero["FM_NAME"] = "1";
                // Pre-fills the start with the highest end, for example "10<w≤", so the user types
                // only the end weight.
                string strExpression = GetMaxEndWeight() + "<w≤";//default value
                newZero["FM_EXPRESSION"] = strExpression;
                newZero["FM_FLAG"] = "1";
                newZero["FM_QEID"] = drquotation["QE_ID"].ToString();
                newZero["FM_QENAME"] = drquotation["QE_NAME"].ToString();
                newZero["FM_TYPE"] = strFeeType;
                // The new row gets only these fields, so its begin and end weights stay empty
                // until they are saved.
                curDataSource3.AddData(newZero);
                txt_FM_EXPRESSION.Focus();
                // Places the caret after "≤" so typing goes straight into the end weight.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        /// <summary>
        /// 获取公式列表中最大的公式名称序号
        /// </summary>
        private string GetMaxFormulaName()
        {
            // Names that are not integers are ignored, and the result is "0" when no row has a
            // numeric name, so the next name starts at 1.
            int maxName = 0;
            foreach (DataRow dr in dt_Formulas.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                int n;
                if (int.TryParse(dr["FM_NAME"].ToString(), out n) && n > maxName)
                    maxName = n;
            }
            return maxName.ToString();
        }
        /// <summary>
        /// 保存时重量范围公式保存是修改相应的值
        /// </summary>
        private void SaveFormulas()
        {
            // The bounds come from the startWeight and endWeight fields last set by ValidData or
            // ValidDateSave, so this must follow a successful validation of the same entry. They
            // are stored as strings, which GetMaxEndWeight and ValidData parse back with
            // decimal.TryParse.
            DataRow drCurrenRow = gv_Formulas.GetFocusedDataRow();
            if (drCurrenRow != null)
            {
                drCurrenRow["FM_BEGINWEIGHT"] = startWeight.ToString();
                drCurrenRow["FM_ENDWEIGHT"] = endWeight.ToString();
            }

        }
        #endregion

        #region 释放
        /// <summary>
        /// 清除所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base form then
            // releases its own resources in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }

}
