/*
 * Checks and loads a quote editor and its weight-range formula rows. ValitDataBox checks the quote
 * header fields. BindFormulas fetches the formula rows for the quote focused in the open tab and
 * binds them to gv_Formulas through curDataSource3; it also sets number. GetStrName builds a copy
 * name that is not already in the current tab's result table, using the shared indexCpoy counter
 * and the strqeName field. ValidData parses a weight-range expression into the startWeight and
 * endWeight fields, checks it against the dt_Formulas rows (using GetMaxEndWeight) according to
 * flagFormulas, and then checks the formula text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmCenterRecDispFee : BaseFrm
    {
        /// <summary>
        /// 验证表单录入数据
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            #region 验证报价名称是否为空
            // The checks run in a fixed order and stop at the first failure, focusing that control
            // so the user lands on it; true is returned only when every check passes.
            if (string.IsNullOrEmpty(this.txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.txt_QE_NAME.Focus();
                return false;
            }

            #endregion

            #region 验证启用时间开始时间是否为空
            if (string.IsNullOrEmpty(this.date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.date_QE_STARTDATE.Focus();
                return false;
            }
            #endregion

            #region 验证启用时间结束时间是否为空
            if (string.IsNullOrEmpty(this.date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.date_QE_ENDDATE.Focus();
                return false;
            }

            #endregion

            #region 验证启用时间是否大于启用时间结束时间
            // DateTime.Parse needs both editors to hold parseable date text, which the two empty
            // checks above only partly ensure. Only a start strictly later than the end is
            // rejected, so equal dates pass.
            if (DateTime.Parse(this.date_QE_STARTDATE.Text) > DateTime.Parse(this.date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.date_QE_ENDDATE.Focus();
                return false;
            }
            #endregion

            #region 使用网点不能为空
            if (string.IsNullOrEmpty(this.ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.ube_QE_USERSITENAME.Focus();
                return false;
            }
            #endregion
            return true;
        }

        /// <summary>
        /// 绑定公式明细
        /// </summary>
        public void BindFormulas(int i)
        {
            try
            {
                System.Data.DataRow dr = null;
                // Tab 0 reads the focused row of the in-use quote grid and tab 1 the overdue grid;
                // any other tab, or no focused row, leaves dr null and the method does nothing.
                if(this.tabInfo.SelectedTabPageIndex ==0)
                {
                    dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if(this.tabInfo.SelectedTabPageIndex == 1)
                {
                    dr = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (dr != null)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    // i chooses the key: 0 loads formulas by the row's QE_ID, and any other value
                    // by its QE_OLD_ID.
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        dic.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }
                    // The filter dictionary is packed as T_FINANCE_FORMULAS_QRY table JSON and
                    // sent to the qryT_FINANCE_FORMULAS server method; the first returned table
                    // becomes dt_Formulas.
                    string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.Server, MethodName.qryT_FINANCE_FORMULAS, json);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];

                        // A returned table with no columns gets the FM_ columns added here, so the
                        // grid and the later reads of FM_ENDWEIGHT, FM_BEGINWEIGHT and FM_ID have
                        // columns to bind to.
                        if (dt_Formulas.Columns.Count == 0)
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
                        // AcceptChanges marks the loaded rows Unchanged, so only edits made after
                        // loading show up as Added, Modified or Deleted.
                        this.dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number holds the largest FM_NAME, ordered by the column's type and
                            // stored as a string; with no rows it is "0".
                            this.number = this.dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        this.curDataSource3.DataSource = this.dt_Formulas;
                        this.gv_Formulas.MoveFirst();
                        this.curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, including one from the server call or the Compute above, is shown
                // as a message instead of being thrown to the caller.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }

        }
        #region 副本递归命名
        /// <summary>
        /// 副本-递归命名
        /// </summary>
        /// <param name="strName">计费名称</param>
        /// <param name="i">复 计费名称去除一个字的索引</param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a field, so the copy number keeps rising across calls and recursive
            // steps instead of restarting at each call.
            indexCpoy++;
            //查找所有的数据中是副本1
            DataRow[] drs;
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so that a name containing ' cannot break the Select
                // filter string.
                drs = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {                    
                    // Keeps the first i characters, appends 副本 and the counter, then recurses
                    // until the candidate is not in the table. Example with i = 2 and indexCpoy
                    // starting at 0: "运费" exists, so "运费副本1" is tried; if that exists too, "运费副本2"
                    // is tried, and so on.
                    this.strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(this.strqeName, i);
                }
            }
            else
            {
                drs = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {
                    this.strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(this.strqeName, i);
                }
            }
            // If the very first name is not found, strqeName is returned as it already stood from
            // earlier use.
            return this.strqeName;
        }
        #endregion 

        /// <summary>
        /// 查出当前明细的最大结束重量
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Starts at 0, so with no usable rows the result is 0.
            decimal MaxEndWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading a field of a deleted DataRow
                    // throws.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal endWeight = 0;
                    // Rows whose FM_ENDWEIGHT is empty or not a number are ignored. Example: end
                    // weights 5, 10 and blank give 10.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out endWeight))
                    {
                        if (endWeight > MaxEndWeight)
                        {
                            MaxEndWeight = endWeight;
                        }
                    }
                }
            }
            return MaxEndWeight;
        }

        #region 验证输入的重量
        /// <summary>
        /// Reads txt_FM_EXPRESSION and txt_FM_TEXT and writes the parsed range to the startWeight
        /// and endWeight fields, even when a later check fails. On the first problem found it shows
        /// a message and returns false.
        /// </summary>
        public bool ValidData()
        {
            bool isSure = true;

            #region 重量范围不能为空
            if (string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
           #endregion
            
            #region 重量范围括号转化
            // The range must contain exactly one 'w'. Example: "0<w≤5" splits into "0<" and "≤5".
            string[] str = this.txt_FM_EXPRESSION.Text.Trim().Split('w');
            string startWeightExp = string.Empty;
            string endWeightExp = string.Empty;
            if (str.Length == 2)
            {
                #region 左半部分
                string leftf = str[0];
                string rightt = str[1];
                if (leftf.Contains("<") || leftf.Contains("＜"))
                {
                    // A full-width ＜ is first turned into <. The part before < becomes the start
                    // weight, and the part after it is never read, so "0<" gives "0".
                    var rightStr = leftf.Replace("＜", "<").Split('<');
                    if (rightStr.Length == 2)
                    {
                        // A sign in the start value is rejected here, so negative or explicitly
                        // signed weights never reach the parse below.
                        if (rightStr[0].Contains("+") || rightStr[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            startWeightExp = rightStr[0];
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
                #endregion
                #region 右半部分
                // The right side must use ≤. The text after it becomes the end weight, so "≤5"
                // gives "5"; anything before ≤ is not read.
                if (rightt.Contains('≤'))
                {
                    var ss = rightt.Split('≤');
                    if (ss.Length == 2)
                    {
                        if (ss[1].Contains("+") || ss[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            endWeightExp = ss[1];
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
                #endregion
            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
           #endregion

            #region 验证起始重量和结束重量数据
            // TryParse uses the current culture, so the decimal separator follows the machine
            // settings.
            if (!decimal.TryParse(startWeightExp, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(endWeightExp, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Rows.Count also counts rows marked Deleted. When the count is exactly one, the start
            // weight must be 0.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // A range must have positive width, so 5<w≤5 fails here.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }

            // In mode 1 the new range must start exactly where the highest existing range ends,
            // which keeps the ranges contiguous. Example: with a highest end of 10, 10<w≤20 passes
            // and 12<w≤20 fails. With no rows the highest end is 0.
            if (startWeight != GetMaxEndWeight()&& flagFormulas ==1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false; 
            }

            #endregion

           #region 验证重量是否在一个区间
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    decimal benginWeight = 0;
                    decimal over = 0;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out benginWeight) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out over))
                    {
                        // Ranges are treated as (begin, end], so ranges that only touch do not
                        // overlap: a new 5..10 against 0..5 gives 5 < 5, which is false. A new
                        // 3..8 against 0..5 conflicts.
                        if (startWeight < over && endWeight > benginWeight)
                        {
                            // Mode 1 rejects any overlap. Mode 2 allows an overlap only with the
                            // row focused in gv_Formulas, matched by FM_ID, which is the row being
                            // edited. Other flag values skip this check.
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + benginWeight + ",结束重量为" + over + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            if (flagFormulas == 2)
                            {
                                DataRow dr1 = this.gv_Formulas.GetDataRow(this.gv_Formulas.FocusedRowHandle);
                                if (dr1["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + benginWeight + ",结束重量为" + over + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
             }
             #endregion

           #region 验证公式是否合法
            if (string.IsNullOrEmpty(this.txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_TEXT.Focus();
                return false;
            }
            string ss1 = this.txt_FM_TEXT.Text.Trim();
            // Every character must come from the listed set: digits, operators, parentheses, '.',
            // ',', 'w' and four letters. Spaces are not in the set.
            foreach (char item in ss1)
            {
                if ((item == '*' || item == '/' || item == '+' || item == '-' || item == '(' || item == ')' || item == '0' || item == '1' || item == '2' || item == '3' || item == '4' || item == '5' || item == '6' || item == '7' || item == '8' || item == '9' || item == 'w'|| item == '.'|| item == ',' || item == 'r' || item == 'e' || item == 'x' || item == 'i') == false)
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }              
            }

            // Each w is replaced by the fixed number 1.4, turning the formula into a plain numeric
            // expression that the regex and Compute can test.
            ss1 = ss1.Replace("w", "1.4");
            #region 正则表达式验证
            try
            {
                // The pattern accepts signed numbers joined by arithmetic or comparison operators,
                // uses the balancing group o to require matched parentheses, and requires the text
                // to end in a digit or ')'. The one-second timeout throws on a slow match, and the
                // catch below reports that as a formula error.
                Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!regex.IsMatch(ss1))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
                // DataTable.Compute evaluates the substituted expression only to see whether it
                // throws; the result is not used.
                var b = new DataTable().Compute(ss1, "").ToString();
            }
            catch (Exception)
            {
                // Any failure from the regex or from Compute, including a timeout, shows the same
                // formula error.
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_TEXT.Focus();
                return false;
            } 
            #endregion

            return isSure;
            #endregion
        }

        #endregion

    }
}
