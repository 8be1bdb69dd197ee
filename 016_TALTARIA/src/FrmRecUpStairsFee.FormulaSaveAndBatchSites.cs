/*
 * Validates the weight-range expression and the calculation formula typed for a formula row, and
 * stores the parsed bounds in the `startWeight` and `endWeight` fields. `SaveFormulas` later
 * copies those fields into the focused formula row, so it must follow a successful
 * `ValidDateSave`. `AddFormulasNewRow` adds formula rows for the focused quotation row, named one
 * past the highest numeric `FM_NAME`. The batch site handlers take destinations picked in a
 * `FrmAddSendSite` dialog and add them to, or remove them from, the `;`-separated `DISPSITENAME`
 * list of each matching `dt_Disp` row, fetching the server's list first when the cached one is
 * blank. The remaining handlers sync dispatch-area text into the grids, switch MDI windows, and
 * stamp the enable flag and audit fields on the selected quotation rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmRecUpStairsFee : BaseFrm
    {
        /// <summary>
        /// Returns true when the formula grid is empty or every check passes. On the first failure
        /// it shows a message, focuses the editor at fault and returns false. As a side effect it
        /// writes the parsed bounds into the `startWeight`/`endWeight` fields. When more than one
        /// formula row exists, it also writes `FM_BEGINWEIGHT`/`FM_ENDWEIGHT` into every live row.
        /// </summary>
        public bool ValidDateSave()
        {
            #region QpriceFormulas

            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // The expression must contain exactly one 'w'. For example, "0<w≤5" splits into
                // "0<" and "≤5". The left piece then yields "0" and the right piece yields "5". A
                // second 'w' gives three pieces and is rejected below.
                string[] strWeights = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string startWeightStr = string.Empty;
                string endWeightStr = string.Empty;
                if (strWeights.Length == 2)
                {
                    //重量范围验证
                    string leftW = strWeights[0];
                    string rightW = strWeights[1];
                    // The left bound may use either the ASCII '<' or the full-width '＜', which is
                    // normalized to '<' before splitting. Any other comparison on the left, such
                    // as '≤', is a format error.
                    if (leftW.Contains("<") || leftW.Contains("＜"))//左边 
                    {
                        string strLeft = leftW.Replace("＜", "<");
                        string[] lefts = strLeft.Split('<');
                        if (lefts.Length == 2)
                        {
                            // Signs are refused here because `decimal.TryParse` would otherwise
                            // accept a start such as "-3". Other stray text before '<' is left for
                            // the parse step to reject.
                            if (lefts[0].Contains("+") || lefts[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            startWeightStr = lefts[0];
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
                    
                    // Only '≤' is accepted on the right, so "<=" or '<' there is a format error.
                    if (rightW.Contains('≤'))//右边
                    {
                        string[] rights = rightW.Split('≤');
                        if (rights.Length == 2)
                        {
                            if (rights[1].Contains("+") || rights[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            endWeightStr = rights[1];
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

                // Both bounds are parsed straight into the form's fields. `SaveFormulas` reads
                // them later, so a failed validation can leave one of them half updated.
                if (!decimal.TryParse(startWeightStr, out this.startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(endWeightStr, out this.endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // `Rows.Count` also counts rows marked Deleted but not yet accepted. This rule
                // therefore applies only when the table holds a single row in any state.
                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }

                // Equal bounds are rejected as well, so "5<w≤5" fails.
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                //计算公式格式验证

                if (string.IsNullOrEmpty(this.txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                String Q_STR = this.txt_FM_TEXT.Text.Trim();

                // This is a character whitelist: digits, the four operators, parentheses, '.',
                // ',', 'w' and the letters r, e, x, i. Spaces are not in the list, so a space
                // inside the formula fails, even though `Trim` has removed the outer ones.
                foreach (char ch in Q_STR)
                {
                    if (('*' != ch) && ('/' != ch) && ('+' != ch) && ('-' != ch) && ('(' != ch) && (')' != ch) && ('0' != ch)
                    && ('1' != ch) && ('2' != ch) && ('3' != ch) && ('4' != ch) && ('5' != ch) && ('6' != ch) && ('7' != ch) && ('8' != ch)
                    && ('9' != ch) && ('w' != ch) && ('.' != ch) && (',' != ch) && ('r' != ch) && ('e' != ch) && ('x' != ch) && ('i' != ch))
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }

                // Each 'w' is replaced with a fixed number so that the formula becomes a purely
                // numeric expression. That expression can then be matched and evaluated.
                Q_STR = Q_STR.Replace("w", "1.4");

                try
                {
                    // The pattern accepts numbers joined by operators. Its balancing groups
                    // require every '(' to pair with a ')', and it must end on a digit or ')'. The
                    // one-second timeout raises an exception on slow matches, and the catch below
                    // reports that as a formula error.
                    Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));

                    if (!reg.IsMatch(Q_STR))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
 
                    // `DataTable.Compute` evaluates the expression only to prove it can be
                    // evaluated, and the result is discarded. Any exception it throws lands in the
                    // catch and is reported as a formula error.
                    DataTable dt = new DataTable();
                    String T = dt.Compute(Q_STR, "").ToString();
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
                #region 检测重量输入是否是连续性的
                if (dt_Formulas.Rows.Count > 1)
                {
                    // The running end starts at 0, so the first live row must start at 0 and each
                    // later row must start exactly where the previous one ended. For example,
                    // "0<w≤5" then "5<w≤10" passes, while "0<w≤5" then "6<w≤10" fails on the
                    // second row. Rows are checked in table order, not in grid sort order.
                    decimal tempDecimal= 0.00M;
                    foreach (DataRow drf in dt_Formulas.Rows)
                    {
                        if (drf.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }

                        string expre= drf["FM_EXPRESSION"].ToString();
                        decimal tempStartWeight, tempEndWeight;
                        // Because `||` short-circuits, index [1] is read only after the split is
                        // known to have at least two pieces. The start is the text before the
                        // first '<' after full-width normalization.
                        if (expre.Split('≤').Length < 2 || !decimal.TryParse((expre.Replace('＜', '<')).Split('<')[0], out tempStartWeight) || !decimal.TryParse(expre.Split('≤')[1], out tempEndWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }

                        if (tempDecimal != tempStartWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            tempDecimal = tempEndWeight;
                        }

                        // The parsed bounds are stored in every live row, not just the focused
                        // one, so each row's numeric columns match its expression.
                        drf["FM_BEGINWEIGHT"] = tempStartWeight;
                        drf["FM_ENDWEIGHT"] = tempEndWeight;
                    }
                } 
                #endregion

            }


            #endregion

            return true;
        }




        //新增表达式
        private void AddFormulasNewRow()
        {
            // Does nothing unless `gv_UsingQprice` has a focused data row. It sets `flagFormulas`
            // to 1 and computes `number` as the highest numeric `FM_NAME` among non-deleted rows,
            // counting non-numeric names as 0. For example, names "1", "2", "x" give 2, so the new
            // row is named "3".
            DataRow offerDataRow = null;
            offerDataRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (offerDataRow != null)
            {
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)//表达式为空
                {
                    number = "0";
                }
                else
                {
                    number = dt_Formulas.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; }).DefaultIfEmpty(0).Max().ToString();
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
                // The new expression is prefilled as "<max end>" followed by "<w≤". Its start
                // therefore lines up with the continuity rule in `ValidDateSave`, and the user
                // only types the upper bound.
                dic["FM_EXPRESSION"] = this.GetMaxEndWeight() + "<w≤";
                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = offerDataRow["QE_ID"].ToString();
                dic["FM_QENAME"] = offerDataRow["QE_NAME"].ToString();
                dic["FM_TYPE"] = this.strFeeType;
                curDataSource3.AddData(dic);
                txt_FM_EXPRESSION.Focus();
                // Places the caret after the prefilled text so typing continues at the end.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }


        //保存表达式
        private void SaveFormulas()
        {
            // Copies the bounds parsed by the last `ValidDateSave` into the focused formula row as
            // strings. Calling it without a fresh successful validation writes the values left
            // over from an earlier one.
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }





        private void btnOfferManage_Click(object sender, EventArgs e)
        {
            // The new form receives one entry, keyed by `me_SiteText.Tag`, holding the trimmed
            // site text.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add(me_SiteText.Tag.ToString(), me_SiteText.Text.Trim());
            FrmCenterRecTransXFreight frm = new FrmCenterRecTransXFreight(dic);
            string strFrmTest = "TALTARIA.FrmCenterRecTransXFreight";
            // The new form is constructed before this check. When an instance of that type is
            // already open it is disposed instead of shown, and the open one is activated.
            if (!this.ContainMDIChild(strFrmTest))
            {
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                frm.Dispose();
                Form[] fm = this.MdiParent.MdiChildren;
                foreach (Form form in fm)
                {
                    // This comparison is case-sensitive, unlike the one in `ContainMDIChild`, and
                    // every matching child is activated.
                    if (form.GetType().ToString() == strFrmTest)
                    {
                        form.Activate();
                    }
                }
            }
        }


        /// <summary>
        /// Returns true if any MDI child of this form's `MdiParent` has a full type name equal to
        /// the argument, ignoring case. `MdiParent` is dereferenced directly, so the form must be
        /// an MDI child.
        /// </summary>
        internal bool ContainMDIChild(string ChildTypeString)
        {
            Form existingForm = null;
            foreach (Form frm in this.MdiParent.MdiChildren)
            {
                if (frm.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    existingForm = frm;
                    break;
                }
            }
            if (existingForm != null)
            {
                return true;
            }
            return false;
        }


        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // Acts on every data row of `gv_UsingQprice`, not just selected rows, whichever tab is
            // shown.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                using (FrmAddSendSite frmSend = new FrmAddSendSite("disp"))
                {
                frmSend.ShowDialog();
                if (frmSend.dtDisp != null && frmSend.dtDisp.Rows.Count > 0)
                {
                    // The selection is built as ";A;B;" with separators on both ends, so that each
                    // site can be tested as ";name;". This avoids matching "A" inside "AB".
                    string selectedDest = ";";
                    foreach (DataRow drt in frmSend.dtDisp.Rows)
                    {
                        selectedDest = selectedDest + drt["DESTINATION_NAME"] + ";";
                    }

                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        // Only the first `dt_Disp` row whose `QDR_ID` equals the grid row's
                        // `QDA_QDRID` is updated.
                        DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (drDisp != null && drDisp.Length > 0)
                        {
                            DataRow drStatus = drDisp[0];
                            // When the cached list is blank and the row already existed, the
                            // current sites are fetched from the server before merging. A newly
                            // added row has no server data and takes the existing branch instead.
                            if (String.IsNullOrWhiteSpace(drStatus["DISPSITENAME"].ToString()) && drStatus.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dic8 = new Dictionary<string, string>();
                                    dic8.Add("QDA_QDRID", drStatus["QDR_ID"].ToString());
                                    dic8.Add("UPDATESTATUS", "1");
                                    string statusJson = JsonConvertHelper.DicToTableJson(dic8, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsStatus = HttpHelper.TransData(ServerName.QUERYDATA, MethodName.qryT_FINANCE_DISAREA, statusJson);
                                    if (!Utility.IsTranOK(dsStatus))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        // Leaving on a failed call keeps the changes already made
                                        // to earlier rows in this loop.
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsStatus) && Utility.GetRowCount(dsStatus) > 0)
                                    {
                                        string drSite = string.Empty;
                                        foreach (DataRow drStatu in dsStatus.Tables[0].Rows)
                                        {
                                            // Server sites that are already selected are skipped
                                            // so that they are not listed twice.
                                            if (selectedDest.Contains(";" + drStatu["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // `selectedDest` always starts with ';', so this test
                                            // always passes and each kept site gets a leading ';'.
                                            // For example, server A, B with selection B, C gives
                                            // ";A" + ";B;C;" = ";A;B;C;".
                                            if (!string.IsNullOrWhiteSpace(selectedDest))
                                            {
                                                drSite += ";";
                                            }
                                            drSite += drStatu["QDA_SITE"].ToString();
                                        }
                                        drStatus["DISPSITENAME"] = drSite + selectedDest;
                                    }
                                    else
                                    {
                                        // With no server rows, the list is just the selection, for
                                        // example ";B;C;".
                                        drStatus["DISPSITENAME"] = selectedDest;
                                    }

                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            else
                            {
                                // The existing list is forced to end in one ';'. Each selected
                                // name is then appended unless ";name;" already occurs, with a ';'
                                // prepended for the first entry. For example, "A;B" plus selection
                                // B, C gives "A;B;C;".
                                string siteOld = drStatus["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frmSend.dtDisp.Rows)
                                {
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                drStatus["DISPSITENAME"] = siteOld;
                            }
                            // The grid row takes the merged list and is flagged as changed through
                            // `ISLOAD`.
                            dr["QDR_RELATIONSITE"] = drStatus["DISPSITENAME"];
                            dr["ISLOAD"] = 1;//修改就将标志设为1
                        }
                    }
                }
                }
            }
        }



        /// <summary>
        /// Mirrors `btn_AddPlus_Click` but removes the selected destinations from each row's site
        /// list. It uses the same row lookup, the same server fetch for blank, pre-existing rows,
        /// and the same early return on a failed call.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                using (FrmAddSendSite frmSend = new FrmAddSendSite("disp"))
                {
                frmSend.ShowDialog();
                if (frmSend.dtDisp != null && frmSend.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {

                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (drDisp != null && drDisp.Length > 0)
                        {
                            DataRow drStatus = drDisp[0];
                            if (String.IsNullOrWhiteSpace(drStatus["DISPSITENAME"].ToString()) && drStatus.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dic8 = new Dictionary<string, string>();
                                    dic8.Add("QDA_QDRID", drStatus["QDR_ID"].ToString());
                                    dic8.Add("UPDATESTATUS", "1");
                                    string statusJson = JsonConvertHelper.DicToTableJson(dic8, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsStatus = HttpHelper.TransData(ServerName.QUERYDATA, MethodName.qryT_FINANCE_DISAREA, statusJson);
                                    if (!Utility.IsTranOK(dsStatus))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsStatus) && Utility.GetRowCount(dsStatus) > 0)
                                    {
                                        string drSite = string.Empty;
                                        foreach (DataRow drStatu in dsStatus.Tables[0].Rows)
                                        {

                                            // A server site is kept only when it matches no
                                            // selected name. For example, server A, B, C with B
                                            // selected gives ";A;C;". Removing every site leaves
                                            // ";" rather than an empty string.
                                            int isSelected = 0;
                                            foreach (DataRow drSel in frmSend.dtDisp.Rows)
                                            {
                                                if (drStatu["QDA_SITE"].ToString() == drSel["DESTINATION_NAME"].ToString())
                                                {
                                                    isSelected = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    isSelected = 0;
                                                }
                                            }
                                            if (isSelected == 0)
                                            {
                                                drSite = drSite + ";" + drStatu["QDA_SITE"].ToString();
                                            }
                                        }
                                        drStatus["DISPSITENAME"] = drSite + ";";
                                    }
                                    else
                                    {
                                        // With no server rows there is nothing to remove from, so
                                        // the list becomes empty.
                                        drStatus["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            else
                            {
                                string drSite = string.Empty;
                                // The dialog returned at least one row, so the inner loop below
                                // always runs and resets `isSelected` for each site. For example,
                                // "A;B;C;" with B selected gives ";A;C;".
                                string sites = drStatus["DISPSITENAME"].ToString().Trim().Trim(';');
                                string[] strS = sites.Trim(';').Split(';');
                                int isSelected = 0;
                                foreach (string str in strS)
                                {
                                    foreach (DataRow drSel in frmSend.dtDisp.Rows)
                                    {
                                        if (str == drSel["DESTINATION_NAME"].ToString())
                                        {
                                            isSelected = 1;
                                            break;
                                        }
                                        else
                                        {
                                            isSelected = 0;
                                        }
                                    }
                                    if (isSelected == 0)
                                    {
                                        drSite = drSite + ";" + str;
                                    }
                                }
                                drStatus["DISPSITENAME"] = drSite + ";";
                            }
                            dr["QDR_RELATIONSITE"] = drStatus["DISPSITENAME"];
                            dr["ISLOAD"] = 1;//修改就将标志设为1

                        }
                    }
                }
                }
            }
        }




        private void txt_DispArea_EditValueChanged(object sender, EventArgs e)
        {
            string txt_Area = txt_DispArea.Text.Trim();
            // The placeholder text is skipped. Otherwise `EditValue` is assumed non-null and is
            // passed as the code to `GetDispSite`.
            if (txt_Area != "--请选择--")
            {
                string code = txt_DispArea.EditValue.ToString();
                GetDispSite(code);
            }
        }



        private void txt_DispArea_Leave(object sender, EventArgs e)
        {
            // Tab index 1 writes into the overdue grid. Every other tab writes into the in-use
            // grid, using the same `QDR_RELATIONNAME` column.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                gv_OverDueQprice.SetFocusedRowCellValue(QDR_RELATIONNAME.FieldName, txt_DispArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(QDR_RELATIONNAME, txt_DispArea.Text);
            }
        }





        private void ube_QE_USERSITENAME_Leave(object sender, EventArgs e)
        {

            //加载派送范围
            gv_UsingQprice.SetFocusedRowCellValue(QE_USERSITECODE, ube_QE_USERSITENAME.Result["SITE_CODE"].ToString());
            // The lookup's `SITE_CODE` is written into the focused row before `BindSendArea` and
            // `GetDisArea` run, in that order. The lookup must hold a result when focus leaves it.
            BindSendArea();
            this.GetDisArea();
        }

        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // After confirmation, tab 0 updates the selected rows of the in-use grid and any other
            // tab updates those of the overdue grid.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool flag = false;
                int[] handles = null;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    handles = gv_UsingQprice.GetSelectedRows();
                    foreach (int handle in handles)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(handle);
                        // `LoadDetail` runs first for a row whose `QDR_RELATIONSITE` is still
                        // blank.
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        // The text "启用" maps to "1" and anything else to "0". The checkbox is set
                        // to the same value on each pass. The audit fields are stamped with the
                        // current user and the local time as "yyyy-MM-dd HH:mm:ss".
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    handles = gv_OverDueQprice.GetSelectedRows();
                    foreach (int handle in handles)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(handle);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // With no rows selected nothing changes and no message appears. Otherwise the
                // success message is shown, the parent's menu is switched and the site lookup is
                // disabled.
                flag = handles.Length > 0;
                if (flag)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.SHOWQUERY.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Releases the designer's `components` container only when disposing is requested, then
        /// lets the base form finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
