/*
 * Loads, checks and records the weight-range formula rows that belong to the quote focused in the
 * fee form. BindFormulas asks the finance service for the formulas of the current quote and binds
 * them to gv_Formulas through curDataSource3. AddFormulasNewRow appends a row whose range starts
 * at the largest existing end weight. ValidData checks the edited range and formula before a row
 * is accepted. ValidDateSave repeats those checks and then verifies that the stored ranges chain
 * without gaps. The methods share form fields (dt_Formulas, number, startWeight, endWeight,
 * flagFormulas where 1 means adding and 2 means editing), and SaveFormulas writes whatever
 * startWeight and endWeight the last validation parsed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    /// <summary>
    /// 中转费用管理
    /// </summary>
    public partial class FrmTrunkLineFee : BaseFrm
    {
        #region  重量区间计算公式及费率

        /// <summary>
        /// 绑定重量表
        /// </summary>
        /// <param name="i">0主表Focused,1辅助表Focused</param>
        public void BindFormulas(int i)
        {
            // The whole body sits in a try, so a failed request, a missing column or a bad payload
            // shows the exception message instead of propagating to the caller.
            try
            {
                DataRow currentRow = null;
                // Tab 0 reads the focused row of the using-price grid and tab 1 the focused row of
                // the overdue grid; any other tab index leaves currentRow null, so nothing is
                // loaded.
                switch (tabInfo.SelectedTabPageIndex)
                {

                    case 0: //正式
                        currentRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                        break;
                    case 1: //临时
                        currentRow = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                        break;
                }
                // With no valid focused row, the method returns without a request and the
                // previously bound formula table stays in place.
                if (currentRow != null)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    // i chooses which id of the focused quote filters the formulas: 0 uses QE_ID,
                    // and any other value uses QE_OLD_ID.
                    if (i == 0)  //主表focused
                    {
                        dic.Add("FM_QEID", currentRow["QE_ID"].ToString());
                    }
                    else        //辅助表focused
                    {
                        dic.Add("FM_QEID", currentRow["QE_OLD_ID"].ToString());
                    }
                    // The filter dictionary is serialized as table-shaped JSON named
                    // T_FINANCE_FORMULAS_QRY and sent to the finance server's formula query.
                    string parm = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_FORMULAS, parm);
                    if (Utility.IsTranOK(ds))
                    {
                        // dt_Formulas is a shared field; GetMaxEndWeight, both validators and
                        // AddFormulasNewRow all read the table assigned here.
                        this.dt_Formulas = ds.Tables[0];
                        // An empty result can come back without any schema, so the columns are
                        // added by hand (all string typed). This lets the grid bind and lets later
                        // reads of FM_NAME, FM_BEGINWEIGHT and FM_ENDWEIGHT find their columns.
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
                        // AcceptChanges marks the loaded rows Unchanged, so only edits made
                        // afterwards show up as added, modified or deleted.
                        dt_Formulas.AcceptChanges();
                        //获取重量表中名称最大值
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number keeps the largest FM_NAME and is "0" when there are no rows;
                            // AddFormulasNewRow recomputes it before it uses it.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        curDataSource3.DataSource = dt_Formulas;
                        // Focus moves to the first formula row after rebinding.
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        // When the transfer is not OK, dt_Formulas and the grid keep their earlier
                        // contents.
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
        /// 获取更改名称
        /// </summary>
        /// <param name="strName">原名称</param>
        /// <param name="i">保留的名称长度</param>
        /// <returns>不重复的名称</returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a field and grows on every call, recursive ones included, so suffix
            // numbers keep rising and are never reset here.
            indexCpoy += 1;
            switch (tabInfo.SelectedTabPageIndex)
            {
                case 0:
                    // Single quotes are doubled so a name containing ' cannot break the Select
                    // filter, and a null name is matched as empty. Tab 0 checks dt_usingResult;
                    // every other tab checks dt_overResult.
                    DataRow[] dataroweff = dt_usingResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                    if (dataroweff != null && dataroweff.Length > 0)
                    {
                        // Substring(0, i) throws ArgumentOutOfRangeException when i is longer than
                        // the name. Example with indexCpoy at 0: name "ABC" exists and i = 2, so
                        // the candidate becomes "AB副本1".
                        strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                        // The recursion repeats the lookup on each candidate until it is no longer
                        // found. The result comes back through the shared field strqeName, which
                        // each step assigns, and not through the return value of the recursive
                        // call.
                        GetStrName(strqeName, i);
                    }
                    break;
                default:
                    DataRow[] dataroweff1 = dt_overResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                    if (dataroweff1 != null && dataroweff1.Length > 0)
                    {
                        strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                        GetStrName(strqeName, i);
                    }
                    break;
            }
            return strqeName;

        }

        /// <summary>
        /// Returns the largest FM_ENDWEIGHT among the rows that are not deleted, skipping values
        /// that do not parse as decimal. For end weights 5, 10 and empty it returns 10. It returns
        /// 0 when there are no rows or none parse, which makes 0 the start of the first range.
        /// </summary>
        public decimal GetMaxEndWeight()   //获取前面最大开始结束重量的一条记录
        {
            decimal maxweight = 0;
            //前面还有数据
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Reading a field of a row marked Deleted throws, so such rows must be
                    // skipped.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal weight = 0;
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out weight))
                    {
                        if (weight > maxweight)
                        {
                            maxweight = weight;
                        }
                    }
                }
            }
            return maxweight;
        }

        /// <summary>
        /// 验证重量表中的数据
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            bool blFlag = true;

            //开始重量
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The range must be written "x<w≤y". Splitting on 'w' must give exactly two parts, so
            // text without a 'w' or with a second 'w' is rejected. For "0<w≤5" the parts are "0<"
            // and "≤5".
            string[] epStr = txt_FM_EXPRESSION.Text.Trim().Split('w');   //x<w≤y
            string str = string.Empty;
            string strToEnd = string.Empty;
            if (epStr.Length == 2)
            {
                string before = epStr[0];
                string after = epStr[1];
                //解析前
                if (before.Contains("<") || before.Contains("＜"))
                {
                    // The full-width ＜ is turned into < so both forms are accepted. "0<" splits
                    // into "0" and "", and the left piece becomes the start weight text.
                    string strFirst = before.Replace("＜", "<");

                    string[] strfs = strFirst.Split('<');
                    if (strfs.Length == 2)
                    {

                        // A start weight containing + or - is rejected here, even though
                        // decimal.TryParse would accept a sign.
                        if (strfs[0].Contains("+") || strfs[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        str = strfs[0];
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
                //解析后
                if (after.Contains('≤'))
                {
                    // Only the character ≤ is accepted as the upper bound, so "<=" fails the check
                    // above. "≤5" splits into "" and "5", and the right piece becomes the end
                    // weight text.
                    string[] strfsAfter = after.Split('≤');
                    if (strfsAfter.Length == 2)
                    {

                        if (strfsAfter[1].Contains("+") || strfsAfter[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        strToEnd = strfsAfter[1];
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


            // Parsing follows the current culture and fills the shared fields startWeight and
            // endWeight, which SaveFormulas later writes into the row.
            if (!decimal.TryParse(str, out startWeight))   //开始重量
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(strToEnd, out endWeight)) //结束重量
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Rows.Count also counts rows marked deleted. When the table holds exactly one row,
            // that range must begin at 0.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }


            // The range must not be empty: "5<w≤5" and "6<w≤5" both fail.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // When adding (flagFormulas 1), the new range must start exactly at the current
            // largest end weight. With rows 0–5 and 5–10, only a start of 10 passes.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)   //新增验证
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            //开始重量不能重复
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                // Two ranges overlap when each starts below the other's end, so ranges that only
                // touch at a boundary pass. A new 10<w≤15 against 5–10 passes, because 10 < 10 is
                // false. Against 8–12 it conflicts, because 10 < 12 and 15 > 8. The check uses the
                // stored FM_BEGINWEIGHT and FM_ENDWEIGHT columns and skips rows whose values do
                // not parse.
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal bw = 0;
                    decimal ew = 0;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out bw) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out ew))
                    {
                        if (startWeight < ew && endWeight > bw)
                        {
                            // When adding, any overlap fails. When editing (flagFormulas 2), an
                            // overlap with the focused row itself (same FM_ID) is ignored, since
                            // that row still holds its old range. Any other flag value reports
                            // nothing.
                            if (flagFormulas == 1)  //增加
                            {
                                XtraMessageBox.Show("和开始重量为" + bw + ",结束重量为" + ew + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else if (flagFormulas == 2)   //当前记录修改
                            {

                                DataRow rowCur = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (rowCur["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + bw + ",结束重量为" + ew + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            string txt = txt_FM_TEXT.Text.Trim(); //（4+w*10）/12
            // Only digits, + - * /, plain parentheses, w, '.', ',' and the letters r, e, x and i
            // are accepted. Spaces and any other character, full-width brackets included, fail.
            foreach (char c in txt)
            {
                if (c == '*' || c == '/' || c == '+' || c == '-' || c == '(' || c == ')' || c == '0' || c == '1' || c == '2' ||
                    c == '3' || c == '4' || c == '5' || c == '6' || c == '7' || c == '8' || c == '9' || c == 'w' || c == '.' || c == ',' ||
                    c == 'r' || c == 'e' || c == 'x' || c == 'i'
                    )
                {
                }
                else
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // Every w is replaced by the literal 1.4, so the text becomes plain arithmetic that
            // the regex and the evaluator can test. For example, "(4+w*10)/12" becomes
            // "(4+1.4*10)/12".
            txt = txt.Replace("w", "1.4");
            try
            {
                //((((12.88x+2)*2)))+(8)
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(
                    @"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$",
                    System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                // The pattern accepts numbers (digits with optional commas and an optional decimal
                // point) joined by operators, with an optional leading sign. It keeps parentheses
                // balanced through the o balancing group and requires the text to end in a digit
                // or ')'. The one-second timeout raises an exception that the catch below handles.
                if (!r.IsMatch(txt))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // DataTable.Compute evaluates the substituted expression. The result is not used;
                // the call only proves that the expression evaluates, and any evaluation error
                // goes to the catch.
                string rcpj = new DataTable().Compute(txt, "").ToString();
                
            }
            catch (Exception)
            {
                // Regex timeouts and evaluation errors all end here and report the same formula
                // error.
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }

            return blFlag;
        }


        /// <summary>
        /// 验证保存下的小于，标记删除的数据
        /// </summary>
        /// <returns>true:代表跳出执行下一步，false:代表现存数据有问题跳出执行</returns>
        public bool ValidDateSave()
        {
            //验证现存数据
            if (gv_Formulas.RowCount > 0)
            {
                //开始重量
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // Parses the edit box the same way ValidData does and likewise sets startWeight
                // and endWeight. It leaves out the flagFormulas start check and the overlap check,
                // and the whole block runs only while the grid shows rows.
                string[] epStr = txt_FM_EXPRESSION.Text.Trim().Split('w');   //x<w≤y

                string str = string.Empty;
                string strToEnd = string.Empty;
                if (epStr.Length == 2)
                {
                    string before = epStr[0];
                    string after = epStr[1];
                    if (before.Contains("<") || before.Contains("＜"))
                    {
                        string strFirst = before.Replace("＜", "<");
                        string[] strfs = strFirst.Split('<');
                        if (strfs.Length == 2)
                        {
                            if (strfs[0].Contains("+") || strfs[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            str = strfs[0];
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
                    if (after.Contains('≤'))
                    {
                        string[] strfsAfter = after.Split('≤');
                        if (strfsAfter.Length == 2)
                        {

                            if (strfsAfter[1].Contains("+") || strfsAfter[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strToEnd = strfsAfter[1];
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


                if (!decimal.TryParse(str, out startWeight))   //开始重量
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(strToEnd, out endWeight)) //结束重量
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // As in ValidData, a table with exactly one row, counting rows marked deleted,
                // must start at 0.
                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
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

                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                string txt = txt_FM_TEXT.Text.Trim(); //（4+w*10）/12
                foreach (char c in txt)
                {
                    if (c == '*' || c == '/' || c == '+' || c == '-' || c == '(' || c == ')' || c == '0' || c == '1' || c == '2' ||
                        c == '3' || c == '4' || c == '5' || c == '6' || c == '7' || c == '8' || c == '9' || c == 'w' || c == '.' || c == ',' ||
                        c == 'r' || c == 'e' || c == 'x' || c == 'i'
                        )
                    {
                    }
                    else
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                // The same w substitution, whitelist, regex and evaluation checks as in ValidData
                // guard the formula text before saving.
                txt = txt.Replace("w", "1.4");
                try
                {
                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(
                        @"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$",
                        System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!r.IsMatch(txt))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    string rcpj = new DataTable().Compute(txt, "").ToString();
                   
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }


            //获取表当中开始和结束重量
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // Continuity is checked only when Rows.Count, which includes deleted rows, is
                // above one. Rows are walked in table order, not sorted by weight.
                if (dt_Formulas.Rows.Count > 1)   //验证数据的不连续
                {
                    // end starts at 0, so the first row that is not deleted must begin at 0, and
                    // each later row must begin where the one before it ended. Rows 0<w≤5 then
                    // 5<w≤10 pass; 0<w≤5 then 6<w≤10 fail at the second row, because 5 ≠ 6.
                    decimal end = 0;
                    foreach (DataRow drevery in dt_Formulas.Rows)
                    {
                        if (drevery.RowState == DataRowState.Deleted) { continue; }
                        string textT = drevery["FM_EXPRESSION"].ToString();
                        decimal begin, ennd;
                        // Each row's FM_EXPRESSION text is parsed directly. The begin weight is
                        // the text before the first '<' (after ＜ is normalized) and the end weight
                        // is the text between the first and second ≤; a row without ≤ or with
                        // unparsable numbers fails.
                        if (textT.Split('≤').Length < 2 || !decimal.TryParse(textT.Replace('＜', '<').Split('<')[0], out begin) || !decimal.TryParse(textT.Split('≤')[1], out ennd))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (end != begin)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        end = ennd;
                        // The parsed weights are written back so FM_BEGINWEIGHT and FM_ENDWEIGHT
                        // match the expression text. Rows checked before a failing row keep these
                        // writes even when the method returns false.
                        drevery["FM_BEGINWEIGHT"] = begin;
                        drevery["FM_ENDWEIGHT"] = ennd;
                    }
                }

            }


            // An empty table, or a table with one row, passes with no further checks.
            return true;
        }
        #region 重量区间添加删除
        /// <summary>
        /// Adds a formula row for the quote focused in the using-price grid, whichever tab is open,
        /// and sets flagFormulas to 1 so ValidData applies the rules for adding.
        /// </summary>
        private void AddFormulasNewRow()//添加
        {
            DataRow currentRow = null;
            currentRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (currentRow != null)
            {
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // number is recomputed from the rows that are not deleted by parsing FM_NAME
                    // as an int. A non-numeric name makes int.Parse throw, and nothing here
                    // catches it. Names 1, 2 and 5 give "5".
                    number = dt_Formulas.Rows.Cast<DataRow>()
                            .Where(r => r.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(r["FM_NAME"].ToString()))
                            .Select(r => int.Parse(r["FM_NAME"].ToString()))
                            .DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> dict = new Dictionary<string, string>();

                if (!string.IsNullOrEmpty(number))
                {
                    // The new row's name is one above the maximum, so names 1, 2 and 5 give "6";
                    // with no rows it is "1".
                    dict["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dict["FM_NAME"] = "1";
                }
                // The expression is prefilled with "<max end><w≤", so the user types only the end
                // weight. With a largest end weight of 10, the text is "10<w≤".
                string s1 = GetMaxEndWeight().ToString() + "<w≤";
                dict["FM_EXPRESSION"] = s1;
                dict["FM_FLAG"] = "1";
                dict["FM_QEID"] = currentRow["QE_ID"].ToString();
                dict["FM_QENAME"] = currentRow["QE_NAME"].ToString();
                dict["FM_TYPE"] = this.strFeeType;
                curDataSource3.AddData(dict);

                txt_FM_EXPRESSION.Focus();
                // Puts the caret after the prefilled text, so typing continues at the end weight.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }


        /// <summary>
        /// 保存修改
        /// </summary>
        private void SaveFormulas()
        {
            //没有在相信表保存过的数据直接更新
            DataRow cRow = gv_Formulas.GetFocusedDataRow();
            // The focused row receives, as strings, the startWeight and endWeight parsed by the
            // last validation call. The overlap check in ValidData later reads these two columns.
            if (cRow != null)
            {
                cRow["FM_BEGINWEIGHT"] = startWeight.ToString();
                cRow["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

        #endregion


        #endregion
    }
}
