/*
 * Manages the weight-band formulas attached to the focused price row: loading them from the server
 * into dt_Formulas and its grid, appending a new band, checking the range text "start<w≤end" and
 * the formula text, and copying checked weights into the focused row. Form fields carry the shared
 * state: dt_Formulas holds the bands, number holds the highest band name, and flagFormulas selects
 * mode 1 or mode 2 checking. ValidData and ValidDateSave also write the parsed bounds into
 * startWeight and endWeight, so one of them must run before SaveFormulas. GetStrName builds an
 * unused copy name by appending "副本" and a counter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;


using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;



namespace TALTARIA
{
    public partial class FrmCenterTrunkLineFee : BaseFrm
    {
        #region 绑定对应数据
        /// <summary>
        /// 绑定公式
        /// </summary>
        public void BindFormulas(int i)
        {
            // Loads the formulas for the QE_ID of the focused row on the active tab. A server
            // failure or any exception is shown in a message box rather than thrown.
            try
            {
                #region 获取相关数据
                DataRow row = null;
                // Tab 0 reads the per-frame price grid and tab 1 the overdue price grid. Any other
                // tab index leaves row null, so nothing loads and dt_Formulas keeps its previous
                // table.
                if (tabInfo.SelectedTabPageIndex == 0)//每框价格
                {
                    row = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)//超期价格
                {
                    row = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                #endregion

                if (row != null)
                {
                    #region 查询
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    // Both branches add the same filter, so the query is identical for either
                    // value of i.
                    if (i == 0)           //qry
                    {
                        dic.Add("FM_QEID", row["QE_ID"].ToString());
                    }
                    else
                    {
                        dic.Add("FM_QEID", row["QE_ID"].ToString());
                    }
                    // The filter dictionary is packed as JSON under the query table name. The
                    // first table of the reply then replaces dt_Formulas.
                    string dicJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.DEFAULT, MethodName.qryT_FINANCE_FORMULAS, dicJson);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];

                        #region ADD COLUMN
                        // When the returned table has no columns, the expected columns are added
                        // by name so the grid bindings and later lookups such as
                        // row["FM_ENDWEIGHT"] still find them.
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
                        #endregion

                        // Marks the loaded rows Unchanged, so only edits, additions and deletions
                        // made afterwards carry a changed RowState.
                        dt_Formulas.AcceptChanges();

                        #region 序号计算
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // MAX over FM_NAME as stored in the table. AddFormulasNewRow
                            // recomputes number numerically before using it.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        #endregion

                        // Rebinds the grid to the new table and focuses its first row before the
                        // data source's edit mode is set.
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    #endregion
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 获取字符串名称
        /// <summary>
        /// 获取输入数据的最终字符串
        /// 原理：先循环，如果没有，则直接返回输入值
        /// 如果有，则加上副本再次传递到循环函数判断是否还存在该数据
        /// </summary>
        /// <param name="strName">名称</param>
        /// <param name="i">上一次截至位置的索引</param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy rises on every call, including each recursive one, and is never reset
            // here, so copy suffixes keep climbing across calls.
            indexCpoy++;
            DataRow[] dre;
            // Doubles apostrophes so the name stays a single string literal inside the
            // DataTable.Select filter; a null name is searched as empty.
            string strFilterName = (strName ?? string.Empty).Replace("'", "''");
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dre = dt_usingResult.Select("QE_NAME='" + strFilterName + "'");
                if (dre != null && dre.Length > 0)
                {
                    // The same prefix length i is reused at every depth, so suffixes replace each
                    // other rather than stack. Example with "ABC", i=3, indexCpoy 0: the first
                    // call finds "ABC" and sets "ABC副本1"; the second call finds that and sets
                    // "ABC副本2"; the third call finds no match and returns "ABC副本2". i must not
                    // exceed the name's length.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                dre = dt_overResult.Select("QE_NAME='" + strFilterName + "'");
                if (dre != null && dre.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }

            // When the very first lookup finds no match, strqeName is returned unchanged, so its
            // value then comes from outside this method.
            return strqeName;
        }
        #endregion
        /// <summary>
        /// Returns the largest FM_ENDWEIGHT among rows not marked deleted. Values that fail to
        /// parse are skipped, and because the running maximum starts at 0, an empty table or
        /// all-negative ends yield 0.
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            decimal maxValue = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow row in dt_Formulas.Rows)
                {
                    //判断删除
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal currValue = 0;
                    if (decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out currValue))
                    {
                        if (currValue > maxValue)
                        {
                            maxValue = currValue;
                        }
                    }
                }
            }
            return maxValue;
        }

        #region 公式单元编辑验证
        /// <summary>
        /// 验证输入信息的合理性
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // Checks the range and formula text boxes before a band is added (flagFormulas 1) or
            // changed (flagFormulas 2). Each failure shows a message, focuses the offending box
            // and returns false.
            bool check = true;

            #region 重量范围有效性验证

            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            else
            {
                string strRange = txt_FM_EXPRESSION.Text.Trim();
                // The range must contain exactly one 'w'. Example "0<w≤5" splits into "0<" and
                // "≤5", which give a start of "0" and an end of "5".
                string[] arr = strRange.Split('w');
                string strStart = string.Empty;
                string strEnd = string.Empty;

                if (arr.Length == 2)
                {
                    string sourceStart = arr[0];

                    string sourceEnd = arr[1];

                    //处理开始重量
                    if (sourceStart.Contains("<") || sourceStart.Contains("＜"))
                    {
                        // The full-width ＜ is accepted by normalising it to '<' before splitting.
                        // More than one '<' on the left of w is rejected.
                        string strTmp = sourceStart.Replace("＜", "<");
                        string[] arrStart = strTmp.Split('<');
                        if (arrStart.Length == 2)
                        {
                            // A sign on the start is rejected, so "-1<w≤5" fails here rather than
                            // parsing as a negative weight.
                            if (arrStart[0].Contains("+") || arrStart[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strStart = arrStart[0];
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

                    //处理结束重量
                    if (sourceEnd.Contains("≤"))
                    {
                        // Only the single character ≤ separates the end value, so text such as
                        // "<=5" is reported as a format error.
                        string[] arrEnd = sourceEnd.Split('≤');
                        if (arrEnd.Length == 2)
                        {
                            if (arrEnd[1].Contains("+") || arrEnd[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strEnd = arrEnd[1];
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

                // The out arguments write straight into the startWeight and endWeight fields.
                // These fields therefore change even when a later check in this method fails.
                if (!decimal.TryParse(strStart, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(strEnd, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                //如果表进公式数只有一行，必须按规范添加
                if (dt_Formulas.Rows.Count == 1)
                {
                    //如果开始重量不为0
                    if (startWeight != 0)
                    {
                        // Applies while the table holds exactly one row, counting rows marked
                        // deleted. That single band has to start at weight 0.
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }

                // The range must be non-empty, so "5<w≤5" is refused.
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // In mode 1 a new band must start exactly where the highest existing band ends. If
                // the bands end at 5 and 10, only a start of 10 passes.
                if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
                {
                    XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                //验证重量范围是否已经使用
                if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
                {
                    // Two bands conflict when startWeight < tmpEnd and endWeight > tmpBegin. For
                    // example, 5<w≤10 against 0<w≤5 gives 5<5, which is false, so they only touch
                    // and pass; against 3<w≤8 both tests hold and the band is rejected.
                    foreach (DataRow row in dt_Formulas.Rows)
                    {
                        decimal tmpBegin = 0;
                        decimal tmpEnd = 0;
                        if (row.RowState == DataRowState.Deleted)
                            continue;
                        // Rows whose stored begin or end weight does not parse, such as a freshly
                        // added row with empty weights, take no part in the overlap test.
                        if (decimal.TryParse(row["FM_BEGINWEIGHT"].ToString(), out tmpBegin) && decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out tmpEnd))
                        {
                            if (startWeight < tmpEnd && endWeight > tmpBegin)
                            {
                                //添加
                                if (flagFormulas == 1)
                                {
                                    XtraMessageBox.Show("和开始重量为" + tmpBegin.ToString() + ",结束重量为" + tmpEnd.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                else if (flagFormulas == 2)
                                {
                                    // In mode 2 an overlap with the focused row itself, matched by
                                    // FM_ID, is ignored, so an edited band may overlap its own old
                                    // range.
                                    DataRow rowTmp = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                    if (rowTmp["FM_ID"].ToString() != row["FM_ID"].ToString())
                                    {
                                        XtraMessageBox.Show("和开始重量为" + tmpBegin.ToString() + ",结束重量为" + tmpEnd.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

            #region 公式验证
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }

            // Only the listed characters pass, and spaces are rejected too. Letters other than w
            // that pass here must still satisfy the pattern below.
            string str = txt_FM_TEXT.Text.Trim();
            foreach (char chr in str)
            {
                switch (chr)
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
                    case 'i':
                    case 'x':
                        {
                            break;
                        }
                    default:
                        {
                            XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_TEXT.Focus();
                            return false;
                        }
                }
            }

            // Each w becomes the fixed value 1.4 so the text can be checked and evaluated as a
            // plain numeric expression. For example "2*w+5" becomes "2*1.4+5", which evaluates to
            // 7.8.
            string strBody = str.Replace("w", "1.4");
            try
            {
                // IgnorePatternWhitespace makes the literal space after (?<-o>\)) insignificant.
                // The balancing group o with (?(o)(?!)) requires every '(' to have a matching ')'.
                // The final lookbehind requires the expression to end in a digit or ')'. If
                // matching exceeds one second, the timeout exception is caught below as a formula
                // error.
                Regex regExp = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!regExp.IsMatch(strBody))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                // Evaluating the expression is itself the final check: any error DataTable.Compute
                // raises lands in the catch. The result is not used.
                string result = new DataTable().Compute(strBody, "").ToString();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }

            #endregion

            return check;
        }

        /// <summary>
        /// Validation run before saving. The text boxes are checked only when the grid has rows;
        /// the table-wide pass below then requires the bands to run on from each other without
        /// gaps.
        /// </summary>
        public bool ValidDateSave()
        {
            #region 重量范围有效性验证


            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                else
                {
                    string strRange = txt_FM_EXPRESSION.Text.Trim();
                    // Same parsing as ValidData, filling startWeight and endWeight. There is no
                    // overlap or mode check here; the contiguity pass below takes their place.
                    string[] arr = strRange.Split('w');
                    string strStart = string.Empty;
                    string strEnd = string.Empty;

                    if (arr.Length == 2)
                    {
                        string sourceStart = arr[0];

                        string sourceEnd = arr[1];

                        //处理开始重量
                        if (sourceStart.Contains("<") || sourceStart.Contains("＜"))
                        {
                            string strTmp = sourceStart.Replace("＜", "<");
                            string[] arrStart = strTmp.Split('<');
                            if (arrStart.Length == 2)
                            {
                                if (arrStart[0].Contains("+") || arrStart[0].Contains("-"))
                                {
                                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                strStart = arrStart[0];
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

                        //处理结束重量
                        if (sourceEnd.Contains("≤"))
                        {
                            string[] arrEnd = sourceEnd.Split('≤');
                            if (arrEnd.Length == 2)
                            {
                                if (arrEnd[1].Contains("+") || arrEnd[1].Contains("-"))
                                {
                                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                strEnd = arrEnd[1];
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

                    if (!decimal.TryParse(strStart, out startWeight))
                    {
                        XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    if (!decimal.TryParse(strEnd, out endWeight))
                    {
                        XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                    //如果表进公式数只有一行，必须按规范添加
                    if (dt_Formulas.Rows.Count == 1)
                    {
                        //如果开始重量不为0
                        if (startWeight != 0)
                        {
                            // The first and only band must begin at 0, counting rows marked
                            // deleted toward the one-row condition.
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
                }

                #endregion

                #region 公式验证
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                string str = txt_FM_TEXT.Text.Trim();
                foreach (char chr in str)
                {
                    switch (chr)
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
                        case 'i':
                        case 'x':
                            {
                                break;
                            }
                        default:
                            {
                                XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_TEXT.Focus();
                                return false;
                            }
                    }
                }

                // Same substitution, pattern match and evaluation as in ValidData.
                string strBody = str.Replace("w", "1.4");
                try
                {
                    Regex regExp = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!regExp.IsMatch(strBody))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }

                    string result = new DataTable().Compute(strBody, "").ToString();

                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                #endregion
            }

            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // With a single row no chain needs checking. With more, the non-deleted rows are
                // walked in table order, and each must start where the previous one ended,
                // beginning from 0.
                if (dt_Formulas.Rows.Count > 1)
                {
                    //验证重量范围是否已经使用
                    decimal max = 0;
                    foreach (DataRow row in dt_Formulas.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string expression = row["FM_EXPRESSION"].ToString();
                        decimal tmpBegin, tmpEnd;
                        // Each stored FM_EXPRESSION is reparsed. "5<w≤10" gives a begin of 5 (text
                        // before '<') and an end of 10 (text after '≤'). The length check keeps
                        // the [1] index in range.
                        if (expression.Split('≤').Length < 2 || !decimal.TryParse(expression.Replace('＜', '<').Split('<')[0], out tmpBegin) || !decimal.TryParse(expression.Split('≤')[1], out tmpEnd))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // Example: "0<w≤5" followed by "6<w≤10" fails here, because 6 is not the
                        // previous end of 5. Rows sorted out of order fail as well.
                        if (max != tmpBegin)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        max = tmpEnd;
                        // Writes the parsed bounds back, so begin and end weights always match the
                        // expression text after a successful pass.
                        row["FM_BEGINWEIGHT"]=tmpBegin;
                        row["FM_ENDWEIGHT"] = tmpEnd;
                    }
                }


            }

            return true;
        }
        #endregion

        #region 增加+保存公式数据


        /// <summary>
        /// 增加按钮添加数据
        /// </summary>
        private void AddFormulasNewRow()
        {
            // The source row is always taken from the per-frame price grid, whatever tab is
            // active.
            System.Data.DataRow rowCpoy = null;
            rowCpoy = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);

            string strResult;
            Dictionary<string, string> dichow;
            if (rowCpoy != null)
            {
                //公式添加方式：1:新增   2:粘贴
                flagFormulas = 1;

                #region 序号计算
                // The mode was set to 1 just above, so the next ValidData applies the add rules.
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // Numeric maximum of non-empty FM_NAME values on non-deleted rows. "1", "2"
                    // and "10" give 10, so the new row is named 11. A non-integer name makes
                    // int.Parse throw, and nothing here catches it.
                    number = dt_Formulas.Rows.Cast<DataRow>()
                            .Where(r => r.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(r["FM_NAME"].ToString()))
                            .Select(r => int.Parse(r["FM_NAME"].ToString()))
                            .DefaultIfEmpty(0).Max().ToString();
                }
                #endregion
                dichow = new Dictionary<string, string>();

                if (!string.IsNullOrEmpty(number))
                {
                    dichow["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dichow["FM_NAME"] = "1";
                }

                // Pre-fills the range with the current highest end weight. With bands up to 5 this
                // gives "5<w≤", so the start already satisfies mode 1 and the user only types the
                // end value.
                strResult = GetMaxEndWeight().ToString() + "<w≤";
                dichow["FM_EXPRESSION"] = strResult;
                dichow["FM_FLAG"] = "1";
                dichow["FM_QEID"] = rowCpoy["QE_ID"].ToString();
                dichow["FM_QENAME"] = rowCpoy["QE_NAME"].ToString();
                dichow["FM_TYPE"] = this.strFeeType;

                //数据书写
                curDataSource3.AddData(dichow);

                txt_FM_EXPRESSION.Focus();
                // Places the caret at the length of the trimmed text, after the pre-filled "≤",
                // ready for typing the end weight.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// 保存公式
        /// </summary>
        private void SaveFormulas()
        {
            // Copies startWeight and endWeight, as left by the last ValidData or ValidDateSave
            // run, into the focused row as text. Nothing happens when no row is focused.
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
