/*
 * Validates the inputs of a form for head-haul upstairs-fee quotes and loads the pricing formulas
 * of the quote that is in focus. ValitDataBox checks the quote header fields. BindFormulas loads
 * the formula rows from the finance service into the shared dt_Formulas table, which
 * GetMaxEndWeight and ValidData then read to check a new or edited weight range against the
 * existing rows. ValidData also stores the parsed bounds in the startWeight and endWeight fields
 * and uses flagFormulas to tell adding (1) from editing (2). GetStrName builds a non-clashing copy
 * name through the shared indexCpoy counter and strqeName field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 头程费上楼费
    /// </summary>
    public partial class FrmHeadRecUpStairsFee : BaseFrm
    {
        /// <summary>
        /// 验证报价基础信息数据有效性
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // The checks run in a fixed order, and the first one that fails shows its message,
            // focuses its control and returns false, so the user sees at most one message per
            // call. IsNullOrEmpty lets text made only of spaces pass.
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

            // Equal start and end dates pass, because only a strictly later start is rejected.
            // DateTime.Parse throws on text it cannot read, and this method has no catch around
            // it.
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

        /// <summary>
        /// 绑定公式grid控件
        /// </summary>
        /// <param name="i">i的值为：0为正常使用，1为过期</param>
        public void BindFormulas(int i)
        {
            try
            {
                DataRow row = null;
                // Tab 0 reads the focused row of the in-use grid and tab 1 reads the overdue grid.
                // Any other tab index leaves row null, and the method then does nothing.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    row = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {
                    row = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }

                if (row != null)
                {
                    Dictionary<string, string> dicData = new Dictionary<string, string>();
                    dicData.Add("UPDATESTATUS", "1");
                    // An i of 0 looks formulas up by QE_ID, and every other value of i uses
                    // QE_OLD_ID.
                    if (i == 0)
                    {
                        dicData.Add("FM_QEID", row["QE_ID"].ToString());
                    }
                    else
                    {
                        dicData.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                    }
                    // The query asks only for rows with UPDATESTATUS "1" and the chosen quote id,
                    // sent in the T_FINANCE_FORMULAS_QRY table shape.
                    string requestdata = TALTARIA.JsonConvertHelper.DicToTableJson(dicData, "T_FINANCE_FORMULAS_QRY");
                    System.Data.DataSet listResult = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_FORMULAS, requestdata);
                    //如果传过来返回的dataset有数据
                    if (Utility.IsTranOK(listResult))
                    {
                        dt_Formulas = listResult.Tables[0];
                        // An empty result can come back with no schema, so the ten formula columns
                        // are added here to give the grid and the later
                        // FM_BEGINWEIGHT/FM_ENDWEIGHT reads real columns.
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
                        // Marks every loaded row Unchanged, so the RowState checks later in this
                        // file see only edits made after loading.
                        dt_Formulas.AcceptChanges();

                        // number becomes "0" when there are no rows, and otherwise the largest
                        // FM_NAME value that DataTable.Compute finds.
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }

                        // Rebinding the data source, moving to the first row and then calling
                        // ModifyData refreshes the formula grid from the new table.
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        // This message appears only when IsTranOK rejects the returned DataSet.
                        // Exceptions are handled by the catch below.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or the service call is only shown in a message,
                // and dt_Formulas keeps whatever it held before.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 获取名称副本计数
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // The counter goes up on every call, recursive calls included, so suffix numbers keep
            // growing unless indexCpoy is reset elsewhere.
            indexCpoy++;
            DataRow[] row;
            // Single quotes are doubled so the name can sit inside the quoted literal of the
            // DataTable.Select filter.
            string filterName = strName == null ? strName : strName.Replace("'", "''");
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                row = dt_usingResult.Select("QE_NAME='" + filterName + "'");
                if (row != null && row.Length > 0)
                {
                    // Keeps the first i characters of strName and appends "副本" plus the counter.
                    // Substring throws if i is longer than the name. For example, with indexCpoy
                    // at 0, input "A", i = 1, and a table holding "A" and "A副本1": the first call
                    // makes "A副本1", the second call (counter 2) finds that name and makes "A副本2",
                    // and the third call (counter 3) finds no match and stops.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursive result is not used here. The final name reaches the caller
                    // through the shared strqeName field, so an input name with no match returns
                    // whatever strqeName already held.
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                row = dt_overResult.Select("QE_NAME='" + filterName + "'");
                if (row != null && row.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            return strqeName;
        }

        /// <summary>
        /// 获取重量范围最大结束重量
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Starts at 0, so an empty table, or one with only non-positive or unparsable end
            // weights, returns 0.
            decimal Max = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow row in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading their fields throws
                    // DeletedRowInaccessibleException.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal temp = 0;
                    if (decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out temp))
                    {
                        if (temp > Max)//取得最大结束重量
                        {
                            Max = temp;
                        }
                    }
                }
            }
            return Max;
        }

        /// <summary>
        /// 验证数据有效性
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            bool result = true;

            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            #region 验证重量范围输入
            // The range must read like "0<w≤10". Splitting on 'w' gives "0<" and "≤10". Splitting
            // these on '<' and '≤' gives startstr "0" and endstr "10". Any other number of parts
            // is a format error.
            string[] Wstr = txt_FM_EXPRESSION.Text.Trim().Split('w');
            //开始重量
            string startstr = string.Empty;
            //结束重量
            string endstr = string.Empty;
            if (Wstr.Length == 2)
            {
                string strStartExpression = Wstr[0];
                string strEndExpression = Wstr[1];
                if (strStartExpression.Contains("<") || strStartExpression.Contains("＜"))
                {
                    // The full-width '＜' is turned into '<' first, so either form is accepted. The
                    // end side accepts only '≤'.
                    string[] kg = strStartExpression.Replace("＜", "<").Split('<');
                    if (kg.Length == 2)
                    {
                        // A sign in the lower bound is rejected here, so negative or explicitly
                        // signed start weights never reach TryParse.
                        if (kg[0].Contains("+") || kg[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            startstr = kg[0];
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                    if (strEndExpression.Contains('≤'))
                    {
                        string[] eKg = strEndExpression.Split('≤');
                        if (eKg.Length == 2)
                        {
                            // The upper bound gets the same sign check as the lower bound.
                            if (eKg[1].Contains("+") || eKg[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            endstr = eKg[1];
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


            // TryParse writes straight into the startWeight and endWeight fields, which keep the
            // parsed values after this method returns.
            if (!decimal.TryParse(startstr, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            if (!decimal.TryParse(endstr, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            //验证开始重量为0和开始重量要小于结束重量
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }

            // Ranges must be non-empty. For example, "5<w≤5" is rejected.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // When adding (flagFormulas 1), the new range must start exactly at the highest
            // existing end weight. If the largest FM_ENDWEIGHT is 10, only a start of 10 is
            // accepted, so the ranges stay contiguous with no gaps.
            if (startWeight != GetMaxEndWeight())
            {
                if (flagFormulas == 1)
                {
                    XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }

            //验证目前输入的开始重量不能小于已有记录的结束重量
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow row in dt_Formulas.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal ssWeight = 0;
                    decimal esWeight = 0;
                    if (decimal.TryParse(row["FM_BEGINWEIGHT"].ToString(), out ssWeight) && decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out esWeight))
                    {
                        // Two ranges overlap when each one starts below the other's end, so ranges
                        // that only touch are allowed. For example, with an existing row of 0 to
                        // 10, a new range of 10 to 20 passes because 10 < 10 is false, while 5 to
                        // 15 conflicts because 5 < 10 and 15 > 0.
                        if (startWeight < esWeight && endWeight > ssWeight)
                        {
                            if (flagFormulas == 1)//新增时
                            {
                                XtraMessageBox.Show("和开始重量为" + ssWeight + ",结束重量为" + esWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else if (flagFormulas == 2)//编辑操作时
                            {
                                // When editing, an overlap with the row being edited (the row with
                                // the same FM_ID as the focused grid row) is ignored, because that
                                // row still holds its old range.
                                DataRow curRow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (curRow["FM_ID"].ToString() != row["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + ssWeight + ",结束重量为" + esWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            #endregion

            #region 验证计算公式输入
            if (string.IsNullOrWhiteSpace(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }

            string str = txt_FM_TEXT.Text.Trim();
            // Only operators, parentheses, digits, 'w', '.', ',' and the letters r, e, x and i
            // pass this character check. Anything else, spaces included, is rejected before
            // parsing.
            foreach (char c in str)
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
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                }
            }

            // 'w' is replaced by the sample value 1.4 so the formula can be checked and evaluated
            // as plain numbers. For example, "w*2+5" becomes "1.4*2+5".
            str = str.Replace("w", "1.4");//w用假数据替换，用于判断公式的正确性

            try
            {
                // The balancing group o pushes on each '(' and pops on each ')', and (?(o)(?!))
                // fails if any '(' is left open. The lookbehind requires the formula to end with a
                // digit or ')'. The one-second timeout throws RegexMatchTimeoutException, which
                // the catch below turns into the same error message.
                Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));//表达式的正则校验式，用于判断表达式的运算符是否存在
                if (!regex.IsMatch(str))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                DataTable dt = new DataTable();
                // The result is discarded. Compute runs only so that a formula the regex accepts
                // but DataTable cannot evaluate throws and reaches the catch. For example,
                // "1.4*2+5" evaluates to 7.8 and passes.
                string exp = dt.Compute(str, "").ToString();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            #endregion

            return result;
        }
    }
}
