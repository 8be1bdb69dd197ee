/*
 * Manages the weight-banded billing formulas of the quote selected in the form. It loads them from
 * the server into dt_Formulas, adds new bands, checks the range expression and formula typed in
 * the editors, and writes parsed weights back to rows. BindFormulas fills dt_Formulas and binds it
 * to curDataSource3, and AddFormulasNewRow sets flagFormulas to 1 and seeds a row whose range
 * starts at GetMaxEndWeight. ValidData and ValidDateSave leave the parsed bounds in the shared
 * startWeight and endWeight fields, which SaveFormulas copies into the focused grid row, so a
 * check must succeed before saving. ValidDateSave also requires the stored ranges to chain from 0
 * without gaps, while GetStrName separately builds an unused copy name for a quote.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    public partial class FrmCenterIncomingService : BaseFrm
    {
        /// <summary>
        /// Loads the formulas of the quote focused on the current tab: tab 0 reads gv_UsingQprice,
        /// tab 1 reads gv_OverDueQprice, and any other tab index leaves row null so nothing is
        /// requested. i chooses the key sent to the server: 0 sends the row's QE_ID, any other
        /// value sends QE_OLD_ID.
        /// </summary>
        public void BindFormulas( int i)
        {
            // Any exception from the request or the binding is shown in an error message box
            // instead of propagating, so callers get no return value or exception telling them
            // loading failed.
            try
            {
                DataRow row = null;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    var info = this.gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);
                    row = info;
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {
                    var info2 = this.gv_OverDueQprice.GetDataRow(this.gv_OverDueQprice.FocusedRowHandle);
                    row = info2;
                }
                if (row != null)
                {
                    var dic = new Dictionary<String, string>();
                    // UPDATESTATUS is always sent as "1" alongside the quote key.
                    dic.Add("UPDATESTATUS", "1");
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", row["QE_ID"].ToString());
                    }
                    else
                    {
                        dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                    }

                    // The dictionary is serialised together with the table name
                    // T_FINANCE_FORMULAS_QRY before being posted.
                    String strInputParam = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    // The reply comes back directly as a DataSet, so the form waits on this call
                    // before binding anything.
                    DataSet dsReturn = HttpHelper.TransData(ServerName.K9Service, MethodName.qryT_FINANCE_FORMULAS, strInputParam);

                    if (Utility.IsTranOK(dsReturn))
                    {
                        dt_Formulas = dsReturn.Tables[0];
                        // When the returned table has no columns, the ten formula columns are
                        // added so the grid, AddFormulasNewRow and the validators can still
                        // address the FM_ fields by name without throwing.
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
                        // Marks every loaded row Unchanged, so later additions, edits and
                        // deletions are tracked relative to what the server returned.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // AddFormulasNewRow recalculates number from integer-parsed names
                            // before using it, so this Compute result is not what names a new row.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // Binding replaces the previous quote's rows; MoveFirst then focuses the
                        // first formula row of gv_Formulas.
                        this.curDataSource3.DataSource = dt_Formulas;
                        this.gv_Formulas.MoveFirst();
                        this.curDataSource3.ModifyData();
                    }
                    else
                    {
                        // Reached when Utility.IsTranOK rejects the reply; dt_Formulas and the
                        // binding keep their previous contents.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Builds a name that matches no QE_NAME in the current tab's results: dt_usingResult on
        /// tab 0, dt_overResult on every other tab. i is how many leading characters of the name
        /// are kept as a base and must not exceed the name's length, or Substring throws.
        /// </summary>
        public String GetStrName(String strName, int i)
        {
            // indexCpoy is a field that is not reset here, so suffix numbers keep growing across
            // calls, and each recursive step increments it again. Example: with indexCpoy at 0,
            // strName "Q1" and i 2, a match on "Q1" gives "Q1副本1"; if that also exists the next
            // call gives "Q1副本2", and so on until a free name is found.
            indexCpoy++;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so the name forms a valid string literal inside the
                // DataTable.Select filter.
                var s = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (s != null && s.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursive call's return value is discarded; the result travels through
                    // the strqeName field, which each further collision overwrites.
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                var s = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (s != null && s.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // When strName itself has no match, this call never assigns strqeName, so whatever
            // value the field already held is returned.
            return strqeName;
        }

        /// <summary>
        /// 返回最大重量范围
        /// </summary>
        /// <returns>最大重量</returns>
        public decimal GetMaxEndWeight()
        {
            // Starts at 0, so an empty table, or one where no end weight parses or all are
            // negative, yields 0, which AddFormulasNewRow then uses as the new band's lower bound.
            decimal maxweight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                //循环重量集合，查找到最大重量
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Reading a field of a Deleted row's current version throws, so such rows are
                    // skipped and their old ranges no longer count.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal enmweight = 0;
                    // Rows whose FM_ENDWEIGHT is empty or not a number are ignored rather than
                    // treated as 0.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out enmweight))
                    {
                        if (enmweight > maxweight)
                        {
                            maxweight = enmweight;
                        }
                    }
                }
            }
            return maxweight;
        }
        /// <summary>
        /// 计费公式录入判断函数
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // Checks the range in txt_FM_EXPRESSION and the formula in txt_FM_TEXT against
            // dt_Formulas, with flagFormulas 1 (set by AddFormulasNewRow) or 2 changing the range
            // checks. Each failure shows a message, focuses the offending editor and returns false
            // at once; on success the parsed bounds stay in startWeight and endWeight.
            bool isok = true;
            #region 表达式范围判断
            if (string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text) == true)
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            //定义字符串变量接受重量方法 ＜ 为冲突的字符 replace(old,new)
            string[] regionStr = this.txt_FM_EXPRESSION.Text.Trim().Split('w');

            // The range must read start<w≤end, and splitting on 'w' must give exactly two parts,
            // so text with no w or more than one w is rejected. Example: "0<w≤5" splits into "0<"
            // and "≤5", giving begin text "0" and end text "5".
            string beginWeightStr = string.Empty;
            string endWeightStr = string.Empty;
            if (regionStr.Length == 2)//判断是否可以截取成2段数据
            {
                #region 判断表达式中是否用到标准SQL（数据库）是否有冲突的字符COLLATE Chinese_PRC_CS_AS ，以便适用于任何用户
                // The lower bound may use ASCII '<' or full-width '＜'; the full-width form is
                // normalised before splitting.
                if (!regionStr[0].Contains("<") && !regionStr[0].Contains("＜"))//只考虑将我系统中的中文全角替换为英文半角
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string leftStr = regionStr[0].Replace("＜", "<");
                string[] regionBegin = leftStr.Split('<');
                // Exactly one '<' is allowed, and only the text before it becomes the start
                // weight; the text between '<' and 'w' is not examined.
                if (regionBegin.Length == 2)
                {
                    // A sign anywhere in the start text is rejected, so negative bounds cannot be
                    // entered even though decimal.TryParse would accept them.
                    if (regionBegin[0].Contains("+") || regionBegin[0].Contains("-"))
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    beginWeightStr = regionBegin[0];
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                #endregion

                // The upper bound must use '≤': an ASCII "<=" after w is rejected. Only the text
                // after the single '≤' becomes the end weight.
                if (regionStr[1].Contains('≤') == true)
                {
                    string[] regionEnd = regionStr[1].Split('≤');
                    if (regionEnd.Length == 2)
                    {
                        if (regionEnd[1].Contains("+") || regionEnd[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        endWeightStr = regionEnd[1];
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
            //开始重量的错误处理
            if (decimal.TryParse(beginWeightStr, out startWeight) == false)
            {
                // TryParse writes the shared startWeight field even when it fails, leaving it 0
                // until a later successful check.
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            //结束重量的错误处理
            if (decimal.TryParse(endWeightStr, out endWeight) == false)
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            //起始重量必须为0
            if (dt_Formulas.Rows.Count == 1)
            {
                // When the table holds exactly one row, Deleted ones included, the entry must
                // start at 0.
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // The start must be strictly below the end: 5<w≤5 fails, so every band has positive
            // width.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }

            #region 要录入的重量与已经录入档重量区间是否有冲突
            // With flagFormulas 1 the new band must begin exactly at the highest stored end
            // weight. For example, with bands ending at 5 and 10, only a start of 10 passes.
            if (startWeight != GetMaxEndWeight() && this.flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            //增加的时候 或者修改的时候 验证重量范围集合
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                // Compares the entry with every stored band whose FM_BEGINWEIGHT and FM_ENDWEIGHT
                // both parse; Deleted rows and rows lacking either value are skipped.
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal s = 0;
                    decimal e = 0;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out s) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out e))
                    {
                        // Bands are open at the bottom and closed at the top, so touching bands do
                        // not overlap. Entry 5<w≤10 against a stored 0–5 gives 5<5 false, so there
                        // is no conflict; entry 3<w≤8 gives 3<5 and 8>0, which is a conflict.
                        if (startWeight < e && endWeight > s)
                        {
                            // With flagFormulas 1 any overlap fails.
                            if (this.flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + s.ToString() + ",结束重量为" + e.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else if (this.flagFormulas == 2)
                            {
                                // With flagFormulas 2 an overlap with the focused row itself,
                                // matched by FM_ID, is allowed, so a band may cover its own old
                                // range; an overlap with any other row still fails. Any other
                                // flagFormulas value ignores overlaps.
                                DataRow drow = this.gv_Formulas.GetDataRow(this.gv_Formulas.FocusedRowHandle);
                                if (drow["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + s.ToString() + ",结束重量为" + e.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            //如果要录入的重量小于已经录入档重量 返回
            //重量范围判断结束
            #endregion
            #endregion

            //计算公式的判断
            #region 计算公式判断
            if (string.IsNullOrEmpty(this.txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_TEXT.Focus();
                return false;
            }
            //检查公式中是否有不合法的字符
            string testStr = this.txt_FM_TEXT.Text.Trim();
            // Only brackets, the four operators, '.', ',', digits, w and the letters r, e, i and x
            // pass this character check; inner spaces are rejected.
            foreach (char c in testStr)
            {
                if (c != '(' && c != ')' && c != '+' && c != '-' && c != '*' && c != '/' && c != '.' && c != ',' && c != 'w' && c != '0' && c != '1' && c != '2' && c != '3' && c != '4' && c != '5' && c != '6' && c != '7' && c != '8' && c != '9'
                    && c != 'r' && c != 'e' && c != 'i' && c != 'x')
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // Every w is replaced by 1.4, turning the formula into a constant expression that the
            // pattern and DataTable.Compute can test.
            testStr = testStr.Replace("w", "1.4");
            try
            {
                // Accepts numbers (digits with optional commas and an optional decimal point)
                // joined by arithmetic or comparison operators. Brackets are tracked by the
                // balancing group o: each '(' pushes, each ')' pops, and (?(o)(?!)) fails if any
                // stay open, while the text must end in a digit or ')'. IgnorePatternWhitespace
                // drops the literal space in the pattern, and the one-second timeout throws into
                // the catch below.
                Regex reWeight = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!reWeight.IsMatch(testStr))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
                //判断公式是否正确
                String returnValueWeight = new DataTable().Compute(testStr, null).ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_TEXT.Focus();
                return false;
            }
            #endregion

            return isok;
        }
        /// <summary>
        /// 保存的时候判断重量范围
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            //表达式的正确性判断已经再增加和修改的时候判断了
            if (this.gv_Formulas.RowCount > 0)
            {
                #region 表达式范围判断
                // Runs only when gv_Formulas shows at least one row. It repeats ValidData's range
                // and formula checks on the editors, refreshing startWeight and endWeight, but
                // leaves out the start-at-max check and the overlap scan; the walk over all stored
                // bands further down takes their place.
                if (string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text) == true)
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //定义字符串变量接受重量方法 ＜ 为冲突的字符 replace(old,new)
                string[] regionStr = this.txt_FM_EXPRESSION.Text.Trim().Split('w');

                string beginWeightStr = string.Empty;
                string endWeightStr = string.Empty;
                if (regionStr.Length == 2)//判断是否可以截取成2段数据
                {
                    #region 判断表达式中是否用到标准SQL（数据库）是否有冲突的字符COLLATE Chinese_PRC_CS_AS ，以便适用于任何用户
                    if (!regionStr[0].Contains("<") && !regionStr[0].Contains("＜"))//只考虑将我系统中的中文全角替换为英文半角
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    string leftStr = regionStr[0].Replace("＜", "<");
                    string[] regionBegin = leftStr.Split('<');
                    if (regionBegin.Length == 2)
                    {
                        if (regionBegin[0].Contains("+") || regionBegin[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        beginWeightStr = regionBegin[0];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    #endregion

                    if (regionStr[1].Contains('≤') == true)
                    {
                        string[] regionEnd = regionStr[1].Split('≤');
                        if (regionEnd.Length == 2)
                        {
                            if (regionEnd[1].Contains("+") || regionEnd[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            endWeightStr = regionEnd[1];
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
                //开始重量的错误处理
                if (decimal.TryParse(beginWeightStr, out startWeight) == false)
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //结束重量的错误处理
                if (decimal.TryParse(endWeightStr, out endWeight) == false)
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //起始重量必须为0
                if (dt_Formulas.Rows.Count == 1)
                {
                    // As in ValidData, a table with exactly one row, Deleted ones included,
                    // requires the entry to start at 0.
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                #endregion

                #region 计算公式判断
                if (string.IsNullOrEmpty(this.txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
                //检查公式中是否有不合法的字符
                string testStr = this.txt_FM_TEXT.Text.Trim();
                foreach (char c in testStr)
                {
                    if (c != '(' && c != ')' && c != '+' && c != '-' && c != '*' && c != '/' && c != '.' && c != ',' && c != 'w' && c != '0' && c != '1' && c != '2' && c != '3' && c != '4' && c != '5' && c != '6' && c != '7' && c != '8' && c != '9'
                        && c != 'r' && c != 'e' && c != 'i' && c != 'x')
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                // As in ValidData, 1.4 is substituted for w before the pattern and Compute test.
                testStr = testStr.Replace("w", "1.4");
                try
                {
                    Regex reWeight = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!reWeight.IsMatch(testStr))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }
                    //判断公式是否正确
                    String returnValueWeight = new DataTable().Compute(testStr, null).ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
                #endregion
            }

            //重量范围无缝连接验证
            #region 要录入的重量与已经录入档重量区间是否有冲突
            //增加的时候 或者修改的时候 验证重量范围集合
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // The chain is walked only when the table holds more than one row, Deleted ones
                // included; a single band is not checked here.
                if (dt_Formulas.Rows.Count > 1)
                {
                    // decFlag carries the previous band's end, starting at 0, so in table order
                    // the first band must start at 0 and each next band must start where the last
                    // ended. Example: "0<w≤5" then "5<w≤10" passes (0=0, then 5=5); "0<w≤5" then
                    // "6<w≤10" fails at the second row, as do the first two bands stored in
                    // reverse order.
                    decimal decFlag = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        // Bounds are reparsed from each row's stored FM_EXPRESSION text, not from
                        // its weight columns. The start is the text before '<' once '＜' is
                        // normalised, and the end is the text after the first '≤'; a row without
                        // '≤' or with an unparsable bound fails.
                        string expression = dr["FM_EXPRESSION"].ToString();
                        decimal s, e;
                        if (expression.Split('≤').Length < 2 || !decimal.TryParse(expression.Replace('＜', '<').Split('<')[0], out s) || !decimal.TryParse(expression.Split('≤')[1], out e))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (decFlag != s)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();

                            return false;
                        }
                        decFlag = e;

                        // Writes the parsed bounds back so the weight columns match the expression
                        // text. Rows walked before a failing row have already been updated when
                        // false is returned.
                        dr["FM_BEGINWEIGHT"] = s;
                        dr["FM_ENDWEIGHT"] = e;
                    }

                }
                //重量范围判断结束
            }

            #endregion

            // Reached when the chain walk was skipped or every band followed on from the one
            // before it.
            return true;
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void AddFormulasNewRow()
        {
            // Takes the quote focused in gv_UsingQprice whichever tab is selected; with no focused
            // quote nothing is added and flagFormulas is left unchanged.
            DataRow currentROW = null;
            currentROW = this.gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);
            if (currentROW != null)
            {
                // flagFormulas 1 makes ValidData require the start to equal GetMaxEndWeight and
                // reject any overlap.
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // Names are compared as integers, so "10" ranks above "9". Deleted rows and
                    // blank names are ignored, DefaultIfEmpty gives 0 when none remain, and a
                    // non-numeric FM_NAME makes int.Parse throw.
                    number = dt_Formulas.Rows.Cast<DataRow>()
                            .Where(r => r.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(r["FM_NAME"].ToString()))
                            .Select(r => int.Parse(r["FM_NAME"].ToString()))
                            .DefaultIfEmpty(0).Max().ToString();
                }
                var dic = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    // The new row is named one past the highest number; names 1, 2 and 3 give "4".
                    dic["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dic["FM_NAME"] = "1";
                }
                // The range is pre-filled with its lower bound so bands stay contiguous: with a
                // highest end weight of 10 the text is "10<w≤", leaving only the end weight to
                // type.
                string expression = GetMaxEndWeight().ToString() + "<w≤";
                dic["FM_EXPRESSION"] = expression;
                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = currentROW["QE_ID"].ToString();
                dic["FM_QENAME"] = currentROW["QE_NAME"].ToString();
                // Whatever strFeeType holds at this moment is stored as the row's fee type.
                dic["FM_TYPE"] = strFeeType;
                this.curDataSource3.AddData(dic);

                //光标处理
                this.txt_FM_EXPRESSION.Focus();
                // Puts the caret after the trimmed editor text with nothing selected.
                this.txt_FM_EXPRESSION.Select(this.txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        /// <summary>
        /// 保存编辑的数据
        /// </summary>
        private void SaveFormulas()
        {
            // Copies the bounds from the last validation into the focused row as strings.
            // startWeight and endWeight are fields, so ValidData or ValidDateSave must have
            // succeeded for this entry first, or values from an earlier check are written.
            DataRow currentROW = this.gv_Formulas.GetFocusedDataRow();
            if (currentROW != null)
            {
                currentROW["FM_BEGINWEIGHT"] = startWeight.ToString();
                currentROW["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
    }
}
