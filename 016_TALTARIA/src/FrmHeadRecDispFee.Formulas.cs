/*
 * Loads, checks and edits the weight-range formulas tied to the row focused in the active tab's
 * grid. BindFormulas fetches those formulas from the server into dt_Formulas and binds them to
 * gv_Formulas. AddFormulasNewRow appends a row whose range starts at GetMaxEndWeight(). ValidData
 * checks the edited range and formula text and parses the bounds into the shared fields
 * startWeight and endWeight, which SaveFormulas then writes into the focused row, so validation
 * has to succeed first. ValidDateSave repeats the field checks and also requires all ranges, in
 * table order, to chain upward from 0 without gaps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    public partial class FrmHeadRecDispFee : BaseFrm
    {
        /// <summary>
        /// 绑定公式数据源
        /// </summary>
        /// <param name="i"></param>
        public void BindFormulas(int i)
        {
            // Any exception from the request or from binding is caught below and shown as a
            // message, so it never reaches the caller.
            try
            {
                // The source row comes from the active tab: tab 0 reads the focused row of
                // gv_UsingQprice and tab 1 that of gv_OverDueQprice. For any other tab index it
                // stays null and the method does nothing.
                DataRow drUsingOrOverDue = null;
                if (tabInfo.SelectedTabPageIndex == 0)
                    drUsingOrOverDue = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                else if (tabInfo.SelectedTabPageIndex == 1)
                    drUsingOrOverDue = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                if (drUsingOrOverDue != null)
                {
                    // The conditions are sent as a one-table JSON payload, and UPDATESTATUS "1" is
                    // always included alongside the id filter.
                    Dictionary<string, string> queryCon = new Dictionary<string, string>();
                    queryCon.Add("UPDATESTATUS", "1");
                    // i picks which id of the source row links the formulas: 0 uses QE_ID, and any
                    // other value uses QE_OLD_ID.
                    if (i == 0)//查询启用的数据
                    {
                        queryCon.Add("FM_QEID", drUsingOrOverDue["QE_ID"].ToString());
                    }
                    else//查询过期的数据
                    {
                        queryCon.Add("FM_QEID", drUsingOrOverDue["QE_OLD_ID"].ToString());
                    }
                    string strJson = JsonConvertHelper.DicToTableJson(queryCon, "T_FINANCE_FORMULAS_QRY");
                    // The payload goes to the qryT_FINANCE_FORMULAS method on
                    // ServerName.STL_SERVER, and Utility.IsTranOK decides whether the returned
                    // DataSet counts as a success.
                    DataSet dsResult = HttpHelper.TransData(ServerName.STL_SERVER, MethodName.qryT_FINANCE_FORMULAS, strJson);
                    if (Utility.IsTranOK(dsResult))
                    {
                        // dt_Formulas is replaced only on success. On failure the previously bound
                        // table stays in place and a message is shown.
                        dt_Formulas = dsResult.Tables[0];
                        // A result with no columns gets the full formula schema added, so the grid
                        // and the code in this class, which read these column names, still find
                        // them on an empty table.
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
                        // Accepting changes marks every loaded row Unchanged, so later additions,
                        // edits and deletions can be told apart by RowState.
                        dt_Formulas.AcceptChanges();
                        // number holds the largest FM_NAME, or "0" when there are no rows.
                        // Compute's MAX compares by the column's own type, and the columns added
                        // above are string columns.
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // Binding to curDataSource3 and moving to the first row makes that row the
                        // focused one that the edit boxes and later FocusedRowHandle lookups refer
                        // to.
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, ShowMessage.SystemTips,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 处理重命名名字重复
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy grows on every call, recursive ones included, so each new candidate gets a
            // higher suffix than the name just rejected.
            indexCpoy++;
            DataRow[] drs = null;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so a name containing ' does not break the
                // DataTable.Select filter. Tab 0 checks dt_usingResult, and every other tab checks
                // dt_overResult.
                drs = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {
                    // A taken name is rebuilt from its first i characters plus 副本 and the counter,
                    // then checked again. Example: with indexCpoy at 0, strName "A" and i = 1, "A"
                    // exists, so the candidate becomes "A副本1". If that also exists, the recursive
                    // call yields "A副本2". i must not exceed the name's length, or Substring
                    // throws.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursive call's return value is not used. The result travels in the
                    // field strqeName, which the deepest call that finds a clash sets last.
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                drs = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // If the name first passed in is free, strqeName is returned as it stood before the
            // call.
            return strqeName;
        }
        /// <summary>
        /// 获取最大值
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Because the maximum starts at 0, an empty table, or one with no numeric end weight
            // above 0, yields 0, which is also the start every first range needs.
            decimal decMaxEndWeight = 0;

            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Reading a field of a Deleted row throws DeletedRowInaccessibleException, so
                    // deleted rows are skipped. This also keeps them out of the maximum.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    decimal decCurrEndWeight = 0;
                    // End weights that do not parse as decimal, such as an empty cell, are ignored
                    // rather than treated as 0.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out decCurrEndWeight))
                    {
                        if (decCurrEndWeight > decMaxEndWeight)
                        {
                            decMaxEndWeight = decCurrEndWeight;
                        }
                    }
                }
            }
            return decMaxEndWeight;
        }
        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // ValidData returns false at the first failed check, after showing a message and
            // focusing the box at fault. It writes the parsed bounds into startWeight and
            // endWeight, which SaveFormulas later copies.
            bool isValid = true;
            //验证重量范围
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            else
            {
                //重量范围格式
                string[] strValues = txt_FM_EXPRESSION.Text.Trim().Split(new Char[] { 'w' });
                string strFormulasBegin = string.Empty;
                string strFormulasEnd = string.Empty;
                // The range must read begin<w≤end with exactly one w. Example: "0<w≤5" splits into
                // "0<" and "≤5". The begin part split on < gives "0" and "", and the end part
                // split on ≤ gives "" and "5". A full-width ＜ is accepted and normalised to <, but
                // the end needs the ≤ character itself.
                if (strValues.Length == 2)
                {
                    string strBeginWeight = strValues[0];
                    string strEndWeight = strValues[1];
                    if (strBeginWeight.Contains("<") || strBeginWeight.Contains("＜"))
                    {
                        string[] tempbeginWeight = strBeginWeight.Replace('＜', '<').Split(new Char[] { '<' });
                        if (tempbeginWeight.Length == 2)
                        {
                            // A + or - in the begin bound is rejected, so signed values, and with
                            // them negative weights, cannot be entered.
                            if (tempbeginWeight[0].Contains("+") || tempbeginWeight[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }

                            strFormulasBegin = tempbeginWeight[0];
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

                    // Without a ≤ the end bound cannot be located, so the format is rejected.
                    if (strEndWeight.Contains('≤'))
                    {
                        string[] tempendWeight = strEndWeight.Split(new Char[] { '≤' });
                        if (tempendWeight.Length == 2)
                        {
                            // The same sign rule applies to the end bound, the text after ≤.
                            if (tempendWeight[1].Contains("+") || tempendWeight[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }

                            strFormulasEnd = tempendWeight[1];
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
                // The bounds are parsed into the fields startWeight and endWeight rather than
                // locals, so they survive for SaveFormulas.
                if (!decimal.TryParse(strFormulasBegin, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // Text such as "5abc" after ≤ fails here, after the structural checks have already
                // passed.
                if (!decimal.TryParse(strFormulasEnd, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //开始重量应该小等于结束重量
                if (dt_Formulas.Rows.Count == 1)
                {
                    // When the table holds exactly one row, counted including rows marked deleted,
                    // that range must start at 0.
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
                //新增
                if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
                {
                    // In add mode (flagFormulas 1, set by AddFormulasNewRow) the new range must
                    // start exactly at the highest existing end weight, so ranges grow upward
                    // without gaps. Example: with 0–5 and 5–10 stored, only a start of 10 passes.
                    XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //重量范围是否有冲突
                if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        // Deleted rows are skipped for the same reason as in GetMaxEndWeight.
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        decimal decDbBeginWeight = 0;
                        decimal decDbEndWeight = 0;
                        if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out decDbBeginWeight)
                            && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out decDbEndWeight))
                        {
                            // Ranges are treated as half-open, and two ranges clash when each
                            // starts below the other's end. Example: a new 5–10 against a stored
                            // 0–5 gives 5 < 5, which is false, so ranges that only touch pass. A
                            // new 4–10 gives 4 < 5 and 10 > 0, which is a clash. Rows whose stored
                            // bounds do not parse are skipped.
                            if (startWeight < decDbEndWeight && endWeight > decDbBeginWeight)
                            {
                                //新增
                                if (flagFormulas == 1)
                                {
                                    XtraMessageBox.Show("和开始重量为" + decDbBeginWeight + ",结束重量为" + decDbEndWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                //修改
                                if (flagFormulas == 2)
                                {
                                    // In edit mode (flagFormulas 2) the focused row's own stored
                                    // range naturally overlaps the edited one, so a clash counts
                                    // only when the FM_IDs differ.
                                    DataRow drGridCurr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                    if (drGridCurr["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                    {
                                        XtraMessageBox.Show("和开始重量为" + decDbBeginWeight + ",结束重量为" + decDbEndWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        txt_FM_EXPRESSION.Focus();
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }

                //验证计算公式
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                else
                {
                    // Each character must be a digit, one of * / + - ( ) . , or one of the letters
                    // w, r, e, x, i. Anything else fails at once.
                    string formulasText = txt_FM_TEXT.Text.Trim();
                    foreach (var word in formulasText)
                    {
                        switch (word)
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
                                {
                                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                    txt_FM_TEXT.Focus();
                                    return false;
                                }
                        }
                    }
                    //替换w为数值
                    formulasText = formulasText.Replace("w", "1.4");
                    //正则验证
                    try
                    {
                        // The text, with w already replaced by the sample weight 1.4, must now be
                        // a purely numeric expression: numbers with optional commas and decimal
                        // point, operators and parentheses. Letters left over fail, because the
                        // pattern contains no letters. Group o pushes on each ( and pops on each
                        // ), and (?(o)(?!)) fails while any ( is still open.
                        // IgnorePatternWhitespace makes the literal space in the pattern ignored.
                        // The one-second limit raises RegexMatchTimeoutException, which is caught
                        // below.
                        System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                        if (!r.IsMatch(formulasText))
                        {
                            XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            txt_FM_TEXT.Focus();
                            return false;
                        }
                        // DataTable.Compute evaluates the expression, but the result is discarded.
                        // Only whether it throws matters: an expression the pattern accepts but
                        // the evaluator rejects ends up in the catch.
                        string formulasResult = new DataTable().Compute(formulasText, "").ToString();
                    }
                    catch (Exception e)
                    {
                        // Any failure during matching or evaluation, timeouts included, is
                        // reported the same way as a failed match.
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                return isValid;
            }
        }
        //保存时的验证
        public bool ValidDateSave()
        {
            // The field checks run only when the grid shows at least one row. With an empty grid
            // only the table-wide check below can fail. Unlike ValidData, there is no add-mode
            // start check and no overlap scan here; gaps across all rows are checked after the
            // field checks instead.
            if (gv_Formulas.RowCount > 0)
            {

                //验证重量范围
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                else
                {
                    //重量范围格式
                    string[] strValues = txt_FM_EXPRESSION.Text.Trim().Split(new Char[] { 'w' });
                    string strFormulasBegin = string.Empty;
                    string strFormulasEnd = string.Empty;
                    // Same begin<w≤end parsing and sign rule as in ValidData, and the parsed
                    // bounds again land in startWeight and endWeight.
                    if (strValues.Length == 2)
                    {
                        string strBeginWeight = strValues[0];
                        string strEndWeight = strValues[1];
                        if (strBeginWeight.Contains("<") || strBeginWeight.Contains("＜"))
                        {
                            string[] tempbeginWeight = strBeginWeight.Replace('＜', '<').Split(new Char[] { '<' });
                            if (tempbeginWeight.Length == 2)
                            {
                                if (tempbeginWeight[0].Contains("+") || tempbeginWeight[0].Contains("-"))
                                {
                                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }

                                strFormulasBegin = tempbeginWeight[0];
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

                        if (strEndWeight.Contains('≤'))
                        {
                            string[] tempendWeight = strEndWeight.Split(new Char[] { '≤' });
                            if (tempendWeight.Length == 2)
                            {
                                if (tempendWeight[1].Contains("+") || tempendWeight[1].Contains("-"))
                                {
                                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }

                                strFormulasEnd = tempendWeight[1];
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
                    if (!decimal.TryParse(strFormulasBegin, out startWeight))
                    {
                        XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    if (!decimal.TryParse(strFormulasEnd, out endWeight))
                    {
                        XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    // The same single-row rule applies: a lone range must start at 0.
                    if (dt_Formulas.Rows.Count == 1)
                    {
                        if (startWeight != 0)
                        {
                            XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                    }
                    //开始重量应该小等于结束重量
                    if (startWeight >= endWeight)
                    {
                        XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                    //验证计算公式
                    if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                    {
                        XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    else
                    {
                        // Same character whitelist, w substitution, pattern and evaluation checks
                        // as in ValidData.
                        string formulasText = txt_FM_TEXT.Text.Trim();
                        foreach (var word in formulasText)
                        {
                            switch (word)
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
                                    {
                                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                                        txt_FM_TEXT.Focus();
                                        return false;
                                    }
                            }
                        }
                        //替换w为数值
                        formulasText = formulasText.Replace("w", "1.4");
                        //正则验证
                        try
                        {
                            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                            if (!r.IsMatch(formulasText))
                            {
                                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                txt_FM_TEXT.Focus();
                                return false;
                            }
                            string formulasResult = new DataTable().Compute(formulasText, "").ToString();
                        }
                        catch (Exception e)
                        {
                            XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                            txt_FM_TEXT.Focus();
                            return false;
                        }
                    }

                }
            }


            //随动式区间断层检查
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // With more than one row (deleted rows included in this count), the live rows
                // taken in table order must chain from 0, each start equal to the previous end.
                // Example: "0<w≤5" then "5<w≤10" passes, while "0<w≤5" then "6<w≤10" fails at 6 ≠
                // 5. Rows are not sorted first, so a correct set stored out of order also fails.
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal decCurEndWeight = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }

                        string strFormulas = dr["FM_EXPRESSION"].ToString();
                        decimal decDbBeginWeight;
                        decimal decDbEndWeight;
                        // Bounds are read from the FM_EXPRESSION text, not the weight columns. The
                        // start is the text before the first < once ＜ is normalised, and the end
                        // is the text after the first ≤. For "5<w≤10" these are "5" and "10".
                        if (strFormulas.Split('≤').Length < 2 || !decimal.TryParse(strFormulas.Replace('＜', '<').Split('<')[0], out decDbBeginWeight) || !decimal.TryParse(strFormulas.Split('≤')[1], out decDbEndWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // decCurEndWeight starts at 0, so the first live row must begin at 0.
                        if (decCurEndWeight != decDbBeginWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        decCurEndWeight = decDbEndWeight;
                        // The parsed bounds are written back, so after a passing check the weight
                        // columns match each expression. Rows checked before a failure have
                        // already been updated when false is returned.
                        dr["FM_BEGINWEIGHT"] = decDbBeginWeight;
                        dr["FM_ENDWEIGHT"] = decDbEndWeight;
                    }
                }
            }

            // Also reached when the table is empty, which passes.
            return true;
        }
        /// <summary>
        /// 新增
        /// </summary>
        private void AddFormulasNewRow()
        {
            // The source row is always taken from gv_UsingQprice, whichever tab is active.
            DataRow drUsingOrOverDue = null;
            drUsingOrOverDue = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (drUsingOrOverDue != null)
            {
                // flagFormulas 1 puts ValidData into add mode, which turns on its
                // start-equals-max-end check.
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // The next name is one above the largest numeric FM_NAME among live rows, and
                    // non-numeric names count as 0. Example: names "1", "3" and "x" give 3, so the
                    // new row is named "4".
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> insertCon = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    insertCon["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    insertCon["FM_NAME"] = "1";
                }
                // The expression is pre-filled with the highest end weight as its start, for
                // example "10<w≤" after a 5<w≤10 range. The user then types only the end, and this
                // start is exactly what ValidData's add-mode check requires.
                string strExpress = GetMaxEndWeight() + "<w≤";
                insertCon["FM_EXPRESSION"] = strExpress;
                insertCon["FM_FLAG"] = "1";
                insertCon["FM_QEID"] = drUsingOrOverDue["QE_ID"].ToString();
                insertCon["FM_QENAME"] = drUsingOrOverDue["QE_NAME"].ToString();
                insertCon["FM_TYPE"] = strFeeType;
                // insertCon sets no weight columns; FM_BEGINWEIGHT and FM_ENDWEIGHT are filled
                // later by SaveFormulas or ValidDateSave.
                curDataSource3.AddData(insertCon);
                txt_FM_EXPRESSION.Focus();
                // The caret goes after the trimmed text, right behind ≤, ready for the end weight.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void SaveFormulas()
        {
            // Copies the bounds from the last successful ValidData or ValidDateSave run into the
            // focused row as strings. With no focused row nothing is written.
            DataRow drFocused = gv_Formulas.GetFocusedDataRow();
            if (drFocused != null)
            {
                drFocused["FM_BEGINWEIGHT"] = startWeight.ToString();
                drFocused["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
    }
}
