/*
 * Checks and maintains weight-tier pricing rows and delivery-site lists for a quotation form.
 * ValidDateSave parses the range box and the formula box. It stores the parsed bounds in the
 * startWeight and endWeight fields, which SaveFormulas later copies into the focused tier row. It
 * also checks that stored tiers chain end to start and writes their numeric begin and end columns.
 * AddFormulasNewRow appends a tier whose range begins at the current largest end weight. The add
 * and remove site buttons open a site picker and merge or strip the chosen names in the
 * ';'-separated DISPSITENAME of each quotation's matching dt_Disp row, asking the server for the
 * stored list when it is blank or new, then copy the result to QDR_RELATIONSITE; the remaining
 * handlers push editor values into the grids and batch-set the startup flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    /// <summary>
    /// 报价单列表
    /// </summary>
    public partial class FrmPayUpStairsFee : BaseFrm
    {
        /// <summary>
        /// 保存记录的时候调用此函数校验梯度表达式及计算公式
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            //梯度报价校验
            if (gv_Formulas.RowCount > 0)  //当有梯度输入项时
            {
                // This block runs only when the tier grid shows rows. The range text must have the
                // shape start<w≤end, e.g. "0<w≤5", and a blank box is refused before any parsing.
                if (string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                    
                string strCheckString = this.txt_FM_EXPRESSION.Text.Trim();
                string result = string.Empty, ResultEnd = string.Empty;

                // Splitting on the lowercase letter w must give exactly two parts, so "0<w≤5"
                // gives "0<" and "≤5". A missing w, a second w, or an uppercase W all fall to the
                // format error at the end of this branch.
                string[] arryString = strCheckString.Split('w');
                 if (arryString.Length == 2)
                 {
                     string sstrSection1 = arryString[0];
                     string sstrSection2 = arryString[1];

                     // The full-width ＜ is turned into ASCII < so either can be typed. The start
                     // part must then split into exactly two pieces, e.g. "0<" gives "0" and "",
                     // and the text before < becomes the start value.
                     if (sstrSection1.Contains("<") || sstrSection1.Contains("＜"))
                     {
                         sstrSection1 = sstrSection1.Replace("＜", "<");
                         string[] arrySection1 = sstrSection1.Split('<');
                         if (arrySection1.Length == 2)
                         {
                             // A plus or minus sign in the start text is refused here, so a signed
                             // start never reaches the decimal parse below.
                             if (arrySection1[0].Contains("+") || arrySection1[0].Contains("-"))
                             {
                                 XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                 this.txt_FM_EXPRESSION.Focus();
                                 return false;
                             }
                             else
                             {
                                 result = arrySection1[0];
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

                     // Only the single character ≤ is accepted after w; text such as "<=" or a
                     // plain "<" gives a format error. The piece after ≤ becomes the end value,
                     // e.g. "≤5" gives "5", and any text between w and ≤ is not inspected.
                     if (sstrSection2.Contains("≤"))
                     {
                         string[] arrySection2 = sstrSection2.Split('≤');
                         if (arrySection2.Length == 2)
                         {
                             if (arrySection2[1].Contains("+") || arrySection2[1].Contains("-"))
                             {
                                 XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                 this.txt_FM_EXPRESSION.Focus();
                                 return false;
                             }
                             else
                             {
                                 ResultEnd = arrySection2[1];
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
                 }
                 else
                 {
                     XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                     this.txt_FM_EXPRESSION.Focus();
                     return false;
                 }

                // Both bounds are parsed into the startWeight and endWeight fields that
                // SaveFormulas reads. A failed parse returns before either range rule below is
                // applied.
                if (!decimal.TryParse(result, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(ResultEnd, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }

                //当行只有一行时，起始重量必须为0
                if (this.dt_Formulas.Rows.Count == 1)
                {
                    // When the tier table has exactly one row, the only tier must begin at 0, so
                    // "2<w≤5" is refused. Rows.Count also counts rows marked deleted.
                    if (startWeight != new decimal(0))
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                //与开始重量比较
                if (startWeight >= endWeight)
                {
                    // Equal bounds are refused too, so "5<w≤5" fails just as "6<w≤5" does.
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }

                //梯度计算公式
                if (string.IsNullOrEmpty(this.txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
                // The formula is screened one character at a time. Only the four operators,
                // parentheses, digits, the point, the comma and the letters w, r, e, x and i pass,
                // so an inner space or an uppercase letter gives the illegal-character error.
                string strCheckFormulasString = this.txt_FM_TEXT.Text.Trim();
                foreach (char item2 in strCheckFormulasString)
                {
                    if (!(item2 == '*' || item2 == '/' || item2 == '+' || item2 == '-'
                         || item2 == '(' || item2 == ')' || item2 == '0' || item2 == '1'
                         || item2 == '2' || item2 == '3' || item2 == '4' || item2 == '5'
                         || item2 == '6' || item2 == '7' || item2 == '8' || item2 == '9'
                         || item2 == 'w' || item2 == '.' || item2 == ',' || item2 == 'r'
                         || item2 == 'e' || item2 == 'x' || item2 == 'i'
                        ))
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                // Every w becomes the number 1.4 so the text turns into a pure numeric expression:
                // "w*2+3" becomes "1.4*2+3" and can be matched and evaluated.
                strCheckFormulasString = strCheckFormulasString.Replace("w", "1.4");   //检测时以体积重量计算,重量就只进行正则表达式匹配
                try
                {
                    //表达是验证
                    Regex reg = new Regex("^\\s*[-+]?(((([0-9]\\,?[0-9]*)+\\.?[0-9]*))+(\\s*$|\\s*([-+*/]+?|[<>!=]+)\\s*))*(((?<o>\\()\\s*[-+]?(((([0-9]\\,?[0-9]*)+\\.?[0-9]*))+\\s*([-+*/]+?|[<>!=]+)\\s*)*)+((([0-9]\\,?[0-9]*)+\\.?[0-9]*))+(\\s*(?<-o>\\)) (\\s*([-+*/]+?|[<>!=]+)\\s*((([0-9]\\,?[0-9]*)+\\.?[0-9]*))+)*)+(\\s*$|\\s*([-+*/]+?|[<>!=]+)\\s*))*(?(o)(?!))(?<=[0-9)]\\s*)\\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    // The pattern accepts signed numbers joined by + - * / or comparison operators
                    // and requires the text to end in a digit or ')'. It uses the .NET balancing
                    // group o so that every '(' has a matching ')', and any letter left after the
                    // w substitution cannot match. The one-second timeout turns a runaway match
                    // into an exception, which the catch below reports as a formula error.
                    if (!reg.IsMatch(strCheckFormulasString))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }
                    // DataTable.Compute evaluates the substituted text only to prove it can be
                    // computed, and the value is thrown away. Any exception it raises goes to the
                    // catch and is shown as a formula error.
                    string strValue = new DataTable().Compute(strCheckFormulasString, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // This chain check is separate from the grid-count test above and runs only when the
            // table holds more than one row. Rows are walked in table order, not sorted, and each
            // non-deleted row must begin where the previous one ended, starting from 0. For
            // example "0<w≤5" then "5<w≤10" passes, while "0<w≤5" then "6<w≤10" reports a
            // conflict.
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                if (this.dt_Formulas.Rows.Count > 1)
                {
                    decimal beginWeight = 0;
                    decimal weight1 = 0;
                    decimal weight2 = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            string str = dr["FM_EXPRESSION"].ToString();
                            // Each stored expression is parsed more loosely than the box above.
                            // The start is the text before the first < once ＜ is normalised, and
                            // the end is the text after the first ≤, so "0<w≤5" yields 0 and 5.
                            if (str.Split('≤').Length < 2 || !decimal.TryParse(str.Replace('＜', '<').Split('<')[0], out weight1) || !decimal.TryParse(str.Split('≤')[1], out weight2))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            if (beginWeight != weight1)
                            {
                                XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // This row's end becomes the required start of the next row. Both
                            // bounds are written into the begin and end columns as each row
                            // passes, so rows checked before a later failure keep the values
                            // written here.
                            beginWeight = weight2;
                            dr["FM_BEGINWEIGHT"] = weight1;
                            dr["FM_ENDWEIGHT"] = weight2;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 增加梯度
        /// </summary>
        private void AddFormulasNewRow()
        {
            // The new tier is built from the focused quotation row. If no row is focused, nothing
            // is added.
            DataRow drSite = null;
            drSite = this.gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);
            if (drSite != null)
            {
                this.flagFormulas = 1; //主表行状态=1, 修改      
                if (this.dt_Formulas == null || Utility.GetRowCount(this.dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // The next tier name is one more than the largest numeric FM_NAME among
                    // non-deleted rows, and non-numeric names count as 0. Names "1", "3" and "x"
                    // give 3, so the new row is named "4". An empty or missing table starts from
                    // "0" and gives "1".
                    number = this.dt_Formulas.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; }).DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> col = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number))
                {
                    col["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    col["FM_NAME"] = "1";
                }
                //这里是取结束重量的最大值
                decimal MaxEndWeight = GetMaxEndWeight();
                // The new range is prefilled with the value GetMaxEndWeight returns as its start
                // and is left open after ≤. A maximum of 10 gives "10<w≤", so the new tier begins
                // where the highest existing tier ends, which is the start the chain check expects
                // when the row comes last.
                string sss = MaxEndWeight.ToString() + "<w≤";
                col["FM_EXPRESSION"] = sss;
                col["FM_FLAG"] = "1";
                // The tier is tied to the focused quotation through QE_ID and QE_NAME, and FM_TYPE
                // takes the form's current fee type from strFeeType.
                col["FM_QEID"] = drSite["QE_ID"].ToString();
                col["FM_QENAME"] = drSite["QE_NAME"].ToString();
                col["FM_TYPE"] = this.strFeeType;
                curDataSource3.AddData(col);
                // Focus moves to the range box and the caret is placed after its trimmed text, so
                // the user keeps typing at the end.
                this.txt_FM_EXPRESSION.Focus();
                //光标到尾
                txt_FM_EXPRESSION.Select(this.txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// Copies the startWeight and endWeight fields into the focused tier row as strings. In
        /// this file those fields are set only by ValidDateSave, so calling this without a
        /// successful validation first writes whatever bounds were parsed last.
        /// </summary>
        private void SaveFormulas()
        {
            DataRow rowSite = this.gv_Formulas.GetFocusedDataRow();
            if (rowSite != null)
            {
                rowSite["FM_BEGINWEIGHT"] = startWeight.ToString();
                rowSite["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

        /// <summary>
        ///  检测目标窗体是否打开
        /// </summary>
        /// <param name="ChildTypeString"></param>
        /// <returns></returns>
        internal bool ContainMDIChild(string ChildTypeString)
        {
            // Compares each MDI sibling's full type name with the argument, ignoring case through
            // ToUpper, and returns true at the first match. MdiParent must be set, because its
            // MdiChildren are read directly.
            Form frmChild = null;
            foreach (Form frm in MdiParent.MdiChildren)
            {
                if (frm.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    frmChild = frm;
                    break;
                }
            }
            if (frmChild != null)
            {
                return true;
            }
            return false;
        }

        #region 增加或删除派送信息

        /// <summary>
        /// Needs at least one quotation row. After the site picker closes, a missing or empty
        /// selection changes nothing.
        /// </summary>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount <= 0) return;
            using (FrmAddSendSite frmSend = new FrmAddSendSite("disp"))
            {
            frmSend.ShowDialog();  //添加派送区
            if (frmSend.dtDisp != null && frmSend.dtDisp.Rows.Count > 0)
            {
                // The picked names are joined into a string that starts and ends with ';', e.g.
                // ";A;B;". A name can then be tested as ";" + name + ";", which matches whole
                // tokens and not part of a longer name.
                string strCheckSite = ";";
                foreach (DataRow dr in frmSend.dtDisp.Rows)
                {
                    strCheckSite += dr["DESTINATION_NAME"].ToString() + ";";
                }
                //循环显示报价服务
                for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                {
                    // Every quotation row in the grid, not only the selected ones, is matched to
                    // dt_Disp by comparing its QDA_QDRID with QDR_ID. Only the first match is
                    // updated, and quotations without a match are skipped.
                    DataRow QuotationDr = gv_UsingQprice.GetDataRow(i);
                    DataRow[] rowQDR = dt_Disp.Select(" QDR_ID='" + QuotationDr["QDA_QDRID"] + "'");
                    if (rowQDR != null && rowQDR.Length > 0)
                    {
                        DataRow dr = rowQDR[0];
                        // A blank site list or a newly added row means the full list is not held
                        // locally. The stored sites are fetched from the server and merged with
                        // the picked names.
                        if (string.IsNullOrWhiteSpace(dr["DISPSITENAME"].ToString()) || dr.RowState == DataRowState.Added)
                        {
                            try
                            {
                                Dictionary<string, string> filter = new Dictionary<string, string>();
                                filter.Add("QDA_QDRID", dr["QDR_ID"].ToString());
                                filter.Add("UPDATESTATUS", "1");
                                string strJson = JsonConvertHelper.DicToTableJson(filter, "T_FINANCE_DISAREA_QRY");
                                DataSet dsBackResults = HttpHelper.TransData(ServerName.MasterData, MethodName.qryT_FINANCE_DISAREA, strJson);
                                if (!Utility.IsTranOK(dsBackResults))
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // A failed transfer ends the whole loop, and quotations
                                    // handled earlier keep their new site lists.
                                    return;
                                }
                                if (Utility.IsTranOK(dsBackResults) && Utility.GetRowCount(dsBackResults) > 0)
                                {
                                    string strSite = string.Empty;
                                    DataTable dtSite = dsBackResults.Tables[0];
                                    foreach (DataRow dr0 in dtSite.Rows)
                                    {
                                        // Server sites that were also picked are skipped so each
                                        // name appears once. Because strCheckSite always starts
                                        // with ';', each kept site gets a leading ';'. Server
                                        // sites X and A with picks ";A;B;" give ";X" plus ";A;B;",
                                        // which is ";X;A;B;".
                                        if (strCheckSite.Contains(";" + dr0["QDA_SITE"].ToString() + ";"))
                                        {
                                            continue;
                                        }
                                        if (!string.IsNullOrWhiteSpace(strCheckSite))
                                        {
                                            strSite += ";";
                                        }
                                        strSite += dr0["QDA_SITE"].ToString();
                                    }
                                    dr["DISPSITENAME"] = strSite + strCheckSite;
                                }
                                else
                                {
                                    // When the server returns no rows, the picked names alone
                                    // become the site list.
                                    dr["DISPSITENAME"] = strCheckSite;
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
                            // An existing list is set to end in exactly one ';', so "A;B" becomes
                            // "A;B;". Each picked name not already present as a whole token is
                            // appended, so picks B and C give "A;B;C;".
                            string siteOld = dr["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                            foreach (DataRow drS in frmSend.dtDisp.Rows)
                            {
                                if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                {
                                    siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                }
                            }
                            dr["DISPSITENAME"] = siteOld;
                        }
                        // The quotation row receives the updated list as QDR_RELATIONSITE, and
                        // ISLOAD is set to 1.
                        QuotationDr["QDR_RELATIONSITE"] = dr["DISPSITENAME"];
                        QuotationDr["ISLOAD"] = 1;
                    }
                }
            }
            }
        }

        /// <summary>
        /// Walks the quotations the same way as btn_AddPlus_Click but removes the picked names from
        /// each site list instead of adding them.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount <= 0) return;
            using (FrmAddSendSite frmSend = new FrmAddSendSite("disp"))
            {
            frmSend.ShowDialog();  //添加派送区
            if (frmSend.dtDisp != null && frmSend.dtDisp.Rows.Count > 0)
            {
                //循环显示报价服务
                for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                {
                    DataRow QuotationDr = gv_UsingQprice.GetDataRow(i);
                    DataRow[] rowQDR = dt_Disp.Select(" QDR_ID='" + QuotationDr["QDA_QDRID"] + "'");
                    if (rowQDR != null && rowQDR.Length > 0)
                    {
                        DataRow dr = rowQDR[0];            //报价、范围对照表
                        if (string.IsNullOrWhiteSpace(dr["DISPSITENAME"].ToString()) || dr.RowState == DataRowState.Added)  //范围站点为空,整个报价、范围对照表中只有一行数据
                        {
                            try
                            {
                                Dictionary<string, string> filter = new Dictionary<string, string>();
                                filter.Add("QDA_QDRID", dr["QDR_ID"].ToString());
                                filter.Add("UPDATESTATUS", "1");
                                string strJson = JsonConvertHelper.DicToTableJson(filter, "T_FINANCE_DISAREA_QRY");
                                DataSet dsBackResults = HttpHelper.TransData(ServerName.MasterData, MethodName.qryT_FINANCE_DISAREA, strJson);
                                if (!Utility.IsTranOK(dsBackResults))
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                // On the server path, every stored site that was not picked is
                                // kept with a leading ';' and a final ';' is added. Server sites X
                                // and A with pick A give ";X;".
                                if (Utility.IsTranOK(dsBackResults) && Utility.GetRowCount(dsBackResults) > 0)  //与角色区域表中是否有相关（一行数据中）没有返回结果时DataSet中有一个表
                                {
                                    string strSite = string.Empty;
                                    DataTable dtSite = dsBackResults.Tables[0];
                                    foreach (DataRow dr0 in dtSite.Rows)
                                    {
                                        //循环FrmAddSendSite中的DataTable中所有数据，逐一对比添加站点
                                        int flag = 0;
                                        // flag ends as 1 only when the inner loop breaks on a
                                        // match. With no match it stays 0, and the site is kept.
                                        foreach (DataRow row in frmSend.dtDisp.Rows)
                                        {
                                            if (dr0["QDA_SITE"].ToString() == row["DESTINATION_NAME"].ToString())
                                            {
                                                flag = 1;
                                                break;
                                            }
                                            flag = 0;
                                        }
                                        if (flag == 0)
                                        {
                                            strSite = strSite + ";" + dr0["QDA_SITE"].ToString();
                                        }
                                    }
                                    dr["DISPSITENAME"] = strSite + ";";
                                }
                                else
                                {
                                    // If the server has no stored sites, there is nothing left to
                                    // keep and the list becomes empty.
                                    dr["DISPSITENAME"] = string.Empty;    //第一次就不用拼接因何站点
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                        else   //范围站点不为空，就将弹出框中有的站点排除出去
                        {
                            string strSiteAll = string.Empty;
                            //将范围站点DISPSITENAME去掉开头和结尾的;，然后按照;分割
                            string strgSite = dr["DISPSITENAME"].ToString().Trim().Trim(';');
                            string[] arrStr = strgSite.Trim(';').Split(';');
                            foreach (string str in arrStr)
                            {
                                //循环FrmAddSendSite中的DataTable中所有数据，逐一与DISPSITENAME分割后的数据对比，添加站点
                                int flag = 0;
                                foreach (DataRow row in frmSend.dtDisp.Rows)
                                {
                                    if (str == row["DESTINATION_NAME"].ToString())
                                    {
                                        flag = 1;
                                        break;
                                    }
                                    flag = 0;
                                }
                                if (flag == 0)
                                {
                                    strSiteAll = strSiteAll + ";" + str;
                                }
                            }
                            dr["DISPSITENAME"] = strSiteAll + ";";
                        }
                        // As in the add handler, the quotation row takes the reduced list and
                        // ISLOAD is set to 1.
                        QuotationDr["QDR_RELATIONSITE"] = dr["DISPSITENAME"];
                        QuotationDr["ISLOAD"] = 1;

                    }
                }
            }
            }
        }
        #endregion

        /// <summary>
        /// 使用单位 修改
        /// </summary>
        private void ube_QE_USERSITENAME_Leave(object sender, EventArgs e)
        {
            // The site editor's Result must hold a SITE_CODE entry. That code is written into the
            // focused quotation's QE_USERSITECODE cell before BindSendArea and GetDisArea run.
            this.gv_UsingQprice.SetFocusedRowCellValue(this.QE_USERSITECODE, ube_QE_USERSITENAME.Result["SITE_CODE"].ToString());
            this.BindSendArea();    //绑定相关派送区
            this.GetDisArea();      //绑定相关派送区域
        }

        /// <summary>
        /// 范围类型修改
        /// </summary>
        private void txt_DispArea_EditValueChanged(object sender, EventArgs e)
        {
            // The placeholder "--请选择--" is ignored. For any other entry, the editor's EditValue,
            // not its display text, is passed to GetDispSite.
            string strDisp = this.txt_DispArea.Text.Trim();
            if (strDisp != "--请选择--")
            {
                string strCode = this.txt_DispArea.EditValue.ToString();
                GetDispSite(strCode);
            }
        }

        /// <summary>
        /// 范围类型离开事件
        /// </summary>
        private void txt_DispArea_Leave(object sender, EventArgs e)
        {
            // Tab page 1 holds the overdue grid, so the range name goes there by field name. Any
            // other tab writes it to the in-use grid's column.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                gv_OverDueQprice.SetFocusedRowCellValue(this.QDR_RELATIONNAME.FieldName, this.txt_DispArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(this.QDR_RELATIONNAME, this.txt_DispArea.Text);
            }
        }

        #region 生效标识全部生效
        /// <summary>
        /// After confirmation, the selected rows of the grid on the current tab are updated: tab 0
        /// uses the in-use grid and any other tab uses the overdue grid.
        /// </summary>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
            {
                bool isSuccess = false;
                int[] intSelectIndex = null;
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    intSelectIndex = gv_UsingQprice.GetSelectedRows();
                    foreach (int i in intSelectIndex)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        //如果没有获取具体信息则进行查询
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        // The flag is "1" only when the combo text is exactly "启用", and any other
                        // text gives "0". The checkbox gets the same value on each pass. The audit
                        // columns are stamped with the current user and the local time in
                        // "yyyy-MM-dd HH:mm:ss" form.
                        dr["QE_STARTUP"] = this.cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        this.ck_QE_STARTUP.EditValue = this.cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    intSelectIndex = gv_OverDueQprice.GetSelectedRows();
                    foreach (int i in intSelectIndex)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(i);
                        //如果没有获取具体信息则进行查询
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        // Same updates as the in-use branch, applied to the overdue grid's
                        // selected rows.
                        dr["QE_STARTUP"] = this.cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        this.ck_QE_STARTUP.EditValue = this.cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // Success means only that at least one row was selected; with none there is no
                // message and no status change. Otherwise the parent is cast to BaseFrm to set the
                // menu status to Check, and the user-site editor is disabled.
                isSuccess = intSelectIndex.Length > 0;
                if (isSuccess)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Check.ToString());
                    this.ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Releases the components container only when disposing is true, then passes control to
        /// the base form.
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
