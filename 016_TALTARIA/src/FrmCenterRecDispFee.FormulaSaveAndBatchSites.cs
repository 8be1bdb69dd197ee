/*
 * Checks and numbers the weight-banded fee formulas of a quote, and applies batch edits to the
 * quote rows shown in the two tabbed grids: dispatch-site lists, the center list and the enable
 * flag. ValidDateSave parses the focused formula's range text into the startWeight and endWeight
 * fields, and SaveFormulas later copies those fields into the focused formula row, so SaveFormulas
 * depends on a successful validation just before it. The site buttons open a picker dialog, fetch
 * a quote's stored sites from the server when the local list is blank, then merge in or remove the
 * picked names. Apart from those site lookups, the code here changes only local DataRows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmCenterRecDispFee : BaseFrm
    {
        /// <summary>
        /// Stops at the first failed check: it shows a message, focuses the editor at fault and
        /// returns false; otherwise it returns true. The range and formula checks run only when the
        /// formula grid has rows. The contiguity check over dt_Formulas runs whenever that table
        /// has more than one row, and it also writes each row's parsed bounds into FM_BEGINWEIGHT
        /// and FM_ENDWEIGHT.
        /// </summary>
        public bool ValidDateSave()
        {
            if (gv_Formulas.RowCount > 0)
            {
                #region 重量范围验证

                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // The range must read begin<w≤end. Splitting on 'w' must give exactly two parts,
                // e.g. "0<w≤5" gives "0<" and "≤5"; a text with no 'w' or with a second 'w' fails
                // the format check.
                string[] strExpression = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string tempBegin = string.Empty;
                string tempEnd = string.Empty;
                if (strExpression.Length == 2)
                {
                    string tempFirst = strExpression[0];
                    string tempSecond = strExpression[1];
                    if (tempFirst.Contains("<") || tempFirst.Contains("＜"))
                    {
                        // The full-width ＜ is turned into '<' so both spellings are accepted. Only
                        // the text before '<' is kept as the begin value; for "0<" that is "0".
                        string[] strBeginRange = tempFirst.Replace('＜', '<').Split('<');
                        if (strBeginRange.Length == 2)
                        {
                            // decimal.TryParse would accept a signed number, so rejecting '+' and
                            // '-' here keeps signed or negative begin values out.
                            if (strBeginRange[0].Contains("+") || strBeginRange[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                tempBegin = strBeginRange[0];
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
                    if (tempSecond.Contains('≤'))
                    {
                        // Only the text after '≤' is kept as the end value, so "≤5" yields "5";
                        // anything before the '≤' is ignored.
                        string[] strEndRange = tempSecond.Split('≤');
                        if (strEndRange.Length == 2)
                        {
                            if (strEndRange[1].Contains("+") || strEndRange[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            tempEnd = strEndRange[1];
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

                // startWeight and endWeight are fields, not locals, and SaveFormulas later reads
                // the values parsed here.
                if (!decimal.TryParse(tempBegin, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(tempEnd, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                // With a single formula row the band must start at 0. Longer sets get the same
                // rule from the contiguity loop further down, whose running end starts at 0.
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

                #endregion 重量范围验证

                #region 公式表达式验证

                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // Only operators, parentheses, digits, '.', ',' and the letters w, r, e, x and i
                // pass this character filter. Anything else is rejected, including spaces inside
                // the text, because Trim removes spaces only at the ends.
                string TempStr = txt_FM_TEXT.Text.Trim();
                foreach (char item in TempStr)
                {
                    if (!(item == '*' || item == '/' || item == '+' || item == '-' || item == '(' || item == ')' || item == '0' || item == '1' || item == '2' || item == '3' || item == '4' || item == '5' || item == '6' || item == '7' || item == '8' || item == '9' || item == 'w' || item == '.' || item == ',' || item == 'r' || item == 'e' || item == 'x' || item == 'i'))
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }

                // Putting the fixed value 1.4 in place of w turns the formula into a plain numeric
                // expression that can be pattern-checked and test-evaluated, e.g. "w*2+3" becomes
                // "1.4*2+3".
                TempStr = TempStr.Replace("w", "1.4");
                try
                {
                    // The pattern accepts numbers, arithmetic operators and comparison signs. The
                    // balancing group (?<o>…)/(?<-o>…) and the (?(o)(?!)) test require the
                    // parentheses to pair up. With the one-second timeout, a runaway match throws
                    // into the catch below and the form does not hang.
                    Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!reg.IsMatch(TempStr))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    // DataTable.Compute evaluates the expression, and any expression it cannot
                    // evaluate throws and is reported as a formula error. The computed value
                    // itself is not used.
                    string r = new DataTable().Compute(TempStr,"").ToString();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }


                #endregion 公式表达式验证
            }

            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // Rows.Count also counts rows marked Deleted; the loop skips those.
                if (dt_Formulas.Rows.Count > 1)
                {
                    // TempEndWeight starts at 0, so the first live row must begin at 0 and each
                    // later row must begin exactly where the previous one ended, in table order.
                    // Example: "0<w≤5" then "5<w≤10" passes; "0<w≤5" then "6<w≤10" fails as a
                    // conflict.
                    decimal TempEndWeight = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string FM_Expression = dr["FM_EXPRESSION"].ToString();
                        decimal tempStart, tempEnd;
                        // Each stored expression is parsed the same way: the text before the first
                        // '<' (after turning ＜ into '<') is the start, and the text after '≤' is
                        // the end.
                        if (FM_Expression.Split('≤').Length < 2 || !decimal.TryParse(FM_Expression.Replace('＜', '<').Split('<')[0], out tempStart) || !decimal.TryParse(FM_Expression.Split('≤')[1], out tempEnd))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (TempEndWeight != tempStart)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }

                        // Bounds are written to a row only when the loop reaches it. An early
                        // return leaves later rows untouched, while rows already passed keep their
                        // new values.
                        TempEndWeight = tempEnd;
                        dr["FM_BEGINWEIGHT"] = tempStart;
                        dr["FM_ENDWEIGHT"] = tempEnd;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// 给公式集中新增一行
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;
            // A formula row is added only when a quote is focused in the using-price grid, because
            // the new row copies that quote's QE_ID and QE_NAME.
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number ="0";
                }
                else
                {
                    // The new name is one above the highest FM_NAME among live rows whose name is
                    // not empty, and int.Parse throws if any such FM_NAME is not integer text.
                    // Example: names 1, 2 and 4 give a max of 4, so the new row is named 5.
                    number = dt_Formulas.Rows.Cast<DataRow>()
                            .Where(r => r.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(r["FM_NAME"].ToString()))
                            .Select(r => int.Parse(r["FM_NAME"].ToString()))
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
                // The range is pre-filled with the value GetMaxEndWeight returns followed by
                // "<w≤", e.g. 10 gives "10<w≤", and the user then types the end weight.
                string tempStr = GetMaxEndWeight().ToString() + "<w≤";
                dic["FM_EXPRESSION"] = tempStr;
                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = dr["QE_ID"].ToString();
                dic["FM_QENAME"] = dr["QE_NAME"].ToString();
                dic["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(dic);
                txt_FM_EXPRESSION.Focus();
                // Puts the caret after the box's trimmed text, so typing continues at the end.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);

            }

        }
        /// <summary>
        /// 保存集中公式信息
        /// </summary>
        private void SaveFormulas()
        {
            // Writes the startWeight and endWeight fields as strings. These hold whatever the last
            // ValidDateSave call parsed, so that call must come first and must have returned true.
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();

            }
        }
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // Opens the site picker modally. Its dtDisp table holds the picked
                // DESTINATION_NAME rows, and nothing changes if that table is null or empty.
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    // Builds a list with a ';' on both sides of every name, e.g. picks A and B
                    // give ";A;B;". A search for ";name;" then cannot match part of a longer name.
                    string tempSite = ";";
                    foreach (DataRow dr in frm.dtDisp.Rows)
                    {
                        tempSite += dr["DESTINATION_NAME"].ToString() + ';';
                    }
                    // Every data row in the using-price grid is updated, not only the selected
                    // ones. Each row finds its site record in dt_Disp by matching its QDA_QDRID to
                    // QDR_ID, and rows with no match are skipped.
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        DataRow[] TempDr = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (TempDr != null && TempDr.Length > 0)
                        {
                            DataRow drDis = TempDr[0];
                            // When DISPSITENAME is blank and the record is not in the Added state,
                            // the current sites are fetched from the server and merged with the
                            // picks. Otherwise the picks are merged into the local string.
                            if (string.IsNullOrWhiteSpace(drDis["DISPSITENAME"].ToString()) && drDis.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("QDA_QDRID", drDis["QDR_ID"].ToString());
                                    dic.Add("UPDATESTATUS", "1");
                                    string strActionSendData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsNewReturn = HttpHelper.TransData(ServerName.TranSServer, MethodName.qryT_FINANCE_DISAREA,
                                        strActionSendData);
                                    // On a failed request the dialog is disposed and the loop
                                    // stops. Rows already processed keep their new values and
                                    // later rows stay unchanged.
                                    if (!Utility.IsTranOK(dsNewReturn))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsNewReturn) && Utility.GetRowCount(dsNewReturn) > 0)
                                    {
                                        string tempStr1 = string.Empty;
                                        DataTable dtFindSite = dsNewReturn.Tables[0];
                                        foreach (DataRow item in dtFindSite.Rows)
                                        {
                                            // Server sites that were also picked are skipped here
                                            // because the whole picked list is appended
                                            // afterwards, so no name appears twice.
                                            if (tempSite.Contains(";" + item["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // tempSite always starts with ';', so this test always
                                            // passes and every kept server site gets a leading
                                            // ';'. Example: server sites X and A with picks A and
                                            // B give ";X" + ";A;B;" = ";X;A;B;".
                                            if (!string.IsNullOrWhiteSpace(tempSite))
                                            {
                                                tempStr1 += ";";
                                            }
                                            tempStr1 += item["QDA_SITE"].ToString();
                                        }
                                        drDis["DISPSITENAME"] = tempStr1 + tempSite;
                                    }
                                    else
                                    {
                                        // When the server returns no stored sites, the list is
                                        // just the picks, e.g. ";A;B;".
                                        drDis["DISPSITENAME"] = tempSite;
                                    } 
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;
                                } 
                            }
                            else
                            {
                                // The local list is made to end with exactly one ';', and each
                                // picked name not already present is appended. Example: "A;B" with
                                // picks B and C becomes "A;B;C;".
                                string siteOld = drDis["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frm.dtDisp.Rows)
                                {
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                drDis["DISPSITENAME"] = siteOld;

                            }

                            // Copies the merged list to the grid row's QDR_RELATIONSITE and sets
                            // its ISLOAD to 1.
                            dr["QDR_RELATIONSITE"] = drDis["DISPSITENAME"];
                            dr["ISLOAD"] = 1;
                        }
                    }
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// Follows the same flow as btn_AddPlus_Click, except that the picked sites are removed
        /// from each quote's list instead of added.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();

                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        DataRow[] TempDr = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (TempDr != null && TempDr.Length > 0)
                        {
                            DataRow drDis = TempDr[0];
                            if (string.IsNullOrWhiteSpace(drDis["DISPSITENAME"].ToString()) && drDis.RowState != DataRowState.Added)
                            {

                                try
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("QDA_QDRID", drDis["QDR_ID"].ToString());
                                    dic.Add("UPDATESTATUS", "1");
                                    string strActionSendData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsNewReturn = HttpHelper.TransData(ServerName.TranSServer, MethodName.qryT_FINANCE_DISAREA,
                                        strActionSendData);
                                    if (!Utility.IsTranOK(dsNewReturn))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsNewReturn) && Utility.GetRowCount(dsNewReturn) > 0)
                                    {
                                        string tempStr = string.Empty;
                                        DataTable dtFind = dsNewReturn.Tables[0];
                                        // flag ends at 1 only when the inner loop breaks on a
                                        // match. dtDisp is known to have rows, so flag is set
                                        // again for every site and no old value carries over.
                                        int flag = 0;
                                        foreach (DataRow item in dtFind.Rows)
                                        {
                                            foreach (DataRow item1 in frm.dtDisp.Rows)
                                            {
                                                if (item["QDA_SITE"].ToString() == item1["DESTINATION_NAME"].ToString())
                                                {
                                                    flag = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    flag = 0;
                                                }
                                            }
                                            if (flag == 0)
                                            {
                                                tempStr = tempStr + ";" + item["QDA_SITE"].ToString();
                                            }
                                        }
                                        // Each kept site gets a leading ';' and one ';' is added
                                        // at the end. Example: server sites X, A and Y with A
                                        // picked give ";X;Y;". If every site is removed, the
                                        // result is just ";".
                                        drDis["DISPSITENAME"] = tempStr + ";";

                                    }
                                    else
                                    {
                                        // When the server returns no rows, the list is left empty.
                                        drDis["DISPSITENAME"] = string.Empty;
                                    }

                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;
                                }

                            }
                            else
                            {
                                string tempStr = string.Empty;
                                string Dis = drDis["DISPSITENAME"].ToString();
                                // Spaces and the outer ';' are trimmed before splitting, so
                                // "A;B;C;" gives A, B and C. Removing B then yields ";A;C;".
                                string[] strSendSites = Dis.Trim().Trim(';').Split(';');
                                int flag = 0;
                                foreach (string item in strSendSites)
                                {
                                    foreach (DataRow item1 in frm.dtDisp.Rows)
                                    {
                                        if (item == item1["DESTINATION_NAME"].ToString())
                                        {
                                            flag = 1;
                                            break;
                                        }
                                        else
                                        {
                                            flag = 0;
                                        }
                                    }
                                    if (flag == 0)
                                    {
                                        tempStr = tempStr + ";" + item;
                                    }
                                }
                                drDis["DISPSITENAME"] = tempStr + ";";


                            }
                            dr["QDR_RELATIONSITE"] = drDis["DISPSITENAME"];
                            dr["ISLOAD"] = 1;
                        }
                    }
                }
                frm.Dispose();
            }
        }

        private void btn_AddCenter_Click(object sender, EventArgs e)
        {
            try
            {
                // A list that contains "全部" is used as it is and the tree dialog is skipped.
                // Otherwise the names are turned into site rows and passed to the dialog in
                // dt_result, and the edited dt_result is read back after the dialog closes.
                string strCenter = memo_Center.Text;
                if (!strCenter.Contains("全部"))
                {
                    DataTable dt = TurnDataTable(strCenter);
                    FrmCenterTreeSite FrmCenterTree = new FrmCenterTreeSite();
                    FrmCenterTree.dt_result = dt;
                    FrmCenterTree.ShowDialog();
                    dt = FrmCenterTree.dt_result;
                    strCenter = DataSiteToString(dt);
                    memo_Center.Text = strCenter;
                }

                // The result goes into QE_TIMELIMITED of the focused row in the active tab: index
                // 0 is the using-price grid and index 1 the overdue grid. Any other index changes
                // no row.
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    {
                        DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                        if (dr != null)
                        {
                            dr["QE_TIMELIMITED"] = strCenter;
                        }
                    }
                }
                if (this.tabInfo.SelectedTabPageIndex == 1)
                {
                    {
                        DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                        if (dr != null)
                        {
                            dr["QE_TIMELIMITED"] = strCenter;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception raised above is shown in a message box and does not propagate.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Returns a table with dt_Site's columns that holds the first dt_Site row for each
        /// distinct name in a ';'-separated list. Names not found are dropped, and blank input
        /// gives an empty table. Example: "A;B;A;" trims to "A;B;A", the duplicate A is removed,
        /// and the rows for A and B are imported.
        /// </summary>
        public DataTable TurnDataTable(string strDate)
        {
            DataTable dtLocal = dt_Site.Clone();
            strDate = strDate.Trim().Trim(';');
            if (!string.IsNullOrWhiteSpace(strDate))
            {
                string[] temp = strDate.Split(';').Distinct().ToArray();
                foreach (string item in temp)
                {
                    // Doubling single quotes keeps a name that contains ' a valid DataTable.Select
                    // filter literal.
                    DataRow[] dr = dt_Site.Select(" SITE_NAME='" + item.Replace("'", "''") + "'");
                    if (dr != null && dr.Length > 0)
                    {
                        dtLocal.ImportRow(dr[0]);
                    }
                }
            }
            return dtLocal;
        }
        /// <summary>
        /// Joins the SITE_NAME values with ';' and adds no trailing separator, giving the form that
        /// TurnDataTable reads back. When Utility.GetRowCount reports no rows, the result is an
        /// empty string.
        /// </summary>
        public string DataSiteToString(DataTable dt)
        {
            string strSite = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strSite))
                    {
                        strSite += ";";
                    }
                    strSite += dr["SITE_NAME"].ToString();
                }
            }
            return strSite;
        }

        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {

            // After confirmation, sets the enable state from the combo box on every selected row
            // of the active tab's grid: index 0 is the using-price grid and any other index the
            // overdue grid. Each row is also stamped with the current user, site and time.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
            {
                bool flag = false;
                int[] rowhandle = null;
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    rowhandle = gv_UsingQprice.GetSelectedRows();
                    foreach (int row in rowhandle)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(row);
                        // A row whose QDR_RELATIONSITE is still blank is passed to LoadDetail
                        // before it is edited.
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        // "启用" maps to "1" and any other combo text to "0". The detail checkbox
                        // gets the same value on each pass.
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    rowhandle = gv_OverDueQprice.GetSelectedRows();
                    foreach (int row in rowhandle)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(row);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // The success message, the menu reset to Init on the MDI parent and the locking of
                // the user-site editor happen only when at least one row was selected. With no
                // selected row, nothing is edited and no message appears.
                flag = rowhandle.Length > 0;

                if (flag)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Init.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }

            }
        }
    }
}
