/*
 * Shows a per-site dispatch-scan summary for one scan center and time window, with a detail list
 * below it. On load, the filters are filled from the current user and the local site tables.
 * Serach checks the filters, sends them to the server and shows the returned summary rows. It also
 * keeps a copy of those filters in dic_shown. A double-click on a count cell calls GetDetile,
 * which reuses that copy with the clicked site as next station and fills the lower grid. The shift
 * and date pickers rewrite the begin and end boxes that Serach reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
	public partial class FrmNodeSend : BaseFrm
	{
		/// <summary>
		/// Summary rows bound to the upper grid through curDataSource1. Serach swaps in the
		/// server's table whenever it returns rows.
		/// </summary>
		DataTable dt_data = new DataTable();
		/// <summary>
		/// Detail rows bound to the lower grid through curDataSource2. GetDetile replaces it the
		/// same way Serach replaces dt_data.
		/// </summary>
		DataTable dt_struc = new DataTable();
		/// <summary>
		/// Sites from the local SQLite store. Used to find the user's own site row and to fill the
		/// next-station picker.
		/// </summary>
		DataTable dt_site = new DataTable();
		SQLiteBusiness sqlitehelper = new SQLiteBusiness();
		/// <summary>
		/// Working query parameters. Serach rebuilds it on each call, and GetDetile overwrites it
		/// with a copy of dic_shown.
		/// </summary>
		Dictionary<string, string> dic = new Dictionary<string, string>();
		/// <summary>
		/// Filters of the last search that reached the server. Detail queries start from this copy,
		/// so editing the filter boxes without searching again does not change them.
		/// </summary>
		Dictionary<string, string> dic_shown = new Dictionary<string, string>();
		DataTable dt_Scancenter = new DataTable();

		/// <summary>
		/// Centers under the user's finance center. When any exist, they are the choices in the
		/// scan-center picker.
		/// </summary>
		DataTable dt_center = new DataTable();
		DataTable dt_area = new DataTable();

		#region 窗体初始化加载
		/// <summary>
		/// 构造函数
		/// </summary>
		public FrmNodeSend()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 窗体加载
		/// </summary>
		private void FrmNodeSend_Load(object sender, EventArgs e)
		{

			cbe_SUPERIOR_FINANCE_CENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;//财务中心
			cbe_PRE_OR_NEXT_STATION.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;//下一网点
			cbe_date.Text = DateTime.Now.ToString("yyyy-MM-dd");
			dateBegin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
			dateEnd.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

			dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
			// Single quotes are doubled so that a name containing one cannot break the filter
			// string built on the next line.
			string financeCenter = (BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER ?? "").Replace("'", "''");
			dt_center = sqlitehelper.GetSqliteData("TAB_SITE", "and superior_finance_center='" + financeCenter + "' and TYPE = '中心'");

			if (Utility.GetRowCount(dt_site) > 0)
			{
				// The same user TYPE can match both branches. A site user gets the scan center
				// preset from its own SUPERIOR_SITE.
				if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
				{
					string ownerSite = (BaseInfoCommon.CurrentUser.OWNER_SITE ?? "").Replace("'", "''");
					DataRow[] dr_Scancenter = dt_site.Select("SITE_NAME='" + ownerSite + "'");
					if (dr_Scancenter.Length > 0)
					{
						cbe_SCAN_SITE.Text = dr_Scancenter[0]["SUPERIOR_SITE"].ToString();
					}
				}
				if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心"))
				{
					// Center users may pick any site as the next station. The preset own-site text
					// is cleared, so an empty box makes Serach filter by finance center instead.
					cbe_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
					cbe_PRE_OR_NEXT_STATION.Text = "";
					cbe_PRE_OR_NEXT_STATION.Enabled = true;
					//配送中心也要绑网点数据
				}
			}

			if (Utility.GetRowCount(dt_center) > 0)
			{
				cbe_SCAN_SITE.SetButtonEditConfig(dt_center, LocalDataType.TAB_SITE);
			}
			// The tables get their columns before binding, so the grids have a schema even before
			// any search.
			CreateColumns();
			curDataSource1.DataSource = dt_data;
			curDataSource2.DataSource = dt_struc;

		}
		/// <summary>
		/// 创建数据列
		/// </summary>
		private void CreateColumns()
		{
			dt_data.Columns.Add("FINE");
			dt_data.Columns.Add("SITE_NAME");
			dt_data.Columns.Add("CENTERCOUNT");
			dt_data.Columns.Add("SITEDISPCOUNT");
			dt_data.Columns.Add("SITESENDNODISPCOUNT");
			dt_data.Columns.Add("DISPPROBLEMCOUNT");
			dt_data.Columns.Add("DISPRATE");

			dt_struc.Columns.Add("BILL_CODE");
			dt_struc.Columns.Add("SCAN_DATE");
			dt_struc.Columns.Add("SCAN_SITE");
			dt_struc.Columns.Add("PRE_OR_NEXT_STATION");
			dt_struc.Columns.Add("COME_DATE");
			dt_struc.Columns.Add("COME_SITE");
			dt_struc.Columns.Add("DISP_DATE");
			dt_struc.Columns.Add("DISPATCH_OR_SEND_MAN");
		}
		#endregion

		#region 查询
		/// <summary>
		/// 查询数据
		/// </summary>
		public override void Serach()
		{
			try
			{
				this.ShowWait();

				dic.Clear();
				// Callers of this override are not in this file. The check for an empty time range
				// comes after ShowWait, so each early return must call CloseWait itself.
				dic.Add("timeColumn", "SCAN_DATE");

				string begindate = dateBegin.Text;
				string enddate = dateEnd.Text;

				if (string.IsNullOrWhiteSpace(begindate) || string.IsNullOrWhiteSpace(enddate))
				{
					XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					dateBegin.Focus();
					this.CloseWait();
					return;
				}
				else
				{
					// Keys come from the editors' Tag values, "beginDate" and "endDate", which are
					// set in the designer.
					dic.Add(dateBegin.Tag.ToString(), dateBegin.Text.Trim());
					dic.Add(dateEnd.Tag.ToString(), dateEnd.Text.Trim());
					dic.Add("timeColumn1", "SCAN_DATE");
					// The second range is stretched to whole days. A night shift from 21:00 on day
					// D to 12:00 on day D+1 gives D 00:00:00 through D+1 23:59:59.
					dic.Add("beginDate1", Convert.ToDateTime(dateBegin.Text.Trim()).ToString("yyyy-MM-dd") + " 00:00:00");
					dic.Add("endDate1", Convert.ToDateTime(dateEnd.Text.Trim()).ToString("yyyy-MM-dd") + " 23:59:59");
				}
				if (!string.IsNullOrEmpty(cbe_SCAN_SITE.Text))
				{
					dic.Add(cbe_SCAN_SITE.Tag.ToString(), cbe_SCAN_SITE.Text);
				}
				else
				{
					XtraMessageBox.Show("扫描中心不能为空，请输入扫描中心！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					cbe_SCAN_SITE.Focus();
					this.CloseWait();
					return;
				}
				if (!string.IsNullOrEmpty(cbe_PRE_OR_NEXT_STATION.Text))
				{
					dic.Add(cbe_PRE_OR_NEXT_STATION.Tag.ToString(), cbe_PRE_OR_NEXT_STATION.Text);
				}
				else
				{
					// With no next station chosen, the query falls back to a SITE_NAME filter on
					// the user's finance center.
					dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
				}

				if (chk_ChildFiltering.Checked)
				{
					// The key is added only when the box is checked, and it starts checked.
					// Unchecking it leaves qryType1 out of the request.
					dic.Add("qryType1", "1");
				}

				string jsonstr = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_SEND_QRY");

				DataSet ds_getdata = HttpHelper.TransData(ServerName.HttpPostServerUrl, MethodName.qrySCAN_SITE_DISP_CONTROLSdh, jsonstr);
				if (Utility.IsTranOK(ds_getdata))
				{
					if (Utility.GetRowCount(ds_getdata.Tables[0]) == 0)
					{
						// An empty result clears the rows but keeps the current columns, so the
						// grid stays laid out.
						dt_data.Rows.Clear();
					}
					else
					{
						dt_data = ds_getdata.Tables[0];
					}
				}
				else
				{
					XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					BaseFrm.Istool = false;
					this.CloseWait();
					return;
				}
				curDataSource1.RemoveFilter();
				curDataSource1.DataSource = dt_data;
				dt_data.AcceptChanges();
				// The snapshot is taken only after the server call succeeded. A failed or rejected
				// search leaves the earlier filters for detail queries.
				dic_shown = new Dictionary<string, string>(dic);

				this.CloseWait();
			}
			catch (Exception ex)
			{
				this.CloseWait();
				BaseFrm.Istool = false;
				LogHelper.Error("查询网点派件报错：", ex);
				XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			this.CloseWait();
		}
		#endregion

		#region 退出
		/// <summary>
		/// 退出
		/// </summary>
		public override void Exit()
		{
			this.Close();
		}
		#endregion

		#region 控件事件
		private void cbe_Class_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			DateTime day;
			if (!DateTime.TryParse(cbe_date.Text, out day)) return;
			// Index 0 is 中班 (11:00 to 20:00), and index 1 is 晚班 (21:00 to 12:00 the next day). Any
			// other index covers the whole calendar day.
			if (cbe_Class.SelectedIndex == 0)
			{
				dateBegin.Text = Convert.ToDateTime(cbe_date.Text).AddHours(11).ToString("yyyy-MM-dd HH:mm:ss");
				dateEnd.Text = Convert.ToDateTime(cbe_date.Text).AddHours(20).ToString("yyyy-MM-dd HH:mm:ss");
			}
			else if (cbe_Class.SelectedIndex == 1)
			{
				dateBegin.Text = Convert.ToDateTime(cbe_date.Text).AddHours(21).ToString("yyyy-MM-dd HH:mm:ss");
				dateEnd.Text = Convert.ToDateTime(cbe_date.Text).AddDays(1).AddHours(12).ToString("yyyy-MM-dd HH:mm:ss");
			}
			else
			{
				dateBegin.Text = cbe_date.Text + " 00:00:00";
				dateEnd.Text = cbe_date.Text + " 23:59:59";
			}
		}

		private void gv_Node_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			// The handler acts only on a left double-click on a data row. The switch compares the
			// column's Name, so clicks on other columns, such as SITE_NAME or SITEDISPRATE, run no
			// query.
			if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
			{
				this.ShowWait();
				string fieldName = e.Column.Name;
				switch (fieldName)
				{
					case "SITEDISPCOUNT":
						// Every handled case hides the arrival columns before the detail query
						// runs.
						COME_DATE.Visible = false;
						COME_SITE.Visible = false;
						GetDetile(MethodName.qrySCAN_DISP_CONTROL_DETAILSdh);
						break;
					case "NOTSITEDISPCOUNT":
						COME_DATE.Visible = false;
						COME_SITE.Visible = false;
						GetDetile(MethodName.qrySCAN_NO_DISP_CONTROL_DETAILSdh);
						break;
					case "PROBLEMCOUNT":
						COME_DATE.Visible = false;
						COME_SITE.Visible = false;
						GetDetile(MethodName.qryPROBLEM_DISP_CONTROL_DETAILSdh);
						break;
					case "NOTPROBLEMCOUNT":
						COME_DATE.Visible = false;
						COME_SITE.Visible = false;
						GetDetile(MethodName.qryPROBLEM_NO_DISP_CONTROL_DETAILSdh);
						break;
				}
				this.CloseWait();
			}
		}

		private void GetDetile(string name)
		{
			try
			{

				// The query starts from the last successful search's filters, not from the current
				// state of the filter boxes.
				dic = new Dictionary<string, string>(dic_shown);
				// If no row is selected, the detail query runs with the search's own next-station
				// filter unchanged.
				if (gv_Node.SelectedRowsCount > 0)
				{
					string value = gv_Node.GetFocusedRowCellValue(SITE_NAME).ToString();
					// The detail query reuses the filters of the last completed search. Only the
					// next-station key is swapped for the focused row's site. The old key must go
					// first because Dictionary.Add throws on a duplicate key.
					if (dic.Keys.Contains("PRE_OR_NEXT_STATION"))
					{
						dic.Remove("PRE_OR_NEXT_STATION");
					}
					dic.Add("PRE_OR_NEXT_STATION", gv_Node.GetFocusedRowCellValue(SITE_NAME).ToString());
				}

				string jsonstr = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_SEND_QRY");

				DataSet ds_getdata = HttpHelper.TransData(ServerName.HttpPostServerUrl, name, jsonstr);
				if (Utility.IsTranOK(ds_getdata))
				{
					if (Utility.GetRowCount(ds_getdata.Tables[0]) == 0)
					{
						dt_struc.Rows.Clear();
					}
					else
					{
						dt_struc = ds_getdata.Tables[0];
					}
				}
				else
				{
					// This path and the catch call CloseWait here, and gv_Node_RowCellClick calls
					// it again after GetDetile returns.
					this.CloseWait();
					XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					BaseFrm.Istool = false;
					return;
				}

				curDataSource2.RemoveFilter();
				curDataSource2.DataSource = dt_struc;
				dt_struc.AcceptChanges();
				this.CloseWait();
			}
			catch (Exception ex)
			{
				this.CloseWait();
				BaseFrm.Istool = false;
				LogHelper.Error("查询网点派件报错：", ex);
				XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		private void btn_ExportNode_Click(object sender, EventArgs e)
		{
			// Exports whatever the summary grid currently shows, passing the form's Name.
			curDataSource1.ExportData(this.Name);
		}

		private void btn_ExportStructurc_Click(object sender, EventArgs e)
		{
			curDataSource2.ExportData(this.Name);
		}

		private void cbe_date_EditValueChanged(object sender, EventArgs e)
		{
			DateTime day;
			// An unparsable date only stops the handler when a shift is chosen. With no shift, the
			// raw text is joined with whole-day times.
			if (!string.IsNullOrWhiteSpace(cbe_Class.Text) && !DateTime.TryParse(cbe_date.Text, out day)) return;
			if (string.IsNullOrWhiteSpace(cbe_Class.Text))
			{
				dateBegin.Text = cbe_date.Text + " 00:00:00";
				dateEnd.Text = cbe_date.Text + " 23:59:59";
			}
			else
			{
				// The shift is matched by text here but by index in
				// cbe_Class_SelectedIndexChanged_1. Any non-blank text other than 中班 gets the
				// night-shift window.
				if (cbe_Class.Text == "中班")
				{
					dateBegin.Text = Convert.ToDateTime(cbe_date.Text).AddHours(11).ToString("yyyy-MM-dd HH:mm:ss");
					dateEnd.Text = Convert.ToDateTime(cbe_date.Text).AddHours(20).ToString("yyyy-MM-dd HH:mm:ss");
				}
				else
				{
					dateBegin.Text = Convert.ToDateTime(cbe_date.Text).AddHours(21).ToString("yyyy-MM-dd HH:mm:ss");
					dateEnd.Text = Convert.ToDateTime(cbe_date.Text).AddDays(1).AddHours(12).ToString("yyyy-MM-dd HH:mm:ss");
				}
			}
		}
	}
}
