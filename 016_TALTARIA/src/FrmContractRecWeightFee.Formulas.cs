/*
 * Loads, checks and edits the weight-band pricing formulas of a selected contract price record.
 * BindFormulas fetches the bands for the record focused in the open tab into dt_Formulas and binds
 * that table through curDataSource3. AddFormulasNewRow appends a band that starts at the current
 * highest end weight and sets flagFormulas to 1 for add mode. ValidData parses the edited range
 * text into the startWeight and endWeight fields and checks it against the other bands and the
 * formula syntax; SaveFormulas then copies those fields onto the focused row. ValidDateSave
 * repeats the single-row checks before saving and requires the bands to run back to back from
 * zero, while GetStrName builds an unused copy name against the results table of the open tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmContractRecWeightFee : BaseFrm
    {
        /// <summary>
        ///  重量续费价格
        /// </summary>
        /// <param name="i"></param>
        public void BindFormulas(int i)
        {
            // Reads the record focused in the grid of the open tab. Any tab other than the first
            // two leaves drMain null, and the method then does nothing. Errors from the request or
            // from binding are shown in a message box instead of being thrown.
            try
            {
                DataRow drMain = null;
                //当用进或在用或发生状态
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    drMain = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {
                    drMain = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (drMain != null)
                {
                    Dictionary<string, string> dicPara = new Dictionary<string, string>();
                    // Sent with the value 1 on every query, together with the record id chosen
                    // below.
                    dicPara.Add("UPDATESTATUS", "1");
                    // A zero argument loads the bands of the record's current QE_ID; any other
                    // value loads those of its QE_OLD_ID.
                    if (i == 0)
                    {
                        dicPara.Add("FM_QEID", drMain["QE_ID"].ToString());
                    }
                    else
                    {
                        dicPara.Add("FM_QEID", drMain["QE_OLD_ID"].ToString());
                    }
                    //传输数据          
                    string pJson = JsonConvertHelper.DicToTableJson(dicPara, "T_FINANCE_FORMULAS_QRY");
                    // Sends the parameters as a one-table JSON payload to the TECH service. A
                    // failed transfer only shows a message and leaves dt_Formulas as it was.
                    DataSet ds = HttpHelper.TransData(ServerName.TECH, MethodName.qryT_FINANCE_FORMULAS, pJson);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        //绑定
                        if (dt_Formulas.Columns.Count == 0)
                        {
                            // An empty result comes back with no columns, so the schema that the
                            // grid and editors bind to is built here. Without it, later reads such
                            // as FM_ENDWEIGHT would throw for a missing column.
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
                        // Marks every loaded row unchanged, so only edits made after binding count
                        // as added, modified or deleted.
                        dt_Formulas.AcceptChanges();
                        //获取该记录中所需要命名的名称
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // Stores the greatest FM_NAME in the shared number field, or 0 when
                            // there are no rows. The comparison follows the column's data type.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }

                        // The table is bound before MoveFirst, so the first band is focused once
                        // the rows exist.
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        // Reports a transfer that the server did not confirm; nothing is rebound.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds a QE_NAME not yet used in the results table of the open tab. Each call increments
        /// the indexCpoy field. When strName already exists, the first i characters plus the suffix
        /// 副本 and the counter form a new candidate in strqeName, and the method recurses until a
        /// candidate is free. Example: indexCpoy 0, "Std" taken, i 3: it tries "Std副本1", and if
        /// that is also taken, "Std副本2". i must not exceed the length of strName, or Substring
        /// throws.
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            indexCpoy++;
            DataRow[] drFind;
            // Single quotes are doubled so that a name containing one remains a valid literal
            // inside the Select filter string.
            string filterName = strName == null ? null : strName.Replace("'", "''");
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                drFind = dt_usingResult.Select("QE_NAME='" + filterName + "'");
                if (drFind != null && drFind.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }               
            }
            else
            {
                drFind = dt_overResult.Select("QE_NAME='" + filterName + "'");
                if (drFind != null && drFind.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }             
            }

            // The result is the shared field, left at the last candidate built. The counter is not
            // reset here, so a later call continues numbering where this one stopped.
            return strqeName;
        }

        /// <summary>
        /// Returns the largest end weight among rows not marked deleted, or 0 when the table is
        /// empty or no value parses. Example: ends of 5, 10 and an empty cell give 10.
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            decimal endWeight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow row in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading their current field values throws
                    // DeletedRowInaccessibleException.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal myendWeight = 0;
                    if (decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out myendWeight))
                    {
                        if (myendWeight > endWeight)
                        {
                            endWeight = myendWeight;
                        }
                    }
                }
            }
            return endWeight;
        }

        /// <summary>
        /// 验证保存数据
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // Validates the band being edited and, on success, leaves its bounds in the
            // startWeight and endWeight fields for SaveFormulas. Each failure shows a message,
            // focuses the offending editor and returns false at once, so only the first problem is
            // reported.
            bool flag = true;

            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // The range must read begin<w≤end, with < or the full-width ＜ before w and ≤ after it.
            // Example: "0<w≤5" splits on w into "0<" and "≤5", and splitting those gives begin "0"
            // and end "5".
            string[] s = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string sBeginWeight = string.Empty;
            string sEndWeight = string.Empty;
            // Any count other than two, such as no w or a second w, is a format error.
            if (s.Length == 2)
            {
                string ss1 = s[0];
                string ss2 = s[1];
                if (ss1.Contains("<") || ss1.Contains("＜"))
                {
                    string[] ss3 = ss1.Replace("＜", "<").Split('<');
                    // Exactly one < is allowed before w, and only the text in front of it is used
                    // as the begin weight.
                    if (ss3.Length == 2)
                    {
                        // A + or - in the begin weight is rejected, so a signed bound cannot pass
                        // the parse below.
                        if (ss3[0].Contains("+") || ss3[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            sBeginWeight = ss3[0];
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

                if (ss2.Contains('≤'))
                {
                    string[] ss4 = ss2.Split('≤');
                    // Exactly one ≤ is allowed after w. The text after it becomes the end weight
                    // and also must carry no sign.
                    if (ss4.Length == 2)
                    {
                        if (ss4[1].Contains("+") || ss4[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            sEndWeight = ss4[1];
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

            // The parses write straight into the form fields, so these values change even if a
            // later check fails.
            if (!Decimal.TryParse(sBeginWeight, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!Decimal.TryParse(sEndWeight, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Rows.Count includes rows marked deleted. When the table holds a single row, that row
            // must begin at weight 0.
            if (dt_Formulas.Rows.Count == 1)
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // A band must have a positive width, so equal bounds are rejected as well.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // In add mode (flagFormulas 1, set by AddFormulasNewRow), the new band must start
            // exactly where the highest existing band ends, so bands grow without gaps. Example:
            // existing ends of 5 and 10 require a start of 10.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow row in dt_Formulas.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal s1 = 0;
                    decimal s2 = 0;
                    // Rows whose stored bounds do not parse as decimals are left out of the
                    // overlap test.
                    if (Decimal.TryParse(row["FM_BEGINWEIGHT"].ToString(), out s1) && Decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out s2))
                    {
                        // Ranges are open at the start and closed at the end, so two bands overlap
                        // only when each starts below the other's end. Example: a new 5–10 against
                        // an existing 0–5 gives 5<5, which is false, so there is no clash; a new
                        // 4–10 gives 4<5 and 10>0, which is a clash.
                        if (startWeight < s2 && endWeight > s1)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + s1 + ",结束重量为" + s2 + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // In edit mode (flagFormulas 2), rows are compared by FM_ID, so a band
                            // may overlap its own stored range but no other.
                            if (flagFormulas == 2)
                            {
                                DataRow drMain = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (drMain["FM_ID"].ToString() != row["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + s1 + ",结束重量为" + s2 + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            // The formula box is checked only after the range has passed every test.
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            string strFM_TEXT = txt_FM_TEXT.Text.Trim();
            // Only digits, the four arithmetic operators, parentheses, dot, comma and the listed
            // letters pass this first filter. Inner spaces are rejected too.
            foreach (char c in strFM_TEXT)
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
            // Each w is replaced by the number 1.4, so the formula becomes a plain numeric
            // expression that the pattern and DataTable.Compute can check.
            strFM_TEXT = strFM_TEXT.Replace("w", "1.4");
            try
            {
                // The pattern accepts numbers, optionally with commas and a decimal part, joined
                // by operators. The balancing group o counts opening parentheses, (?(o)(?!)) fails
                // when any remain open, and the lookbehind requires the text to end in a digit or
                // ). The one-second timeout raises an exception, which the catch below reports as
                // a formula error.
                Regex rex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$",
             RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                bool isMatch = rex.IsMatch(strFM_TEXT);
                if (!isMatch)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // Evaluates the expression only to prove it can be computed. The result is
                // discarded, and any exception raised during evaluation lands in the catch.
                string str = new DataTable().Compute(strFM_TEXT, "").ToString();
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
        /// 验证保存数据
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            // Runs before saving. When the grid shows rows, the edited band gets the same format,
            // bound and formula checks as ValidData, but without the comparisons against other
            // bands. The whole table is then checked for continuous bands.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                string[] s = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string sBeginWeight = string.Empty;
                string sEndWeight = string.Empty;
                if (s.Length == 2)
                {
                    string ss1 = s[0];
                    string ss2 = s[1];
                    if (ss1.Contains("<") || ss1.Contains("＜"))
                    {
                        string[] ss3 = ss1.Replace("＜", "<").Split('<');
                        if (ss3.Length == 2)
                        {
                            if (ss3[0].Contains("+") || ss3[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                sBeginWeight = ss3[0];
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

                    if (ss2.Contains('≤'))
                    {
                        string[] ss4 = ss2.Split('≤');
                        if (ss4.Length == 2)
                        {
                            if (ss4[1].Contains("+") || ss4[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                sEndWeight = ss4[1];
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

                // As in ValidData, these parses overwrite the startWeight and endWeight fields
                // that SaveFormulas later writes to the focused row.
                if (!Decimal.TryParse(sBeginWeight, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!Decimal.TryParse(sEndWeight, out endWeight))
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
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                string strFM_TEXT = txt_FM_TEXT.Text.Trim();
                foreach (char c in strFM_TEXT)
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
                // Uses the same substitution and pattern as ValidData, so the two copies have to
                // be kept in step when the accepted syntax changes.
                strFM_TEXT = strFM_TEXT.Replace("w", "1.4");
                try
                {
                    Regex rex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$",
                 RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    bool isMatch = rex.IsMatch(strFM_TEXT);
                    if (!isMatch)
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    string str = new DataTable().Compute(strFM_TEXT, "").ToString();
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
                // With a single row, the continuity walk is skipped and no bounds are written back
                // here.
                if (dt_Formulas.Rows.Count > 1)
                {
                    // Walks the rows not marked deleted in table order, which may differ from the
                    // grid's sort. Each band must start where the previous one ended, beginning at
                    // 0. Example: "0<w≤5" then "5<w≤10" pass; "0<w≤5" then "6<w≤10" fail at the
                    // second row.
                    decimal preWeight = 0;
                    foreach (DataRow row in dt_Formulas.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string s = row["FM_EXPRESSION"].ToString();
                        decimal curStartWeight, curEndWeight;
                        // Reparses each row's stored FM_EXPRESSION instead of reading the bound
                        // columns. The begin weight is the text before the first < or ＜, and the
                        // end weight is the text after the first ≤.
                        if (s.Split('≤').Length < 2 || !decimal.TryParse(s.Replace('＜', '<').Split('<')[0], out curStartWeight) || !decimal.TryParse(s.Split('≤')[1], out curEndWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (preWeight != curStartWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        preWeight = curEndWeight;

                        // The parsed bounds are written back into the row, so the saved columns
                        // match the expression text.
                        row["FM_BEGINWEIGHT"] = curStartWeight;
                        row["FM_ENDWEIGHT"] = curEndWeight;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 加载一行数据
        /// </summary>
        private void AddFormulasNewRow()
        {
            // Adds a band to the record focused in the in-use grid, whichever tab is open. Nothing
            // happens when no record is focused.
            DataRow drMain = null;

            drMain = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (drMain != null)
            {
                // Puts validation into add mode, where ValidData demands a start equal to the
                // current highest end and rejects any overlap.
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // Takes the highest FM_NAME among live rows that have a name. int.Parse throws
                    // for a name that is not an integer.
                    number = dt_Formulas.Rows.Cast<DataRow>()
                            .Where(r => r.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(r["FM_NAME"].ToString()))
                            .Select(r => int.Parse(r["FM_NAME"].ToString()))
                            .DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> pDic = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    // The new row's name is one more than that maximum. Example: names 1, 2 and 3
                    // give 4; no rows give 1.
                    pDic["FM_NAME"] = (int.Parse(number) + 1).ToString();                   
                }
                else
                {
                    pDic["FM_NAME"] = "1";
                }

                // Prefills the range with its lower bound already fixed, so the user only types
                // the end. Example: a highest end of 10 gives "10<w≤".
                string startWeight = GetMaxEndWeight().ToString() + "<w≤";

                pDic["FM_EXPRESSION"] = startWeight;
                pDic["FM_FLAG"] = "1";
                pDic["FM_QEID"] = drMain["QE_ID"].ToString();
                pDic["FM_QENAME"] = drMain["QE_NAME"].ToString();
                pDic["FM_TYPE"] = strFeeType;

                // After the row is added, the caret moves to the end of the prefilled range text,
                // right after ≤.
                curDataSource3.AddData(pDic);
                txt_FM_EXPRESSION.Focus();
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SaveFormulas()
        {
            // Copies the bounds parsed by the last ValidData or ValidDateSave call onto the
            // focused row as strings. It must follow a successful validation; otherwise it writes
            // whatever the fields last held.
            DataRow drFocus = gv_Formulas.GetFocusedDataRow();
            if (drFocus != null)
            {
                drFocus["FM_BEGINWEIGHT"] = startWeight.ToString();
                drFocus["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components only during explicit disposal, then
            // lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
