/*
 * Loads, checks and prepares the weight-banded freight formulas that belong to a selected price
 * entry. BindFormulas fetches the formulas from the server for the price row focused on the active
 * tab. AddFormulasNewRow starts a new band whose lower bound continues from the highest existing
 * upper bound. ValidData and ValidDateSave parse the range text and test the formula, leaving the
 * parsed bounds in the startWeight and endWeight fields, which SaveFormulas then copies into the
 * focused row. flagFormulas (1 when adding, 2 when editing) changes which overlap rules ValidData
 * applies, and ranges are written as "a<w≤b", so neighbouring bands share an endpoint, as in 0<w≤5
 * then 5<w≤10.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmCenterRecTransFreight : BaseFrm
    {
        #region 计算公式数据源
        /// <summary>
        /// 计算公式查询
        /// </summary>
        /// <param name="i">计算公式查询类别  0 使用价格区域    1 过期价格区域</param>
        public void BindFormulas(int i)
        {
            // Any exception from the request or from binding is caught below and shown in a
            // message box, so it never reaches the caller.
            try
            {
                //取当前选中的价格改变事件
                DataRow drFocusRow = null;

                // Tab 0 holds prices in use and tab 1 expired prices; on any other tab no row is
                // picked and the method does nothing.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    drFocusRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {
                    drFocusRow = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }

                if (drFocusRow != null)
                {
                    // The query sends UPDATESTATUS=1 and the focused price's QE_ID as FM_QEID;
                    // both branches of i read the same QE_ID column, from whichever grid the tab
                    // selected above.
                    Dictionary<string, string> dicParms = new Dictionary<string, string>();
                    dicParms.Add("UPDATESTATUS", "1");
                    if (i == 0)// 使用价格区域
                    {
                        dicParms.Add("FM_QEID", drFocusRow["QE_ID"].ToString());// 使用价格QE_ID
                    }
                    else // 过期价格区域
                    {
                        dicParms.Add("FM_QEID", drFocusRow["QE_ID"].ToString());// 过期价格QE_ID
                    }

                    // The parameters are packed as a one-table JSON payload named
                    // T_FINANCE_FORMULAS_QRY and sent to qryT_FINANCE_FORMULAS; the first returned
                    // table becomes the formula source.
                    string reqJson = JsonConvertHelper.DicToTableJson(dicParms, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.FINDATA_DIRECT_SELF, MethodName.qryT_FINANCE_FORMULAS, reqJson);

                    if (Utility.IsTranOK(ds))
                    {
                        // Assigning the returned table replaces the previous dt_Formulas outright,
                        // including any rows edited in it before this call.
                        dt_Formulas = ds.Tables[0];
                        // When the result has no columns, the expected schema is added so the grid
                        // and the code that reads FM_NAME, FM_EXPRESSION, FM_BEGINWEIGHT and
                        // FM_ENDWEIGHT find their columns.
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
                        // Accepting changes marks the loaded rows as Unchanged, so later RowState
                        // checks only react to edits made after this load.
                        dt_Formulas.AcceptChanges();


                        // number holds the largest FM_NAME, or "0" when there are no rows;
                        // AddFormulasNewRow recomputes it before using it.
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }

                        // Binding the table to curDataSource3 feeds gv_Formulas, and the first row
                        // is given focus.
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        // A failed transfer leaves dt_Formulas and the grid as they were before
                        // the call.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
         /// 判断数据表里是否存在副本
         /// </summary>
         /// <param name="strName"></param>
         /// <returns></returns>
        public string GetStrName(string strName, int i)
         {
             // indexCpoy grows on every call, including the final check that finds no clash.
             // Example with indexCpoy at 0, base "A" and i = 1: if "A" exists the name becomes
             // "A副本1" and the method recurses; if that also exists it becomes "A副本2"; recursion
             // stops at the first name not found.
             indexCpoy = indexCpoy + 1;
             DataRow[] dr;
             if (tabInfo.SelectedTabPageIndex == 0)
             {
                 // Apostrophes are doubled so the name can sit inside the quoted Select filter
                 // literal; tab 0 searches dt_usingResult, any other tab dt_overResult.
                 dr = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                 if (dr != null && dr.Length > 0)
                 {
                     // Substring(0, i) keeps the first i characters, which drops the previous 副本
                     // suffix before the new number is added; i must not exceed the name's length,
                     // or Substring throws.
                     strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                     // The recursive call's return value is not used; the final name reaches the
                     // caller through the strqeName field.
                     GetStrName(strqeName, i);
                 }
             }
             else
             {
                 dr  = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                 if (dr != null && dr.Length > 0)
                 {
                     strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                     GetStrName(strqeName, i);
                 }
             }
             
             // If the very first name is free, strqeName is not assigned here and keeps whatever
             // value it held before the call.
             return strqeName;
         }
        /// <summary>
        /// 计算公式最大重量
        /// </summary>
        /// <returns></returns>

         public decimal GetMaxEndWeight()
         {
             // Starting at 0 means an empty table, rows whose FM_ENDWEIGHT does not parse, or only
             // negative values all give 0, which then becomes the first band's lower bound.
             decimal tempWeight = 0;
             if (Utility.GetRowCount(dt_Formulas) > 0)
             {
                 foreach (DataRow row in dt_Formulas.Rows)//记录超过一条
                 {
                     // Deleted rows are skipped because reading a field of a deleted DataRow
                     // throws.
                     if (row.RowState == DataRowState.Deleted)
                     {
                         continue;
                     }
                     decimal weightDec = 0;
                     if (decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out weightDec))
                     {
                         if (weightDec > tempWeight)
                         {
                             tempWeight = weightDec;
                         }
                     }
                 }
             }
             return tempWeight;
         }
         #endregion 

        #region 计算公式校验
        /// <summary>
        /// 计算公式输入校验
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
         {
             // Each failed check shows a message, focuses the offending editor and returns false;
             // on success the parsed bounds are left in the startWeight and endWeight fields.
             bool isValid = true;
             if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
             {
                 XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                 txt_FM_EXPRESSION.Focus();
                 return false;
             }
             // The range must read "a<w≤b", so splitting on w must give exactly two pieces; for
             // example "0<w≤5" gives "0<" and "≤5", while a second w, or none, fails here.
             String[] resultArray = txt_FM_EXPRESSION.Text.Trim().Split('w');
             String beginNumStr = string.Empty;
             String endNumStr = string.Empty;
             if (resultArray.Length == 2) //其中w为重量符号
             {
                 string leftExpression = resultArray[0];
                 string rightExpression = resultArray[1];
                 if (leftExpression.Contains("<") || leftExpression.Contains("＜"))
                 {
                     // The full-width ＜ is converted first; the text before the single '<' is the
                     // lower bound, and a '+' or '-' in it is rejected.
                     String[] result = leftExpression.Replace("＜", "<").Split('<');
                     if (result.Length == 2)//左侧只包含一个<无误
                     {
                         if (result[0].Contains("+") || result[0].Contains("-"))
                         {
                             XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                             txt_FM_EXPRESSION.Focus();
                             return false;
                         }
                         beginNumStr = result[0];
                     }
                     else
                     {
                         XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                         txt_FM_EXPRESSION.Focus();
                         return false;
                     }
                 }
                 else
                 {
                     XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK,
            MessageBoxIcon.Information);
                     txt_FM_EXPRESSION.Focus();
                     return false;
                 }

                 if (rightExpression.Contains("≤"))
                 {
                     // Only the text after ≤ is taken as the upper bound; text between w and ≤,
                     // like text after '<' on the left, is ignored.
                     String[] result = rightExpression.Split('≤');
                     if (result.Length == 2)//右侧只包含一个≤无误
                     {
                         if (result[1].Contains("+") || result[1].Contains("-"))
                         {
                             XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                             txt_FM_EXPRESSION.Focus();
                             return false;
                         }
                         endNumStr = result[1];
                     }
                     else
                     {
                         XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
                         txt_FM_EXPRESSION.Focus();
                         return false;
                     }
                 }
                 else
                 {
                     XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK,
            MessageBoxIcon.Information);
                     txt_FM_EXPRESSION.Focus();
                     return false;
                 }
             }
             else
             {
                 XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK,
            MessageBoxIcon.Information);
                 txt_FM_EXPRESSION.Focus();
                 return false;
             }

             // TryParse writes straight into the startWeight and endWeight fields, which
             // SaveFormulas later copies into the focused row.
             if (!decimal.TryParse(beginNumStr, out startWeight))
             {
                 XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                 txt_FM_EXPRESSION.Focus();
                 return false;
             }
             else
             {
                 if (!decimal.TryParse(endNumStr, out endWeight))
                 {
                     XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                     txt_FM_EXPRESSION.Focus();
                     return false;
                 }
                 else
                 {
                     // Rows.Count includes deleted rows; when the table holds a single row, that
                     // band has to start at 0.
                     if (dt_Formulas.Rows.Count == 1)
                     {
                         if (startWeight != 0)
                         {
                             XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                             txt_FM_EXPRESSION.Focus();
                             return false;
                         }
                     }
                     // Example: 5<w≤5 fails here because a band needs a positive width.
                     if (startWeight >= endWeight)
                     {
                         XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                         txt_FM_EXPRESSION.Focus();
                         return false;
                     }
                     else if (startWeight != GetMaxEndWeight() && flagFormulas == 1) //添加
                     {
                         XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                             decimal decbeginWeight = 0;
                             decimal decendWeight = 0;
                             if (decimal.TryParse(row["FM_BEGINWEIGHT"].ToString(), out decbeginWeight) && decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out decendWeight))
                             {
                                 // Bands are half-open (begin, end], so they overlap only when
                                 // each starts below the other's end: 0<w≤5 and 5<w≤10 meet at 5
                                 // without overlapping, while 3<w≤7 overlaps both.
                                 if (startWeight < decendWeight && endWeight > decbeginWeight)
                                 {
                                     if (flagFormulas == 1)
                                     {
                                         XtraMessageBox.Show("和开始重量为" + decbeginWeight + ",结束重量为" + decendWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                         txt_FM_EXPRESSION.Focus();
                                         return false;
                                     }
                                     // When editing (flagFormulas 2), an overlap with the focused
                                     // row itself is allowed, matched by FM_ID, because that row's
                                     // bounds are the ones being replaced.
                                     if (flagFormulas == 2)
                                     {
                                         DataRow currentDr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                         if (currentDr["FM_ID"].ToString() != row["FM_ID"].ToString())
                                         {
                                             XtraMessageBox.Show("和开始重量为" + decbeginWeight + ",结束重量为" + decendWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                           MessageBoxIcon.Information);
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
                         XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                         txt_FM_TEXT.Focus();
                         return false;
                     }
                     string txt = txt_FM_TEXT.Text.Trim();
                     // Only * / + - ( ), digits, '.', ',', the weight symbol w and the letters r,
                     // e, x and i pass this filter; any other character, spaces included, is
                     // rejected.
                     foreach (Char i in txt)
                     {
                         if (i == Convert.ToChar("*") || i == Convert.ToChar("/") || i == Convert.ToChar("+") || i == Convert.ToChar("-") || i == Convert.ToChar("(") || i == Convert.ToChar(")") || i == Convert.ToChar("0") || i == Convert.ToChar("1") || i == Convert.ToChar("2") || i == Convert.ToChar("3") || i == Convert.ToChar("4") || i == Convert.ToChar("5") || i == Convert.ToChar("6") || i == Convert.ToChar("7") || i == Convert.ToChar("8") || i == Convert.ToChar("9") || i == Convert.ToChar("w") || i == Convert.ToChar(".") || i == Convert.ToChar(",") || i == Convert.ToChar("r") || i == Convert.ToChar("e") || i == Convert.ToChar("x") || i == Convert.ToChar("i"))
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

                     // w is replaced with the sample weight 1.4, turning the formula into a plain
                     // numeric expression that the pattern and DataTable.Compute can test.
                     txt = txt.Replace("w", "1.4");

                     try
                     {
                         //验证计算公式是否合法 只允许“-”,“+”,“*”,“/”,“（”,“）”这些运算符和0-9数字
                         Regex r1 = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));

                         // The pattern requires numbers and operators to alternate and the text to
                         // end with a digit or ')'. Its balancing group o, pushed by each '(' and
                         // popped by each ')', together with (?(o)(?!)), rejects unbalanced
                         // parentheses. The one-second timeout throws on runaway matching, which
                         // the catch reports as a formula error.
                         if (!r1.IsMatch(txt))
                         {
                             XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                             txt_FM_TEXT.Focus();
                             return (false);
                         }

                         DataTable dt = new DataTable();
                         // The computed value is discarded; evaluating it only proves that the
                         // expression runs, and any evaluation error lands in the catch below.
                         string result = dt.Compute(txt, "").ToString();
                     }
                     catch (Exception)
                     {
                         XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                         txt_FM_TEXT.Focus();
                         return false;
                     }
                 }
             }
             return isValid;
         }

        /// <summary>
        /// 整体保存数据验证
        /// </summary>
        /// <returns></returns>
         public bool ValidDateSave()
         {
             // With no grid rows the editor checks are skipped, but the band-chain check further
             // down still runs on the table.
             if (gv_Formulas.RowCount > 0) // 如果计算公式中没有记录 则无需验证
             {

                 // These editor checks repeat ValidData's range and formula rules, without the
                 // add-only start rule and the overlap scan; the parsed bounds again land in the
                 // startWeight and endWeight fields.
                 if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                 {
                     XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                     txt_FM_EXPRESSION.Focus();
                     return false;
                 }
                 String[] resultArray = txt_FM_EXPRESSION.Text.Trim().Split('w');
                 String beginNumStr = string.Empty;
                 String endNumStr = string.Empty;
                 if (resultArray.Length == 2) // 其中w为重量符号，将字符串分割，判断成对的小于号和小于等于号是否存在且在重量符号左右，同时判断是否有正负号
                 {
                     string leftExpression = resultArray[0];
                     string rightExpression = resultArray[1];
                     if (leftExpression.Contains("<") || leftExpression.Contains("＜"))
                     {
                         String[] result = leftExpression.Replace("＜", "<").Split('<');
                         if (result.Length == 2)//左侧只包含一个<无误
                         {
                             if (result[0].Contains("+") || result[0].Contains("-"))
                             {
                                 XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                      MessageBoxIcon.Information);
                                 txt_FM_EXPRESSION.Focus();
                                 return false;
                             }
                             beginNumStr = result[0];
                         }
                         else
                         {
                             XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                      MessageBoxIcon.Information);
                             txt_FM_EXPRESSION.Focus();
                             return false;
                         }
                     }
                     else
                     {
                         XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                         txt_FM_EXPRESSION.Focus();
                         return false;
                     }

                     if (rightExpression.Contains("≤"))
                     {
                         String[] result = rightExpression.Split('≤');
                         if (result.Length == 2)//右侧只包含一个≤无误
                         {
                             if (result[1].Contains("+") || result[1].Contains("-"))
                             {
                                 XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                      MessageBoxIcon.Information);
                                 txt_FM_EXPRESSION.Focus();
                                 return false;
                             }
                             endNumStr = result[1];
                         }
                         else
                         {
                             XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                      MessageBoxIcon.Information);
                             txt_FM_EXPRESSION.Focus();
                             return false;
                         }
                     }
                     else
                     {
                         XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                         txt_FM_EXPRESSION.Focus();
                         return false;
                     }
                 }
                 else
                 {
                     XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                     txt_FM_EXPRESSION.Focus();
                     return false;
                 }

                 if (!decimal.TryParse(beginNumStr, out startWeight))
                 {
                     XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                     txt_FM_EXPRESSION.Focus();
                     return false;
                 }
                 if (!decimal.TryParse(endNumStr, out endWeight))
                 {
                     XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                     txt_FM_EXPRESSION.Focus();
                     return false;
                 }

                 if (dt_Formulas.Rows.Count == 1) // 如果计算公式中只存在这条记录 则开始重量必须为0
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

                 if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim())) // 计算公式不能为空
                 {
                     XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                     txt_FM_TEXT.Focus();
                     return false;
                 }

                 string txt = txt_FM_TEXT.Text.Trim();

                 foreach (Char i in txt) // 判断计算公式是否存在不合法字符
                 {
                     if (i == Convert.ToChar("*") || i == Convert.ToChar("/") || i == Convert.ToChar("+") || i == Convert.ToChar("-") || i == Convert.ToChar("(") || i == Convert.ToChar(")") || i == Convert.ToChar("0") || i == Convert.ToChar("1") || i == Convert.ToChar("2") || i == Convert.ToChar("3") || i == Convert.ToChar("4") || i == Convert.ToChar("5") || i == Convert.ToChar("6") || i == Convert.ToChar("7") || i == Convert.ToChar("8") || i == Convert.ToChar("9") || i == Convert.ToChar("w") || i == Convert.ToChar(".") || i == Convert.ToChar(",") || i == Convert.ToChar("r") || i == Convert.ToChar("e") || i == Convert.ToChar("x") || i == Convert.ToChar("i"))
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

                 // The same 1.4 sample-weight substitution as in ValidData is done before the
                 // pattern and evaluation test.
                 txt = txt.Replace("w", "1.4");

                 try
                 {
                     //验证计算公式是否合法 只允许“-”,“+”,“*”,“/”,“（”,“）”这些运算符和0-9数字
                     Regex r1 = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));

                     if (!r1.IsMatch(txt))
                     {
                         XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                         txt_FM_TEXT.Focus();
                         return (false);
                     }
                     DataTable dt = new DataTable();
                     string result = dt.Compute(txt, "").ToString();
                 }
                 catch (Exception)
                 {
                     XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                     txt_FM_TEXT.Focus();
                     return false;
                 }

             }

             // This pass checks every stored band, not only the one in the editors. Walking live
             // rows in table order, each band must start where the previous one ended, and the
             // first at 0. Example: 0<w≤5 then 5<w≤10 passes, but 0<w≤5 then 6<w≤10 fails at the
             // second row because 5 ≠ 6. Rows are not sorted, so table order must already be
             // ascending.
             if (Utility.GetRowCount(dt_Formulas) > 0)
             {
                 if (dt_Formulas.Rows.Count > 1)
                 {
                     decimal beginWeight = 0;
                     foreach (DataRow row in dt_Formulas.Rows) // 如果计算公式记录大于1 则验证是不是重量有冲突
                     {
                         if (row.RowState == DataRowState.Deleted)
                         {
                             continue;
                         }
                         string result = row["FM_EXPRESSION"].ToString();
                         // These locals hide the fields of the same name, so this loop leaves the
                         // bounds parsed from the editor untouched in the fields.
                         decimal startWeight;
                         decimal endWeight;
                         // The lower bound is the text before the first '<' once ＜ is converted,
                         // and the upper bound is the text after the first ≤; a row without ≤, or
                         // with a bound that does not parse, fails with a format message.
                         if (result.Split('≤').Length < 2 || !decimal.TryParse(result.Replace('＜', '<').Split('<')[0], out startWeight) || !decimal.TryParse(result.Split('≤')[1], out endWeight))
                         {
                             XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                             txt_FM_EXPRESSION.Focus();
                             return false;
                         }
                         if (beginWeight != startWeight)
                         {
                             XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                             txt_FM_EXPRESSION.Focus();
                             return false;
                         }
                         beginWeight = endWeight;

                         // Each band that passes has its parsed bounds written back to
                         // FM_BEGINWEIGHT and FM_ENDWEIGHT; rows after a failing row keep their
                         // old values.
                         row["FM_BEGINWEIGHT"] = startWeight;
                         row["FM_ENDWEIGHT"] = endWeight;
                     }
                 }
             }


             return true;
         }

        #endregion

        #region 添加计算公式的新纪录
        /// <summary>
        /// 计算公式添加的内容
        /// </summary>
        private void AddFormulasNewRow()
         {
             DataRow drFocusRow = null;
             // The price row always comes from the in-use grid, whatever tab is active; with no
             // focused row nothing is added.
             drFocusRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
             if (drFocusRow != null)
             {
                 // flagFormulas 1 makes ValidData require the new band to start at the current
                 // highest upper bound and to overlap no other band.
                 flagFormulas = 1; // 1表示计算公式添加
               
                 if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                 {
                     number = "0";
                 }
                 else
                 {
                     // Here FM_NAME is compared as a number over live rows, and names that do not
                     // parse count as 0; names 1, 2 and 5 give 5, so the new row is named 6.
                     number = dt_Formulas.Rows.Cast<DataRow>()
                         .Where(r => r.RowState != DataRowState.Deleted)
                         .Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
                         .DefaultIfEmpty(0).Max().ToString();
                 }
                 Dictionary<string, string> dic = new Dictionary<string, string>();
                 if (!string.IsNullOrEmpty(number))
                 {
                     dic["FM_NAME"] = (int.Parse(number) + 1).ToString();
                 }
                 else
                 {
                     dic["FM_NAME"] = "1";
                 }
                 // The range is prefilled with its lower bound, for example "10<w≤" when the
                 // highest upper bound is 10, which is the same start ValidData demands when
                 // adding.
                 string sqlExpression = GetMaxEndWeight().ToString() + "<w≤";
                 dic["FM_EXPRESSION"] = sqlExpression;
                 //FM_FLAG设置为1
                 dic["FM_FLAG"] = "1";
                 dic["FM_QEID"] = drFocusRow["QE_ID"].ToString();// 加载数据
                 dic["FM_QENAME"] = drFocusRow["QE_NAME"].ToString();
                 dic["FM_TYPE"] = strFeeType; //加载类型  重量 体积 总箱数
                 curDataSource3.AddData(dic);
                 txt_FM_EXPRESSION.Focus();
                 // Putting the caret after the prefilled text lets the user type the upper bound
                 // straight after ≤.
                 txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
             }


         }
        #endregion

        #region 计算公式保存
       /// <summary>
       /// 计算公式保存
       /// </summary>
         private void SaveFormulas()
         {
             // Copies the startWeight and endWeight fields into the focused formula row as
             // strings, so ValidData or ValidDateSave must have parsed the current range text
             // first; with no focused row nothing is written.
             DataRow drFocus = gv_Formulas.GetFocusedDataRow();
             if (drFocus != null)
             {
                 //FM_BEGINWEIGHT FM_ENDWEIGHT
                 drFocus["FM_BEGINWEIGHT"] = startWeight.ToString();
                 drFocus["FM_ENDWEIGHT"] = endWeight.ToString();
             }
         }
        #endregion

     
    }
}
