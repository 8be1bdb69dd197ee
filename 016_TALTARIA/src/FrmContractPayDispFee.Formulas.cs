/*
 * Loads, edits and checks the weight-band formulas of the focused price entry. BindFormulas
 * fetches the formulas from the server into dt_Formulas, which feeds the gv_Formulas grid.
 * AddFormulasNewRow appends a band whose range starts at the largest existing end weight.
 * ValidData and ValidDateSave parse the range text, written as "start<w≤end", into the shared
 * fields startWeight and endWeight, and they test the formula text. SaveFormulas then copies those
 * two fields into the focused row, so one of the validators must succeed first. The field
 * flagFormulas is set to 1 when a row is added; ValidData uses it, with value 2, to decide how the
 * focused row is treated in the overlap checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmContractPayDispFee : BaseFrm
    {
        /// <summary>
        /// 查询公式
        /// </summary>
        public void BindFormulas(int i)
        {
            try
            {
                DataRow dr = null;
                // The selected tab decides which price grid supplies the focused row; for any
                // other tab index dr stays null and the method does nothing.
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    dr = this.gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);
                }
                else if (this.tabInfo.SelectedTabPageIndex == 1)
                {
                    dr = this.gv_OverDueQprice.GetDataRow(this.gv_OverDueQprice.FocusedRowHandle);
                }
                if (dr != null)
                {

                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");//查废弃的
                    // When i is 0 the formulas are looked up by the row's QE_ID, otherwise by its
                    // QE_OLD_ID.
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        dic.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }
                    // The query dictionary is serialized as a one-table JSON payload and sent to
                    // the base server; Utility.IsTranOK decides whether the returned DataSet
                    // counts as a success.
                    string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.BASESERVER, MethodName.qryT_FINANCE_FORMULAS, strJson);
                    if (Utility.IsTranOK(ds))
                    {

                        dt_Formulas = ds.Tables[0];
                        // A result with no columns gets the formula schema here, so that binding
                        // the grid and later lookups of FM_NAME, FM_BEGINWEIGHT and FM_ENDWEIGHT
                        // find their columns.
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
                        // Marks every loaded row Unchanged, so the RowState tests elsewhere in
                        // this file separate the server data from rows the user later deletes or
                        // adds.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // Takes the maximum FM_NAME of the loaded rows; AddFormulasNewRow
                            // recomputes number as a numeric maximum over the non-deleted rows
                            // before it uses it.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // Rebinds the grid to the new table and moves the focus to the first
                        // formula before the data source is refreshed.
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception raised while fetching or binding, including a missing QE_ID or
                // QE_OLD_ID column, is shown to the user instead of propagating.
                XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 复制计费名称
        /// </summary>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a shared counter that grows on every call, recursive ones included, and
            // is not reset here, so the copy suffixes keep rising from one use to the next.
            indexCpoy++;
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so the name can sit inside the quoted literal of the
                // DataTable.Select filter; a null name is searched as an empty string.
                DataRow[] dr = dt_usingResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    // i is the length of the base name that is kept. Example: with strName "Fee",
                    // i 3 and indexCpoy now 1, a match gives "Fee副本1". The recursive call raises
                    // indexCpoy to 2 and, if that name is also taken, produces "Fee副本2". This
                    // repeats until a name is free.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                DataRow[] dr = dt_overResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // The result is the shared field strqeName. When strName is already free on the first
            // call, the field is returned unchanged, so callers get strName back only if they set
            // strqeName to it beforehand.
            return strqeName;
        }
        /// <summary>
        /// 重量范围的最大结束重量
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // The scan starts from 0, so an empty table, rows that are all deleted, or end weights
            // that never parse all yield 0, and negative end weights never win. Example: end
            // weights 10, "" and 20 give 20.
            decimal endWeight = 0;//重量范围结束
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow rowData in dt_Formulas.Rows)
                {
                    // Reading a field of a Deleted row through its current version throws, so
                    // deleted rows must be skipped before FM_ENDWEIGHT is read.
                    if (rowData.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal endWeight1 = 0;//重量范围结束
                    if (decimal.TryParse(rowData["FM_ENDWEIGHT"].ToString(), out endWeight1))
                    {
                        if (endWeight1 > endWeight)
                        {
                            endWeight = endWeight1;
                        }
                    }
                }
            }
            return endWeight;
        }
        /// <summary>
        /// 表单验证
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // Checks the editor fields for the band being added or edited. On the first failure it
            // shows a message, focuses the offending editor and returns false. On success the
            // fields startWeight and endWeight hold the parsed bounds.
            bool valid = true;
            #region //重量范围不能为空
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            else
            {
                string strExpression = txt_FM_EXPRESSION.Text.Trim();
                // Example trace for "0<w≤10": splitting at 'w' gives "0<" and "≤10". Any text
                // other than exactly one 'w' yields a part count other than 2 and is rejected.
                string[] strArrExpression = strExpression.Split('w');
                string strExression1 = string.Empty;
                string strExression2 = string.Empty;
                if (strArrExpression.Length == 2)
                {
                    string strStartExpression = strArrExpression[0];
                    string strEndExpression = strArrExpression[1];
                    // The full-width "＜" is accepted and normalized to "<" before splitting. Only
                    // the text before "<" becomes the start value; anything between "<" and "w" is
                    // ignored.
                    if (strStartExpression.Contains("<") || strStartExpression.Contains("＜"))
                    {
                        string replacedStartExpression = strStartExpression.Replace("＜", "<");
                        string[] arrStartExpression = replacedStartExpression.Split('<');
                        if (arrStartExpression.Length == 2)
                        {

                            // Rejecting "+" and "-" here also rejects any signed or negative start
                            // weight.
                            if (arrStartExpression[0].Contains("+") || arrStartExpression[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strExression1 = arrStartExpression[0];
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
                    // The end value is the text after "≤"; text between "w" and "≤" is ignored,
                    // and a second "≤" makes the part count 3, which is rejected.
                    if (strEndExpression.Contains('≤'))
                    {
                        string[] arrEndExpression = strEndExpression.Split('≤');
                        if (arrEndExpression.Length == 2)
                        {
                            if (arrEndExpression[1].Contains("+") || arrEndExpression[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strExression2 = arrEndExpression[1];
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
                // TryParse writes straight into the shared fields, so a later failing check can
                // still leave startWeight, or both bounds, overwritten by this attempt.
                if (!decimal.TryParse(strExression1, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(strExression2, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // Rows.Count also counts deleted rows. The rule is applied when the table holds
                // exactly one row, which is taken to be the first band, and that band must start
                // at 0.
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
                // In add mode the new band must start exactly where the largest existing band
                // ends. Example: bands ending at 10 and 20 only accept a new start of 20.
                if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
                {
                    XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
                {
                    foreach (DataRow rowData in dt_Formulas.Rows)
                    {
                        if (rowData.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        decimal statrWeight1 = 0;
                        decimal endWeight1 = 0;
                        // Rows whose stored bounds do not parse are left out of the overlap test;
                        // this includes a row whose weights have not been written yet.
                        if (decimal.TryParse(rowData["FM_BEGINWEIGHT"].ToString(), out statrWeight1) && decimal.TryParse(rowData["FM_ENDWEIGHT"].ToString(), out endWeight1))
                        {
                            // This is the overlap test for half-open ranges, so bands that only
                            // touch at an endpoint do not conflict. Example: a new band 20<w≤30
                            // checked against 10<w≤20 gives 20<20 false, so there is no conflict.
                            // A band 15<w≤30 gives 15<20 and 30>10, so it conflicts.
                            if (startWeight < endWeight1 && endWeight > statrWeight1)
                            {
                                if (flagFormulas == 1)
                                {
                                    XtraMessageBox.Show("和开始重量为" + statrWeight1 + ",结束重量为" + endWeight1 + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                // In edit mode the focused row may overlap its own stored range; a
                                // match with any other row is a conflict.
                                if (flagFormulas == 2)
                                {
                                    DataRow drNow = this.gv_Formulas.GetDataRow(this.gv_Formulas.FocusedRowHandle);
                                    if (drNow["FM_ID"].ToString() != rowData["FM_ID"].ToString())
                                    {
                                        XtraMessageBox.Show("和开始重量为" + statrWeight1 + ",结束重量为" + endWeight1 + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        txt_FM_EXPRESSION.Focus();
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion
            #region //计算公式不能为空
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            string str_text = txt_FM_TEXT.Text.Trim();
            // Characters are first checked against an allow-list; letters other than w that pass
            // this list are still rejected by the pattern below, because it accepts only numbers,
            // operators, parentheses and spaces.
            for (int i = 0; i < str_text.Length; i++)
            {
                switch (str_text[i])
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
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                }
            }

            // w is replaced with the sample weight 1.4 so the text can be checked and evaluated as
            // plain arithmetic. The replacement is textual: "w*2+5" becomes "1.4*2+5", and "2w"
            // becomes "21.4".
            string strText = str_text.Replace("w", "1.4");
            try
            {
                // The pattern accepts signed numbers, which may contain commas and one dot, joined
                // by arithmetic or comparison operators. The named group o pushes at each "(" and
                // pops at each ")", and (?(o)(?!)) fails if any parenthesis is left open. The
                // lookbehind requires the text to end in a digit or ")". IgnorePatternWhitespace
                // makes the literal space in the pattern insignificant, and the one-second timeout
                // throws into the catch below.
                Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!reg.IsMatch(strText))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // DataTable.Compute actually evaluates the substituted text, so expressions the
                // pattern lets through but Compute cannot parse or evaluate are still rejected.
                // The result itself is discarded; example: "1.4*2+5" evaluates to 7.8.
                string result = new DataTable().Compute(strText, "").ToString();
            }
            catch (Exception)
            {
                // Catches a regex timeout as well as any parse or evaluation error from Compute
                // and reports all of them as a formula error.
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            #endregion
            return valid;
        }

        /// <summary>
        /// 保存时的表单验证
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            #region //重量范围不能为空

            // The editor checks run only while the grid shows at least one row. They repeat the
            // range and formula checks of ValidData but leave out the add-mode start check and the
            // overlap scan, which are replaced by the chain check further down.
            if (this.gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string strExpression = txt_FM_EXPRESSION.Text.Trim();
                string[] strArrExpression = strExpression.Split('w');
                string strExression1 = string.Empty;
                string strExression2 = string.Empty;
                if (strArrExpression.Length == 2)
                {
                    string strStartExpression = strArrExpression[0];
                    string strEndExpression = strArrExpression[1];
                    if (strStartExpression.Contains("<") || strStartExpression.Contains("＜"))
                    {
                        string replacedStartExpression = strStartExpression.Replace("＜", "<");
                        string[] arrStartExpression = replacedStartExpression.Split('<');
                        if (arrStartExpression.Length == 2)
                        {

                            if (arrStartExpression[0].Contains("+") || arrStartExpression[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strExression1 = arrStartExpression[0];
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
                        string[] arrEndExpression = strEndExpression.Split('≤');
                        if (arrEndExpression.Length == 2)
                        {
                            if (arrEndExpression[1].Contains("+") || arrEndExpression[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strExression2 = arrEndExpression[1];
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
                if (!decimal.TryParse(strExression1, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(strExression2, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // As in ValidData, Rows.Count here includes deleted rows.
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
            #endregion
            #region //计算公式不能为空
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                string str_text = txt_FM_TEXT.Text.Trim();
                for (int i = 0; i < str_text.Length; i++)
                {
                    switch (str_text[i])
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
                            XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_TEXT.Focus();
                            return false;
                    }
                }

                string strText = str_text.Replace("w", "1.4");
                try
                {
                    Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!reg.IsMatch(strText))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    string result = new DataTable().Compute(strText, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            #endregion
            }
            #region //重量范围有问题
            // With more than one row in the table, the stored FM_EXPRESSION of every non-deleted
            // row, taken in DataTable order rather than grid order, must form one unbroken chain
            // starting at 0. Example: "0<w≤10" followed by "10<w≤20" passes. Following it with
            // "15<w≤20" fails at the second row, because 15 differs from the previous end of 10.
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                if (dt_Formulas.Rows.Count > 1)
                {
                    // This local endWeight is separate from the field of the same name that the
                    // editor checks above fill and that SaveFormulas later reads.
                    decimal endWeight = 0;
                    foreach (DataRow rowData in dt_Formulas.Rows)
                    {
                        if (rowData.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string strExpression = rowData["FM_EXPRESSION"].ToString();
                        decimal startW, endW;
                        // The start is the text before the first "<" after "＜" is normalized, and
                        // the end is the text after the first "≤". A missing "≤" or an unparseable
                        // bound fails the save.
                        if (strExpression.Split('≤').Length < 2 || !decimal.TryParse(strExpression.Replace('＜', '<').Split('<')[0], out startW) || !decimal.TryParse(strExpression.Split('≤')[1], out endW))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // endWeight starts at 0, so the first row must begin at 0, and each later
                        // row must begin exactly at the previous row's end.
                        if (endWeight != startW)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        endWeight = endW;
                        // The parsed bounds are written back, so every row that passes the chain
                        // check stores weights that match its expression.
                        rowData["FM_BEGINWEIGHT"] = startW;
                        rowData["FM_ENDWEIGHT"] = endW;
                    }

                }
            }
            #endregion
            return true;
        }
        /// <summary>
        /// 新增公式
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            // The source row is always taken from gv_UsingQprice, whichever tab is selected;
            // without a focused row nothing is added.
            dr = this.gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                // Puts ValidData into add mode, in which the new band must start at the current
                // maximum end weight and may not overlap any existing band.
                flagFormulas = 1;

                if (dt_Formulas != null && Utility.GetRowCount(dt_Formulas) > 0)
                {
                    // The next FM_NAME is one more than the largest numeric name among the
                    // non-deleted rows; names that do not parse count as 0. Example: names "1" and
                    // "2" give a new name of "3".
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
                }
                else
                {
                    number = "0";
                }
                Dictionary<string, string> list = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    list["FM_NAME"] = (int.Parse(number) + 1) + "";
                }
                else
                {
                    list["FM_NAME"] = "1";
                }
                // The range text is prefilled with the current maximum end weight, so the user
                // only types the upper bound. Example: with bands ending at 10 and 20 the text
                // becomes "20<w≤".
                string strExpression = this.GetMaxEndWeight() + "<w≤";
                list["FM_EXPRESSION"] = strExpression;
                list["FM_FLAG"] = "1";//添加项标记，保存时使用
                // The new row takes QE_ID and QE_NAME from the focused price row and the fee type
                // held in strFeeType.
                list["FM_QEID"] = dr["QE_ID"].ToString();
                list["FM_QENAME"] = dr["QE_NAME"].ToString();
                list["FM_TYPE"] = strFeeType;
                this.curDataSource3.AddData(list);
                txt_FM_EXPRESSION.Focus();
                // Places the caret after the prefilled text, ready for the end weight to be typed.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// 保存公式
        /// </summary>
        private void SaveFormulas()
        {
            // Copies the bounds left in startWeight and endWeight by the last successful ValidData
            // or ValidDateSave into the focused formula row. Calling it without a fresh validation
            // stores stale values.
            DataRow dr = this.gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose, then lets the base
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
