/*
 * Loads, edits and checks the weight-banded fee formulas of the quote row selected in the using or
 * overdue tab. BindFormulas fetches the rows from the server into dt_Formulas and binds them to
 * gv_Formulas through curDataSource3. AddFormulasNewRow appends a row whose range starts where the
 * existing ranges end. ValidData and ValidDateSave parse the range text into the startWeight and
 * endWeight fields, and ValidDateSave also checks that the stored ranges join up. SaveFormulas
 * writes those two fields into the focused row, so it depends on a validator having run first;
 * flagFormulas selects add (1) or edit (2) rules during validation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmHeadPayReturnBillFee : BaseFrm
    {
        #region  预收运费回单费用报价单新增

        /// <summary>
        /// Takes the source row from the grid of the active tab: index 0 is the using quotes and
        /// index 1 the overdue quotes. Any other index leaves dr null and the method does nothing.
        /// i picks the ID column: 0 reads QE_ID and any other value reads QE_OLD_ID.
        /// </summary>
        public void BindFormulas(int i)
        {
            try
            {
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
                    Dictionary<string, string> dicAccountInfo = new Dictionary<string, string>();
                    dicAccountInfo.Add("UPDATESTATUS", "1");
                    if (i == 0)
                        dicAccountInfo.Add("FM_QEID", dr["QE_ID"].ToString());
                    else
                        dicAccountInfo.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    // The filter dictionary is serialised as a one-row table named
                    // T_FINANCE_FORMULAS_QRY and posted to the PS server; the reply comes back as
                    // a DataSet.
                    string strSubReceivablesTable = JsonConvertHelper.DicToTableJson(dicAccountInfo, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.PSServerUrl, MethodName.qryT_FINANCE_FORMULAS, strSubReceivablesTable);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // A reply table with no columns gets the full formula schema here, so the
                        // grid binding and later lookups such as dr["FM_ENDWEIGHT"] in
                        // GetMaxEndWeight and ValidData do not throw on an empty result.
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
                        // Marks every loaded row Unchanged, so later additions, edits and
                        // deletions are tracked against the server copy, and deleted rows stay in
                        // Rows with the Deleted state that the loops below skip.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // DataTable.Compute compares FM_NAME by the column's own data type.
                            // AddFormulasNewRow recomputes number from integer-parsed names before
                            // it uses it.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // The table is rebound, and the first row is focused so the editors show a
                        // real formula rather than a stale focus.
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
                // Any failure during the request or the binding only produces a message box, and
                // the grid keeps whatever it was bound to before.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds a QE_NAME that is not yet in the result table of the active tab by appending the
        /// literal suffix and a rising counter, recursing until there is no match. indexCpoy rises
        /// on every call, including the first one and the final non-matching call. The prefix is
        /// always the first i characters of the name checked, so i must not exceed its length or
        /// Substring throws. Example with indexCpoy 0, name "A", i 1: "A" exists, giving "A副本1".
        /// The next call raises the counter to 2, and if "A副本1" also exists it yields "A副本2". The
        /// result is read from the strqeName field, so if the first name has no match, the field's
        /// previous value is returned.
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            indexCpoy += 1;
            // Single quotes are doubled because the name is placed inside a quoted
            // DataTable.Select filter literal.
            string strFilterName = strName == null ? null : strName.Replace("'", "''");
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                DataRow[] arrDr = dt_usingResult.Select("QE_NAME='" + strFilterName + "'");
                if (arrDr != null && arrDr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                DataRow[] arrDr = dt_overResult.Select("QE_NAME='" + strFilterName + "'");
                if (arrDr != null && arrDr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            return strqeName;
        }
        /// <summary>
        /// Returns the largest FM_ENDWEIGHT that parses as a decimal among non-deleted rows. Empty
        /// or unparsable values are skipped, and the result starts from 0, so an empty table or
        /// all-negative ends give 0. Example: ends "5", "10" and "" give 10.
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            decimal decMaxEndWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Reading a field of a Deleted row throws DeletedRowInaccessibleException, so
                    // these rows must be skipped before any indexer access.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal decValue = 0;
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out decValue))
                    {
                        if (decValue > decMaxEndWeight)
                        {
                            decMaxEndWeight = decValue;
                        }
                    }
                }

            }
            return decMaxEndWeight;
        }

        /// <summary>
        /// 验证基础值
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // Checks the range editor and the formula editor before a row is accepted, stopping at
            // the first failure with a message box and focus on the bad editor. As a side effect
            // it sets the startWeight and endWeight fields, which SaveFormulas later copies into
            // the row.
            bool flag = true;
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The range must read as "start<w≤end", so splitting on 'w' must give exactly two
            // parts; a second 'w' makes three parts and is rejected. Example: "0<w≤5" gives "0<"
            // and "≤5".
            string[] strArray = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string leftWeight = string.Empty;
            string rightWeight = string.Empty;
            if (strArray.Length == 2)
            {
                string strLeft = strArray[0];
                string strRight = strArray[1];
                // The full-width less-than sign is normalised to '<' first. The left part must
                // then split into exactly two pieces, and the text before '<' is the start weight;
                // anything after it is ignored. Example: "0<" gives "0".
                if (strLeft.Contains('<')||strLeft.Contains('＜'))
                {
                    string cLeft = strLeft.Replace('＜', '<');
                    string[] sArrayLeft = cLeft.Split('<');
                    if (sArrayLeft.Length == 2)
                    {
                        // A sign in the start text is rejected, so a start weight cannot be
                        // entered as negative or with a leading plus.
                        if (sArrayLeft[0].Contains('+') || sArrayLeft[0].Contains('-'))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        leftWeight = sArrayLeft[0];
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

                // The right part must contain exactly one '≤', and the text after it is the end
                // weight; text before '≤' is ignored. Example: "≤5" gives "5".
                if (strRight.Contains('≤'))
                {

                    string[] sArrayRight = strRight.Split('≤');
                    if (sArrayRight.Length == 2)
                    {
                        if (sArrayRight[1].Contains('+') || sArrayRight[1].Contains('-'))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        rightWeight = sArrayRight[1];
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

            // The out parameter writes the startWeight field directly, and a failed parse sets it
            // to 0. Values parsed here remain in the fields even when a later check rejects the
            // input.
            if (!decimal.TryParse(leftWeight, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            if (!decimal.TryParse(rightWeight, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Rows.Count also counts Deleted rows and the row being added. When the table holds
            // exactly one row, that row's range must start at 0.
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

            // In add mode the new range must start exactly where the highest existing end weight
            // stops. Example: with 0-5 and 5-10 stored, "10<w≤20" passes and "8<w≤20" fails. A
            // freshly added row has no FM_ENDWEIGHT yet, so it does not raise that maximum.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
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
                    {
                        continue;
                    }
                    decimal decStartWeight = 0;
                    decimal decEndWeight = 0;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out decStartWeight) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out decEndWeight))
                    {
                        // The ranges are treated as half-open intervals (start, end]. Two ranges
                        // conflict when each starts before the other ends, so touching ranges such
                        // as 5-10 and 10-20 pass because 10 < 10 is false. Rows whose stored
                        // bounds do not parse, such as a newly added row, are skipped.
                        if (startWeight < decEndWeight && endWeight > decStartWeight)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + decStartWeight + ",结束重量为" + decEndWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else if (flagFormulas == 2)
                            {
                                // In edit mode an overlap is allowed only with the focused row
                                // itself, matched by FM_ID, so re-saving a row over its own old
                                // range is not a conflict.
                                DataRow drCurrent = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (drCurrent["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + decStartWeight + ",结束重量为" + decEndWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                string strCaculateValue = txt_FM_TEXT.Text.Trim();
                //计算公式增加非法字符判断
                foreach (char c in strCaculateValue)
                {
                    if (c != '*' && c != '/' && c != '+' && c != '-' &&
                        c != '(' && c != ')'
                        && c != '0' && c != '1' && c != '2' && c != '3' && c != '4'
                        && c != '5' && c != '6' && c != '7' && c != '8' && c != '9'
                        && c != 'w' && c != '.' && c != ',' && c != 'r' && c != 'e' && c != 'x' && c != 'i'
                        )
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                // Every 'w' is replaced by the sample weight 1.4, only for the trial check below;
                // the text in the editor keeps 'w'. Example: "2*w+3" is checked as "2*1.4+3".
                strCaculateValue = strCaculateValue.Replace("w", "1.4");
                try
                {
                    // The pattern accepts numbers, operators, comparison signs, parentheses and
                    // whitespace. It pushes the named group o on '(' and pops it on ')', and
                    // (?(o)(?!)) fails when any parenthesis is left open. The lookbehind requires
                    // the text to end in a digit or ')'. IgnorePatternWhitespace drops the literal
                    // space in the pattern, and the one-second timeout raises
                    // RegexMatchTimeoutException, which the catch below reports as a formula
                    // error.
                    Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!reg.IsMatch(strCaculateValue))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    // DataTable.Compute evaluates the sample expression only to prove that it can
                    // be evaluated; the result is discarded. Any evaluation exception falls to the
                    // catch.
                    var dc = new DataTable();
                    string cellValue = dc.Compute(strCaculateValue, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // flag is never changed, so true comes back only after every check above has passed.
            return flag;
        }

        /// <summary>
        /// 保存时判断重量范围与集合是否冲突
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            // The editor checks run only while the grid shows rows. They repeat the parsing, the
            // first-row-starts-at-0 rule, the start-before-end rule and the formula checks of
            // ValidData, but not the add-mode start rule or the overlap scan.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string[] strArray = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string leftWeight = string.Empty;
                string rightWeight = string.Empty;
                if (strArray.Length == 2)
                {
                    string strLeft = strArray[0];
                    string strRight = strArray[1];
                    if (strLeft.Contains('<') || strLeft.Contains('＜'))
                    {
                        string cLeft = strLeft.Replace('＜', '<');
                        string[] sArrayLeft = cLeft.Split('<');
                        if (sArrayLeft.Length == 2)
                        {
                            if (sArrayLeft[0].Contains('+') || sArrayLeft[0].Contains('-'))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            leftWeight = sArrayLeft[0];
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

                    if (strRight.Contains('≤'))
                    {

                        string[] sArrayRight = strRight.Split('≤');
                        if (sArrayRight.Length == 2)
                        {
                            if (sArrayRight[1].Contains('+') || sArrayRight[1].Contains('-'))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            rightWeight = sArrayRight[1];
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

                if (!decimal.TryParse(leftWeight, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (!decimal.TryParse(rightWeight, out endWeight))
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
                    string strCaculateValue = txt_FM_TEXT.Text.Trim();
                    //计算公式增加非法字符判断
                    foreach (char c in strCaculateValue)
                    {
                        if (c != '*' && c != '/' && c != '+' && c != '-' &&
                            c != '(' && c != ')'
                            && c != '0' && c != '1' && c != '2' && c != '3' && c != '4'
                            && c != '5' && c != '6' && c != '7' && c != '8' && c != '9'
                            && c != 'w' && c != '.' && c != ',' && c != 'r' && c != 'e' && c != 'x' && c != 'i'
                            )
                        {
                            XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_TEXT.Focus();
                            return false;
                        }
                    }
                    strCaculateValue = strCaculateValue.Replace("w", "1.4");
                    try
                    {
                        Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                        if (!reg.IsMatch(strCaculateValue))
                        {
                            XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_TEXT.Focus();
                            return false;
                        }
                        var dc = new DataTable();
                        string cellValue = dc.Compute(strCaculateValue, "").ToString();
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
            }

            // With more than one row counted (deleted ones included), the non-deleted rows are
            // walked in table order and each range must begin where the previous one ended. decEnd
            // starts at 0, so the first range must begin at 0. Example: "0<w≤5", "5<w≤12",
            // "12<w≤20" pass; changing the second to "6<w≤12" fails at that row.
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal decEnd = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string strExpression = dr["FM_EXPRESSION"].ToString();
                        string s = strExpression.Replace('＜', '<');
                        decimal decBegin, decWeight;
                        // Each stored expression is re-parsed from FM_EXPRESSION rather than taken
                        // from the begin and end columns. The begin is the text before the first
                        // '<' after full-width normalisation, and the end is the text between the
                        // first and second '≤'. Signs are not rejected here, so the check rests on
                        // decimal.TryParse alone.
                        if (strExpression.Split('≤').Length < 2 || !decimal.TryParse(s.Split('<')[0], out decBegin) || !decimal.TryParse(strExpression.Split('≤')[1], out decWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (decEnd != decBegin)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        decEnd = decWeight;
                        // The parsed bounds are written back to each row as the loop goes. When a
                        // later row fails, the rows before it have already been updated.
                        dr["FM_BEGINWEIGHT"] = decBegin;
                        dr["FM_ENDWEIGHT"] = decWeight;

                    }
                }
            }
            return true;
        }


        /// <summary>
        /// 新增公式
        /// </summary>
        private void AddFormulasNewRow()
        {
            // The quote row always comes from gv_UsingQprice, whatever tab is active, and no row
            // is added without a focused quote.
            DataRow drFeeType = null;
            drFeeType = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (drFeeType != null)
            {
                // Sets add mode, so ValidData enforces the start-at-maximum rule and rejects any
                // overlap.
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // Takes the largest FM_NAME that parses as an integer among non-deleted rows,
                    // counting other names as 0. DefaultIfEmpty(0) keeps Max from throwing when
                    // every row is deleted. Example: names "1", "2" and "abc" give 2, so the new
                    // row is named "3".
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> dicInfo = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    dicInfo["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dicInfo["FM_NAME"] = "1";
                }

                // The range editor is pre-filled with the current maximum end weight as the start,
                // for example "10<w≤" when the ranges stop at 10, so a new row continues the
                // existing ranges.
                string strWeight = GetMaxEndWeight().ToString() + "<w≤";

                dicInfo["FM_EXPRESSION"] = strWeight;
                dicInfo["FM_FLAG"] = "1";
                dicInfo["FM_QEID"] = drFeeType["QE_ID"].ToString();
                dicInfo["FM_QENAME"] = drFeeType["QE_NAME"].ToString();
                dicInfo["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(dicInfo);
                txt_FM_EXPRESSION.Focus();
                // The caret is placed after the pre-filled text so the user types the end weight
                // directly.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// Copies the startWeight and endWeight fields into the focused row as strings. Only
        /// ValidData and ValidDateSave set these fields, so one of them must have run successfully
        /// for the current input first.
        /// </summary>
        private void SaveFormulas()
        {
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
        #endregion
    }
}
