/*
 * Validates and stores weight-range cost formulas, and edits the delivery-site lists of the area
 * rows in the upstairs-fee form. ValidDateSave parses a range typed as start, '<' or '＜', 'w',
 * '≤', end, tests the cost formula by evaluating it, and checks that stored ranges chain end to
 * start. It leaves the parsed bounds in the form fields startWeight and endWeight, and
 * SaveFormulas copies those into the focused row, so SaveFormulas relies on that validation having
 * just succeeded. AddFormulasNewRow starts each new range at the current highest end weight. The
 * two site buttons open a site picker and then merge the picked names into, or remove them from,
 * each area's semicolon list, reading the server's list first when the area has none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
namespace TALTARIA
{

    public partial class FrmSitePayUpStairsFee : BaseFrm
    {
        #region 重量范围方法
        /// <summary>
        /// 保存公式验证
        ///重量范围格式 0.5＜w≤10
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            // The range and formula checks run only when the formula grid shows rows. The chaining
            // check further down runs whether or not this branch is taken.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // Splitting on 'w' must give exactly two parts, the text before and after the
                // variable. For example, "0.5＜w≤10" gives "0.5＜" and "≤10". A second 'w', or none
                // at all, fails the format check.
                string[] strs = txt_FM_EXPRESSION.Text.Trim().Split('w');
                string strSTART = string.Empty;
                string strEnd = string.Empty;
                if (strs.Length == 2)
                {

                    string begin = strs[0];
                    string end = strs[1];
                    // The full-width ＜ is mapped to '<' so either can be typed. Only the text
                    // before the '<' is kept as the start weight, and anything between it and the
                    // 'w' is ignored.
                    if (begin.Contains("<") || begin.Contains("＜"))
                    {
                        string[] strBegine = begin.Replace("＜", "<").Split('<');
                        if (strBegine.Length == 2)
                        {
                            // A sign before the start weight is rejected, so a bound with a plus
                            // or minus cannot be entered here.
                            if (strBegine[0].Contains("+") || strBegine[0].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                strSTART = strBegine[0];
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
                    // Only '≤' is accepted as the upper operator, and only the text after it
                    // becomes the end weight.
                    if (end.Contains('≤'))
                    {
                        string[] strEnds = end.Split('≤');
                        if (strEnds.Length == 2)
                        {
                            if (strEnds[1].Contains("+") || strEnds[1].Contains("-"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            else
                            {
                                strEnd = strEnds[1];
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
                // startWeight and endWeight are form fields, not locals. SaveFormulas later writes
                // these same values, so they hold the last range that parsed here.
                if (!decimal.TryParse(strSTART, out startWeight))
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
                // When the table has exactly one row, the first range must begin at 0, as in
                // "0<w≤10". Rows.Count also counts rows that are marked deleted.
                if (dt_Formulas.Rows.Count == 1)
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                // Equal bounds fail too, so "5<w≤5" is rejected.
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
                string strResult = txt_FM_TEXT.Text.Trim();
                // Only operators, parentheses, digits, '.', ',' and the letters w, r, e, x and i
                // are allowed. Any other character, including a space, stops the save.
                foreach (char c in strResult)
                {
                    if (!(c == '*' || c == '/' || c == '+' || c == '-' || c == '(' || c == ')' || c == '0' || c == '1' || c == '2' || c == '3' || c == '4' || c == '5' ||c == '6' || c == '7' || c == '8' || c == '9' || c == 'w' || c == '.' || c == ',' || c == 'r' || c == 'e' || c == 'x'||c=='i'))
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                // Each 'w' is replaced by the sample weight 1.4 so the formula becomes a plain
                // numeric expression that the regex and DataTable.Compute can test. For example,
                // "w*2+3" becomes "1.4*2+3".
                strResult = strResult.Replace('w'.ToString(), "1.4");
                try
                {
                    // The pattern accepts numbers joined by operators, with balanced parentheses:
                    // the o group pushes on each '(' and pops on each ')', and (?(o)(?!)) fails if
                    // any remain open. The text must also end in a digit or ')'. The one-second
                    // timeout throws, and the catch below turns that into the same error message.
                    Regex R1 = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!R1.IsMatch(strResult))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    // The result is discarded. The call only proves that the expression can be
                    // evaluated, since any exception from Compute lands in the catch below.
                    string xx = new DataTable().Compute(strResult, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // Checks that all non-deleted stored ranges form one contiguous chain in table order,
            // starting at 0. Each row's parsed bounds are written into FM_BEGINWEIGHT and
            // FM_ENDWEIGHT.
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal lastWeight = 0;
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                            continue;
                        var formula = dr["FM_EXPRESSION"].ToString();
                        decimal begin, end;
                        // Each stored expression is reparsed more loosely than above. The begin
                        // value is the text before the first '<' or '＜', and the end value is the
                        // text after the first '≤'. A row without '≤', or with a number that will
                        // not parse, fails.
                        if (formula.Split('≤').Length < 2 || !decimal.TryParse(formula.Replace('＜', '<').Split('<')[0], out begin) || !decimal.TryParse(formula.Split('≤')[1], out end))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // Each range must start exactly where the previous one ended, and the
                        // first must start at 0. "0<w≤10" then "10<w≤20" passes, while "0<w≤10"
                        // then "12<w≤20" fails with the conflict message. The order is the
                        // DataTable's row order, not the grid's display order.
                        if (lastWeight != begin)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        lastWeight = end;
                        // These writes happen as each row passes. If a later row fails, the rows
                        // before it already hold their updated bounds when false is returned.
                        dr["FM_BEGINWEIGHT"] = begin;
                        dr["FM_ENDWEIGHT"] = end;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 新增明细
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow GridRow = null;
            // New formula rows belong to the focused price row. With no focused row, nothing is
            // added.
            GridRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (GridRow != null)
            {
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // The next name is based on the highest numeric FM_NAME among non-deleted
                    // rows, and names that are not integers count as 0. For example, names "1",
                    // "3" and "x" give "3", so the new row is named "4".
                    number = dt_Formulas.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; }).DefaultIfEmpty(0).Max().ToString();
                }
                Dictionary<string, string> dicFormulas = new Dictionary<string, string>();
                if (!String.IsNullOrEmpty(number))
                {
                    dicFormulas["FM_NAME"] = ((int.Parse(number)) + 1).ToString();
                }
                else
                {
                    dicFormulas["FM_NAME"] = "1";
                }
                // The range is prefilled with the current maximum end weight as its start, e.g.
                // "10<w≤". This keeps the new range continuing the chain that ValidDateSave
                // requires, so the user only types the upper bound.
                string weightExit = GetMaxEndWeight().ToString() + "<w≤";
                dicFormulas["FM_EXPRESSION"] = weightExit;
                dicFormulas["FM_FLAG"] = "1";
                dicFormulas["FM_QEID"] = GridRow["QE_ID"].ToString();
                dicFormulas["FM_QENAME"] = GridRow["QE_NAME"].ToString();
                dicFormulas["FM_TYPE"] = strFeeType;
                curDataSource3.AddData(dicFormulas);
                txt_FM_EXPRESSION.Focus();
                // The caret goes to the end of the range editor's trimmed text, so typing
                // continues after the prefilled part.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }

        }
        /// <summary>
        /// 保存计算公式重量范围
        /// </summary>
        private void SaveFormulas()
        {
            // Writes the form-level startWeight and endWeight into the focused row as strings.
            // These fields are set when ValidDateSave parses a range. Calling this without that
            // validation first writes whatever values the fields still hold.
            DataRow drFormulas = gv_Formulas.GetFocusedDataRow();
            if (drFormulas != null)
            {
                drFormulas["FM_BEGINWEIGHT"] = startWeight.ToString();
                drFormulas["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
        #endregion

        #region 按钮事件

        /// <summary>
        /// 新增外埠计费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOfferManage_Click(object sender, EventArgs e)
        {

            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The site text is passed under a key taken from the site editor's Tag value.
            dic.Add(me_SiteText.Tag.ToString(), me_SiteText.Text.Trim());
            // The new form is built before the duplicate check. If an instance of that type is
            // already open, the new one is disposed without being shown, and every open instance
            // of the type is activated instead.
            FrmCenterRecTransXFreight frm = new FrmCenterRecTransXFreight(dic);
            string frmPageName = "TALTARIA.FrmCenterRecTransXFreight";
            if (!ContainMDIChild(frmPageName))
            {
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                frm.Dispose();
                foreach (Form f in MdiParent.MdiChildren)
                {
                    if (f.GetType().ToString() == frmPageName)
                    {
                        f.Activate();
                    }
                }
            }
        }
        internal bool ContainMDIChild(string ChildTypeString)
        {
            Form mdiFormChild = null;
            // Compares full type names case-insensitively, e.g.
            // "TALTARIA.FrmCenterRecTransXFreight", and stops at the first match. It reads
            // this.MdiParent, so this form must be an MDI child.
            foreach (Form form in this.MdiParent.MdiChildren)
            {
                if (form.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    mdiFormChild = form;
                    break;
                }
            }
            if (mdiFormChild != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 增加配送网点,还是显示的发往区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // Adds the sites picked in the dialog to the site list of the area row found for each
            // price row in the grid.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                using (FrmAddSendSite addsitedisp = new FrmAddSendSite("disp"))
                {
                addsitedisp.ShowDialog();
                if (addsitedisp.dtDisp!=null&&addsitedisp.dtDisp.Rows.Count > 0)
                {
                    // The picked names become one string with a separator on both sides, e.g.
                    // ";A;B;". This lets a whole name be tested with Contains(";" + name + ";").
                    string strSiteDisp = ";";
                    foreach (DataRow drDisp in addsitedisp.dtDisp.Rows)
                    {

                        strSiteDisp += drDisp["DESTINATION_NAME"].ToString() + ";";//新增配送网点,还是显示的发往区域区域

                    }

                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++) //原则上是单选发往区域，现在程序判断，表格中可能 存在多个发往区域
                    {
                        DataRow drQpirce = gv_UsingQprice.GetDataRow(i);
                        // Area rows are found by matching QDR_ID to the price row's QDA_QDRID, and
                        // only the first match is updated.
                        DataRow[] drDispRelation = dt_Disp.Select(" QDR_ID='" + drQpirce["QDA_QDRID"] + "'");
                        if (drDispRelation != null && drDispRelation.Length > 0)
                        {

                            DataRow drDispRelationOne = drDispRelation[0];
							 
                            // An area with no site list yet, or one added in this session, gets
                            // its current sites from the server first. Otherwise the list already
                            // stored in the row is extended.
                            if (string.IsNullOrWhiteSpace(drDispRelationOne["DISPSITENAME"].ToString())||drDispRelationOne.RowState == DataRowState.Added)
                            {
                                try
                                {
                                      Dictionary<string, string> dicArea = new Dictionary<string, string>();
                            dicArea.Add("QDA_QDRID", drDispRelationOne["QDR_ID"].ToString());
                            dicArea.Add("UPDATESTATUS", "1");
                            
                            string strWhere = JsonConvertHelper.DicToTableJson(dicArea, "T_FINANCE_DISAREA_QRY");
                            DataSet DsData = HttpHelper.TransData(ServerName.T_FINANCSERVER, MethodName.qryT_FINANCE_DISAREA, strWhere);
                            if (!Utility.IsTranOK(DsData))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // A failed call returns at once. Price rows earlier in the loop
                                // keep their changes, and later rows are left as they were.
                                return;
                            }
                            if (Utility.IsTranOK(DsData) && Utility.GetRowCount(DsData) > 0)//数据库已存在存在此区域的配送网点
                            {
                                string strResult = string.Empty;
                                DataTable dt = DsData.Tables[0];
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // Server sites that are also among the picks are skipped here,
                                    // so each appears once, taken from the picked list.
                                    if (strSiteDisp.Contains(";" + dr["QDA_SITE"].ToString() + ";"))
                                    {
                                        continue;
                                    }
                                    // strSiteDisp always starts with ';', so this check always
                                    // holds and each kept server site gets a leading ';'. For
                                    // example, server sites X and Y with picks A and X give ";Y" +
                                    // ";A;X;" = ";Y;A;X;".
                                    if (!string.IsNullOrWhiteSpace(strSiteDisp))
                                    {
                                        strResult += ";";//添加在网点前面
                                    }
                                    strResult += dr["QDA_SITE"].ToString();//添加网点
                                }
                                drDispRelationOne["DISPSITENAME"] = strResult + strSiteDisp;
                            }
                            else
                            {
                                drDispRelationOne["DISPSITENAME"] = strSiteDisp;
                            }
                                }
                                catch(Exception) {

                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
									return;
                                }
                            }
							else {
							
							// The existing list is made to end with exactly one ';', and each
							// picked name not yet in it is appended. For example, "A;B;" with
							// picks B and C becomes "A;B;C;".
							string siteOld = drDispRelationOne["DISPSITENAME"].ToString().TrimEnd(';') + ";";
							foreach (DataRow drS in addsitedisp.dtDisp.Rows)
							{
							    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
							    {
							        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
							    }
							}
							drDispRelationOne["DISPSITENAME"] = siteOld;
							}
							
							
							// The merged list is copied to the price row, and ISLOAD is set to 1
							// on that row.
							drQpirce["QDR_RELATIONSITE"] = drDispRelationOne["DISPSITENAME"];
							drQpirce["ISLOAD"] = 1;
                        }
                    }
                }
                }
            }
        }
        /// <summary>
        /// Removes the picked sites from each area row's site list. It uses the same area-row
        /// lookup as btn_AddPlus_Click, and the same server read when the area has no list yet.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                using (FrmAddSendSite addsitedisp = new FrmAddSendSite("disp"))
                {
                addsitedisp.ShowDialog();
                if (addsitedisp.dtDisp != null && addsitedisp.dtDisp.Rows.Count > 0)
                {

                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++) //原则上是单选发往区域，现在程序判断，表格中可能 存在多个发往区域
                    {
                        DataRow drQpirce = gv_UsingQprice.GetDataRow(i);//选中的发往区域
                        DataRow[] drDispRelation = dt_Disp.Select(" QDR_ID='" + drQpirce["QDA_QDRID"] + "'");//取区域中存在的网点

                        if (drDispRelation != null && drDispRelation.Length > 0)
                        {
                            DataRow drDispRelationOne = drDispRelation[0];
                            if (string.IsNullOrWhiteSpace(drDispRelationOne["DISPSITENAME"].ToString()) || drDispRelationOne.RowState == DataRowState.Added)//无网点
                            {
                                try
                                {
                                    Dictionary<string, string> dicArea = new Dictionary<string, string>();
                                dicArea.Add("QDA_QDRID", drDispRelationOne["QDR_ID"].ToString());
                                dicArea.Add("UPDATESTATUS", "1");
                                string strWhere = JsonConvertHelper.DicToTableJson(dicArea, "T_FINANCE_DISAREA_QRY");
                                DataSet DsData = HttpHelper.TransData(ServerName.T_FINANCSERVER, MethodName.qryT_FINANCE_DISAREA, strWhere);
                                if (!Utility.IsTranOK(DsData))
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                if (Utility.IsTranOK(DsData) && Utility.GetRowCount(DsData) > 0)//数据库已存在存在此区域的配送网点
                                {
                                    string strResult = string.Empty;
                                    DataTable dt = DsData.Tables[0];
                                    // A server site is kept unless its name equals a picked name.
                                    // Each kept site gets a leading ';' and the result gets a
                                    // trailing one. For example, server sites X, Y and Z with Y
                                    // picked give ";X;Z;", and removing all of them gives ";".
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        //剔除当前选中的
                                        int isHave = 0;
                                        foreach (DataRow drDelSite in addsitedisp.dtDisp.Rows)
                                        {
                                            if (dr["QDA_SITE"].ToString() == drDelSite["DESTINATION_NAME"].ToString())
                                            {
                                                isHave = 1;//该站点存在删除之内
                                                break;
                                            }
                                            else
                                            {
                                                isHave = 0;
                                            }
                                        }
                                        if (isHave == 0)
                                        {
                                            strResult += ";" + dr["QDA_SITE"].ToString();//添加网点;
                                        }
                                    }
                                    drDispRelationOne["DISPSITENAME"] = strResult + ";";
                                }
                                else
                                {
                                    // With no server rows, the site list becomes empty.
                                    drDispRelationOne["DISPSITENAME"] = string.Empty;
                                }
                                }
                                catch (Exception)
                                {

                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                                    return;


                                }
                            }
                            else//剔除现有的
                            {
                                string strResult = string.Empty;
                                string strOld = drDispRelationOne["DISPSITENAME"].ToString();//原有可用网点
                                // The stored list is stripped of its outer separators and split.
                                // For example, ";A;B;C;" gives A, B and C, and removing B rebuilds
                                // it as ";A;C;".
                                string[] strOlds = strOld.Trim().TrimEnd(';').TrimStart(';').Split(';');//表格中有的网点
                                // isHave is shared across the outer loop. The inner loop sets it
                                // on its first pass because the picked table has at least one row,
                                // so no value carries over between sites.
                                int isHave = 0;
                                foreach (string strtemp in strOlds)
                                {

                                    foreach (DataRow drDelSite in addsitedisp.dtDisp.Rows)
                                    {
                                        if (strtemp == drDelSite["DESTINATION_NAME"].ToString())
                                        {
                                            isHave = 1;//该站点存在删除之内
                                            break;
                                        }
                                        else
                                        {
                                            isHave = 0;
                                        }
                                    }
                                    if (isHave == 0)
                                    {
                                        strResult += ";" + strtemp; ;
                                    }
                                }
                                drDispRelationOne["DISPSITENAME"] = strResult + ";";
                            }
                           
                            // As in the add handler, the updated list goes to the price row, with
                            // ISLOAD set to 1.
                            drQpirce["QDR_RELATIONSITE"] = drDispRelationOne["DISPSITENAME"];
							drQpirce["ISLOAD"] = 1;
                        }
                    }
                }
                }
            }
        }
        #endregion

        /// <summary>
        /// 发往区域选择触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_DispArea_EditValueChanged(object sender, EventArgs e)
        {
            string strName = txt_DispArea.Text.Trim();
            // The placeholder "--请选择--" means no area is chosen, so no site lookup is made.
            // Otherwise the editor's value is passed to GetDispSite.
            if (strName != "--请选择--")
            {
                //获取当前发往区域的目的站
                string strID = txt_DispArea.EditValue.ToString();
                GetDispSite(strID);
            }
        }




        private void txt_DispArea_Leave(object sender, EventArgs e)
        {
            // Tab index 1 holds the overdue price grid. On any other tab, the area text is written
            // into the using-price grid's focused row.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                gv_OverDueQprice.SetFocusedRowCellValue(QDR_RELATIONNAME.FieldName, txt_DispArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(QDR_RELATIONNAME, txt_DispArea.Text);
            }
        }
        #region 业务逻辑
        /// <summary>
        /// 发货站鼠标离开获取发往区域信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ube_QE_USERSITENAME_Leave(object sender, EventArgs e)
        {
            // Leaving the sending-site editor reloads the send areas first and then the area list.
            BindSendArea();
            GetDisArea();

        }
        #endregion

 
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only when disposing is true, before the
            // base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
