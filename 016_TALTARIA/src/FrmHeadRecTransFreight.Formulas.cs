/*
 * Keeps the weight-range pricing formulas of one plan row on the form. BindFormulas loads the
 * formulas for the focused plan into the shared table dt_Formulas, which is bound to the formulas
 * grid. AddFormulasNewRow appends a row whose range starts at the highest existing end weight.
 * ValidData and ValidDateSave parse the range text "start<w≤end" and the formula text, and leave
 * the parsed bounds in the startWeight and endWeight fields, which SaveFormulas then copies into
 * the focused row. A validation call must therefore succeed before SaveFormulas runs.
 * flagFormulas, set to 1 when adding, changes how overlaps are judged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace TALTARIA
{
    public partial class FrmHeadRecTransFreight : BaseFrm
    {
        #region 公式变量
        /// <summary>
        /// 计算公式
        /// </summary>
        public void BindFormulas(int i)
        {
            // Any exception from the server call or from the table work is caught and shown as a
            // message, so the caller never sees it.
            try
            {
                DataRow dr = null;
                // Tab 0 reads the in-use grid and tab 1 the overdue grid. Any other tab index
                // leaves dr null, and nothing is loaded.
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
                    // i picks the id to query by: 0 takes the plan's QE_ID, and any other value
                    // takes QE_OLD_ID.
                    if (i == 0)
                    {
                        ht.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        ht.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }
                    // The dictionary is serialized to JSON under the table name the query method
                    // expects, then sent to the TM server.
                    string strJson = JsonConvertHelper.DicToTableJson(ht, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.TM, MethodName.qryT_FINANCE_FORMULAS, strJson);
                    // On a failed transfer only the error box is shown, and dt_Formulas keeps its
                    // previous contents.
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // An empty result can arrive with no columns at all. Adding the schema
                        // here lets the grid bindings and the later lookups by column name, such
                        // as FM_ENDWEIGHT and FM_NAME, find their columns.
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
                        // Marks every loaded row as Unchanged, so later row states reflect only
                        // edits made on this form.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number holds the highest FM_NAME at load time. AddFormulasNewRow
                            // recomputes it from integer-parsed names before it uses it.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // Rebinds the formulas data source to the freshly loaded table and puts
                        // focus on its first row.
                        this.curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        this.curDataSource3.ModifyData();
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
        /// 校验利润率方案名
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a shared counter that goes up on every call, including each recursive
            // one. The copy suffix therefore keeps growing across calls unless the counter is
            // reset elsewhere.
            indexCpoy++;
            // The name is checked against the result table of the tab currently shown: tab 0 uses
            // dt_usingResult, any other tab uses dt_overResult.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled because the text is embedded in a DataTable.Select
                // filter literal. For example, a'b becomes QE_NAME='a''b'.
                DataRow[] drs = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {
                    // Keeps the first i characters of the name and adds the copy marker plus the
                    // counter. With name "A", i = 1 and indexCpoy now 1, this gives "A副本1". i must
                    // not exceed the name's length, or Substring throws.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursive call's return value is dropped. The result travels through the
                    // strqeName field, which the call tree keeps overwriting until a name with no
                    // match is found.
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                DataRow[] drs = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // When the name passed in has no match, strqeName is not assigned in this call. The
            // value returned is then whatever the field already held.
            return strqeName;
        }
        /// <summary>
        /// 取得重量范围中的最大值
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Stays 0 when the table has no usable rows. AddFormulasNewRow then starts a new first
            // range at 0.
            decimal EndWeight = new decimal(0);
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading a field of a deleted DataRow
                    // throws.
                    if (dr.RowState == DataRowState.Deleted)
                    { continue; }
                    decimal itemEndWeight = new decimal(0);
                    // Rows whose FM_ENDWEIGHT is empty or not a number are ignored. For ranges 0–5
                    // and 5–10 the result is 10.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out itemEndWeight))
                    {
                        if (itemEndWeight > EndWeight)
                        {
                            EndWeight = itemEndWeight;
                        }
                    }
                }
            }
            return EndWeight;
        }

        /// <summary>
        /// Validates the currently typed range and formula before a row is accepted. On the first
        /// failure it shows a message, focuses the offending box and returns false. As a side
        /// effect it sets the startWeight and endWeight fields that SaveFormulas reads.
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
            string weightExpres = txt_FM_EXPRESSION.Text.Trim();
            // The range must hold exactly one 'w'. For "5<w≤10" the split gives "5<" and "≤10"; a
            // second 'w' or none gives a different piece count and is rejected.
            string[] strinputone = weightExpres.Split('w');
            string strweightfrist = string.Empty;
            string strweigthend = string.Empty;
            if (strinputone.Length == 2)
            {
                string weight1 = strinputone[0];
                string weight2 = strinputone[1];
                if (weight1.Contains("<") || weight1.Contains("＜"))
                {
                    // A full-width ＜ is mapped to '<' first, so both forms split alike. For "5<",
                    // piece 0 is "5", which becomes the start weight.
                    string[] strinput1 = weight1.Replace('＜', '<').Split('<');
                    if (strinput1.Length == 2)
                    {
                        // Signs are rejected here because decimal.TryParse would otherwise accept
                        // "-5" or "+5" as valid bounds.
                        if (strinput1[0].Contains("+") || strinput1[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        strweightfrist = strinput1[0];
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
                if (weight2.Contains('≤'))
                {
                    // For "≤10", piece 1 is "10", which becomes the end weight.
                    string[] strinput11 = weight2.Split('≤');
                    if (strinput11.Length == 2)
                    {
                        if (strinput11[1].Contains("+") || strinput11[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        strweigthend = strinput11[1];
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
            // An empty bound, as in "5<w≤", fails TryParse here. These out parameters are the
            // shared startWeight and endWeight fields.
            if (!decimal.TryParse(strweightfrist, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(strweigthend, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Rows.Count also counts deleted rows. The "start must be 0" rule therefore applies
            // only when the table holds exactly one row in any state.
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

            // When adding (flagFormulas == 1), the new range must begin exactly at the highest
            // existing end. This keeps the ranges contiguous: with 0–5 and 5–10 stored, only a
            // start of 10 passes.
            if (startWeight != (GetMaxEndWeight()) && flagFormulas == 1)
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
                    { continue; }
                    decimal drstartWeight = new decimal(0);
                    decimal drendWeight = new decimal(0);
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out drstartWeight) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out drendWeight))
                    {
                        // Ranges are treated as half-open (start, end]. They overlap when each one
                        // starts below the other's end, so 5–10 and 10–15 do not conflict, because
                        // 10 < 10 is false.
                        if (startWeight < drendWeight && endWeight > drstartWeight)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + drstartWeight + ",结束重量为" + drendWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // With flagFormulas == 2, a conflict with the focused row itself is
                            // ignored, matched by FM_ID. Its stored old bounds therefore don't
                            // block changing its own range.
                            if (flagFormulas == 2)
                            {
                                DataRow dr1 = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (dr1["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + drstartWeight + ",结束重量为" + drendWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

            string content = txt_FM_TEXT.Text.Trim();
            // Only operators, parentheses, digits, '.', ',', 'w' and the letters r, e, x and i may
            // appear. Inner spaces are rejected, because Trim removes only the outer ones.
            for (int i = 0; i < content.Length; i++)
            {
                if (content[i] != '*' && content[i] != '/' && content[i] != '+' && content[i] != '-' && content[i] != '(' && content[i] != ')'
                     && content[i] != '0' && content[i] != '1' && content[i] != '2' && content[i] != '3' && content[i] != '4' && content[i] != '5' && content[i] != '6'
                     && content[i] != '7' && content[i] != '8' && content[i] != '9' && content[i] != 'w' && content[i] != '.' && content[i] != ',' && content[i] != 'r'
                     && content[i] != 'e' && content[i] != 'x' && content[i] != 'i')
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // Every 'w' is replaced by the sample value 1.4 so the text can be checked and
            // trial-evaluated as plain arithmetic. For example, "w*2+3" becomes "1.4*2+3".
            content = content.Replace("w", "1.4");
            try
            {
                // The pattern allows an optional sign, then numbers joined by operators. The
                // balancing group o pushes on each '(' and pops on each ')'. (?(o)(?!)) fails if
                // any '(' stays open, and the lookbehind requires the text to end in a digit or
                // ')'. Because of IgnorePatternWhitespace, the literal space in the pattern is
                // ignored. The one-second timeout raises RegexMatchTimeoutException, which the
                // catch below reports as a formula error.
                Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!reg.IsMatch(content))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // The trial evaluation's value is discarded. It matters only because any
                // expression DataTable.Compute cannot evaluate throws, and that exception lands in
                // the catch.
                var v = new DataTable().Compute(content, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            // flag is never changed, so every path that reaches this line returns true.
            return flag;
        }
        /// <summary>
        /// Runs before saving. While the grid has rows it repeats ValidData's parsing and format
        /// checks on the typed input, without the overlap checks against other rows. It then checks
        /// that every stored expression forms one unbroken chain starting at 0, and writes each
        /// row's parsed bounds into FM_BEGINWEIGHT and FM_ENDWEIGHT.
        /// </summary>
        public bool ValidDateSave()
        {
            // With an empty grid the input-box checks are skipped entirely, and only the
            // table-wide pass below can run.
            if (gv_Formulas.RowCount > 0)
            {

                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string weightExpres = txt_FM_EXPRESSION.Text.Trim();
                string[] strinputone = weightExpres.Split('w');
                string strweightfrist = string.Empty;
                string strweigthend = string.Empty;
                if (strinputone.Length == 2)
                {
                    string weight1 = strinputone[0];
                    string weight2 = strinputone[1];
                    if (weight1.Contains("<") || weight1.Contains("＜"))
                    {
                        string[] strinput1 = weight1.Replace('＜', '<').Split('<');
                        if (strinput1.Length == 2)
                        {
                            if (strinput1[0].Contains("+") || strinput1[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strweightfrist = strinput1[0];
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
                    if (weight2.Contains('≤'))
                    {
                        string[] strinput11 = weight2.Split('≤');
                        if (strinput11.Length == 2)
                        {
                            if (strinput11[1].Contains("+") || strinput11[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strweigthend = strinput11[1];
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
                if (!decimal.TryParse(strweightfrist, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(strweigthend, out endWeight))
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
                // Here nothing is compared with the highest end or with other rows' ranges. The
                // contiguity pass below covers the whole table instead.
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                string content = txt_FM_TEXT.Text.Trim();
                for (int i = 0; i < content.Length; i++)
                {
                    if (content[i] != '*' && content[i] != '/' && content[i] != '+' && content[i] != '-' && content[i] != '(' && content[i] != ')'
                         && content[i] != '0' && content[i] != '1' && content[i] != '2' && content[i] != '3' && content[i] != '4' && content[i] != '5' && content[i] != '6'
                         && content[i] != '7' && content[i] != '8' && content[i] != '9' && content[i] != 'w' && content[i] != '.' && content[i] != ',' && content[i] != 'r'
                         && content[i] != 'e' && content[i] != 'x' && content[i] != 'i')
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                content = content.Replace("w", "1.4");
                try
                {
                    Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!reg.IsMatch(content))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    var v = new DataTable().Compute(content, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }

            }
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // The chain check needs more than one row. Rows.Count here includes deleted rows,
                // which the loop then skips.
                if (dt_Formulas.Rows.Count > 1)
                {
                    // Holds the previous row's end, starting at 0, so the first live row must
                    // start at 0. Rows are checked in table order, not sorted: "0<w≤5", "5<w≤10",
                    // "10<w≤20" pass, while "0<w≤5", "6<w≤10" fails at the second row.
                    decimal tempdendWeight = new decimal(0);
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        { continue; }
                        string startandend = dr["FM_EXPRESSION"].ToString();
                        decimal tempstartWeight;
                        decimal tempendWeight;
                        // The stored FM_EXPRESSION is parsed the same way as the input. The start
                        // is the text before the first '<' (after mapping ＜), and the end is the
                        // text after the first '≤'. An expression without '≤' is rejected before
                        // any parse.
                        if (startandend.Split('≤').Length < 2 || !decimal.TryParse(startandend.Replace('＜', '<').Split('<')[0], out tempstartWeight) || !decimal.TryParse(startandend.Split('≤')[1], out tempendWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (tempdendWeight != tempstartWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            tempdendWeight = tempendWeight;
                        }
                        // Bounds are written back row by row. If a later row fails, the rows
                        // before it keep the values already written.
                        dr["FM_BEGINWEIGHT"] = tempstartWeight;
                        dr["FM_ENDWEIGHT"] = tempendWeight;
                    }
                }
            }
            return true;
        }
        #endregion

        #region 公式操作
        /// <summary>
        /// 增加计算公式
        /// </summary>
        private void AddFormulasNewRow()
        {
            // The plan row always comes from the in-use grid, whatever tab is shown. With no
            // focused plan row, nothing is added.
            DataRow dr = null;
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
                    // The highest FM_NAME is taken as an integer over non-deleted rows, with
                    // non-numeric names counted as 0. For names "1", "2" and "5" it is 5, so the
                    // new row gets "6".
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> HT = new Dictionary<string, string>();
                if (!String.IsNullOrEmpty(number))
                {
                    HT["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    HT["FM_NAME"] = "1";
                }
                // The range text is prefilled as "<max end><w≤", for example "10<w≤". The caret is
                // then placed at the end so the user only types the end weight, which satisfies
                // the contiguity rule in ValidData.
                string strExpression = GetMaxEndWeight().ToString() + "<" + "w" + "≤";
                HT["FM_EXPRESSION"] = strExpression;
                HT["FM_FLAG"] = "1";
                HT["FM_QEID"] = dr["QE_ID"].ToString();
                HT["FM_QENAME"] = dr["QE_NAME"].ToString();
                HT["FM_TYPE"] = strFeeType;
                // The new row is tagged with the plan's id and name and the current fee type, so
                // it belongs to the focused plan.
                curDataSource3.AddData(HT);
                txt_FM_EXPRESSION.Focus();
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        /// <summary>
        /// 保存计算公式
        /// </summary>
        private void SaveFormulas()
        {
            // Copies the startWeight and endWeight fields, as left by the last validation run,
            // into the focused row as strings. If no validation succeeded just before, these may
            // be stale values from an earlier row.
            DataRow drCurr = gv_Formulas.GetFocusedDataRow();
            if (drCurr != null)
            {
                drCurr["FM_BEGINWEIGHT"] = startWeight.ToString();
                drCurr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
        #endregion
    }
}
