/*
 * Loads, checks and edits the weight-banded fee formulas of the quote selected on this form, with
 * the formula rows held in the shared table dt_Formulas. BindFormulas asks the server for the
 * focused quote's formulas and binds them to the formula grid. AddFormulasNewRow then appends a
 * row whose range starts at the current highest end weight. ValidData checks the range and formula
 * typed for one row and leaves the parsed bounds in startWeight and endWeight, which SaveFormulas
 * writes back to the focused row. ValidDateSave repeats the field checks before the final save and
 * requires the ranges, in table order, to run on from 0 with no gap or overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Text.RegularExpressions;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;

namespace TALTARIA
{
    public partial class FrmContractPayWeightFee : BaseFrm
    {
        #region 窗体加载事件
        /// <summary>
        /// 绑定计算公式
        /// </summary>
        /// <param name="i">0:启用报价1：过期报价</param>
        public void BindFormulas(int i)
        {
            // Any exception from the lookup, the server call or the binding is caught and shown to
            // the user, so the grid is left as it was.
            try
            {
                DataRow dr=null;
                // Takes the quote from the grid on the active tab. Any index other than 0 or 1
                // leaves dr null, and then nothing is loaded.
                switch (tabInfo.SelectedTabPageIndex)
                {                   
                    case 0:dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                        break;
                    case 1: dr = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                        break;
                }
                
                if (dr != null)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // The query always carries UPDATESTATUS set to "1", plus the quote id as
                    // FM_QEID.
                    dic.Add("UPDATESTATUS", "1");
                    // When i is 0 the formulas are looked up by the quote's QE_ID; for any other
                    // value they are looked up by QE_OLD_ID.
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        dic.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }                    
                    // The dictionary is packed into the request body under the table name
                    // T_FINANCE_FORMULAS_QRY, and the server's reply comes back as a DataSet.
                    string strxml = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");             
                    DataSet dsResult = HttpHelper.TransData(ServerName.SERVER, MethodName.qryT_FINANCE_FORMULAS, strxml); 
                    if (Utility.IsTranOK(dsResult))
                    {
                        dt_Formulas = dsResult.Tables[0];
                        // An empty reply can arrive with no schema. Adding the ten columns here
                        // lets the grid bind, and lets later code read FM_NAME, FM_EXPRESSION and
                        // the weight columns without throwing.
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
                        // Marks every loaded row as Unchanged, so later edits and deletions are
                        // tracked against the server copy; the loops below that skip Deleted rows
                        // depend on this.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // Seeds number with the largest FM_NAME. AddFormulasNewRow works it
                            // out again by integer parsing before using it.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }

                        curDataSource3.DataSource = dt_Formulas;
                        // After rebinding, the grid is moved to its first row so the focused row
                        // belongs to the new data.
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
        /// 判断复制出来的报价名称是否已存在，存在在给名称加1
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="i">原报价名称的长度</param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a field and is not reset here, so the numeric suffix keeps climbing
            // across calls and across each recursive retry.
            indexCpoy++;
            DataRow[] drResultQE;
            switch (tabInfo.SelectedTabPageIndex)
            {
                case 0:
                    // Single quotes are doubled so that a name containing an apostrophe stays a
                    // valid DataTable.Select filter literal. Tab 0 checks names in dt_usingResult;
                    // every other tab checks dt_overResult.
                    drResultQE = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                    if (drResultQE != null && drResultQE.Length > 0)
                    {
                        // When the name is taken, a new candidate is built from the first i
                        // characters plus the "副本" suffix and the counter, and is checked again by
                        // recursion. For example, with indexCpoy at 0 and "A" (i = 1) taken, the
                        // first candidate is "A副本1"; if that is also taken, the next is "A副本2".
                        // The value of i must not exceed the name's length, or Substring throws.
                        strqeName = strName.Substring(0, i) + "副本"+indexCpoy;
                        GetStrName(strqeName, i);
                    }
                    break;
                default:
                    drResultQE = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                    if (drResultQE != null && drResultQE.Length > 0)
                    {
                        strqeName =strName.Substring(0, i)+ "副本"+indexCpoy;
                        GetStrName(strqeName, i);
                    }
                    break;
            }
            
            // Returns the field strqeName, which holds the last candidate built. If the first name
            // passed in is free, this is whatever strqeName held before the call.
            return strqeName;
        }
       
        /// <summary>
        /// 获取重量范围值最大的结束重量
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Rows that are deleted, or whose FM_ENDWEIGHT does not parse as a decimal, are
            // ignored. An empty table or one with no parsable ends gives 0. For example, ends "1",
            // "5" and "" give 5.
            decimal dec=0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal endWeight = 0;
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out endWeight))
                    {
                        if (endWeight > dec)
                        {
                            dec = endWeight;
                        }
                    }
                }
            }

            return dec;
        }
        #endregion

        #region 验证
        /// <summary>
        /// 验证是否符合要求
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // The range must be written as start<w≤end. For example, "0<w≤1" splits on 'w' into
            // "0<" and "≤1", which yield a start of "0" and an end of "1".
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Splitting on 'w' means the range text must contain exactly one 'w'; zero or several
            // fail the length check below.
            string[] arrExpression = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string strstartweight = string.Empty;
            string strendweight = string.Empty;
            if (arrExpression.Length == 2)
            {
                string strone = arrExpression[0];
                string strtwo = arrExpression[1];
                // The start side accepts either an ASCII '<' or a full-width '＜'. The full-width
                // form is normalised to '<' before splitting.
                if (strone.Contains("<") || strone.Contains("＜"))
                {
                    string[] arrStartExpression = strone.Replace("＜", "<").Split('<');
                    if (arrStartExpression.Length == 2)
                    {
                        // A sign in the start text is rejected before parsing, so negative or
                        // explicitly signed bounds never reach TryParse.
                        if (arrStartExpression[0].Contains("+") || arrStartExpression[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        strstartweight = arrStartExpression[0];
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
                // The end side accepts only '≤'. The text after it becomes the end weight, and a
                // '+' or '-' there is rejected in the same way as on the start side.
                if (strtwo.Contains('≤'))
                {
                    string[] arrEndExpression = strtwo.Split('≤');
                    if (arrEndExpression.Length == 2)
                    {
                        if (arrEndExpression[1].Contains("+") || arrEndExpression[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        strendweight = arrEndExpression[1];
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
            // The parsed bounds go into the fields startWeight and endWeight. SaveFormulas later
            // copies them into the focused row, so they must come from a successful check of that
            // row.
            if (!decimal.TryParse(strstartweight, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(strendweight, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Rows.Count includes rows marked Deleted. So this "first row must start at 0" rule
            // applies only when the table holds exactly one row of any state.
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
            // In add mode (flagFormulas 1, set by AddFormulasNewRow) the new range must start
            // exactly at the current highest end weight. For example, with rows 0–1 and 1–5 the
            // new start must be 5.
            if (startWeight != GetMaxEndWeight() && flagFormulas==1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Checks for overlap with each live row whose begin and end weights both parse. A
            // conflict is a start below that row's end. Rows whose stored weights do not parse are
            // skipped.
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow dr in this.dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal startBeginWeight = 0;
                    decimal endBeginWeight = 0;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out startBeginWeight) && decimal.TryParse((dr["FM_ENDWEIGHT"].ToString()), out endBeginWeight))
                    {
                        if (startWeight < endBeginWeight)
                        {
                            // In add mode any such overlap is rejected. Given the rule above, this
                            // only catches an existing range ending above the highest end weight,
                            // which cannot happen.
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + startBeginWeight + ",结束重量为" + endBeginWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // In edit mode (flagFormulas 2) the focused row is matched by FM_ID
                            // and excused, so it never conflicts with its own old range. For
                            // example, editing 1–5 to 1–6 compares 1 < 1 against row 0–1, which
                            // passes, and skips its own row. Only the start is compared, so an
                            // enlarged end is not checked against later rows here.
                            if (flagFormulas == 2)
                            {
                                DataRow drRow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (drRow["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + startBeginWeight + ",结束重量为" + endBeginWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
            // A formula may hold only digits, the four operators, parentheses, '.', ',', 'w' and
            // the letters i, r, e and x. Any other character, including a space, is rejected
            // before the expression is parsed.
            string str = txt_FM_TEXT.Text.Trim();
            foreach (char Char in str)
            {
                switch (Char)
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
                    case 'i':
                    case 'r':
                    case 'e':
                    case 'x':
                        break;
                    default:
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                }
            }
            // Every 'w' is replaced by the sample weight 1.4 so the formula can be test-evaluated
            // as a plain number expression.
            string newStr = str.Replace("w", "1.4");
            try
            {
                // Checks the shape of the expression: numbers joined by operators, with
                // parentheses balanced through the .NET balancing group named o. The one-second
                // timeout makes a slow match throw RegexMatchTimeoutException, which the catch
                // below reports as a formula error.
                Regex regex =  new Regex("^\\s*[-+]?(((([0-9]\\,?[0-9]*)+\\.?[0-9]*))+(\\s*$|\\s*([-+*/]+?|[<>!=]+)\\s*))*(((?<o>\\()\\s*[-+]?(((([0-9]\\,?[0-9]*)+\\.?[0-9]*))+\\s*([-+*/]+?|[<>!=]+)\\s*)*)+((([0-9]\\,?[0-9]*)+\\.?[0-9]*))+(\\s*(?<-o>\\)) (\\s*([-+*/]+?|[<>!=]+)\\s*((([0-9]\\,?[0-9]*)+\\.?[0-9]*))+)*)+(\\s*$|\\s*([-+*/]+?|[<>!=]+)\\s*))*(?(o)(?!))(?<=[0-9)]\\s*)\\s*$",RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!regex.IsMatch(newStr))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                DataTable ps = new DataTable();
                // DataTable.Compute evaluates the substituted expression. The result is discarded;
                // only a thrown exception matters, and it is reported through the catch as an
                // invalid formula.
                string ss=ps.Compute(newStr, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 最后保存时验证
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            // The text-box checks run only when the grid shows at least one row, so an empty
            // formula list goes straight to the table checks. This copy has no add-mode or overlap
            // checks; those are replaced by the whole-table run below.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string[] arrExpression = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string strstartweight = string.Empty;
                string strendweight = string.Empty;
                if (arrExpression.Length == 2)
                {
                    string strone = arrExpression[0];
                    string strtwo = arrExpression[1];
                    if (strone.Contains("<") || strone.Contains("＜"))
                    {
                        string[] arrStartExpression = strone.Replace("＜", "<").Split('<');
                        if (arrStartExpression.Length == 2)
                        {
                            if (arrStartExpression[0].Contains("+") || arrStartExpression[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strstartweight = arrStartExpression[0];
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
                    if (strtwo.Contains('≤'))
                    {
                        string[] arrEndExpression = strtwo.Split('≤');
                        if (arrEndExpression.Length == 2)
                        {
                            if (arrEndExpression[1].Contains("+") || arrEndExpression[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strendweight = arrEndExpression[1];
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
                if (!decimal.TryParse(strstartweight, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(strendweight, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // As in ValidData, Rows.Count counts Deleted rows too, so the zero-start rule here
                // depends on the table's total row count.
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
                string str = txt_FM_TEXT.Text.Trim();
                foreach (char Char in str)
                {
                    switch (Char)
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
                        case 'i':
                        case 'r':
                        case 'e':
                        case 'x':
                            break;
                        default:
                            XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_TEXT.Focus();
                            return false;
                    }
                }
                // The same 1.4 test substitution, regex shape check and Compute trial as in
                // ValidData.
                string newStr = str.Replace("w", "1.4");
                try
                {
                    Regex regex = new Regex("^\\s*[-+]?(((([0-9]\\,?[0-9]*)+\\.?[0-9]*))+(\\s*$|\\s*([-+*/]+?|[<>!=]+)\\s*))*(((?<o>\\()\\s*[-+]?(((([0-9]\\,?[0-9]*)+\\.?[0-9]*))+\\s*([-+*/]+?|[<>!=]+)\\s*)*)+((([0-9]\\,?[0-9]*)+\\.?[0-9]*))+(\\s*(?<-o>\\)) (\\s*([-+*/]+?|[<>!=]+)\\s*((([0-9]\\,?[0-9]*)+\\.?[0-9]*))+)*)+(\\s*$|\\s*([-+*/]+?|[<>!=]+)\\s*))*(?(o)(?!))(?<=[0-9)]\\s*)\\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!regex.IsMatch(newStr))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    DataTable ps = new DataTable();
                    string ss = ps.Compute(newStr, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // With more than one row in the table, the live rows are walked in the order they
                // sit in dt_Formulas, not sorted by weight. Each start must equal the previous
                // row's end, and the first row's start must be 0. For example, "0<w≤1" then
                // "1<w≤5" passes, while "0<w≤1" then "2<w≤5" fails on the second row.
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal preValue = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string strEx = dr["FM_EXPRESSION"].ToString();
                        // Each stored expression is parsed from its own text. The part before '<'
                        // (or '＜') is the start and the part after '≤' is the end; a row missing
                        // either marker or holding a bad number stops the save.
                        string[] startParts = strEx.Replace('＜', '<').Split('<');
                        string[] endParts = strEx.Split('≤');
                        decimal changeStart;
                        decimal changeEnd;
                        if (startParts.Length < 2 || endParts.Length < 2 || !decimal.TryParse(startParts[0], out changeStart) || !decimal.TryParse(endParts[1], out changeEnd))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (preValue != changeStart)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        preValue = changeEnd;
                        // The bounds parsed from each row's expression are written back into
                        // FM_BEGINWEIGHT and FM_ENDWEIGHT, so the stored weights match the
                        // expressions even for rows SaveFormulas never touched.
                        dr["FM_BEGINWEIGHT"] = changeStart;
                        dr["FM_ENDWEIGHT"] = changeEnd;
                    }
                }
            }
            return true;
        }
        #region 操作计算公式
        /// <summary>
        /// 添加新的行
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr=null;
            // The new row always belongs to the quote focused in the in-use grid, whatever tab is
            // active; if no quote is focused, nothing is added.
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                // Switches ValidData into add mode. In that mode the range must begin at the
                // highest end weight, and any overlap is rejected outright.
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // The name counter is the largest FM_NAME that parses as an integer among live
                    // rows; deleted and non-numeric names are skipped, and 0 is used when none
                    // qualify.
                    int maxName = 0;
                    foreach (DataRow row in dt_Formulas.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        int name;
                        if (int.TryParse(row["FM_NAME"].ToString(), out name) && name > maxName)
                        {
                            maxName = name;
                        }
                    }
                    number = maxName.ToString();
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();

                if (!string.IsNullOrEmpty(number))
			    {
			        // The new row is named one past that maximum. For example, names "1" and "2"
			        // give "3".
			        dic["FM_NAME"] = (int.Parse(number) + 1).ToString();
			    }
                else
                {
                    dic["FM_NAME"] = "1";
                }
                // Prefills the range with its start fixed at the current highest end weight. For
                // example, rows ending at 5 give "5<w≤", so the user types only the end weight.
                string rqWeiContion = GetMaxEndWeight().ToString() + "<w≤";
                dic["FM_EXPRESSION"] = rqWeiContion;
                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = dr["QE_ID"].ToString();
                dic["FM_QENAME"] = dr["QE_NAME"].ToString();
                dic["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(dic);
                txt_FM_EXPRESSION.Focus();
                // Puts the caret after the prefilled text so typing goes straight into the end
                // weight.
                this.txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        /// <summary>
        /// 保存运算公式
        /// </summary>
        private void SaveFormulas()
        {
             // Copies the bounds parsed by the last successful ValidData into the focused row.
             // Called before that check succeeds, it writes whatever values the fields last held.
             DataRow dr = this.gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
        #endregion
        #endregion

        #region 释放资源
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not on finalisation;
            // the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
