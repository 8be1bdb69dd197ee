/*
 * Checks and loads data for a quote editing form. ValitDataBox checks the quote header fields.
 * BindFormulas fetches the selected quote's weight-range formulas from the offer server into the
 * shared dt_Formulas table that backs the formula grid. ValidData checks a formula being entered
 * against that same table, using GetMaxEndWeight for its contiguity rule, so dt_Formulas must be
 * filled before a formula is validated. GetStrName builds a numbered copy name by probing the
 * quote table of the active tab. Every check that fails shows a message box and focuses the editor
 * concerned before returning false.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    /// <summary>
    /// 网点升级报价
    /// </summary>
    public partial class FrmSitePayUpStairsFee : BaseFrm
    {
        #region 方法

        /// <summary>
        /// 数据验证
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // Checks run in a fixed order and stop at the first failure, so only one message is
            // shown per call.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(comboBoxEdit1.Text))
            {
                XtraMessageBox.Show("派送方式不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBoxEdit1.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            // Equal start and end dates pass; only a start strictly later than the end is
            // rejected, and the end date editor gets focus.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 绑定公式列表
        /// </summary>
        /// <param name="i">0=使用 1=已作废</param>
        public void BindFormulas(int i)
        {
            // Any exception, including one from the server call, is caught below and shown as an
            // error box, leaving dt_Formulas unchanged.
            try
            {
                DataRow focusedRow = null;
                // The focused row comes from whichever quote grid is on the active tab; on any
                // other tab, or with no focused row, nothing is loaded.
                if (tabInfo.SelectedTabPageIndex == 0)
                {//使用的报价
                    focusedRow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (tabInfo.SelectedTabPageIndex == 1)
                {//已作废的报价
                    focusedRow = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (focusedRow != null)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    // i picks the key sent to the server: 0 uses the row's QE_ID, any other value
                    // uses QE_OLD_ID.
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", focusedRow["QE_ID"].ToString());
                    }
                    else
                    {
                        dic.Add("FM_QEID", focusedRow["QE_OLD_ID"].ToString());
                    }
                    string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.SERVER_OFFER, MethodName.qryT_FINANCE_FORMULAS, json);
                    if (Utility.IsTranOK(ds))
                    {
                        dt_Formulas = ds.Tables[0];
                        // An empty result with no schema gets the formula columns added by hand,
                        // so the grid and later edits have columns to bind to.
                        if (dt_Formulas.Columns.Count == 0)
                        {//添加表结构
                            dt_Formulas.Columns.Add("FM_ID");
                            dt_Formulas.Columns.Add("FM_NAME");
                            dt_Formulas.Columns.Add("FM_EXPRESSION");
                            dt_Formulas.Columns.Add("FM_TEXT");
                            dt_Formulas.Columns.Add("FM_BEGINWEIGHT");
                            dt_Formulas.Columns.Add("FM_ENDWEIGHT");
                            dt_Formulas.Columns.Add("FM_FLAG");//没用，用来判断是否属于服务器端的数据
                            dt_Formulas.Columns.Add("FM_QEID");//报价ID
                            dt_Formulas.Columns.Add("FM_QENAME");//报价名称
                            dt_Formulas.Columns.Add("FM_TYPE");//公式类型
                        }
                        //清空记录集状态，以便当前添加的数据时"插入"状态
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas != null && Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            // number holds the largest FM_NAME as text, or "0" when no rows came
                            // back.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        else
                        {
                            number = "0";
                        }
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
        /// Holds the latest candidate copy name; GetStrName returns this field rather than the
        /// value of its recursive call.
        /// </summary>
        string strqeName;

        /// <summary>
        /// 判断当前表中是否存在该字段
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy is incremented on every call, including the first, so each suffix tried is
            // one higher than the last.
            indexCpoy++;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Single quotes are doubled so that the name is a valid string literal inside the
                // DataTable.Select filter.
                DataRow[] dataRows = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (dataRows != null && dataRows.Length > 0)
                {
                    // Worked example: strName "A", i = 1, indexCpoy 0. The call raises it to 1,
                    // finds "A" and tries "A副本1". The recursive call raises it to 2, and if "A副本1"
                    // also exists it tries "A副本2". This continues until a name is not found. i
                    // must not exceed the name's length or Substring throws.
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            else
            {
                // Any tab other than index 0 probes dt_overResult instead of dt_usingResult.
                DataRow[] dataRows = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (dataRows != null && dataRows.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            return strqeName;
        }


        /// <summary>
        /// 得到公司结束区间最大值
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // Starts at 0, so an empty table, or one whose ends are all unparseable or negative,
            // yields 0.
            decimal maxEndweight = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    // Deleted rows are skipped because reading their current values throws
                    // DeletedRowInaccessibleException.
                    if (dr.RowState == DataRowState.Deleted) continue;
                    decimal end = 0;
                    // Example: end weights "5", "10" and "" give 10; the blank value fails
                    // TryParse and is ignored.
                    if (decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out end))
                    {
                        if (end>maxEndweight)
                        {
                            maxEndweight = end;
                        }
                    }
                }
            }
            return maxEndweight;
        }

        /// <summary>
        /// 数据验证
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {            
            bool isvaild = true;
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            //验证重量
            string[] strs = txt_FM_EXPRESSION.Text.Trim().Split('w');
            string startExpression = string.Empty, endExpression = string.Empty;
            if (strs.Length == 2)
            {
                string strL = strs[0];
                string strR = strs[1];
                if (strL.Contains("<") || strL.Contains("＜"))
                {
                    // A full-width ＜ is normalised to '<'. "0<" then splits into "0" and "", which
                    // gives a start text of "0".
                    string[] strl = strL.Replace("＜", "<").Split('<');
                    if (strl.Length == 2)
                    {
                        // A sign on the start value is rejected as a format error rather than
                        // parsed as a signed number.
                        if (strl[0].Contains("+") || strl[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            startExpression = strl[0];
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
                if (strR.Contains("≤"))
                {
                    // "≤5" splits into "" and "5"; the part after ≤ becomes the end text, and a
                    // sign there is also rejected.
                    string[] strr = strR.Split('≤');
                    if (strr.Length == 2)
                    {
                        if (strr[1].Contains("+") || strr[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }
                        else
                        {
                            endExpression = strr[1];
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
            // startWeight and endWeight are fields, so later steps and other code see the parsed
            // values.
            if (!decimal.TryParse(startExpression, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            if (!decimal.TryParse(endExpression, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            // Counts every row in the table, deleted ones included; with exactly one row, the
            // start must be 0.
            if (dt_Formulas.Rows.Count == 1)
            {//验证第一条记录的起始点必须为0
                if(startWeight!=0)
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
            // When flagFormulas is 1, the new range must begin exactly at the current maximum end.
            // Example: with existing ranges 0–5 and 5–10, the start must be 10.
            if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            //验证重量范围
            if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_Formulas.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    decimal start = 0, end = 0;
                    if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out start) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out end))
                    {//判断重量范围是否有交叉
                        // Ranges are treated as half-open, so adjacent ranges do not conflict.
                        // Example: new 5–10 against existing 0–5 gives 5 < 5, which is false, so
                        // there is no conflict. New 3–8 does conflict.
                        if (startWeight < end && endWeight > start)
                        {
                            if (flagFormulas == 1)
                            {
                                XtraMessageBox.Show("和开始重量为" + start.ToString() + ",结束重量为" + end.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txt_FM_EXPRESSION.Focus();
                                return false;
                            }
                            // When flagFormulas is 2, an overlap with the focused grid row (same
                            // FM_ID) is ignored, so a row can be saved over its own old range.
                            if (flagFormulas == 2)
                            {//编辑
                                DataRow dr1 = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (dr1["FM_ID"].ToString() != dr["FM_ID"].ToString())
                                {
                                    XtraMessageBox.Show("和开始重量为" + start.ToString() + ",结束重量为" + end.ToString() + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false;
            }
            //验证运算公式

            string strValueFM_TEXT = txt_FM_TEXT.Text.Trim();
            // A whitelist of characters: digits, the four operators, parentheses, '.', ',', 'x'
            // and the letters r, e, i and w; any other character fails immediately.
            foreach (char c in strValueFM_TEXT)
            {
                switch (c)
                {
                    case '*': case '/': case '+': case '-':
                    case '(': case ')':
                    case '0': case '1': case '2': case '3': case '4': case '5': case '6': case '7': case '8': case '9': 
                     case 'x':
                    case '.': case ',':
                    case 'r':case 'e':case 'i':case 'w':
                        break;
                    default:
                        XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FM_TEXT.Focus();
                        return false; ;
                }
            }

            // The weight symbol is replaced with a fixed number so that the formula can be
            // syntax-checked and evaluated as plain arithmetic.
            strValueFM_TEXT = strValueFM_TEXT.Replace("w", "1.4");//替换重量
            Regex r;
            try
            {
                // The balancing groups (?<o>\() and (?<-o>\)) count parentheses, and (?(o)(?!))
                // fails when one is left open. The one-second timeout throws
                // RegexMatchTimeoutException, which is caught below.
                r = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
                
                if(!r.IsMatch(strValueFM_TEXT))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FM_TEXT.Focus();
                    return false; ;
                }
                // A trial evaluation through DataTable.Compute. The result is discarded, and only
                // an exception matters, which the catch reports as a formula error.
                string value = new DataTable().Compute(strValueFM_TEXT, "").ToString();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_FM_TEXT.Focus();
                return false; 
            }
            // isvaild is never changed after its initial value, so reaching this line means every
            // check passed.
            return isvaild;
        }
        #endregion

    }
}
