/*
 * Loads, edits and checks the weight-band formulas of the quote focused in the using or overdue
 * grid. BindFormulas fetches the bands from the server into dt_Formulas, and AddFormulasNewRow
 * appends a band that starts where the highest current end weight stops. ValidData and
 * ValidDateSave parse the "start<w≤end" range and check the formula text; SaveFormulas then writes
 * the parsed startWeight and endWeight into the focused row, so it must follow a successful
 * validation. The fields flagFormulas (1 when adding, 2 when checking against the focused row's
 * own FM_ID), number (last sequence number), startWeight and endWeight carry state between these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// 报价
    /// </summary>
    public partial class FrmCenterRecSendAddendFreight : BaseFrm
    {
        #region 加载使用中报价

        /// <summary>
        /// 计算公式
        /// </summary>
        /// <param name="i">0:使用（保存）；1：使用；</param>
        public void BindFormulas(int i)
        {
            // Any exception from the request or the binding is caught below and shown as an error
            // box, so the caller never sees it.
            try
            {
                DataRow dr = null;

                // Tab 0 reads the quote from the in-use grid and tab 1 from the overdue grid; any
                // other tab leaves dr null and nothing is loaded.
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
                    // The query carries UPDATESTATUS "1" plus the quote id; i == 0 uses the row's
                    // QE_ID and any other value uses QE_OLD_ID.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        dic.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }
                    string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.TServer, MethodName.qryT_FINANCE_FORMULAS, strJson);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // An empty reply can come back with no columns; the schema is added by
                        // hand so the grid and the code below can still read FM_NAME,
                        // FM_EXPRESSION, FM_BEGINWEIGHT and the other fields by name.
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
                        // Marking every loaded row Unchanged means later edits and deletes can be
                        // told apart through RowState, which the weight checks rely on to skip
                        // Deleted rows.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number holds the largest FM_NAME, the base AddFormulasNewRow adds
                            // one to; with no rows it is "0".
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // The table is rebound and the first row focused before ModifyData runs,
                        // so the editor opens on the first band.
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
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Finds a name not yet used by another quote in the current tab's result table by
        /// appending "副本" and the counter indexCpoy. Each call raises indexCpoy first, so with
        /// indexCpoy at 0, i = 1 and "A" taken, the first candidate is "A副本1"; if that is also
        /// taken, the recursive call raises the counter again and tries "A副本2". The result goes
        /// through the field strqeName, not the recursive return value. If strName is free on the
        /// first call, the field is returned unchanged. i must not exceed strName's length, or
        /// Substring throws.
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            indexCpoy++;
            DataRow[] drr;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so a name containing ' stays one string literal inside
                // the DataTable.Select filter.
                drr = dt_usingResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (drr != null && drr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                drr = dt_overResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (drr != null && drr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            return strqeName;
        }

        #endregion


        #region 保存和验证
        /// <summary>
        /// 获得重量范围表达式的结束重量的最大值
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Returns 0 when the table is empty or no end weight parses, so a first band always
            // starts at 0. Example: ends 10 and 25 give 25.
            decimal sumEndWeight = new decimal(0);
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {

                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Reading a field of a Deleted row throws DeletedRowInaccessibleException, so
                    // those rows must be skipped before indexing.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal endWeight = new decimal(0);
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out endWeight))
                    {
                        if (endWeight > sumEndWeight)
                        {
                            sumEndWeight = endWeight;
                        }
                    }
                }
            }
            return sumEndWeight;
        }
        /// <summary>
        /// 加载弹出框时候验证
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {

            // The range must read start<w≤end. Example: "0<w≤10" splits on 'w' into "0<" and
            // "≤10". The left part splits on '<' into "0" and "", and the right part splits on '≤'
            // into "" and "10". A second 'w', a missing '<' or '≤', or a '+' or '-' in either
            // number fails the check. The full-width "＜" is turned into "<" before splitting.
            bool flag = true;
            //重量范围表达式
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            else
            {
                string[] arrExpression = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string startExpression = string.Empty;
                string endExpression = string.Empty;
                if (arrExpression.Length == 2)
                {
                    string leftTxt = arrExpression[0];
                    string rightTxt = arrExpression[1];
                    if (leftTxt.Contains("<") || leftTxt.Contains("＜"))
                    {
                        string[] arrStartExpression = leftTxt.Replace("＜", "<").Split('<');
                        if (arrStartExpression.Length == 2)
                        {
                            if (arrStartExpression[0].Contains("+") || arrStartExpression[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            startExpression = arrStartExpression[0];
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

                    if (rightTxt.Contains("≤"))
                    {
                        string[] arrEndExpression = rightTxt.Split('≤');
                        if (arrEndExpression.Length == 2)
                        {
                            if (arrEndExpression[1].Contains("+") || arrEndExpression[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            endExpression = arrEndExpression[1];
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
                // The parsed bounds are stored in the fields startWeight and endWeight, which
                // SaveFormulas later writes into the grid row.
                if (!decimal.TryParse(startExpression, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(endExpression, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // Rows.Count also counts rows marked Deleted; with exactly one row the band being
                // entered is treated as the first and must start at 0.
                if (dt_Formulas.Rows.Count == 1)
                {
                    //增加的必须是第一条记录
                    if (startWeight != new decimal(0))
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                //开始重量小于结束重量
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //开始重量问题
                if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
                {
                    XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //计算重量是否有冲突
                if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
                {
                    // Two bands overlap when each starts below the other's end. New 10..20 against
                    // 0..10 gives 10 < 10, which is false, so bands that only touch are allowed;
                    // against 5..15 it gives 10 < 15 and 20 > 5, which is a conflict. Rows whose
                    // begin or end weight does not parse, such as an empty cell, are skipped.
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        decimal beginWeightOther = new decimal(0);
                        decimal endWeightOther = new decimal(0);
                        if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out beginWeightOther) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out endWeightOther))
                        {
                            if (startWeight < endWeightOther && endWeight > beginWeightOther)
                            {
                                if (flagFormulas == 1)
                                {
                                    XtraMessageBox.Show("和开始重量为" + beginWeightOther + ",结束重量为" + endWeightOther + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                else if (flagFormulas == 2)
                                {
                                    DataRow drRow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                    if (drRow["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                    {
                                        XtraMessageBox.Show("和开始重量为" + beginWeightOther + ",结束重量为" + endWeightOther + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        txt_FM_EXPRESSION.Focus();
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            //计算公式
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            else
            {
                String strValueFM_TEXT = txt_FM_TEXT.Text.Trim();//公式
                // Each character must be a digit, an operator, a parenthesis, '.', ',', 'w' or one
                // of the letters r, e, x, i; any other character ends validation at once.
                foreach (char ch in strValueFM_TEXT)
                {
                    //循环每个符号
                    switch (ch)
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
                            {
                                break;
                            }
                        default:
                            {
                                XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_TEXT.Focus();
                                return false;
                            }
                    }
                }
                // Every 'w' is replaced with a fixed number so the formula becomes a plain numeric
                // expression that the regex and DataTable.Compute can check.
                strValueFM_TEXT = strValueFM_TEXT.Replace("w", "1.4");
                try
                {
                    //正则验证表达式
                    Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$",
                                                           RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!reg.IsMatch(strValueFM_TEXT))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    //验证表达式计算值
                    String value = new DataTable().Compute(strValueFM_TEXT, "").ToString();

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                return flag;
            }


        }

        /// <summary>
        /// 保存按钮点击验证
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            // Repeats ValidData's checks on the range and formula text for the band in the editor,
            // but only when the grid has rows. It skips the start-equals-highest-end rule and the
            // overlap scan, because the whole-table pass further down covers contiguity.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string[] arrExpression = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string startExpression = string.Empty;
                string endExpression = string.Empty;
                if (arrExpression.Length == 2)
                {
                    string leftTxt = arrExpression[0];
                    string rightTxt = arrExpression[1];
                    if (leftTxt.Contains("<") || leftTxt.Contains("＜"))
                    {
                        string[] arrStartExpression = leftTxt.Replace("＜", "<").Split('<');
                        if (arrStartExpression.Length == 2)
                        {
                            if (arrStartExpression[0].Contains("+") || arrStartExpression[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            startExpression = arrStartExpression[0];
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

                    if (rightTxt.Contains("≤"))
                    {
                        string[] arrEndExpression = rightTxt.Split('≤');
                        if (arrEndExpression.Length == 2)
                        {
                            if (arrEndExpression[1].Contains("+") || arrEndExpression[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            endExpression = arrEndExpression[1];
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
                if (!decimal.TryParse(startExpression, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(endExpression, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (dt_Formulas.Rows.Count == 1)
                {
                    //增加的必须是第一条记录
                    if (startWeight != new decimal(0))
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                //开始重量小于结束重量
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //计算公式
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                else
                {
                    String strValueFM_TEXT = txt_FM_TEXT.Text.Trim();//公式
                    foreach (char ch in strValueFM_TEXT)
                    {
                        //循环每个符号
                        switch (ch)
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
                                {
                                    break;
                                }
                            default:
                                {
                                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_TEXT.Focus();
                                    return false;
                                }
                        }
                    }
                    strValueFM_TEXT = strValueFM_TEXT.Replace("w", "1.4");
                    try
                    {
                        //正则验证表达式
                        Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$",
                                                               RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                        if (!reg.IsMatch(strValueFM_TEXT))
                        {
                            XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_TEXT.Focus();
                            return false;
                        }
                        //验证表达式计算值
                        String value = new DataTable().Compute(strValueFM_TEXT, "").ToString();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
            }
            // When the table holds more than one row, bands are walked in table order starting
            // from 0, and each band's start must equal the previous band's end. Example: "0<w≤10"
            // then "10<w≤20" passes, but "0<w≤10" then "12<w≤20" fails since 12 ≠ 10. Rows are not
            // sorted first, so they must already be in ascending order.
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal sumEndWeight = new decimal(0);
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string strWeight = dr["FM_EXPRESSION"].ToString();
                        decimal startValue;
                        decimal endValue;
                        // Each row's stored FM_EXPRESSION is parsed, not the text box: the start
                        // is the text before '<' (full-width form included) and the end is the
                        // text after '≤'. A row without '≤' or with a bound that does not parse
                        // stops the save.
                        if (strWeight.Split('≤').Length < 2 || !decimal.TryParse(strWeight.Replace('＜', '<').Split('<')[0], out startValue) || !decimal.TryParse(strWeight.Split('≤')[1], out endValue))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }

                        if (sumEndWeight != startValue)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            sumEndWeight = endValue;
                        }
                        // The begin and end weight columns are rebuilt from the expression, so
                        // they always match the text the user last saved.
                        dr["FM_BEGINWEIGHT"] = startValue;
                        dr["FM_ENDWEIGHT"] = endValue;

                    }
                }
            }
            return true;

        }

        #endregion
        /// <summary>
        /// 插入一空行
        /// </summary>
        private void AddFormulasNewRow()
        {
            // The quote is always taken from the in-use grid, whatever tab is selected; with no
            // focused quote no row is added.
            DataRow dr = null;
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);

            if (dr == null)
            {
                return;
            }
            // Switches validation to add mode, so ValidData requires the new band to start at the
            // current highest end weight and refuses any overlap.
            flagFormulas = 1;
            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
            {
                number = "0";
            }
            else
            {
                // The next sequence number is one more than the largest integer FM_NAME among rows
                // that are not deleted; non-numeric names are ignored. Example: names 1, 2 and 5
                // give a new name of 6, and an empty table gives 1.
                int maxName = 0;
                foreach (DataRow row in dt_Formulas.Rows)
                {
                    int nameValue;
                    if (row.RowState != DataRowState.Deleted && int.TryParse(row["FM_NAME"].ToString(), out nameValue) && nameValue > maxName)
                    {
                        maxName = nameValue;
                    }
                }
                number = maxName.ToString();
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            //序号
            if (!string.IsNullOrEmpty(number))
            {
                dic["FM_NAME"] = (int.Parse(number) + 1).ToString();
            }
            else
            {
                dic["FM_NAME"] = "1";
            }
            // The range is prefilled with the current highest end weight as its start, e.g.
            // "25<w≤", so a band entered as-is joins the last one without a gap.
            string tempW = GetMaxEndWeight() + "<w≤";
            dic["FM_EXPRESSION"] = tempW;
            dic["FM_FLAG"] = "1";
            // The new band is tied to the focused quote's id and name and to the current fee type
            // in strFeeType.
            dic["FM_QEID"] = dr["QE_ID"].ToString();
            dic["FM_QENAME"] = dr["QE_NAME"].ToString();
            dic["FM_TYPE"] = strFeeType;
            curDataSource3.AddData(dic);

            // The caret is put after the prefilled text so the user types only the end weight.
            txt_FM_EXPRESSION.Focus();
            txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
        }
        /// <summary>
        /// 保存对应的增减费率表达式
        /// </summary>
        private void SaveFormulas()
        {
            // Writes the startWeight and endWeight fields from the last successful validation into
            // the focused band as text. Called without a fresh validation, it writes the values
            // left over from an earlier one. With no focused row nothing happens.
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();

            }


        }




    }
}
