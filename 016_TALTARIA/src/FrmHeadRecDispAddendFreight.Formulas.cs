/*
 * Maintains the weight-band freight formula rows of the quote that is focused in the using or
 * overdue grid. BindFormulas loads the rows from the server into dt_Formulas, and
 * AddFormulasNewRow appends a row whose band continues from the current highest end weight.
 * ValidData and ValidDateSave check the band text "start<w≤end" and the formula text in the
 * editors. SaveFormulas then writes the parsed startWeight and endWeight fields into the focused
 * row, so it depends on a validation having run first. The methods share form state: dt_Formulas,
 * number, startWeight, endWeight, flagFormulas, indexCpoy and strqeName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmHeadRecDispAddendFreight : BaseFrm
    {
        /// <summary>
        /// Reloads dt_Formulas for the quote focused on the selected tab: index 0 reads
        /// gv_UsingQprice and index 1 reads gv_OverDueQprice. Any other index, or no focused row,
        /// leaves dr null and nothing happens. An i of 0 queries by the row's QE_ID; any other
        /// value queries by its QE_OLD_ID. Exceptions and server failures are shown in a message
        /// box, not rethrown.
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
                    Dictionary<string, string> ht = new Dictionary<string, string>();
                    ht.Add("UPDATESTATUS", "1");
                    if (i == 0)
                    {
                        ht.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        //设置为回退的id
                        ht.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }

                    // The dictionary is serialised as a one-row table named T_FINANCE_FORMULAS_QRY
                    // and posted to the server; the reply's first table becomes the formula list.
                    string json = JsonConvertHelper.DicToTableJson(ht, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.CNIXIAN2099, MethodName.qryT_FINANCE_FORMULAS, json);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];

                        // An empty reply may come back with no schema, so the columns are added
                        // here. Without them the grid binding and the later reads of
                        // FM_BEGINWEIGHT, FM_ENDWEIGHT, FM_EXPRESSION and FM_NAME would fail.
                        // Columns added this way are string-typed.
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

                        // Marks the loaded rows Unchanged so later edits are tracked from this
                        // point. Rows removed afterwards show RowState Deleted, and every loop
                        // below skips them.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // Records the largest FM_NAME. AddFormulasNewRow recomputes number
                            // itself before it uses it.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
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
        /// Builds a name not yet present in QE_NAME of dt_usingResult (tab 0) or dt_overResult (any
        /// other tab). On a clash it keeps the first i characters, appends "副本" and the counter,
        /// and recurses until a free name is found. indexCpoy increases on every call and is not
        /// reset here. Example: counter 0, strName "A", i 1, "A" taken: the counter becomes 1 and
        /// the candidate is "A副本1". If that is also taken, the counter becomes 2 and the candidate
        /// is "A副本2". strqeName is only assigned when a clash is found, and Substring requires i to
        /// be no more than the name's length.
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            indexCpoy += 1;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so a name containing ' stays inside the filter's
                // string literal.
                DataRow[] drr = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drr != null && drr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                DataRow[] drr = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drr != null && drr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            return strqeName;
        }

        /// <summary>
        /// 获取最大重量
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Returns the highest FM_ENDWEIGHT among live rows that parses as a decimal. It starts
            // from 0, so an empty table, unparseable ends or negative ends all give 0. Example:
            // bands ending 5 and 10 give 10, which AddFormulasNewRow uses as the next band's
            // start.
            decimal dr = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dic in dt_Formulas.Rows)
                {
                    // Reading a field of a deleted row throws DeletedRowInaccessibleException, so
                    // such rows must be skipped before indexing.
                    if (dic.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal end;
                    if (decimal.TryParse(dic["FM_ENDWEIGHT"].ToString(), out end))
                    {
                        if (end > dr)
                        {
                            dr = end;
                        }
                    }
                }
            }

            return dr;
        }
        /// <summary>
        /// Validates the editors for a row being added or edited and stores the parsed band in
        /// startWeight and endWeight. The band must read "start&lt;w≤end", and a full-width ＜ is
        /// also accepted. Example: "0&lt;w≤5" splits on 'w' into "0&lt;" and "≤5", which gives
        /// start "0" and end "5". Every failure shows a message, focuses the offending editor and
        /// returns false.
        /// </summary>
        public bool ValidData()
        {
            bool flag = true;
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            else
            {
                // Splitting on 'w' means any second 'w' in the band text yields more than two
                // parts, and the text is rejected.
                string[] FM_EXPRESSIONs = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string start = string.Empty;
                string end = string.Empty;
                if (FM_EXPRESSIONs.Length == 2)
                {
                    string start1 = FM_EXPRESSIONs[0];
                    string end1 = FM_EXPRESSIONs[1];
                    if (start1.Contains("<") || start1.Contains("＜"))
                    {
                        string[] starts = start1.Replace("＜", "<").Split('<');
                        if (starts.Length == 2)
                        {
                            // Rejecting '+' and '-' keeps signed start values, such as negative
                            // weights, out.
                            if (starts[0].Contains("+") || starts[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            start = starts[0];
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
                    if (end1.Contains('≤'))
                    {
                        string[] ends = end1.Split('≤');
                        if (ends.Length == 2)
                        {
                            if (ends[1].Contains("+") || ends[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            end = ends[1];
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
                // An empty side, as in "<w≤5", fails here because TryParse cannot read an empty
                // string.
                if (!decimal.TryParse(start, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(end, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // With exactly one row in the table, the band must start at 0. Rows.Count also
                // counts rows marked Deleted.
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
                // When adding (flagFormulas 1), the new band must begin exactly where the highest
                // existing band ends. Example: with bands 0–5 and 5–10, a new band must start at
                // 10.
                if ((startWeight != GetMaxEndWeight()) && flagFormulas == 1)
                {
                    XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                #region 验证重量范围是否重合
                // Two bands overlap when startWeight < ewt and endWeight > bwt. Bands that only
                // touch, such as 5–10 and 10–20, pass. Rows whose weights do not parse, such as a
                // freshly added row with no weights yet, are skipped. When editing (flagFormulas
                // 2), the focused row itself is excluded by comparing FM_ID.
                if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        decimal bwt = 0;
                        decimal ewt = 0;
                        if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out bwt) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out ewt))
                        {
                            if (startWeight < ewt && endWeight > bwt)
                            {
                                if (flagFormulas == 1)
                                {
                                    XtraMessageBox.Show("和开始重量为" + bwt + ",结束重量为" + ewt + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                else if (flagFormulas == 2)
                                {
                                    DataRow dr1 = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);

                                    if (dr1["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                    {
                                        XtraMessageBox.Show("和开始重量为" + bwt + ",结束重量为" + ewt + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        txt_FM_EXPRESSION.Focus();
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // Every character must be a digit, one of * / + - ( ) . , or one of the letters w
                // r e x i. Spaces inside the text are rejected because they are not in the list.
                string tmpStr = txt_FM_TEXT.Text.Trim();
                foreach (char gg in tmpStr)
                {
                    if (!(
                         gg == '*' ||
                         gg == '/' ||
                         gg == '+' ||
                         gg == '-' ||
                         gg == '(' ||
                         gg == ')' ||
                         gg == '0' ||
                         gg == '1' ||
                         gg == '2' ||
                         gg == '3' ||
                         gg == '4' ||
                         gg == '5' ||
                         gg == '6' ||
                         gg == '7' ||
                         gg == '8' ||
                         gg == '9' ||
                         gg == 'w' ||
                         gg == '.' ||
                         gg == ',' ||
                        gg == 'r' ||
                        gg == 'e' ||
                        gg == 'x' ||
                        gg == 'i'
                        ))
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;

                    }
                }
                // Replacing w with the sample weight 1.4 turns the formula into a constant
                // expression that can be checked and evaluated. Example: "w*2+3" becomes
                // "1.4*2+3", which evaluates to 5.8. The pattern below accepts no letters, so any
                // remaining r, e, x or i fails it.
                tmpStr = tmpStr.Replace("w", "1.4");
                try
                {
                    // The pattern accepts numbers with optional commas and a decimal point, an
                    // optional leading sign, and arithmetic or comparison operators between
                    // operands. The group o pushes on each '(' and pops on each ')', and
                    // (?(o)(?!)) fails if any parenthesis is left open. The lookbehind requires
                    // the text to end in a digit or ')'. IgnorePatternWhitespace lets the pattern
                    // span several lines. The one-second timeout throws
                    // RegexMatchTimeoutException, which the catch below reports.
                    Regex r = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*
                                            (((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+
                                            (((([0-9]\,?[0-9]*)+\.?[0-9]*))+)
                                                (\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*
                                                (?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!r.IsMatch(tmpStr))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    // The result is discarded. Evaluating with DataTable.Compute serves as a
                    // second check, and any expression it cannot evaluate throws into the catch.
                    string strResult = new DataTable().Compute(tmpStr, "").ToString();   //这种方法同样适用。
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            return flag;
        }
        /// <summary>
        /// 重量范围验证
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string[] FM_EXPRESSIONs = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string start = string.Empty;
                string end = string.Empty;
                if (FM_EXPRESSIONs.Length == 2)
                {
                    string start1 = FM_EXPRESSIONs[0];
                    string end1 = FM_EXPRESSIONs[1];
                    if (start1.Contains("<") || start1.Contains("＜"))
                    {
                        string[] starts = start1.Replace("＜", "<").Split('<');
                        if (starts.Length == 2)
                        {
                            if (starts[0].Contains("+") || starts[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            start = starts[0];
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
                    if (end1.Contains('≤'))
                    {
                        string[] ends = end1.Split('≤');
                        if (ends.Length == 2)
                        {
                            if (ends[1].Contains("+") || ends[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            end = ends[1];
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
                if (!decimal.TryParse(start, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(end, out endWeight))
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
                #region
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                string tmpStr = txt_FM_TEXT.Text.Trim();
                foreach (char gg in tmpStr)
                {
                    if (!(
                         gg == '*' ||
                         gg == '/' ||
                         gg == '+' ||
                         gg == '-' ||
                         gg == '(' ||
                         gg == ')' ||
                         gg == '0' ||
                         gg == '1' ||
                         gg == '2' ||
                         gg == '3' ||
                         gg == '4' ||
                         gg == '5' ||
                         gg == '6' ||
                         gg == '7' ||
                         gg == '8' ||
                         gg == '9' ||
                         gg == 'w' ||
                         gg == '.' ||
                         gg == ',' ||
                        gg == 'r' ||
                        gg == 'e' ||
                        gg == 'x' ||
                        gg == 'i'
                        ))
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                tmpStr = tmpStr.Replace("w", "1.4");
                try
                {
                    Regex r = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*
                                            (((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+
                                            (((([0-9]\,?[0-9]*)+\.?[0-9]*))+)
                                                (\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*
                                                (?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!r.IsMatch(tmpStr))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    string strResult = new DataTable().Compute(tmpStr, "").ToString();   //这种方法同样适用。
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                #endregion
            }
            // With more than one row, the rows are walked in table order, not grid order. Each
            // band's start must equal the previous band's end, and the first must start at 0.
            // Example: "0<w≤5" then "5<w≤10" passes, but "0<w≤5" then "6<w≤10" fails at the second
            // row because 5 ≠ 6.
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                //重量范围验证
                if (dt_Formulas.Rows.Count > 1)//大于大于1时验证
                {
                    decimal nextStartWeight = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string express = dr["FM_EXPRESSION"].ToString();
                        string tmpstr1 = express.Replace('＜', '<');
                        decimal startCompute;
                        decimal endCompute;
                        // Parses the stored FM_EXPRESSION rather than the editor. For "0<w≤5", the
                        // text before '<' is "0" and the text after '≤' is "5". A missing '≤' or
                        // an unparseable side fails.
                        if (express.Split('≤').Length < 2 || !decimal.TryParse(tmpstr1.Split('<')[0], out startCompute) || !decimal.TryParse(express.Split('≤')[1], out endCompute))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (nextStartWeight != startCompute)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        nextStartWeight = endCompute;
                        // The parsed bounds are written back to the row, so the saved
                        // FM_BEGINWEIGHT and FM_ENDWEIGHT always agree with the expression that
                        // passed the chain check.
                        dr["FM_BEGINWEIGHT"] = startCompute;
                        dr["FM_ENDWEIGHT"] = endCompute;
                    }

                }
            }
            return true;
        }
        /// <summary>
        /// 增加明细项
        /// </summary>
        private void AddFormulasNewRow()
        {
            // Always uses the focused row of gv_UsingQprice, whatever tab is selected. Sets
            // flagFormulas to 1, which makes ValidData apply the adding rules.
            DataRow dr = null;
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                flagFormulas = 1;//1为增加，2为修改
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // The next number comes from the highest integer FM_NAME among live rows, and
                    // non-numeric names count as 0. Example: names "1", "2" and "5" give 5, so the
                    // new row is named "6".
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
                }

                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Both branches above always set number to a digit string, so int.Parse receives
                // an integer here.
                if (!string.IsNullOrEmpty(number))
                {
                    dic["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dic["FM_NAME"] = "1";
                }
                // Pre-fills the band with the current highest end weight as its start. Example: a
                // highest end of 10 gives "10<w≤", and the user only types the end weight.
                string expression = GetMaxEndWeight() + "<w≤";
                dic["FM_EXPRESSION"] = expression;
                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = dr["QE_ID"].ToString();
                dic["FM_QENAME"] = dr["QE_NAME"].ToString();
                dic["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(dic);
                txt_FM_EXPRESSION.Focus();
                // Places the caret after the pre-filled text so typing continues at the end
                // weight.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void SaveFormulas()
        {
            // Copies startWeight and endWeight into the focused row. These fields are set only by
            // a successful ValidData or ValidDateSave, so calling this without one writes whatever
            // values were left from an earlier check.
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
    }
}
