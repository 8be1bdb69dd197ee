/*
 * Manages the weight-range fee formulas of the price entry focused on the form, using the shared
 * table dt_Formulas and the fields number, flagFormulas, startWeight and endWeight. BindFormulas
 * asks the server for the formulas of one entry and binds them to the formula grid.
 * AddFormulasNewRow appends a row whose range starts at the current highest end weight. ValidData
 * checks the edited range text and formula text, and leaves the parsed bounds in startWeight and
 * endWeight for SaveFormulas to write into the focused row. ValidDateSave repeats the text checks
 * and also requires all ranges to follow on from each other, starting at 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmContractOptationFee : BaseFrm
    {
        /// <summary>
        /// 加载公式数据源
        /// </summary>
        /// <param name="i"></param>
        public void BindFormulas(int i)
        {
            // Any exception thrown while querying or binding is caught at the end and its message
            // is shown in a box, so the form stays open.
            try
            {
                DataRow drFocus = null;
                // Only the two price tabs supply a focused row; on any other tab drFocus stays
                // null and the method does nothing.
                if (tabInfo.SelectedTabPageIndex == (int)Enum_TabsIndexOF.Tab_UsingQprice)
                {
                    drFocus = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);

                }
                else if (tabInfo.SelectedTabPageIndex == (int)Enum_TabsIndexOF.Tab_OverDueQprice)
                {
                    drFocus = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }

                // GetDataRow gives null when no real data row is focused, for example on an empty
                // grid, so no query is sent then.
                if (drFocus != null)
                {
                    Dictionary<string, string> parm = new Dictionary<string, string>();
                    parm.Add("UPDATESTATUS", "1");//修改模式

                    // i chooses the key: 0 queries by the entry's QE_ID, and any other value
                    // queries by its QE_OLD_ID.
                    if (i == 0)
                    {
                        parm.Add("FM_QEID", drFocus["QE_ID"].ToString());
                    }
                    else
                    {
                        parm.Add("FM_QEID", drFocus["QE_OLD_ID"].ToString());
                    }


                    // The parameters are packed as a JSON table named T_FINANCE_FORMULAS_QRY, the
                    // shape the server call below receives.
                    string strsendMsg = JsonConvertHelper.DicToTableJson(parm, "T_FINANCE_FORMULAS_QRY");
                    // The call blocks until the server answers; Utility.IsTranOK decides whether
                    // the returned DataSet counts as a success.
                    DataSet ds = HttpHelper.TransData(ServerName.NORRIVIK_OFFER, MethodName.qryT_FINANCE_FORMULAS, strsendMsg);


                    // On failure the current dt_Formulas and grid binding are left unchanged and
                    // only a message box is shown.
                    if (Utility.IsTranOK(ds))
                    {
                        //查询所有公式
                        dt_Formulas = ds.Tables[0];
                        // An empty answer can come back as a table without columns; the formula
                        // columns are added so the grid and the later FM_ lookups still find their
                        // fields.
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
                        // AcceptChanges marks every loaded row Unchanged, so only edits made after
                        // loading show up as added, modified or deleted rows.
                        dt_Formulas.AcceptChanges();

                        DataTable dt = dt_Formulas;
                        // number holds the highest formula name found; "0" means no formula exists
                        // yet.
                        if (dt == null || Utility.GetRowCount(dt) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // MAX is taken over FM_NAME as the column is typed in the returned
                            // table; AddFormulasNewRow computes the number again itself before
                            // naming a new row.
                            number = dt.Compute("MAX(FM_NAME)", "").ToString();
                        }

                        // Rebinding points the grid at the new table, and MoveFirst focuses its
                        // first row before ModifyData is called on the data source.
                        this.curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        this.curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message of any exception from the query, the JSON helpers or the binding is
                // shown as an error.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// 获取原来名字的副本名字
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a form field, so the suffix number keeps rising across calls and
            // recursion levels and is never reset here.
            indexCpoy++;
            DataRow[] dr;
            if (tabInfo.SelectedTabPageIndex == (int)Enum_TabsIndexOF.Tab_UsingQprice)
            {
                // The name is quoted for a DataTable.Select filter, where single quotes are
                // doubled; a null name is searched as an empty string.
                dr = dt_usingResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    // The candidate is the first i characters plus 副本 plus the counter. Example:
                    // "ABC" with i = 3 and a counter of 1 gives "ABC副本1"; if that name also
                    // exists, the next call keeps "ABC" and gives "ABC副本2". i must not exceed the
                    // name's length or Substring throws.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                dr = dt_overResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }

            // The result is read from the field strqeName, which the deepest recursive call set
            // last; if the first name finds no match, the field keeps its earlier value.
            return strqeName;
        }

        /// <summary>
        /// 获取最大结束重量
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Starts at 0, so an empty table, or one whose end weights are all unreadable or
            // negative, yields 0.
            decimal maxEndWeight = 0;

            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Rows marked Deleted are skipped, because reading a field of a deleted row
                    // throws.
                    if (dr.RowState == DataRowState.Deleted) continue;
                    decimal intTemp = 0;
                    // End weights that do not parse as decimals are ignored rather than failing
                    // the scan.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out intTemp))
                    {
                        if (intTemp > maxEndWeight)
                        {
                            maxEndWeight = intTemp;
                        }
                    }
                }
            }
            
            // Example: rows covering 0 to 5 and 5 to 10 give 10, which becomes the start of the
            // next new range.
            return maxEndWeight;
        }

        /// <summary> 
        /// 报价单操作费用表达式验证
        /// </summary>
        public bool ValidData()
        {
            //表达式验证
            if (String.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }


            // The range text must read start<w≤end. Example: "0<w≤5" splits on w into "0<" and
            // "≤5"; any other number of w characters is rejected as a format error.
            string[] strArray = txt_FM_EXPRESSION.Text.Trim().Split('w');

            string strStart = string.Empty;
            string strEnd = string.Empty;
            //获取开始和结束变量
            if (strArray.Length == 2)
            {
                string strStartExpression = strArray[0];
                string strEndExpression = strArray[1];
                // The full-width ＜ is accepted as well and turned into < before splitting.
                if (strStartExpression.Contains("<") || strStartExpression.Contains("＜"))
                {
                    // "0<" splits into "0" and an empty string, so exactly two parts means exactly
                    // one < before w.
                    string[] starStrArray = strStartExpression.Replace("＜", "<").Split('<');
                    if (starStrArray.Length != 2)
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    // A sign in the start number is refused, so negative or signed start weights
                    // never reach the decimal parse.
                    if (starStrArray[0].Contains("+") || starStrArray[0].Contains("-"))
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;

                    }
                    else { strStart = starStrArray[0]; }

                }
                else 
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // The end part needs the ≤ character; a plain < or <= after w is rejected.
                if (strEndExpression.Contains('≤'))
                {
                    // "≤5" splits into an empty string and "5", and the second part becomes the
                    // end weight.
                    string[] endStrArray = strEndExpression.Split('≤');
                    if (endStrArray.Length != 2)
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    // A sign is refused in the end weight as well.
                    if (endStrArray[1].Contains("+") || endStrArray[1].Contains("-"))
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    else { strEnd = endStrArray[1]; }
                    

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


            // startWeight and endWeight are form fields; a successful parse leaves them set for
            // SaveFormulas to use.
            if (!decimal.TryParse(strStart, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            if (!decimal.TryParse(strEnd, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
           
            //如果只有一条且起始重量不为0，不能保存
            if (dt_Formulas.Rows.Count == 1)
            {
                // When the table holds a single row, that row is the first range, so it must start
                // at 0.
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }

            // An empty range such as 5<w≤5 is rejected, since every range must have a positive
            // width.
            if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            //如果是新增，开始重量不等于最大，并且结束重量没有大于开始重量
            if (startWeight != GetMaxEndWeight() && flagFormulas == (int)Enum_FMFlag.New)
            {
                // For a new row, the start must equal the highest existing end weight, so ranges
                // can only grow upward without gaps. Example: with a highest end of 10, only
                // 10<w≤… is accepted.
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            //验证与公式中的重量是否有冲突
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                // Each stored range is compared with the edited one; rows whose stored weights do
                // not parse are skipped by the TryParse below.
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    decimal startIndex = 0;
                    decimal endIndex = 0;

                    // The stored FM_BEGINWEIGHT and FM_ENDWEIGHT values are compared here, not the
                    // row's FM_EXPRESSION text.
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out startIndex) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out endIndex))
                    {
                        // Ranges are open at the start and closed at the end, so touching ranges
                        // pass. Example: new 10 to 20 against stored 5 to 10 tests 10 < 10, which
                        // is false, so there is no conflict.
                        if (startWeight < endIndex && endWeight > startIndex)
                        {
                            // In new mode any overlap is a conflict.
                            if (flagFormulas == (int)Enum_FMFlag.New)
                            {
                                XtraMessageBox.Show("和开始重量为" + startIndex + ",结束重量为" + endIndex + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // In modify mode the edited row overlaps its own stored range;
                            // matching FM_ID with the focused row lets that case through.
                            if (flagFormulas == (int)Enum_FMFlag.Modify)
                            {
                                DataRow drFocus = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);

                                if (drFocus["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + startIndex + ",结束重量为" + endIndex + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;

                                }
                            }

                        }

                    }

                }


            }



            // The formula text is checked only after the range text has passed.
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            else
            {
                // The formula is written in terms of w, the weight variable also used in the range
                // text.
                var bodyExp = txt_FM_TEXT.Text.Trim(); //body   来自表达式中的片段
                //表达式非法变量
                foreach (var c in bodyExp)
                {
                    // Only the characters listed below pass this check; any other character,
                    // including a space, rejects the formula at once.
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
                // w is replaced by the number 1.4 so the text becomes a pure numeric expression
                // that the pattern and Compute can test.
                bodyExp = bodyExp.Replace("w","1.4");
                //表达式验证
                try
                {
                    // The pattern accepts an optional leading sign, numbers with optional commas
                    // and a decimal point, the operators + - * / or the comparison characters < >
                    // ! = between operands, and parentheses counted by the group o. Each ( pushes
                    // a capture, each ) pops one, and (?(o)(?!)) fails if any remain open. The
                    // lookbehind requires the text to end with a digit or ). The one-second
                    // timeout throws, which the catch below reports as a formula error.
                    var r = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$",
                        RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    // A text the pattern refuses is reported without being evaluated.
                    if (!r.IsMatch(bodyExp))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
					// The result is discarded; evaluating with DataTable.Compute only tests that
					// the expression can be computed, and any exception it throws is caught below.
					var v = new DataTable().Compute(bodyExp, "").ToString();
                }
                catch (Exception ex)
                {
                    // Pattern timeouts and Compute failures end up here and show the same message
                    // as a pattern mismatch.
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }

            }

            // Reaching this point means the range parsed, fits with the other rows, and the
            // formula evaluates for a sample weight.
            return true;
        }

        /// <summary>
        /// Runs the same range and formula checks as ValidData when the grid has rows, but skips
        /// the highest-end and overlap tests, and then checks that all stored ranges form one
        /// unbroken chain.
        /// </summary>
        public bool ValidDateSave()
        {

            // With an empty grid the text checks are skipped, and only the table scan further
            // below can run.
            if (gv_Formulas.RowCount > 0)
            {
                //表达式验证
                if (String.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }


                // The range text is parsed exactly as in ValidData, with the same format rules and
                // the same messages.
                string[] strArray = txt_FM_EXPRESSION.Text.Trim().Split('w');

                string strStart = string.Empty;
                string strEnd = string.Empty;
                //获取开始和结束变量
                if (strArray.Length == 2)
                {
                    string strStartExpression = strArray[0];
                    string strEndExpression = strArray[1];
                    if (strStartExpression.Contains("<") || strStartExpression.Contains("＜"))
                    {
                        string[] starStrArray = strStartExpression.Replace("＜", "<").Split('<');
                        if (starStrArray.Length != 2)
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (starStrArray[0].Contains("+") || starStrArray[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;

                        }
                        else { strStart = starStrArray[0]; }

                    }
                    else 
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }

                    if (strEndExpression.Contains('≤'))
                    {
                        string[] endStrArray = strEndExpression.Split('≤');
                        if (endStrArray.Length != 2)
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (endStrArray[1].Contains("+") || endStrArray[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else { strEnd = endStrArray[1]; }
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


                // The parsed values again land in the startWeight and endWeight fields.
                if (!decimal.TryParse(strStart, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (!decimal.TryParse(strEnd, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                //如果只有一条且起始重量不为0，不能保存
                if (dt_Formulas.Rows.Count == 1)
                {
                    // A single row must start at 0, as in ValidData.
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }

                // Start must be strictly below end.
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // The formula text goes through the same character check, 1.4 substitution,
                // pattern and evaluation as in ValidData.
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                else
                {
                    var bodyExp = txt_FM_TEXT.Text.Trim(); //body   来自表达式中的片段
                    //表达式非法变量
                    foreach (var c in bodyExp)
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
                    // w is given the same sample value as in ValidData.
                    bodyExp = bodyExp.Replace("w", "1.4");
                    //表达式验证
                    try
                    {
                        // Same pattern and timeout as in ValidData.
                        var r = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$",
                            RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                        if (!r.IsMatch(bodyExp))
                        {
                            XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_TEXT.Focus();
                            return false;
                        }
                        // Evaluated only to prove that the expression computes; the result is
                        // discarded.
                        var v = new DataTable().Compute(bodyExp, "").ToString();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }

                }
            }

            // The chain check runs only with more than one row in the table, and it uses the saved
            // FM_EXPRESSION text of every row, not the edit box.
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                //验证与公式中的重量是否有冲突
                if (dt_Formulas.Rows.Count > 1)
                {
                    // The chain must start at 0: the first non-deleted row has to begin at 0, and
                    // each later row has to begin where the one before it ended.
                    decimal tempEndWeight = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        // Deleted rows are skipped, both because their fields cannot be read and
                        // because they no longer count as ranges.
                        if (dr.RowState == DataRowState.Deleted) continue;

                        string strExpression = dr["FM_EXPRESSION"].ToString();
                        decimal startTemp, endTemp;
                        // The start is the text before the first < (full-width ＜ included) and the
                        // end is the text after ≤. Example: "5<w≤10" gives start 5 and end 10;
                        // text with no ≤ or an unparsable number is a format error.
                        if (strExpression.Split('≤').Length < 2 || !decimal.TryParse(strExpression.Replace('＜', '<').Split('<')[0], out startTemp) || !decimal.TryParse(strExpression.Split('≤')[1], out endTemp))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }

                        // Rows are checked in table order, not grid display order. Example:
                        // "0<w≤5" then "5<w≤10" pass, but "0<w≤5" then "6<w≤10" fails on the
                        // second row because 5 ≠ 6.
                        if (tempEndWeight != startTemp)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // The end of this row becomes the start that the next row must match.
                        tempEndWeight = endTemp;
                        // Each row that is reached gets its begin and end weight columns rewritten
                        // from its expression, so they agree with the text before saving; rows
                        // after the first failure are left unchanged.
                        dr["FM_BEGINWEIGHT"] = startTemp;
                        dr["FM_ENDWEIGHT"] = endTemp;
                    }
                }
            }
            // Also returns true when both the grid and the table are empty.
            return true;
        }


        /// <summary>
        /// 加载新增的公式
        /// </summary>
        private void AddFormulasNewRow()
        {

            //先验证QE信息是否缺失

            DataRow drFocus = null;

            // The owning entry is always taken from the in-use price grid, whichever tab is
            // selected.
            drFocus = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);


            if (drFocus != null)
            {


                // flagFormulas set to New makes ValidData apply the highest-end rule and report
                // any overlap.
                flagFormulas = (int)Enum_FMFlag.New;

                DataTable dt = dt_Formulas;
                if (dt == null || Utility.GetRowCount(dt) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // The highest whole-number FM_NAME among non-deleted rows is found; names that
                    // are not integers are ignored, and 0 is used if none parse.
                    int maxName = 0;
                    foreach (DataRow drName in dt.Rows)
                    {
                        if (drName.RowState == DataRowState.Deleted) continue;
                        int intName;
                        // Example: names 1, 2 and 3 give 3, so the new row is named 4.
                        if (int.TryParse(drName["FM_NAME"].ToString(), out intName) && intName > maxName) maxName = intName;
                    }
                    number = maxName.ToString();
                }
                Dictionary<string, string> parm = new Dictionary<string, string>();

                // number is always set just above, so the "1" branch below only covers an empty
                // string.
                if (!string.IsNullOrEmpty(number))
                {
                    parm["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    parm["FM_NAME"] = "1";
                }

                // The range text is prefilled as "max<w≤" so the user types only the end. Example:
                // a highest end of 10 gives "10<w≤".
                var str = GetMaxEndWeight().ToString()+ "<w≤";
                parm["FM_EXPRESSION"] = str;
                // FM_FLAG 1 marks the row as not yet saved.
                parm["FM_FLAG"] = "1";//未保存
                parm["FM_QEID"] = drFocus["QE_ID"].ToString();
                parm["FM_QENAME"] = drFocus["QE_NAME"].ToString();
                parm["FM_TYPE"] = strFeeType;
                // The new row is added through the grid's data source, so it shows up in
                // gv_Formulas and becomes part of dt_Formulas.
                curDataSource3.AddData(parm);
                txt_FM_EXPRESSION.Focus();
                // The caret is placed after the prefilled text, ready for the end weight.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);

            }


        }


        /// <summary>
        /// 暂存公式
        /// </summary>
        private void SaveFormulas()
        {
            // The focused formula row receives the bounds; with no focused row nothing is written.
            DataRow dr = gv_Formulas.GetFocusedDataRow();

            if (dr != null)
            {
                // startWeight and endWeight come from the last successful ValidData or
                // ValidDateSave call, so this must run after validation, and the values are stored
                // as text.
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

    }
}
