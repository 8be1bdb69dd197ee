/*
 * Maintains the weight-band formulas attached to the focused quote row. It loads them from the
 * BaseInfo service into dt_Formulas and the gv_Formulas grid, shows the focused formula in the
 * name, range and formula editors, and validates, saves or deletes them through the saveFormulas
 * call. A range is typed as text such as 0<w≤5 and a formula as an arithmetic expression in w;
 * ValidData parses both and, in mode 1, requires a new band to start where the highest existing
 * band ends. Save and delete refuse to run while the quote grids hold unsaved edits, and each
 * success reloads the grid from the server. The flagFormulas field carries the edit mode that
 * validation reads and that cancel, save and delete set or reset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using System.Text.RegularExpressions;
using System.Linq;

namespace TALTARIA
{
    public partial class FrmDispFeeMaintenanceCon : BaseFrm
    {
        #region 验证数据
        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // flag is never set to false in this method; every failure returns false directly, so
            // reaching the end yields true.
            bool flag = true;


            //取范围
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                // An empty range is the first failure checked. Each failure shows a message,
                // focuses the offending editor and returns false at once, so only the first
                // problem is reported.
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_FM_EXPRESSION.Focus();
                return false;
            }
            else
            {
                // The range text must contain exactly one 'w', separating a lower part that
                // contains '<' from an upper part that contains '≤'. Example: "0<w≤5" splits into
                // "0<" and "≤5", giving star "0" and end "5".
                string exp = this.txt_FM_EXPRESSION.Text.Trim();
                string[] split = exp.Split(new char[] { 'w' });
                string star = string.Empty, end = string.Empty;
                if (split.Length == 2)
                {
                    if (split[0].Contains("<") || split[0].Contains("＜"))
                    {
                        // Full-width ＜ is normalized to ASCII < so both forms parse the same way.
                        // The split must yield exactly two pieces, so "0<<w≤5" gives three pieces
                        // and is rejected.
                        string str1 = split[0].Replace("＜", "<");
                        string[] str1split = str1.Split(new char[] { '<' });

                        if (str1split.Length == 2)
                        {
                            //检查是否存在正0 负0
                            if (str1split[0].Contains("+") || str1split[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // Only the text before '<' becomes the lower bound; it is parsed
                            // further down, so a non-numeric value is reported there rather than
                            // here.
                            star = str1split[0];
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
                    // On the upper side only the text after '≤' is used. A side written with '<'
                    // alone or with '<=' is rejected, so the notation is always open below and
                    // closed above.
                    if (split[1].Contains('≤'))
                    {
                        string[] str2split = split[1].Split(new char[] { '≤' });
                        if (str2split.Length == 2)
                        {
                            //检查是否存在正0 负0
                            if (str2split[1].Contains("+") || str2split[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            end = str2split[1];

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
                // Both bounds must parse as decimals, and the lower bound must be strictly less
                // than the upper. The parsed values land in the startWeight and endWeight fields,
                // which the cancel and delete handlers reset to zero.
                if (!decimal.TryParse(star, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                else if (!decimal.TryParse(end, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                else if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                else
                {
                    // With exactly one row in dt_Formulas, the band must start at 0.
                    if (this.dt_Formulas.Rows.Count == 1)
                    {
                        if (startWeight != 0M)
                        {
                            XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                    }
                    // In mode 1 a new band must begin exactly at the largest end weight returned
                    // by GetMaxEndWeight. Example: existing bands 0<w≤5 and 5<w≤10 give 10, so
                    // only a range starting at 10 passes.
                    if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
                    {
                        XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    //是否重叠
                    if (this.dt_Formulas != null && this.dt_Formulas.Rows.Count > 0)
                    {
                        // Every row whose stored weights parse is checked, and rows with
                        // unparsable weights are skipped. A conflict is any row whose end weight
                        // exceeds the new start. Example: an existing band 0–5 with a new start of
                        // 5 gives 5<5, which is false, so there is no conflict.
                        foreach (DataRow dr in this.dt_Formulas.Rows)
                        {
                            decimal BeginWeight = 0M;
                            decimal EndWeight = 0M;
                            if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out BeginWeight)
                                && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out EndWeight))
                            {
                                if (startWeight < EndWeight)
                                {
                                    if (flagFormulas == 1)
                                    {
                                        XtraMessageBox.Show("和开始重量为" + BeginWeight + ",结束重量为" + EndWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        this.txt_FM_EXPRESSION.Focus();
                                        return false;
                                    }
                                    else if (flagFormulas == 2)
                                    {
                                        // In mode 2 the focused grid row is the one being edited,
                                        // so a conflict with the row of the same FM_ID is ignored;
                                        // a conflict with any other row still fails. In any mode
                                        // other than 1 or 2, no conflict is reported here.
                                        DataRow rowvalue = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                        if (rowvalue["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                        {
                                            XtraMessageBox.Show("和开始重量为" + BeginWeight + ",结束重量为" + EndWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            this.txt_FM_EXPRESSION.Focus();
                                            return false;
                                        }
                                    }
                                }
                            }

                        }
                    }

                    // The formula is checked only after the range passes. An empty or
                    // whitespace-only formula is rejected.
                    if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                    {
                        XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }

                    // Each character must come from the switch's list: the four operators,
                    // parentheses, digits, '.', ',', 'w' and the letters r, e, x and i. The first
                    // other character, including an inner space, fails the check.
                    string s = this.txt_FM_TEXT.Text.Trim();
                    foreach (char c in s)
                    {
                        switch (c)
                        {

                            case '*': break;
                            case '/': break;
                            case '+': break;
                            case '-': break;
                            case '(': break;
                            case ')': break;
                            case '0': break;
                            case '1': break;
                            case '2': break;
                            case '3': break;
                            case '4': break;
                            case '5': break;
                            case '6': break;
                            case '7': break;
                            case '8': break;
                            case '9': break;
                            case 'w': break;
                            case '.': break;
                            case ',': break;
                            case 'r': break;
                            case 'e': break;
                            case 'x': break;
                            case 'i': break;

                            default:
                                XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_TEXT.Focus();
                                return false;
                        }

                    }

                    // Each 'w' is replaced by the literal 1.4, so the formula becomes a purely
                    // numeric expression that the regex and DataTable.Compute can check. Example:
                    // "2*w+1" becomes "2*1.4+1", which evaluates to 3.8.
                    s = s.Replace("w", "1.4");
                    // The regex checks the expression's shape. It accepts an optional leading
                    // sign, numbers that may contain commas and a decimal point, and operators or
                    // comparison signs between terms. Parentheses are counted with the balancing
                    // group o; (?(o)(?!)) fails when an opening parenthesis is left unclosed, and
                    // the final lookbehind requires the text to end in a digit or ')'.
                    // IgnorePatternWhitespace makes the space inside the pattern insignificant.
                    try
                    {
                        //判断是否以公正则式进行验证,

                        System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(@"^\s*[-+]?(" +        //前导处理 
                        @"((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(" + //开始数字匹配 
                        @"((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+" + //取得左括号及数字 
                        @"((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*" + //出现右括号 
                        @"(?(o)(?!))(?<=[0-9)]\s*)\s*$" //确保左右相等再无后续 
                        + @"", System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace);

                        // Passing the regex is not enough on its own: the expression is then
                        // evaluated, and the computed result is discarded once it is obtained.
                        if (!rx.IsMatch(s))
                        {
                            XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_TEXT.Focus();
                            return false;
                        }

                        //匹配普通公式
                        string result = new DataTable().Compute(s, "").ToString();//如果表达式不正确，抛出异常
                    }
                    catch (Exception)
                    {
                        // Any exception from building the regex or evaluating the expression is
                        // shown as the same formula error, with focus returned to the formula
                        // editor.
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }

                }
            }

            return flag;
        }
        #endregion

        #region 保存公式
        /// <summary>
        /// 保存公式
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Nothing is saved while tab page index 1 is selected.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }

            // Pending cell edits in both quote grids are committed first, so the GetChanges checks
            // below see them.
            this.gv_UsingQprice.UpdateCurrentRow();
            this.gv_OverDueQprice.UpdateCurrentRow();
            if (Utility.GetRowCount(this.dt_Formulas) <= 0)
            {
                return;
            }

            // Saving needs at least one row in dt_usingResult.
            if (Utility.GetRowCount(this.dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Any unsaved state on the quote side blocks the save: pending changes in
            // dt_usingResult or dt_overResult, rows in dt_Del, or a nonzero flag field.
            if (Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(this.dt_Del) > 0 || Utility.GetRowCount(this.dt_overResult.GetChanges()) > 0 || flag != 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The formula grid's pending edit is committed only after those checks. If dt_Formulas
            // has no changes, the click then does nothing.
            this.gv_Formulas.UpdateCurrentRow();

            if (Utility.GetRowCount(this.dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }

            // ValidData checks the text in the editors, not the grid rows, and shows its own
            // message on failure.
            if (!ValidData())
            {
                return;
            }
            try
            {
                SaveFormulas();
                gv_Formulas.UpdateCurrentRow();
                // Changed rows are sorted by RowState into an add table and an update table, both
                // cloned from dt_Formulas' schema; ImportRow keeps each row's state. The delete
                // table is sent with no rows.
                DataTable dt = dt_Formulas.Clone();
                DataTable dt1 = dt_Formulas.Clone();
                DataTable dtUpdate = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dtUpdate) > 0)
                {
                    foreach (DataRow dr in dtUpdate.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt1.ImportRow(dr);
                        }
                    }
                }
                DataTable dt2 = dt_Formulas.Clone();
                // The three tables are named, placed in one DataSet and serialized to JSON for the
                // saveFormulas request.
                dt.TableName = "T_FINANCE_FORMULAS_ADD";
                dt1.TableName = "T_FINANCE_FORMULAS_UPT";
                dt2.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet setInfo = new DataSet();
                setInfo.Tables.Add(dt);
                setInfo.Tables.Add(dt1);
                setInfo.Tables.Add(dt2);
                string dataJson = JsonConvertHelper.MassDataSetConvertJson(setInfo);
                DataSet ds = HttpHelper.TransData(ServerName.BaseInfo, MethodName.saveFormulas, dataJson);
                // On failure the method returns before the mode reset and the reload, leaving
                // dt_Formulas and its pending changes as they were.
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Rebinding replaces dt_Formulas with fresh server data. The editors are then
                // cleared and locked, so the values BindFormulas placed in them do not remain.
                this.flagFormulas = 0;
                BindFormulas();
                ClearFormulas();
                IsReadOnlyFormulas(true);
            }
            catch (Exception ex)
            {
                // Exceptions from serialization or the request are shown as a message rather than
                // propagated.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region 取消公式
        /// <summary>
        /// 取消
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // With no focused row, the editors are just cleared. Otherwise RejectChanges undoes
            // the row's edits, and for a row still in the Added state it removes the row from the
            // table, so focus can move to a different row.
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null)
            {
                this.ClearFormulas();
            }
            else
            {
                dr.RejectChanges();
                gv_Formulas.RefreshData();
                // The focused row is read again after the refresh because the earlier reference
                // may no longer belong to the table.
                DataRow drvalue = gv_Formulas.GetFocusedDataRow();
                if (drvalue != null)
                {
                    IsReadOnlyFormulas(true);
                    this.txt_FM_NAME.Text = drvalue["FM_NAME"].ToString();
                    this.txt_FM_EXPRESSION.Text = drvalue["FM_EXPRESSION"].ToString();
                    this.txt_FM_TEXT.Text = drvalue["FM_TEXT"].ToString();
                    IsReadOnlyFormulas(false);
                }
                else
                {
                    ClearFormulas();
                }
            }
            // The mode and both parsed weights are reset, and the editors locked, whichever branch
            // ran.
            flagFormulas = 0;
            startWeight = 0;
            endWeight = 0;
            IsReadOnlyFormulas(true);
        }
        #endregion

        #region 删除公式
        /// <summary>
        /// 删除公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting is blocked by the same unsaved-quote checks as saving.
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();
            if (Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(this.dt_Del) > 0 || Utility.GetRowCount(this.dt_overResult.GetChanges()) > 0 || flag != 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null)
                return;
            // A row still in the Added state is removed locally, with no confirmation and no
            // request; Delete on an Added row drops it from the table. The editors then show the
            // row focused after moving to the last row, or are cleared if there is none.
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                gv_Formulas.MoveLast();
                DataRow value = this.gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                if (value != null)
                {
                    this.txt_FM_NAME.Text = value["FM_NAME"].ToString();
                    this.txt_FM_EXPRESSION.Text = value["FM_EXPRESSION"].ToString();
                    this.txt_FM_TEXT.Text = value["FM_TEXT"].ToString();
                    IsReadOnlyFormulas(false);
                }
                else
                {
                    ClearFormulas();
                }
            }
            else
            {
                try
                {
                    if (this.gv_Formulas.SelectedRowsCount > 0)
                    {
                        if (XtraMessageBox.Show("确认删除吗？", ShowMessage.SystemTips, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            // flagFormulas becomes 3 as soon as deletion is confirmed; only the
                            // success path resets it to 0.
                            this.flagFormulas = 3;
                            DataRow drvalue = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                            if (drvalue != null)
                            {
                                // With more than one row, only the band whose end weight equals
                                // the current maximum may be deleted. Example: with bands 0–5 and
                                // 5–10, deleting 0–5 is refused and 5–10 is allowed.
                                if (gv_Formulas.DataRowCount > 1)
                                {
                                    // decimal.Parse throws on a non-numeric FM_ENDWEIGHT, and the
                                    // catch below turns that into a message.
                                    if (GetMaxEndWeight() != decimal.Parse(drvalue["FM_ENDWEIGHT"].ToString()))
                                    {
                                        XtraMessageBox.Show("必须按(重量)从大到小顺序删除！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                }
                                // The delete request carries only FM_ID and FM_QEID in a
                                // T_FINANCE_FORMULAS_DEL table, sent through the same saveFormulas
                                // method that the save handler uses.
                                Dictionary<string, string> dic = new Dictionary<string, string>();
                                dic.Add("FM_ID", drvalue["FM_ID"].ToString());
                                dic.Add("FM_QEID", drvalue["FM_QEID"].ToString());
                                string dataJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_DEL");
                                DataSet ds = HttpHelper.TransData(ServerName.BaseInfo, MethodName.saveFormulas, dataJson);
                                if (Utility.IsTranOK(ds))
                                {
                                    XtraMessageBox.Show("删除成功!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                    this.flagFormulas = 0;
                                    startWeight = 0;
                                    endWeight = 0;
                                }
                                else
                                {
                                    XtraMessageBox.Show("删除数据失败!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                // The grid is reloaded from the server only after a successful
                                // delete.
                                BindFormulas();
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                // Clearing and locking the editors runs after a successful delete or a caught
                // exception; each early return above skips it.
                ClearFormulas();
                IsReadOnlyFormulas(true);
            }
        }
        #endregion

        /// <summary>
        /// 绑定公式
        /// </summary>
        public void BindFormulas()
        {
            try
            {
                // The quote row is taken from the grid whose tab page Name is selected. If the
                // name matches neither tab, or no row is focused, nothing is loaded and the grid
                // and editors keep their current contents.
                DataRow drDispFeeInfo = null;
                TabName = this.tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价"))
                {
                    drDispFeeInfo = this.gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);

                }
                else if (TabName.Equals("已过时报价"))
                {
                    drDispFeeInfo = this.gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }

                if (drDispFeeInfo != null)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // The query sends UPDATESTATUS "1" and the quote's QE_ID as FM_QEID.
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("FM_QEID", drDispFeeInfo["QE_ID"].ToString());
                    string dataJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.BaseInfo, MethodName.qryT_FINANCE_FORMULAS, dataJson);
                    if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_FORMULAS"))
                    {
                        // The first table of the reply becomes dt_Formulas. If it arrives with no
                        // columns, the expected columns are added, so the grid and the code that
                        // reads rows by column name still work on an empty result.
                        dt_Formulas = ds.Tables[0];
                        if (dt_Formulas.Columns.Count == 0)
                        {
                            #region 增加列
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
                            #endregion
                        }
                        // AcceptChanges marks the loaded rows as unchanged, so GetChanges in the
                        // save handler later reports only user edits.
                        dt_Formulas.AcceptChanges();
                        // number holds the largest FM_NAME as text. It is "0" when there are no
                        // rows and an empty string when the query fails.
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        this.gc_Formulas.DataSource = dt_Formulas;
                        if (Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            // Row handle 0 is the first row shown in the grid. Its values fill the
                            // editors, which are locked while the text is set and unlocked
                            // afterward.
                            DataRow drvalue = gv_Formulas.GetDataRow(0);
                            IsReadOnlyFormulas(true);
                            this.txt_FM_NAME.Text = drvalue["FM_NAME"].ToString();
                            this.txt_FM_EXPRESSION.Text = drvalue["FM_EXPRESSION"].ToString();
                            this.txt_FM_TEXT.Text = drvalue["FM_TEXT"].ToString();
                            IsReadOnlyFormulas(false);

                        }
                        else
                        {
                            IsReadOnlyFormulas(true);
                            this.txt_FM_NAME.Text = string.Empty;
                            this.txt_FM_EXPRESSION.Text = string.Empty;
                            this.txt_FM_TEXT.Text = string.Empty;
                            IsReadOnlyFormulas(false);
                        }

                    }
                    else
                    {
                        // On a failed query, or when the reply lacks the T_FINANCE_FORMULAS table,
                        // the grid is unbound and the editors are emptied.
                        number = string.Empty;
                        this.gc_Formulas.DataSource = null;
                        IsReadOnlyFormulas(true);
                        this.txt_FM_NAME.Text = string.Empty;
                        this.txt_FM_EXPRESSION.Text = string.Empty;
                        this.txt_FM_TEXT.Text = string.Empty;
                        IsReadOnlyFormulas(false);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 公式行改变
        /// </summary>
        private void gv_Formulas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The range editor's Leave handler is unhooked while the editors are refilled and
            // hooked again afterward. Removing a handler that is not attached does nothing, so the
            // pair leaves it attached once, provided it was attached at most once before.
            txt_FM_EXPRESSION.Leave -= txt_FM_EXPRESSION_Leave;
            DataRow dr = this.gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
            if (dr != null)
            {
                this.txt_FM_NAME.Text = dr["FM_NAME"].ToString();
                this.txt_FM_EXPRESSION.Text = dr["FM_EXPRESSION"].ToString();
                this.txt_FM_TEXT.Text = dr["FM_TEXT"].ToString();

                // Clicking a row unlocks the editors for that row; the name editor stays read-only
                // because IsReadOnlyFormulas forces it.
                IsReadOnlyFormulas(false);

            }
            txt_FM_EXPRESSION.Leave += txt_FM_EXPRESSION_Leave;
        }

        /// <summary>
        /// 清空公式属性
        /// </summary>
        public void ClearFormulas()
        {
            // Only direct children of group_DetailFormulas are visited, and the first type test
            // that matches decides how each control is reset.
            foreach (Control ctr in group_DetailFormulas.Controls)
            {
                if (ctr is TextEdit)
                {
                    TextEdit txtedit = (TextEdit)ctr;
                    txtedit.Text = "";
                }
                else if (ctr is CheckEdit)
                {
                    CheckEdit cktedit = (CheckEdit)ctr;
                    cktedit.Checked = false;
                }
                else if (ctr is LookUpEdit)
                {
                    LookUpEdit lktedit = (LookUpEdit)ctr;
                    lktedit.Text = "";
                    lktedit.EditValue = "";
                }
            }
        }

        /// <summary>
        /// 设置公式属性
        /// </summary>
        /// <param name="flag"></param>
        public void IsReadOnlyFormulas(bool flag)
        {
            foreach (Control ctr in group_DetailFormulas.Controls)
            {
                if (ctr is TextEdit)
                {
                    TextEdit txtedit = (TextEdit)ctr;
                    txtedit.Properties.ReadOnly = flag;
                }
                else if (ctr is CheckEdit)
                {
                    CheckEdit cktedit = (CheckEdit)ctr;
                    cktedit.Properties.ReadOnly = flag;
                }
                else if (ctr is LookUpEdit)
                {
                    LookUpEdit lktedit = (LookUpEdit)ctr;
                    lktedit.Properties.ReadOnly = flag;
                }
            }
            // The name editor is forced read-only after the loop, whatever flag is, so the name
            // can never be typed in through these editors.
            txt_FM_NAME.Properties.ReadOnly = true;
        }

        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // The clicked button's caption is inserted at the caret, so one handler can serve any
            // button whose text is the symbol to insert. The text is trimmed first and the caret
            // is clamped to the trimmed length, which keeps both Substring calls in range.
            // Example: text "0w" with the caret at 1 and caption "<" gives "0<w".
            SimpleButton btn_This = sender as SimpleButton;
            int iIndex = Math.Min(txt_FM_EXPRESSION.SelectionStart, txt_FM_EXPRESSION.Text.Trim().Length);
            int num = txt_FM_EXPRESSION.Text.Trim().Length;
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, iIndex)
                                     + btn_This.Text + txt_FM_EXPRESSION.Text.Trim().Substring(iIndex, num - iIndex);
            txt_FM_EXPRESSION.Focus();
            // Advancing the caret by one places it just after a one-character caption, at 2 in the
            // example above.
            txt_FM_EXPRESSION.SelectionStart = iIndex + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        private void btn_Plus_Click(object sender, EventArgs e)
        {
            // This is the same caret insertion as the range buttons, applied to the formula
            // editor. Example: "2w" with the caret at 1 and caption "*" gives "2*w", and the caret
            // ends at 2.
            SimpleButton btn_This = sender as SimpleButton;
            int iIndex = Math.Min(txt_FM_TEXT.SelectionStart, txt_FM_TEXT.Text.Trim().Length);
            int num = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, iIndex)
                                     + btn_This.Text + txt_FM_TEXT.Text.Trim().Substring(iIndex, num - iIndex);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = iIndex + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }
    }
}
