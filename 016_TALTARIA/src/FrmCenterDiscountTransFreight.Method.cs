/*
 * Maintains the weight-band freight formulas attached to the quote row focused in the in-use or
 * overdue grid. BindFormulas fetches the formulas for that quote from the server into dt_Formulas
 * and binds them to the formula grid, and AddFormulasNewRow appends a band whose range starts at
 * the current highest end weight. ValidData checks the edited weight range and formula text and
 * leaves the parsed bounds in the shared fields startWeight and endWeight, which SaveFormulas then
 * writes into the focused grid row, so validation has to succeed before saving. ValidDateSave
 * repeats the text checks before a save, then requires the stored bands to chain from 0 without
 * gaps and writes each row's begin and end weights. GetStrName builds a non-clashing copy name by
 * appending "副本" and the counter field indexCpoy.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Controls;

namespace TALTARIA
{
    partial class FrmCenterDiscountTransFreight
    {
        /// <summary>
        /// 绑定计算公式数据的方法
        /// </summary>
        public void BindFormulas(int i)
        {
            // Server, JSON and binding exceptions are caught and shown as an error message box
            // instead of propagating to the caller.
            try
            {
                DataRow qepriceRow = null;
                // Tab 0 reads the in-use quote grid and tab 1 the overdue grid; on any other tab,
                // or when no row is focused, qepriceRow stays null and nothing is loaded.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    qepriceRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {
                    qepriceRow = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (qepriceRow != null)
                {
                    // The parameters are converted to a JSON table named T_FINANCE_FORMULAS_QRY,
                    // with UPDATESTATUS set to "1" on every request and FM_QEID set to the focused
                    // quote's QE_ID.
                    Dictionary<string, string> listDic = new Dictionary<string, string>();
                    listDic.Add("UPDATESTATUS", "1");
                    if (i == 0)
                    {
                        listDic.Add("FM_QEID", qepriceRow["QE_ID"].ToString());
                    }
                    else
                    {
                        listDic.Add("FM_QEID", qepriceRow["QE_ID"].ToString());
                    }
                    string strSql = JsonConvertHelper.DicToTableJson(listDic, "T_FINANCE_FORMULAS_QRY");
                    // The query goes to the K9Main server; only when Utility.IsTranOK accepts the
                    // returned DataSet is the first table used, otherwise the "访问服务器失败" message is
                    // shown and the grid keeps its old data.
                    DataSet ds = HttpHelper.TransData(ServerName.K9Main, MethodName.qryT_FINANCE_FORMULAS, strSql);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // A result with no rows can come back with no columns at all; adding the
                        // expected columns keeps the grid bindings and later reads such as
                        // dr["FM_ENDWEIGHT"] from failing on a missing column.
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
                        // AcceptChanges marks every loaded row Unchanged, so only edits, additions
                        // and deletions made afterwards show up as pending changes, and deleted
                        // rows can be recognised by RowState elsewhere.
                        dt_Formulas.AcceptChanges();
                        // The shared field number gets the largest FM_NAME, or "0" when the table
                        // is empty.
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        // The new table replaces the formula grid's data source and the grid moves
                        // to its first row before ModifyData is called on curDataSource3.
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 获取副本名称
        /// </summary>
        /// <param name="strName">源文件名称</param>
        /// <param name="i">基础的char位置</param>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is a field incremented on every call, including each recursive one, and is
            // not reset here. Example: strName "运价", i = 2, that name exists and indexCpoy starts
            // at 0, giving "运价副本1"; if that also exists, the recursive call keeps the first 2
            // characters and produces "运价副本2".
            indexCpoy = indexCpoy + 1;
            // Single quotes are doubled so the name can sit inside the quoted literal of the
            // DataTable.Select filter without breaking the expression.
            string strFilterName = (strName ?? string.Empty).Replace("'", "''");
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // On tab 0 names are checked against dt_usingResult; on any other tab against
                // dt_overResult.
                DataRow[] drs = dt_usingResult.Select("QE_NAME='" + strFilterName + "'");
                if (drs != null && drs.Length > 0)
                {
                    // i is how many leading characters of the name are kept before the suffix, so
                    // it must not exceed the name's length or Substring throws.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                DataRow[] drs = dt_overResult.Select("QE_NAME='" + strFilterName + "'");
                if (drs != null && drs.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // The result is the field strqeName, not the recursive return value. When no row
            // matches, the field is not assigned in this call, so the caller gets whatever
            // strqeName already held.
            return strqeName;
        }

        /// <summary>
        /// 获取dt_Formulas中FM_ENDWEIGHT的最大值
        /// </summary>
        public decimal GetMaxEndWeight()
        {
            // Starting from 0 means an empty table, or rows with no parsable or no positive end
            // weight, yields 0, which AddFormulasNewRow then uses as the start of the first band.
            decimal decRtn = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)//循环遍历dt_Formulas表中的FM_ENDWEIGHT
                {
                    // Reading a field of a Deleted row throws DeletedRowInaccessibleException, so
                    // these rows must be skipped before FM_ENDWEIGHT is read.
                    if (dr.RowState == DataRowState.Deleted)//如果是删除状态的数据行跳出
                    {
                        continue;
                    }
                    decimal rtn = 0;
                    // End weights that do not parse as decimal are ignored rather than treated as
                    // an error.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out rtn))//如果转换成功
                    {
                        if (rtn > decRtn)//把数据表中FM_ENDWEIGHT最大的值放到decRtn中
                        {
                            decRtn = rtn;
                        }
                    }
                }
            }
            return decRtn;
        }

        /// <summary>
        /// 验证控件中的数据是否合法
        /// </summary>
        public bool ValidData()
        {
            // success is never set to false; every failed check shows a message, focuses the
            // offending editor and returns false at once.
            bool success = true;
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                //取空格判断为空
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            //判断重量范围输入是否正确
            string[] strExs = txt_FM_EXPRESSION.Text.Trim().Split('w');  
            string strBegin = string.Empty;  //例如：0<w≤1.4
            string strEnd = string.Empty;

            if (strExs.Length == 2)   //判断重量范围表达式是否含有w,而且分成两部分
            {
                //验证begin
                string strsts = strExs[0];   //获取w前面的部分 如 0<
                string stredd = strExs[1];   //获取w后面的部分 如 ≤1.4
                // The begin side accepts the ASCII '<' or the full-width '＜', which is normalised
                // below. "0<" splits into "0" and "", and only the part before '<' becomes the
                // begin value.
                if (strsts.Contains("<") || strsts.Contains("＜"))  //判断begin是否符合规范
                {
                    string strst = strsts.Replace("＜", "<"); //替换中文的特殊字符
                    string[] strSB = strst.Split('<');   //再以<符号分解字符
                    if (strSB.Length == 2)    //判断分离后的字符是否为2端
                    {
                        // decimal.TryParse would accept a sign, so '-' and '+' are refused here to
                        // keep negative or signed bounds out.
                        if (strSB[0].Contains("-") || strSB[0].Contains("+")) //判断是否包含- 或者+
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        strBegin = strSB[0];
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
                //验证end
                if (stredd.Contains("≤")) //判断是否含有≤
                {
                    string[] strDD = stredd.Split('≤'); //分离后面的end
                    if (strDD.Length == 2)
                    {
                        if (strDD[1].Contains("-") || strDD[1].Contains("+"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        strEnd = strDD[1];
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
            // startWeight and endWeight are class fields that SaveFormulas later writes to the
            // row. An empty side, such as "<w≤1", fails here because TryParse rejects an empty
            // string.
            if (!decimal.TryParse(strBegin, out startWeight))   //检验开始重量
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(strEnd, out endWeight))      //检验结束重量
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // Rows.Count counts every row in the table, including Deleted ones. When it is exactly
            // 1, the single band must start at 0.
            if (dt_Formulas.Rows.Count==1)  //验证dt_Formulas的数据量 如果dt_Formulas为1 那么验证开始重量是不是0
            {
                if (startWeight != 0)
                {
                    XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
            }
            // Equal bounds are rejected too: "2<w≤2" fails, because the range (begin, end] must
            // not be empty.
            if (startWeight >= endWeight)           //验证开始重量必须小于结束重量
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // In add mode (flagFormulas 1) the new band must start exactly at the highest existing
            // end weight, so bands stay contiguous. Example: with an existing band "0<w≤1.4", a
            // new "2<w≤3" is refused.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Bands are (begin, end], and two bands overlap when start < otherEnd and end >
            // otherBegin. Example: existing 0–1.4 against new 1.4–3 gives 1.4 < 1.4, which is
            // false, so there is no conflict; new 1–3 conflicts. Rows whose stored weights don't
            // parse are not compared.
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    decimal decBegin = 0;
                    decimal decEnd = 0;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out decBegin) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out decEnd))
                    {
                        if (startWeight < decEnd && endWeight > decBegin) //与已有记录的重量范围重叠，重量范围冲突
                        {
                            if (flagFormulas == 1)//当前操作是增加一行附加输入
                            {
                                XtraMessageBox.Show("和开始重量为" + decBegin + ",结束重量为" + decEnd + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // In edit mode (flagFormulas 2) an overlap with the focused row
                            // itself, matched by FM_ID, is allowed because that is the range being
                            // replaced; an overlap with any other row is refused.
                            if (flagFormulas == 2)//当前操作是修改附加
                            {
                                DataRow drFocuse = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (drFocuse["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + decBegin + ",结束重量为" + decEnd + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))   //验证计算公式
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            // Only the listed characters may appear in the formula. Spaces inside the text are not
            // listed, so after trimming any inner space fails this check.
            string strFormulas = txt_FM_TEXT.Text.Trim();   //验证计算公式是否合法
            foreach (char cc in strFormulas)
            {
                switch (cc)
                {
                    case '*':
                    case '/':
                    case '+':
                    case '-':
                    case '(':
                    case ')':
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                    case 'w':
                    case '.':
                    case ',':
                    case 'r':
                    case 'e':
                    case 'x':
                    case 'i':
                        break;
                    default:
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                }
            }
            // Replacing the weight variable w with a sample value turns the formula into a
            // constant expression that the regex and DataTable.Compute can check. Example: "w*2+5"
            // becomes "1.4*2+5".
            strFormulas = strFormulas.Replace("w", "1.4");     //验证计算公式是否正确 将w换成1.4
            try
            {
                // With IgnorePatternWhitespace, the layout and the # notes inside the pattern are
                // ignored. The group o is pushed for each '(' and popped by (?<-o>) for each ')',
                // (?(o)(?!)) fails if any '(' is left open, and the final lookbehind requires the
                // text to end in a digit or ')'. The pattern has no letters, so only digits,
                // commas, dots, operators and parentheses can match.
                Regex re = new Regex(
                    @"^
			            \s*[-+]?                                        # prefix
                        (                                               # first operand
			               (([0-9]\,?[0-9]*)+\.?[0-9]*)+              # first number , end with or without dot            
                           (\s*$|\s*([-+*/]+?|[<>!=]+)\s*)          # end of regex or more match  
                        )*                                              # first operand optional 
			            (                                     
                           ((?<o>\()\s*[-+]?                            # open prenthesy, prefix
                           ((([0-9]\,?[0-9]*)+\.?[0-9]*)+
                               \s*([-+*/]+?|[<>!=]+)\s*
                           )*)+                                         # prenthesy operant, optional    
                                                      
                           (([0-9]\,?[0-9]*)+\.?[0-9]*)+               # prenthesy number 1, end with or without dot
                                                                        # can't omitted
			               (\s*(?<-o>\))                            # close open prenthesy
                           
                           (\s*([-+*/]+?|[<>!=]+)\s*
                               (([0-9]\,?[0-9]*)+\.?[0-9]*)+          # end of regex or more match  
                           )*                                           # prenthesy optional    

			               )+                                           # prenthesy all optional
                               (\s*$|\s*([-+*/]+?|[<>!=]+)\s*)          # end of regex or more match    
                            
		                )*                                              
		                (?(o)(?!))(?<=[0-9)]\s*)\s*$                    # Check matching of opening and closings parentheses
                ", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                if (!re.IsMatch(strFormulas))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                // Compute is run only to prove the expression can be evaluated; the result is
                // discarded, and any exception it throws lands in the catch below.
                string strPrice = new DataTable().Compute(strFormulas, "").ToString();  //解析计算公式是否正确
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            return success;
        }
        /// <summary>
        /// 保存前验证控件中的数据是否合法，并整理各行的开始和结束重量
        /// </summary>
        public bool ValidDateSave()
        {
            // The text-box checks run only when the formula grid has rows. They follow the same
            // format, sign, zero-start, order and character rules as ValidData and also fill
            // startWeight and endWeight, but skip its add-mode start check and overlap scan.
            if (gv_Formulas.RowCount > 0)
            {
                if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
                {
                    //取空格判断为空
                    XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                //判断重量范围输入是否正确
                string[] strExs = txt_FM_EXPRESSION.Text.Trim().Split('w');
                // Example accepted input: "0<w≤1.4".
                string strBegin = string.Empty;  //例如：0<w≤1.4
                string strEnd = string.Empty;
                if (strExs.Length == 2)   //判断重量范围表达式是否含有w,而且分成两部分
                {
                    //验证begin
                    string strsts = strExs[0];   //获取w前面的部分 如 0<
                    string stredd = strExs[1];   //获取w后面的部分 如 ≤1.4
                    if (strsts.Contains("<") || strsts.Contains("＜"))  //判断begin是否符合规范
                    {
                        string strst = strsts.Replace("＜", "<"); //替换中文的特殊字符
                        string[] strSB = strst.Split('<');   //再以<符号分解字符
                        if (strSB.Length == 2)    //判断分离后的字符是否为2端
                        {
                            if (strSB[0].Contains("-") || strSB[0].Contains("+")) //判断是否包含- 或者+
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strBegin = strSB[0];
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
                    //验证end
                    if (stredd.Contains("≤")) //判断是否含有≤
                    {
                        string[] strDD = stredd.Split('≤'); //分离后面的end
                        if (strDD.Length == 2)
                        {
                            if (strDD[1].Contains("-") || strDD[1].Contains("+"))
                            {
                                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            strEnd = strDD[1];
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
                if (!decimal.TryParse(strBegin, out startWeight))   //检验开始重量
                {
                    XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                if (!decimal.TryParse(strEnd, out endWeight))      //检验结束重量
                {
                    XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (dt_Formulas.Rows.Count == 1)  //验证dt_Formulas的数据量 如果dt_Formulas为1 那么验证开始重量是不是0
                {
                    if (startWeight != 0)
                    {
                        XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                if (startWeight >= endWeight)           //验证开始重量必须小于结束重量
                {
                    XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }

                if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))   //验证计算公式
                {
                    XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
                string strFormulas = txt_FM_TEXT.Text.Trim();
                foreach (char cc in strFormulas)   //验证计算公式是否合法
                {
                    switch (cc)
                    {
                        case '*':
                        case '/':
                        case '+':
                        case '-':
                        case '(':
                        case ')':
                        case '0':
                        case '1':
                        case '2':
                        case '3':
                        case '4':
                        case '5':
                        case '6':
                        case '7':
                        case '8':
                        case '9':
                        case 'w':
                        case '.':
                        case ',':
                        case 'r':
                        case 'e':
                        case 'x':
                        case 'i':
                            break;
                        default:
                            XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_TEXT.Focus();
                            return false;
                    }
                }
                // Same sample substitution as in ValidData, so the regex and Compute see a formula
                // without variables.
                strFormulas = strFormulas.Replace("w", "1.4"); //将计算公式的w字符替换成1.4
                try
                {
                    Regex re = new Regex(
                        @"^
			    \s*[-+]?                                        # prefix
                (                                               # first operand
			       (([0-9]\,?[0-9]*)+\.?[0-9]*)+              # first number , end with or without dot            
                   (\s*$|\s*([-+*/]+?|[<>!=]+)\s*)          # end of regex or more match  
                )*                                              # first operand optional 
			    (                                     
                   ((?<o>\()\s*[-+]?                            # open prenthesy, prefix
                   ((([0-9]\,?[0-9]*)+\.?[0-9]*)+
                       \s*([-+*/]+?|[<>!=]+)\s*
                   )*)+                                         # prenthesy operant, optional    
                                              
                   (([0-9]\,?[0-9]*)+\.?[0-9]*)+               # prenthesy number 1, end with or without dot
                                                                # can't omitted
			       (\s*(?<-o>\))                            # close open prenthesy
                   
                   (\s*([-+*/]+?|[<>!=]+)\s*
                       (([0-9]\,?[0-9]*)+\.?[0-9]*)+          # end of regex or more match  
                   )*                                           # prenthesy optional    

			       )+                                           # prenthesy all optional
                       (\s*$|\s*([-+*/]+?|[<>!=]+)\s*)          # end of regex or more match    
                    
		        )*                                              
		        (?(o)(?!))(?<=[0-9)]\s*)\s*$                    # Check matching of opening and closings parentheses
                ", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                    if (!re.IsMatch(strFormulas))
                    {
                        XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false;
                    }
                    // As in ValidData, only a successful evaluation matters; the value itself is
                    // not used.
                    string strPrice = new DataTable().Compute(strFormulas, "").ToString();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            //整理计算公式
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                if (dt_Formulas.Rows.Count > 1)
                {
                    // decBegin holds the previous band's end and starts at 0, so the first live
                    // row must begin at 0 and each later row, in table order, must begin where the
                    // one before it ended. Example: "0<w≤1.4", "1.4<w≤3" passes; "0<w≤1.4",
                    // "2<w≤3" fails on the second row.
                    decimal decBegin = 0;            //开始重量
                    foreach (DataRow dr in dt_Formulas.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted) //如果状态为删除，那么跳过
                        {
                            continue;
                        }
                        string strEx = dr["FM_EXPRESSION"].ToString();
                        string strBegin = strEx.Replace('＜', '<');
                        decimal decB; //开始重量的数字
                        decimal decE; //结束重量的数字
                        // The length check comes first so Split('≤')[1] is never read out of
                        // range. The begin value is the text before the first '<' after the
                        // full-width '＜' is normalised, and the end value is the text after the
                        // first '≤'.
                        if (strEx.Split('≤').Length < 2 || !decimal.TryParse(strBegin.Split('<')[0], out decB) || !decimal.TryParse(strEx.Split('≤')[1], out decE))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        if (decBegin != decB)
                        {
                            XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        // After a row passes, its end becomes the required start of the next row,
                        // and the parsed numbers are written back to FM_BEGINWEIGHT and
                        // FM_ENDWEIGHT.
                        decBegin = decE;
                        dr["FM_BEGINWEIGHT"] = decB;
                        dr["FM_ENDWEIGHT"] = decE;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 增加一行新的计算公式
        /// </summary>
        private void AddFormulasNewRow()
        {
            //绑定“计算公式”
            DataRow qepriceRow = null;
            // The quote row is read from gv_UsingQprice; with no focused row, nothing is added and
            // flagFormulas is left unchanged.
            qepriceRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            if (qepriceRow != null)
            {
                // flagFormulas 1 puts ValidData into add mode, where the start must equal the
                // highest end weight and any overlap is refused.
                flagFormulas = 1;
                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    number = "0";
                }
                else
                {
                    // FM_NAME is compared as an integer across live rows, and non-numeric names
                    // are ignored. Example: names "1", "2" and "10" give 10, so the new row is
                    // named "11".
                    int maxName = 0;
                    foreach (DataRow drName in dt_Formulas.Rows)
                    {
                        int nameValue;
                        if (drName.RowState != DataRowState.Deleted && int.TryParse(drName["FM_NAME"].ToString(), out nameValue) && nameValue > maxName)
                        {
                            maxName = nameValue;
                        }
                    }
                    number = maxName.ToString();
                }
                Dictionary<string, string> seachParameters = new Dictionary<string, string>();
                if (!string.IsNullOrEmpty(number)) //number不为空就把number+1赋值给FM_NAME
                {
                    // The new row's name is the largest number plus one; an empty table gives "0"
                    // + 1 = "1".
                    seachParameters["FM_NAME"] = (int.Parse(number) + 1).ToString();
                }
                else      //如果为空就给FM_NAME=1
                {
                    seachParameters["FM_NAME"] = "1";
                }
                // The range is prefilled with only its start, e.g. a highest end weight of 3 gives
                // "3<w≤", so the user only types the end weight.
                string endWeight = GetMaxEndWeight().ToString() + "<w≤";      //以当前最大的结束重量作为新记录的开始重量
                seachParameters["FM_EXPRESSION"] = endWeight;
                seachParameters["FM_FLAG"] = "1"; //生成FM_FLAG=1
                seachParameters["FM_QEID"] = qepriceRow["QE_ID"].ToString();
                seachParameters["FM_QENAME"] = qepriceRow["QE_NAME"].ToString();  //添加了FM_QENAME
                seachParameters["FM_TYPE"] = strFeeType;   //FM_TYPE
                // The values, keyed by column name, are passed to curDataSource3.AddData; FM_TYPE
                // comes from the field strFeeType.
                curDataSource3.AddData(seachParameters);
                txt_FM_EXPRESSION.Focus();
                // Select with a length of 0 puts the caret right after the trimmed text without
                // selecting anything, ready for the end weight to be typed.
                txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
            }
        }

        /// <summary>
        /// 保存开始重量和结束重量到当前选中的行中
        /// </summary>
        private void SaveFormulas()
        {
            // The values written are the fields left by the most recent successful ValidData or
            // ValidDateSave run, so calling this without a fresh validation stores stale bounds.
            // They are stored as strings through decimal.ToString with the current culture.
            DataRow drow = gv_Formulas.GetFocusedDataRow();
            if (drow != null)
            {
                drow["FM_BEGINWEIGHT"] = startWeight.ToString();
                drow["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
    }
}
