/*
 * Manages the tiered billing formulas of the focused quotation, where each row covers a weight
 * range written as "begin<w≤end" and holds an arithmetic formula in w. BindFormulas loads the rows
 * from the server into dt_Formulas and binds them to the grid through curDataSource3.
 * AddFormulasNewRow appends a row whose range starts at GetMaxEndWeight. ValidData or
 * ValidDateSave parse the range into the shared startWeight and endWeight fields, and SaveFormulas
 * then writes those fields into the focused row. Validation must therefore run before
 * SaveFormulas. flagFormulas set to 1 marks add mode and 2 marks edit mode for the range-conflict
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmContractDispFee : BaseFrm
    {
        #region 数据

        /// <summary>
        /// 查询计费公式列表
        /// </summary>
        /// <param name="i"></param>
        public void BindFormulas(int i)
        {
            // Any exception from the request or from binding is caught and shown in a message box,
            // so the caller never sees it.
            try
            {
                // The source row depends on the active tab: tab 0 is the in-use quotation grid,
                // tab 1 is the expired one. Any other tab leaves dr null and nothing is queried.
                DataRow dr = null;
                if (tabInfo.SelectedTabPageIndex == 0)//使用报价
                {
                    dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)//过期报价
                {
                    dr = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (dr != null)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    // i chooses which id to filter by: 0 uses the quotation's QE_ID, any other
                    // value uses its QE_OLD_ID.
                    if (i == 0)
                        dic.Add("FM_QEID", dr["QE_ID"].ToString());
                    else
                        dic.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    //使用报价公式结果集查询
                    string sendDataJsonstr = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    // The result counts as success only when Utility.IsTranOK accepts the returned
                    // DataSet; otherwise a server-access failure message is shown and the current
                    // binding is kept.
                    DataSet ds = HttpHelper.TransData(ServerName.OA, MethodName.qryT_FINANCE_FORMULAS, sendDataJsonstr);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // A result table without columns gets the full formula schema added here,
                        // so binding, row editing and the column lookups elsewhere in this class
                        // still find every field.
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
                        // Accepting changes marks every loaded row Unchanged, so later RowState
                        // checks tell deleted and edited rows apart from what the server returned.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number records the largest FM_NAME in the loaded rows, or "0" when
                            // there are none; AddFormulasNewRow recomputes it before numbering a
                            // new row.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // After rebinding, the grid focus moves to the first row before ModifyData
                        // is called on the bound source.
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
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 复制记录时判断记录名称是否存在
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy grows on every call, including the recursive ones, so each retry gets a
            // higher copy number. The result is returned through the strqeName field. strName must
            // be at least i characters long or Substring throws.
            indexCpoy++;
            // Single quotes are doubled so the name can sit inside a quoted literal in a
            // DataTable.Select filter.
            string filter = "QE_NAME='" + ("" + strName).Replace("'", "''") + "'";
            //使用报价
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Example with i = 3 and indexCpoy starting at 0: if "ABC" already exists, the
                // name becomes "ABC副本1". The recursion then raises the counter to 2 and checks
                // "ABC副本1"; if that also exists, the name becomes "ABC副本2", and so on until a name
                // is free.
                if (dt_usingResult.Select(filter) != null && dt_usingResult.Select(filter).Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else//过期报价
            {
                if (dt_overResult.Select(filter) != null && dt_overResult.Select(filter).Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            return strqeName;
        }
        /// <summary>
        /// 获取当前重量范围表的最大结束重量
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            // Returns 0 when there are no rows. Deleted rows and end weights that do not parse are
            // skipped. Example: end weights 5, 10 and "" give 10.
            decimal i = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow rowItem in dt_Formulas.Rows)
                {
                    if (rowItem.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    else
                    {
                        decimal decs = 0;
                        if (decimal.TryParse(rowItem["FM_ENDWEIGHT"].ToString(), out decs))
                        {
                            if (decs > i)
                            {
                                i = decs;
                            }
                        }
                    }
                }
            }
            return i;
        }
        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            bool flag = true;
            string[] expression;
            string strBegin, strEnd;
            //判断重量开始时间和结束时间是否为数字
            //判断重量开始时间是否存在，反之则报错
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            else
            {
                // Parsing example: "0<w≤5" splits on 'w' into "0<" and "≤5". The text must contain
                // exactly one 'w', otherwise there are not two parts and a format error is shown.
                expression = txt_FM_EXPRESSION.Text.Trim().Split('w');
                strBegin = string.Empty;
                strEnd = string.Empty;
                if (expression.Length == 2)
                {
                    string stri = expression[0];
                    string strj = expression[1];
                    if (stri.Contains("<") || stri.Contains("＜"))
                    {
                        // The full-width '＜' is turned into '<' first, so either symbol works.
                        // Exactly one '<' is allowed, the begin text is what comes before it, and
                        // a '+' or '-' there is rejected.
                        string[] strList = stri.Replace('＜', '<').Split('<');
                        if (strList.Length == 2)
                        {
                            if (strList[0].Contains("+") || strList[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                strBegin = strList[0];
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
                    // The end part must hold exactly one '≤'. The end text is what follows it and
                    // also may not contain '+' or '-'; any other shape ends validation with a
                    // format error.
                    if (strj.Contains('≤'))
                    {
                        string[] strList1 = strj.Split('≤');
                        if (strList1.Length == 2)
                        {
                            if (strList1[1].Contains("+") || strList1[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                strEnd = strList1[1];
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

                //验证文本框输入是否有误
                if (!decimal.TryParse(strBegin, out startWeight))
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
                //第一条数据判断
                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                //判断开始重量是否小于结束重量
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // In add mode the new range must continue exactly where the highest existing range
                // ends; with a maximum end weight of 10, only a begin of 10 is accepted.
                if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
                {
                    XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //判断开始时间和结束时间在之前计费公式内是否有冲突
                if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        decimal sw = 0;
                        decimal ew = 0;
                        if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out sw) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out ew))
                        {
                            // Ranges are treated as half-open (begin, end], so two ranges overlap
                            // when start < other end and end > other begin. Example: against
                            // 0<w≤5, the range 5<w≤10 passes because 5 < 5 is false, while 3<w≤8
                            // conflicts.
                            if (startWeight < ew && endWeight > sw)
                            {
                                if (flagFormulas == 1)
                                {
                                    XtraMessageBox.Show("和开始重量为" + sw.ToString() + ",结束重量为" + ew.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                else if (flagFormulas == 2)
                                {
                                    // In edit mode an overlap is only an error when it comes from
                                    // a different FM_ID than the focused row, so a row being
                                    // edited does not conflict with its own stored range.
                                    DataRow drw = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                    if (drw["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                    {
                                        XtraMessageBox.Show("和开始重量为" + sw.ToString() + ",结束重量为" + ew.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        txt_FM_EXPRESSION.Focus();
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
                //判断不为空，若为空则报错
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                string str = txt_FM_TEXT.Text.Trim();
                //首先验证输入的计算公式中是否有非法字符
                foreach (char cIndex in str)
                {
                    // Only digits, the four operators, parentheses, '.', ',', 'w' and the letters
                    // r, e, x and i pass this character check; anything else stops validation
                    // before evaluation.
                    if (cIndex != '*' && cIndex != '/' && cIndex != '+' && cIndex != '-' && cIndex != '(' && cIndex != ')' &&
                        cIndex != '0' && cIndex != '1' && cIndex != '2' && cIndex != '3' && cIndex != '4' && cIndex != '5' &&
                        cIndex != '6' && cIndex != '7' && cIndex != '8' && cIndex != '9' && cIndex != 'w' && cIndex != '.' && cIndex != ',' &&
                        cIndex != 'r' && cIndex != 'e' && cIndex != 'x' && cIndex != 'i')
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                // Every w is replaced with a fixed number so the formula becomes a plain numeric
                // expression that can be test-evaluated.
                str = str.Replace("w", "1.4");
                try
                {
                    //先单项验证格式是否符合算数运算
                    Regex compileDateReg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!compileDateReg.IsMatch(str))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    // The value is thrown away. The call only proves that DataTable.Compute can
                    // evaluate the expression, and any exception it raises falls into the catch.
                    string result = new DataTable().Compute(str, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            return flag;
        }
        /// <summary>
        /// 保存数据时验证
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            // The single-row field checks run only when the grid has rows. They mirror ValidData,
            // except that the add-mode continuity check and the overlap scan are left out.
            if (gv_Formulas.RowCount > 0)
            {
                string[] expression;
                string strBegin, strEnd;
                //验证文本框输入是否有误
                //判断重量开始时间和结束时间是否为数字
                //判断重量开始时间是否存在，反之则报错
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                expression = txt_FM_EXPRESSION.Text.Trim().Split('w');
                strBegin = string.Empty;
                strEnd = string.Empty;
                if (expression.Length == 2)
                {
                    string stri = expression[0];
                    string strj = expression[1];
                    if (stri.Contains("<") || stri.Contains("＜"))
                    {
                        string[] strList = stri.Replace('＜', '<').Split('<');
                        if (strList.Length == 2)
                        {
                            if (strList[0].Contains("+") || strList[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                strBegin = strList[0];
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
                    if (strj.Contains('≤'))
                    {
                        string[] strList1 = strj.Split('≤');
                        if (strList1.Length == 2)
                        {
                            if (strList1[1].Contains("+") || strList1[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                strEnd = strList1[1];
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
                //验证文本框输入是否有误
                if (!decimal.TryParse(strBegin, out startWeight))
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
                //第一条数据判断
                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                //判断开始重量是否小于结束重量
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //判断不为空，若为空则报错
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                string str = txt_FM_TEXT.Text.Trim();
                //首先验证输入的计算公式中是否有非法字符
                foreach (char cIndex in str)
                {
                    if (cIndex != '*' && cIndex != '/' && cIndex != '+' && cIndex != '-' && cIndex != '(' && cIndex != ')' &&
                        cIndex != '0' && cIndex != '1' && cIndex != '2' && cIndex != '3' && cIndex != '4' && cIndex != '5' &&
                        cIndex != '6' && cIndex != '7' && cIndex != '8' && cIndex != '9' && cIndex != 'w' && cIndex != '.' && cIndex != ',' &&
                        cIndex != 'r' && cIndex != 'e' && cIndex != 'x' && cIndex != 'i')
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                str = str.Replace("w", "1.4");
                try
                {
                    //先单项验证格式是否符合算数运算
                    Regex compileDateReg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!compileDateReg.IsMatch(str))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    string result = new DataTable().Compute(str, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // A table-wide pass then checks that the non-deleted rows, in table order, form a
            // chain starting at 0. Each row's begin must equal the previous row's end: "0<w≤5"
            // followed by "5<w≤10" passes, while "0<w≤5" followed by "6<w≤10" fails.
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                //判断表中数据是否有冲突
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal begin = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string str = dr["FM_EXPRESSION"].ToString();
                        //获取起始重量、结束重量
                        decimal btw, ew;
                        // Each row's stored expression is parsed again. The end is the text after
                        // '≤'; the begin is the text before the first '<' once '＜' has been
                        // normalised. A row without '≤' or with an unparsable bound is reported as
                        // a format error.
                        if (str.Split('≤').Length < 2 || !decimal.TryParse(str.Replace('＜', '<').Split('<')[0], out btw) || !decimal.TryParse(str.Split('≤')[1], out ew))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (begin != btw)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        begin = ew;
                        // Each passing row gets its parsed bounds written back into FM_BEGINWEIGHT
                        // and FM_ENDWEIGHT, so the weight columns match the expression text.
                        dr["FM_BEGINWEIGHT"] = btw;
                        dr["FM_ENDWEIGHT"] = ew;
                    }
                }
            }           
            return true;
        }
        /// <summary>
        /// 计费公式添加方法
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            // The row is always taken from the in-use quotation grid, whichever tab is showing,
            // and nothing is added when that grid has no focused row.
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (dr != null)//使用
            {
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // Names that do not parse as integers count as 0, and deleted rows are
                    // ignored. Example: names "1", "2" and "x" give a maximum of 2, so the new row
                    // is named "3".
                    number = dt_Formulas.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; }).DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    dic["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dic["FM_NAME"] = "1";
                }
                // The range is pre-filled with the current maximum end weight, so a maximum of 10
                // gives "10<w≤"; this already satisfies the add-mode continuity rule in ValidData.
                string bigStr = GetMaxEndWeight() + "<w≤";
                dic["FM_EXPRESSION"] = bigStr;               
                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = dr["QE_ID"].ToString();
                dic["FM_QENAME"] = dr["QE_NAME"].ToString();
                dic["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(dic);
                txt_FM_EXPRESSION.Focus();
                // The caret is placed after the pre-filled text with nothing selected, so the user
                // can type the end weight straight away.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        /// <summary>
        /// 计费公式保存方法
        /// </summary>
        private void SaveFormulas()
        {
            // Writes the startWeight and endWeight fields left by the last successful validation
            // into the focused row; nothing happens when no row is focused.
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose; the base class then finishes its
            // own cleanup in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
