/*
 * Checks the quote header before saving, loads the weight-range formulas of the focused quote into
 * dt_Formulas, builds a copy name that no row in the current tab uses yet, and validates one
 * formula's weight range and expression. BindFormulas fills dt_Formulas and number from the QPrice
 * service. GetMaxEndWeight and ValidData then read that table, so it must be loaded before
 * ValidData runs. ValidData stores the parsed range in the startWeight and endWeight fields and
 * changes its overlap rules with flagFormulas. GetStrName shares the indexCpoy counter and the
 * strqeName result across its recursive calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraReports.UI;
using System.Linq.Expressions;
using DevExpress.XtraGrid;

namespace TALTARIA
{
    public partial class FrmSiteRecUpStairsFee : BaseFrm
    {
        #region 保存验证信息
        /// <summary>
        /// 保存验证信息
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // The checks run in a fixed order and stop at the first failure, focusing the
            // offending control so the user sees which field to fill.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(comboBoxEdit1.Text))
            {
                XtraMessageBox.Show("派送方式不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBoxEdit1.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            // Both texts are known to be non-empty here; only a start strictly later than the end
            // is rejected, so equal start and end dates pass.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
        #endregion
        #region 绑定加一计算公式
        /// <summary>
        /// 绑定加一计算公式
        /// </summary>
        /// <param name="i"></param>
        public void BindFormulas(int i)
        {
            try
            {
                DataRow dr = null;
                // Tab 0 reads the focused row of the in-use grid and tab 1 the overdue grid; any
                // other tab leaves dr null and the method does nothing.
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
                    Dictionary<string, string> updateParNames = new Dictionary<string, string>();
                    updateParNames.Add("UPDATESTATUS", "1");
                    // With i equal to 0 the formulas are looked up by the quote's QE_ID; any other
                    // value looks them up by QE_OLD_ID.
                    if (i == 0)
                    {
                        updateParNames.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        updateParNames.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }

                    // The parameter dictionary is packed into a one-row request table with the
                    // given name, then sent to the QPrice service.
                    string CreateTable = JsonConvertHelper.DicToTableJson(updateParNames, "T_FINANCE_FORMULAS_QRY");
                    DataSet dsResult = HttpHelper.TransData(ServerName.QPrice, MethodName.qryT_FINANCE_FORMULAS, CreateTable);
                    if (Utility.IsTranOK(dsResult))
                    {
                        dt_Formulas = dsResult.Tables[0];
                        // A result table with no columns means there are no formulas; the schema
                        // is added so the grid can still bind and new rows can be entered.
                        if (dt_Formulas.Columns.Count == 0)
                        {
                            dt_Formulas.Columns.Add("FM_ID");//ID
                            dt_Formulas.Columns.Add("FM_NAME");//序号
                            dt_Formulas.Columns.Add("FM_EXPRESSION");//总表达式
                            dt_Formulas.Columns.Add("FM_TEXT");//计算公式
                            dt_Formulas.Columns.Add("FM_BEGINWEIGHT");//开始重量
                            dt_Formulas.Columns.Add("FM_ENDWEIGHT");//结束重量
                            dt_Formulas.Columns.Add("FM_FLAG");//公式类型
                            dt_Formulas.Columns.Add("FM_QEID");//报价ID
                            dt_Formulas.Columns.Add("FM_QENAME");//报价名称
                            dt_Formulas.Columns.Add("FM_TYPE");//报价来源 0-非按收

                        }
                        // Loaded rows are marked Unchanged, so later row states reflect only the
                        // user's edits, which is why other methods skip Deleted rows.
                        dt_Formulas.AcceptChanges();
                        // number holds the largest FM_NAME in the loaded rows, or "0" when there
                        // are none.
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // The grid is rebound to the new table and focus returns to its first row.
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        // When the call fails, dt_Formulas and number keep their previous values.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during lookup or binding is shown as a message and swallowed, so
                // the caller is not told that loading failed.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        /// <summary>
        /// 判断是否有重名的
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public string GetStrName(string strName,int i)
        {
            // indexCpoy rises on every call, recursive ones included, so the suffix number keeps
            // growing until a free name is found. If strName is free on the first call, the method
            // returns whatever strqeName already holds, so the caller must set it first.
            indexCpoy++;
            DataTable dt_Result = null;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt_Result = dt_usingResult;
                // Single quotes are doubled so that the name is a valid string literal inside the
                // DataTable.Select filter.
                DataRow[] dr = dt_Result.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    // Keeps the first i characters and appends 副本 plus the counter; i must not
                    // exceed the name's length. Example: "ABC" with i 3 and counter 0 becomes
                    // "ABC副本1", and if that name also exists the recursive call tries "ABC副本2".
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursive call's return value is ignored; the result comes from the
                    // deepest call's write to strqeName.
                    GetStrName(strqeName, i);
                }
            }
            else
            { 
                dt_Result = dt_overResult;
                DataRow[] dr = dt_Result.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }

            return strqeName;
        }
        #region 获取结束重量最大值
        /// <summary>
        /// 获取结束重量最大值
        /// </summary>
        /// <returns></returns>
        public Decimal GetMaxEndWeight()
        {
            // Starts at 0, so an empty table, rows without a parseable end weight or only negative
            // end weights all yield 0.
            Decimal ddMaxEndWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading the fields of a deleted DataRow
                    // throws.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    Decimal ddEndWeight = 0;
                    // Blank or non-numeric end weights are ignored rather than treated as errors.
                    if (Decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out ddEndWeight))
                    {

                        if (ddEndWeight > ddMaxEndWeight)
                        {
                            ddMaxEndWeight = ddEndWeight;
                        }
                    }
                }
            }
            return ddMaxEndWeight;
        }
        #endregion
        #region 保存验证
        /// <summary>
        /// 保存验证
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            bool isOK = true;
            // A blank weight range goes straight to the error at the end of the method.
            if (!string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                // The range must contain exactly one 'w'. Example: "0<w≤5" splits into "0<" and
                // "≤5".
                string[] strArray = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string tempBeginWeigeht = string.Empty;
                string tempEndWeigeht = string.Empty;
                if (strArray.Length == 2)
                {
                    string tempBegin = strArray[0];
                    string tempEnd = strArray[1];
                    // Either the ASCII or the full-width less-than sign is accepted; the
                    // full-width one is normalised first. "0<" splits into "0" and "", and only
                    // the part before the sign is kept as the begin weight.
                    if (tempBegin.Contains("<") || tempBegin.Contains("＜"))
                    {
                        string[] tempBeginArray = tempBegin.Replace("＜", "<").Split('<');
                        if (tempBeginArray.Length == 2)
                        {
                            // A sign on the begin weight is rejected, which also keeps negative
                            // starts out.
                            if (tempBeginArray[0].Contains("+") || tempBeginArray[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                tempBeginWeigeht = tempBeginArray[0];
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
                    // The upper bound must use '≤'. "≤5" splits into "" and "5", and only the text
                    // after the sign becomes the end weight.
                    if (tempEnd.Contains('≤'))
                    {
                        string[] tempEndArray = tempEnd.Split('≤');
                        if (tempEndArray.Length == 2)
                        {
                            if (tempEndArray[1].Contains("+") || tempEndArray[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                tempEndWeigeht = tempEndArray[1];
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
                // The parsed bounds are written to shared fields, so other members see the last
                // values checked.
                if (!decimal.TryParse(tempBeginWeigeht, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(tempEndWeigeht, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // When the table holds exactly one row, deleted rows included in the count, the
                // range must start at 0.
                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                // An empty or reversed range such as 5<w≤5 is rejected.
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // With flagFormulas 1 the new range must start exactly at the highest existing end
                // weight, so ranges chain without gaps. Example: with rows 0–5 and 5–10, a new
                // range must start at 10.
                if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
                {
                    XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
                {
                    // Two ranges overlap when each starts below the other's end, so ranges that
                    // only touch, such as 5–10 and 10–15, pass.
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        decimal startWeightInt = 0;
                        decimal endWeightInt = 0;
                        if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out startWeightInt) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out endWeightInt))
                        {
                            if (startWeight < endWeightInt && endWeight > startWeightInt)
                            {
                                // With flagFormulas 1 any overlap fails; with 2 an overlap with
                                // the focused row itself (same FM_ID) is allowed, so a row can be
                                // saved over its own range. Other flag values reject no overlaps.
                                if (flagFormulas == 1)
                                {
                                    XtraMessageBox.Show("和开始重量为" + startWeightInt + ",结束重量为" + endWeightInt + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                else if (flagFormulas == 2)
                                {
                                    DataRow currentDr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                    if (currentDr["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                    {

                                        XtraMessageBox.Show("和开始重量为" + startWeightInt + ",结束重量为" + endWeightInt + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        txt_FM_EXPRESSION.Focus();
                                        return false;
                                    }
                                }

                            }
                        }
                    }
                }
                // The formula text is required only once the weight range is valid.
                if (string.IsNullOrWhiteSpace(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false; 
                }
                string strExpression = txt_FM_TEXT.Text.Trim();
                // The formula may contain only digits, the four operators, parentheses, '.', ','
                // and the letters w, r, e, x and i. Spaces are not listed, so a formula containing
                // spaces is rejected.
                foreach (char c in strExpression)
                {
                    if ((c != '*') && (c != '/') && (c != '+') && (c != '-') && ((c != '(') && (c != ')')) && ((c != '0') && (c != '1')) && (((c != '2') && (c != '3')) && ((c != '4') && (c != '5')) && (((c != '6') && (c != '7')) && (((c != '8') && (c != '9')) && (((c != 'w') && (c != '.')) && (((c != ',') && (c != 'r')) && (((c != 'e') && (c != 'x')) && (c != 'i'))))))))
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                // Each 'w' is replaced by the sample weight 1.4, so the formula can be
                // test-evaluated as plain arithmetic.
                strExpression = strExpression.Replace("w", "1.4");
                try
                {
                    // The pattern accepts numbers with optional commas joined by arithmetic or
                    // comparison operators. The balancing group o counts parentheses, (?(o)(?!))
                    // fails when one is left open, and the text must end in a digit or ')'. If
                    // matching runs past the one-second timeout it throws, and the catch below
                    // reports a formula error.
                    Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!regex.IsMatch(strExpression))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    // The result is discarded; only whether Compute succeeds matters. Example:
                    // "w*2+1" becomes "1.4*2+1" and evaluates to 3.8, while a division error or an
                    // unparseable expression lands in the catch.
                    DataTable dataTable = new DataTable();
                    string strCal = dataTable.Compute(strExpression, "").ToString();
                }
                catch (Exception)
                {

                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            else
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Reaching this point means every check above passed.
            return isOK;
        }
        #endregion
    }
}
