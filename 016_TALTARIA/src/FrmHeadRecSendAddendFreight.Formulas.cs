/*
 * Loads, edits and checks the weight-banded formula rows of the quotation focused in the selected
 * tab. BindFormulas fills dt_Formulas from the finance server and binds it through curDataSource3
 * to gv_Formulas; AddFormulasNewRow appends a row whose range starts at the current highest end
 * weight. ValidData and ValidDateSave parse the range text of the form "start<w≤end" and test the
 * calculation formula. The parsed bounds are left in the startWeight and endWeight fields, and
 * SaveFormulas copies them into the focused row, so a validation call must come before it.
 * flagFormulas tells ValidData whether a row is being added (1) or edited (2).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using TALTARIA;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmHeadRecSendAddendFreight : BaseFrm
    {
        /// <summary>
        /// Queries the formulas of the focused quotation and rebinds the grid. When i is 0 it sends
        /// the row's QE_ID as FM_QEID; any other value sends QE_OLD_ID, which loads the formulas of
        /// the older quotation. Nothing is queried when no row is focused.
        /// </summary>
        public void BindFormulas(int i)
        {
            try
            {

                DataRow eRow = null;
                // Tab 0 reads the focus of gv_UsingQprice and tab 1 reads gv_OverDueQprice; any
                // other tab index leaves eRow null, so the method returns without a request.
                if (tabInfo.SelectedTabPageIndex == 0) //默认报价单
                {
                    eRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)//超期报价单
                {
                    eRow = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (eRow != null)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    if (i == 0)//普通查询
                    {
                        dic.Add("FM_QEID", eRow["QE_ID"].ToString());
                    }
                    else//历史报价单查询 
                    {
                        dic.Add("FM_QEID", eRow["QE_OLD_ID"].ToString());
                    }
                    string strSendData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet dsResult = HttpHelper.TransData(ServerName.SERVER_FINANCE, MethodName.qryT_FINANCE_FORMULAS, strSendData);
                    if (Utility.IsTranOK(dsResult))
                    {
                        dt_Formulas = dsResult.Tables[0];
                        // A result table that has no columns gets the FM_ columns added by hand,
                        // so the grid bindings and the later column lookups by ColFormulas name
                        // still find every field.
                        if (dt_Formulas.Columns.Count == 0)
                        {
                            dt_Formulas.Columns.Add(ColFormulas.FM_ID.ToString());
                            dt_Formulas.Columns.Add(ColFormulas.FM_NAME.ToString());
                            dt_Formulas.Columns.Add(ColFormulas.FM_EXPRESSION.ToString());
                            dt_Formulas.Columns.Add(ColFormulas.FM_TEXT.ToString());
                            dt_Formulas.Columns.Add(ColFormulas.FM_BEGINWEIGHT.ToString());
                            dt_Formulas.Columns.Add(ColFormulas.FM_ENDWEIGHT.ToString());
                            dt_Formulas.Columns.Add(ColFormulas.FM_FLAG.ToString());
                            dt_Formulas.Columns.Add(ColFormulas.FM_QEID.ToString());
                            dt_Formulas.Columns.Add(ColFormulas.FM_QENAME.ToString());
                            dt_Formulas.Columns.Add(ColFormulas.FM_TYPE.ToString());
                        }
                        // Marks the loaded rows Unchanged, so the Added, Modified and Deleted
                        // states seen later come only from edits made after this load.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // MAX is evaluated by DataTable.Compute with the type of the FM_NAME
                            // column; AddFormulasNewRow recomputes number numerically before it is
                            // used for a new name.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }

                        curDataSource3.DataSource = dt_Formulas;//加载公式信息
                        // Focuses the first formula row right after the rebind, so the editor
                        // fields show that row.
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an error thrown while the request is built or sent, is
                // only shown to the user; dt_Formulas and the binding keep their previous state if
                // the exception came before they were assigned.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Finds a QE_NAME not yet used in the result table of the current tab. Each call
        /// increments indexCpoy; if strName is taken, the candidate becomes the first i characters
        /// plus "副本" plus the counter, and the method recurses on it. Example with i = 7 and
        /// indexCpoy at 0: "Quote A" taken gives "Quote A副本1" (counter 1); if that is taken too,
        /// the next call yields "Quote A副本2"; the first free candidate is returned. When strName is
        /// free on the first call, the method returns whatever strqeName already holds, so that
        /// field must already carry the candidate. i must not exceed the name's length, or
        /// Substring throws.
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            indexCpoy++;
            // Single quotes are doubled so the name can sit inside the quoted literal of the
            // Select filter expression.
            string strFilterName = strName == null ? null : strName.Replace("'", "''");
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                DataRow[] dr = dt_usingResult.Select("QE_NAME='" + strFilterName + "'");
                if (dr != null && dr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                DataRow[] dr = dt_overResult.Select("QE_NAME='" + strFilterName + "'");
                if (dr != null && dr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            return strqeName;
        }
        /// <summary>
        /// 获取最大的终止重量记录
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Starting at 0 means an empty table, or one whose end weights are all blank or
            // negative, yields 0.
            decimal maxenddWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Fields of a Deleted row cannot be read with the default version and would
                    // throw, so those rows are skipped.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal endweight = 0;
                    // Blank or non-numeric end weights are ignored. Example: end weights "10", ""
                    // and "25" give 25.
                    if (decimal.TryParse(dr[ColFormulas.FM_ENDWEIGHT.ToString()].ToString(), out endweight))
                    {
                        if (endweight > maxenddWeight)
                        {
                            maxenddWeight = endweight;
                        }
                    }
                }
            }
            return maxenddWeight;
        }
        /// <summary>
        /// Checks the editor fields for the row being added or edited. It returns false and focuses
        /// the offending box on the first failure, and it leaves the parsed bounds in startWeight
        /// and endWeight for SaveFormulas.
        /// </summary>
        public bool ValidData()
        {
            bool validFlag = true;
            #region 重量范围有效性验证
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            string strExpression = txt_FM_EXPRESSION.Text.Trim();
            // The range must contain exactly one 'w'. Example: "0<w≤10" splits into "0<" and
            // "≤10", which become a start text of "0" and an end text of "10". Text between an
            // operator and the 'w' is not read.
            string[] weight = strExpression.Split('w');
            string startWeightStr = string.Empty;
            string endWeightStr = string.Empty;
            if (weight.Length == 2)
            {
                string strLeft = weight[0];
                string strRight = weight[1];
                if (strLeft.Contains("<") || strLeft.Contains("＜"))
                {
                    // The full-width '＜' is normalised to '<' so either form is accepted. More
                    // than one '<' on the left side gives more than two parts and is rejected.
                    string[] strLeftArray = strLeft.Replace("＜", "<").Split('<');
                    if (strLeftArray.Length == 2)
                    {
                        // A '+' or '-' in the start text is rejected, so negative bounds cannot be
                        // entered.
                        if (strLeftArray[0].Contains("+") || strLeftArray[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            startWeightStr = strLeftArray[0];
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (strRight.Contains('≤'))
                {
                    // Only the text after '≤' is used as the end weight; more than one '≤' is
                    // rejected.
                    string[] strRightArray = strRight.Split('≤');
                    if (strRightArray.Length == 2)
                    {
                        if (strRightArray[1].Contains("+") || strRightArray[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            endWeightStr = strRightArray[1];
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // decimal.TryParse uses the current culture and tolerates surrounding spaces, so "0 "
            // still parses to 0.
            if (!decimal.TryParse(startWeightStr, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(endWeightStr, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Rows.Count also counts deleted rows. When it is exactly one, that row is the first
            // band and must start at 0.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // When adding, the new band must start exactly at the highest existing end weight so
            // the bands stay contiguous. Example: with bands ending at 10 and 20, only a start of
            // 20 passes. A row whose FM_ENDWEIGHT is still blank is not counted by
            // GetMaxEndWeight.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            #endregion
            // Each stored band is tested for overlap with start < other end and end > other begin,
            // so bands that only touch pass. Example: 20–30 against 10–20 passes, because 20 < 20
            // is false; 15–30 against 10–20 conflicts. Rows with blank weights fail TryParse and
            // are skipped.
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal beginWeight = 0;
                    decimal endWW = 0;
                    if (decimal.TryParse(dr[ColFormulas.FM_BEGINWEIGHT.ToString()].ToString(), out beginWeight)
                        && decimal.TryParse(dr[ColFormulas.FM_ENDWEIGHT.ToString()].ToString(), out endWW))
                    {
                        if (startWeight < endWW && endWeight > beginWeight)
                        {
                            // In add mode any overlap fails.
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + beginWeight.ToString() + ",结束重量为" + endWW.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            if (flagFormulas == 2)
                            {
                                // In edit mode the overlap is allowed only when the stored row is
                                // the focused row itself, matched by FM_ID. Its old range would
                                // otherwise always collide with the new one.
                                DataRow fromulasRow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (fromulasRow[ColFormulas.FM_ID.ToString()].ToString() != dr[ColFormulas.FM_ID.ToString()].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + beginWeight.ToString() + ",结束重量为" + endWW.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            #region 公式有效性验证
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            string sWF = txt_FM_TEXT.Text.Trim();
            // Only these characters may appear. Inner spaces are rejected too, since Trim removes
            // whitespace only at the ends.
            foreach (char c in sWF)
            {
                if (c == '*' || c == '/' || c == '+' || c == '-' || c == '(' || c == ')'
                    || c == '0' || c == '1' || c == '2' || c == '3' || c == '4'
                    || c == '5' || c == '6' || c == '7' || c == '8' || c == '9'
                    || c == 'w' || c == '.' || c == ',' || c == 'r' || c == 'e' || c == 'x' || c == 'i')
                {
                    continue;
                }
                else
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // Replacing w with a fixed number turns the formula into a constant expression that
            // the pattern and DataTable.Compute can check; this value is used only for the check.
            sWF = sWF.Replace("w", "1.4");
            try
            {
                // The pattern accepts numbers, operators and parentheses, and nothing else is
                // allowed by it after the substitution. The balancing group o pushes on '(' and
                // pops on ')', (?(o)(?!)) fails while any '(' is still open, and the lookbehind
                // requires a digit or ')' at the end. A match that runs past the one-second
                // timeout throws and lands in the catch below.
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(
                    @"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*
                    (((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+
                    ((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) 
                    (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*
                    (?(o)(?!))(?<=[0-9)]\s*)\s*$"
                    , System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!r.IsMatch(sWF))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;

                }
                else
                {
                    // The computed value is thrown away. Compute is called only so that an
                    // expression it cannot evaluate throws and is reported as an invalid formula.
                    DataTable result = new DataTable();
                    string strr = result.Compute(sWF, "").ToString();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }

            #endregion

            return validFlag;
        }
        /// <summary>
        /// The check run before saving. The editor fields are checked only while the grid has rows,
        /// using the same parsing and formula tests as ValidData but without the add or edit
        /// overlap checks. Then the stored expression of every row is parsed again and the bands
        /// are checked for an unbroken chain.
        /// </summary>
        public bool ValidDateSave()
        {
            if (gv_Formulas.RowCount > 0)
            {
                #region 重量范围有效性验证
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string strExpression = txt_FM_EXPRESSION.Text.Trim();
                string[] weight = strExpression.Split('w');
                string startWeightStr = string.Empty;
                string endWeightStr = string.Empty;
                if (weight.Length == 2)
                {
                    string strLeft = weight[0];
                    string strRight = weight[1];
                    if (strLeft.Contains("<") || strLeft.Contains("＜"))
                    {
                        string[] strLeftArray = strLeft.Replace("＜", "<").Split('<');
                        if (strLeftArray.Length == 2)
                        {
                            if (strLeftArray[0].Contains("+") || strLeftArray[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                startWeightStr = strLeftArray[0];
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    if (strRight.Contains('≤'))
                    {
                        string[] strRightArray = strRight.Split('≤');
                        if (strRightArray.Length == 2)
                        {
                            if (strRightArray[1].Contains("+") || strRightArray[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                endWeightStr = strRightArray[1];
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(startWeightStr, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(endWeightStr, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // Same first-band rule as in ValidData: a table of one row, deleted rows included,
                // must start at 0.
                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }


                #endregion
                #region 公式有效性验证
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                string sWF = txt_FM_TEXT.Text.Trim();
                foreach (char c in sWF)
                {
                    if (c == '*' || c == '/' || c == '+' || c == '-' || c == '(' || c == ')'
                        || c == '0' || c == '1' || c == '2' || c == '3' || c == '4'
                        || c == '5' || c == '6' || c == '7' || c == '8' || c == '9'
                        || c == 'w' || c == '.' || c == ',' || c == 'r' || c == 'e' || c == 'x' || c == 'i')
                    {
                        continue;
                    }
                    else
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                sWF = sWF.Replace("w", "1.4");
                try
                {
                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(
                        @"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*
                    (((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+
                    ((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) 
                    (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*
                    (?(o)(?!))(?<=[0-9)]\s*)\s*$"
                        , System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!r.IsMatch(sWF))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    else
                    {
                        DataTable result = new DataTable();
                        string strr = result.Compute(sWF, "").ToString();
                    }
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                #endregion
            }

            #region 公式条件有效性验证
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // With more than one row, rows are walked in table order, and each begin weight
                // must equal the previous end, starting from 0. Example: "0<w≤10", "10<w≤25",
                // "25<w≤40" pass; storing the last two in the other order fails at "25<w≤40",
                // because 25 differs from 10.
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal maxenddWeight = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string strWeight = dr[ColFormulas.FM_EXPRESSION.ToString()].ToString();
                        decimal beginWeight;
                        decimal endWeight;
                        // The begin weight is the text before the first '<' after full-width
                        // normalisation, and the end weight is the text after the first '≤'. The
                        // length test runs before the index, so a missing '≤' is reported instead
                        // of throwing.
                        if (!decimal.TryParse(strWeight.Replace('＜', '<').Split('<')[0], out beginWeight) || strWeight.Split('≤').Length < 2 || !decimal.TryParse(strWeight.Split('≤')[1], out endWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (maxenddWeight != beginWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            // The parsed bounds are written into FM_BEGINWEIGHT and FM_ENDWEIGHT,
                            // keeping them in line with the expression text that GetMaxEndWeight
                            // and the overlap test read. Rows already walked stay updated even if
                            // a later row fails.
                            maxenddWeight = endWeight;
                            dr["FM_BEGINWEIGHT"] = beginWeight;
                            dr["FM_ENDWEIGHT"] = endWeight;
                        }

                    }

                }

            }
            #endregion

            return true;
        }
        /// <summary>
        /// 添加公式
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow eRow = null;
            eRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (eRow != null)
            {
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // The highest numeric FM_NAME among rows that are not deleted. Names that do
                    // not parse count as 0. Example: "1", "2" and "abc" give 2, so the new row is
                    // named "3".
                    number = dt_Formulas.Rows.Cast<DataRow>()
                        .Where(r => r.RowState != DataRowState.Deleted)
                        .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                        .DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    dic[ColFormulas.FM_NAME.ToString()] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dic[ColFormulas.FM_NAME.ToString()] = "1";
                }
                // Prefills the range with the highest end weight as its start, e.g. "20<w≤", so
                // the user only types the end. The caret is then placed after the prefilled text.
                string strExpresstion = GetMaxEndWeight().ToString() + "<w≤";
                dic[ColFormulas.FM_EXPRESSION.ToString()] = strExpresstion;
                dic[ColFormulas.FM_FLAG.ToString()] = "1";
                dic[ColFormulas.FM_QEID.ToString()] = eRow[ColCharge.QE_ID.ToString()].ToString();
                dic[ColFormulas.FM_QENAME.ToString()] = eRow[ColCharge.QE_NAME.ToString()].ToString();
                dic[ColFormulas.FM_TYPE.ToString()] = strFeeType;
                curDataSource3.AddData(dic);
                txt_FM_EXPRESSION.Focus();
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }
        /// <summary>
        /// 保存公式
        /// </summary>
        private void SaveFormulas()
        {
            // Copies the bounds left by the last validation into the focused row as text. If
            // validation ran for a different row, those values belong to that row.
            DataRow drOperate = gv_Formulas.GetFocusedDataRow();
            if (drOperate != null)
            {
                drOperate[ColFormulas.FM_BEGINWEIGHT.ToString()] = startWeight.ToString();
                drOperate[ColFormulas.FM_ENDWEIGHT.ToString()] = endWeight.ToString();
            }
        }
    }
}
