/*
 * Checks the quote header fields and each freight formula's weight range and calculation text,
 * loads the formula rows for the focused quote from the finance service, and builds a copy name
 * that does not clash with existing quotes. BindFormulas picks the focused row from the grid of
 * the selected tab, queries formulas by QE_ID or QE_OLD_ID, and stores the rows in the shared
 * dt_Formulas table. GetMaxEndWeight and ValidData both read dt_Formulas and skip deleted rows, so
 * range checks are made against whatever BindFormulas and later edits left there. ValidData writes
 * the parsed bounds into the startWeight and endWeight fields. flagFormulas decides how overlaps
 * are judged: with 1 a range must start at the current maximum end weight and overlap no row, and
 * with 2 an overlap with the focused grid row is allowed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
namespace TALTARIA
{
    public partial class FrmContractTransFreight : BaseFrm
    {
        #region 方法
        /// <summary>
        /// 检查headDataBox中数据项的合法性
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // Checks run in order and stop at the first failure, which shows one message and moves
            // focus to that control, so only one problem is reported per call.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_STARTDATE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                // Equal start and end dates pass; only a start strictly later than the end is
                // rejected, and focus then goes to the end date.
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            // Reached only when the name, both dates, their order and the site field have all
            // passed.
            return true;
        }


        /// <summary>
        /// 查询运费公式
        /// </summary>
        /// <param name="i"></param>
        public void BindFormulas(int i)
        {
            try
            {
                DataRow dr = null;
                // Tab index 0 reads gv_UsingQprice and 1 reads gv_OverDueQprice; any other index,
                // or no focused row, leaves dr null and the method does nothing.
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
                    Dictionary<string, string> paradata = new Dictionary<string, string>();
                    paradata.Add("UPDATESTATUS", "1");
                    // i equal to 0 queries by the row's QE_ID; any other value queries by
                    // QE_OLD_ID.
                    if (i == 0)
                    {
                        paradata.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        paradata.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }
                    //组织参数表
                    string jsondata = JsonConvertHelper.DicToTableJson(paradata, "T_FINANCE_FORMULAS_QRY");
                    //调用服务端
                    DataSet result = HttpHelper.TransData(ServerName.FINANCESERVER, MethodName.qryT_FINANCE_FORMULAS, jsondata);
                    // When the transfer fails, dt_Formulas, number and the grid binding keep their
                    // previous state.
                    if (Utility.IsTranOK(result))
                    {
                        dt_Formulas = result.Tables[0];
                        // When the returned table has no columns, the schema is added by hand so
                        // the grid binding and the later reads of FM_ID, FM_BEGINWEIGHT and
                        // FM_ENDWEIGHT find their columns.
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
                        // Marks all loaded rows Unchanged, so later edits carry Added, Modified or
                        // Deleted states; the weight checks rely on those states to skip deleted
                        // rows.
                        dt_Formulas.AcceptChanges();

                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            // number holds "0" for an empty table; otherwise it holds the largest
                            // FM_NAME value as text.
                            number = "0";
                        }
                        else
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }

                        curDataSource3.DataSource = dt_Formulas;

                        // Focus moves to the first formula row before ModifyData is called on the
                        // newly bound source.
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
                // Any exception from the request, the binding or Compute is shown as an error box
                // and not passed on to the caller.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 签署、备份的名称
        /// </summary>
        /// <param name="strName"></param>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a form field and is not reset here, so the counter keeps rising across
            // calls. Example: with indexCpoy 0, strName "Quote" and i 5, "Quote" exists, so the
            // next try is "Quote副本1"; if that also exists, the recursive call tries "Quote副本2".
            indexCpoy++;
            //当前是启用时间
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                //判断名称是否存在
                DataRow[] drs = dt_usingResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");

                if (drs != null && drs.Length > 0)
                {
                    // i is the length of the base name to keep; Substring(0, i) drops any suffix
                    // added earlier before the new counter is appended, and the recursion repeats
                    // until the name is not found.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            //当前是失效时间
            else
            {
                //判断名称是否存在
                DataRow[] drs2 = dt_overResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");

                if (drs2 != null && drs2.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // strqeName is assigned only when a clash is found, so when the first name is free the
            // method returns whatever strqeName already held.
            return strqeName;
        }
        /// <summary>
        /// 获取当前范围中结束重量最大数X，作为下个范围的开始重量
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Starting at 0 means an empty table, or one with no numeric end weight, yields 0.
            // Example: live rows ending at 100 and 200 yield 200.
            decimal mstarWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal twoweight = 0;
                    //取出当前范围中结束重量最大数X，作为下个范围的开始重量
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out twoweight))
                    {
                        if (twoweight > mstarWeight)
                        {
                            mstarWeight = twoweight;
                        }
                    }
                }
            }
            return mstarWeight;

        }
        /// <summary>
        /// 检验数据
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // flag is never changed; every failure returns false directly.
            bool flag = true;
            //重量区间为空，验证表达式
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            string StartWeight = string.Empty;//开始重量
            string EndWeight = string.Empty;//结束重量
            //几种情况如：0<100≤0+100w；0+100<w≤100+100w；
            string[] strExpression = txt_FM_EXPRESSION.Text.Trim().Split('w');
            if (strExpression.Length == 2)
            {
                string strText = strExpression[0];
                string StrText2 = strExpression[1];
                //判断是否含有开始重量
                if (strText.Contains("<") || strText.Contains("＜"))
                {
                    // Full-width ＜ is normalised to ASCII <; the end bound accepts only ≤, so text
                    // such as "<=" fails the format check.
                    string[] strExpr = strText.Replace("＜", "<").Split('<');
                    if (strExpr.Length == 2)
                    {
                        // A sign in the start part, as in "0+100<w≤200", is rejected, so the start
                        // must be a plain number.
                        if (strExpr[0].Contains("+") || strExpr[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            StartWeight = strExpr[0];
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
                //判断是否含有结束重量
                if (StrText2.Contains('≤'))
                {
                    string[] strExpr1 = StrText2.Split('≤');
                    if (strExpr1.Length == 2)
                    {
                        // The end part must also be a plain number with no sign.
                        if (strExpr1[1].Contains("+") || strExpr1[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            EndWeight = strExpr1[1];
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
            //检验开始重量和结束重量是否是数值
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
            //第二条重量记录
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            //起始重量比结束重量大
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            //如果打开的不是第二条记录
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            //判断哪个范围已经包含
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal twoWeight = 0;
                    decimal threeWeight = 0;
                    //开始重量小于已存在的的开始重量 
                    //开始重量小于已存在结束重量，结束重量大于已存在结束重量
                    //开始重量大于已存在的的开始重量 并且 开始重量小于已存在结束重量
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out twoWeight) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out threeWeight))
                    {
                        // Ranges are treated as (start, end], so two ranges overlap when each one
                        // starts below the other's end. Touching ranges pass: a new 100–200
                        // against an existing 0–100 gives 100 < 100, which is false.
                        if (startWeight < threeWeight && endWeight > twoWeight)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + twoWeight + ",结束重量为" + threeWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            if (flagFormulas == 2)
                            {
                                // In mode 2 an overlap is allowed only when the clashing row has
                                // the same FM_ID as the focused grid row.
                                DataRow drnow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (drnow["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + twoWeight + ",结束重量为" + threeWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            //取出表达式
            if (string.IsNullOrWhiteSpace(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            //验证表达式
            string strnow = txt_FM_TEXT.Text.Trim();
            // Only the listed characters are allowed: digits, + - * /, parentheses, '.', ',', and
            // the letters w, r, e, x and i. Spaces and any other letters are rejected.
            foreach (var item in strnow)
            {
                if (item == ('*') || item == '/' || item == '+' || item == '-' || item == '('
                    || item == ')' || item == '0' || item == '1' || item == '2' || item == '3'
                    || item == '4' || item == '5' || item == '6' || item == '7' || item == '8'
                    || item == '9' || item == 'w' || item == '.' || item == ',' || item == 'r'
                    || item == 'e' || item == 'x' || item == 'i')
                {
                    continue;
                }
                XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            //替换w为1.4
            strnow = strnow.Replace("w", "1.4");
            try
            {
                //根据正则表达式验证
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(
                 @"^\s*[-+]?
 (((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*        # 运算1
 (((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+  # 运算2,3,4...
 ((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\))    # 要配对
 (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+  # 后匹配表达式，需为子项赋值
 (\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*             # 后续表达式
(?(o)(?!))  # 表达式最后检查是否含有不匹配的左括号，如果捕获栈中还含有未关闭的捕获组（左括号），那么这里会失败，否则成功
(?<=[0-9)]\s*)\s*$
", System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!reg.IsMatch(strnow))
                {

                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                //纯数学表达式计算结果 
                string value = (new DataTable()).Compute(strnow, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            // Reached only when the range and the formula both pass every check, so the method
            // returns true.
            return flag;
        }
      

        #endregion
    }
}
