/*
 * Manages the weight-range formula rows of the fee form: loading them from the main server for the
 * focused quote row, proposing a new row, checking a range expression such as "0<w≤5" and its
 * arithmetic formula, and checking before save that the stored ranges chain without gaps.
 * BindFormulas fills the shared dt_Formulas table and the number field, and AddFormulasNewRow and
 * GetMaxEndWeight read that table to prefill the next range. ValidData and ValidDateSave parse the
 * text boxes into the startWeight and endWeight fields, which SaveFormulas then writes into the
 * focused grid row, so a validation call must come before SaveFormulas. GetStrName builds an
 * unused copy name for a quote row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace TALTARIA
{
    public partial class FrmContractRecReturnBillFee : BaseFrm
    {
        #region 对重量区间列表选择刷新
        /// <summary>
        /// 对重量区间列表选择刷新
        /// </summary>
        public void BindFormulas(int i)
        {
            // Any exception from the request or the binding is caught below and shown in an error
            // box.
            try
            {
                DataRow dr = null;
                // Tab 0 reads the focused row of the in-use quote grid and tab 1 the overdue grid;
                // on any other tab dr stays null and the method does nothing.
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
                    Dictionary<string, string> paraDic = new Dictionary<string, string>();
                    // The query always sends UPDATESTATUS "1" along with the quote id.
                    paraDic.Add("UPDATESTATUS", "1");
                    // i selects which id of the quote row the formulas are fetched for: 0 uses
                    // QE_ID, and any other value uses QE_OLD_ID.
                    if (i == 0)
                    {
                        paraDic.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        paraDic.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }

                    // The parameter dictionary is serialized as a table named
                    // T_FINANCE_FORMULAS_QRY and sent to qryT_FINANCE_FORMULAS on the main server.
                    string tableJson = JsonConvertHelper.DicToTableJson(paraDic, "T_FINANCE_FORMULAS_QRY");
                    DataSet result = HttpHelper.TransData(ServerName.MAINSERVER, MethodName.qryT_FINANCE_FORMULAS, tableJson);
                    if (Utility.IsTranOK(result))
                    {
                        dt_Formulas = result.Tables[0];
                        // An empty result can arrive as a table with no columns. Adding the
                        // expected schema lets the grid bind, and lets later code that reads
                        // FM_NAME, FM_BEGINWEIGHT and FM_ENDWEIGHT work on an empty list.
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
                        // Marks the loaded rows Unchanged, so later row states reflect only the
                        // user's additions, edits and deletions.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // MAX over FM_NAME follows the column's data type; AddFormulasNewRow
                            // works out the number again numerically before it uses it.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // The table is bound through curDataSource3, and the formula grid is moved
                        // to its first row before ModifyData is called.
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        // When Utility.IsTranOK rejects the result, only this message appears and
                        // dt_Formulas keeps its previous table.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 添加时名字查重复
        /// <summary>
        /// 添加时名字查重复
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // The counter is a field, so it keeps rising across calls and through the recursion.
            // Every call, including each recursive one, raises it by one before a candidate is
            // built.
            indexCpoy++;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes in the name are doubled so the name can sit inside the quoted
                // literal of the DataTable.Select filter.
                DataRow[] dr = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    // Example: strName "AB", i 2, the counter now 1 and "AB" already taken gives
                    // "AB副本1"; if that is taken too, the recursive call tries "AB副本2".
                    // Substring(0, i) needs i to be no larger than the name's length.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursive call's return value is not used here; the final name reaches
                    // the caller through the strqeName field.
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                // On any tab other than 0, names are checked against the overdue quote table
                // instead.
                DataRow[] dr = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            return strqeName;
        }

        #endregion
        #region 最大结束重量

        /// <summary>
        /// 最大结束重量
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Starting at 0 makes the result 0 for an empty table or when no end weight parses,
            // and the result is never negative.
            decimal maxEndWeight = 0;

            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Deleted rows stay in Rows until AcceptChanges, and reading their fields
                    // throws, so they are skipped.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }

                    decimal dEndWeight = 0;
                    // Rows with a blank end weight, such as a row just added, fail to parse and
                    // are ignored. Example: end weights "5", "10" and "" give 10.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out dEndWeight))
                    {
                        if (dEndWeight > maxEndWeight)
                        {
                            maxEndWeight = dEndWeight;
                        }
                    }

                }
            }

            return maxEndWeight;
        }

        #endregion
        #region 验证用户自定义数据
        /// <summary>
        /// 验证用户自定义数据
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            bool bResult = true;
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Example "0<w≤5": splitting on 'w' gives "0<" and "≤5". Any other count of 'w', such
            // as none or two, is a format error.
            string[] strEx = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string strBeginWeight = string.Empty;
            string strEndWeight = string.Empty;
            if (strEx.Length == 2)
            {
                string strx = strEx[0];
                string strz = strEx[1];
                if (strx.Contains("<") || strx.Contains("＜"))
                {
                    // The full-width '＜' is turned into '<', so "0<" splits into "0" and "", and
                    // the text before '<' becomes the start weight. A sign is refused, so the
                    // start cannot be written as "+0" or "-3".
                    string[] strBeginWeights = strx.Replace('＜', '<').Split('<');
                    if (strBeginWeights.Length == 2)
                    {
                        if (strBeginWeights[0].Contains("+") || strBeginWeights[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        strBeginWeight = strBeginWeights[0];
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
                // The part after 'w' must contain '≤', and only '≤' is accepted there. "≤5" splits
                // into "" and "5", and the text after it becomes the end weight, also without a
                // sign.
                if (strz.Contains('≤'))
                {
                    string[] strEndWeights = strz.Split('≤');
                    if (strEndWeights.Length == 2)
                    {
                        if (strEndWeights[1].Contains("+") || strEndWeights[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        strEndWeight = strEndWeights[1];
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
            // SaveFormulas later copies into the focused row.
            if (!decimal.TryParse(strBeginWeight, out startWeight))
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
            // When the table holds exactly one row, that row is the first range and must start at
            // 0.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // A range must not be empty: "5<w≤5" fails here.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // In add mode (flagFormulas 1, set by AddFormulasNewRow) the new range must start
            // exactly at the highest existing end weight. Example: with ranges 0–5 and 5–10, the
            // new range must start at 10.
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
                    decimal dBeginWeight = 0;
                    decimal dEndWeight = 0;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out dBeginWeight) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out dEndWeight))
                    {
                        // Ranges count as half-open (begin, end], so ranges that only touch do not
                        // overlap. An existing 0–5 against a new 5–10 gives 5<5, which is false; a
                        // new 3–8 gives 3<5 and 8>0 and conflicts. Rows whose weights do not
                        // parse, such as a fresh row, are skipped.
                        if (startWeight < dEndWeight && endWeight > dBeginWeight)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + dBeginWeight.ToString() + ",结束重量为" + dEndWeight.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // With flagFormulas 2, an overlap is allowed only with the focused
                            // grid row itself, matched by FM_ID, so an edited range does not clash
                            // with its own stored weights.
                            if (flagFormulas == 2)
                            {
                                var drFormulas = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (drFormulas["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + dBeginWeight.ToString() + ",结束重量为" + dEndWeight.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
            string strCalculate = txt_FM_TEXT.Text.Trim();
            // Each character must be a digit, an arithmetic operator, a parenthesis, '.', ',', 'w'
            // or one of the letters r, e, x, i. The first other character, including an inner
            // space, rejects the formula.
            foreach (char c in strCalculate)
            {
                if (c != '*' && c != '/' && c != '+' && c != '-' && c != '(' && c != ')' && c != '0' && c != '1'
                    && c != '2' && c != '3' && c != '4' && c != '5' && c != '6' && c != '7' && c != '8' && c != '9'
                    && c != 'w' && c != '.' && c != ',' && c != 'r' && c != 'e' && c != 'x' && c != 'i')
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // Each w becomes the literal 1.4, so the formula turns into a plain numeric expression
            // that the pattern and DataTable.Compute can test.
            strCalculate = strCalculate.Replace("w", "1.4");
            try
            {
                // The pattern accepts numbers, with optional commas and a decimal point, joined by
                // operators. It uses .NET balancing groups named o to require matched parentheses,
                // and the text must end in a digit or ')'. Going past the one-second timeout
                // throws RegexMatchTimeoutException, which the catch below reports as the same
                // error.
                Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!reg.IsMatch(strCalculate))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // The expression is evaluated only as a test and the value is thrown away. Any
                // evaluation exception lands in the catch below.
                string strResult = new DataTable().Compute(strCalculate, "").ToString();
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            return bResult;
        }

        /// <summary>
        /// Checks the formulas before saving. When the grid shows rows, it repeats ValidData's
        /// parsing of the two text boxes, without the overlap and add-mode checks. It then checks
        /// that all stored expressions form one unbroken chain starting at 0.
        /// </summary>
        public bool ValidDateSave()
        {
            // RowCount counts the grid's rows; with none, the text-box checks are skipped and only
            // the chain check below can run.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string[] strEx = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string strBeginWeight = string.Empty;
                string strEndWeight = string.Empty;
                if (strEx.Length == 2)
                {
                    string strx = strEx[0];
                    string strz = strEx[1];
                    if (strx.Contains("<") || strx.Contains("＜"))
                    {
                        string[] strBeginWeights = strx.Replace('＜', '<').Split('<');
                        if (strBeginWeights.Length == 2)
                        {
                            if (strBeginWeights[0].Contains("+") || strBeginWeights[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strBeginWeight = strBeginWeights[0];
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
                    if (strz.Contains('≤'))
                    {
                        string[] strEndWeights = strz.Split('≤');
                        if (strEndWeights.Length == 2)
                        {
                            if (strEndWeights[1].Contains("+") || strEndWeights[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strEndWeight = strEndWeights[1];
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

                // As in ValidData, the parsed values land in the startWeight and endWeight fields
                // that SaveFormulas reads.
                if (!decimal.TryParse(strBeginWeight, out startWeight))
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
                //公式验证
                string strCalculate = txt_FM_TEXT.Text.Trim();
                foreach (char c in strCalculate)
                {
                    if (c != '*' && c != '/' && c != '+' && c != '-' && c != '(' && c != ')' && c != '0' && c != '1'
                        && c != '2' && c != '3' && c != '4' && c != '5' && c != '6' && c != '7' && c != '8' && c != '9'
                        && c != 'w' && c != '.' && c != ',' && c != 'r' && c != 'e' && c != 'x' && c != 'i')
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                // The same 1.4 substitution as in ValidData lets the pattern and Compute test the
                // formula as plain numbers.
                strCalculate = strCalculate.Replace("w", "1.4");
                try
                {

                    Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!reg.IsMatch(strCalculate))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    string strResult = new DataTable().Compute(strCalculate, "").ToString();
                }

                catch (Exception ex)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // The chain check runs only when the table holds more than one row.
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal FmEndWeights = 0;
                    // Rows are walked in table order, and each begin weight must equal the
                    // previous row's end, starting from 0. Example: "0<w≤5" then "5<w≤10" passes,
                    // while "0<w≤5" then "6<w≤10" fails at the second row; a gap and an
                    // out-of-order row both fail.
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string strFmExpressions = dr["FM_EXPRESSION"].ToString();
                        // The begin weight is the text before the first '<' or '＜', and the end
                        // weight is the text after the first '≤'. An expression without '≤', or
                        // with a part that does not parse, is a format error.
                        string[] strFmBegins = strFmExpressions.Replace('＜', '<').Split('<');
                        string[] strFmEnds = strFmExpressions.Split('≤');
                        decimal dFmBeginWeight = 0;
                        decimal dFmEndWeight = 0;
                        if (strFmEnds.Length < 2 || !decimal.TryParse(strFmBegins[0], out dFmBeginWeight) || !decimal.TryParse(strFmEnds[1], out dFmEndWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (FmEndWeights != dFmBeginWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        FmEndWeights = dFmEndWeight;
                        // The parsed weights are written back, so FM_BEGINWEIGHT and FM_ENDWEIGHT
                        // match each row's expression once all rows pass.
                        dr["FM_BEGINWEIGHT"] = dFmBeginWeight;
                        dr["FM_ENDWEIGHT"] = dFmEndWeight;
                    }
                }
            }

            return true;
        }
        #endregion
        #region 添加
        /// <summary>
        /// 新增计算公式
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            // Always reads the in-use quote grid, whatever tab is selected; with no focused row,
            // nothing is added.
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                // Setting 1 puts ValidData into add mode, where the new range must continue from
                // the current top end weight.
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // Takes a numeric maximum over rows that are not deleted and have a non-empty
                    // FM_NAME; a name that is not an integer makes int.Parse throw, and nothing
                    // here catches it. Example: names "2" and "10" give 10, so the new row is
                    // named 11.
                    number = dt_Formulas.Rows.Cast<DataRow>()
                            .Where(r => r.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(r["FM_NAME"].ToString()))
                            .Select(r => int.Parse(r["FM_NAME"].ToString()))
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
                // The expression is prefilled with the current top end weight, such as "10<w≤"
                // after ranges ending at 10. The user only types the end weight, and the start
                // already meets the add-mode rule in ValidData.
                string expression = GetMaxEndWeight().ToString() + "<w≤";
                dic["FM_EXPRESSION"] = expression;
                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = dr["QE_ID"].ToString();
                dic["FM_QENAME"] = dr["QE_NAME"].ToString();
                dic["FM_TYPE"] = strFeeType;
                // The new row takes its values from the dictionary: its name, the prefilled
                // expression, FM_FLAG "1", the quote's id and name, and the form's fee type.
                curDataSource3.AddData(dic);
                txt_FM_EXPRESSION.Focus();
                // Puts the caret after the prefilled text so typing goes straight into the end
                // weight.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }


        }
        /// <summary>
        /// 保存公式 缓存数据
        /// </summary>
        private void SaveFormulas()
        {
            // Copies the startWeight and endWeight fields, which only the last ValidData or
            // ValidDateSave call set, into the focused row as strings. Without a successful
            // validation just before, the values written are whatever those fields last held.
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container when called with disposing true, then lets
        /// the base form dispose itself.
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
