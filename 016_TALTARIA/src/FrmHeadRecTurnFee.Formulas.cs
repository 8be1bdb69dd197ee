/*
 * Loads, validates and edits the weight-banded formula rows of the fee screen. BindFormulas
 * fetches the formula rows for the quote focused on the active tab into dt_Formulas and binds them
 * through curDataSource3. AddFormulasNewRow appends a row whose range starts at the current
 * largest end weight. ValidData and ValidDateSave parse the "begin<w≤end" range text into the
 * shared startWeight and endWeight fields and test the formula text. SaveFormulas then writes
 * those two fields into the focused row, so it relies on a parse having just run, and the
 * flagFormulas field chooses how strictly ValidData checks overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmHeadRecTurnFee : BaseFrm
    {
        /// <summary>
        /// The argument i picks the column that feeds FM_QEID: 0 queries by the quote's QE_ID, and
        /// any other value queries by QE_OLD_ID. Errors from the server call or the table handling
        /// are caught below and shown in a message box instead of propagating.
        /// </summary>
        public void BindFormulas(int i)
        {
            try
            {
                DataRow drPos = null;
                // Only tab pages 0 and 1 have a source grid. On any other tab drPos stays null and
                // the method does nothing.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    drPos = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {
                    drPos = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (drPos != null)
                {
                    //查询表达式
                    Dictionary<string, string> parInfo = new Dictionary<string, string>();
                    parInfo.Add("UPDATESTATUS", "1");
                    if (i == 0)
                    {
                        parInfo.Add("FM_QEID", drPos["QE_ID"].ToString());
                    }
                    else
                    {
                        parInfo.Add("FM_QEID", drPos["QE_OLD_ID"].ToString());
                    }
                    // The parameter dictionary is wrapped as a one-row table named
                    // T_FINANCE_FORMULAS_QRY in JSON and posted to the finance service. Only the
                    // first table of the reply is used.
                    string strJson = JsonConvertHelper.DicToTableJson(parInfo, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.KHFinance, MethodName.qryT_FINANCE_FORMULAS, strJson);
                    // When Utility.IsTranOK rejects the reply, a server-access message is shown
                    // and dt_Formulas keeps its previous contents.
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // An empty result can arrive with no columns at all. Adding the ten FM_*
                        // columns gives the grid, and the code below that indexes these names, a
                        // schema to work with; columns added this way hold strings.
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
                        // Accepting changes marks every loaded row Unchanged, so later RowState
                        // checks only see rows the user deletes or adds after this point.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number receives the largest FM_NAME under the column's own
                            // comparison. AddFormulasNewRow recomputes it numerically before using
                            // it.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // The table is bound before MoveFirst so that focus lands on the first row
                        // of the new data.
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
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Produces a name that is absent from the QE_NAME column of the active tab's result table
        /// by repeatedly appending the 副本 suffix and the counter indexCpoy. The counter rises on
        /// every call, including recursive ones. With indexCpoy at 0, strName "A" and i 1: if "A"
        /// exists, the first call yields "A副本1"; if that exists too, the second call yields "A副本2";
        /// the third call stops if that name is free. i must not exceed the length of strName, or
        /// Substring throws.
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            indexCpoy++;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so that a name containing an apostrophe stays a valid
                // string literal in the Select filter expression.
                DataRow[] foundRows = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (foundRows != null && foundRows.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursive call's return value is not used. The result travels back
                    // through the strqeName field, which the deepest call leaves holding the first
                    // free name.
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                DataRow[] foundRows = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (foundRows != null && foundRows.Length > 0)
                {
                   strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                   GetStrName(strqeName, i);
                }
            }
            // strqeName is only assigned on a match. If strName itself is free, the method returns
            // whatever the field held before the call.
            return strqeName;
        }

        #region 验证表达式
        /// <summary>
        /// 获取当前结束重量最大的数
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Starting at 0 means an empty table, a table with only deleted rows, or rows whose
            // FM_ENDWEIGHT is blank, unparseable or negative all yield 0. For rows ending at 5 and
            // 10, the result is 10.
            decimal sumWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped before any field is read, because reading a field
                    // of a DataRow in Deleted state throws.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal perWeight = 0;
                    // Values that fail to parse are ignored rather than stopping the scan.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out perWeight))
                    {
                        if (perWeight > sumWeight)
                        {
                            sumWeight = perWeight;
                        }
                    }
                }
            }
            return sumWeight;
        }

        /// <summary>
        /// 检查重量是否有冲突
        /// </summary>
        /// <returns></returns>
        public Boolean ValidData()
        {
            // The method stops at the first failed check. It shows a message, moves focus to the
            // editor at fault and returns false; reaching the end means every check passed.
            Boolean flag = true;
            //检验重量范围是否重合
            if (String.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The range text must have the shape begin<w≤end. Tracing "5<w≤10": splitting on w
            // gives "5<" and "≤10". The first part splits on < into "5" and "", so strbegin is
            // "5"; the second splits on ≤ into "" and "10", so strend is "10". A second w anywhere
            // in the text makes three parts and fails.
            string[] strRange = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string strbegin = string.Empty;
            string strend = string.Empty;
            if (strRange.Length == 2)
            {
                string firstRange = strRange[0];
                string secRange = strRange[1];
                if (firstRange.Contains("<") || firstRange.Contains("＜"))
                {
                    // The full-width ＜ is folded into the ASCII < before splitting, so either form
                    // is accepted on the left side. The right side accepts only ≤.
                    string[] firStrRange = firstRange.Replace('＜', '<').Split('<');
                    if (firStrRange.Length == 2)
                    {
                        // A sign on the begin value is refused here, so explicitly signed weights
                        // never reach the number parse. The end value gets the same treatment
                        // below.
                        if (firStrRange[0].Contains("+") || firStrRange[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            strbegin = firStrRange[0];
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
                if (secRange.Contains('≤'))
                {
                    string[] secStrRange = secRange.Split('≤');
                    if (secStrRange.Length == 2)
                    {
                        if (secStrRange[1].Contains("+") || secStrRange[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            strend = secStrRange[1];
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
            // SaveFormulas later copies into the row. A failed parse leaves the field at 0.
            if (!decimal.TryParse(strbegin, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(strend, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Rows.Count includes rows in Deleted state. This first-row rule therefore applies
            // only when the table holds exactly one row of any state.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // Equal begin and end weights are refused, so every band has a positive width.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // When adding a row (flagFormulas 1, set by AddFormulasNewRow), the new band must
            // begin exactly where the highest existing band ends, which keeps the bands
            // contiguous. With bands ending at 10, "10<w≤20" passes and "12<w≤20" fails.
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
                    decimal TempBeginWeight = 0;
                    decimal TempEndWeight = 0;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out TempBeginWeight) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out TempEndWeight))
                    {
                        // Two bands overlap when each one starts below the other's end. Bands that
                        // only touch do not count: a new 10..20 against an existing 0..10 gives 10
                        // < 10, which is false. Rows whose stored weights do not parse are
                        // skipped.
                        if (startWeight < TempEndWeight && endWeight > TempBeginWeight)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + TempBeginWeight + ",结束重量为" + TempEndWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // With flagFormulas 2, an overlap is allowed only with the focused
                            // grid row, matched by FM_ID. This stops a row being re-edited from
                            // clashing with its own saved range.
                            if (flagFormulas == 2)
                            {
                                //判断选中的记录不与本身相冲突
                                DataRow drFocus = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (drFocus["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + TempBeginWeight + ",结束重量为" + TempEndWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                return flag = false;
            }
            //验证是否为合法字符            
            string strText = txt_FM_TEXT.Text.Trim();
            // Every character must come from a fixed set: the four operators, digits, parentheses,
            // w, the decimal point, the comma and the letters r, e, x, i. Spaces are not in the
            // set, so any space left inside the trimmed text is refused.
            for (int i = 0; i < strText.Length; i++)
            {
                char c = strText[i];
                if (!new List<Char>() { '*', '/', '+', '-', '(', ')', '0', '1', '2', '3', '4', '5', 
                    '6', '7', '8', '9', 'w', '.', ',','r','e','x','i'}.Contains(c))
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return flag = false;
                }
            }
            // Each w is replaced by 1.4 so that the formula becomes a purely numeric expression
            // for the pattern and DataTable.Compute to check.
            strText = strText.Replace("w", "1.4");
            try
            {
                //验证表达式
                Regex g = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!g.IsMatch(strText))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return flag = false;
                }
                DataTable dt = new DataTable();
                // The computed value is discarded. The call only confirms that DataTable's
                // expression engine accepts the formula, since anything the engine rejects throws
                // into the catch.
                string strPrice = dt.Compute(strText, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return flag = false;
            }
            return flag;
        }
        #endregion
        /// <summary>
        /// 检查重量是否有冲突,单行
        /// </summary>
        /// <returns></returns>
        public Boolean ValidDateSave()
        {
            // Range and formula text are checked as in ValidData, but only when the formula grid
            // shows rows, and without the append and overlap rules. Whatever the grid count, the
            // whole table is then rechecked below as a chain of bands.
            if (gv_Formulas.RowCount > 0)
            {
                //检查重量范围是否重合

                if (String.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string[] strRange = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string strbegin = string.Empty;
                string strend = string.Empty;
                if (strRange.Length == 2)
                {
                    string firstRange = strRange[0];
                    string secRange = strRange[1];
                    if (firstRange.Contains("<") || firstRange.Contains("＜"))
                    {
                        string[] firStrRange = firstRange.Replace('＜', '<').Split('<');
                        if (firStrRange.Length == 2)
                        {
                            if (firStrRange[0].Contains("+") || firStrRange[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                strbegin = firStrRange[0];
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
                    if (secRange.Contains('≤'))
                    {
                        string[] secStrRange = secRange.Split('≤');
                        if (secStrRange.Length == 2)
                        {
                            if (secStrRange[1].Contains("+") || secStrRange[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                strend = secStrRange[1];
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
                // As in ValidData, these parses write the shared startWeight and endWeight fields
                // that SaveFormulas reads.
                if (!decimal.TryParse(strbegin, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(strend, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // Deleted rows are included in this count, so the start-at-0 rule holds only for a
                // table with exactly one row of any state.
                if (dt_Formulas.Rows.Count==1)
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
                //验证表达式是否为合法字符            
                string strText = txt_FM_TEXT.Text.Trim();
                for (int i = 0; i < strText.Length; i++)
                {
                    char c = strText[i];
                    if (!new List<Char>() { '*', '/', '+', '-', '(', ')', '0', '1', '2', '3', '4', '5', 
                    '6', '7', '8', '9', 'w', '.', ',','r','e','x','i'}.Contains(c))
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                strText = strText.Replace("w", "1.4");
                try
                {
                    //验证表达式
                    Regex g = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!g.IsMatch(strText))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    DataTable dt = new DataTable();
                    string strPrice = dt.Compute(strText, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            //验证数据集是否有冲突的范围，主要是删除行的情况下
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // The chain check runs only when the table holds two or more rows, deleted ones
                // included. It walks the live rows in table order and requires each band to begin
                // where the previous one ended, starting from 0. After rows 0<w≤5, 5<w≤10 and
                // 10<w≤20, deleting the middle row leaves a band starting at 10 after one ending
                // at 5, which fails.
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal sumWeight = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string strWeight = dr["FM_EXPRESSION"].ToString();
                        decimal TempBeginWeight, TempEndWeight;
                        // Begin is the text before the first < (after folding ＜), and end is the
                        // text after the first ≤. The length test runs first, so indexing [1]
                        // cannot fail on text without ≤.
                        if (strWeight.Split('≤').Length < 2 || !decimal.TryParse(strWeight.Replace('＜', '<').Split('<')[0], out TempBeginWeight) || !decimal.TryParse(strWeight.Split('≤')[1], out TempEndWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (sumWeight != TempBeginWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        sumWeight = TempEndWeight;
                        // Each passing row has its parsed begin and end written back into
                        // FM_BEGINWEIGHT and FM_ENDWEIGHT, keeping those columns in step with the
                        // expression text. Rows before a failing row have already been updated
                        // when false is returned.
                        dr["FM_BEGINWEIGHT"] = TempBeginWeight;
                        dr["FM_ENDWEIGHT"] = TempEndWeight;
                    }
                }
            }
            return true;
        }

        #region  表达式事件

        /// <summary>
        /// 添加公式表达式事件
        /// </summary>
        private void AddFormulasNewRow()
        {
            // The quote always comes from gv_UsingQprice, whichever tab is showing. With no
            // focused row, nothing is added and flagFormulas is left unchanged.
            DataRow dr = null;
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                flagFormulas = 1;
                //获取最大的表达式数
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // Names are read as integers from live rows only; non-numeric names count as 0
                    // and an empty sequence gives 0. Names "1" and "3" give 3, so the new row is
                    // named "4".
                    number = dt_Formulas.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; }).DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> parInfo = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    parInfo["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    parInfo["FM_NAME"] = "1";
                }
                // The new expression is prefilled with the current largest end weight as its
                // begin, for example "10<w≤", which already satisfies ValidData's append rule. The
                // caret is then placed after the text, so only the end weight needs typing.
                string strexpression = GetMaxEndWeight() + "<w≤";
                parInfo["FM_EXPRESSION"] = strexpression;
                parInfo["FM_FLAG"] = "1";
                parInfo["FM_QEID"] = dr["QE_ID"].ToString();
                parInfo["FM_QENAME"] = dr["QE_NAME"].ToString();
                parInfo["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(parInfo);
                txt_FM_EXPRESSION.Focus();
                txt_FM_EXPRESSION.Select(this.txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// 公式表达式中取值
        /// </summary>
        private void SaveFormulas()
        {
            // The startWeight and endWeight fields, left by the last ValidData or ValidDateSave
            // parse, are copied into the focused row as text. Called without a fresh successful
            // parse, this writes whatever values those fields last held.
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
