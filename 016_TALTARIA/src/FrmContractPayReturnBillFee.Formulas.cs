/*
 * Loads, checks and edits the weight-banded calculation formulas of the quotation row that has
 * focus, and keeps them in the shared table dt_Formulas, which is bound to gv_Formulas through
 * curDataSource3. BindFormulas fetches the rows from the server. AddFormulasNewRow appends a band
 * that starts at the current highest end weight. ValidData (add, when flagFormulas is 1, or edit,
 * when it is 2) and ValidDateSave parse the "start<w≤end" text into the fields startWeight and
 * endWeight, and SaveFormulas copies those fields into the focused row, so one of the validators
 * must succeed before SaveFormulas runs. GetStrName builds unused "副本" copy names from the shared
 * fields indexCpoy and strqeName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Controls;

namespace TALTARIA
{
    public partial class FrmContractPayReturnBillFee : BaseFrm
    {
        #region 公式
        /// <summary>
        /// 查询公式
        /// </summary>
        public void BindFormulas(int i)
        {
            // Any exception thrown by the row lookup, the server call or the binding is caught
            // below and its message is shown; the method then returns with dt_Formulas possibly
            // unchanged.
            try
            {
                DataRow row = null;             
                // The selected tab decides which grid supplies the quotation row; any other tab
                // index leaves row null, and the method then does nothing.
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {                
                    row = this.gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);
                }
                else if (this.tabInfo.SelectedTabPageIndex == 1)
                {
                    row = this.gv_OverDueQprice.GetDataRow(this.gv_OverDueQprice.FocusedRowHandle);
                }

                if (row != null)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    // The argument i chooses the key: 0 queries by the row's own QE_ID, and any
                    // other value queries by QE_OLD_ID.
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", row["QE_ID"].ToString());
                    }
                    else
                    {
                        dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());//复制的时候使用原版本的ID
                    }
                    // The query parameters are sent as a one-row table named
                    // T_FINANCE_FORMULAS_QRY, with UPDATESTATUS fixed at "1" next to the formula
                    // key.
                    string strDic = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.basServer, MethodName.qryT_FINANCE_FORMULAS, strDic);
                    if (Utility.IsTranOK(ds))
                    {
                        this.dt_Formulas = ds.Tables[0];
                        // If the returned table has no columns, the expected ones are added as
                        // untyped string columns, so that the grid binding and later lookups such
                        // as FM_ENDWEIGHT or FM_NAME find them.
                        if (this.dt_Formulas.Columns.Count == 0)
                        {
                            this.dt_Formulas.Columns.Add("FM_ID");
                            this.dt_Formulas.Columns.Add("FM_NAME");
                            this.dt_Formulas.Columns.Add("FM_EXPRESSION");
                            this.dt_Formulas.Columns.Add("FM_TEXT");
                            this.dt_Formulas.Columns.Add("FM_BEGINWEIGHT");
                            this.dt_Formulas.Columns.Add("FM_ENDWEIGHT");
                            this.dt_Formulas.Columns.Add("FM_FLAG");
                            this.dt_Formulas.Columns.Add("FM_QEID");
                            this.dt_Formulas.Columns.Add("FM_QENAME");
                            this.dt_Formulas.Columns.Add("FM_TYPE");
                        }
                        // Accepting changes marks every loaded row as Unchanged, so later RowState
                        // checks only see edits and deletions made after this load.
                        this.dt_Formulas.AcceptChanges();
                        //公式名称的判断
                        if (this.dt_Formulas == null || Utility.GetRowCount(this.dt_Formulas) <= 0)
                        {
                            this.number = "0";
                        }
                        else
                        {
                            // The value computed here seeds number; AddFormulasNewRow recomputes
                            // number on its own before using it.
                            this.number = this.dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // The table is bound first, then the grid moves to its first row, and
                        // ModifyData is called only after that.
                        this.curDataSource3.DataSource = (object)this.dt_Formulas;
                        this.gv_Formulas.MoveFirst();
                        this.curDataSource3.ModifyData();
                    }
                    else
                    {
                        // This branch covers the case where Utility.IsTranOK rejects the server
                        // reply; dt_Formulas keeps its previous contents.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //如果存在复制+数字，则继续截取名称
        public string GetStrName(string strName, int i)
        {
            // indexCpoy grows on every call, including the recursive ones, and is not reset here,
            // so the number suffix keeps counting across calls.
            indexCpoy++;
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so that a name containing an apostrophe still forms a
                // valid DataTable.Select filter.
                DataRow[] dr = this.dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    // Keeps the first i characters and appends 副本 plus the counter. With "ABC", i
                    // = 3 and indexCpoy starting at 0: if "ABC" exists, the candidate is "ABC副本1";
                    // if that also exists, the next call tries "ABC副本2".
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursive return value is ignored; the deeper calls write the field
                    // strqeName, and the recursion stops at the first candidate not found in the
                    // table.
                    GetStrName(strqeName, i);

                }
            }
            else
            {
                DataRow[] dr = this.dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);

                }
            }

            // Returns the field strqeName. When at least one candidate collided, it holds the
            // first unused name; when strName itself is absent, this call does not assign the
            // field at all.
            return strqeName;

        }

        //获取公式中表达式的最大的结束重量
        public decimal GetMaxEndWeight()
        {
            // Starting at 0 means an empty table, a table with only deleted rows, or rows with
            // unparsable end weights all yield 0. AddFormulasNewRow then uses that 0 as the first
            // band's start.
            decimal maxEndWeight = 0;
            //判断DataTable是否存在数据
            if (Utility.GetRowCount(this.dt_Formulas) > 0)
            {
                foreach (DataRow dr in this.dt_Formulas.Rows)
                {
                    //行是被删除的或标记为将要删除的
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal beginWeight = 0;
                    // beginWeight holds the parsed FM_ENDWEIGHT; blank values, such as those of a
                    // row not yet saved, fail to parse and are ignored. Ends of 10, 25 and blank
                    // give 25.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out beginWeight))
                    {
                        if (beginWeight > maxEndWeight)
                        {
                            maxEndWeight = beginWeight;
                        }
                    }
                }
            }
            return maxEndWeight;
        }

        /// <summary>
        /// 判断新增时的数据是否合法
        /// </summary>
        public bool ValidData()
        {
            // wa is never changed, so reaching the end of the method returns true.
            bool wa = true;
            #region 公式的重量范围判断
            // The expected text has the form "0<w≤10": a start, '<', the letter w, '≤' and an end.
            if (string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Splitting on lowercase 'w' must yield exactly two parts, so "0<w≤10" gives "0<" and
            // "≤10". An uppercase W or a second w is rejected.
            string[] sArray = this.txt_FM_EXPRESSION.Text.Trim().Split('w');
            string start = string.Empty;
            string end = string.Empty;
            if (sArray.Length == 2)
            {
                string left = sArray[0];
                string right = sArray[1];
                // A full-width '＜' is turned into '<' before splitting, so "0<" gives "0" and "",
                // and start becomes "0".
                if (left.Contains("<") || left.Contains("＜"))
                {
                    string[] sLeft = left.Replace('＜', '<').Split('<');
                    if (sLeft.Length == 2)
                    {
                        // Rejecting '+' and '-' in the start keeps signs out, so a negative start
                        // weight cannot be entered.
                        if (sLeft[0].Contains("+") || sLeft[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        start = sLeft[0];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // Only the text after '≤' is used as the end, so "≤10" gives "10". Anything
                // between w and '≤' is ignored.
                if (right.Contains('≤'))
                {
                    string[] sRight = right.Split('≤');
                    if (sRight.Length == 2)
                    {
                        if (sRight[1].Contains("+") || sRight[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        end = sRight[1];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }

            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }

            // TryParse writes straight into the fields startWeight and endWeight, which
            // SaveFormulas later copies. If the end fails to parse, startWeight has already been
            // overwritten.
            if (!decimal.TryParse(start, out this.startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(end, out this.endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }


            #endregion

            #region 公式的重量范围比较
            // Rows.Count includes deleted rows and the row just added by AddFormulasNewRow, so a
            // count of 1 means that new row is the only band, and it must start at 0.
            if (this.dt_Formulas.Rows.Count == 1)
            {
                //如果是第一行数据，必须是0-所输入的数据
                if (this.startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // A zero-width band such as "10<w≤10" is rejected here.
            if (this.startWeight >= this.endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            // In add mode the new band must start exactly at the highest saved end weight, which
            // keeps the bands contiguous. With a highest end of 25, only "25<w≤…" is accepted.
            if (this.startWeight != this.GetMaxEndWeight() && this.flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            #endregion

            #region 公式的范围比较
            //公式的范围比较
            if (this.dt_Formulas != null && this.dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow dr in this.dt_Formulas.Rows)
                {
                    //行是被删除的或标记为将要删除的
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    Decimal begin = 0;
                    Decimal end1 = 0;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out begin) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out end1))
                    {
                        if (startWeight < end1 && endWeight > begin)
                        {
                            // In add mode, any overlap with an existing band is refused.
                            if (this.flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + begin + ",结束重量为" + end1 + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // When flagFormulas is 2, an overlap is allowed only with the focused
                            // row itself, matched by FM_ID, so that re-checking a row against its
                            // own stored range does not fail.
                            if (this.flagFormulas == 2)
                            {
                                DataRow dr5 = this.gv_Formulas.GetDataRow(this.gv_Formulas.FocusedRowHandle);                              
                                if (dr5["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + begin + ",结束重量为" + end1 + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }

                        }
                    }
                }
            }
            #endregion

            #region 公式的计算方式判断
            if (string.IsNullOrWhiteSpace(this.txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_TEXT.Focus();
                return false;
            }

            string str_formula = this.txt_FM_TEXT.Text.Trim();
            // The whitelist allows digits, the four operators, parentheses, '.', ',', 'w' and the
            // letters r, e, x and i. Characters that pass here must still match the pattern below,
            // which accepts only numbers, operators, comparison signs and parentheses.
            foreach (char c in str_formula)
            {
                if (c != '*' && c != '/' && c != '+' && c != '-' &&
                    c != '(' && c != ')' &&
                    c != '0' && c != '1' && c != '2' && c != '3' && c != '4' && c != '5' && c != '6' && c != '7' && c != '8' && c != '9' &&
                   c != 'w' && c != '.' && c != ',' && c != 'r' && c != 'e' && c != 'x' && c != 'i')
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // Every w is replaced by the sample value 1.4, so the formula becomes a plain numeric
            // expression that can be pattern-checked and evaluated. For example, "w*2+3" becomes
            // "1.4*2+3".
            str_formula = str_formula.Replace("w", "1.4");

            try
            {
                // The pattern allows an optional sign, numbers with optional commas and a decimal
                // point, and operators between them. The balancing group o pushes on each '(' and
                // pops on each ')', (?(o)(?!)) fails when parentheses are unbalanced, and the
                // final lookbehind requires the text to end in a digit or ')'.
                // IgnorePatternWhitespace drops the literal space in the pattern, and the
                // one-second timeout throws RegexMatchTimeoutException, which the catch below
                // handles.
                Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$",
                                          RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!regex.IsMatch(str_formula))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }

                DataTable dtCompute = new DataTable();
                // The result is discarded; DataTable.Compute is used only to prove the expression
                // evaluates. Any exception it throws is reported below as a formula error.
                string Result = dtCompute.Compute(str_formula, "").ToString();
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_TEXT.Focus();
                return false;
            }


            #endregion



            return wa;
        }

        /// <summary>
        /// 判断修改及保存时的数据是否合法
        /// </summary>
        public bool ValidDateSave()
        {
            #region 公式的重量范围判断
            // The field checks run only while the grid shows rows. With an empty grid, the chain
            // check below finds no rows and the method returns true.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // The parsing here matches ValidData but skips the add-mode start check and the
                // overlap scan; contiguity is instead checked over the stored expressions at the
                // end of the method.
                string[] sArray = this.txt_FM_EXPRESSION.Text.Trim().Split('w');
                string start = string.Empty;
                string end = string.Empty;
                if (sArray.Length == 2)
                {
                    string left = sArray[0];
                    string right = sArray[1];
                    if (left.Contains("<") || left.Contains("＜"))
                    {
                        string[] sLeft = left.Replace('＜', '<').Split('<');
                        //判断是否符合要求
                        if (sLeft.Length == 2)
                        {
                            if (sLeft[0].Contains("+") || sLeft[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            start = sLeft[0];
                        }
                        else
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                    if (right.Contains('≤'))
                    {
                        string[] sRight = right.Split('≤');
                        //判断是否符合要求
                        if (sRight.Length == 2)
                        {
                            if (sRight[1].Contains("+") || sRight[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            end = sRight[1];
                        }
                        else
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (!decimal.TryParse(start, out this.startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(end, out this.endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // As in ValidData, a single row in the table, whether deleted or not, must start
                // at 0.
                if (this.dt_Formulas.Rows.Count == 1)
                {
                    //如果是第一行数据，必须是0-所输入的数据
                    if (this.startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                if (this.startWeight >= this.endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }

                #endregion

                #region 公式的计算方式判断
                if (string.IsNullOrWhiteSpace(this.txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }

                string str_formula = this.txt_FM_TEXT.Text.Trim();
                foreach (char c in str_formula)
                {
                    if (c != '*' && c != '/' && c != '+' && c != '-' &&
                        c != '(' && c != ')' &&
                        c != '0' && c != '1' && c != '2' && c != '3' && c != '4' && c != '5' && c != '6' && c != '7' && c != '8' && c != '9' &&
                       c != 'w' && c != '.' && c != ',' && c != 'r' && c != 'e' && c != 'x' && c != 'i')
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                // The same 1.4 substitution as in ValidData turns the formula into a numeric
                // expression for the pattern and the trial evaluation.
                str_formula = str_formula.Replace("w", "1.4");

                try
                {
                    Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$",
                                              RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!regex.IsMatch(str_formula))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }

                    DataTable dtCompute = new DataTable();
                    string Result = dtCompute.Compute(str_formula, "").ToString();                  
                }
                catch (Exception e)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }

                #endregion
            }

            // The chain check reads the stored FM_EXPRESSION of every non-deleted row, in table
            // order and not sorted, and runs only when the table has more than one row.
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                if (dt_Formulas.Rows.Count > 1)
                {
                    // This local endWeight hides the field of the same name. Starting it at 0
                    // forces the first row to begin at 0.
                    decimal endWeight = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        //行是被删除的或标记为将要删除的
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string strExpression = dr["FM_EXPRESSION"].ToString();
                        decimal beginExp, endExp;
                        // The begin is the text before '<' (with '＜' normalized first) and the end
                        // is the text after '≤', so "0<w≤10" gives 0 and 10. An expression without
                        // '≤' or with an unparsable number fails.
                        if (strExpression.Split('≤').Length < 2 || !decimal.TryParse(strExpression.Replace('＜', '<').Split('<')[0], out beginExp) || !decimal.TryParse(strExpression.Split('≤')[1], out endExp))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // Each row must begin exactly where the previous one ended. "0<w≤10"
                        // followed by "10<w≤25" passes, while "0<w≤10" followed by "12<w≤25" fails
                        // on the second row.
                        if (endWeight !=beginExp)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }

                        endWeight = endExp;
                        // The parsed weights are written back to each row as it is visited, so
                        // rows checked before a failing one keep their updated values even when
                        // false is returned.
                        dr["FM_BEGINWEIGHT"] = beginExp;
                        dr["FM_ENDWEIGHT"] = endExp;
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// 增加公式行
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            // The quotation row comes from gv_UsingQprice; if no row has focus, nothing is added
            // and flagFormulas is left unchanged.
            dr = this.gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                // Setting flagFormulas to 1 puts ValidData into add mode, which enables its
                // contiguity check and its strict overlap check.
                flagFormulas = 1;
                if (this.dt_Formulas == null || Utility.GetRowCount(this.dt_Formulas) <= 0)
                {
                    this.number = "0";
                }
                else
                {
                    // number becomes the largest integer FM_NAME among non-deleted rows, with
                    // non-numeric names counting as 0. Names "1", "2" and "10" give "10".
                    this.number = this.dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                //判断字符串是否为 null 或空字符串("")
                if (!string.IsNullOrEmpty(number))
                {
                    // The new name is the current maximum plus one, so "10" gives "11", and an
                    // empty table ("0") gives "1".
                    dic["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dic["FM_NAME"] = "1";
                }

                // The expression is pre-filled with the highest end weight as its start, for
                // example "25<w≤", so the user only has to type the end weight.
                string Weight = this.GetMaxEndWeight() + "<w" + "≤";
                dic["FM_EXPRESSION"] = Weight;
                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = dr["QE_ID"].ToString();
                dic["FM_QENAME"] = dr["QE_NAME"].ToString();
                // The new row inherits the quotation's ID and name, and the fee type held in
                // strFeeType.
                dic["FM_TYPE"] = strFeeType;
                this.curDataSource3.AddData(dic);
                this.txt_FM_EXPRESSION.Focus();
                // A zero-length selection at the end of the trimmed text puts the caret after "≤",
                // ready for the end weight to be typed.
                txt_FM_EXPRESSION.Select(this.txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// 保存时重量范围的设定
        /// </summary>
        private void SaveFormulas()
        {
            // Copies the fields startWeight and endWeight, as set by the last successful ValidData
            // or ValidDateSave, into the focused row as strings. Without that earlier validation,
            // the values copied would be stale.
            DataRow dr = this.gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = this.startWeight.ToString();
                dr["FM_ENDWEIGHT"] = this.endWeight.ToString();
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, when disposing is
            // true; the base form's disposal always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
