/*
 * Checks and maintains a quote's tiered weight-formula rows, and bulk-edits dispatch site lists
 * and enabled flags on quote rows in a DevExpress form. ValidDateSave parses the range editor into
 * the startWeight and endWeight fields, which SaveFormulas then copies into the focused formula
 * row, so validation must run first. ValidDateSave also checks that the formula rows form one
 * unbroken chain of ranges. AddFormulasNewRow seeds a new formula whose lower bound comes from
 * GetMaxEndWeight. The two site buttons merge sites picked in FrmAddSendSite into, or remove them
 * from, each quote's area row in dt_Disp, asking the server for effective sites when no local list
 * exists, and copy the result to QDR_RELATIONSITE. Site lists are ';'-joined strings such as
 * ";A;B;".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    public partial class FrmHeadPayUpStairsFee : BaseFrm
    {
        /// <summary>
        /// 保存公式数据的有效性验证
        /// </summary>
        /// <returns></returns>
        public bool ValidDateSave()
        {
            // The editor-field checks run only while the formula grid shows at least one row;
            // otherwise only the chain check further down can reject the save.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //解析重量范围，计算起始重量和结束重量
                string[] list = txt_FM_EXPRESSION.Text.Trim().Split('w');
                // The expected shape is "lower<w≤upper". For example, "0<w≤5" splits on 'w' into
                // "0<" and "≤5", giving begin "0" and end "5". Any other shape gets the same
                // format message, and so does a second 'w'.
                string beginWeightString=string.Empty;
                string endWeightString=string.Empty;
                if (list.Length == 2)
                {
                    string lowerWeight = list[0];
                    string upperWeight = list[1];
                    // A fullwidth '＜' is accepted and turned into '<' before splitting.
                    if (lowerWeight.Contains("<") || lowerWeight.Contains("＜"))
                    {
                        string[] lowerWeightArr = lowerWeight.Replace('＜', '<').Split('<');
                        if (lowerWeightArr.Length ==2)
                        {
                            // Any '+' or '-' in the bound is refused before parsing, so "-1<w≤5"
                            // fails here rather than in TryParse.
                            if (!lowerWeightArr[0].Contains("+") && !lowerWeightArr[0].Contains("-"))
                            {
                                beginWeightString = lowerWeightArr[0];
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
                    // '≤' must be this exact character, so "0<w<=5" fails here.
                    if (upperWeight.Contains('≤'))
                    {
                        string[] upperWeightArr = upperWeight.Split('≤');
                        if (upperWeightArr.Length == 2)
                        {
                            if (!upperWeightArr[1].Contains("+") && !upperWeightArr[1].Contains("-"))
                            {
                                endWeightString = upperWeightArr[1];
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

                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                
                // The bounds are parsed into the form fields startWeight and endWeight, not into
                // locals. SaveFormulas later writes these fields into the focused row, and they
                // keep the new values even if a later check here fails.
                if (!decimal.TryParse(beginWeightString, out startWeight))
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(endWeightString, out endWeight))
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // With a single formula row the range must start at 0: "0<w≤5" passes and "2<w≤5"
                // is refused.
                if (dt_Formulas.Rows.Count == 1)//只添加一个阶梯重量公式时候，起始重量必须为0，因为公式可随时更改，所以此判定，不加也没有关系
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                // Equal bounds are rejected too, so "5<w≤5" fails.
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
                //验证计算公式
                string strValueFM_TEXT = txt_FM_TEXT.Text.Trim();
                // Only operators, brackets, digits, '.', ',', the weight variable 'w' and the
                // letters r, e, x, i are allowed. Any other character stops the check here,
                // including an inner space.
                foreach (char s in strValueFM_TEXT)
                {
                    if (s != '*' && s != '/' && s != '+' && s != '-' && s != '(' && s != ')' && s != '0' && s != '1' && s != '2' && s != '3' && s != '4' && s != '5' && s != '6' 
                        && s != '7' && s != '8' && s != '9' && s != 'w' && s!= '.' && s != ',' && s!= 'r' && s!= 'e' && s != 'x' && s!='i')
                    {
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                }
                // A sample weight of 1.4 replaces w so the formula can be checked as plain
                // arithmetic. For example, "w*2+3" becomes "1.4*2+3".
                strValueFM_TEXT = strValueFM_TEXT.Replace("w", "1.4");
                try
                {
                    // The pattern accepts signed numbers joined by + - * / or comparison signs.
                    // Brackets are balanced through the "o" group: each "(" pushes, each ")" pops,
                    // and (?(o)(?!)) fails if any remain open. The lookbehind requires the text to
                    // end in a digit or ')'. The one-second timeout throws on a runaway match, and
                    // the catch turns that into the formula error.
                    System.Text.RegularExpressions.Regex regx =
                   new System.Text.RegularExpressions.Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$",
               System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!regx.IsMatch(strValueFM_TEXT))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    // This is a trial evaluation with DataTable.Compute. The result is discarded;
                    // only whether Compute throws matters, and the catch reports that as a formula
                    // error.
                    string r = new DataTable().Compute(strValueFM_TEXT, "").ToString();
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }  

            }

            // The non-deleted rows, in table order, must form contiguous ranges starting at 0,
            // each lower bound equal to the previous upper bound. For example, "0<w≤5" then
            // "5<w≤10" pass, while "0<w≤5" then "6<w≤10" fail. Rows are not sorted first, so their
            // order in the table matters.
            if (Utility.GetRowCount(dt_Formulas) > 0)//验证阶梯公式的合法性
            {
                if (dt_Formulas.Rows.Count > 1)
                {
                    decimal maxWeightPast = 0;//上一次的最大重量
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        // Deleted rows are skipped because reading a field of a deleted DataRow
                        // throws.
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        string expression = dr["FM_EXPRESSION"].ToString();
                        decimal beginWeightTemp, endWeightTemp;

                        string[] filterArr = expression.Replace('＜', '<').Split('<');
                        // The lower bound is the text before the first '<' and the upper bound the
                        // text after the first '≤'. For example, "5<w≤10" gives 5 and 10.
                        if (!decimal.TryParse(filterArr[0], out beginWeightTemp) || expression.Split('≤').Length < 2 || !decimal.TryParse(expression.Split('≤')[1], out endWeightTemp))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (maxWeightPast != beginWeightTemp)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        maxWeightPast = endWeightTemp;
                        // Each row that passes gets numeric bounds matching its expression. When a
                        // later row fails, the rows before it already carry their updated values.
                        dr["FM_BEGINWEIGHT"] = beginWeightTemp;
                        dr["FM_ENDWEIGHT"] = endWeightTemp;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 添加一个新的的公式
        /// </summary>
        private void AddFormulasNewRow()
        {
            DataRow dr = null;

            // Formulas belong to the focused quote row of gv_UsingQprice; with no focused data
            // row, nothing is added.
            dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (dr != null)
            {
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) == 0)
                {
                    number = "0";
                }
                else
                {
                    // Takes the highest numeric FM_NAME among non-deleted rows, with non-numeric
                    // names counting as 0. For example, names "1", "3", "A" give 3, so the new row
                    // is named "4".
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
                // The expression is prefilled up to the '≤', so the user types only the upper
                // bound. For example, it reads "10<w≤" when GetMaxEndWeight returns 10.
                string WeightRange = GetMaxEndWeight().ToString() + "<w≤" ;
                dic["FM_EXPRESSION"] = WeightRange;
                dic["FM_FLAG"] = "1";
                dic["FM_QEID"] = dr["QE_ID"].ToString();
                dic["FM_QENAME"] = dr["QE_NAME"].ToString();
                dic["FM_TYPE"] = strFeeType;
                // The dictionary goes to curDataSource3.AddData as column values. Focus then moves
                // to the range editor with the caret at the end, so typing continues after "≤".
                curDataSource3.AddData(dic);
                txt_FM_EXPRESSION.Focus();
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// 保存编辑后的公式
        /// </summary>
        private void SaveFormulas()
        {
            // Copies startWeight and endWeight as strings into the focused formula row. These hold
            // whatever ValidDateSave last parsed, so save only after it returns true.
            DataRow currentRow = gv_Formulas.GetFocusedDataRow();
            if (currentRow != null)
            {
                currentRow["FM_BEGINWEIGHT"] = startWeight.ToString();
                currentRow["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }

        /// <summary>
        /// Returns true when any MDI child of the parent has a type name, namespace included, equal
        /// to the argument, ignoring case. For example, "taltaria.frmheadpayupstairsfee" matches
        /// this form's type.
        /// </summary>
        internal bool ContainMDIChild(string ChildTypeString)
        {
            Form formChild = null;
            foreach (Form f in MdiParent.MdiChildren)
                if (f.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    formChild = f;
                    break;
                }
            if (formChild != null)
                return true;
            return false;
        }

        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // Sites picked in the dialog are added to the list of every data row in
            // gv_UsingQprice, not only the selected rows.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                using (FrmAddSendSite frmDis = new FrmAddSendSite("disp"))
                {
                frmDis.ShowDialog();
                if (frmDis.dtDisp != null && frmDis.dtDisp.Rows.Count > 0)
                {
                    // Builds the picked names as ";A;B;". The leading and trailing ';' let
                    // Contains match whole names only.
                    string add = ";";
                    foreach (DataRow dr in frmDis.dtDisp.Rows)
                    {
                        add += dr["DESTINATION_NAME"].ToString() + ";";
                    }
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        // Each quote row is linked to its area row by QDA_QDRID = QDR_ID, and only
                        // the first match is used. Quote rows without a match are left unchanged.
                        DataRow[] dis = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (dis != null && dis.Length > 0)
                        {
                            DataRow disdr = dis[0];
                            // When an area row that is not newly added has a blank list, its
                            // effective sites (UPDATESTATUS "1") are fetched from the server and
                            // merged. A newly added row with a blank list goes to the else branch
                            // instead.
                            if (string.IsNullOrWhiteSpace(disdr["DISPSITENAME"].ToString()) && disdr.RowState != DataRowState.Added)
                            {
                                //联网查询数据库
                                try
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("QDA_QDRID", disdr["QDR_ID"].ToString());
                                    dic.Add("UPDATESTATUS", "1");//  已生效

                                    string josnstr = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.BJ01, MethodName.qryT_FINANCE_DISAREA, josnstr);
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        // A failed request shows an error and ends the whole loop;
                                        // rows already updated keep their changes.
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string deleteTemp = string.Empty;
                                        DataTable tb = ds.Tables[0];
                                        foreach (DataRow item in tb.Rows)
                                        {
                                            // Server sites already among the picked names are
                                            // skipped so no name repeats. Each remaining site gets
                                            // a ';' prefix, because add always starts with ';' and
                                            // is never blank. For example, server X, A and picked
                                            // A, B give ";X" + ";A;B;" = ";X;A;B;".
                                            if (add.Contains(";" + item["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            if (!string.IsNullOrWhiteSpace(add))
                                            {
                                                deleteTemp += ";";
                                            }
                                            deleteTemp += item["QDA_SITE"].ToString();
                                        }
                                        disdr["DISPSITENAME"] = deleteTemp + add;
                                    }
                                    else
                                    {
                                        // When the server returns no sites, the list becomes just
                                        // the picked names.
                                        disdr["DISPSITENAME"] = add;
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
                                // Trims to exactly one trailing ';', then appends each picked name
                                // not already present. For example, ";X;Y" with Y, Z picked gives
                                // ";X;Y;Z;". A blank new row starts from ";" and gives ";A;B;".
                                string siteOld = disdr["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frmDis.dtDisp.Rows)
                                {
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                disdr["DISPSITENAME"] = siteOld;
                            }
                            // The merged list is copied to the quote row's QDR_RELATIONSITE so
                            // both tables hold the same string, and ISLOAD is set to 1.
                            dr["QDR_RELATIONSITE"] = disdr["DISPSITENAME"];
                            dr["ISLOAD"] = 1;
                        }
                    }
                }
                }
            }
        }

        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            // Picked sites are removed from the list of every data row in gv_UsingQprice, using
            // the same area-row lookup and server fallback as btn_AddPlus_Click.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                using (FrmAddSendSite frmDis = new FrmAddSendSite("disp"))
                {
                frmDis.ShowDialog();
                if (frmDis.dtDisp != null && frmDis.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        DataRow[] dis = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (dis != null && dis.Length > 0)
                        {
                            DataRow disdr = dis[0];
                            if (string.IsNullOrWhiteSpace(disdr["DISPSITENAME"].ToString()))
                            {
                                if (disdr.RowState != DataRowState.Added)
                                {
                                    //联网查询数据库
                                    try
                                    {
                                        Dictionary<string, string> dic = new Dictionary<string, string>();
                                        dic.Add("QDA_QDRID", disdr["QDR_ID"].ToString());
                                        dic.Add("UPDATESTATUS", "1");//   已生效

                                        string josnstr = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                                        DataSet ds = HttpHelper.TransData(ServerName.BJ01, MethodName.qryT_FINANCE_DISAREA, josnstr);
                                        if (!Utility.IsTranOK(ds))
                                        {
                                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                        {
                                            string deleteTemp = string.Empty;
                                            DataTable tb = ds.Tables[0];
                                            foreach (DataRow item in tb.Rows)
                                            {
                                                // yes ends as 1 only when this server site equals
                                                // some picked name; the break keeps a match from
                                                // being reset by later picked rows.
                                                int yes = 0;
                                                foreach (DataRow page in frmDis.dtDisp.Rows)
                                                {
                                                    if (item["QDA_SITE"].ToString() == page["DESTINATION_NAME"].ToString())
                                                    {
                                                        yes = 1;
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        yes = 0;
                                                    }
                                                }
                                                if (yes == 0)
                                                {
                                                    // Server sites that were not picked survive. For
                                                    // example, server X, A, B with A picked gives ";X;B"
                                                    // and then ";X;B;". If every site is removed, the
                                                    // result is ";".
                                                    deleteTemp = deleteTemp + ";" + item["QDA_SITE"].ToString();
                                                }
                                            }
                                            disdr["DISPSITENAME"] = deleteTemp + ";";
                                        }
                                        else
                                        {
                                            // If the server has no effective sites, the list is
                                            // left empty.
                                            disdr["DISPSITENAME"] = string.Empty;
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
                                    // A newly added area row with a blank list stays empty, since
                                    // there is nothing to remove.
                                    disdr["DISPSITENAME"] = string.Empty;
                                }
                            }
                            else
                            {
                                string deleteTemp = string.Empty;
                                string dispname = disdr["DISPSITENAME"].ToString();
                                // The existing list ";A;B;C;" splits into A, B and C; with B
                                // picked the result is ";A;C;", and removing every name leaves
                                // ";".
                                string[] name = dispname.Trim().Trim(';').Split(';');
                                int yes = 0;
                                foreach (string item in name)
                                {
                                    foreach (DataRow page in frmDis.dtDisp.Rows)
                                    {
                                        if (item == page["DESTINATION_NAME"].ToString())
                                        {
                                            yes = 1;
                                            break;
                                        }
                                        else
                                        {
                                            yes = 0;
                                        }
                                    }
                                    if (yes == 0)
                                    {
                                        deleteTemp = deleteTemp + ";" + item;
                                    }
                                }
                                disdr["DISPSITENAME"] = deleteTemp + ";";
                            }
                            dr["QDR_RELATIONSITE"] = disdr["DISPSITENAME"];
                            dr["ISLOAD"] = 1;
                        }
                    }
                }
                }
            }
        }

        private void ube_QE_USERSITENAME_Leave(object sender, EventArgs e)
        {
            // Stores the chosen site's SITE_CODE in the focused quote row's QE_USERSITECODE cell,
            // then calls BindSendArea and then GetDisArea.
            gv_UsingQprice.SetFocusedRowCellValue(QE_USERSITECODE, ube_QE_USERSITENAME.Result["SITE_CODE"].ToString());
            BindSendArea();
            GetDisArea();
        }

        private void txt_DispArea_EditValueChanged(object sender, EventArgs e)
        {
            string volue = txt_DispArea.Text.Trim();
            // The prompt entry "--请选择--" is skipped. Any other entry's EditValue is passed to
            // GetDispSite as the area id.
            if (volue != "--请选择--")
            {
                string qdrid = txt_DispArea.EditValue.ToString();
                GetDispSite(qdrid);
            }
        }

        private void txt_DispArea_Leave(object sender, EventArgs e)
        {
            // Tab index 1 writes to gv_OverDueQprice and any other tab to gv_UsingQprice. Both
            // paths set the focused row's QDR_RELATIONNAME column to the displayed text.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                gv_OverDueQprice.SetFocusedRowCellValue(QDR_RELATIONNAME.FieldName, txt_DispArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(QDR_RELATIONNAME, txt_DispArea.Text);
            }
        }

        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // After confirmation, applies the flag from cbe_QE_STARTUP to every selected row on
            // the current tab: tab 0 uses gv_UsingQprice and any other tab uses gv_OverDueQprice.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool IsOK = false;
                int[] cutRowHandle = null;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    cutRowHandle = gv_UsingQprice.GetSelectedRows();
                    foreach (int RowHandle in cutRowHandle)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(RowHandle);
                        // Rows whose QDR_RELATIONSITE is still blank go through LoadDetail before
                        // being edited.
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        // QE_STARTUP becomes "1" only when the combo text is exactly "启用", and "0"
                        // otherwise; the checkbox editor is set the same way. Each row is stamped
                        // with the current user, site and local time as "yyyy-MM-dd HH:mm:ss".
                        // Changes stay in the in-memory rows; no server call is made here.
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
                    cutRowHandle = gv_OverDueQprice.GetSelectedRows();
                    foreach (int RowHandle in cutRowHandle)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(RowHandle);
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
                // With no rows selected, no message appears, and the menu and site lookup stay as
                // they were.
                IsOK = cutRowHandle.Length > 0;

                if (IsOK)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)(MdiParent)).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.INIT.ToString());//操作完成后，恢复菜单原始状态
                    // After a change, the menu returns to its INIT state and the site lookup is
                    // disabled.
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Disposes the component container only when disposing is true, then calls the base form's
        /// Dispose.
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
