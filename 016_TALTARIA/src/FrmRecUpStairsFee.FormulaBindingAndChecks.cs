/*
 * Validates the header fields and the weight-range formulas of a price entry on the form, and
 * loads those formulas from the server. BindFormulas fills the shared dt_Formulas table and sets
 * number for the focused row of whichever tab is selected. GetMaxEndWeight and ValidData then read
 * that table to check a new or edited range against the existing rows, and ValidData writes its
 * parsed bounds into the startWeight and endWeight fields. GetStrName builds an unused name from
 * the shared indexCpoy counter and the strqeName field. Failed checks show a message, focus the
 * offending control and return false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmRecUpStairsFee : BaseFrm
    {
        #region 数据校验
        /// <summary>
        /// add 2014-04-18
        /// 校验基础信息
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {               
            #region 前台数据校验
            // Checks run in screen order and stop at the first failure, so only one message
            // appears and focus lands on that field.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(comboBoxEdit1.Text))
            {
                XtraMessageBox.Show("派送方式不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                comboBoxEdit1.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_STARTDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }

            // Both dates are non-empty here. A start equal to the end passes; only a start later
            // than the end fails.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ube_QE_USERSITENAME.Focus();
                return false;
            }

            #endregion

            // Reaching this point means every required header field is filled and the dates are in
            // order.
            return true;
        }
        #endregion
        #region 费用公式窗体
        /// <summary>
        /// 更新当前查询的费用公式
        /// </summary>
        /// 0：基础资料页签选中，1：加价公式选中
        /// <param name="i"></param>
        public void BindFormulas(int i)
        {
            try
            {
                DataRow dr = null;
                // Tab 0 reads the focused row of the in-use grid and tab 1 the overdue grid. Any
                // other tab leaves dr null, and the method then does nothing.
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
                    #region 提交服务器请求
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    // i selects the key the formulas are filed under: 0 sends the row's QE_ID, and
                    // any other value sends its QE_OLD_ID.
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        dic.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }
                    // The filter dictionary, which includes UPDATESTATUS of 1, is packed as a
                    // one-table JSON request. It is sent to the formula query method, and the
                    // reply comes back as a DataSet.
                    string requestData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.K9Service, MethodName.qryT_FINANCE_FORMULAS, requestData);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // An empty result can arrive with no schema. Adding the columns keeps the
                        // grid binding and later lookups such as FM_ENDWEIGHT from failing on
                        // missing columns.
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
                        // Marks the loaded rows Unchanged, so later adds, edits and deletions show
                        // up through RowState. GetMaxEndWeight and ValidData rely on that state to
                        // skip deleted rows.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number holds the largest FM_NAME, or "0" when there are no rows. The
                            // comparison follows the column's data type.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // Rebinds the grid to the fresh table and moves focus to its first row.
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
            catch (Exception ex)
            {
                // An exception from the request or the binding is shown rather than rethrown. If
                // the failure comes before the assignment, dt_Formulas keeps its previous
                // contents.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 改变派送方式时重新生成命名

        /// <summary>
        /// 改变派送方式时重新生成命名
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {   
            // indexCpoy grows on every call, recursive calls included, so the suffix keeps rising
            // across calls within the form.
            indexCpoy++;//计数器，为保证当前名字不存在
            if (tabInfo.SelectedTabPageIndex == 0)//判断当前激活的是使用中还是过期的
            {
                // Single quotes are doubled so the name is a valid literal in the DataTable
                // filter. A null name is looked up as empty.
                DataRow[]dr= dt_usingResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");//判断当前改变后命名是否已经被使用
                if (dr != null && dr.Length > 0)//被使用，重新构造字符串
                {                   
                    // Keeps the first i characters and appends the 副本 marker and the counter. For
                    // example, strName Quote1 with i of 5 and indexCpoy of 1 gives Quote副本1. i
                    // must not exceed the name's length, or Substring throws.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursive call tests the new candidate and stores any further candidate
                    // in strqeName, so its own return value is not needed. If Quote副本1 is taken,
                    // the next call builds Quote副本2.
                    GetStrName(strqeName, i);//递归
                }
            }
            else
            {
               // Runs the same search against the overdue results when any tab other than the
               // first is active.
               DataRow[]dr= dt_overResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
               if (dr != null && dr.Length > 0)
               {                   
                   strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                   GetStrName(strqeName, i);
               }
            }            
            // strqeName is shared state, so the result is whatever the deepest call last stored
            // there.
            return strqeName;//返回当前未使用的命名
        }
        #endregion
        #region
        /// <summary>
        /// 判断是否出现数据穿插-判断当前新增费用公式最大结束重量
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            // Starts at 0, so an empty table, or one with no parseable end weights, yields 0.
            decimal endWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow item in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading a field of a deleted row throws.
                    if (item.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal minW_maxW_endWeight = 0;
                    // Rows whose FM_ENDWEIGHT is empty or not numeric are ignored. For example,
                    // live rows ending at 5 and 10 return 10.
                    if (decimal.TryParse(item["FM_ENDWEIGHT"].ToString(), out minW_maxW_endWeight))
                    {
                        if (minW_maxW_endWeight > endWeight)
                        {
                            endWeight = minW_maxW_endWeight;
                        }
                    }
                }
            }
            return endWeight;
        }
        #endregion
        #region 验证加价公式计算
        /// <summary>
        ///验证加价公式计算
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            bool result = true;
            #region 重量范围
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The expected shape is start<w≤end, e.g. 0<w≤5. Splitting on w gives "0<" and "≤5",
            // and any count of w other than one fails the length check below.
            string[] strFM_EXPRESSION = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string firstExpression = string.Empty;
            string secondExpression = string.Empty;
            if (strFM_EXPRESSION.Length == 2)
            {
                string strfirst = strFM_EXPRESSION[0];
                string strsecond = strFM_EXPRESSION[1];
                #region 区间开始重量
                if (strfirst.Contains("<") || strfirst.Contains("＜"))
                {
                    // The full-width less-than sign is normalised so that either form splits. "0<"
                    // becomes ["0", ""], and the text before the sign is the start weight.
                    string replacestrfirst = strfirst.Replace("＜", "<");
                    string[] strfirstValiq = replacestrfirst.Split('<');
                    if (strfirstValiq.Length == 2)
                    {
                        // A plus or minus sign in the start bound is treated as a format error.
                        if (strfirstValiq[0].Contains('+') || strfirstValiq[0].Contains('-'))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        firstExpression = strfirstValiq[0];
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
                #endregion
                #region 区间结束重量
                // Only the ≤ sign is accepted for the upper bound. "≤5" splits into ["", "5"], and
                // the text after the sign is the end weight.
                if (strsecond.Contains("≤"))
                {
                    string[] strsecondValiq = strsecond.Split('≤');
                    if (strsecondValiq.Length == 2)
                    {
                        if (strsecondValiq[1].Contains('+') || strsecondValiq[1].Contains('-'))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        secondExpression = strsecondValiq[1];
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
                #endregion
            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Parsing writes straight into the startWeight and endWeight fields, so they keep
            // these values even when a later check fails.
            if (!decimal.TryParse(firstExpression, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(secondExpression, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // When the table holds exactly one row, the range must start at 0. Rows.Count includes
            // deleted rows.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // Ranges exclude the start and include the end, so an empty or reversed range such as
            // 5<w≤5 is refused.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // When flagFormulas is 1, the range must continue from the highest live end weight.
            // With 0<w≤5 and 5<w≤10 present, only a start of 10 passes.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow item in dt_Formulas.Rows)
                {
                    if (item.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal minW_maxW_startWeight = 0;
                    decimal minW_maxW_endWeight = 0;
                    if (decimal.TryParse(item["FM_BEGINWEIGHT"].ToString(), out minW_maxW_startWeight) && decimal.TryParse(item["FM_ENDWEIGHT"].ToString(), out minW_maxW_endWeight))
                    {
                        // Two ranges overlap when each one starts before the other ends. Ranges
                        // that only touch, such as one ending at 10 and the next starting at 10,
                        // do not conflict.
                        if (startWeight < minW_maxW_endWeight && endWeight > minW_maxW_startWeight)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + minW_maxW_startWeight.ToString() + ",结束重量为" + minW_maxW_endWeight.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // When flagFormulas is 2, an overlap with the focused grid row itself,
                            // matched by FM_ID, is allowed. This lets a row be saved over its own
                            // previous range.
                            if (flagFormulas == 2)
                            {
                                DataRow currentRow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (currentRow["FM_ID"].ToString() != item["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + minW_maxW_startWeight.ToString() + ",结束重量为" + minW_maxW_endWeight.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            #endregion
            #region 计算公式
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            string expression = txt_FM_TEXT.Text.Trim();
            // Each character must be an operator, a parenthesis, a digit, w, a point, a comma, or
            // one of r, e, x and i. Trim only removes outer spaces, so any space inside the
            // formula is rejected here.
            foreach (var item in expression)
            {
                if (item == '*' || item == '/' || item == '+' || item == '-' || item == '(' || item == ')'
                    || item == '0' || item == '1' || item == '2' || item == '3' || item == '4' || item == '5'
                    || item == '6' || item == '7' || item == '8' || item == '9' || item == 'w' || item == '.' || item == ','
                    || item == 'r' || item == 'e' || item == 'x' || item == 'i')
                {
                    continue;
                }
                else
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // Every w becomes the fixed number 1.4, so the syntax and evaluation checks see a
            // purely numeric expression. The text box itself is not changed.
            expression = expression.Replace("w", "1.4");
            try
            {
                // The pattern accepts numbers joined by arithmetic or comparison operators. The
                // balancing group o counts open parentheses, and (?(o)(?!)) fails the match while
                // any remain unclosed. The one-second timeout turns a slow match into an
                // exception, which the catch below reports as a formula error.
                Regex regex = new Regex(@"
                    ^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!regex.IsMatch(expression))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // Evaluating with DataTable.Compute is a second check. Its result is discarded,
                // and any expression it cannot evaluate throws into the catch.
                DataTable dt = new DataTable();
                var m = dt.Compute(expression, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            #endregion
            // result is never changed from true, so reaching here means every check passed.
            return result;
        }
        #endregion
    }
}
