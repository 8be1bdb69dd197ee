/*
 * Loads, proposes, validates and stores the weight-banded fee formulas that belong to the quote
 * row focused on the discount quotation form. BindFormulas fills the shared table dt_Formulas from
 * the offer service, and every other method reads that table. AddFormulasNewRow sets flagFormulas
 * to 1, which puts ValidData into add mode: the new range must start at the current largest end
 * weight. ValidData and ValidDateSave parse the range text "begin<w≤end" into the shared fields
 * startWeight and endWeight. SaveFormulas copies those fields into the focused formula row, so it
 * depends on a validation having just run. At save time the ranges of all rows are checked to
 * chain from 0 without gaps or overlap.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Text.RegularExpressions;
using TALTARIA;

namespace TALTARIA
{
    /// <summary>
    /// 折扣报价
    /// </summary>
    public partial class FrmCenterDiscountLineFee : BaseFrm
    {

        #region 公式计算方法
        /// <summary>
        /// 绑定公式表
        /// </summary>
        /// <param name="i">标识</param>
        public void BindFormulas(int i)
        {
            try
            {
                // Takes the quote row focused on the active tab: the in-use grid on tab 0, the
                // overdue grid on tab 1. On any other tab currRow stays null and nothing is
                // loaded.
                DataRow currRow = null;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    currRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {
                    currRow = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (currRow != null)
                {
                    Dictionary<string, string> CondDic = new Dictionary<string, string>();
                    // The query always carries UPDATESTATUS=1 plus the focused quote's QE_ID. Both
                    // branches on i add the same key, so the value of i does not change the query.
                    CondDic.Add("UPDATESTATUS", "1");//搜索条件

                    if (i == 0)
                    {
                        CondDic.Add("FM_QEID", currRow["QE_ID"].ToString());
                    }
                    else
                    {
                        CondDic.Add("FM_QEID", currRow["QE_ID"].ToString());
                    }

                    // The conditions are wrapped as JSON shaped for T_FINANCE_FORMULAS_QRY and
                    // sent to the offer service. When the transfer is not OK, a server-access
                    // message is shown and dt_Formulas keeps its previous contents.
                    string strInfo = JsonConvertHelper.DicToTableJson(CondDic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.OFFER, MethodName.qryT_FINANCE_FORMULAS, strInfo);

                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // When the result table has no columns, the ten formula columns are added
                        // so the grid, the validators and AddFormulasNewRow can still address them
                        // by name.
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
                        // Marks the loaded rows Unchanged, so later additions, edits and deletions
                        // are tracked against the server copy; the Deleted-state checks elsewhere
                        // depend on this.
                        dt_Formulas.AcceptChanges();
                        #region(查出最大值)
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // Stores the largest FM_NAME, as returned by Compute, in the shared
                            // field number; AddFormulasNewRow recomputes the maximum numerically
                            // before it creates a name.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        #endregion
                        // Binds the table to the formula grid and focuses its first row before the
                        // data source is refreshed.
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
                // Any exception from the lookup, the transfer or the binding is shown as a message
                // instead of being propagated.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Produces a quote name not yet present in the active tab's result table by appending 副本
        /// and a counter. Example: strName "ABC", i 3, indexCpoy 0: the counter becomes 1, "ABC"
        /// exists, so the candidate is "ABC副本1". The recursive call raises the counter to 2 and
        /// checks "ABC副本1"; if that exists too, the candidate becomes "ABC副本2".
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a shared counter that rises on every call, including each recursive
            // one, so suffix numbers grow across retries and across calls.
            indexCpoy++;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so a name with an apostrophe does not break the Select
                // filter; a null name is looked up as empty text.
                DataRow[] drsCopy = dt_usingResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (drsCopy != null && drsCopy.Length > 0)
                {
                    // Substring(0, i) keeps only the first i characters of the name, so each retry
                    // replaces the previous suffix instead of stacking another; an i larger than
                    // the name's length throws.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursion stops at the first candidate with no match; the result is read
                    // from the shared field strqeName, which the deepest call that found a match
                    // has set.
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                // The same search runs against the overdue results for any tab other than the
                // first.
                DataRow[] drsCopy = dt_overResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (drsCopy != null && drsCopy.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            return strqeName;
        }

        #region(验证)
        /// <summary>
        /// Returns the largest FM_ENDWEIGHT among rows not marked deleted, skipping values that do
        /// not parse as decimal; an empty table or no parsable value gives 0. Example: end weights
        /// 10, blank and 25 give 25. ValidData uses it as the required start of an added range, and
        /// AddFormulasNewRow uses it as the prefilled start.
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            decimal result = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Deleted rows stay in Rows until changes are accepted, and reading their
                    // current values throws, so they are skipped.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal tempEndWeight = 0;
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out tempEndWeight))
                    {
                        if (tempEndWeight > result)
                        {
                            result = tempEndWeight;
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 为添加和更改时判定计算公式是否重叠
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            bool flag = true;
            // Checks the range and formula text in the editors for an add (flagFormulas 1) or an
            // edit (flagFormulas 2). Each failure shows a message, focuses the editor at fault and
            // returns false.
            if (String.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            string tempWeightExp = txt_FM_EXPRESSION.Text.Trim();
            // The range must look like begin<w≤end. Splitting on w must yield exactly two parts,
            // e.g. "10<w≤20" gives "10<" and "≤20"; text with no w or with a second w is rejected.
            string[] tempStr = tempWeightExp.Split('w');
            string tempBW = string.Empty;
            string tempEW = string.Empty;
            if (tempStr.Length == 2)
            {
                string tempNum = tempStr[0];
                string tempNum1 = tempStr[1];
                if (tempNum.Contains('<') || tempNum.Contains('＜'))
                {
                    // The full-width ＜ is turned into < first. "10<" splits into "10" and an empty
                    // piece, and the text before < becomes the begin weight. A + or - sign is
                    // refused, so the begin cannot carry a sign.
                    string[] s = tempNum.Replace('＜', '<').Split('<');
                    if (s.Length == 2)
                    {
                        if (s[0].Contains('+') || s[0].Contains('-'))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        tempBW = s[0];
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
                if (tempNum1.Contains('≤'))
                {
                    // Only ≤ is accepted before the end bound. "≤20" splits into an empty piece
                    // and "20", which becomes the end weight; a sign there is refused as well.
                    string[] s = tempNum1.Split('≤');
                    if (s.Length == 2)
                    {
                        if (s[1].Contains('+') || s[1].Contains('-'))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        tempEW = s[1];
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
            // The parsed bounds are stored in the shared fields startWeight and endWeight, which
            // SaveFormulas later writes into the focused row.
            if (!decimal.TryParse(tempBW, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(tempEW, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // When the table holds exactly one row, the range must begin at 0; Rows.Count also
            // counts rows marked deleted.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // Equal bounds are refused, so every range has a positive width.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // In add mode the new range must start exactly at the current largest end weight, so
            // ranges are appended one after another. Example: with 0–10 and 10–25 present, only a
            // begin of 25 passes.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow auditDr in dt_Formulas.Rows)
                {
                    if (auditDr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal tempBWAudit = 0;
                    decimal tempEWAudit = 0;
                    if (decimal.TryParse(auditDr["FM_BEGINWEIGHT"].ToString(), out tempBWAudit)
                       && decimal.TryParse(auditDr["FM_ENDWEIGHT"].ToString(), out tempEWAudit))
                    {
                        // Two ranges conflict when each starts before the other ends, so ranges
                        // that only touch, like 0<w≤10 and 10<w≤20, pass. Rows whose stored
                        // weights do not parse are not compared.
                        if (startWeight < tempEWAudit && endWeight > tempBWAudit)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + tempBWAudit + ",结束重量为" + tempEWAudit + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else if (flagFormulas == 2)
                            {
                                #region(验证时排除此数据)

                                // In edit mode the focused row is the one being changed, so an
                                // overlap with its own stored range, matched by FM_ID, is not a
                                // conflict. Example: shrinking 10–20 to 10–18 passes against its
                                // own stored 10–20.
                                DataRow focusDr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (focusDr["FM_ID"].ToString() != auditDr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + tempBWAudit + ",结束重量为" + tempEWAudit + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                #endregion
                            }
                        }
                    }
                }
            }
            if (String.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            string fmtext = txt_FM_TEXT.Text.Trim();
            #region(只可输入指定数据)

            {
                // Allowed formula characters are digits, * / + -, parentheses, the weight variable
                // w, '.', ',' and the letters r, e, x and i. Any other character, including a
                // space inside the text, is rejected.
                foreach (char c in fmtext)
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
                            {
                            }
                            break;
                        default:
                            {
                                XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_TEXT.Focus();
                                return false;
                            }
                    }
                }
            }
            #endregion
            // Each w is replaced by the sample value 1.4 so the formula becomes a plain numeric
            // expression that can be checked and trial-evaluated; e.g. "w*2+3" becomes "1.4*2+3".
            fmtext = fmtext.Replace("w", "1.4");
            try
            {
                // The pattern accepts optionally signed numbers joined by operators. It uses the
                // balancing group o to require matched parentheses and requires the text to end
                // with a digit or ')'. The one-second match timeout raises an exception, which the
                // catch below reports as a formula error.
                Regex rxp = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!rxp.IsMatch(fmtext))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // Trial evaluation with DataTable.Compute. The result is discarded and only an
                // exception matters, so a formula that passes the pattern but cannot be evaluated
                // is still reported below.
                string resultString = new DataTable().Compute(fmtext, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            return flag;
        }
        /// <summary>
        /// 验证保存时的数据
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            // When the grid has rows, the save check repeats ValidData's checks on the editors,
            // but without the add-mode start rule or the overlap test against other rows. It then
            // checks the chain of ranges across the whole table.
            if (gv_Formulas.RowCount > 0)
            {
                #region(验证文本框中的信息)
                if (String.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string tempWeightExp = txt_FM_EXPRESSION.Text.Trim();
                string[] tempStr = tempWeightExp.Split('w');
                string tempBW = string.Empty;
                string tempEW = string.Empty;
                if (tempStr.Length == 2)
                {
                    string tempNum = tempStr[0];
                    string tempNum1 = tempStr[1];
                    if (tempNum.Contains('<') || tempNum.Contains('＜'))
                    {
                        string[] s = tempNum.Replace('＜', '<').Split('<');
                        if (s.Length == 2)
                        {
                            if (s[0].Contains('+') || s[0].Contains('-'))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            tempBW = s[0];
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
                    if (tempNum1.Contains('≤'))
                    {
                        string[] s = tempNum1.Split('≤');
                        if (s.Length == 2)
                        {
                            if (s[1].Contains('+') || s[1].Contains('-'))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            tempEW = s[1];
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
                if (!decimal.TryParse(tempBW, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(tempEW, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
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
                if (String.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                string fmtext = txt_FM_TEXT.Text.Trim();
                #region(只可输入指定数据)

                {
                    foreach (char c in fmtext)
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
                                {
                                }
                                break;
                            default:
                                {
                                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_TEXT.Focus();
                                    return false;
                                }
                        }
                    }
                }
                #endregion
                fmtext = fmtext.Replace("w", "1.4");
                try
                {
                    Regex rxp = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!rxp.IsMatch(fmtext))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    string resultString = new DataTable().Compute(fmtext, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                #endregion
            }
            if (Utility.GetRowCount(dt_Formulas) > 0)//自动绑定开始重量和结束重量的逻辑更正
            {
                // With more than one row, rows are walked in DataTable order, not the grid's sort
                // order. Each begin, parsed from the FM_EXPRESSION text, must equal the previous
                // row's end, and the chain starts from 0. Example: 0<w≤10, 10<w≤25, 25<w≤40
                // passes, while 0<w≤10 followed by 12<w≤20 fails at the second row.
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal tempBW = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string weightExp = dr["FM_EXPRESSION"].ToString();
                        // The begin is the text before < (after ＜ is normalised) and the end is
                        // the text after ≤. A stored expression missing either mark, or holding a
                        // number that does not parse, fails the save.
                        string[] bwParts = weightExp.Replace('＜', '<').Split('<');
                        string[] ewParts = weightExp.Split('≤');
                        decimal dcoBW;
                        decimal dcoEW;
                        if (bwParts.Length < 2 || ewParts.Length < 2
                            || !decimal.TryParse(bwParts[0], out dcoBW) || !decimal.TryParse(ewParts[1], out dcoEW))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (tempBW != dcoBW)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // Each row's end becomes the begin required of the next row.
                        tempBW = dcoEW;
                        // Each row's parsed bounds are written back as it passes, so the begin and
                        // end columns match its expression text; rows checked before a later
                        // failure keep these writes.
                        dr["FM_BEGINWEIGHT"] = dcoBW;
                        dr["FM_ENDWEIGHT"] = dcoEW;
                    }
                }
            }
            return true;
        }
        #endregion
        #region 添加公式方法

        /// <summary>
        /// 添加Formulas表新纪录
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow currRow = null;
            // Adds a new formula row for the quote focused in the in-use grid, whichever tab is
            // showing; when no quote is focused, nothing happens.
            currRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (currRow != null)
            {
                // flagFormulas 1 puts ValidData into add mode: the new range must start at the
                // largest existing end weight, and any overlap is rejected.
                flagFormulas = 1;
                #region(查出最大值)
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // The maximum is recomputed numerically instead of reusing the value
                    // BindFormulas stored, and the new name is one more. Example: names 1, 2 and
                    // 10 give 11; an empty table gives 1.
                    number = GetMaxFormulaName();
                }
                #endregion
                Dictionary<string, string> parentDic = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    parentDic["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    parentDic["FM_NAME"] = "1";
                }
                // Prefills the range with its begin fixed at the current largest end weight, e.g.
                // "25<w≤", so the user only types the end; an empty table gives "0<w≤".
                string wExpress = GetMaxEndWeight() + "<w≤";
                parentDic["FM_EXPRESSION"] = wExpress;
                parentDic["FM_FLAG"] = "1";
                parentDic["FM_QEID"] = currRow["QE_ID"].ToString();
                parentDic["FM_QENAME"] = currRow["QE_NAME"].ToString();
                parentDic["FM_TYPE"] = strFeeType;

                // The row is added through the grid's data source; FM_BEGINWEIGHT and FM_ENDWEIGHT
                // are not set here and are filled later by validation and SaveFormulas.
                curDataSource3.AddData(parentDic);
                txt_FM_EXPRESSION.Focus();
                // Puts the caret after the prefilled text so typing continues at the end bound.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);//光标位置移动
            }
        }

        /// <summary>
        /// 按数值取公式名称最大值
        /// </summary>
        private string GetMaxFormulaName()
        {
            // FM_NAME is compared as an integer, so "10" ranks above "9". Deleted rows and names
            // that do not parse as int are skipped, and 0 is returned when no row qualifies.
            int max = 0;
            foreach (DataRow dr in dt_Formulas.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                int tempName;
                if (int.TryParse(dr["FM_NAME"].ToString(), out tempName) && tempName > max)
                {
                    max = tempName;
                }
            }
            return max.ToString();
        }

        /// <summary>
        /// 保存存到计算公式表表中
        /// </summary>
        private void SaveFormulas()
        {
            // Writes startWeight and endWeight, as last parsed by ValidData or ValidDateSave, into
            // the focused formula row as text. It does no parsing itself, so it must follow a
            // successful validation or it stores stale values.
            DataRow currRow = gv_Formulas.GetFocusedDataRow();
            if (currRow != null)
            {
                currRow["FM_BEGINWEIGHT"] = startWeight.ToString();
                currRow["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
        #endregion
        #endregion
    }
}
