/*
 * Maintains the per-quote table of freight weight brackets: each row pairs a weight range typed as
 * text (such as "0<w≤50") with a calculation formula in w. BindFormulas loads the rows for the
 * focused quote into dt_Formulas, and the grid is bound to it through curDataSource3.
 * AddFormulasNewRow appends a bracket that continues from the highest end weight and sets
 * flagFormulas to 1. ValidData or ValidDateSave parse the range into the shared startWeight and
 * endWeight fields and check the formula. SaveFormulas then copies those two fields onto the
 * focused row, so it must run only after a validation pass has succeeded.
 */
#region namespaces
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
#endregion

namespace TALTARIA
{
	public partial class FrmHeadPayTransFreight : BaseFrm
	{
		#region FrmHeadPayTransFreight构造函数
		/// <summary>
		/// Holds the last copy name built by GetStrName; it keeps that value between calls.
		/// </summary>
		private string strqeName = string.Empty;//报价单名称
		#endregion

		#region Formulas

		#region 绑定Formulas
		/// <summary>
		/// Fetches the formula rows of the quote focused on the current tab from the common server
		/// and rebinds gv_Formulas to them. When i is 0 the quote's QE_ID is used as FM_QEID,
		/// otherwise its QE_OLD_ID. Server failures and exceptions are reported in a message box
		/// and leave the existing binding untouched.
		/// </summary>
		public void BindFormulas(int i)
		{
			try
			{
				DataRow dr = null;
				// Tab 0 lists the quotes in use and tab 1 the overdue ones; on any other tab dr
				// stays null and nothing is queried.
				if (tabInfo.SelectedTabPageIndex==0)
				{
					dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
				}
				else if (tabInfo.SelectedTabPageIndex==1)
				{
					dr = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
				}
				if (dr != null)
				{
                    //直接请求服务器
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    if (i == 0)
                    {
                        dic.Add("FM_QEID", dr["QE_ID"].ToString());
                    }
                    else
                    {
                        dic.Add("FM_QEID", dr["QE_OLD_ID"].ToString());
                    }
                    // The filter dictionary is serialised as a one-row table named
                    // T_FINANCE_FORMULAS_QRY, the shape the qryT_FINANCE_FORMULAS call receives.
                    string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.COMMONSERVER, MethodName.qryT_FINANCE_FORMULAS, json);
                    if (Utility.IsTranOK(ds))
                    {
                        //绑定表格
                        dt_Formulas = ds.Tables[0];
                        // An empty result can arrive with no columns at all, so the full schema is
                        // added here. Without it the grid would have nothing to bind and
                        // AddFormulasNewRow could not fill FM_EXPRESSION and the other fields.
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
                            dt_Formulas.Columns.Add("FM_TYPE");//类别
                        }
                        // Marks the loaded rows Unchanged, so only edits made after loading show
                        // up as added, modified or deleted.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // Seeds number with the largest FM_NAME as DataTable.Compute sees it;
                            // AddFormulasNewRow recomputes its own numeric maximum before using
                            // number.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        curDataSource3.DataSource = dt_Formulas;
                        gv_Formulas.MoveFirst();
                        curDataSource3.ModifyData();
                    }
                    else {
                        DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
				}
			}
			catch (Exception ex)
			{
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		#endregion

		#region GetStrName 得到特色报价单名称
		/// <summary>
		/// 得到特色报价单名称
		/// </summary>
		/// <param name="strName"></param>
		/// <returns></returns>
		public string GetStrName(string strName, int i)
		{
			// indexCpoy goes up on every call, the recursive ones included, so each candidate gets
			// a fresh suffix.
			indexCpoy++;

			if (tabInfo.SelectedTabPageIndex == 0)
			{
				// Single quotes are doubled so the name can sit inside the Select filter literal;
				// the table searched matches the active tab.
				DataRow[] dr = dt_usingResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
				if (dr != null && dr.Length > 0)
				{
					// The new candidate keeps the first i characters of strName, so i must not
					// exceed its length. Example: "报价A" with i = 3 and indexCpoy at 1 gives
					// "报价A副本1"; if that name is also taken, the recursive call gives "报价A副本2".
					strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
					GetStrName(strqeName, i);
				}
			}
			else
			{
				DataRow[] dr = dt_overResult.Select("QE_NAME='" + (strName ?? string.Empty).Replace("'", "''") + "'");
				if (dr != null && dr.Length > 0)
				{
					strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
					GetStrName(strqeName, i);
				}
			}
			// Returns the field, which holds the last candidate the recursion generated.
			return strqeName;
		}

		#endregion

		#region GetMaxEndWeight()
		/// <summary>
		/// Returns the largest FM_ENDWEIGHT among non-deleted rows, or 0 for an empty table. Values
		/// that do not parse are skipped, so a new row whose end weight is still blank does not
		/// affect the result.
		/// </summary>
		public decimal GetMaxEndWeight()
		{
			decimal result = 0;
			if (Utility.GetRowCount(dt_Formulas)>0)
			{
				foreach (DataRow row in dt_Formulas.Rows)
				{
					// Fields of a deleted row cannot be read through the default version, so such
					// rows are skipped.
					if (row.RowState == DataRowState.Deleted)
					{
						continue;
					}
					decimal temp = 0;
					if (decimal.TryParse(row["FM_ENDWEIGHT"].ToString(),out temp))
					{
						if (temp > result)
						{
							result = temp;
						}
					}
				}
			}
			return result;
		}
		#endregion

		#region ValidData() 检查输入的重量范围是否合法，以及 公式计算的正确性
		/// <summary>
		/// Validates the range text and the formula of the row being edited. On success it leaves
		/// the parsed bounds in startWeight and endWeight for SaveFormulas. Each failure shows a
		/// message, focuses the offending box and returns false.
		/// </summary>
		public bool ValidData()
		{
			bool result = true;
			if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
			{
				XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				txt_FM_EXPRESSION.Focus();
				return false;
			}
			// Lowercase w separates the two halves. Example: "0<w≤50" splits into "0<" and "≤50";
			// "0<" split at '<' gives startW "0", and "≤50" split at '≤' gives endW "50".
			string[] rangeArr = txt_FM_EXPRESSION.Text.Trim().Split('w');//去空格

			string startW = string.Empty;
			string endW = string.Empty;
			if (rangeArr.Length == 2)
			{
				string start_se = rangeArr[0];//如0≤W时
				string end_se = rangeArr[1];//如0≤W＜50时
				// The lower bound accepts either the ASCII or the full-width less-than sign; the
				// full-width one is normalised before splitting.
				if (start_se.Contains("<") || start_se.Contains("＜"))//0＜W≤50,中间符号为英文的＜符号
				{
					string[] startArr = start_se.Replace("＜", "<").Split('<');
					if (startArr.Length == 2)
					{
						if (startArr[0].Contains("+") || startArr[0].Contains("-"))
						{
							XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							txt_FM_EXPRESSION.Focus();
							return false;
						}
						startW = startArr[0];
					}
					else
					{
						XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						txt_FM_EXPRESSION.Focus();
						return false;
					}
				}
				else
				{
					XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					txt_FM_EXPRESSION.Focus();
					return false;
				}
				// The upper bound must use '≤', so a range includes its end weight and excludes
				// its start weight.
				if (end_se.Contains('≤'))
				{
					string[] endArr = end_se.Split('≤');
					if (endArr.Length == 2)
					{
						if (endArr[1].Contains("+") || endArr[1].Contains("-"))
						{
							XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							txt_FM_EXPRESSION.Focus();
							return false;
						}
						endW = endArr[1];
					}
					else
					{
						XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						txt_FM_EXPRESSION.Focus();
						return false;
					}
				}
				else
				{
					XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					txt_FM_EXPRESSION.Focus();
					return false;
				}
			}
			else
			{
				XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				txt_FM_EXPRESSION.Focus();
				return false;
			}

			// startWeight and endWeight are form fields, so they are overwritten even when a later
			// check fails.
			if (!decimal.TryParse(startW, out startWeight))
			{
				XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				txt_FM_EXPRESSION.Focus();
				return false;
			}
			if (!decimal.TryParse(endW, out endWeight))
			{
				XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				txt_FM_EXPRESSION.Focus();
				return false;
			}

			// Rows.Count counts every row in the table, deleted ones included; when it is exactly
			// 1, the bracket must start at 0.
			if (dt_Formulas.Rows.Count==1)//如果只有一行
			{
				if (startWeight != 0)
				{
					XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					txt_FM_EXPRESSION.Focus();
					return false;
				}
			}
			if (startWeight >= endWeight)
			{
				XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				txt_FM_EXPRESSION.Focus();
				return false;
			}

			// When adding (flagFormulas 1), the new bracket must start exactly at the current
			// highest end weight, which keeps the ranges contiguous.
			if (startWeight != GetMaxEndWeight() && flagFormulas==1)
			{
				XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				txt_FM_EXPRESSION.Focus();
				return false;
			}

			if (dt_Formulas != null && dt_Formulas.Rows.Count > 0)
			{
				foreach (DataRow dr in dt_Formulas.Rows)
				{
					if (dr.RowState == DataRowState.Deleted)
					{
						continue;
					}
					decimal start = 0;
					decimal end = 0;
					if (decimal.TryParse(dr["FM_BEGINWEIGHT"].ToString(), out start) && decimal.TryParse(dr["FM_ENDWEIGHT"].ToString(), out end))
					{
						// Two half-open ranges overlap when each starts before the other ends.
						// Example: a new 30<w≤80 against an existing 0<w≤50 gives 30 < 50 and 80 >
						// 0, so it conflicts, while a new 50<w≤80 does not.
						if (startWeight < end && endWeight > start)
						{
							if (flagFormulas == 1)
							{
								XtraMessageBox.Show("和开始重量为" + start + ",结束重量为" + end + "的记录重量范围有冲突", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
								txt_FM_EXPRESSION.Focus();
								return false;
							}
							// With flagFormulas 2, an overlap with the focused row itself is
							// allowed, matched by FM_ID, so a row can be edited in place.
							if (flagFormulas == 2)
							{
								DataRow drRow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
								if (drRow["FM_ID"].ToString() != dr["FM_ID"].ToString())
								{
									XtraMessageBox.Show("和开始重量为" + start + ",结束重量为" + end + "的记录重量范围有冲突", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
									txt_FM_EXPRESSION.Focus();
									return false;
								}
							}
						}
					}
				}
			}

			//计算公式处理
			string strValueFM_TEXT = string.Empty;
			// Emptiness is tested after trimming, so a formula made only of spaces is rejected
			// here.
			if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
			{
				XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				txt_FM_TEXT.Focus();
				return false;
			}
			strValueFM_TEXT = txt_FM_TEXT.Text.Trim();
			//判断输入字符
			foreach (var c in strValueFM_TEXT)
			{
				// Only the listed characters may appear; a space or any other letter inside the
				// trimmed formula is rejected.
				switch (c)
				{
					case '*':
					case '/':
					case '+':
					case '-':
					case '(':
					case ')':
					case '1':
				    case '0':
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
				    case 'i': break;
					default:
						XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						txt_FM_TEXT.Focus();
						return false;
				}
			}
			// Every w is replaced by a fixed number, so the formula becomes a purely numeric
			// expression that can be matched and evaluated.
			strValueFM_TEXT = strValueFM_TEXT.Replace("w","1.4");
			//验证是否为合法的公式
			try
			{
				// The named group o counts open brackets and (?<-o>) pops one for each closing
				// bracket; (?(o)(?!)) fails when any remain unclosed, and the lookbehind requires
				// the formula to end with a digit or ')'. A match taking longer than one second
				// throws and lands in the catch below.
				Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
				if (!reg.IsMatch(strValueFM_TEXT))
				{
					XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					txt_FM_TEXT.Focus();
					return false;
				}
				// The result is discarded; evaluating only proves that DataTable.Compute accepts
				// the expression, and any exception counts as a bad formula.
				var value = new DataTable().Compute(strValueFM_TEXT, "").ToString();
			}
			catch (Exception)
			{
				XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				txt_FM_TEXT.Focus();
				return false;
			}
			return result;
		}

		#endregion

		#region ValidDateSave()
		/// <summary>
		/// 检查表达式
		/// </summary>
		/// <returns></returns>
		public bool ValidDateSave()
		{
			// When the grid has rows, the focused row's range and formula are checked first. This
			// repeats ValidData's parsing without its overlap checks, and it also refreshes
			// startWeight and endWeight.
			if (gv_Formulas.RowCount > 0)
			{
				#region 添加的校验

				if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
				{
					XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					txt_FM_EXPRESSION.Focus();
					return false;
				}
				string[] rangeArr = txt_FM_EXPRESSION.Text.Trim().Split('w');//去空格

				string startW = string.Empty;
				string endW = string.Empty;
				if (rangeArr.Length == 2)
				{
					string start_se = rangeArr[0];//如0≤W时
					string end_se = rangeArr[1];//如0≤W＜50时
					if (start_se.Contains("<") || start_se.Contains("＜"))//0＜W≤50,中间符号为英文的＜符号
					{
						string[] startArr = start_se.Replace("＜", "<").Split('<');
						if (startArr.Length == 2)
						{
							if (startArr[0].Contains("+") || startArr[0].Contains("-"))
							{
								XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
								txt_FM_EXPRESSION.Focus();
								return false;
							}
							startW = startArr[0];
						}
						else
						{
							XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							txt_FM_EXPRESSION.Focus();
							return false;
						}
					}
					else
					{
						XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						txt_FM_EXPRESSION.Focus();
						return false;
					}
					if (end_se.Contains('≤'))
					{
						string[] endArr = end_se.Split('≤');
						if (endArr.Length == 2)
						{
							if (endArr[1].Contains("+") || endArr[1].Contains("-"))
							{
								XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
								txt_FM_EXPRESSION.Focus();
								return false;
							}
							endW = endArr[1];
						}
						else
						{
							XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							txt_FM_EXPRESSION.Focus();
							return false;
						}
					}
					else
					{
						XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						txt_FM_EXPRESSION.Focus();
						return false;
					}
				}
				else
				{
					XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					txt_FM_EXPRESSION.Focus();
					return false;
				}

				if (!decimal.TryParse(startW, out startWeight))
				{
					XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					txt_FM_EXPRESSION.Focus();
					return false;
				}
				if (!decimal.TryParse(endW, out endWeight))
				{
					XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					txt_FM_EXPRESSION.Focus();
					return false;
				}

				if (dt_Formulas.Rows.Count == 1)//如果只有一行
				{
					if (startWeight != 0)
					{
						XtraMessageBox.Show("起始重量必须为0", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						txt_FM_EXPRESSION.Focus();
						return false;
					}
				}
				if (startWeight >= endWeight)
				{
					XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					txt_FM_EXPRESSION.Focus();
					return false;
				}
				string strValueFM_TEXT = string.Empty;
				if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
				{
					XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					txt_FM_TEXT.Focus();
					return false;
				}
				strValueFM_TEXT = txt_FM_TEXT.Text.Trim();
				//判断输入字符
				foreach (var c in strValueFM_TEXT)
				{
					switch (c)
					{
						case '*':
						case '/':
						case '+':
						case '-':
						case '(':
						case ')':
						case '1':
						case '0':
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
						case 'i': break;
						default:
							XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							txt_FM_TEXT.Focus();
							return false;
					}
				}
				strValueFM_TEXT = strValueFM_TEXT.Replace("w", "1.4");
				//验证是否为合法的公式
				try
				{
					Regex reg = new Regex(@"^\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(((([0-9]\,?[0-9]*)+\.?[0-9]*))+\s*([-+*/]+?|[<>!=]+)\s*)*)+((([0-9]\,?[0-9]*)+\.?[0-9]*))+(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*((([0-9]\,?[0-9]*)+\.?[0-9]*))+)*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$", RegexOptions.IgnorePatternWhitespace, TimeSpan.FromSeconds(1));
					if (!reg.IsMatch(strValueFM_TEXT))
					{
						XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						txt_FM_TEXT.Focus();
						return false;
					}
					var value = new DataTable().Compute(strValueFM_TEXT, "").ToString();
				}
				catch (Exception)
				{
					XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
					txt_FM_TEXT.Focus();
					return false;
				}
				#endregion
			}

			// Afterwards, every non-deleted row is checked for continuity in table order, not
			// sorted by weight.
			if (Utility.GetRowCount(dt_Formulas)>0)
			{
				if (dt_Formulas.Rows.Count > 1)
				{
					decimal tempEnd = 0;
					foreach (DataRow dr in dt_Formulas.Rows)
					{
						if (dr.RowState == DataRowState.Deleted)
						{
							continue;
						}
						string weight = dr["FM_EXPRESSION"].ToString();
						decimal begin, end;
						// Each stored expression is parsed again: the begin value is the text
						// before the first '<' after normalising '＜', and the end value is the
						// text after '≤'.
						if (!decimal.TryParse(weight.Replace('＜','<').Split('<')[0], out begin) || weight.Split('≤').Length < 2 || !decimal.TryParse(weight.Split('≤')[1], out end))
						{
							XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							txt_FM_EXPRESSION.Focus();
							return false;
						}
						// tempEnd starts at 0, so the first row must begin at 0 and each later row
						// must begin where the previous one ended. Example: "0<w≤50" followed by
						// "50<w≤100" passes, while "0<w≤50" followed by "60<w≤100" is rejected.
						if (tempEnd != begin)
						{
							XtraMessageBox.Show("重量范围有冲突,请检查表达式", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							txt_FM_EXPRESSION.Focus();
							return false;
						}
						tempEnd = end;
						// Writing the parsed bounds back keeps FM_BEGINWEIGHT and FM_ENDWEIGHT in
						// line with the expressions. A table holding a single row skips this loop,
						// so its stored bounds are not rewritten here.
						dr["FM_BEGINWEIGHT"] = begin;
						dr["FM_ENDWEIGHT"] = end;
					}
				}
			}

			return true;
		}

		#endregion

		#region AddFormulasNewRow
		/// <summary>
		/// Appends a formula row for the quote focused in gv_UsingQprice and puts the form into add
		/// mode.
		/// </summary>
		private void AddFormulasNewRow()
		{
			DataRow row = null;
			row = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
			if (row != null)
			{
				// ValidData reads this flag to require that the new range starts at the current
				// highest end weight and to treat every overlap as a conflict.
				flagFormulas = 1;
				if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
				{
					number = "0";
				}
				else
				{
					// Takes the numeric maximum of FM_NAME over non-deleted rows, with non-numeric
					// names counting as 0. Example: names "1", "2" and "x" give 2, so the new row
					// is named "3".
					number = dt_Formulas.Rows.Cast<DataRow>()
						.Where(r => r.RowState != DataRowState.Deleted)
						.Select(r => { int n; return int.TryParse(r["FM_NAME"].ToString(), out n) ? n : 0; })
						.DefaultIfEmpty(0).Max().ToString();
				}
				Dictionary<string, string> dic = new Dictionary<string, string>();
				if (!string.IsNullOrEmpty(number))
				{
					dic["FM_NAME"] = (int.Parse(number) + 1).ToString();
				}
				else
				{dic["FM_NAME"] = "1";
				}
				// The range is prefilled from the highest end weight, such as "50<w≤", so the user
				// only types the upper bound.
				string expression = GetMaxEndWeight().ToString() + "<w≤";
				dic["FM_EXPRESSION"] = expression;
				dic["FM_FLAG"] = "1";
				dic["FM_QEID"] = row["QE_ID"].ToString();
				dic["FM_QENAME"] = row["QE_NAME"].ToString();
				dic["FM_TYPE"] = strFeeType;//类别
				curDataSource3.AddData(dic);
				txt_FM_EXPRESSION.Focus();
				// Places the caret at the end of the prefilled text, ready for the upper bound.
				txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);
			}
		}
		#endregion

		#region SaveFormulas
		/// <summary>
		/// Copies the bounds from the last successful validation onto the focused row; if no row
		/// has focus, nothing is written.
		/// </summary>
		private void SaveFormulas()
		{
			DataRow dr = gv_Formulas.GetFocusedDataRow();
			if (dr!=null)
			{
				// The bounds are stored as text, and GetMaxEndWeight and the overlap checks parse
				// them back with decimal.TryParse.
				dr["FM_BEGINWEIGHT"] = startWeight.ToString();
				dr["FM_ENDWEIGHT"] = endWeight.ToString();
			}
		}
		#endregion
		#endregion
	}
}
