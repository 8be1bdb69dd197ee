/*
 * Validates and fills in the weight-range fee formulas of a quote, and handles several grid
 * actions on the quote list. ValidDateSave parses a range of the form a<w≤b from txt_FM_EXPRESSION
 * into the startWeight and endWeight fields, test-evaluates the formula text, and then checks that
 * the ranges of all live formula rows join end to start from 0. SaveFormulas copies those two
 * fields into the focused formula row, so it writes whatever the last ValidDateSave call parsed.
 * AddFormulasNewRow seeds a new row whose range starts at GetMaxEndWeight. The site buttons add or
 * remove names in the ';'-separated DISPSITENAME of each quote's dt_Disp row and copy it into
 * QDR_RELATIONSITE, and the startup button stamps a flag and the current user on the selected
 * rows.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using System.Text.RegularExpressions;
using System.Linq;

namespace TALTARIA
{
	public partial class FrmHeadRecUpStairsFee : BaseFrm
    {
        /// <summary>
        /// 验证计算公式
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            //验证重量，计算公式
            if (gv_Formulas.RowCount > 0)
            {
                //验证重量，需要进行进一步的截取操作   101＜w≤300
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    // Checks in this block run only while gv_Formulas shows at least one row. Each
                    // failure shows a message, focuses the field at fault and returns false, so
                    // the first error stops the method.
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //验证w前后是否为数字或加减符号
                string[] arr = txt_FM_EXPRESSION.Text.Trim().Split('w');
                // The text must split on 'w' into exactly two parts: a left part holding the start
                // and '<' or full-width '＜', and a right part holding '≤' and the end. For
                // "101＜w≤300" the parts are "101＜" and "≤300", giving first = "101" and second =
                // "300". A '+' or '-' on either number is rejected, and a second 'w' gives three
                // parts and fails.
                string first = string.Empty;
                string second = string.Empty;
                if (arr.Length == 2)
                {
                    string arr0zh = arr[0];//101＜ 或者  101−
                    string arr1zh = arr[1];//≤300 或者  ≥300
                    if (arr0zh.Contains("<") || arr0zh.Contains("＜"))
                    {
                        // Full-width '＜' is mapped to '<' so both forms split the same way; a
                        // second '<' gives three parts and is rejected.
                        string[] arr0 = arr0zh.Replace("＜", "<").Split('<');//101 三种格式
                        if (arr0.Length == 2)
                        {
                            if (arr0[0].Contains("+") || arr0[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                first = arr0[0];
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
                    }//≤300
                    if (arr1zh.Contains("≤"))
                    {
                        // Only the text after '≤' becomes the end weight; a second '≤' gives three
                        // parts and is rejected.
                        string[] arr1 = arr1zh.Split('≤');
                        if (arr1.Length == 2)
                        {
                            if (arr1[1].Contains("+") || arr1[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                second = arr1[1];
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
                }//if (arr.Length == 2)
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //验证开始重量和结束重量是否为数字
                if (!decimal.TryParse(first, out startWeight))
                {
                    // startWeight and endWeight are class fields, so parsing here also sets what
                    // SaveFormulas later writes; TryParse sets the field to 0 on failure, so "1O1"
                    // leaves startWeight at 0.
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(second, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //只添加了一个计算公式，此时开始重量必须为0
                if (dt_Formulas.Rows.Count == 1)
                {
                    // With only one row in dt_Formulas the range has to start at 0, e.g.
                    // "0<w≤100"; a first range like "50<w≤100" is refused.
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                //验证开始重量小于结束重量

                if (startWeight >= endWeight)
                {
                    // Equal bounds are refused too, so "100<w≤100" fails and every range covers a
                    // non-empty span.
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //验证计算公式
                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // Each character must be an operator, a parenthesis, a digit, '.', ',', 'w' or one
                // of the letters r, e, i, x; anything else, including inner spaces and upper-case
                // letters, fails here.
                string strFormula = txt_FM_TEXT.Text.Trim();
                foreach (char c in strFormula)
                {
                    if (!(c=='*'|| c == '/'|| c == '+' || c == '-' || c == '(' || c == ')' || c == '0' || c == '1' || c == '2' || c == '3' || c == '4' || c == '5' || c == '6' || c == '7' || c == '8' || c == '9' || c =='w'|| c == '.'|| c == ','|| c =='r'|| c == 'e' || c =='i' || c =='x'))
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                //计算
                //100+100*(10/100)+ROUND((((R+w)*5.5+1)))+incline+row+ceil(row/3)+ceil(incline/3)
                strFormula = strFormula.Replace("w", "1.4");
                // By here every 'w' has been replaced with the sample weight 1.4, so "w*2+1" is
                // tested as "1.4*2+1". Exceptions from the match or the evaluation below all end
                // in the same formula-error message.
                try
                {
                     // The pattern accepts numbers with optional commas and decimals joined by
                     // arithmetic or comparison operators. Parentheses are counted by the
                     // balancing group o: each '(' pushes, each ')' pops, and (?(o)(?!)) fails if
                     // any '(' is left open. The one-second timeout raises
                     // RegexMatchTimeoutException, which the catch turns into the error message.
                     Regex r = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!r.IsMatch(strFormula))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    // DataTable.Compute evaluates the text as a column expression as a trial only;
                    // a syntax or evaluation error throws into the catch.
                    DataTable dtable = new DataTable();
                    string compValue = dtable.Compute(strFormula, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            //验证重量范围
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                // The chain check needs at least two rows. Rows are walked in table order,
                // skipping deleted ones, and each range must start exactly where the previous one
                // ended, beginning at 0: "0<w≤100" then "100<w≤300" passes, while "0<w≤100" then
                // "120<w≤300" stops at the second row with a conflict message. Rows out of order
                // fail the same way.
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal preEndWeight = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if(dr.RowState==DataRowState.Deleted)
                        {
                            continue;
                        }
                        string startAndend = dr["FM_EXPRESSION"].ToString();//提取重量区间
                        decimal tmpStartWeight, tmpEndWeight;
                        // Each stored expression is parsed again: the start is the text before the
                        // first '<' or '＜' and the end is the text after the first '≤'. An
                        // expression with no '≤' or with an unparseable number is a format error.
                        if (startAndend.Split('≤').Length < 2 || !decimal.TryParse(startAndend.Replace('＜', '<').Split('<')[0], out tmpStartWeight) || !decimal.TryParse(startAndend.Split('≤')[1], out tmpEndWeight))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (preEndWeight != tmpStartWeight)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        preEndWeight = tmpEndWeight;
                        //行状态为新加的需要判断开始重量=上一个结束重量
                        dr["FM_BEGINWEIGHT"] = tmpStartWeight;
                        dr["FM_ENDWEIGHT"] = tmpEndWeight;
                    }//foreach
                }
            }
            // True means either all checks passed or there was nothing to check.
            return true;
        }

         /// <summary>
         /// Adds a formula row for the quote focused in gv_UsingQprice, and does nothing if no
         /// quote is focused. The new FM_NAME is one more than the largest numeric FM_NAME among
         /// rows not deleted, with non-numeric names counted as 0: names "1", "3" and "x" give "4",
         /// and an empty table gives "1". The range is prefilled with the start only, so a maximum
         /// end weight of 300 gives "300&lt;w≤", and the user types the end.
         /// </summary>
         private void AddFormulasNewRow()
        {
            DataRow drFocused = null;
            drFocused = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (drFocused != null)
            {
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number ="0";
                }
                else
                {
                    // Deleted rows are skipped because reading a column of a deleted DataRow
                    // throws; DefaultIfEmpty(0) keeps Max from throwing when every row is deleted.
                    number = dt_Formulas.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; }).DefaultIfEmpty(0).Max().ToString();
                }

                //加载一条数据
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if(!string.IsNullOrEmpty(number))
                {
                    dic["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dic["FM_NAME"] = "1";
                }
                //先获取最大的endWeight，再设置重量范围 计算公式
                string textValue = GetMaxEndWeight().ToString() + "<w≤";
                dic["FM_EXPRESSION"] = textValue;   
                dic["FM_FLAG"] = "1";//启用
                // The row carries the focused quote's QE_ID and QE_NAME, FM_FLAG "1" (启用) and the
                // current strFeeType, and is handed to curDataSource3.AddData.
                dic["FM_QEID"] = drFocused["QE_ID"].ToString();
                dic["FM_QENAME"] = drFocused["QE_NAME"].ToString();
                dic["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(dic);
                txt_FM_EXPRESSION.Focus();
                // Places the caret after the length of the prefilled text, where the end weight is
                // typed.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length,0);
            }
        }
        /// <summary>
        /// Writes the startWeight and endWeight fields, as strings, into the focused formula row;
        /// the values come from the last ValidDateSave call that reached its parsing step.
        /// </summary>
        private void SaveFormulas()
        {
            DataRow drCurrent = gv_Formulas.GetFocusedDataRow();
            if (drCurrent != null)
            {
                drCurrent["FM_BEGINWEIGHT"] = startWeight.ToString();
                drCurrent["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

        /// <summary>
        /// Opens the freight form with one entry keyed by me_SiteText.Tag holding the trimmed site
        /// text. If a child of that type is already open under the same MDI parent, the newly built
        /// form is disposed unshown and every open child of that type is activated instead, so this
        /// button never opens a second one.
        /// </summary>
        private void btnOfferManage_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add(me_SiteText.Tag.ToString(), me_SiteText.Text.Trim());
            var f = new FrmCenterRecTransXFreight(dic);
            string s = @"TALTARIA.FrmCenterRecTransXFreight";
            if (!ContainMDIChild(s))
            {
                f.MdiParent = this.MdiParent;
                f.Show();
            }
            else
            {
                f.Dispose();
                var frms = this.MdiParent.MdiChildren;
                foreach (var frm in frms)
                {
                    if (frm.GetType().ToString() == s)
                    {
                        frm.Activate();
                    }
                }
            }
        }
        /// <summary>
        /// Reports whether any MDI child of the parent has the given full type name, compared
        /// case-insensitively through ToUpper, so "taltaria.frmcenterrectransxfreight" still
        /// matches. this.MdiParent must be set, since its MdiChildren list is read.
        /// </summary>
        internal bool ContainMDIChild(string ChildTypeString)
        {
            Form tmpF = null;
            var frms = this.MdiParent.MdiChildren;
            foreach (var frm in frms)
            {
                if (frm.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    tmpF = frm;
                    break;
                }
            }
            if (tmpF != null)
            {
                return true;
            }
            return false;
        }

        //增纠区
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // Adds the sites picked in FrmAddSendSite to every quote in gv_UsingQprice; nothing
            // happens with an empty grid or when no site is picked. The picked names are joined
            // with a leading and trailing ';', e.g. ";A;B;", so a name can be searched as ";name;"
            // without matching part of a longer name.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                using (FrmAddSendSite frmAddPlus = new FrmAddSendSite("disp"))
                {
                frmAddPlus.ShowDialog();
                if (frmAddPlus.dtDisp != null && frmAddPlus.dtDisp.Rows.Count > 0)
                {
                    string strSite = ";";
                    foreach (DataRow dr in frmAddPlus.dtDisp.Rows)
                    {
                        strSite = strSite + dr[("DESTINATION_NAME")].ToString() + ";";
                    }
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow drMain = gv_UsingQprice.GetDataRow(i);
                        // Each quote is paired with the first dt_Disp row whose QDR_ID equals its
                        // QDA_QDRID; quotes with no such row are left unchanged.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + drMain["QDA_QDRID"] + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow drDisp = drs[0];
                            // A blank list on a row that is not newly added is first filled from
                            // the server's stored sites (约定网点) and then merged; rows that are new
                            // or already hold a list are merged locally in the else branch.
                            if (string.IsNullOrWhiteSpace(drDisp["DISPSITENAME"].ToString()) && drDisp.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    //获取约定网点
                                    Dictionary<string, string> qry = new Dictionary<string, string>();
                                    qry.Add("QDA_QDRID", drDisp["QDR_ID"].ToString());
                                    qry.Add("UPDATESTATUS", "1");
                                    string strDataDic = JsonConvertHelper.DicToTableJson(qry, "T_FINANCE_DISAREA_QRY");
                                    // A failed transfer or an exception shows the same message and
                                    // returns at once, leaving quotes earlier in the loop already
                                    // updated.
                                    DataSet ds = HttpHelper.TransData(ServerName.K9OFFER0, MethodName.qryT_FINANCE_DISAREA, strDataDic);
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string mainSite = string.Empty;
                                        DataTable dtMain = ds.Tables[0];
                                        foreach (DataRow drM in dtMain.Rows)
                                        {
                                            // Server sites already among the picked ones are
                                            // skipped and the rest are prefixed with ';'. With
                                            // picked ";A;B;" and server sites C and A, mainSite is
                                            // ";C" and the result is ";C;A;B;".
                                            if (strSite.Contains(";" + drM["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            if (!string.IsNullOrWhiteSpace(strSite))
                                            {
                                                mainSite += ";";
                                            }
                                            mainSite += drM["QDA_SITE"].ToString();
                                        }
                                        drDisp["DISPSITENAME"] = mainSite + strSite;
                                    }
                                    else
                                    {
                                        drDisp["DISPSITENAME"] = strSite;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            else
                            {
                                // The existing list is made to end in exactly one ';', and each
                                // picked name is appended unless ";name;" is already present:
                                // "A;B" plus picked B and C becomes "A;B;C;".
                                string siteOld = drDisp["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frmAddPlus.dtDisp.Rows)
                                {
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                drDisp["DISPSITENAME"] = siteOld;
                            }
                            // The merged list is copied to the quote's QDR_RELATIONSITE, and
                            // ISLOAD is set to 1 on every quote that had a dt_Disp row.
                            drMain["QDR_RELATIONSITE"] = drDisp["DISPSITENAME"];
                            drMain["ISLOAD"] = 1;
                        }
                    }
                }
                }
            }
        }
        /// <summary>
        /// Mirror of the add button that removes the picked sites from each quote's list. A blank
        /// list on a row that is not newly added is fetched from the server and every server site
        /// not picked is kept: with server sites C and A and A picked, the list becomes ";C;". If
        /// the server returns no rows, the list is cleared.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                using (FrmAddSendSite frmAddPlus = new FrmAddSendSite("disp"))
                {
                frmAddPlus.ShowDialog();
                if (frmAddPlus.dtDisp != null && frmAddPlus.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow drMain = gv_UsingQprice.GetDataRow(i);
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + drMain["QDA_QDRID"] + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow drDisp = drs[0];
                            if (string.IsNullOrWhiteSpace(drDisp["DISPSITENAME"].ToString()) && drDisp.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    //获取约定网点
                                    Dictionary<string, string> qry = new Dictionary<string, string>();
                                    qry.Add("QDA_QDRID", drDisp["QDR_ID"].ToString());
                                    qry.Add("UPDATESTATUS", "1");
                                    string strDataDic = JsonConvertHelper.DicToTableJson(qry, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.K9OFFER0, MethodName.qryT_FINANCE_DISAREA, strDataDic);
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string mainSite = string.Empty;
                                        DataTable dtMain = ds.Tables[0];
                                        foreach (DataRow drM in dtMain.Rows)
                                        {
                                            // isExit ends as 1 only if this server site equals one
                                            // of the picked names.
                                            int isExit = 0;
                                            foreach (DataRow dr in frmAddPlus.dtDisp.Rows)
                                            {
                                                if (drM["QDA_SITE"].ToString() == dr["DESTINATION_NAME"].ToString())
                                                {
                                                    isExit = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    isExit = 0;
                                                }
                                            }
                                            if (isExit == 0)
                                            {
                                                mainSite = mainSite + ";" + drM["QDA_SITE"].ToString();
                                            }
                                        }
                                        drDisp["DISPSITENAME"] = mainSite + ";";
                                    }
                                    else
                                    {
                                        drDisp["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            else
                            {
                                string mainSite = string.Empty;
                                // The stored list is stripped of outer ';' and split, and each
                                // name not picked is kept: "A;B;" with A picked gives ";B;", and
                                // "A;" with A picked gives ";". Names are compared exactly, so a
                                // difference in case or spacing keeps a name.
                                string[] arrMain = drDisp["DISPSITENAME"].ToString().Trim().TrimEnd(';').Trim(';').Split(';');
                                int isExit = 0;
                                foreach (string strM in arrMain)
                                {
                                    foreach (DataRow dr in frmAddPlus.dtDisp.Rows)
                                    {
                                        if (strM == dr["DESTINATION_NAME"].ToString())
                                        {
                                            isExit = 1;
                                            break;
                                        }
                                        else
                                        {
                                            isExit = 0;
                                        }
                                    }
                                    if (isExit == 0)
                                    {
                                        mainSite = mainSite + ";" + strM;
                                    }
                                }
                                drDisp["DISPSITENAME"] = mainSite + ";";
                            }
                            drMain["QDR_RELATIONSITE"] = drDisp["DISPSITENAME"];
                            drMain["ISLOAD"] = 1;
                        }
                    }
                }
                }
            }
        }
        //代理网点带出派件网点
        private void txt_DispArea_EditValueChanged(object sender, EventArgs e)
        {
            // The placeholder text means no agent site is chosen; otherwise the editor's EditValue
            // is passed to GetDispSite as the site code.
            if (txt_DispArea.Text.Trim() != "--请选择--")//代理网点
            {
                string strSendAreaCode = txt_DispArea.EditValue.ToString();
                GetDispSite(strSendAreaCode);
            }
        }
        private void txt_DispArea_Leave(object sender, EventArgs e)
        {
            // Tab index 1 writes the agent site text into the focused overdue quote; any other tab
            // writes it into the focused current quote.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                gv_OverDueQprice.SetFocusedRowCellValue(QDR_RELATIONNAME.FieldName, txt_DispArea.Text);//代理网点
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(QDR_RELATIONNAME, txt_DispArea.Text);//代理网点
            }
        }
        private void ube_QE_USERSITENAME_Leave(object sender, EventArgs e)
        {
            // Copies SITE_CODE from the picker's Result into the focused quote's QE_USERSITECODE,
            // then calls BindSendArea and then GetDisArea.
            gv_UsingQprice.SetFocusedRowCellValue(QE_USERSITECODE, ube_QE_USERSITENAME.Result["SITE_CODE"].ToString());//代理网点
            BindSendArea();
            GetDisArea();
        }
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // Applies the startup choice to every selected row of the grid on the current tab: tab
            // 0 is the current-quote grid and any other tab is the overdue grid. A row whose
            // QDR_RELATIONSITE is blank goes through LoadDetail first. QE_STARTUP becomes "1" when
            // the combo reads "启用" and "0" otherwise, and the row is stamped with the current
            // user's site, site code, name and code, and the local time as yyyy-MM-dd HH:mm:ss.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool isSuccess = false;
                int[] selectIndexArray = null;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectIndexArray = gv_UsingQprice.GetSelectedRows();
                    foreach (int gvIndex in selectIndexArray)
                    {
                        DataRow drOPricingMain = gv_UsingQprice.GetDataRow(gvIndex);
                        if (string.IsNullOrWhiteSpace(drOPricingMain["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(drOPricingMain);
                        }
                        drOPricingMain["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        // The check box is set inside the loop, so it ends showing the same value
                        // that was written to the rows.
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";

                        drOPricingMain["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        drOPricingMain["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drOPricingMain["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        drOPricingMain["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        drOPricingMain["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    selectIndexArray = gv_OverDueQprice.GetSelectedRows();
                    foreach (int gvIndex in selectIndexArray)
                    {
                        DataRow drOPricingMain = gv_OverDueQprice.GetDataRow(gvIndex);
                        if (string.IsNullOrWhiteSpace(drOPricingMain["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(drOPricingMain);
                        }
                        drOPricingMain["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";

                        drOPricingMain["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        drOPricingMain["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drOPricingMain["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        drOPricingMain["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        drOPricingMain["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // Success only means that at least one row was selected; with none, no message
                // appears and the menu state is unchanged.
                isSuccess = selectIndexArray.Length > 0;
                if (isSuccess)
                {
                    // On success the parent form, cast to BaseFrm, marks this form's menu as
                    // Selected, and the user-site picker is disabled.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, (BaseFrm.MenuStatus.Selected).ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Standard form disposal: the components container is disposed only when disposing is
        /// true, and the base form is disposed after it in every case.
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
