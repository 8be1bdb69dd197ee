/*
 * Loads, edits and checks the weight-banded fee formulas that belong to the quote row focused in
 * the form's grids. BindFormulas fetches the formula rows from the server into dt_Formulas, which
 * curDataSource3 binds to gv_Formulas. AddFormulasNewRow appends a row whose range starts at the
 * current highest end weight and sets flagFormulas to 1, which switches ValidData to its new-row
 * overlap rules. ValidData and ValidDateSave parse the range box into the shared fields
 * startWeight and endWeight, which SaveFormulas then copies into the focused row. ValidDateSave
 * also checks that all non-deleted rows form one gapless chain of ranges from 0, and writes the
 * parsed bounds back into each row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Data;
using DevExpress.XtraTab;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmContractPayLongFee : BaseFrm
    {
        /// <summary>
        /// 绑定计算公式
        /// </summary>
        /// <param name="i">0：按附加条件 1：按优惠</param>
        public void BindFormulas(int i)
        {
            DataSet ds = null;
            Dictionary<string, string> mpData;
            string sendData;
            DataRow dr = null;

            try
            {
                // The selected tab picks the grid to read from: 0 uses gv_UsingQprice and 1 uses
                // gv_OverDueQprice. On any other tab, or with no focused row, dr stays null and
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
                    //基本信息
                    mpData = new Dictionary<string, string>();
                    mpData.Add("UPDATESTATUS", "1");
                    // Only 0 takes QE_ID. Any other value of i queries by QE_OLD_ID instead.
                    if (i == 0)
                    {
                        mpData.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        mpData.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }

                    // The dictionary is sent as a one-row table named T_FINANCE_FORMULAS_QRY. The
                    // reply comes back as a DataSet whose first table holds the formula rows.
                    sendData = JsonConvertHelper.DicToTableJson(mpData, "T_FINANCE_FORMULAS_QRY");
                    ds = HttpHelper.TransData(ServerName.CENT_WEBSERV, MethodName.qryT_FINANCE_FORMULAS, sendData);

                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];

                        // An empty result can come back with no columns at all. Adding the ten
                        // expected columns gives the grid and later lookups such as
                        // dr["FM_ENDWEIGHT"] a schema, so those lookups do not throw on a missing
                        // column.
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
                        // AcceptChanges marks every loaded row Unchanged. After this, the Deleted
                        // and Added states that other methods check reflect only the user's own
                        // edits.
                        dt_Formulas.AcceptChanges();

                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            //取最大序列
                            number = "0";
                        }
                        else
                        {
                            // AddFormulasNewRow does not use this value. It recomputes number
                            // itself from the integer values of FM_NAME.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }

                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        // When the transfer fails, dt_Formulas and the grid binding keep whatever
                        // they held before the call.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends up here and is shown as an error box, for example a failed
                // request or a focused row without the QE_ID or QE_OLD_ID column.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Builds a name not yet used as QE_NAME in the current tab's result table. It recurses
        /// until no match is found. Example with i = 3 and indexCpoy at 0: "ABC" exists, so
        /// strqeName becomes "ABC副本1". The recursive call then checks "ABC副本1"; if that also
        /// exists, the result becomes "ABC副本2", and so on.
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a field and is never reset in this method. Suffix numbers therefore
            // keep rising across calls and can skip values.
            indexCpoy++;

            DataRow[] dr;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so that a name containing an apostrophe does not break
                // the DataTable.Select filter expression.
                dr = dt_usingResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    // Substring(0, i) requires i to be at most the length of strName, or it
                    // throws. Each generated name keeps the same first i characters, so deeper
                    // recursion stays valid.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursive call's return value is ignored. The result travels back
                    // through the shared field strqeName.
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                dr = dt_overResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // If the first name passed in is free, this call never assigns strqeName, so the
            // field's earlier value is returned.
            return strqeName;
        }

        /// <summary>
        /// Returns the largest FM_ENDWEIGHT among non-deleted rows, starting from 0. Example: end
        /// weights 5, 10 and an empty value give 10. An empty table, or values that don't parse,
        /// leave the result at 0.
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            decimal maxW = 0;

            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow drNew in dt_Formulas.Rows)
                {
                    // Reading a field of a row marked Deleted throws
                    // DeletedRowInaccessibleException, so these rows must be skipped before any
                    // field access.
                    if (drNew.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal startW = 0;
                    if (decimal.TryParse(drNew["FM_ENDWEIGHT"].ToString(), out startW))
                    {
                        if (startW > maxW)
                        {
                            maxW = startW;
                        }
                    }
                }
            }

            return maxW;
        }

        /// <summary>
        ///  保存时验证
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            bool valid = true;

            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Example trace: "0<w≤5" splits on 'w' into "0<" and "≤5". The begin part splits on
            // '<' into "0" and an empty string, and the end part splits on '≤' into an empty
            // string and "5". A second 'w' anywhere makes the length differ from 2, which is
            // rejected.
            string[] strValues = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string beginValue = string.Empty;
            string endValue = string.Empty;
            if (strValues.Length == 2)
            {
                string beginExpression = strValues[0];
                string endExpression = strValues[1];
                if (beginExpression.Contains("<") || beginExpression.Contains("＜"))
                {
                    string[] beginValues = beginExpression.Replace('＜', '<').Split('<');
                    if (beginValues.Length == 2)
                    {
                        // A '+' or '-' in a bound is rejected, so signed or negative weights
                        // cannot be entered.
                        if (beginValues[0].Contains("+") || beginValues[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            beginValue = beginValues[0];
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
                if (endExpression.Contains('≤'))
                {
                    string[] endValues = endExpression.Split('≤');
                    if (endValues.Length == 2)
                    {
                        if (endValues[1].Contains("+") || endValues[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            endValue = endValues[1];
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

            // The out targets are the fields startWeight and endWeight. A failed parse still
            // overwrites them, with 0.
            if (!(decimal.TryParse(beginValue, out startWeight)))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            if (!(decimal.TryParse(endValue, out endWeight)))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Rows.Count also counts rows marked Deleted. When exactly one row exists, it is taken
            // to be the first band, which must start at 0.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }

            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }


            // In new-row mode the lower bound must equal the current highest end weight, so each
            // band is appended with no gap. Example: with a maximum end of 10, "10<w≤20" passes
            // and "12<w≤20" is rejected here.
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
                    Decimal beginW = 0;
                    Decimal endW = 0;

                    // Rows whose stored begin or end weight doesn't parse as a decimal are skipped
                    // by this overlap test.
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out beginW) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out endW))
                    {
                        // This is a half-open overlap test, so ranges that only touch do not
                        // conflict. Example: the existing band is 0–5. A new 5–10 gives 5<5, which
                        // is false, so it is accepted. A new 3–8 gives 3<5 and 8>0, which is a
                        // conflict.
                        if (startWeight < endW && endWeight > beginW)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + beginW + ",结束重量为" + endW + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else if (flagFormulas == 2)
                            {
                                // With flagFormulas 2, an overlap with the focused row itself is
                                // ignored, matched by FM_ID, so an edited band may overlap its own
                                // old range. Any other flag value skips overlap errors entirely.
                                DataRow drUpde = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (drUpde["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + beginW + ",结束重量为" + endW + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }

            string textSQL = txt_FM_TEXT.Text.Trim();

            // Each character must come from this list. Inner spaces are therefore rejected,
            // because Trim only removes spaces at the ends.
            foreach (char charSql in textSQL)
            {
                if (charSql == '*' || charSql == '/' || charSql == '+' || charSql == '-' || charSql == '(' || charSql == ')' || charSql == '0' || charSql == '1' || charSql == '2' || charSql == '3' || charSql == '4' ||
                        charSql == '5' || charSql == '6' || charSql == '7' || charSql == '8' || charSql == '9' || charSql == 'w' || charSql == '.' || charSql == ',' || charSql == 'r' || charSql == 'e' || charSql == 'x' || charSql == 'i')
                {
                    continue;
                }
                else
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // Every w is replaced by the sample weight 1.4 so the formula can be checked as plain
            // numbers. Example: "w*2+3" becomes "1.4*2+3".
            textSQL = textSQL.Replace("w", "1.4");
            //贪婪型正则表达式
            try
            {
                // The pattern accepts numbers joined by operators. It uses .NET balancing groups:
                // (?<o>\() pushes each open bracket, (?<-o>\)) pops one, and (?(o)(?!)) fails if
                // any stay open. The lookbehind requires the text to end in a digit or ')'. With
                // IgnorePatternWhitespace, the literal space inside the pattern is ignored. A
                // match taking over one second throws RegexMatchTimeoutException.
                Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!regex.IsMatch(textSQL))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                // The result is discarded. Evaluating with DataTable.Compute only serves to raise
                // an exception for expressions the pattern accepted but Compute cannot evaluate,
                // such as "1.4*2+3", which yields 5.8.
                string maxRuestr = new DataTable().Compute(textSQL, "").ToString();
            }
            catch (Exception)
            {
                // Both regex timeouts and evaluation errors land here and show the same message.
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }

            return valid;
        }

        /// <summary>
        /// 保存的时候验证
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                string[] strValues = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string beginValue = string.Empty;
                string endValue = string.Empty;
                if (strValues.Length == 2)
                {
                    string beginExpression = strValues[0];
                    string endExpression = strValues[1];
                    if (beginExpression.Contains("<") || beginExpression.Contains("＜"))
                    {
                        string[] beginValues = beginExpression.Replace('＜', '<').Split('<');
                        if (beginValues.Length == 2)
                        {
                            if (beginValues[0].Contains("+") || beginValues[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                beginValue = beginValues[0];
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
                    if (endExpression.Contains('≤'))
                    {
                        string[] endValues = endExpression.Split('≤');
                        if (endValues.Length == 2)
                        {
                            if (endValues[1].Contains("+") || endValues[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                endValue = endValues[1];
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

                if (!(decimal.TryParse(beginValue, out startWeight)))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (!(decimal.TryParse(endValue, out endWeight)))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // Rows.Count includes deleted rows, as in ValidData.
                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }

                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                string textSQL = txt_FM_TEXT.Text.Trim();

                foreach (char charSql in textSQL)
                {
                    if (charSql == '*' || charSql == '/' || charSql == '+' || charSql == '-' || charSql == '(' || charSql == ')' || charSql == '0' || charSql == '1' || charSql == '2' || charSql == '3' || charSql == '4' ||
                            charSql == '5' || charSql == '6' || charSql == '7' || charSql == '8' || charSql == '9' || charSql == 'w' || charSql == '.' || charSql == ',' || charSql == 'r' || charSql == 'e' || charSql == 'x' || charSql == 'i')
                    {
                        continue;
                    }
                    else
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                textSQL = textSQL.Replace("w", "1.4");
                //贪婪型正则表达式
                try
                {
                    Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!regex.IsMatch(textSQL))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }

                    string maxRuestr = new DataTable().Compute(textSQL, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }


            //循环
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // A table with a single row skips the chain check.
                if (dt_Formulas.Rows.Count > 1)
                {
                    // The chain starts at 0, so the first non-deleted row in table order must
                    // begin at 0.
                    Decimal startWeight2 = 0;

                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }

                        string expressionTxt = dr["FM_EXPRESSION"].ToString();
                        Decimal beginW, endW;
                        // Each row's bounds come from its stored FM_EXPRESSION text, not from its
                        // weight columns. The begin is the text before the first '<' after ＜ is
                        // normalised, and the end is the text after the first '≤'. Example:
                        // "5<w≤10" gives 5 and 10.
                        if (expressionTxt.Split('≤').Length < 2 || !decimal.TryParse(expressionTxt.Replace('＜', '<').Split('<')[0], out beginW) || !decimal.TryParse(expressionTxt.Split('≤')[1], out endW))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }

                        // Rows are walked in table order, not sorted by weight. Example: "0<w≤5"
                        // then "5<w≤10" passes, but "0<w≤5" then "6<w≤10" fails on the second row
                        // because 6 is not 5.
                        if (startWeight2 != beginW)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        startWeight2 = endW;
                        // The parsed bounds are written into the row as it passes. If a later row
                        // fails, the rows before it have already been rewritten.
                        dr["FM_BEGINWEIGHT"] = beginW;
                        dr["FM_ENDWEIGHT"] = endW;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 点击新增行
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;

                // This always reads gv_UsingQprice, whichever tab is selected.
                dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);

            if (dr != null)
            {
                flagFormulas = 1;

                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    //取最大序列
                    number = "0";
                }
                else
                {
                    // number is the largest integer FM_NAME among non-deleted rows. Names that are
                    // not integers count as 0. Example: "1", "2" and "abc" give "2", so the new
                    // row is named "3".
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

                // The range is prefilled with the current highest end weight as its lower bound.
                // Example: a maximum of 10 gives "10<w≤", and only the upper bound is left to
                // type. This matches the new-row rule in ValidData.
                string expression = GetMaxEndWeight().ToString() + "<w≤";
                dic["FM_EXPRESSION"] = expression;
                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = dr["QE_ID"].ToString();
                dic["FM_QENAME"] = dr["QE_NAME"].ToString();
                dic["FM_TYPE"] = strFeeType;

                // curDataSource3 adds the new row to the data bound to gv_Formulas.
                curDataSource3.AddData(dic);
                txt_FM_EXPRESSION.Focus();
                // The caret is placed after the trimmed text with nothing selected, ready to type
                // the upper bound.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// 公式保存前设置起始重量和结束重量
        /// </summary>
        private void SaveFormulas()
        {
            DataRow frmDr = gv_Formulas.GetFocusedDataRow();
            if (frmDr != null)
            {
                frmDr["FM_BEGINWEIGHT"] = startWeight.ToString();
                frmDr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

        /// <summary>
        /// Disposes the form's components container when called from Dispose, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
