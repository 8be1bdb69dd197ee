/*
 * Handles two jobs for the stair-fee site form: weight-bracketed fee formulas and the
 * delivery-site lists on pricing rows. AddFormulasNewRow starts a row whose expression continues
 * from the highest end weight. ValidDateSave parses the focused expression into the startWeight
 * and endWeight fields, checks the formula text, then checks that all rows chain without gaps.
 * SaveFormulas copies those fields into the focused row, so it relies on ValidDateSave having run
 * first. The add-site and remove-site buttons edit the site list of every pricing row through
 * dt_Disp, asking the server for the current list when a loaded row has none locally.
 */
namespace TALTARIA
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class FrmSiteRecUpStairsFee : BaseFrm
    {
        #region 函数

        #region 数据验证
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            #region 数据验证
            //公式
            if (this.gv_Formulas.RowCount > 0)
            {
                // Formula text checks run only when the formula grid shows rows, and the
                // expression must have the shape "a<w≤b", for example "0<w≤5".
                if (string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // Splitting on lowercase 'w' turns "0<w≤5" into "0<" and "≤5". No 'w', or more
                // than one, gives a length other than 2 and is refused.
                var weight = this.txt_FM_EXPRESSION.Text.Trim().Split('w');
                string weight1 = string.Empty;
                string weight2 = string.Empty;
                if (weight.Length == 2)
                {
                    var leftWeight = weight[0];
                    var rightWegiht = weight[1];
                    // The left part may use a half-width or full-width less-than sign. The
                    // full-width sign is normalized first, so "0＜" splits into "0" and an empty
                    // string, and the start is the text before the sign.
                    if (leftWeight.Contains("<") || leftWeight.Contains("＜"))
                    {
                        var left = leftWeight.Replace('＜', '<').Split('<');
                        if (left.Length == 2)
                        {
                            // A sign character in the start value is refused, so "-1<w≤5" fails
                            // here before any parsing.
                            if (left[0].Contains("+") || left[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            weight1 = left[0];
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
                    // The upper bound must use the '≤' character; "<=" does not match and is
                    // refused. Only the text after '≤' is taken as the end weight.
                    if (rightWegiht.Contains('≤'))
                    {
                        var right = rightWegiht.Split('≤');
                        if (right.Length == 2)
                        {
                            if (right[1].Contains("+") || right[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            weight2 = right[1];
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
                // startWeight and endWeight are class fields, so a passing call leaves them set
                // for SaveFormulas. decimal.TryParse sets its out value to 0 when it fails.
                if (!decimal.TryParse(weight1, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(weight2, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // Rows.Count also counts rows marked Deleted. When the table holds exactly one
                // row, its bracket must begin at 0.
                if (this.dt_Formulas.Rows.Count == 1)
                {
                    if (this.startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                // Equal bounds such as "5<w≤5" are refused because the start must be strictly
                // lower than the end.
                if (startWeight >= endWeight)
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(this.txt_FM_TEXT.Text.Trim()))
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
                //验证公式
                string str = this.txt_FM_TEXT.Text.Trim();
                // Whitelist of digits, the four operators, parentheses, period, comma and the
                // letters w, r, e, i, x. Anything else fails here, including spaces, so "w * 2" is
                // rejected.
                foreach (var c in str)
                {
                    if ((c != '*')     //允许星号
                        && (c != '/')     //允许斜杠
                        && (c != '+')     //允许加号
                        && (c != '-')     //允许负号
                        && (c != '(')     //允许左括号
                        && (c != ')')     //允许右括号
                        && (c != '0')     //允许数字0
                        && (c != '1')     //允许数字1
                        && (c != '2')     //允许数字2
                        && (c != '3')     //允许数字3
                        && (c != '4')     //允许数字4
                        && (c != '5')     //允许数字5
                        && (c != '6')     //允许数字6
                        && (c != '7')     //允许数字7
                        && (c != '8')     //允许数字8
                        && (c != '9')     //允许数字9
                        && (c != 'w')     //允许小写字母w
                        && (c != '.')     //允许半角句点
                        && (c != ',')     //允许半角逗号
                        && (c != 'r')     //允许小写字母r
                        && (c != 'e')     //允许小写字母e
                        && (c != 'i')     //允许小写字母i
                        && (c != 'x')     //允许小写字母x
                        )
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                #region 验证数学公式

                // The weight variable becomes a sample value so the formula can be evaluated. For
                // example "w*2+3" becomes "1.4*2+3", which evaluates to 5.8.
                str = str.Replace("w", "1.4"); // 我们把w(重量)当做1.4处理成计算值
                try
                {
                    // The pattern accepts numbers joined by arithmetic or comparison operators.
                    // The balancing group o tracks parentheses and (?(o)(?!)) fails when one is
                    // left open. The lookbehind requires the text to end in a digit or ')'. A
                    // match running past one second throws RegexMatchTimeoutException, which the
                    // catch below turns into the same error message.
                    Regex re = new Regex(
                    @"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$"
                    , RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!re.IsMatch(str))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txt_FM_TEXT.Focus();
                        return false;
                    }
                    // The result is discarded. Only whether DataTable.Compute can evaluate the
                    // expression matters, because an expression it cannot evaluate throws into the
                    // catch.
                    string temp = new DataTable().Compute(str, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txt_FM_TEXT.Focus();
                    return false;
                }
                #endregion
            }
            #endregion
            #region check weight
            // This pass runs only when the table holds more than one row. It walks rows in table
            // order, not sorted order, and requires each start to equal the previous end, with the
            // first start at 0 because sum begins at 0. "0<w≤5", "5<w≤10" passes, while "0<w≤5",
            // "6<w≤10" fails at 6≠5.
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal sum = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        // Deleted rows are skipped because reading their fields would throw
                        // DeletedRowInaccessibleException. They also take no part in the chain.
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue; 
                        }
                        string tmpWeight = dr["FM_EXPRESSION"].ToString();
                        decimal tmp1, tmp2;
                        // The start is the text before the first '<' after normalizing the
                        // full-width sign, and the end is the text after the first '≤'. For
                        // "5<w≤10" that gives tmp1=5 and tmp2=10.
                        if (tmpWeight.Split('≤').Length < 2 || !decimal.TryParse(tmpWeight.Replace('＜', '<').Split('<')[0], out tmp1) || !decimal.TryParse(tmpWeight.Split('≤')[1], out tmp2))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (sum!=tmp1)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        sum = tmp2;
                        // Parsed bounds are written back as each row passes. If a later row fails,
                        // the earlier rows keep their updated values.
                        dr["FM_BEGINWEIGHT"] = tmp1;
                        dr["FM_ENDWEIGHT"] = tmp2;
                    }
                }
            } 
            #endregion
            return true;
        }
        #endregion

        #region 公式
        /// <summary>
        /// 收方中转公式添加
        /// </summary>
        private void AddFormulasNewRow()
        {
            #region 添加

            #region 参数初始化
            // The focused pricing row supplies QE_ID and QE_NAME. With no focused row, no formula
            // row is added.
            DataRow focusedRow = null;
            focusedRow = this.gv_UsingQprice.GetDataRow(this.gv_UsingQprice.FocusedRowHandle);
            #endregion

            if (focusedRow != null)
            {
                flagFormulas = 1;
                if (this.dt_Formulas == null || Utility.GetRowCount(this.dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // The current number is the largest FM_NAME among rows that are not deleted,
                    // and names that are not integers count as 0. Names "1", "2" and "abc" give 2,
                    // so the new row is named "3".
                    number = this.dt_Formulas.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; }).DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                // Both branches above assign a numeric string, so the name is always the maximum
                // plus one. An empty or missing table gives "0" and then "1".
                if (!string.IsNullOrEmpty(number))
                {
                    dictionary["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else
                {
                    dictionary["FM_NAME"] = "1";
                }

                // The expression is prefilled with the highest end weight so far. If
                // GetMaxEndWeight returns 10, the text is "10<w≤" and the user types only the
                // upper bound.
                var exp = this.GetMaxEndWeight().ToString() + "<w≤";
                dictionary["FM_EXPRESSION"] = exp;
                dictionary["FM_FLAG"] = "1";
                dictionary["FM_QEID"] = focusedRow["QE_ID"].ToString();
                dictionary["FM_QENAME"] = focusedRow["QE_NAME"].ToString();
                dictionary["FM_TYPE"] = this.strFeeType;

                // The dictionary keys are the column names for the new row. FM_FLAG is "1" and
                // FM_TYPE comes from strFeeType.
                this.curDataSource3.AddData(dictionary);
                this.txt_FM_EXPRESSION.Focus();
                // Puts the caret after the trimmed text, ready for the upper bound to be typed.
                this.txt_FM_EXPRESSION.Select(this.txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
            #endregion
        }
        /// <summary>
        /// 计算公式添保存
        /// </summary>
        private void SaveFormulas()
        {
            // startWeight and endWeight are assigned in this code only by ValidDateSave. Calling
            // this without a successful validation first would write whatever values those fields
            // last held.
            DataRow dr = this.gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                dr["FM_BEGINWEIGHT"] = startWeight.ToString();
                dr["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
        #endregion

        private void btnOfferManage_Click(object sender, EventArgs e)
        {
            #region 放货
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // The site editor's Tag is the dictionary key and its trimmed text is the value, both
            // passed to the freight form constructor.
            dictionary.Add(this.me_SiteText.Tag.ToString(), this.me_SiteText.Text.Trim());
            FrmCenterRecTransXFreight frm = new FrmCenterRecTransXFreight(dictionary);

            //检查放货子窗口是否存在
            string childTypeString = "TALTARIA.FrmCenterRecTransXFreight";
            // The new form is built before the check. When a child of that type is already open,
            // the new instance is disposed and the existing one is brought forward instead, so
            // only one such child is kept.
            if (!ContainMDIChild(childTypeString))
            {
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                frm.Dispose();
                // This comparison is case-sensitive, unlike ContainMDIChild, and every child whose
                // type name matches is activated.
                foreach (Form form2 in this.MdiParent.MdiChildren)
                {
                    if (form2.GetType().ToString() == childTypeString)
                    {
                        form2.Activate();
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Compares the full type name of each MDI child with the argument, ignoring case, and
        /// stops at the first match. MdiParent must be set, because reading MdiChildren on a null
        /// parent throws.
        /// </summary>
        internal bool ContainMDIChild(string ChildTypeString)
        {
            Form checkForm = null;
            foreach (Form form in MdiParent.MdiChildren)
            {
                if (form.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    checkForm = form;
                    break;
                }
            }
            if (checkForm != null)
            {
                return true;
            }
            return false;
        }

        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            #region 加站
            // Adds the sites chosen in the dialog to the site list of every pricing row. Each row
            // is matched to its dt_Disp row through QDA_QDRID equal to QDR_ID.
            if (this.gv_UsingQprice.DataRowCount > 0)
            {
                using (FrmAddSendSite site = new FrmAddSendSite("disp"))
                {
                site.ShowDialog();
                if ((site.dtDisp != null) && (site.dtDisp.Rows.Count > 0))
                {
                    // The chosen names are joined with ';' at both ends so that whole-name
                    // Contains checks work. Choosing A and B gives ";A;B;".
                    string strdisp = ";";
                    foreach (DataRow dr in site.dtDisp.Rows)
                    {
                        strdisp = strdisp + dr["DESTINATION_NAME"].ToString() + ";";
                    }
                    for (int i = 0; i < this.gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow focuseddr = this.gv_UsingQprice.GetDataRow(i);
                        //调方送货地选择站点(加站)方案的站点列表（包含该站）变更需要重新计算的费用
                        DataRow[] drfinanceDisp = dt_Disp.Select(" QDR_ID='" + focuseddr["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if ((drfinanceDisp != null) && drfinanceDisp.Length > 0)
                        {
                            DataRow drdiarea = drfinanceDisp[0];
                            // A row that is not in the Added state and has an empty local list
                            // takes its current list from the server. Every other row merges into
                            // its local list instead.
                            if (string.IsNullOrWhiteSpace(drdiarea["DISPSITENAME"].ToString()) && drdiarea.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> di = new Dictionary<string, string>();
                                    di.Add("QDA_QDRID", drdiarea["QDR_ID"].ToString());
                                    di.Add("UPDATESTATUS", "1");
                                    string strJson = JsonConvertHelper.DicToTableJson(di, "T_FINANCE_DISAREA_QRY");
                                    DataSet query = HttpHelper.TransData(ServerName.CommonServer, MethodName.qryT_FINANCE_DISAREA, strJson);
                                    if (!Utility.IsTranOK(query))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        // Returning here stops the whole loop. Rows already
                                        // processed keep their new lists.
                                        return;
                                    }
                                    if (Utility.IsTranOK(query) && Utility.GetRowCount(query) > 0)
                                    {
                                        string siteName = string.Empty;
                                        DataTable dtsite = query.Tables[0];
                                        foreach (DataRow dr in dtsite.Rows)
                                        {
                                            // Server sites that were also chosen are skipped so
                                            // they do not appear twice.
                                            if (strdisp.Contains(";" + dr["QDA_SITE"].ToString() + ";")) continue;
                                            // strdisp always begins with ';', so this test is
                                            // always true and every server site is preceded by
                                            // ';'. Server sites X and Y with choice A give ";X;Y"
                                            // + ";A;" = ";X;Y;A;".
                                            if (!string.IsNullOrWhiteSpace(strdisp)) siteName += ";";//拼接站点显示用分割符号
                                            siteName += dr["QDA_SITE"].ToString();
                                        }
                                        drdiarea["DISPSITENAME"] = siteName + strdisp;
                                    }
                                    else
                                    {
                                        // With no server rows, the list is just the chosen sites.
                                        drdiarea["DISPSITENAME"] = strdisp;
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
                                // TrimEnd removes every trailing ';' and one is added back. Each
                                // chosen name not already present is then appended, with a leading
                                // ';' on the search so the first name matches too. "A;B" with
                                // choices B and C becomes "A;B;C;".
                                string siteOld = drdiarea["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in site.dtDisp.Rows)
                                {
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                drdiarea["DISPSITENAME"] = siteOld;
                            }
                            // The merged list is copied to the pricing row, and ISLOAD is set to 1
                            // on every matched row.
                            focuseddr["QDR_RELATIONSITE"] = drdiarea["DISPSITENAME"];
                            focuseddr["ISLOAD"] = 1;
                        }
                    }
                }
                }
            }
            #endregion
        }

        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            #region 减站
            // Mirrors the add-site handler with the same per-row lookup and server query, but
            // drops the chosen sites instead of adding them.
            if (this.gv_UsingQprice.DataRowCount > 0)
            {
                using (FrmAddSendSite site = new FrmAddSendSite("disp"))
                {
                site.ShowDialog();
                if ((site.dtDisp != null) && (site.dtDisp.Rows.Count > 0))
                {
                    for (int i = 0; i < this.gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow focuseddr = this.gv_UsingQprice.GetDataRow(i);
                        //调方送货地选择站点(加站)方案的站点列表（不包含该站）变更需要重新计算的费用
                        DataRow[] drfinanceDisp = dt_Disp.Select(" QDR_ID='" + focuseddr["QDA_QDRID"].ToString().Replace("'", "''") + "'");//取得对应的卸货地
                        if ((drfinanceDisp != null) && drfinanceDisp.Length > 0)
                        {
                            DataRow drdiarea = drfinanceDisp[0];
                            if (string.IsNullOrWhiteSpace(drdiarea["DISPSITENAME"].ToString()) && drdiarea.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> di = new Dictionary<string, string>();
                                    di.Add("QDA_QDRID", drdiarea["QDR_ID"].ToString());
                                    di.Add("UPDATESTATUS", "1");
                                    string strJson = JsonConvertHelper.DicToTableJson(di, "T_FINANCE_DISAREA_QRY");
                                    DataSet query = HttpHelper.TransData(ServerName.CommonServer, MethodName.qryT_FINANCE_DISAREA, strJson);
                                    if (!Utility.IsTranOK(query))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                    if (Utility.IsTranOK(query) && Utility.GetRowCount(query) > 0)
                                    {
                                        string siteName = string.Empty;
                                        DataTable dtsite = query.Tables[0];
                                        foreach (DataRow dr in dtsite.Rows)
                                        {
                                            // flagpanduan becomes 1 when the server site is among
                                            // the chosen ones, and only unchosen sites are kept.
                                            // Server sites X, Y and Z with choice Y give ";X;Z;".
                                            int flagpanduan = 0;
                                            foreach (DataRow dr2 in site.dtDisp.Rows)
                                            {
                                                if (dr["QDA_SITE"].ToString() == dr2["DESTINATION_NAME"].ToString())
                                                {
                                                    flagpanduan = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    flagpanduan = 0;
                                                }
                                            }
                                            if (flagpanduan == 0)//因为要删掉一个站 所以只有方案里没有这个站才显示出来
                                            {
                                                siteName += ";" + dr["QDA_SITE"].ToString();
                                            }
                                        }
                                        drdiarea["DISPSITENAME"] = siteName + ";";
                                    }
                                    else
                                    {
                                        // With no server rows, the list becomes empty.
                                        drdiarea["DISPSITENAME"] = string.Empty;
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
                                string appendString = string.Empty;
                                //避免站点有空格
                                string[] str = drdiarea["DISPSITENAME"].ToString().Trim().Trim(';').Trim(';').Split(';');
                                // The inner loop either sets the flag to 1 and breaks, or leaves
                                // it 0 after the last chosen row. dtDisp has rows at this point,
                                // so the flag is set again for every name.
                                int flagpanduan = 0;
                                foreach (string st in str)
                                {
                                    foreach (DataRow dr in site.dtDisp.Rows)
                                    {
                                        if (st == dr["DESTINATION_NAME"].ToString())
                                        {
                                            flagpanduan = 1;
                                            break;
                                        }
                                        else
                                        {
                                            flagpanduan = 0;
                                        }
                                    }
                                    if (flagpanduan == 0)
                                    {
                                        appendString = appendString + ";" + st;
                                    }
                                }
                                drdiarea["DISPSITENAME"] = appendString + ";";
                            }
                            focuseddr["QDR_RELATIONSITE"] = drdiarea["DISPSITENAME"];
                            focuseddr["ISLOAD"] = 1;
                        }
                    }
                }
                }
            }
            #endregion
        }

        private void txt_DispArea_EditValueChanged(object sender, EventArgs e)
        {
            #region 送货地（收方）
            string strDisp = this.txt_DispArea.Text.Trim();
            // The placeholder text is ignored. Any other choice passes the editor's EditValue as
            // the code to GetDispSite.
            if (strDisp != "--请选择--")
            {
                string displaycode = this.txt_DispArea.EditValue.ToString();
                this.GetDispSite(displaycode);
            }
            #endregion
        }
        private void txt_DispArea_Leave(object sender, EventArgs e)
        {
            // The edited text goes to QDR_RELATIONNAME on the overdue grid when the second tab is
            // selected, and on the in-use grid otherwise.
            if (this.tabInfo.SelectedTabPageIndex == 1)
            {
                this.gv_OverDueQprice.SetFocusedRowCellValue(this.QDR_RELATIONNAME.FieldName, this.txt_DispArea.Text);
            }
            else
            {
                this.gv_UsingQprice.SetFocusedRowCellValue(this.QDR_RELATIONNAME, this.txt_DispArea.Text);
            }
        }

        private void ube_QE_USERSITENAME_Leave(object sender, EventArgs e)
        {
            // When the user-site editor loses focus, the send area is rebound first and then
            // GetDisArea runs, in that order.
            BindSendArea();
            GetDisArea();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base form
            // cleans up.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
