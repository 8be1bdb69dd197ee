/*
 * Validates and loads the data behind a quote form that keeps weight-banded calculation formulas.
 * ValitDataBox checks the quote header controls. BindFormulas fetches the formula rows of the
 * quote focused on the current tab into dt_Formulas and binds them to gv_Formulas. GetMaxEndWeight
 * and ValidData then check a typed weight range and formula against those rows. dt_Formulas is the
 * state these methods share, and flagFormulas (1 for add, 2 for edit) chooses which conflict rules
 * ValidData applies. The tab index picks the grid or result table: tab 0 uses the in-use set, the
 * other tab the overdue set.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System.Linq;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmPayUpStairsFee : BaseFrm
    {
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure. A failure shows a
        /// message, moves focus to that control and returns false, so true means every check
        /// passed.
        /// </summary>
        public bool ValitDataBox()
        {
            if (String.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                txt_QE_NAME.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(comboBoxEdit1.Text))
            {
                XtraMessageBox.Show("派送方式不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                comboBoxEdit1.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                date_QE_STARTDATE.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                ube_QE_USERSITENAME.Focus();
                return false;
            }
            
            return true;
        }

        #region 计算公式操作
        /// <summary>
        /// 绑定计算规则
        /// </summary>
        /// <param name="i">0表示新增时修改才能看到公式规则  新增修改删除都可看到公式规则 其它表示修改时可看到</param>
        public void BindFormulas(int i)
        {
            // Reads the row focused on tab 0 or tab 1. On any other tab, or with no focused row,
            // drCurrent stays null and nothing is loaded, cleared or shown.
            try
            {
                DataRow drCurrent = null;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    drCurrent = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {
                    drCurrent = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (drCurrent != null)
                {

                    Dictionary<string, string> searchCondition = new Dictionary<string, string>();
                    searchCondition.Add("UPDATESTATUS", "1");//新增1 修改2 删除3 展示1            其它表示summary                                                

                    // When i is 0 the formulas are looked up by the row's QE_ID. Any other value
                    // looks them up by QE_OLD_ID.
                    if (i == 0)
                    {
                        searchCondition.Add("FM_QEID", drCurrent["QE_ID"].ToString());
                    }
                    else
                    {
                        searchCondition.Add("FM_QEID", drCurrent["QE_OLD_ID"].ToString());
                    }

                    // The condition dictionary is sent as a JSON table to the formula query on the
                    // PWEB_BASEINFO server. When Utility.IsTranOK rejects the reply, the user sees
                    // a server-failure message and dt_Formulas is left unchanged.
                    string strJson = JsonConvertHelper.DicToTableJson(searchCondition, "T_FINANCE_FORMULAS_QRY");

                    DataSet ds = HttpHelper.TransData(ServerName.PWEB_BASEINFO, MethodName.qryT_FINANCE_FORMULAS, strJson);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // A reply table without columns gets the ten formula columns added. This
                        // lets the grid binding and the FM_BEGINWEIGHT, FM_ENDWEIGHT and FM_ID
                        // lookups in later validation find their columns.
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
                        // Marks the loaded rows Unchanged, so later grid edits show up as Added,
                        // Modified or Deleted against the server's data.
                        dt_Formulas.AcceptChanges();
                        // number gets the largest FM_NAME found by DataTable.Compute MAX. It gets
                        // "0" when Utility.GetRowCount reports no rows.
                        if (dt_Formulas != null && Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        else
                        {
                            number = "0";
                        }

                        // After binding, the grid's focus moves to the first formula row before
                        // ModifyData is called.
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
                // An exception anywhere in the load is shown in a message box and is not rethrown.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //处理要新增或者复制添加但是有重名的情况
        public string GetStrName(string strName, int i)
        {
            // indexCpoy goes up on every call, recursive ones included, and is never reset here,
            // so copy numbers keep climbing across calls. The name is looked up in dt_usingResult
            // on tab 0 and in dt_overResult on any other tab.
            indexCpoy++;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so the name is a valid DataTable.Select string
                // literal; a'b becomes a''b.
                DataRow[] drs = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {
                    // Example with strName "Q", i 1 and indexCpoy starting at 0. If "Q" exists,
                    // strqeName becomes "Q副本1" and the recursion checks it with indexCpoy 2. If
                    // that exists too, the result is "Q副本2". The first i characters stay the same
                    // in every new name, so Substring stays in range once it succeeds on the first
                    // call.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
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
            // Returns strqeName as it stands after the recursion, which is the last name
            // generated. When the first name has no match, it returns whatever strqeName already
            // held.
            return strqeName;
        }
        /// <summary>
        /// 询价比较重量的值
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            // Returns the largest FM_ENDWEIGHT in dt_Formulas. ValidData uses it as the required
            // start of a newly added range. The result is 0 when there are no rows or no end
            // weight parses.
            decimal Weight = new decimal(0);
            decimal tempWeight;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Reading a field of a Deleted row throws DeletedRowInaccessibleException, so
                    // deleted rows must be skipped before indexing.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    tempWeight = new decimal(0);
                    // Rows whose end weight is empty or not numeric are ignored, not treated as 0.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out tempWeight))
                    {
                        if (tempWeight > Weight)
                        {
                            Weight = tempWeight;
                        }
                    }
                }
            }
            return Weight;
        }

        public bool ValidData()
        {
            bool flag = true;
            //验证重量范围的逻辑
            //校验 (-∞＜w≤50)
            if (String.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The range must have the form start<w≤end. For "0<w≤50", splitting on 'w' gives "0<"
            // and "≤50". The start side then gives "0" and the end side gives "50". A second 'w'
            // or a missing one yields a part count other than 2 and is rejected.
            var arrExpression = txt_FM_EXPRESSION.Text.Trim().Split('w');

            string beginStrWeight = string.Empty;
            string endStrWeight = string.Empty;
            if (arrExpression.Length == 2)
            {
                var strStartExpression = arrExpression[0];
                var strEndExpression = arrExpression[1];
                if (strStartExpression.Contains("<") || strStartExpression.Contains("＜"))
                {
                    // The full-width ＜ is turned into an ASCII < first, so either form is accepted
                    // on the start side.
                    var arrStartExpression = strStartExpression.Replace("＜", "<").Split('<');
                    if (arrStartExpression.Length == 2)
                    {
                        // A start bound carrying + or - is rejected as a format error. A number
                        // with a sign would otherwise parse.
                        if (arrStartExpression[0].Contains("+") || arrStartExpression[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            beginStrWeight = arrStartExpression[0];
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
                // Only ≤ is accepted before the end bound. Writing "<=" or "<" there fails with a
                // format error.
                if (strEndExpression.Contains('≤'))
                {
                    var arrEndExpression = strEndExpression.Split('≤');
                    if (arrEndExpression.Length == 2)
                    {
                        if (arrEndExpression[1].Contains("+") || arrEndExpression[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            endStrWeight = arrEndExpression[1];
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

            // The parsed bounds go into the form fields startWeight and endWeight. The overlap
            // checks below and other code can read them.
            if (!decimal.TryParse(beginStrWeight, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            if (!decimal.TryParse(endStrWeight, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            //开始重量等于0

            if (dt_Formulas.Rows.Count == 1)
            {
                // When dt_Formulas holds exactly one row, the start must be 0. Rows.Count counts
                // rows marked Deleted too.
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }




            // A range must be non-empty: 50<w≤50 is rejected.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // In add mode (flagFormulas 1) a new range must start exactly at the highest existing
            // end. With rows 0–50 and 50–100, only a range starting at 100 passes.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)//新增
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
                    decimal tempStartWeight = new decimal(0);
                    decimal tempEndWeight = new decimal(0);
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out tempStartWeight) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out tempEndWeight))
                    {
                        // Ranges are treated as (start, end], so two of them overlap only when
                        // each starts below the other's end. 0–50 and 50–100 touch and pass, while
                        // 0–50 and 40–80 conflict. Rows whose bounds do not both parse are
                        // skipped.
                        if (startWeight < tempEndWeight && endWeight > tempStartWeight)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + tempStartWeight.ToString() + ",结束重量为" + tempEndWeight.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // In edit mode an overlap counts only when it is with a row other than
                            // the focused one, compared by FM_ID. The row being edited therefore
                            // never conflicts with its own old range.
                            if (flagFormulas == 2)
                            {
                                DataRow currentDr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (currentDr["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + tempStartWeight.ToString() + ",结束重量为" + tempEndWeight.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }

                }
            }



            //验证计算公式逻辑
            if (String.IsNullOrWhiteSpace(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            // Each character of the formula must be an operator, a parenthesis, a digit, '.', ',',
            // or one of the letters w, r, e, x or i. Whitespace, comparison signs and any other
            // letter fail here.
            string str_NewSql = txt_FM_TEXT.Text.Trim();
            foreach (char s in str_NewSql)
            {
                switch (s)
                {
                    case '*':
                        break;
                    case '/':
                        break;
                    case '+':
                        break;
                    case '-':
                        break;
                    case '(':
                        break;
                    case ')':
                        break;
                    case '0':
                        break;
                    case '1':
                        break;
                    case '2':
                        break;
                    case '3':
                        break;
                    case '4':
                        break;
                    case '5':
                        break;
                    case '6':
                        break;
                    case '7':
                        break;
                    case '8':
                        break;
                    case '9':
                        break;
                    case 'w':
                        break;
                    case '.':
                        break;
                    case ',':
                        break;
                    case 'r':
                        break;
                    case 'e':
                        break;
                    case 'x':
                        break;
                    case 'i':
                        break;
                    default:
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                }
            }
            // The weight variable w is replaced by the sample value 1.4 so the formula can be
            // checked as a plain arithmetic expression. For example, "w*2+3" becomes "1.4*2+3".
            str_NewSql = str_NewSql.Replace("w", "1.4");
            string str_Result;
            try
            {
                // The pattern needs numbers joined by operators, with balanced parentheses. Each
                // '(' pushes onto the balancing group o and each ')' pops it, and (?(o)(?!)) fails
                // if any stay open. The lookbehind requires the text to end in a digit or ')'. A
                // match taking more than one second throws RegexMatchTimeoutException, which the
                // catch below reports as a formula error.
                if (!Regex.IsMatch(str_NewSql, @"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1)))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // DataTable.Compute evaluates the substituted expression; "1.4*2+3" gives 5.8. An
                // expression the pattern lets through but the evaluator cannot handle throws and
                // is reported by the catch.
                str_Result = (new DataTable()).Compute(str_NewSql, "").ToString();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }




            // Reaching this line means every range and formula check passed.
            return flag;
        }
        #endregion
    }
}
