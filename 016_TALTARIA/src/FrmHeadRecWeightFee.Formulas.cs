/*
 * Loads, edits and validates the tiered weight-fee formulas of the price entry focused in one of
 * the form's two tabs, held in the shared table dt_Formulas. BindFormulas fetches the formulas
 * from the server and binds them to curDataSource3. AddFormulasNewRow appends a row whose range
 * starts at the current highest end weight. ValidData checks the editor fields while a row is
 * added (flagFormulas 1) or edited (flagFormulas 2), and ValidDateSave re-checks them and verifies
 * that all bands chain from 0. Both validators leave the parsed bounds in the fields startWeight
 * and endWeight, which SaveFormulas then writes into the focused row, so it must run after a
 * successful validation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    public partial class FrmHeadRecWeightFee : BaseFrm
    {
        /// <summary>
        /// Only works when a row is focused in the in-use price grid; with none focused nothing is
        /// added and flagFormulas keeps its old value.
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                // Puts the shared state into add mode, which makes ValidData demand contiguity
                // with the last band and reject any overlap.
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // Takes the highest FM_NAME among live rows, read as an integer, with names
                    // that do not parse counting as 0. Rows marked deleted are skipped because
                    // reading their fields would throw. Example: names "1", "3" and "x" give "3",
                    // so the new row is named "4".
                    number = dt_Formulas.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; }).DefaultIfEmpty(0).Max().ToString();
                }

                Dictionary<string, string> dicser = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    dicser["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dicser["FM_NAME"] = "1";
                }
                // Pre-fills the range with its lower bound so the bands stay contiguous. Example:
                // if the highest end weight is 10, the editor starts with "10<w≤" and the user
                // only types the upper bound.
                string startWeight = GetMaxEndWeight().ToString() + "<w≤";
                dicser["FM_EXPRESSION"] = startWeight;
                dicser["FM_FLAG"] = "1";
                // Links the new formula to the focused price entry by its id and name.
                dicser["FM_QEID"] = dr["QE_ID"].ToString();
                dicser["FM_QENAME"] = dr["QE_NAME"].ToString();
                dicser["FM_TYPE"] = strFeeType;

                // AddData is handed the prepared field values; the new row has no FM_BEGINWEIGHT
                // or FM_ENDWEIGHT until SaveFormulas or ValidDateSave writes them.
                this.curDataSource3.AddData(dicser);
                txt_FM_EXPRESSION.Focus();
                // Puts the caret after the pre-filled text, ready for the end weight.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        #region 方法
        /// <summary>
        /// The i argument chooses the key sent to the server: 0 sends the focused row's QE_ID, and
        /// any other value sends QE_OLD_ID. The row itself is taken from whichever tab is selected.
        /// </summary>
        public void BindFormulas(int i)
        {
            try
            {
                DataRow dr = null;
                // Only tab pages 0 and 1 are handled; on any other page dr stays null and the
                // method does nothing.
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
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    if (i == 0)//0:使用中
                    {
                        dic.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else//过期
                    {
                        dic.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }

                    // The filter dictionary is serialized as JSON under the query name and sent to
                    // the formula query method; the first table of the reply becomes the shared
                    // dt_Formulas.
                    string strWhere = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds_Formulas = HttpHelper.TransData(ServerName.MhApi, MethodName.qryT_FINANCE_FORMULAS, strWhere);
                    if (Utility.IsTranOK(ds_Formulas))
                    {
                        dt_Formulas = ds_Formulas.Tables[0];
                        // When the returned table has no columns, the formula columns are added by
                        // hand so that binding and the later lookups of FM_NAME, FM_EXPRESSION and
                        // the weight columns still find them.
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

                        // Marks every loaded row Unchanged, so that RowState afterwards tells
                        // which rows the user has added, changed or deleted.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // Seeds the shared number field from the loaded rows;
                            // AddFormulasNewRow recalculates it before each insert.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // The data source is rebound after number is set, then the first row is
                        // focused before ModifyData runs.
                        this.curDataSource3.DataSource = this.dt_Formulas;
                        this.gv_Formulas.MoveFirst();
                        this.curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Finds a copy name that is not yet used in the result table of the selected tab, by
        /// recursing until no row has that QE_NAME. Example: with strName "Std", i = 3 and
        /// indexCpoy at 0, the counter becomes 1; if "Std" exists, "Std副本1" is tried, and if that
        /// also exists the counter becomes 2 and "Std副本2" is tried. The argument i must not exceed
        /// the length of strName, or Substring throws.
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            // The counter is a field, raised on every call including the recursive ones, so
            // numbering carries on from earlier calls.
            indexCpoy++;
            if (tabInfo.SelectedTabPageIndex == 0)
            {

                DataRow[] dr = this.dt_usingResult.Select("QE_NAME='" + strName + "'");
                if (dr != null && dr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }

            }
            else
            {
                DataRow[] dr = this.dt_overResult.Select("QE_NAME='" + strName + "'");
                if (dr != null && dr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // Returns the field strqeName, which this method assigns only when a duplicate is
            // found; if the first name is free, whatever value the field already held is returned.
            return strqeName;
        }

        #region 公式数据相关
        /// <summary>
        /// Gives the largest end weight among the live rows, or 0 when the table is empty or no row
        /// has an end weight that parses as a decimal. Rows that are added but not yet saved have
        /// an empty FM_ENDWEIGHT, so they do not count.
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            decimal maxEndW = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading their fields throws.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    decimal endW = 0;
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out endW))
                    {
                        if (endW > maxEndW)
                        {
                            maxEndW = endW;
                        }
                    }
                }
            }
            return maxEndW;
        }

        /// <summary>
        /// Validates the range editor and the formula editor for the row being added or edited. It
        /// shows a message and focuses the offending box on the first failure. On success the
        /// fields startWeight and endWeight hold the parsed bounds.
        /// </summary>
        public bool ValidData()
        {
            bool posted = true;

            #region 公式输入合法验证
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            #region
            // The expected shape is "begin<w≤end". Example: "0<w≤5" splits into "0<" and "≤5"; the
            // left part gives begin "0" and the right part gives end "5". Exactly one 'w' is
            // allowed.
            string[] cells = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string s_beginWeight = string.Empty;
            string s_endWeight = string.Empty;
            if (cells.Length == 2)
            {
                string s1 = cells[0];
                string s2 = cells[1];
                // A full-width "＜" is accepted and normalized before splitting. Exactly one '<'
                // may appear, and the text before it is the begin weight.
                if (s1.Contains("<") || s1.Contains("＜"))
                {
                    string[] ss1 = s1.Replace("＜", "<").Split('<');
                    if (ss1.Length == 2)
                    {
                        // Signs are refused so that a negative or explicitly signed bound cannot
                        // pass the later decimal parse.
                        if (ss1[0].Contains("+") || ss1[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            s_beginWeight = ss1[0];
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
                // Exactly one '≤' may appear; only the text after it is used as the end weight,
                // and the text before it is ignored.
                if (s2.Contains('≤'))
                {
                    string[] ss2 = s2.Split('≤');
                    if (ss2.Length == 2)
                    {
                        if (ss2[1].Contains("+") || ss2[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            s_endWeight = ss2[1];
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
            // The parses write straight into the shared fields, so after a failure they may hold a
            // partly updated value.
            if (!decimal.TryParse(s_beginWeight, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(s_endWeight, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Rows.Count also counts rows marked deleted. When the table holds exactly one row,
            // that row's band must start at 0.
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

            // In add mode the new band must start exactly where the highest existing band ends.
            // Example: with bands 0–5 and 5–10, only a start of 10 is accepted.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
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
                    decimal beginW = 0;
                    decimal endW = 0;
                    if (decimal.TryParse(row["FM_BEGINWEIGHT"].ToString(), out beginW) && decimal.TryParse(row["FM_ENDWEIGHT"].ToString(), out endW))
                    {
                        // Bands are treated as half-open (begin, end], so two ranges overlap only
                        // when each starts below the other's end. Example: a new band 10–20
                        // against 5–10 gives 10 < 10, which is false, so there is no conflict.
                        // Rows whose stored weights do not parse, such as newly added ones, are
                        // skipped.
                        if (startWeight < endW && endWeight > beginW)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + beginW.ToString() + ",结束重量为" + endW.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // In edit mode a band may overlap its own stored range; the rows are
                            // matched by FM_ID against the focused grid row.
                            if (flagFormulas == 2)
                            {
                                DataRow drUpdate = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (drUpdate["FM_ID"].ToString() != row["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + beginW.ToString() + ",结束重量为" + endW.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }

                    }
                }
            }
            #endregion
            #endregion

            #region 计算公式合法验证
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            string strYhq_fee = txt_FM_TEXT.Text.Trim();
            foreach (char c in strYhq_fee)
            {
                // Only digits, the four operators, parentheses, 'w', '.', ',' and the letters r,
                // e, x and i pass this character filter.
                if (!(c == '*' || c == '/' || c == '+' || c == '-' || c == '(' || c == ')' || c == '0' || c == '1' || c == '2' || c == '3' || c == '4' || c == '5' || c == '6' || c == '7' || c == '8' || c == '9' || c == 'w' || c == '.' || c == ',' || c == 'r' || c == 'e' || c == 'x' || c == 'i'))
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // Replaces the weight variable with a sample value, so that the text can be
            // shape-checked and evaluated as a plain number expression.
            strYhq_fee = strYhq_fee.Replace("w", "1.4");

            try
            {
                // The balancing group o pushes a capture for each "(" and pops one for each ")",
                // and (?(o)(?!)) fails if any remain open, so the parentheses must balance. The
                // lookbehind requires the expression to end in a digit or ")". The one-second
                // timeout makes a runaway match throw into the catch below.
                Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!regex.IsMatch(strYhq_fee))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // The result is not kept; the evaluation is there so that an expression the
                // DataTable evaluator rejects, or a division by zero, throws into the catch.
                string result = new System.Data.DataTable().Compute(strYhq_fee, "").ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            #endregion

            return posted;
        }

        /// <summary>
        /// Runs before saving. It repeats the field checks of ValidData while the grid has rows,
        /// but without the contiguity and overlap checks, and then verifies the whole table as a
        /// chain.
        /// </summary>
        public bool ValidDateSave()
        {
            #region 公式输入合法验证
            // With an empty grid the editor fields are not checked at all, and startWeight and
            // endWeight keep their previous values.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                #region
                string[] cells = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string s_beginWeight = string.Empty;
                string s_endWeight = string.Empty;
                if (cells.Length == 2)
                {
                    string s1 = cells[0];
                    string s2 = cells[1];
                    if (s1.Contains("<") || s1.Contains("＜"))
                    {
                        string[] ss1 = s1.Replace("＜", "<").Split('<');
                        if (ss1.Length == 2)
                        {
                            if (ss1[0].Contains("+") || ss1[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                s_beginWeight = ss1[0];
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
                    if (s2.Contains('≤'))
                    {
                        string[] ss2 = s2.Split('≤');
                        if (ss2.Length == 2)
                        {
                            if (ss2[1].Contains("+") || ss2[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                s_endWeight = ss2[1];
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
                if (!decimal.TryParse(s_beginWeight, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(s_endWeight, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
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
                #region 计算公式合法验证
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                string strYhq_fee = txt_FM_TEXT.Text.Trim();
                foreach (char c in strYhq_fee)
                {
                    if (!(c == '*' || c == '/' || c == '+' || c == '-' || c == '(' || c == ')' || c == '0' || c == '1' || c == '2' || c == '3' || c == '4' || c == '5' || c == '6' || c == '7' || c == '8' || c == '9' || c == 'w' || c == '.' || c == ',' || c == 'r' || c == 'e' || c == 'x' || c == 'i'))
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                strYhq_fee = strYhq_fee.Replace("w", "1.4");

                try
                {
                    Regex regex = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!regex.IsMatch(strYhq_fee))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    string result = new System.Data.DataTable().Compute(strYhq_fee, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                #endregion
            }


            #endregion
            #region
            // Rows.Count includes deleted rows. A table holding a single row skips the chain check
            // and relies only on the field checks above.
            if (Utility.GetRowCount(dt_Formulas) > 0 && dt_Formulas.Rows.Count > 1)
            {
                // Walks the live rows in table order and requires each band to begin where the
                // previous one ended, starting from 0. Example: "0<w≤5" then "5<w≤10" passes,
                // while "0<w≤5" then "6<w≤10" fails at the second row. The rows must therefore be
                // stored in ascending order.
                decimal curEnd = 0;
                foreach (DataRow row in dt_Formulas.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    string express = row["FM_EXPRESSION"].ToString();
                    decimal beginW, endW;
                    // The begin weight is the text before the first '<' after normalizing "＜", and
                    // the end weight is the text after the first '≤'; an expression without '≤',
                    // or with either bound not parsing, is rejected.
                    if (express.Split('≤').Length < 2 || !decimal.TryParse(express.Replace('＜', '<').Split('<')[0], out beginW) || !decimal.TryParse(express.Split('≤')[1], out endW))
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    if (curEnd != beginW)
                    {
                        XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                    curEnd = endW;

                    // Writes the bounds parsed from each expression back into the weight columns,
                    // so the stored numbers match the text. The rows are updated as the walk
                    // proceeds, so rows before a failing one keep their new values.
                    row["FM_BEGINWEIGHT"] = beginW;
                    row["FM_ENDWEIGHT"] = endW;
                }
            }
            #endregion

            return true;
        }
        #endregion

        /// <summary>
        /// Copies the bounds left by the last successful validation into the focused grid row as
        /// strings. Called without that validation first, it writes stale values.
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
    }
}
