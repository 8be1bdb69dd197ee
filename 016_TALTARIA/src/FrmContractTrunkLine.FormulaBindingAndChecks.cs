/*
 * Validates a quote's header fields and the weight-range formulas entered for it, and loads the
 * formula rows for the quote that is focused on the active tab. BindFormulas sends a filter to the
 * server and binds the returned table to dt_Formulas, which ValidData and GetMaxEndWeight read
 * afterwards. GetStrName builds a copy name that is not already used, keeping its state in the
 * form fields indexCpoy and strqeName. ValidData parses a "begin<w≤end" range, checks it against
 * the existing rows using flagFormulas (1 adds, 2 edits), then checks the calculation formula's
 * characters, syntax and evaluation. Each check shows a message, focuses the offending control and
 * returns false at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmContractTrunkLine : BaseFrm
    {
        #region  验证界面数据合法性
        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, so the user sees one
        /// message at a time; true comes back only when all five pass.
        /// </summary>
        public bool ValitDataBox()
        {
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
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
            // Only a start strictly later than the end is rejected, so equal start and end dates
            // pass.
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

        /// <summary>
        /// 查询报价明细
        /// </summary>
        public void BindFormulas(int i)
        {
            try
            {
                DataRow dr = null;
                // Tab 0 reads the using grid and tab 1 the overdue grid; any other index leaves dr
                // null, and the method then does nothing.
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
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // UPDATESTATUS "1" is sent as a fixed filter value together with the quote id.
                    dic.Add("UPDATESTATUS", "1");
                    // An argument of 0 filters by the row's QE_ID; any other value filters by
                    // QE_OLD_ID.
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", dr["QE_ID"].ToString()); 
                    }
                    else
                    {
                        dic.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }
                    // The filter dictionary is serialized as table JSON and sent through
                    // HttpHelper; Utility.IsTranOK decides whether the reply is used.
                    string strWhere = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet formulasDs = HttpHelper.TransData(ServerName.SignalR, MethodName.qryT_FINANCE_FORMULAS, strWhere);
                    if (Utility.IsTranOK(formulasDs))
                    {
                        dt_Formulas = formulasDs.Tables[0];
                        //添加列
                        if (dt_Formulas.Columns.Count == 0)
                        {
                            dt_Formulas.Columns.Add("FM_ID");                 //主键ID
                            dt_Formulas.Columns.Add("FM_NAME");               //公式名称
                            dt_Formulas.Columns.Add("FM_EXPRESSION");   //重量范围公式
                            dt_Formulas.Columns.Add("FM_TEXT");            //计算公式
                            dt_Formulas.Columns.Add("FM_BEGINWEIGHT"); //开始重量
                            dt_Formulas.Columns.Add("FM_ENDWEIGHT");   //结束重量
                            dt_Formulas.Columns.Add("FM_FLAG");               //公式修改历史标识：如“1-2”就意味着第1条的操作记录，在后来的系统操作中被2操作修改过。
                            //公式所对应报价的不可见字段
                            dt_Formulas.Columns.Add("FM_QEID");
                            dt_Formulas.Columns.Add("FM_QENAME");
                            dt_Formulas.Columns.Add("FM_TYPE");
                        }
                        // AcceptChanges marks the loaded rows as Unchanged, so later row-state
                        // checks only see edits made after loading.
                        dt_Formulas.AcceptChanges();
                        //表格中公式的个数
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            // number is "0" for an empty table; otherwise it holds the largest
                            // FM_NAME value as text, taken from DataTable.Compute.
                            number = "0";
                        }
                        else
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // After binding, MoveFirst focuses the first formula row before ModifyData
                        // is called on the data source.
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        // A failed transfer shows a generic message, while any exception thrown in
                        // the try block is shown with its own message below.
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
        /// 递归判断复制副本的名称是否已经存在
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a field that goes up on every call, recursive ones included, so suffix
            // numbers keep rising across calls and are not reset here.
            indexCpoy++;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so that a name containing ' does not break the Select
                // filter expression.
                DataRow[] drs = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {
                    // The first i characters are kept as the base; for example, strName "报价副本3"
                    // with i = 2 and indexCpoy now 4 gives "报价副本4".
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursive result is discarded; the name comes back through the strqeName
                    // field, and when strName is not found nothing is assigned, so whatever
                    // strqeName already held is returned.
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
            return strqeName;
        }
        /// <summary>
        /// 统计公式中_ENDWEIGHT的最大值
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            // The result is 0 when there are no rows or no end weight parses, so in add mode the
            // first range must start at 0.
            decimal weight = 0;//结束重量的初始值

            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow item in dt_Formulas.Rows)
                {
                    // Reading a field of a deleted row throws DeletedRowInaccessibleException, so
                    // those rows are skipped.
                    if (item.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal result = 0;
                    // Empty or non-numeric end weights are ignored rather than treated as zero.
                    if (decimal.TryParse(item["FM_ENDWEIGHT"].ToString(), out result))
                    {
                        if (result > weight)
                        {
                            weight = result;
                        }
                    }
                }
            }
            return weight;
        }

        /// <summary>
        /// 判断计算公式名称是否合法
        /// </summary>
        public bool ValidData()
        {
            // flag is never changed, so reaching the end is the only way to return true.
            bool flag = true;
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The range must split on a lowercase 'w' into exactly two parts, e.g. "0<w≤5" gives
            // "0<" and "≤5"; an uppercase W or a second w fails.
            string[] arr = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string begin = string.Empty;
            string end = string.Empty;
            if (arr.Length == 2)
            {
                string first = arr[0];
                string last = arr[1];
                //验证开始范围符号
                if (first.Contains("<") || first.Contains("＜"))
                {
                    // The full-width ＜ is turned into an ASCII < so both forms split the same way.
                    first = first.Replace("＜", "<");
                    string[] firstArr = first.Split('<');
                    if (firstArr.Length == 2)
                    {
                        // The lower bound is the text before '<', and any text after '<' in the
                        // first part is ignored; a sign in the bound is rejected, so negative
                        // starts cannot be entered.
                        if (firstArr[0].Contains('+') || firstArr[0].Contains('-'))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        begin = firstArr[0];
                        //判断结束范围的符号是否为小于等于
                        if (last.Contains<char>('≤'))
                        {
                            string[] lastArr = last.Split('≤');
                            if (lastArr.Length == 2)
                            {
                                if (lastArr[1].Contains('+') || lastArr[1].Contains('-'))
                                {
                                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                end = lastArr[1];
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
            // The bounds are parsed into the form fields startWeight and endWeight, so their
            // values are still there after the method returns.
            if (!decimal.TryParse(begin, out startWeight))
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
            // Rows.Count includes rows marked deleted, so this check applies only when the table
            // holds exactly one row of any state.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // Zero-width and inverted ranges are rejected, e.g. "5<w≤5".
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // In add mode the new range must start exactly at the highest existing end, which
            // keeps the ranges contiguous: with rows 0–5 and 5–10, a new range must start at 10.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            //验证重量范围是否冲突
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow row in dt_Formulas.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal begin_1 = 0;
                    decimal end_1 = 0;
                    if (decimal.TryParse(row["FM_BEGINWEIGHT"].ToString(), out begin_1) && decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out end_1))
                    {
                        // This overlap test treats touching ranges as no conflict: a new 5–10
                        // against an existing 0–5 passes because 5 < 5 is false.
                        if (startWeight < end_1 && endWeight > begin_1)
                        {
                            //增加
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + begin_1 + ",结束重量为" + end_1 + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            //修改
                            if (flagFormulas == 2)
                            {
                                // In edit mode an overlap is allowed only with the focused row
                                // itself (same FM_ID), so the row being edited can change its own
                                // range.
                                DataRow drFocus = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (drFocus["FM_ID"].ToString() != row["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + begin_1 + ",结束重量为" + end_1 + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            string formula = txt_FM_TEXT.Text.Trim();
            //先验证传入的字符串中含有的字符是否合法
            for (int i = 0; i < formula.Length; i++)
            {
                if (formula[i] == '*' || formula[i] == '/' || formula[i] == '+' || formula[i] == '-' ||
                    formula[i] == '(' || formula[i] == ')' ||
                    formula[i] == '0' || formula[i] == '1' || formula[i] == '2' || formula[i] == '3' ||
                    formula[i] == '4' || formula[i] == '5' || formula[i] == '6' || formula[i] == '7' ||
                    formula[i] == '8' || formula[i] == '9' || formula[i] == 'w' ||
                    formula[i] == '.' || formula[i] == ',' || formula[i] == 'r' || formula[i] == 'e' || formula[i] == 'i' || formula[i] == 'x')
                {
                    continue;
                }
                else
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            //把所有的w用1.4进行替换
            formula = formula.Replace("w", "1.4");
            //se验证表达式
            try
            {
                // The balancing group o counts parentheses, (?(o)(?!)) fails if any are left open,
                // and the lookbehind requires the text to end in a digit or ')'; a match that runs
                // past one second throws and is caught below.
                Regex rg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!rg.IsMatch(formula))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // This trial evaluation only proves that DataTable.Compute accepts the expression;
                // its result is not used.
                string result = new DataTable().Compute(formula, "").ToString();
            }
            catch (Exception)
            {
                // Both a regex timeout and a failed trial evaluation end here with the same
                // message as a syntax error.
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            return flag;
        }
    }
}
