/*
 * Toolbar actions and the fee button for a two-tab account reconciliation form: the 寄件明细 tab works
 * on dtInfo1, gv_Send and curDataSource1, and the other tab works on dtInfo2, gv_Disp and
 * curDataSource2. Each action picks its table, grid and source from the selected tab. Serach
 * builds an Oracle SQL string from the filter controls and sends it to the MC service. It then
 * binds the returned rows to the tab's table. Save sends only the edited cells of modified rows
 * back to the service, and Exit checks both tables for pending changes. btn_fee_Click runs GetFee
 * over the rows behind the grid selection.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using System.Text;
using TALTARIA;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
namespace TALTARIA
{
	public partial class FrmOneSiteTwoSiteAccount : BaseFrm
	{
		/// <summary>
		/// Doubles single quotes so a value can sit inside a SQL or DataTable.Select string
		/// literal, e.g. a'b becomes a''b; null passes through unchanged.
		/// </summary>
		private static string EscapeQuote(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public override void Serach()
		{
			try
			{
				#region SQL 拼接
				StringBuilder sql = new StringBuilder();
				// The two LEFT JOINs keep every account row even when no site or bill row matches,
				// in which case C.TYPE, C.BL_ALONE_OFFER and B.SEND_DATE come back null; "where
				// 1=1" lets every later filter start with AND.
				sql.Append(@"SELECT 
                    T.BILL_CODE,
                    T.SCAN_DATE_SEND,
                    T.DISPATCH_MAN,
                    T.SIGN_DATE,
                    B.SEND_DATE,
		            T.CREATE_DATE,
		            T.DESTINATION,
		            T.PIECE_NUMBER,
		            T.SETTLEMENT_WEIGHT,
		            T.CLASS,
		            T.GOODS_TYPE,
		            T.DISPATCH_MODE,
		            T.TOPAYMENT,
		            T.GOODS_PAYMENT,
		            T.BL_RETURN,
		            T.SEND_FINANCE_CENTER,
		            T.SEND_SITE,
		            T.SIGN_SITE,
		            T.INSURANCE,
		            T.DISPATCH_FINANCE_CENTER ,
		            T.DISPATCH_SITE,
		            T.BL_CALC2,
		            T.PRE_STATION,
		            T.PRE_FINANCE_CENTER,
		            T.NEXT_STATION,
		            T.NEXT_FINANCE_CENTER,
		            T.BL_RETURN_TOPAYMENT,
		            T.BL_NECHECK,
		            T.SCAN_SITE,
		            T.BILL_WEIGHT,
		            T.REMARK,
		            T.MODIFIER,
		            T.MODIFIER_CODE,
		            T.MODIFY_DATE,
		            T.MODIFY_SITE,
		            T.DISP_MAN ,
		            T.REC_MAN ,
		            T.BL_CALC,
                    T.REGISTER_SITE,
                    T.DISPATCH_UNDERLING_SITE,
                    T.TRANSFER_FEE,
                    T.DISPATCH_FEE,
                    T.PAY_DISPATCH_FEE,
                    T.REC_OVERWEIGHT_FEE,
                    T.REC_OVERLENGTH_FEE,
                    T.REC_SIGNRECEIPT_FEE,
                    T.PAY_OVERWEIGHT_FEE,
                    T.PAY_OVERLENGTH_FEE,
                    T.PAY_SIGNRECEIPT_FEE,
                    T.TWO_REC_OVERWEIGHT_FEE2,
                    T.TWO_PAY_OVERWEIGHT_FEE2,
                    T.TWO_REC_OVERWEIGHT_FEE,
                    T.TWO_PAY_OVERWEIGHT_FEE,
                    T.TWO_REC_OVERLENGTH_FEE2,
                    T.TWO_PAY_OVERLENGTH_FEE2,
                    T.TWO_REC_OVERLENGTH_FEE,
                    T.TWO_PAY_OVERLENGTH_FEE,
                    T.TWO_REC_SIGNRECEIPT_FEE2,
                    T.TWO_PAY_SIGNRECEIPT_FEE2,
                    T.TWO_REC_SIGNRECEIPT_FEE,
                    T.TWO_PAY_SIGNRECEIPT_FEE,
                    T.TWO_DISPATCH_FEE2,
                    T.TWO_DISPATCH_FEE, 
                    T.TWO_TRANSFER_FEE2,
                    T.TWO_TRANSFER_FEE,
                    T.TRUNK_LINE_FEE,
                    T.TWO_LINE_FEE2,
                    T.TWO_LINE_FEE,
                    T.TWO_PAY_DISPATCH_FEE2,
                    T.TWO_PAY_DISPATCH_FEE,

                    T.REC_TOPAYMENT_CHARGE,
                    T.PAY_TOPAYMENT_CHARGE,
                    T.TWO_REC_CHARGE,
                    T.TWO_PAY_CHARGE,
                    T.TWO_REC_CHARGE2,
                    T.TWO_PAY_CHARGE2,
                    T.REC_OPTATION_FEE,
                    T.TWO_REC_OPTATION_FEE,
                    T.TWO_REC_OPTATION_FEE2,

                    T.OVER_WEIGHT_PIECE,
                    T.BL_OVER_WEIGHT,
                    T.BL_OVER_LONG,
                    T.BL_RETURN_BILL,
                    C.TYPE,
                    C.BL_ALONE_OFFER
		            FROM TAB_ACCOUNT_LIST T 
                        LEFT JOIN TAB_SITE C ON C.SITE_NAME=T.REGISTER_SITE 
                        LEFT JOIN TAB_BILL B ON B.BILL_CODE=T.BILL_CODE 
                        where 1=1 ");
				// The tab decides which side is reconciled: send side matches the scan site to the
				// sending finance center and filters on SEND_SITE/REGISTER_SITE, the other side
				// uses the dispatch finance center and SIGN_SITE/DISPATCH_UNDERLING_SITE.
				if(xtraTabControl1.SelectedTabPage.Text =="寄件明细")
				{
					// NVL with '*' makes two nulls compare equal, so a row with both sites null is
					// excluded, while a row with one null and one named site is kept because '*'
					// differs from the name.
					sql.AppendFormat(" AND T.SCAN_SITE=T.SEND_FINANCE_CENTER AND F_SITE_TYPE(T.REGISTER_SITE)='二级网点' AND NVL(T.SEND_SITE,'*') <> NVL(T.REGISTER_SITE,'*')");
					if (!string.IsNullOrWhiteSpace(cur_ACCOUNTCENTER.Text))
					{
						sql.AppendFormat(" AND {0}='{1}'", "T.SEND_SITE", EscapeQuote(cur_ACCOUNTCENTER.Text));
					}
					if(!string.IsNullOrWhiteSpace(cur_AccountSite.Text))
					{
						sql.AppendFormat(" AND {0}='{1}'","T.REGISTER_SITE" , EscapeQuote(cur_AccountSite.Text));
					}
				}
				else
				{
					sql.AppendFormat(" AND T.SCAN_SITE=T.DISPATCH_FINANCE_CENTER AND F_SITE_TYPE(T.DISPATCH_UNDERLING_SITE)='二级网点' AND NVL(T.SIGN_SITE,'*') <> NVL(T.DISPATCH_UNDERLING_SITE,'*')");
					if(!string.IsNullOrWhiteSpace(cur_ACCOUNTCENTER.Text ))
					{
						sql.AppendFormat(" AND {0}='{1}'","T.SIGN_SITE" , EscapeQuote(cur_ACCOUNTCENTER.Text));
					}
					if(!string.IsNullOrWhiteSpace(cur_AccountSite.Text ))
					{
						sql.AppendFormat(" AND {0}='{1}'","T.DISPATCH_UNDERLING_SITE" , EscapeQuote(cur_AccountSite.Text));
					}
				}
			    string dateType = string.Empty;
			    // Maps the date-type combo to the column the date range is applied to; B.SEND_DATE
			    // comes from the joined bill table, the others from the account table.
			    if(cb_DateType.Text =="账单日期")
			    {
			        dateType = "T.CREATE_DATE";
			    }
			    else if (cb_DateType.Text =="到件日期")
			    {
			        dateType = "T.SCAN_DATE_COME";
			    }
			    else if (cb_DateType.Text =="签收日期")
			    {
			        dateType = "T.SIGN_DATE";
			    }
			    else if (cb_DateType.Text =="寄件日期")
			    {
			        dateType = "B.SEND_DATE";
			    }
				// A bill-code list takes precedence: when present, the date range, destination,
				// service type and all check boxes are skipped entirely.
				if(!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
				{
					// Counts lines, not distinct codes, so blank lines count too; 1000 lines pass
					// and 1001 are rejected.
					if(mme_ACCD_BILLCODE.Lines.Length>1000)
					{                       	
						XtraMessageBox.Show("按单号查询不能超过1000个！",ShowMessage.SystemTips, MessageBoxButtons.OK,MessageBoxIcon.Warning);
						mme_ACCD_BILLCODE.Focus();
						return;
					}
					sql.AppendFormat(" AND {0} IN ({1})","T.BILL_CODE" ,Utility.GetCodes(mme_ACCD_BILLCODE.Lines,1));
				}
				else
				{
					var fromDate = date_Begin.Text;
				    var toDate = date_End.Text;
			        if(string.IsNullOrWhiteSpace(fromDate)|| string.IsNullOrWhiteSpace(toDate))
			        {
			            XtraMessageBox.Show("时间不能为空！",ShowMessage.SystemTips, MessageBoxButtons.OK,MessageBoxIcon.Warning);
			            date_Begin.Focus();
			            return;
			        }
				    // The 31-day limit is measured from the begin value's exact time, so a begin
				    // of day D at 08:00 allows an end up to day D+31 at 08:00 and rejects one
				    // second later.
				    var vDate = Convert.ToDateTime(date_Begin.Text).AddDays(31);
				    var rDate = Convert.ToDateTime(date_End.Text);
			        if(Convert.ToDateTime(toDate) < Convert.ToDateTime(fromDate))
			        {
			            XtraMessageBox.Show("结束时间不能早于开始时间！",ShowMessage.SystemTips, MessageBoxButtons.OK,MessageBoxIcon.Warning);
			            date_End.Focus();
			            return;
			        }
			        if (rDate > vDate )
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
					// Both bounds are inclusive and parsed by TO_DATE with a yyyy-mm-dd hh24:mi:ss
					// mask, so the editor text must match that layout.
					sql.AppendFormat(" AND {0} >= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss' ) ",dateType , EscapeQuote(date_Begin.Text.Trim()));
					sql.AppendFormat(" AND {0} <= TO_DATE('{1}', 'yyyy-mm-dd hh24:mi:ss' ) ",dateType , EscapeQuote(date_End.Text.Trim()));
					if(!string.IsNullOrWhiteSpace(cur_DES.Text))
					{
						sql.AppendFormat(" AND {0}='{1}'","T.DESTINATION" , EscapeQuote(cur_DES.Text));
					}
					if(!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text)&&cmb_SERVICETYPE.Text !="全部")
					{
						sql.AppendFormat(" AND {0}='{1}'" ,"T.DISPATCH_MODE", EscapeQuote(cmb_SERVICETYPE.Text));
					}
					// REGEXP_INSTR returning 1 means the pattern from Utility.GetMainBillRules
					// matches starting at the first character of the bill code.
					if(check1.Checked) sql.Append(" AND ((REGEXP_INSTR(T.BILL_CODE,'" + Utility.GetMainBillRules() + @"',1,1) = 1))");
					if(checkEdit1.Checked)sql.Append(" AND NVL(T.TOPAYMENT,0)>0");
					if(checkEdit3.Checked)sql.Append(" AND NVL(T.BL_OVER_WEIGHT,0)=1");
					if(checkEdit4.Checked)sql.Append(" AND NVL(T.BL_OVER_LONG,0)=1");
					// NVL treats null as zero, so rows with a missing TWO_TRANSFER_FEE2 also pass
					// this filter, and likewise for TWO_PAY_DISPATCH_FEE2 below.
					if (checkEdit5.Checked) sql.Append(" AND NVL(T.TWO_TRANSFER_FEE2,0)=0");
					if (checkEdit2.Checked) sql.Append(" AND NVL(T.TWO_PAY_DISPATCH_FEE2,0)=0");
			  }
				#endregion
				ShowWait();
				Dictionary<string, string> HTD = new Dictionary<string, string>();
				// Strips the verbatim literal's line breaks and tabs so the SQL travels as one
				// line under the key "SQL" in the BALANCE_QRY payload.
				HTD.Add("SQL", sql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
				string paratcs = JsonConvertHelper.DicToTableJson(HTD, "BALANCE_QRY");
				DataSet ds = HttpHelper.TransData(ServerName.MC, MethodName.qryBALANCE_INTERFACE, paratcs);
				CloseWait();
				if (Utility.IsTranOK(ds))
				{
					if(xtraTabControl1.SelectedTabPage.Text == "寄件明细")
					{
						// On an empty result the existing table keeps its object and columns but
						// loses its rows, so the grid shows nothing instead of the previous
						// query's data.
						if (Utility.GetRowCount(ds.Tables[0]) == 0)//清除历史数据
						{
							dtInfo1.Rows.Clear();
						}
						else
						{
                            // With a bill-code list the rows go through Utility.SortTable with the
                            // entered codes, split on commas, keyed on BILL_CODE; without one they
                            // are ordered by CREATE_DATE ascending.
                            if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0 )
						    {
                                dtInfo1 = Utility.SortTable(ds.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
						    }
						    else
						    {
                                var dataView = ds.Tables[0].DefaultView;
                                dataView.Sort = "CREATE_DATE asc";
                                // DefaultView.ToTable produces a new table in the view's sort
                                // order, so dtInfo1 now refers to a different object than before
                                // the query.
                                dtInfo1 = dataView.ToTable();
						    }	
						}
						// Any grid filter and column sort from the previous result are dropped
						// before rebinding, so the order built above is what the user sees.
						curDataSource1.RemoveFilter();
						gv_Send.ClearSorting();
						curDataSource1.DataSource = dtInfo1;
					}
					else
					{
						if (Utility.GetRowCount(ds.Tables[0]) == 0)//清除历史数据
						{
							dtInfo2.Rows.Clear();
						}
						else
						{
						    if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0 )
						    {
                                dtInfo2 = Utility.SortTable(ds.Tables[0], Utility.GetCodes(mme_ACCD_BILLCODE.Lines).Split(','), "BILL_CODE");
						    }
						    else
						    {
						        var dataView = ds.Tables[0].DefaultView;
						        dataView.Sort = "CREATE_DATE asc";
						        dtInfo2 = dataView.ToTable();
						    }
						}
						curDataSource2.RemoveFilter();
						gv_Disp.ClearSorting();
						curDataSource2.DataSource = dtInfo2;
					}
				}
				else
				{
					XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					// Istool is cleared on both the server-failure path and the exception path.
					Istool = false;
					return;
				}
			}
			catch(Exception er)
			{
				Istool = false;
				LogHelper.Error("一级对二级网点对账：", er);
				XtraMessageBox.Show(er.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}
		public override void Export()
		{
		    if(xtraTabControl1.SelectedTabPage.Text == "寄件明细")
		    {
                curDataSource1.ExportData(this.Name);
		    }
		    else
		    {
                curDataSource2.ExportData(this.Name);
		    }
		}
		public override void Save()
		{
            // Moves focus off the grid before the current row is read.
            date_Begin.Focus();
			try
			{
			    DataTable forMTable = new DataTable();
			    if(xtraTabControl1.SelectedTabPage.Text == "寄件明细")
			    {
			        // UpdateCurrentRow posts the focused row's pending edit into the DataTable;
			        // without it the last edited cell would not appear in GetChanges.
			        gv_Send.UpdateCurrentRow();
			        forMTable = dtInfo1.GetChanges(DataRowState.Modified);
			    }
			    else
			    {
			        gv_Disp.UpdateCurrentRow();
			        forMTable = dtInfo2.GetChanges(DataRowState.Modified);
			    }
					if (Utility.GetRowCount(forMTable) > 0)
					{
						List<Dictionary<string, string>> listDic = new List<Dictionary<string, string>>();
						foreach(DataRow dr in forMTable.Rows)
						{
							Dictionary<string, string> dic = new Dictionary<string, string>();
							foreach(DataColumn column in forMTable.Columns)
							{
								// BILL_CODE and SCAN_SITE are always sent so the service can
								// identify the row; any other column is sent only when its current
								// value differs from the original. Example: editing only REMARK
								// yields BILL_CODE, SCAN_SITE, REMARK plus the four modifier
								// fields.
								if(column.ColumnName.Equals("BILL_CODE")||column.ColumnName.Equals("SCAN_SITE"))
								{
									dic.Add(column.ColumnName, dr[column.ColumnName].ToString());
								}
								if(!dr[column.ColumnName, DataRowVersion.Current].Equals(dr[column.ColumnName, DataRowVersion.Original]))
								{
									dic.Add(column.ColumnName, dr[column.ColumnName].ToString());
								}
							}
							// Every saved row is stamped with the current user's name, code and
							// site and the local time in yyyy-MM-dd HH:mm:ss.
							dic.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
							dic.Add("MODIFIER_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
							dic.Add("MODIFY_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
							dic.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
							listDic.Add(dic);
						}
						ShowWait();
						string strPara = JsonConvertHelper.DicToTableJson(listDic, "TAB_ACCOUNT_LIST_UPT");
						DataSet ds = HttpHelper.TransData(ServerName.MC, "saveTAB_TABLES", strPara);
						CloseWait();
						if(Utility.IsTranOK(ds))
						{
							XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							// AcceptChanges marks the saved rows unchanged so a second Save or
							// Exit no longer sees them; on failure the changes stay so Save can be
							// retried.
							if(xtraTabControl1.SelectedTabPage.Text == "寄件明细")
							{
								dtInfo1.AcceptChanges();
							}
							else
							{
								dtInfo2.AcceptChanges();
							}					
						}
						else
						{
							XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					else
					{
						XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					} 
			}
			catch(Exception er)
			{
				LogHelper.Error("一级跟二级对账保存报错：", er);
				XtraMessageBox.Show(er.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Istool = false;
			}
		}
		public override void Modify()
		{
		    // Picks the grid by tab index rather than tab title and lets editors open on the first
		    // mouse press.
		    if (xtraTabControl1.SelectedTabPageIndex == 0)
		    {
                curDataSource1.ModifyData();
                gv_Send.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
		    }
		    else
		    {
				curDataSource2.ModifyData();
                gv_Disp.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
		    }
		}
		public override void Revocation()
		{
		    if(xtraTabControl1.SelectedTabPage.Text == "寄件明细")
		    {
                curDataSource1.CancelData();
		    }
		    else
		    {
                curDataSource2.CancelData();
		    }
		}
		public override void Exit()
		{
		    if(xtraTabControl1.SelectedTabPage.Text == "寄件明细")
		    {
		        gv_Send.UpdateCurrentRow();
                // Both tables are checked for any kind of change whichever tab is shown, but only
                // the visible grid's current row is posted first.
                if (Utility.GetRowCount(dtInfo1.GetChanges()) > 0 || Utility.GetRowCount(dtInfo2.GetChanges()) > 0)
                    if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
		    }
		    else
		    {
                gv_Disp.UpdateCurrentRow();
                if (Utility.GetRowCount(dtInfo1.GetChanges()) > 0 || Utility.GetRowCount(dtInfo2.GetChanges()) > 0)
					if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
		    }
			this.Close();
		}

		private void btn_fee_Click(object sender, EventArgs e)
		{
		    if (xtraTabControl1.SelectedTabPage.Text == "寄件明细")
		    {
		        if (gv_Send.SelectedRowsCount == 0)
		        {
		            XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK,
		                                MessageBoxIcon.Warning);
		        }
		        else if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel,
		                                     MessageBoxIcon.Warning) == DialogResult.OK)
		        {
		            ShowWait();
		            // Selected grid handles are resolved to DataRows by BILL_CODE in dtInfo1,
		            // taking the first match; a selected code with no matching row is skipped.
		            int[] rows = gv_Send.GetSelectedRows();
		            List<DataRow> lstDT = new List<DataRow>();
		            foreach (var iRow in rows)
		            {
		                var row = iRow;
		                var strValue = gv_Send.GetRowCellValue(row, BILL_CODE.Name).ToString();
		                var vRowArr = dtInfo1.Select("BILL_CODE = '" + EscapeQuote(strValue) + "'");
		                if (vRowArr.Length > 0)
		                {
		                    lstDT.Add(vRowArr[0]);
		                }
		            }
		            // Every row is resolved before the first GetFee call, and the wait form stays
		            // up until all rows have been processed.
		            foreach (var dr in lstDT)
		            {
		                var dataRow = dr;
		                GetFee(dataRow);
		            }   
                    CloseWait();
		            XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK,
		                                MessageBoxIcon.Warning);
		        }
		    }
		    else
		    {
		        if (gv_Disp.SelectedRowsCount == 0)
		        {
		            XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK,
		                                MessageBoxIcon.Warning);
		        }
		        else if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel,
		                                     MessageBoxIcon.Warning) == DialogResult.OK)
		        {
                    ShowWait();
		            // Same flow as the send tab, but the codes come from gv_Disp and are looked up
		            // in dtInfo2.
		            int[] rows = gv_Disp.GetSelectedRows();
		            List<DataRow> lstDT = new List<DataRow>();
		            foreach (var iRow in rows)
		            {
		                var row = iRow;
		                var strValue = gv_Disp.GetRowCellValue(row, BILL_CODE.Name).ToString();
		                var vRowArr = dtInfo2.Select("BILL_CODE = '" + EscapeQuote(strValue) + "'");
		                if (vRowArr.Length > 0)
		                {
		                    lstDT.Add(vRowArr[0]);
		                }
		            }
		            foreach (var dr in lstDT)
		            {
		                var dataRow = dr;
		                GetFee(dataRow);
		            }
		            // An exception from GetFee is not caught here, so the wait form would remain
		            // open and the completion message would not appear.
		            CloseWait();
		            XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK,
		                                MessageBoxIcon.Warning);
		        }
		    }

		}
	}
}
