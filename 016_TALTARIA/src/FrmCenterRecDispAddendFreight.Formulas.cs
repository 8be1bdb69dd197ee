/*
 * Keeps the fee formulas of a price scheme, where each formula covers one weight band. It loads
 * them from the server for the focused scheme, adds a new band, checks the weight-range and
 * formula text boxes, and writes parsed weights back into rows. Loaded rows live in the shared
 * dt_Formulas table, which is bound through curDataSource3. Shared fields carry state between
 * calls: flagFormulas (AddFormulasNewRow sets it to 1), number, startWeight and endWeight. A range
 * is typed as text such as "0<w≤10". Validation parses it into startWeight and endWeight, and
 * SaveFormulas copies those into the focused row, so ValidData or ValidDateSave must succeed
 * first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
namespace TALTARIA
{
    /// <summary>
    /// 补充费用设置(运费,提货费,送货费)
    /// </summary>
    public partial class FrmCenterRecDispAddendFreight : BaseFrm
    {
        #region 费用公式处理 *************************************费用公式处理***********************************


       #region 绑定费用公式****************************绑定费用公式*****************************
        /// <summary>
        /// Tab 0 reads the focused row of gv_UsingQprice and tab 1 reads gv_OverDueQprice; any
        /// other tab or an empty focus does nothing. When i is 0 the row's QE_ID is sent, and any
        /// other value sends QE_OLD_ID. A failed transfer only shows a message and leaves
        /// dt_Formulas as it was; exceptions are also only shown.
        /// </summary>
        public void BindFormulas( int i)
        {
            try
            {
                DataRow dr = null;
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
                    Dictionary<string, string> parameters = new Dictionary<string, string>();
                    parameters.Add("UPDATESTATUS", "1");
                    if (i == 0)
                    {
                        parameters.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        parameters.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }
                    string strJsonSend = JsonConvertHelper.DicToTableJson(parameters, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.QERServer, MethodName.qryT_FINANCE_FORMULAS, strJsonSend);
                    if(Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // An empty result has no columns. Adding the schema here lets the grid
                        // bind and lets GetMaxEndWeight, ValidData and AddFormulasNewRow read FM_*
                        // columns without a missing-column exception. Columns added this way are
                        // string-typed.
                        if (dt_Formulas.Columns.Count == 0)//没设置公式或没选择价格方案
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
                        // Marks every loaded row Unchanged, so later edits and deletions show in
                        // RowState. Deleted rows then stay in Rows with state Deleted, which is
                        // why the loops below skip them.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // With no rows, number falls back to "0"; otherwise it takes the
                            // largest FM_NAME that DataTable.Compute finds.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        curDataSource3.DataSource = dt_Formulas;
                        // Focuses the first row so code that reads the focused formula row has one
                        // to work with.
                        gv_Formulas.MoveFirst();

                        curDataSource3.ModifyData();//先BindData再ModifyData,以后得先这么做
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败" , ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       #endregion

        #region 获取操作的方案名 ***************************获取操作的方案名******************************
        /// <summary>
        /// Builds a copy name that no row of the current tab's result table uses yet, by recursing
        /// until a candidate has no match. For example, with indexCpoy at 0, i equal to the base
        /// length and "A" already taken, the first check yields "A副本1". If that is taken too, the
        /// next call yields "A副本2", and so on.
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            // This counter rises on every call, including each recursive one, and nothing here
            // resets it. Numbers therefore keep growing across calls.
            indexCpoy++;
            DataRow[] drs;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so that a name containing an apostrophe does not break
                // the Select filter expression.
                drs = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {
                    // Substring(0, i) keeps the first i characters as the base name, so earlier
                    // "副本n" suffixes are dropped before the new one is added. It throws if i
                    // exceeds the length of strName.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The return value is ignored; the deepest call leaves the final name in the
                    // strqeName field, and the outer calls return that field.
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                // Any tab other than 0 checks names against dt_overResult.
                drs = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // strqeName is assigned only when a match is found. When strName is unused on the
            // first call, the value the field held before the call comes back.
            return strqeName;
        }
        #endregion

        #region 获取结束重量的最大值 **********************获取结束重量的最大值*****************************
        /// <summary>
        /// Starts at 0 and keeps the largest parseable FM_ENDWEIGHT. For ends 10, 50 and an empty
        /// cell, the result is 50; an empty table gives 0.
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            decimal MaxEndWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Reading a field of a deleted row throws, so these rows must be skipped.
                    if (dr.RowState == DataRowState.Deleted) continue;
                    decimal weight = 0;
                    // Empty or non-numeric end weights are ignored. Because the running maximum
                    // starts at 0, negative ends never raise it.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out weight))
                    {
                        if (weight > MaxEndWeight)
                        {
                            MaxEndWeight = weight;
                        }
                    }

                }
            }
            return MaxEndWeight;
        }
        #endregion

        #region 费用公式的重量范围校验 ****************************费用公式的重量范围校验*************************
        /// <summary>
        /// Checks the range and formula text boxes while a band is being added or edited. On the
        /// first failure it shows a message, focuses the offending box and returns false. Along the
        /// way it stores the parsed bounds in startWeight and endWeight.
        /// </summary>
        public bool ValidData()
        {
            bool ValidData = true;

            string[] str_EXPRESSION;

            string strBeginWeight;
            string strEndWeight;
            string[] strSpread;
            string[] strSpread2;

            //数据验证:重量范围
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false;
            }
            // The range must contain exactly one lowercase 'w'. "0<w≤10" splits into "0<" and
            // "≤10", and a second 'w' gives three parts and is rejected.
            str_EXPRESSION = txt_FM_EXPRESSION.Text.Trim().Split('w');
            strBeginWeight = string.Empty;
            strEndWeight = string.Empty;
            if (str_EXPRESSION.Length == 2)
            {
                string strLeft = str_EXPRESSION[0];
                string strRight = str_EXPRESSION[1];
                if (strLeft.Contains("<") || strLeft.Contains("＜"))
                {
                    // The full-width ＜ is normalised so either form can be typed. The left side
                    // must split into exactly two pieces: "0<" gives "0" and "", so the begin text
                    // is "0", while "0<1<" fails.
                    string newstr = strLeft.Replace('＜', '<');
                    strSpread = newstr.Split('<');

                    if (strSpread.Length == 2)
                    {
                        // A sign is rejected here, so a value like "-5" or "+5" never reaches
                        // TryParse as a begin weight.
                        if (strSpread[0].Contains("+") || strSpread[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false;
                        }
                        else { strBeginWeight = strSpread[0]; }
                    }
                    else { XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }
                }
                else { XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }
                // Only ≤ is accepted on the right side, not <. "≤10" splits into "" and "10", and
                // the end text is the part after ≤.
                if (strRight.Contains('≤'))
                {
                    strSpread2 = strRight.Split('≤');
                    if (strSpread2.Length == 2)
                    {
                        if (strSpread2[1].Contains("+") || strSpread2[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false;
                        }
                        else { strEndWeight = strSpread2[1]; }
                    }
                    else { XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }
                }
                else { XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }
            }
            else { XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }

            // The parsed values go into the shared startWeight and endWeight fields, which
            // SaveFormulas reads later. Parsing follows the current culture.
            if (!decimal.TryParse(strBeginWeight, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false;
            }
            if (!decimal.TryParse(strEndWeight, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false;
            }

                // Rows.Count also counts deleted rows. When the table holds exactly one row, that
                // band has to start at 0.
                if (dt_Formulas.Rows.Count == 1)//第一个必要开始重量为0
                {
                    if (startWeight != 0) { XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }
                }

                // Empty or reversed bands such as "10<w≤10" or "20<w≤10" fail here.
                if (startWeight >= endWeight) { XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }
                // For example, with bands ending at 10 and 20, a new band must start at 20.
                if (startWeight != GetMaxEndWeight() && flagFormulas == 1) { XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }//新公式的开始重量必须等于已有公式的最大结束重量
                if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted) continue;
                        decimal begindr = 0;
                        decimal enddr = 0;
                        if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out begindr)
                         && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out enddr)
                        )
                        {
                            // Bands are treated as half-open (begin, end]. Touching bands such as
                            // 0–10 and 10–20 pass because 10 < 10 is false. "5<w≤15" against 0–10
                            // conflicts, since 5 < 10 and 15 > 0.
                            if (startWeight < enddr && endWeight > begindr)
                            {
                                // In add mode, any overlap with an existing band is rejected.
                                if (flagFormulas == 1)
                                {
                                    XtraMessageBox.Show("和开始重量为" + begindr.ToString() + ",结束重量为" + enddr.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false;
                                }
                                // In edit mode, the focused row may overlap itself; rows are
                                // matched by FM_ID, and any other overlapping row is rejected.
                                if (flagFormulas == 2)
                                {
                                    DataRow dr1 = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                    if (dr1["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                    {
                                        XtraMessageBox.Show("和开始重量为" + begindr.ToString() + ",结束重量为" + enddr.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false;
                                    }
                                }
                            }
                        }
                    }
                }

            //数据验证:计算公式
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_TEXT.Focus(); return false;
            }
            string str_FM_TEXT = txt_FM_TEXT.Text.Trim();
            // Only operators, parentheses, digits, '.', ',', 'w' and the letters r, e, i, x get
            // past this character check.
            foreach (char chr in str_FM_TEXT)
            {
                if (chr != '*' && chr != '/' && chr != '+' && chr != '-' && chr != '(' && chr != ')' && chr != '0' && chr != '1' && chr != '2' && chr != '3' && chr != '4' && chr != '5' && chr != '6'
                    && chr != '7' && chr != '8' && chr != '9' && chr != 'w' && chr != '.' && chr != ',' && chr != 'r' && chr != 'e' && chr != 'i' && chr != 'x')
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_TEXT.Focus(); return false;
                }
            }

            // The weight placeholder w is replaced by the sample value 1.4 so the formula can be
            // test-evaluated. "w*2+5" becomes "1.4*2+5".
            str_FM_TEXT = str_FM_TEXT.Replace("w", "1.4");
            // The regex requires signed numbers (digits, optional commas, one dot) joined by + - *
            // / or comparison operators. Parentheses are balanced through the o group, and
            // (?(o)(?!)) rejects any '(' left open. Hitting the one-second timeout throws and ends
            // in the same error message.
            try
            {
                //C# 四则运算(+-*/)一定是左结合
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!regex.IsMatch(str_FM_TEXT)) { XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_TEXT.Focus(); return false; }

                DataTable dt_Table = new DataTable();
                // The formula is evaluated only to prove it computes; the result is discarded, and
                // any evaluation exception is reported as a formula error.
                string str = dt_Table.Compute(str_FM_TEXT, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_TEXT.Focus(); return false;
            }

            // This flag is never set to false, so reaching this line always returns true.
            return ValidData;
        }
        #endregion

        #region 保存时的验证
        /// <summary>
        /// Runs before saving. While the grid shows rows, it repeats the text box checks of
        /// ValidData but skips the max-end and overlap rules. It then verifies that the stored
        /// expressions of all remaining rows chain from 0 and writes their parsed bounds back.
        /// </summary>
        public bool ValidDateSave()
        {
            //数据验证:重量范围
            if (gv_Formulas.RowCount > 0)
            {
                // With an empty grid, the text box checks are skipped and only the table checks
                // below run.
                string[] str_EXPRESSION;
                string strBeginWeight;
                string strEndWeight;
                string[] strSpread;
                string[] strSpread2;
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false;
                }
                str_EXPRESSION = txt_FM_EXPRESSION.Text.Trim().Split('w');
                strBeginWeight = string.Empty;
                strEndWeight = string.Empty;
                if (str_EXPRESSION.Length == 2)
                {
                    string strLeft = str_EXPRESSION[0];
                    string strRight = str_EXPRESSION[1];
                    if (strLeft.Contains("<") || strLeft.Contains("＜"))
                    {
                        string newstr = strLeft.Replace('＜', '<');
                        strSpread = newstr.Split('<');

                        if (strSpread.Length == 2)
                        {
                            if (strSpread[0].Contains("+") || strSpread[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false;
                            }
                            else { strBeginWeight = strSpread[0]; }
                        }
                        else { XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }
                    }
                    else { XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }
                    if (strRight.Contains('≤'))
                    {
                        strSpread2 = strRight.Split('≤');
                        if (strSpread2.Length == 2)
                        {
                            if (strSpread2[1].Contains("+") || strSpread2[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false;
                            }
                            else { strEndWeight = strSpread2[1]; }
                        }
                        else { XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }
                    }
                    else { XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }
                }
                else { XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }
                if (!decimal.TryParse(strBeginWeight, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false;
                }
                if (!decimal.TryParse(strEndWeight, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false;
                }
                

                // Same rule as in ValidData: a table with exactly one row (deleted ones included)
                // needs a start of 0.
                if(dt_Formulas.Rows.Count == 1)//第一个必要开始重量为0
                {
                    if (startWeight != 0) { XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }
                }

                if (startWeight >= endWeight) { XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false; }

                //数据验证:计算公式
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_TEXT.Focus(); return false;
                }
                string str_FM_TEXT = txt_FM_TEXT.Text.Trim();
                foreach (char chr in str_FM_TEXT)
                {
                    if (chr != '*' && chr != '/' && chr != '+' && chr != '-' && chr != '(' && chr != ')' && chr != '0' && chr != '1' && chr != '2' && chr != '3' && chr != '4' && chr != '5' && chr != '6'
                        && chr != '7' && chr != '8' && chr != '9' && chr != 'w' && chr != '.' && chr != ',' && chr != 'r' && chr != 'e' && chr != 'i' && chr != 'x')
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_TEXT.Focus(); return false;
                    }
                }
                // The same 1.4 sample substitution and test evaluation as in ValidData.
                str_FM_TEXT = str_FM_TEXT.Replace("w", "1.4");
                try
                {
                    //C# 四则运算(+-*/)一定是左结合
                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!regex.IsMatch(str_FM_TEXT)) { XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_TEXT.Focus(); return false; }

                    DataTable dt_Table = new DataTable();
                    string str = dt_Table.Compute(str_FM_TEXT, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_TEXT.Focus(); return false;
                }
            }





            if(Utility.GetRowCount(dt_Formulas) > 0)
            {
                // The chain check runs only with more than one row in the table, deleted rows
                // included in that count.
                if(dt_Formulas.Rows.Count > 1)
                {
                    // first begins at 0, so the first non-deleted row must begin at 0, and each
                    // later row must begin where the previous one ended.
                    decimal first = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted) continue;
                        string str_EXPRESSION = dr["FM_EXPRESSION"].ToString();
                        decimal strBeginWeight;
                        decimal strEndWeight;
                        // "10<w≤20" gives an end of "20" from the text after ≤ and a begin of "10"
                        // from the text before the first '<'. An expression without ≤ fails.
                        if (str_EXPRESSION.Split('≤').Length < 2 || !decimal.TryParse(str_EXPRESSION.Replace('＜', '<').Split('<')[0], out strBeginWeight)//i<x<j  或者  i<x≤j    进行提取前面数字两个符号左右的
                            || !decimal.TryParse(str_EXPRESSION.Split('≤')[1], out strEndWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false;
                        }

                        // Rows are checked in table order, not sorted by weight. "0<w≤10",
                        // "10<w≤20" passes, but "0<w≤10", "15<w≤20" fails at 15 ≠ 10, and the
                        // bands listed out of order fail too.
                        if (first != strBeginWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt_FM_EXPRESSION.Focus(); return false;
                        }
                        first = strEndWeight;
                        // Keeps the weight columns in step with each expression. Rows already
                        // checked stay updated even if a later row fails.
                        dr["FM_BEGINWEIGHT"] = strBeginWeight;
                        dr["FM_ENDWEIGHT"] = strEndWeight;
                    }
                }
            }
            return true;
        }
        #endregion
        #endregion

        #region 处理价格方案与价格的方法*******************处理价格方案与价格方法*****************************

        #region 增加价格方案费用公式**************************增加价格方案费用公式*************************
        /// <summary>
        /// Always takes the scheme from gv_UsingQprice, whatever tab is selected, and does nothing
        /// when no row is focused. It sets add mode, which turns on the start-equals-max-end and
        /// overlap rules in ValidData.
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // number becomes the largest integer FM_NAME among the remaining non-empty
                    // names, or 0 if there are none. A non-integer name makes int.Parse throw.
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(r["FM_NAME"].ToString()))
                        .Select(r => int.Parse(r["FM_NAME"].ToString()))
                        .DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The next name is one past the largest: names "1", "2", "5" give "6".
                if (!string.IsNullOrEmpty(number)) { dic["FM_NAME"] = (int.Parse(number) + 1).ToString(); }
                else { dic["FM_NAME"] = "1"; }
                // Pre-fills the new band so it starts at the current largest end, as ValidData
                // requires in add mode. An end of 50 gives "50<w≤", and an empty table gives
                // "0<w≤", leaving only the end weight to type.
                string str = GetMaxEndWeight().ToString() + "<w≤";
                dic["FM_EXPRESSION"] = str;

                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = dr["QE_ID"].ToString();
                dic["FM_QENAME"] = dr["QE_NAME"].ToString();
                dic["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(dic);
                txt_FM_EXPRESSION.Focus();
                // Puts the caret at the end of the trimmed text so the user can type the end
                // weight straight after ≤.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        #endregion

        #region 保存费用公式***********************保存费用公式*****************************
        /// <summary>
        /// Copies the bounds parsed by the last successful ValidData or ValidDateSave into the
        /// focused row as strings. Nothing changes if no row is focused.
        /// </summary>
        private void SaveFormulas()
        {
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
        #endregion

        #endregion
    }
}
