/*
 * Loads, checks and finalizes the weight-banded fee formulas attached to the quote row focused in
 * the using or overdue grid. BindFormulas fetches formula rows from the server into dt_Formulas
 * and binds them through curDataSource3, and AddFormulasNewRow appends a row whose range starts at
 * the highest end weight already present. ValidData parses the edited range text of the form
 * start<w≤end and the formula text, leaving the parsed bounds in the shared startWeight and
 * endWeight fields. ValidDateSave repeats those field checks and then requires the stored ranges
 * to chain end to start. SaveFormulas copies the shared bounds into the focused row, so it depends
 * on a validation having parsed the current text first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraPrinting;

namespace TALTARIA
{
    public partial class FrmContractComePayFee : BaseFrm
    {
        /// <summary>
        /// Reloads dt_Formulas for the quote row focused on the active tab. i chooses which id of
        /// that row is sent: 0 sends QE_ID, any other value sends QE_OLD_ID. Server failures and
        /// exceptions are reported in a message box and leave the previous binding in place.
        /// </summary>
        public void BindFormulas(int i)
        {
            try
            {
                DataRow qpriceRow = null;
                // Tab 0 reads the using grid and tab 1 the overdue grid; on any other tab
                // qpriceRow stays null and nothing is queried.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    qpriceRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {
                    qpriceRow = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (qpriceRow != null)
                {
                    Dictionary<string, string> keyValue = new Dictionary<string, string>();
                    // The request is a single-row table built from these key/value pairs and
                    // serialized under the given table name before it is posted to the server.
                    keyValue.Add("UPDATESTATUS", "1");
                    if (i == 0)
                    {
                        keyValue.Add("FM_QEID", qpriceRow["QE_ID"].ToString());
                    }
                    else
                    {
                        keyValue.Add("FM_QEID", qpriceRow["QE_OLD_ID"].ToString());
                    }
                    string sendString = JsonConvertHelper.DicToTableJson(keyValue, "T_FINANCE_FORMULAS_QRY");
                    DataSet resultDs = HttpHelper.TransData(ServerName.YW, MethodName.qryT_FINANCE_FORMULAS, sendString);

                    //查询数据
                    if (Utility.IsTranOK(resultDs))
                    {
                        dt_Formulas = resultDs.Tables[0];
                        // An empty result can arrive with no schema, so the expected columns are
                        // created here; without them, binding the grid and later AddData or
                        // FM_ENDWEIGHT lookups would find no columns.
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
                        // Marking every loaded row unchanged means later RowState checks, such as
                        // skipping Deleted rows, see only the user's edits since this load.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number holds the largest FM_NAME as computed by the table
                            // expression, or "0" when the table is empty.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", string.Empty).ToString();
                        }
                        // Rebinding replaces the grid contents, and focus is moved to the first
                        // row before the data source's ModifyData call.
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

        //给临时表和计费公式表的QE_NAME赋值
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a field, so it is never reset here and keeps rising across calls and
            // recursion; each call, including each recursive one, adds 1 before the name is tried.
            indexCpoy++;
            DataRow[] drResult;
            if (tabInfo.SelectedTabPageIndex == 0)
            {       
                 // Doubling single quotes keeps a name containing an apostrophe from breaking the
                 // Select filter expression, which compares QE_NAME for exact equality.
                 drResult = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drResult != null && drResult.Length > 0)
                {
                    // Example: strName "ABC", i 3, indexCpoy starting at 0: this call raises it to
                    // 1, "ABC" exists, so the candidate is "ABC" plus the copy suffix plus 1; the
                    // recursive call raises it to 2, and if that name also exists the first 3
                    // characters are reused with 2. i larger than strName's length makes Substring
                    // throw.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else 
            {
                drResult = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drResult != null && drResult.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // When strName itself has no match, nothing is assigned in that call and whatever
            // strqeName already held is returned; otherwise it is the last candidate that found no
            // match.
            return strqeName;
        }



        //得到表达式中最大的endWeight
        public decimal GetMaxEndWeight()
        {
            // Starts at 0, so an empty table, or one whose end weights are all blank, unparseable
            // or negative, yields 0.
            decimal maxEndWeight=0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Reading a field of a Deleted row throws, so such rows are skipped before
                    // FM_ENDWEIGHT is accessed.
                    if (dr.RowState == DataRowState.Deleted) continue;
                    decimal tempEndWeight = 0;
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out tempEndWeight))
                    {
                        if (tempEndWeight > maxEndWeight)
                        {
                            maxEndWeight = tempEndWeight;
                        }
                    }
                }
            }
            return maxEndWeight;
        }



        /// <summary>
        /// 计费公式窗口数据检查
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // Every failure shows a message, focuses the offending editor and returns false at
            // once. On success the parsed bounds are left in the startWeight and endWeight fields
            // for SaveFormulas to use.
            bool result = true;
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            else
            {
                // Example: "0<w≤5" splits on 'w' into "0<" and "≤5". Any text with no 'w', or with
                // more than one, gives a length other than 2 and is rejected.
                string[] tempStr = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string StartWeight = string.Empty;
                string EndWeight = string.Empty;
                if (tempStr.Length == 2)
                {
                    string wFront = tempStr[0];
                    string wBack = tempStr[1];

                    if (wFront.Contains("<") || wFront.Contains("＜"))
                    {
                        // The full-width less-than sign is normalized first, so "0＜" and "0<" both
                        // split into "0" and an empty part, giving a start weight of "0".
                        string[] ltemp = wFront.Replace('＜', '<').Split('<');
                        if (ltemp.Length == 2)
                        {
                            // A plus or minus sign before '<' is refused, so a start weight can
                            // never be negative or explicitly signed.
                            if (ltemp[0].Contains("+") || ltemp[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                StartWeight = ltemp[0];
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

                    // The end part must contain '≤'; splitting "≤5" gives an empty piece and "5",
                    // and the piece after the sign becomes the end weight.
                    if (wBack.Contains('≤'))
                    {
                        string[] rtemp = wBack.Split('≤');
                        if (rtemp.Length == 2)
                        {
                            if (rtemp[1].Contains("+") || rtemp[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                EndWeight = rtemp[1];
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

                // The out parameters write straight into the class fields startWeight and
                // endWeight, which SaveFormulas later copies into the focused row.
                if (!decimal.TryParse(StartWeight, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(EndWeight, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // Rows.Count counts every row, including deleted ones; when it is exactly 1, the
                // single range has to begin at 0.
                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }

                // Equal bounds are refused as well, so every range has a positive width.
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // When flagFormulas is 1, which AddFormulasNewRow sets, the new range must begin
                // exactly at the current highest end weight. Example: existing ranges ending at 5
                // and 10 require a start of 10.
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
                        if (dr.RowState == DataRowState.Deleted) continue;
                        decimal bw = 0;
                        decimal ew = 0;
                        // Rows whose stored weights do not both parse, such as a newly added row
                        // with blank weights, are left out of the overlap test.
                        if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out bw) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out ew))
                        {
                            // Ranges are treated as open at the start and closed at the end, so
                            // touching ranges pass. Example: existing 0–5 against new 5–10 gives
                            // 5<5 false, no conflict; new 3–8 gives 3<5 and 8>0, a conflict.
                            if (startWeight < ew && endWeight > bw) //无论是新增还是更新都要提示
                            {
                                // In mode 1 any overlap is refused. In mode 2 an overlap is
                                // refused only when it comes from a row other than the focused
                                // one, so a row being edited never conflicts with its own stored
                                // range.
                                if (flagFormulas == 1)
                                {
                                    XtraMessageBox.Show("和开始重量为" + bw.ToString() + ",结束重量为" + ew.ToString() + "的记录重量范围有冲突",ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                else if (flagFormulas == 2)
                                {
                                    DataRow drFocus = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                    if (drFocus["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                    {
                                        XtraMessageBox.Show("和开始重量为" + bw.ToString() + ",结束重量为" + ew.ToString() + "的记录重量范围有冲突",ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                    XtraMessageBox.Show("计算公式不能为空！！！",ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                //可能存在的计算符号
                string calString = txt_FM_TEXT.Text.Trim();
                // Only digits, the four arithmetic operators, parentheses, '.', ',', 'w' and the
                // letters r, e, x and i pass this scan. Spaces and any other character are
                // rejected.
                foreach (char c in calString)
                {
                    switch (c)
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
                                XtraMessageBox.Show("计算公式有不合法字符",ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_TEXT.Focus();
                                return false;
                            }
                    }
                }
                // w is replaced by a sample weight only so that the text can be checked and
                // evaluated as a plain numeric expression; the stored formula keeps its w.
                calString = calString.Replace("w", "1.4"); //举个例子测试一下
                try
                {
                    //格式验证
                    string pattern = @"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$";
                    // The pattern accepts signed numbers joined by operators, with parentheses
                    // matched through the balancing group o; the conditional (?(o)(?!)) fails
                    // while any group is left open, and the lookbehind requires the text to end in
                    // a digit or ')'. IgnorePatternWhitespace makes the literal space in the
                    // pattern insignificant, and the one-second timeout throws, which the catch
                    // below reports as a formula error.
                    Regex regex = new Regex(pattern, RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!regex.IsMatch(calString))
                    {
                        XtraMessageBox.Show("计算公式错误",ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    // The result is discarded; evaluating the expression only proves it can be
                    // computed, and any exception it raises is reported by the catch below.
                    object strResult = new DataTable().Compute(calString, string.Empty);
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            return result;
        }
        /// <summary>
        /// 计费公式窗口保存时的校验
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            #region 重量范围的验证
            //结束重量小于开始重量
            //不可以大于等于某一个明细中重量开始重量且小与等于当前明细重量的结束重量
            //不可以小于等于某一个明细中重量结束重量且大于当前明细的重量开始重量
            //以上同就是需要提交的数据必须条条均衡不能有冲突
            #region Gridview明细数据

            if (gv_Formulas.RowCount > 0)
            {
                #region 窗体数据
                // This block runs only when the grid shows rows and repeats ValidData's parsing,
                // bound and formula checks on the editors. It does not check against the highest
                // end weight or against overlaps; the chain check further down covers the ranges.
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                else
                {
                    string[] tempStr = txt_FM_EXPRESSION.Text.Trim().Split('w');
                    string StartWeight = string.Empty;
                    string EndWeight = string.Empty;
                    if (tempStr.Length == 2)
                    {
                        string wFront = tempStr[0];
                        string wBack = tempStr[1];

                        if (wFront.Contains("<") || wFront.Contains("＜"))
                        {
                            string[] ltemp = wFront.Replace('＜', '<').Split('<');
                            if (ltemp.Length == 2)
                            {
                                if (ltemp[0].Contains("+") || ltemp[0].Contains("-"))
                                {
                                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                else
                                {
                                    StartWeight = ltemp[0];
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

                        if (wBack.Contains('≤'))
                        {
                            string[] rtemp = wBack.Split('≤');
                            if (rtemp.Length == 2)
                            {
                                if (rtemp[1].Contains("+") || rtemp[1].Contains("-"))
                                {
                                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                else
                                {
                                    EndWeight = rtemp[1];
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

                    // As in ValidData, these writes refresh the startWeight and endWeight fields.
                    if (!decimal.TryParse(StartWeight, out startWeight))
                    {
                        XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    if (!decimal.TryParse(EndWeight, out endWeight))
                    {
                        XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                    // The first range has to start at 0 whenever the table holds exactly one row,
                    // counting deleted rows.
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

                    //可能存在的计算符号
                    string calString = txt_FM_TEXT.Text.Trim();
                    foreach (char c in calString)
                    {
                        switch (c)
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
                                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_TEXT.Focus();
                                    return false;
                                }
                        }
                    }
                    calString = calString.Replace("w", "1.4"); //举个例子测试一下
                    try
                    {
                        //格式验证
                        string pattern = @"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$";
                        Regex regex = new Regex(pattern, RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                        if (!regex.IsMatch(calString))
                        {
                            XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_TEXT.Focus();
                            return false;
                        }
                        object strResult = new DataTable().Compute(calString, string.Empty);
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                #endregion
            }

            #endregion

            #region 验证数据重量是否有冲突

            // The chain check runs only when the table holds more than one row; a single row is
            // left to the start-at-zero rule above.
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                if (dt_Formulas.Rows.Count > 1)
                {
                    // This local endWeight is a different variable from the field of the same name
                    // used above. It holds the previous row's end, and starting it at 0 forces the
                    // first live row to begin at 0.
                    decimal endWeight = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted) continue;
                        // Each row's stored expression text is parsed again, so the check follows
                        // what was typed rather than the FM_BEGINWEIGHT and FM_ENDWEIGHT columns.
                        string tempw = dr["FM_EXPRESSION"].ToString().Replace('＜', '<');
                        decimal beginWeight, tempEndWeight;
                        // The length test guards the index into the '≤' split; the begin weight is
                        // the text before the first '<' and the end weight is the text after the
                        // '≤'.
                        if (tempw.Split('≤').Length < 2 || !decimal.TryParse(tempw.Split('<')[0], out beginWeight) || !decimal.TryParse(tempw.Split('≤')[1], out tempEndWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // Rows must chain in table order, each starting where the previous one
                        // ended. Example: "0<w≤5" then "5<w≤10" passes, while "0<w≤5" then
                        // "6<w≤10" fails at the second row.
                        if (endWeight != beginWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // The next row's start is compared with this row's end.
                        endWeight = tempEndWeight; 

                        //重新赋值
                        dr["FM_BEGINWEIGHT"] = beginWeight;
                        // After parsing, the numeric bounds are written back into the begin and
                        // end columns, so those columns match the expression text of every row
                        // checked.
                        dr["FM_ENDWEIGHT"] = tempEndWeight;
                    }
                }
            }
            #endregion
            #endregion
            return true;
        }


        /// <summary>
        /// 计费公式新增
        /// </summary>
        private void AddFormulasNewRow()
        {
            // A row is added only when a quote row is focused in the using grid; this method reads
            // that grid whatever the selected tab is.
            DataRow qpriceRow = null;
            qpriceRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (qpriceRow != null)
            {
                // Setting mode 1 makes ValidData require the new range to start at the highest
                // existing end and refuse any overlap.
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // Deleted rows are ignored and any non-numeric FM_NAME counts as 0. Example:
                    // names "1", "2" and "5" give a maximum of 5.
                    number = dt_Formulas.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; }).DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> keyValue = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    // The new name is the maximum plus one: 5 becomes "6", and an empty table
                    // gives "1".
                    keyValue["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    keyValue["FM_NAME"] = "1";
                }
                // Example: with a highest end weight of 10, the expression starts as "10<w≤", so
                // the user only has to type the end weight.
                string tempString = GetMaxEndWeight().ToString() + "<w≤";//得到表达式中最大的endweight
                keyValue["FM_EXPRESSION"] = tempString;
                keyValue["FM_FLAG"] = "1";
                keyValue["FM_QEID"] = qpriceRow["QE_ID"].ToString();
                keyValue["FM_QENAME"] = qpriceRow["QE_NAME"].ToString();
                keyValue["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(keyValue);
                txt_FM_EXPRESSION.Focus();
                // Placing the caret after the trimmed text lets typing continue straight after the
                // '≤'.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        /// <summary>
        /// 计费公式保存
        /// </summary>
        private void SaveFormulas()
        {
            // The values come from the startWeight and endWeight fields as last parsed by
            // ValidData or ValidDateSave, so a validation of the current expression must run
            // before this call for the stored bounds to match it.
            DataRow drInfo = gv_Formulas.GetFocusedDataRow();
            if (drInfo != null)
            {
                // The bounds are stored as text through decimal.ToString, and nothing is written
                // when no row has focus.
                drInfo["FM_BEGINWEIGHT"] = startWeight.ToString();
                drInfo["FM_ENDWEIGHT"] = endWeight.ToString();
            }

        }
    }
}
