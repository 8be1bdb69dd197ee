/*
 * Loads, numbers, validates and stores weight-banded fee formulas for the quote row focused on the
 * current tab. BindFormulas asks the finance server for the formulas of one quote and binds them
 * to the formula grid. AddFormulasNewRow appends a row whose range starts at the largest stored
 * end weight. ValidData and ValidDateSave parse the "a<w≤b" range and the formula text into the
 * shared fields startWeight and endWeight, and SaveFormulas copies those fields into the focused
 * row. The fields dt_Formulas, number, flagFormulas, startWeight and endWeight are shared, so
 * SaveFormulas relies on a validation pass having run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using System.Data;

namespace TALTARIA
{
    public partial class FrmHeadRecReturnBillFee : BaseFrm
    {
        #region 方法
        /// <summary>
        /// 查询计算公式信息
        /// </summary>
        public void BindFormulas(int i)
        {
            // Any exception from the request or the binding is caught and shown in a message box;
            // nothing is rethrown to the caller.
            try
            {
                DataRow dr = null;
                // The quote row comes from the grid on the selected tab: 0 reads gv_UsingQprice, 1
                // reads gv_OverDueQprice, and any other index leaves dr null, so nothing is
                // queried.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {
                    dr = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                // dr is null when the grid has no focused data row, and the method then returns
                // silently.
                if(dr!=null){
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");//查询状态为有效的数据
                    // The argument picks the key: 0 queries by the row's QE_ID, and any other
                    // value queries by QE_OLD_ID.
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                        dic.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    // The filter dictionary is serialized as table JSON under the name
                    // T_FINANCE_FORMULAS_QRY and sent to the finance service, which answers with a
                    // DataSet.
                    string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet data = HttpHelper.TransData(ServerName.FINANCESERVER, MethodName.qryT_FINANCE_FORMULAS, json);
                    // Only a result accepted by Utility.IsTranOK is bound; otherwise a
                    // server-failure message is shown and the grid keeps its old data.
                    if (Utility.IsTranOK(data))
                    {
                        dt_Formulas = data.Tables[0];
                        // An empty answer can arrive as a table without columns, so the ten FM_
                        // columns are created by name, letting the grid bind and later lookups
                        // such as FM_ENDWEIGHT and FM_NAME find their columns.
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
                        // AcceptChanges marks every loaded row Unchanged, so the RowState checks
                        // in the other methods treat them as existing rows.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) == 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number keeps the largest FM_NAME in the result, and "0" when there
                            // are no rows.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // The grid is rebound to the new table and focus moves to its first row
                        // before ModifyData is called on the data source.
                        curDataSource3.DataSource = dt_Formulas;
                        this.gv_Formulas.MoveFirst();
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
        /// 复制名称拼接方法
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a field and rises on every call, including the recursive ones, so the
            // suffix keeps growing across calls because nothing here resets it.
            indexCpoy++;
            DataRow[] drs;
            // Single quotes are doubled so the name can sit inside the quoted DataTable.Select
            // literal, and null becomes an empty string.
            string filterName = (strName ?? string.Empty).Replace("'", "''");
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // On tab 0 the used-price results are searched, and on any other tab the overdue
                // results.
                drs = dt_usingResult.Select("QE_NAME='" + filterName + "'");
                if (drs != null && drs.Length > 0)
                {
                    // For a taken name, the first i characters get "副本" plus the counter, and the
                    // method recurses until a free name is found. Example: "ABC" with i = 3 and
                    // indexCpoy 0 gives "ABC副本1", then "ABC副本2" if that exists too. i must not
                    // exceed the name's length, or Substring throws.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                drs = dt_overResult.Select("QE_NAME='" + filterName + "'");
                if (drs != null && drs.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // strqeName is assigned only when a duplicate was found, so a name that is free on the
            // first call returns whatever strqeName held before.
            return strqeName;
        }
        /// <summary>
        /// 获取最大的结束重量
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            // Starts at 0, so an empty table, or one whose end weights all fail to parse, yields
            // 0, which is where the first new range begins.
            decimal maxEndWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow item in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading a field of a deleted DataRow
                    // throws.
                    if (item.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal tempEndWeight = 0;
                    // End weights that are blank or not decimal text are ignored instead of
                    // failing the scan.
                    if (decimal.TryParse(item["FM_ENDWEIGHT"].ToString(), out tempEndWeight))
                    {
                        if (tempEndWeight > maxEndWeight)
                        {
                            maxEndWeight = tempEndWeight;
                        }
                    }
                }
            }
            return maxEndWeight;
        }
        /// <summary>
        /// 验证计算公式数据
        /// </summary>
        public bool ValidData()
        {
            bool flag = true;
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The range must read like "0<w≤5": splitting on 'w' must give exactly two pieces,
            // here "0<" and "≤5". A second 'w' or none fails the format check.
            string str = txt_FM_EXPRESSION.Text.Trim();
            string[] dataStr = str.Split('w');
            string strBeginWeight = string.Empty;
            string strEndweight = string.Empty;
            if (dataStr.Length == 2)
            {
                string strLeft = dataStr[0];
                string strRight = dataStr[1];
                // The left piece needs an ASCII or full-width less-than sign; the full-width one
                // is normalized before splitting.
                if (strLeft.Contains("<") || strLeft.Contains("＜"))//注意这个符号是一个“＜”
                {
                    string[] splitLeft = strLeft.Replace('＜', '<').Split('<');
                    // "0<" splits into "0" and an empty string, so exactly one '<' gives length 2;
                    // a second '<' gives more pieces and is rejected.
                    if (splitLeft.Length == 2)
                    {
                        // Sign characters in the start text are rejected, so a negative start
                        // weight cannot be entered.
                        if (splitLeft[0].Contains("+") || splitLeft[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            strBeginWeight = splitLeft[0];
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
                // The right piece must contain '≤'; "≤5" splits into "" and "5", and the end
                // weight is the text after the sign.
                if (strRight.Contains('≤'))
                {
                    string[] splitRight = strRight.Split('≤');
                    if (splitRight.Length == 2)
                    {
                        if (splitRight[1].Contains("+") || splitRight[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            strEndweight = splitRight[1];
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
            // TryParse writes straight into the fields startWeight and endWeight, which
            // SaveFormulas later copies, and sets them to 0 when parsing fails.
            if (!Decimal.TryParse(strBeginWeight, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!Decimal.TryParse(strEndweight, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            //起始重量对0验证
            if (dt_Formulas.Rows.Count == 1)//说明是第一次添加计算公式
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // A range must not be empty, so "5<w≤5" or "8<w≤3" is refused.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            //新增时重量范围验证
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            //添加或者修改重量范围时进行重量范围冲突验证
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                // Ranges are half-open (begin, end], so two of them overlap when start < other end
                // and end > other begin. New 5..10 against 0..5 gives 5<5, false, so no clash;
                // against 3..8 it gives 5<8 and 10>3, a clash.
                foreach (DataRow item in dt_Formulas.Rows)
                {
                    if (item.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal beginWeight = 0;
                    // This local endWeight hides the field, so the entered end weight is read
                    // below as this.endWeight.
                    decimal endWeight = 0;
                    // Rows whose stored begin or end weight does not parse as a decimal take no
                    // part in the overlap test.
                    if (decimal.TryParse(item["FM_BEGINWEIGHT"].ToString(), out beginWeight) && decimal.TryParse(item["FM_ENDWEIGHT"].ToString(), out endWeight))
                    {
                        if (startWeight < endWeight && this.endWeight > beginWeight)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + beginWeight + ",结束重量为" + endWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // When flagFormulas is 2, an overlap is reported only against other
                            // rows; a row matching the focused row's FM_ID may overlap itself. For
                            // other flag values, overlaps are not reported.
                            if (flagFormulas == 2)
                            {
                                DataRow FocusedRowHandleDr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (FocusedRowHandleDr["FM_ID"].ToString() != item["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + beginWeight + ",结束重量为" + endWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
            string strFormulas = txt_FM_TEXT.Text.Trim();
            // Each character must be a digit, one of * / + - ( ) . , or one of the letters w, r,
            // e, x, i.
            foreach (char item in strFormulas)
            {
                if (!(item == '*' || item == '/' || item == '+' || item == '-' || item == '(' || item == ')' || item == '0' || item == '1' || item == '2' || item == '3' || item == '4' || item == '5' || item == '6' || item == '7' || item == '8' || item == '9' || item == 'w' || item == '.' || item == ',' || item == 'r' || item == 'e' || item == 'x' || item == 'i'))
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // Each 'w' is replaced by the sample weight 1.4 so the formula can be test-evaluated,
            // for example "w*2+3" becomes "1.4*2+3".
            strFormulas = strFormulas.Replace("w", "1.4");
            try
            {
                // The balancing group o pushes on each "(" and pops on each ")", and (?(o)(?!))
                // fails while any "(" is still open. The one-second timeout throws
                // RegexMatchTimeoutException, which the catch below reports as a formula error.
                Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!regex.IsMatch(strFormulas))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // DataTable.Compute evaluates the string as a column expression. Its result is
                // discarded, and only a thrown syntax or evaluation error matters, through the
                // catch.
                DataTable dt = new DataTable();
                string strResult = dt.Compute(strFormulas, "").ToString();
            }
            catch (System.Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            // flag is never changed, so true is returned only after every check above has passed.
            return flag;
        }
        /// <summary>
        /// 验证计算公式数据保存  注：有质的区别，请注意仔细看
        /// </summary>
        public bool ValidDateSave()
        {
            // The text boxes are checked only while the grid shows rows. With no visible rows,
            // only the range chain check further down runs.
            if (gv_Formulas.RowCount > 0)//界面显示有数据时再进行验证
            {

                // The range and formula checks here follow ValidData but skip its flagFormulas
                // start rule and the per-row overlap test. Instead, the whole table is checked as
                // a gapless chain.
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string str = txt_FM_EXPRESSION.Text.Trim();
                string[] dataStr = str.Split('w');
                string strBeginWeight = string.Empty;
                string strEndweight = string.Empty;
                if (dataStr.Length == 2)
                {
                    string strLeft = dataStr[0];
                    string strRight = dataStr[1];
                    if (strLeft.Contains("<") || strLeft.Contains("＜"))//注意这个符号是一个“＜”
                    {
                        string[] splitLeft = strLeft.Replace('＜', '<').Split('<');
                        if (splitLeft.Length == 2)
                        {
                            if (splitLeft[0].Contains("+") || splitLeft[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                strBeginWeight = splitLeft[0];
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
                    if (strRight.Contains('≤'))
                    {
                        string[] splitRight = strRight.Split('≤');
                        if (splitRight.Length == 2)
                        {
                            if (splitRight[1].Contains("+") || splitRight[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                strEndweight = splitRight[1];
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
                // As in ValidData, these parses fill the shared startWeight and endWeight fields
                // that SaveFormulas writes into the focused row.
                if (!Decimal.TryParse(strBeginWeight, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!Decimal.TryParse(strEndweight, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //起始重量对0验证
                if (dt_Formulas.Rows.Count == 1)//说明是第一次添加计算公式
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
                //计算公式验证
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                string strFormulas = txt_FM_TEXT.Text.Trim();
                foreach (char item in strFormulas)
                {
                    if (!(item == '*' || item == '/' || item == '+' || item == '-' || item == '(' || item == ')' || item == '0' || item == '1' || item == '2' || item == '3' || item == '4' || item == '5' || item == '6' || item == '7' || item == '8' || item == '9' || item == 'w' || item == '.' || item == ',' || item == 'r' || item == 'e' || item == 'x' || item == 'i'))
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                // Same 1.4 substitution, regex and Compute test as ValidData, so both methods must
                // be edited together.
                strFormulas = strFormulas.Replace("w", "1.4");
                try
                {
                    Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!regex.IsMatch(strFormulas))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    DataTable dt = new DataTable();
                    string strResult = dt.Compute(strFormulas, "").ToString();
                }
                catch (System.Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            //重量范围验证
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // The chain is checked only when the table has more than one row, deleted ones
                // included; a single row is neither checked nor rewritten here.
                if (dt_Formulas.Rows.Count > 1)
                {
                    // The expected start begins at 0, so the first non-deleted row must start at
                    // weight 0.
                    decimal lastendWeight = 0;//实际上是下一个的起始重量
                    foreach (DataRow item in dt_Formulas.Rows)
                    {
                        if (item.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        // Each row's stored expression is parsed, not the text box, so rows edited
                        // earlier in the grid are checked too.
                        string strExp = item["FM_EXPRESSION"].ToString();
                        decimal beginWeight;
                        decimal endWeight;
                        // Begin is the text before the first '<' after full-width normalization,
                        // and end is the text after the first '≤'. "0<w≤5" gives 0 and 5, while
                        // "5<w≤" fails because its end is empty.
                        if (!decimal.TryParse(strExp.Replace('＜', '<').Split('<')[0], out beginWeight) || strExp.Split('≤').Length < 2 || !decimal.TryParse(strExp.Split('≤')[1], out endWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // Non-deleted rows, in table order, must chain end to start. Rows 0<w≤5,
                        // 5<w≤12 and 12<w≤20 pass, but 0<w≤5 followed by 6<w≤12 stops at the
                        // second row.
                        if (lastendWeight != beginWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        lastendWeight = endWeight;
                        // The parsed weights are written back over FM_BEGINWEIGHT and
                        // FM_ENDWEIGHT, so stored weights match the expressions. Rows before a
                        // failing row have already been rewritten when false is returned.
                        item["FM_BEGINWEIGHT"] = beginWeight;
                        item["FM_ENDWEIGHT"] = endWeight;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 添加计算公式方法
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            // The quote row always comes from gv_UsingQprice, whatever tab is selected; with no
            // focused row, nothing is added.
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                flagFormulas = 1;//新增计算公式
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) == 0)
                {
                    number = "0";
                }
                else
                {
                    // number is recomputed as the largest integer FM_NAME among non-deleted rows,
                    // with non-numeric names counted as 0. Names "1", "2" and "x" give 2, so the
                    // new row is named "3".
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    dic["FM_NAME"] = (Int32.Parse(number) + 1).ToString();
                }
                else
                {
                    dic["FM_NAME"] = "1";
                }
                //从表达式最大结束重量新增
                string strSpan = GetMaxEndWeight().ToString() + "<w≤";
                dic["FM_EXPRESSION"] = strSpan;
                dic["FM_FLAG"] = "1";
                // The new row is linked to the focused quote by QE_ID and QE_NAME, and its FM_TYPE
                // comes from the strFeeType field.
                dic["FM_QEID"] = dr["QE_ID"].ToString();
                dic["FM_QENAME"] = dr["QE_NAME"].ToString();
                dic["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(dic);
                this.txt_FM_EXPRESSION.Focus();
                // The caret is placed at the end of the box's trimmed text, so typing continues
                // after the "≤".
                this.txt_FM_EXPRESSION.Select(this.txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        /// <summary>
        /// 保存计算公式保存方法
        /// </summary>
        private void SaveFormulas()
        {
            // startWeight and endWeight hold the values from the last ValidData or ValidDateSave
            // run that got as far as parsing them. This method must therefore follow a successful
            // validation, or it writes stale weights.
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                // The weights are stored as strings; without a focused row, nothing is written.
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
        #endregion
    }
}
