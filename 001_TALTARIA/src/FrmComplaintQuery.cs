/*
 * Complaint query form: on load it fills the site and employee pickers from local SQLite data and
 * the complaint-type checklist from a remote call. Serach runs BindGrid, which collects filters
 * into a dictionary, either typed bill codes or a date range plus optional pickers, serializes it
 * to JSON and sends it to the arbitration service. The returned table replaces dt_exception and is
 * bound to the banded grid through curDataSource1, which Delete and Export then work on. A
 * double-click on a row opens or reuses a trace window, and the view button opens a detail dialog.
 * The TextChanged handlers stop the site-type combo and a site picker from filtering the same side
 * at once.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TALTARIA
{
	public class FrmComplaintQuery : BaseFrm
	{
		private PanelControl panelControl1;

		private TextEdit textEdit3;

		private TextEdit textEdit1;

		private TextEdit textEdit2;

		private LabelControl labelControl8;

		private CheckedListBoxControl chk_EXCEPTION_TYPE;

		private LabelControl labelControl6;

		private CurButtonEdit cb_BEANTI;

		private LabelControl labelControl4;

		private CurButtonEdit cb_EXCEPTIONSITE_SIDE;

		private LabelControl labelControl5;

		private LabelControl labelControl7;

		private CurButtonEdit cb_ANTIMAN;

		private LabelControl labelControl2;

		private CurButtonEdit cb_EXCEPTIONSITE;

		private LabelControl labelControl3;

		private DateEdit date_end;

		private LabelControl labelControl1;

		private DateEdit date_begin;

		private ComboBoxEdit date_Type;

		private SimpleButton sb_Clear;

		private MemoEdit mem_Number;

		private LabelControl labelControl9;

		private PanelControl panelControl2;

		private TextEdit textEdit5;

		private ComboBoxEdit cb_STATUS;

		private ComboBoxEdit cb_SiteType;

		private CurDataSource curDataSource1;

		private SimpleButton sb_Look;

		private DevExpress.XtraGrid.GridControl gc_EXCEPTION;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_EXCEPTION;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FILE_PATH_FLAG;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CENTERCHECK;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RELY_FLAG;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BEANTI_RESULT;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_REPLY_SITE;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BEANTI_MAN;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BEANTI_DATE;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_AGREE;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DUTY_MAN;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_MAN;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE_SITE1;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE1;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DUTY_MAN1;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_MAN2;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE_SITE2;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE2;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DUTY_MAN2;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_MAN3;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE_SITE3;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE3;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_DATE;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_RESULT;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FORFEIT_SITE1;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FORFEIT_FEE1;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FORFEIT_SITE2;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FORFEIT_FEE2;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FORFEIT_SITE3;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FORFEIT_FEE3;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn EXCEPTIONSITE;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUPERIOR_FINANCE_CENTER;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ANTIMAN;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ANTIMAN_PHONE;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn EXCEPTIONSITE_SIDE;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FINANCE_CENTER;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BEANTI;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BEANTI_DEPARTMENT;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn EXCEPTION_TYPE;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FEE;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn QUESTION;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_LINK_PHONE;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_LINK_REMARK;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_LINK_PHONE;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_LINK_REMARK;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REGISTER_DATE;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn STATUS_NAME;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_NAME;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_COMPANY;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_PHONE;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_ADDRESS;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RECEIVER_NAME;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RECEIVER_COMPANY;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RECEIVER_PHONE;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RECEIVER_ADDRESS;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_DETAIL;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_CHECK_MAN;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_CHECK_DATE;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_CHECK_SITE;

		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn EXCEPTIONID;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn STATUS;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;

		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rp_SendSite;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rp_PM_REVERSION;

		/// <summary>
		/// Local SQLite source that supplies the picker lists in FrmComplaintQuery_Load.
		/// </summary>
		private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

		/// <summary>
		/// Last query result. BindGrid replaces this reference whenever rows come back, so any
		/// reference taken earlier may point to an older table.
		/// </summary>
		public DataTable dt_exception = new DataTable();

		private IContainer components = null;

		public FrmComplaintQuery()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// 投诉查询界面
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmComplaintQuery_Load(object sender, EventArgs e)
		{
			// Defaults the range to the whole of today, in the same yyyy-MM-dd HH:mm:ss form that
			// the date edits' mask uses.
			this.date_begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
			this.date_end.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
			//绑定网点
			DataSet dataSet = this.sqlitehelper.GetSqliteDataSet("loginSiteOwner", "");
			if (Utility.GetRowCount(dataSet) > 0)
			{
				this.cb_EXCEPTIONSITE.SetButtonEditConfig(dataSet.Tables[0], LocalDataType.TAB_SITE);
			}
			//绑定网点
			DataSet dataSet_Site = this.sqlitehelper.GetSqliteDataSet("TAB_SITE", "");
			if (Utility.GetRowCount(dataSet_Site) > 0)
			{
				this.cb_EXCEPTIONSITE_SIDE.SetButtonEditConfig(dataSet_Site.Tables[0], LocalDataType.TAB_SITE);
			}
			//绑定人员
			DataSet allSiteEmployee = this.sqlitehelper.GetSqliteDataSet("loginSiteEmployeeOwner", "");
			// Both employee pickers share one local table.
			if (Utility.GetRowCount(allSiteEmployee) > 0)
			{
				this.cb_ANTIMAN.SetButtonEditConfig(allSiteEmployee.Tables[0], LocalDataType.TAB_EMPLOYEE);
				this.cb_BEANTI.SetButtonEditConfig(allSiteEmployee.Tables[0], LocalDataType.TAB_EMPLOYEE);
			}
			//绑定投诉类型
			Dictionary<string, string> dicList = new Dictionary<string, string>();
			string str = JsonConvertHelper.DicToTableJson(dicList, "TAB_EXCEPTION_TYPE_QRY");
			DataSet exception = HttpHelper.TransData(ServerName.Arbitration, MethodName.qryArbitrationTAB_EXCEPTION_TYPE, str);
			if (Utility.IsTranOK(exception))
			{
				this.chk_EXCEPTION_TYPE.DataSource = exception.Tables[0];
				this.chk_EXCEPTION_TYPE.DisplayMember = "TYPE_NAME";
				this.chk_EXCEPTION_TYPE.ValueMember = "TYPE_NAME";
			}
		}

		/// <summary>
		/// Toolbar entry point from the base form; it only re-runs the query.
		/// </summary>
		public override void Serach()
		{
			this.BindGrid();
		}


		/// <summary>
		/// 投诉查询事件
		/// </summary>
		private void BindGrid()
		{
			// Any exception raised while building the filters or calling the service is logged and
			// shown, and the grid keeps its previous contents.
			try
			{
				// Most keys come from the controls' Tag values, so changing a Tag in
				// InitializeComponent changes the field name sent to the server. Dictionary.Add
				// throws on a duplicate key, and the catch below reports it.
				Dictionary<string, string> ht = new Dictionary<string, string>();
				//以运单号查询
				if (!string.IsNullOrWhiteSpace(this.mem_Number.Text))
				{
					if (!string.IsNullOrWhiteSpace(this.mem_Number.Text))
					{
						string text = "";
						// Example: the lines "ab1", "" and " cd2 " give "AB1,CD2," and then
						// "AB1,CD2". Blank lines are skipped, and duplicates are not removed here.
						string[] pids = this.mem_Number.Lines;
						StringBuilder sbCode = new StringBuilder();
						for (int i = 0; i < pids.Length; i++)
						{
							string code = pids[i];
							if (!string.IsNullOrWhiteSpace(code))
							{
								sbCode.AppendFormat("{0},", code.ToUpper().Trim());
							}
						}
						text = sbCode.ToString().Trim(new char[]
						{
							','
						});
						ht.Add(this.mem_Number.Tag.ToString(), text);
					}
					else
					{
						XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.mem_Number.Focus();
						return;
					}
				}
				//时间区间查询
				else
				{
					// The date-type combo only allows list items, so its text selects which column
					// the range applies to. If the text matches none of them, no timeColumn key is
					// sent.
					if (this.date_Type.Text == "登记时间")
					{
						ht.Add("timeColumn", "REGISTER_DATE");
					}
					else if (this.date_Type.Text == "回复时间")
					{
						ht.Add("timeColumn", "BEANTI_DATE");
					}
					else if (this.date_Type.Text == "处理时间")
					{
						ht.Add("timeColumn", "CENTER_DATE");
					}
					else if (this.date_Type.Text == "扣款时间")
					{
						ht.Add("timeColumn", "CENTER_CHECK_DATE");
					}
					string date_b = this.date_begin.Text;
					string date_e = this.date_end.Text;
					if (string.IsNullOrWhiteSpace(date_b) || string.IsNullOrWhiteSpace(date_e))
					{
						XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.date_begin.Focus();
						return;
					}
					// Convert.ToDateTime throws on text it cannot parse, and the catch reports it.
					// Equal start and end times pass.
					if (System.Convert.ToDateTime(date_e) < System.Convert.ToDateTime(date_b))
					{
						XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.date_end.Focus();
						return;
					}
					// The trimmed text is sent as it stands, not as a parsed DateTime, under the
					// beginDate and endDate keys from the Tags.
					ht.Add(this.date_begin.Tag.ToString(), this.date_begin.Text.Trim());
					ht.Add(this.date_end.Tag.ToString(), this.date_end.Text.Trim());
					// Each picker adds its key only when it is not blank.
					if (!string.IsNullOrWhiteSpace(this.cb_EXCEPTIONSITE.Text)) ht.Add(this.cb_EXCEPTIONSITE.Tag.ToString(), this.cb_EXCEPTIONSITE.Text);
					if (!string.IsNullOrWhiteSpace(this.cb_EXCEPTIONSITE_SIDE.Text)) ht.Add(this.cb_EXCEPTIONSITE_SIDE.Tag.ToString(), this.cb_EXCEPTIONSITE_SIDE.Text);
					if (!string.IsNullOrWhiteSpace(this.cb_ANTIMAN.Text)) ht.Add(this.cb_ANTIMAN.Tag.ToString(), this.cb_ANTIMAN.Text);
					if (!string.IsNullOrWhiteSpace(this.cb_BEANTI.Text)) ht.Add(this.cb_BEANTI.Tag.ToString(), this.cb_BEANTI.Text);

					//网点名称
					if (this.cb_SiteType.Text == "投诉方网点")
					{
						ht.Add("EXCEPTIONSITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
					}
					else if (this.cb_SiteType.Text == "被投诉方网点")
					{
						ht.Add("EXCEPTIONSITE_SIDE", BaseInfoCommon.CurrentUser.OWNER_SITE);
					}

					//状态
					if (this.cb_STATUS.Text == "新建")
					{
						ht.Add(this.cb_STATUS.Tag.ToString(), "1");
					}
					else if (this.cb_STATUS.Text == "已回复")
					{
						ht.Add(this.cb_STATUS.Tag.ToString(), "2");
					}
					else if (this.cb_STATUS.Text == "已处理")
					{
						ht.Add(this.cb_STATUS.Tag.ToString(), "3");
					}
					else if (this.cb_STATUS.Text == "已扣款")
					{
						ht.Add(this.cb_STATUS.Tag.ToString(), "4");
					}

					//投诉类型
					string strEXCEPTION_TYPE = this.GetEXCEPTION_TYPE();
					if (!string.IsNullOrWhiteSpace(strEXCEPTION_TYPE))
					{
						ht.Add("EXCEPTION_TYPE", strEXCEPTION_TYPE.TrimEnd(new char[]
						{
							','
						}));
					}
				}
				//只可以看自己登陆网点的假单
				if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心"))
				{
					ht.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
					ht.Add("isManyCodes1", "2");
				}
				else if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
				{
					ht.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
					ht.Add("isManyCodes1", "1");
				}
				
				string qryJson = JsonConvertHelper.DicToTableJson(ht, "TAB_EXCEPTION_QRY");
				// When IsTranOK is false, the grid is left untouched and no message is shown.
				DataSet dataSource = HttpHelper.TransData(ServerName.Arbitration, MethodName.qryTAB_EXCEPTION, qryJson);
				if (Utility.IsTranOK(dataSource))
				{
					if (Utility.GetRowCount(dataSource.Tables[0]) > 0)
					{
						// When codes were typed, rows are reordered to follow the typed order.
						if (!string.IsNullOrWhiteSpace(this.mem_Number.Text) && this.mem_Number.Lines != null && this.mem_Number.Lines.Length > 0)
						{
							dt_exception = SortTable(dataSource.Tables[0], this.mem_Number.Lines);
						}
						else
						{
							dt_exception = dataSource.Tables[0];
						}

						// Marks the new rows Unchanged so the fresh table starts with no pending
						// edits. RemoveFilter clears any filter from the previous result before
						// the new table is bound.
						dt_exception.AcceptChanges();
						curDataSource1.RemoveFilter();
						curDataSource1.DataSource = dt_exception;
					}
					else
					{
						// If the result is empty and the table never received a schema, Init adds
						// the columns first. Clearing the current table then empties the grid
						// without replacing the object.
						if (dt_exception != null && dt_exception.Columns.Count <= 0)
						{
							Init();
						}

						dt_exception.Clear();
					}
				}

				// This runs after each completed service call, though not after a validation
				// return or an exception. Every visible column has AllowEdit false, so cells stay
				// read-only anyway.
				gv_EXCEPTION.OptionsBehavior.Editable = true;
				gv_EXCEPTION.OptionsBehavior.ReadOnly = false;
			}
			catch (Exception ex)
			{
				LogHelper.Error("费用查询报错：", ex);
				XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// 对数据源进行排序
		/// </summary>
		/// <param name="dt"></param>
		/// <param name="pids"></param>
		/// <returns></returns>
		private DataTable SortTable(DataTable dt, string[] pids)
		{
			// Builds a table with the same schema but only the rows whose BILL_CODE matches a
			// typed code, in typed order. Codes are upper-cased and trimmed, and the HashSet skips
			// repeats. Example: lines "B2", "a1", "A1" against rows A1 and B2 give B2 then A1 (one
			// lookup for A1). A code can match several rows, and all of them are imported. Rows
			// whose code was not typed are dropped.
			DataTable newDt = dt.Clone();
			HashSet<string> seen = new HashSet<string>();
			for (int i = 0; i < pids.Length; i++)
			{
				string pid = pids[i].ToUpper().Trim();
				if (pid != string.Empty && seen.Add(pid))
				{
					// Single quotes are doubled so that a code containing one stays inside the
					// filter literal.
					DataRow[] rowList = dt.Select("bill_code='" + pid.Replace("'", "''") + "'");
					if (rowList.Length > 0)
					{
						foreach (DataRow dr in rowList)
						{
							newDt.ImportRow(dr);
						}
					}
				}
			}
			return newDt;
		}

		/// <summary>
		/// 删除事件
		/// </summary>
		public override void Delete()
		{
			BaseFrm.Istool = false;
			// A selection and a confirmation are required. The status check reads the focused row,
			// and only status "1" may be deleted.
			if (this.gv_EXCEPTION.SelectedRowsCount > 0)
			{
				if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
				{
					string status = this.gv_EXCEPTION.GetFocusedRowCellValue(this.STATUS).ToString();
					if (status != "1")
					{
						XtraMessageBox.Show("只可以删除“新建”状态下的投诉信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					// Removes the row through curDataSource1 and commits with the TAB_EXCEPTION
					// table and saveTAB_EXCEPTION method names. On success it re-queries so the
					// grid matches the server, then resets the MDI parent's menu to the query
					// state; this needs the MDI parent to be a BaseFrm.
					this.curDataSource1.DeleteData();
					DataSet ds = this.curDataSource1.CommitData("TAB_EXCEPTION", "saveTAB_EXCEPTION");
					if (Utility.IsTranOK(ds))
					{
						this.BindGrid();
						XtraMessageBox.Show("数据删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Query.ToString());
					}
					else
					{
						XtraMessageBox.Show("数据删除失败,请重试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			else
			{
				XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// 退出事件
		/// </summary>
		public override void Exit()
		{
			base.Close();
		}

		/// <summary>
		/// 导出事件
		/// </summary>
		public override void Export()
		{
			// The form's Name is passed to the export routine.
			this.curDataSource1.ExportData(base.Name);
		}

		/// <summary>
		/// 获取投诉类型
		/// </summary>
		/// <returns></returns>
		private string GetEXCEPTION_TYPE()
		{
			// Returns "" when nothing is checked; otherwise each item is followed by a comma,
			// which BindGrid trims.
			string str_exception = string.Empty;
			for (int i = 0; i < this.chk_EXCEPTION_TYPE.CheckedItems.Count; i++)
			{
				str_exception = str_exception + this.chk_EXCEPTION_TYPE.CheckedItems[i].ToString() + ",";
			}
			return str_exception;
		}

		/// <summary>
		/// 清除运单号
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void sb_Clear_Click(object sender, EventArgs e)
		{
			// Emptying the memo sends the next query back to date-range mode.
			this.mem_Number.Text = "";
		}

		/// <summary>
		/// 初始化表格
		/// </summary>
		private void Init()
		{
			// Gives an empty dt_exception a schema when a query returns no rows before any table
			// was bound. The double columns match the check editors' 1d/0d values and the Sum
			// footers; every other column holds strings.
			this.dt_exception.Columns.Add("FILE_PATH");
			this.dt_exception.Columns.Add("BILL_CODE");
			this.dt_exception.Columns.Add("EXCEPTIONSITE");
			this.dt_exception.Columns.Add("SUPERIOR_FINANCE_CENTER");
			this.dt_exception.Columns.Add("ANTIMAN");
			this.dt_exception.Columns.Add("ANTIMAN_PHONE");
			this.dt_exception.Columns.Add("EXCEPTIONSITE_SIDE");
			this.dt_exception.Columns.Add("DISPATCH_FINANCE_CENTER");
			this.dt_exception.Columns.Add("BEANTI");
			this.dt_exception.Columns.Add("BEANTI_DEPARTMENT");
			this.dt_exception.Columns.Add("EXCEPTION_TYPE");
			this.dt_exception.Columns.Add("FEE", typeof(double));
			this.dt_exception.Columns.Add("QUESTION");
			this.dt_exception.Columns.Add("SITE_LINK_PHONE");
			this.dt_exception.Columns.Add("SITE_LINK_REMARK");
			this.dt_exception.Columns.Add("CENTER_LINK_PHONE");
			this.dt_exception.Columns.Add("CENTER_LINK_REMARK");
			this.dt_exception.Columns.Add("REGISTER_DATE");
			this.dt_exception.Columns.Add("STATUS");
			this.dt_exception.Columns.Add("SEND_NAME");
			this.dt_exception.Columns.Add("SEND_COMPANY");
			this.dt_exception.Columns.Add("SEND_PHONE");
			this.dt_exception.Columns.Add("SEND_ADDRESS");
			this.dt_exception.Columns.Add("RECEIVER_NAME");
			this.dt_exception.Columns.Add("RECEIVER_COMPANY");
			this.dt_exception.Columns.Add("RECEIVER_PHONE");
			this.dt_exception.Columns.Add("RECEIVER_ADDRESS");
			this.dt_exception.Columns.Add("GOODS_DETAIL");
			this.dt_exception.Columns.Add("RELY_FLAG", typeof(double));
			this.dt_exception.Columns.Add("BEANTI_RESULT");
			this.dt_exception.Columns.Add("CENTER_REPLY_SITE");
			this.dt_exception.Columns.Add("BEANTI_MAN");
			this.dt_exception.Columns.Add("BEANTI_DATE");
			this.dt_exception.Columns.Add("EXCEPTIONID");
			this.dt_exception.Columns.Add("BL_AGREE", typeof(double));
			this.dt_exception.Columns.Add("DUTY_MAN");
			this.dt_exception.Columns.Add("CENTER_RESULT");
			this.dt_exception.Columns.Add("FORFEIT_FEE1", typeof(double));
			this.dt_exception.Columns.Add("FEE1", typeof(double));
			this.dt_exception.Columns.Add("CENTER_MAN");
			this.dt_exception.Columns.Add("CENTER_DATE");
			this.dt_exception.Columns.Add("BL_CENTERCHECK", typeof(double));
			this.dt_exception.Columns.Add("CENTER_CHECK_MAN");
			this.dt_exception.Columns.Add("CENTER_CHECK_DATE");
			this.dt_exception.Columns.Add("CENTER_CHECK_SITE");
		}

		private void gv_EXCEPTION_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
		{
			// Reacts only to a left double-click that lands on a data row.
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.gv_EXCEPTION.CalcHitInfo(new Point(e.X, e.Y));
			if (e.Button == MouseButtons.Left && e.Clicks == 2)
			{
				if (info.InRow)
				{
					DataRow dr = this.gv_EXCEPTION.GetFocusedDataRow();
					// A new trace window is built every time, but it is shown only when none of
					// that type is open. Otherwise, each open window of that type gets the bill
					// code in its Tag and is activated.
					FrmExpressTraceQuery frm = new FrmExpressTraceQuery(dr["BILL_CODE"].ToString());
					string fullName = "TALTARIA.FrmExpressTraceQuery";
					if (!this.ContainMDIChild(fullName))
					{
						frm.MdiParent = base.MdiParent;
						frm.Show();
					}
					else
					{
						Form[] mdiChildren = base.MdiParent.MdiChildren;
						for (int i = 0; i < mdiChildren.Length; i++)
						{
							Form form = mdiChildren[i];
							if (form.GetType().ToString() == fullName)
							{
								form.Tag = Convert.ToString(dr["BILL_CODE"]);
								form.Activate();
							}
						}
					}
				}
			}

		}
		/// <summary>
		/// md循环是否存在
		/// </summary>
		/// <param name="ChildTypeString"></param>
		/// <returns></returns>
		internal bool ContainMDIChild(string ChildTypeString)
		{
			// Compares full type names case-insensitively. It needs MdiParent to be set and
			// returns on the first match.
			Form childWindow = null;
			Form[] mdiChildren = base.MdiParent.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
				{
					childWindow = form;
					break;
				}
			}
			if (childWindow != null)
			{
				return true;
			}
			return false;
		}

		public DataRow GetGridRow()
		{
		    // Needs at least one selected row; the first selected handle is used, and with none
		    // selected the index throws.
		    int rowHandle = this.gv_EXCEPTION.GetSelectedRows()[0];
		    return this.gv_EXCEPTION.GetDataRow(rowHandle);
		}

		private void cb_EXCEPTIONSITE_TextChanged(object sender, EventArgs e)
		{
			// Each handler passes a code to valiCondition: 1 for the complainant site picker, 2
			// for the site-type combo, 3 for the complained-against site picker.
			valiCondition(1);
		}

		private void cb_SiteType_TextChanged(object sender, EventArgs e)
		{
			valiCondition(2);
		}

		private void cb_EXCEPTIONSITE_SIDE_TextChanged(object sender, EventArgs e)
		{
			valiCondition(3);
		}

		private void valiCondition(int type)
		{
			// Code 1 clears the complainant site picker when the site type already targets the
			// complainant side. Code 3 does the same for the complained-against side.
			if (type == 1)
			{
				if (this.cb_SiteType.Text == "投诉方网点")
				{
					XtraMessageBox.Show("网点类型跟投诉网点只能二选一！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// The handler is detached while the text is reset, so clearing it does not
					// re-enter valiCondition and show the message again.
					this.cb_EXCEPTIONSITE.TextChanged -= new EventHandler(this.cb_EXCEPTIONSITE_TextChanged);
					this.cb_EXCEPTIONSITE.Text = "";
					this.cb_EXCEPTIONSITE.TextChanged += new EventHandler(this.cb_EXCEPTIONSITE_TextChanged);
					return;
				}
			}
			else if (type == 2)
			{
				// Code 2 resets the site type to its first item when the matching site picker
				// already has text. The handler is detached around the reset for the same reason.
				if (!string.IsNullOrWhiteSpace(this.cb_EXCEPTIONSITE.Text) && this.cb_SiteType.Text == "投诉方网点")
				{
					XtraMessageBox.Show("网点类型跟投诉网点只能二选一！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.cb_SiteType.TextChanged -= new EventHandler(this.cb_SiteType_TextChanged);
					this.cb_SiteType.SelectedIndex = 0;
					this.cb_SiteType.TextChanged += new EventHandler(this.cb_SiteType_TextChanged);
					return;
				}
				if (!string.IsNullOrWhiteSpace(this.cb_EXCEPTIONSITE_SIDE.Text) && this.cb_SiteType.Text == "被投诉方网点")
				{
					XtraMessageBox.Show("网点类型跟被投诉网点只能二选一！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.cb_SiteType.TextChanged -= new EventHandler(this.cb_SiteType_TextChanged);
					this.cb_SiteType.SelectedIndex = 0;
					this.cb_SiteType.TextChanged += new EventHandler(this.cb_SiteType_TextChanged);
					return;
				}
			}
			else if (type == 3)
			{
				if (this.cb_SiteType.Text == "被投诉方网点")
				{
					XtraMessageBox.Show("网点类型跟被投诉网点只能二选一！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.cb_EXCEPTIONSITE_SIDE.TextChanged -= new EventHandler(this.cb_EXCEPTIONSITE_SIDE_TextChanged);
					this.cb_EXCEPTIONSITE_SIDE.Text = "";
					this.cb_EXCEPTIONSITE_SIDE.TextChanged += new EventHandler(this.cb_EXCEPTIONSITE_SIDE_TextChanged);
					return;
				}
			}
		}

		private void sb_Look_Click(object sender, EventArgs e)
		{
			// Requires a selection, then opens the detail dialog modally with type 1 and this form
			// as Owner.
			if (this.gv_EXCEPTION.SelectedRowsCount <= 0)
			{
				XtraMessageBox.Show("请选择查询单号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			FrmComplaintSee frm = new FrmComplaintSee();
			frm.type = 1;
			frm.Owner = this;
			frm.ShowDialog();
		}

		protected override void Dispose(bool disposing)
		{
			// components is never assigned in this form, so this only runs when it has been set
			// elsewhere; the base class still disposes the controls.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the filter panel and the banded grid. The Tags set here are the server field
		/// names BindGrid sends. STATUS is added without being made visible, yet it still carries
		/// the value Delete reads. The four ListItem rules colour whole rows by STATUS 1 to 4 with
		/// the same colours as the read-only legend boxes.
		/// </summary>
		private void InitializeComponent()
		{
			ListItem listItem = new ListItem();
			ListItem listItem2 = new ListItem();
			ListItem listItem3 = new ListItem();
			ListItem listItem4 = new ListItem();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.sb_Look = new DevExpress.XtraEditors.SimpleButton();
			this.cb_STATUS = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cb_SiteType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.chk_EXCEPTION_TYPE = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.cb_BEANTI = new CurButtonEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cb_EXCEPTIONSITE_SIDE = new CurButtonEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.cb_ANTIMAN = new CurButtonEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.cb_EXCEPTIONSITE = new CurButtonEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.date_end = new DevExpress.XtraEditors.DateEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.date_begin = new DevExpress.XtraEditors.DateEdit();
			this.date_Type = new DevExpress.XtraEditors.ComboBoxEdit();
			this.sb_Clear = new DevExpress.XtraEditors.SimpleButton();
			this.mem_Number = new DevExpress.XtraEditors.MemoEdit();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.gc_EXCEPTION = new DevExpress.XtraGrid.GridControl();
			this.gv_EXCEPTION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.FILE_PATH_FLAG = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.BL_CENTERCHECK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.RELY_FLAG = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.BEANTI_RESULT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.CENTER_REPLY_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.BEANTI_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.BEANTI_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.BL_AGREE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.DUTY_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.CENTER_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.FEE_SITE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.FEE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.DUTY_MAN1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.CENTER_MAN2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.FEE_SITE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.DUTY_MAN2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.CENTER_MAN3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.FEE_SITE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.FEE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.CENTER_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.CENTER_RESULT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.FORFEIT_SITE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.FORFEIT_FEE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.FORFEIT_SITE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.FORFEIT_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.FORFEIT_SITE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.FORFEIT_FEE3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.EXCEPTIONSITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.SUPERIOR_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.ANTIMAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.ANTIMAN_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.EXCEPTIONSITE_SIDE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.DISPATCH_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.BEANTI = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.BEANTI_DEPARTMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.EXCEPTION_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.QUESTION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.SITE_LINK_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.SITE_LINK_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.CENTER_LINK_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.CENTER_LINK_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.REGISTER_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.STATUS_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.SEND_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.SEND_COMPANY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.SEND_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.SEND_ADDRESS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.RECEIVER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.RECEIVER_COMPANY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.RECEIVER_PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.RECEIVER_ADDRESS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.GOODS_DETAIL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.CENTER_CHECK_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.CENTER_CHECK_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.CENTER_CHECK_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.EXCEPTIONID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.STATUS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.rp_SendSite = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.rp_PM_REVERSION = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.curDataSource1 = new CurDataSource();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cb_STATUS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_SiteType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chk_EXCEPTION_TYPE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_BEANTI.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_EXCEPTIONSITE_SIDE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_ANTIMAN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_EXCEPTIONSITE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_Type.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_Number.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gc_EXCEPTION)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_EXCEPTION)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rp_SendSite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rp_PM_REVERSION)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
			base.SuspendLayout();
			this.panelControl1.Controls.Add(this.sb_Look);
			this.panelControl1.Controls.Add(this.cb_STATUS);
			this.panelControl1.Controls.Add(this.cb_SiteType);
			this.panelControl1.Controls.Add(this.textEdit5);
			this.panelControl1.Controls.Add(this.labelControl9);
			this.panelControl1.Controls.Add(this.textEdit3);
			this.panelControl1.Controls.Add(this.textEdit1);
			this.panelControl1.Controls.Add(this.textEdit2);
			this.panelControl1.Controls.Add(this.labelControl8);
			this.panelControl1.Controls.Add(this.chk_EXCEPTION_TYPE);
			this.panelControl1.Controls.Add(this.labelControl6);
			this.panelControl1.Controls.Add(this.cb_BEANTI);
			this.panelControl1.Controls.Add(this.labelControl4);
			this.panelControl1.Controls.Add(this.cb_EXCEPTIONSITE_SIDE);
			this.panelControl1.Controls.Add(this.labelControl5);
			this.panelControl1.Controls.Add(this.labelControl7);
			this.panelControl1.Controls.Add(this.cb_ANTIMAN);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Controls.Add(this.cb_EXCEPTIONSITE);
			this.panelControl1.Controls.Add(this.labelControl3);
			this.panelControl1.Controls.Add(this.date_end);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.date_begin);
			this.panelControl1.Controls.Add(this.date_Type);
			this.panelControl1.Controls.Add(this.sb_Clear);
			this.panelControl1.Controls.Add(this.mem_Number);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1122, 135);
			this.panelControl1.TabIndex = 1;
			this.sb_Look.Location = new System.Drawing.Point(681, 5);
			this.sb_Look.Name = "sb_Look";
			this.sb_Look.Size = new System.Drawing.Size(148, 37);
			this.sb_Look.TabIndex = 65;
			this.sb_Look.Text = "查  看";
			this.sb_Look.Click += new System.EventHandler(this.sb_Look_Click);
			this.cb_STATUS.EditValue = "全部";
			this.cb_STATUS.Location = new System.Drawing.Point(692, 77);
			this.cb_STATUS.Name = "cb_STATUS";
			this.cb_STATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cb_STATUS.Properties.Items.AddRange(new object[]
			{
				"全部",
				"新建",
				"已回复",
				"已处理",
				"已扣款"
			});
			this.cb_STATUS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cb_STATUS.Size = new System.Drawing.Size(137, 20);
			this.cb_STATUS.TabIndex = 63;
			this.cb_STATUS.Tag = "STATUS";
			this.cb_SiteType.EditValue = "全部";
			this.cb_SiteType.Location = new System.Drawing.Point(692, 47);
			this.cb_SiteType.Name = "cb_SiteType";
			this.cb_SiteType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cb_SiteType.Properties.Items.AddRange(new object[]
			{
				"全部",
				"投诉方网点",
				"被投诉方网点"
			});
			this.cb_SiteType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cb_SiteType.Size = new System.Drawing.Size(137, 20);
			this.cb_SiteType.TabIndex = 62;
			this.cb_SiteType.TextChanged += new System.EventHandler(this.cb_SiteType_TextChanged);
			this.textEdit5.EditValue = "已扣款";
			this.textEdit5.Enabled = false;
			this.textEdit5.Location = new System.Drawing.Point(469, 107);
			this.textEdit5.Name = "textEdit5";
			this.textEdit5.Properties.Appearance.BackColor = System.Drawing.Color.DarkSeaGreen;
			this.textEdit5.Properties.Appearance.Options.UseBackColor = true;
			this.textEdit5.Properties.Appearance.Options.UseTextOptions = true;
			this.textEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.textEdit5.Properties.ReadOnly = true;
			this.textEdit5.Size = new System.Drawing.Size(55, 20);
			this.textEdit5.TabIndex = 61;
			this.labelControl9.Location = new System.Drawing.Point(640, 80);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(48, 14);
			this.labelControl9.TabIndex = 59;
			this.labelControl9.Text = "当前状态";
			this.textEdit3.EditValue = "已处理";
			this.textEdit3.Enabled = false;
			this.textEdit3.Location = new System.Drawing.Point(413, 107);
			this.textEdit3.Name = "textEdit3";
			this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Silver;
			this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
			this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
			this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.textEdit3.Properties.ReadOnly = true;
			this.textEdit3.Size = new System.Drawing.Size(55, 20);
			this.textEdit3.TabIndex = 57;
			this.textEdit1.EditValue = "已回复";
			this.textEdit1.Enabled = false;
			this.textEdit1.Location = new System.Drawing.Point(357, 107);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.SpringGreen;
			this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
			this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.textEdit1.Properties.ReadOnly = true;
			this.textEdit1.Size = new System.Drawing.Size(55, 20);
			this.textEdit1.TabIndex = 56;
			this.textEdit2.EditValue = "新建";
			this.textEdit2.Enabled = false;
			this.textEdit2.Location = new System.Drawing.Point(301, 107);
			this.textEdit2.Name = "textEdit2";
			this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
			this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
			this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.textEdit2.Properties.ReadOnly = true;
			this.textEdit2.Size = new System.Drawing.Size(55, 20);
			this.textEdit2.TabIndex = 55;
			this.labelControl8.Location = new System.Drawing.Point(208, 110);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(84, 14);
			this.labelControl8.TabIndex = 52;
			this.labelControl8.Text = "显示颜色提示：";
			this.chk_EXCEPTION_TYPE.CheckOnClick = true;
			this.chk_EXCEPTION_TYPE.Location = new System.Drawing.Point(861, 7);
			this.chk_EXCEPTION_TYPE.Name = "chk_EXCEPTION_TYPE";
			this.chk_EXCEPTION_TYPE.Size = new System.Drawing.Size(163, 122);
			this.chk_EXCEPTION_TYPE.TabIndex = 54;
			this.chk_EXCEPTION_TYPE.Tag = "EXCEPTION_TYPE";
			this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl6.Location = new System.Drawing.Point(843, 8);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(12, 56);
			this.labelControl6.TabIndex = 53;
			this.labelControl6.Text = "投诉类型";
			this.cb_BEANTI.Config = null;
			this.cb_BEANTI.ConnectTxt = null;
			this.cb_BEANTI.Location = new System.Drawing.Point(480, 77);
			this.cb_BEANTI.Name = "cb_BEANTI";
			this.cb_BEANTI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.cb_BEANTI.Result = null;
			this.cb_BEANTI.Searchcolumn = null;
			this.cb_BEANTI.Showtextcolumn = null;
			this.cb_BEANTI.Size = new System.Drawing.Size(132, 20);
			this.cb_BEANTI.SourceData = null;
			this.cb_BEANTI.TabIndex = 52;
			this.cb_BEANTI.Tag = "BEANTI";
			this.labelControl4.Location = new System.Drawing.Point(430, 80);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(48, 14);
			this.labelControl4.TabIndex = 51;
			this.labelControl4.Text = "被投诉人";
			this.cb_EXCEPTIONSITE_SIDE.Config = null;
			this.cb_EXCEPTIONSITE_SIDE.ConnectTxt = null;
			this.cb_EXCEPTIONSITE_SIDE.Location = new System.Drawing.Point(263, 77);
			this.cb_EXCEPTIONSITE_SIDE.Name = "cb_EXCEPTIONSITE_SIDE";
			this.cb_EXCEPTIONSITE_SIDE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.cb_EXCEPTIONSITE_SIDE.Result = null;
			this.cb_EXCEPTIONSITE_SIDE.Searchcolumn = null;
			this.cb_EXCEPTIONSITE_SIDE.Showtextcolumn = null;
			this.cb_EXCEPTIONSITE_SIDE.Size = new System.Drawing.Size(132, 20);
			this.cb_EXCEPTIONSITE_SIDE.SourceData = null;
			this.cb_EXCEPTIONSITE_SIDE.TabIndex = 50;
			this.cb_EXCEPTIONSITE_SIDE.Tag = "EXCEPTIONSITE_SIDE";
			this.cb_EXCEPTIONSITE_SIDE.TextChanged += new System.EventHandler(this.cb_EXCEPTIONSITE_SIDE_TextChanged);
			this.labelControl5.Location = new System.Drawing.Point(198, 80);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(60, 14);
			this.labelControl5.TabIndex = 49;
			this.labelControl5.Text = "被投诉网点";
			this.labelControl7.Location = new System.Drawing.Point(640, 50);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(48, 14);
			this.labelControl7.TabIndex = 47;
			this.labelControl7.Text = "网点类型";
			this.cb_ANTIMAN.Config = null;
			this.cb_ANTIMAN.ConnectTxt = null;
			this.cb_ANTIMAN.Location = new System.Drawing.Point(480, 47);
			this.cb_ANTIMAN.Name = "cb_ANTIMAN";
			this.cb_ANTIMAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.cb_ANTIMAN.Result = null;
			this.cb_ANTIMAN.Searchcolumn = null;
			this.cb_ANTIMAN.Showtextcolumn = null;
			this.cb_ANTIMAN.Size = new System.Drawing.Size(132, 20);
			this.cb_ANTIMAN.SourceData = null;
			this.cb_ANTIMAN.TabIndex = 36;
			this.cb_ANTIMAN.Tag = "ANTIMAN";
			this.labelControl2.Location = new System.Drawing.Point(430, 50);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(44, 14);
			this.labelControl2.TabIndex = 35;
			this.labelControl2.Text = "投 诉 人";
			this.cb_EXCEPTIONSITE.Config = null;
			this.cb_EXCEPTIONSITE.ConnectTxt = null;
			this.cb_EXCEPTIONSITE.Location = new System.Drawing.Point(263, 47);
			this.cb_EXCEPTIONSITE.Name = "cb_EXCEPTIONSITE";
			this.cb_EXCEPTIONSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.cb_EXCEPTIONSITE.Result = null;
			this.cb_EXCEPTIONSITE.Searchcolumn = null;
			this.cb_EXCEPTIONSITE.Showtextcolumn = null;
			this.cb_EXCEPTIONSITE.Size = new System.Drawing.Size(132, 20);
			this.cb_EXCEPTIONSITE.SourceData = null;
			this.cb_EXCEPTIONSITE.TabIndex = 34;
			this.cb_EXCEPTIONSITE.Tag = "EXCEPTIONSITE";
			this.cb_EXCEPTIONSITE.TextChanged += new System.EventHandler(this.cb_EXCEPTIONSITE_TextChanged);
			this.labelControl3.Location = new System.Drawing.Point(210, 49);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(48, 14);
			this.labelControl3.TabIndex = 33;
			this.labelControl3.Text = "投诉网点";
			this.date_end.EditValue = null;
			this.date_end.Location = new System.Drawing.Point(486, 15);
			this.date_end.Name = "date_end";
			this.date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.date_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.date_end.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.date_end.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.date_end.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.date_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.date_end.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.date_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.date_end.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
			this.date_end.Size = new System.Drawing.Size(160, 20);
			this.date_end.TabIndex = 32;
			this.date_end.Tag = "endDate";
			this.labelControl1.Location = new System.Drawing.Point(468, 18);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(12, 14);
			this.labelControl1.TabIndex = 31;
			this.labelControl1.Text = "至";
			this.date_begin.EditValue = null;
			this.date_begin.Location = new System.Drawing.Point(296, 15);
			this.date_begin.Name = "date_begin";
			this.date_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.date_begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.date_begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.date_begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.date_begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.date_begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.date_begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.date_begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.date_begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
			this.date_begin.Size = new System.Drawing.Size(160, 20);
			this.date_begin.TabIndex = 30;
			this.date_begin.Tag = "beginDate";
			this.date_Type.EditValue = "登记时间";
			this.date_Type.Location = new System.Drawing.Point(208, 15);
			this.date_Type.Name = "date_Type";
			this.date_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.date_Type.Properties.Items.AddRange(new object[]
			{
				"登记时间",
				"回复时间",
				"处理时间",
				"扣款时间"
			});
			this.date_Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.date_Type.Size = new System.Drawing.Size(82, 20);
			this.date_Type.TabIndex = 29;
			this.sb_Clear.Location = new System.Drawing.Point(5, 109);
			this.sb_Clear.Name = "sb_Clear";
			this.sb_Clear.Size = new System.Drawing.Size(182, 22);
			this.sb_Clear.TabIndex = 23;
			this.sb_Clear.Text = "清除单号";
			this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
			this.mem_Number.Location = new System.Drawing.Point(5, 4);
			this.mem_Number.Name = "mem_Number";
			this.mem_Number.Size = new System.Drawing.Size(182, 104);
			this.mem_Number.TabIndex = 22;
			this.mem_Number.Tag = "BILL_CODE";
			this.mem_Number.UseOptimizedRendering = true;
			this.panelControl2.Controls.Add(this.gc_EXCEPTION);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl2.Location = new System.Drawing.Point(0, 135);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(1122, 408);
			this.panelControl2.TabIndex = 2;
			this.gc_EXCEPTION.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gc_EXCEPTION.Location = new System.Drawing.Point(2, 2);
			this.gc_EXCEPTION.MainView = this.gv_EXCEPTION;
			this.gc_EXCEPTION.Name = "gc_EXCEPTION";
			this.gc_EXCEPTION.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repositoryItemCheckEdit1,
				this.repositoryItemCheckEdit2,
				this.rp_SendSite,
				this.rp_PM_REVERSION,
				this.repositoryItemCheckEdit3,
				this.repositoryItemCheckEdit4,
				this.repositoryItemCheckEdit5,
				this.repositoryItemCheckEdit6
			});
			this.gc_EXCEPTION.Size = new System.Drawing.Size(1118, 404);
			this.gc_EXCEPTION.TabIndex = 30;
			this.gc_EXCEPTION.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gv_EXCEPTION
			});
			this.gv_EXCEPTION.Appearance.FooterPanel.Options.UseTextOptions = true;
			this.gv_EXCEPTION.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv_EXCEPTION.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gv_EXCEPTION.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gv_EXCEPTION.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[]
			{
				this.gridBand5,
				this.gridBand6,
				this.gridBand7,
				this.gridBand8,
				this.gridBand9,
				this.gridBand1,
				this.gridBand2,
				this.gridBand3,
				this.gridBand4,
				this.gridBand10
			});
			this.gv_EXCEPTION.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[]
			{
				this.FILE_PATH_FLAG,
				this.BL_CENTERCHECK,
				this.BILL_CODE,
				this.RELY_FLAG,
				this.BEANTI_RESULT,
				this.CENTER_REPLY_SITE,
				this.BEANTI_MAN,
				this.BEANTI_DATE,
				this.BL_AGREE,
				this.DUTY_MAN,
				this.CENTER_RESULT,
				this.FEE1,
				this.FORFEIT_SITE1,
				this.FORFEIT_SITE2,
				this.FORFEIT_SITE3,
				this.FORFEIT_FEE1,
				this.FORFEIT_FEE2,
				this.FORFEIT_FEE3,
				this.CENTER_MAN,
				this.CENTER_DATE,
				this.EXCEPTIONSITE,
				this.SUPERIOR_FINANCE_CENTER,
				this.ANTIMAN,
				this.ANTIMAN_PHONE,
				this.EXCEPTIONSITE_SIDE,
				this.DISPATCH_FINANCE_CENTER,
				this.BEANTI,
				this.BEANTI_DEPARTMENT,
				this.EXCEPTION_TYPE,
				this.FEE,
				this.QUESTION,
				this.SITE_LINK_PHONE,
				this.SITE_LINK_REMARK,
				this.CENTER_LINK_PHONE,
				this.CENTER_LINK_REMARK,
				this.REGISTER_DATE,
				this.STATUS_NAME,
				this.SEND_NAME,
				this.SEND_COMPANY,
				this.SEND_PHONE,
				this.SEND_ADDRESS,
				this.RECEIVER_NAME,
				this.RECEIVER_COMPANY,
				this.RECEIVER_PHONE,
				this.RECEIVER_ADDRESS,
				this.GOODS_DETAIL,
				this.CENTER_CHECK_MAN,
				this.CENTER_CHECK_DATE,
				this.CENTER_CHECK_SITE,
				this.EXCEPTIONID,
				this.STATUS,
				this.DUTY_MAN1,
				this.DUTY_MAN2,
				this.CENTER_MAN2,
				this.CENTER_MAN3,
				this.FEE2,
				this.FEE3,
				this.FEE_SITE1,
				this.FEE_SITE2,
				this.FEE_SITE3
			});
			this.gv_EXCEPTION.GridControl = this.gc_EXCEPTION;
			this.gv_EXCEPTION.Name = "gv_EXCEPTION";
			this.gv_EXCEPTION.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
			this.gv_EXCEPTION.OptionsBehavior.Editable = false;
			this.gv_EXCEPTION.OptionsCustomization.AllowQuickHideColumns = false;
			this.gv_EXCEPTION.OptionsSelection.MultiSelect = true;
			this.gv_EXCEPTION.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			this.gv_EXCEPTION.OptionsView.ColumnAutoWidth = false;
			this.gv_EXCEPTION.OptionsView.ShowFooter = true;
			this.gv_EXCEPTION.OptionsView.ShowGroupPanel = false;
			this.gv_EXCEPTION.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_EXCEPTION_RowClick);
			this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand5.Columns.Add(this.FILE_PATH_FLAG);
			this.gridBand5.Columns.Add(this.BL_CENTERCHECK);
			this.gridBand5.Name = "gridBand5";
			this.gridBand5.VisibleIndex = 0;
			this.gridBand5.Width = 144;
			this.FILE_PATH_FLAG.Caption = "附件";
			this.FILE_PATH_FLAG.ColumnEdit = this.repositoryItemCheckEdit3;
			this.FILE_PATH_FLAG.FieldName = "FILE_PATH_FLAG";
			this.FILE_PATH_FLAG.Name = "FILE_PATH_FLAG";
			this.FILE_PATH_FLAG.OptionsColumn.AllowEdit = false;
			this.FILE_PATH_FLAG.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "FILE_PATH_FLAG", "总行数:{0}")
			});
			this.FILE_PATH_FLAG.Visible = true;
			this.FILE_PATH_FLAG.Width = 69;
			this.repositoryItemCheckEdit3.AutoHeight = false;
			this.repositoryItemCheckEdit3.Caption = "Check";
			this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
			this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit3.ValueChecked = 1d;
			this.repositoryItemCheckEdit3.ValueUnchecked = 0d;
			this.BL_CENTERCHECK.Caption = "审核";
			this.BL_CENTERCHECK.ColumnEdit = this.repositoryItemCheckEdit4;
			this.BL_CENTERCHECK.FieldName = "BL_CENTERCHECK";
			this.BL_CENTERCHECK.Name = "BL_CENTERCHECK";
			this.BL_CENTERCHECK.OptionsColumn.AllowEdit = false;
			this.BL_CENTERCHECK.Visible = true;
			this.repositoryItemCheckEdit4.AutoHeight = false;
			this.repositoryItemCheckEdit4.Caption = "Check";
			this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
			this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit4.ValueChecked = 1d;
			this.repositoryItemCheckEdit4.ValueUnchecked = 0d;
			this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand6.Columns.Add(this.BILL_CODE);
			this.gridBand6.Name = "gridBand6";
			this.gridBand6.VisibleIndex = 1;
			this.gridBand6.Width = 119;
			this.BILL_CODE.Caption = "运单编号";
			this.BILL_CODE.FieldName = "BILL_CODE";
			this.BILL_CODE.Name = "BILL_CODE";
			this.BILL_CODE.OptionsColumn.AllowEdit = false;
			this.BILL_CODE.Visible = true;
			this.BILL_CODE.Width = 119;
			this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand7.Caption = "被投诉网点回复";
			this.gridBand7.Columns.Add(this.RELY_FLAG);
			this.gridBand7.Columns.Add(this.BEANTI_RESULT);
			this.gridBand7.Columns.Add(this.CENTER_REPLY_SITE);
			this.gridBand7.Columns.Add(this.BEANTI_MAN);
			this.gridBand7.Columns.Add(this.BEANTI_DATE);
			this.gridBand7.Name = "gridBand7";
			this.gridBand7.VisibleIndex = 2;
			this.gridBand7.Width = 536;
			this.RELY_FLAG.Caption = "回复标识";
			this.RELY_FLAG.ColumnEdit = this.repositoryItemCheckEdit5;
			this.RELY_FLAG.FieldName = "RELY_FLAG";
			this.RELY_FLAG.Name = "RELY_FLAG";
			this.RELY_FLAG.OptionsColumn.AllowEdit = false;
			this.RELY_FLAG.Visible = true;
			this.RELY_FLAG.Width = 78;
			this.repositoryItemCheckEdit5.AutoHeight = false;
			this.repositoryItemCheckEdit5.Caption = "Check";
			this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
			this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit5.ValueChecked = 1d;
			this.repositoryItemCheckEdit5.ValueUnchecked = 0d;
			this.BEANTI_RESULT.Caption = "调查结果";
			this.BEANTI_RESULT.FieldName = "BEANTI_RESULT";
			this.BEANTI_RESULT.Name = "BEANTI_RESULT";
			this.BEANTI_RESULT.OptionsColumn.AllowEdit = false;
			this.BEANTI_RESULT.Visible = true;
			this.BEANTI_RESULT.Width = 143;
			this.CENTER_REPLY_SITE.Caption = "回复中心";
			this.CENTER_REPLY_SITE.FieldName = "CENTER_REPLY_SITE";
			this.CENTER_REPLY_SITE.Name = "CENTER_REPLY_SITE";
			this.CENTER_REPLY_SITE.OptionsColumn.AllowEdit = false;
			this.CENTER_REPLY_SITE.Visible = true;
			this.CENTER_REPLY_SITE.Width = 118;
			this.BEANTI_MAN.Caption = "回复人";
			this.BEANTI_MAN.FieldName = "BEANTI_MAN";
			this.BEANTI_MAN.Name = "BEANTI_MAN";
			this.BEANTI_MAN.OptionsColumn.AllowEdit = false;
			this.BEANTI_MAN.Visible = true;
			this.BEANTI_MAN.Width = 71;
			this.BEANTI_DATE.Caption = "回复时间";
			this.BEANTI_DATE.FieldName = "BEANTI_DATE";
			this.BEANTI_DATE.Name = "BEANTI_DATE";
			this.BEANTI_DATE.OptionsColumn.AllowEdit = false;
			this.BEANTI_DATE.Visible = true;
			this.BEANTI_DATE.Width = 126;
			this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand8.Caption = "中心投诉方处理";
			this.gridBand8.Columns.Add(this.BL_AGREE);
			this.gridBand8.Columns.Add(this.DUTY_MAN);
			this.gridBand8.Columns.Add(this.CENTER_MAN);
			this.gridBand8.Columns.Add(this.FEE_SITE1);
			this.gridBand8.Columns.Add(this.FEE1);
			this.gridBand8.Columns.Add(this.DUTY_MAN1);
			this.gridBand8.Columns.Add(this.CENTER_MAN2);
			this.gridBand8.Columns.Add(this.FEE_SITE2);
			this.gridBand8.Columns.Add(this.FEE2);
			this.gridBand8.Columns.Add(this.DUTY_MAN2);
			this.gridBand8.Columns.Add(this.CENTER_MAN3);
			this.gridBand8.Columns.Add(this.FEE_SITE3);
			this.gridBand8.Columns.Add(this.FEE3);
			this.gridBand8.Columns.Add(this.CENTER_DATE);
			this.gridBand8.Columns.Add(this.CENTER_RESULT);
			this.gridBand8.Columns.Add(this.FORFEIT_SITE1);
			this.gridBand8.Columns.Add(this.FORFEIT_FEE1);
			this.gridBand8.Columns.Add(this.FORFEIT_SITE2);
			this.gridBand8.Columns.Add(this.FORFEIT_FEE2);
			this.gridBand8.Columns.Add(this.FORFEIT_SITE3);
			this.gridBand8.Columns.Add(this.FORFEIT_FEE3);
			this.gridBand8.Name = "gridBand8";
			this.gridBand8.VisibleIndex = 3;
			this.gridBand8.Width = 2060;
			this.BL_AGREE.Caption = "处理标识";
			this.BL_AGREE.ColumnEdit = this.repositoryItemCheckEdit6;
			this.BL_AGREE.FieldName = "BL_AGREE";
			this.BL_AGREE.Name = "BL_AGREE";
			this.BL_AGREE.OptionsColumn.AllowEdit = false;
			this.BL_AGREE.Visible = true;
			this.BL_AGREE.Width = 71;
			this.repositoryItemCheckEdit6.AutoHeight = false;
			this.repositoryItemCheckEdit6.Caption = "Check";
			this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
			this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit6.ValueChecked = 1d;
			this.repositoryItemCheckEdit6.ValueUnchecked = 0d;
			this.DUTY_MAN.Caption = "责任方";
			this.DUTY_MAN.FieldName = "DUTY_MAN";
			this.DUTY_MAN.Name = "DUTY_MAN";
			this.DUTY_MAN.OptionsColumn.AllowEdit = false;
			this.DUTY_MAN.Visible = true;
			this.DUTY_MAN.Width = 116;
			this.CENTER_MAN.Caption = "处理人";
			this.CENTER_MAN.FieldName = "CENTER_MAN";
			this.CENTER_MAN.Name = "CENTER_MAN";
			this.CENTER_MAN.OptionsColumn.AllowEdit = false;
			this.CENTER_MAN.Visible = true;
			this.CENTER_MAN.Width = 93;
			this.FEE_SITE1.AppearanceHeader.Options.UseTextOptions = true;
			this.FEE_SITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.FEE_SITE1.Caption = "理赔网点";
			this.FEE_SITE1.FieldName = "FEE_SITE1";
			this.FEE_SITE1.Name = "FEE_SITE1";
			this.FEE_SITE1.OptionsColumn.AllowEdit = false;
			this.FEE_SITE1.Visible = true;
			this.FEE1.AppearanceCell.Options.UseTextOptions = true;
			this.FEE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.FEE1.Caption = "实赔金额";
			this.FEE1.FieldName = "FEE1";
			this.FEE1.Name = "FEE1";
			this.FEE1.OptionsColumn.AllowEdit = false;
			this.FEE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FEE1", "总金额:{0}")
			});
			this.FEE1.Visible = true;
			this.FEE1.Width = 102;
			this.DUTY_MAN1.AppearanceHeader.Options.UseTextOptions = true;
			this.DUTY_MAN1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.DUTY_MAN1.Caption = "责任方1";
			this.DUTY_MAN1.FieldName = "DUTY_MAN1";
			this.DUTY_MAN1.Name = "DUTY_MAN1";
			this.DUTY_MAN1.OptionsColumn.AllowEdit = false;
			this.DUTY_MAN1.Visible = true;
			this.DUTY_MAN1.Width = 77;
			this.CENTER_MAN2.AppearanceHeader.Options.UseTextOptions = true;
			this.CENTER_MAN2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.CENTER_MAN2.Caption = "处理人1";
			this.CENTER_MAN2.FieldName = "CENTER_MAN2";
			this.CENTER_MAN2.Name = "CENTER_MAN2";
			this.CENTER_MAN2.OptionsColumn.AllowEdit = false;
			this.CENTER_MAN2.Visible = true;
			this.CENTER_MAN2.Width = 77;
			this.FEE_SITE2.AppearanceHeader.Options.UseTextOptions = true;
			this.FEE_SITE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.FEE_SITE2.Caption = "理赔网点1";
			this.FEE_SITE2.FieldName = "FEE_SITE2";
			this.FEE_SITE2.Name = "FEE_SITE2";
			this.FEE_SITE2.OptionsColumn.AllowEdit = false;
			this.FEE_SITE2.Visible = true;
			this.FEE2.AppearanceHeader.Options.UseTextOptions = true;
			this.FEE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.FEE2.Caption = "实赔金额1";
			this.FEE2.FieldName = "FEE2";
			this.FEE2.Name = "FEE2";
			this.FEE2.OptionsColumn.AllowEdit = false;
			this.FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FEE2", "总金额:{0}")
			});
			this.FEE2.Visible = true;
			this.FEE2.Width = 77;
			this.DUTY_MAN2.AppearanceHeader.Options.UseTextOptions = true;
			this.DUTY_MAN2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.DUTY_MAN2.Caption = "责任方2";
			this.DUTY_MAN2.FieldName = "DUTY_MAN2";
			this.DUTY_MAN2.Name = "DUTY_MAN2";
			this.DUTY_MAN2.OptionsColumn.AllowEdit = false;
			this.DUTY_MAN2.Visible = true;
			this.DUTY_MAN2.Width = 77;
			this.CENTER_MAN3.AppearanceHeader.Options.UseTextOptions = true;
			this.CENTER_MAN3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.CENTER_MAN3.Caption = "处理人2";
			this.CENTER_MAN3.FieldName = "CENTER_MAN3";
			this.CENTER_MAN3.Name = "CENTER_MAN3";
			this.CENTER_MAN3.OptionsColumn.AllowEdit = false;
			this.CENTER_MAN3.Visible = true;
			this.CENTER_MAN3.Width = 77;
			this.FEE_SITE3.AppearanceHeader.Options.UseTextOptions = true;
			this.FEE_SITE3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.FEE_SITE3.Caption = "理赔网点2";
			this.FEE_SITE3.FieldName = "FEE_SITE3";
			this.FEE_SITE3.Name = "FEE_SITE3";
			this.FEE_SITE3.OptionsColumn.AllowEdit = false;
			this.FEE_SITE3.Visible = true;
			this.FEE3.AppearanceHeader.Options.UseTextOptions = true;
			this.FEE3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.FEE3.Caption = "实赔金额2";
			this.FEE3.FieldName = "FEE3";
			this.FEE3.Name = "FEE3";
			this.FEE3.OptionsColumn.AllowEdit = false;
			this.FEE3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FEE3", "总金额:{0}")
			});
			this.FEE3.Visible = true;
			this.FEE3.Width = 77;
			this.CENTER_DATE.Caption = "处理时间";
			this.CENTER_DATE.FieldName = "CENTER_DATE";
			this.CENTER_DATE.Name = "CENTER_DATE";
			this.CENTER_DATE.OptionsColumn.AllowEdit = false;
			this.CENTER_DATE.Visible = true;
			this.CENTER_DATE.Width = 131;
			this.CENTER_RESULT.Caption = "处理结果";
			this.CENTER_RESULT.FieldName = "CENTER_RESULT";
			this.CENTER_RESULT.Name = "CENTER_RESULT";
			this.CENTER_RESULT.OptionsColumn.AllowEdit = false;
			this.CENTER_RESULT.Visible = true;
			this.CENTER_RESULT.Width = 166;
			this.FORFEIT_SITE1.AppearanceHeader.Options.UseTextOptions = true;
			this.FORFEIT_SITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.FORFEIT_SITE1.Caption = "被投诉网点";
			this.FORFEIT_SITE1.FieldName = "FORFEIT_SITE1";
			this.FORFEIT_SITE1.Name = "FORFEIT_SITE1";
			this.FORFEIT_SITE1.OptionsColumn.AllowEdit = false;
			this.FORFEIT_SITE1.Visible = true;
			this.FORFEIT_SITE1.Width = 111;
			this.FORFEIT_FEE1.AppearanceCell.Options.UseTextOptions = true;
			this.FORFEIT_FEE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.FORFEIT_FEE1.Caption = "被投诉方罚款金额";
			this.FORFEIT_FEE1.FieldName = "FORFEIT_FEE1";
			this.FORFEIT_FEE1.Name = "FORFEIT_FEE1";
			this.FORFEIT_FEE1.OptionsColumn.AllowEdit = false;
			this.FORFEIT_FEE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FORFEIT_FEE1", "总金额:{0}")
			});
			this.FORFEIT_FEE1.Visible = true;
			this.FORFEIT_FEE1.Width = 119;
			this.FORFEIT_SITE2.AppearanceHeader.Options.UseTextOptions = true;
			this.FORFEIT_SITE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.FORFEIT_SITE2.Caption = "被投诉网点1";
			this.FORFEIT_SITE2.FieldName = "FORFEIT_SITE2";
			this.FORFEIT_SITE2.Name = "FORFEIT_SITE2";
			this.FORFEIT_SITE2.OptionsColumn.AllowEdit = false;
			this.FORFEIT_SITE2.Visible = true;
			this.FORFEIT_SITE2.Width = 112;
			this.FORFEIT_FEE2.AppearanceHeader.Options.UseTextOptions = true;
			this.FORFEIT_FEE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.FORFEIT_FEE2.Caption = "被投诉方罚款金额1";
			this.FORFEIT_FEE2.FieldName = "FORFEIT_FEE2";
			this.FORFEIT_FEE2.Name = "FORFEIT_FEE2";
			this.FORFEIT_FEE2.OptionsColumn.AllowEdit = false;
			this.FORFEIT_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FORFEIT_FEE2", "总金额:{0}")
			});
			this.FORFEIT_FEE2.Visible = true;
			this.FORFEIT_FEE2.Width = 117;
			this.FORFEIT_SITE3.AppearanceHeader.Options.UseTextOptions = true;
			this.FORFEIT_SITE3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.FORFEIT_SITE3.Caption = "被投诉网点2";
			this.FORFEIT_SITE3.FieldName = "FORFEIT_SITE3";
			this.FORFEIT_SITE3.Name = "FORFEIT_SITE3";
			this.FORFEIT_SITE3.OptionsColumn.AllowEdit = false;
			this.FORFEIT_SITE3.Visible = true;
			this.FORFEIT_SITE3.Width = 122;
			this.FORFEIT_FEE3.AppearanceHeader.Options.UseTextOptions = true;
			this.FORFEIT_FEE3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.FORFEIT_FEE3.Caption = "被投诉方罚款金额2";
			this.FORFEIT_FEE3.FieldName = "FORFEIT_FEE3";
			this.FORFEIT_FEE3.Name = "FORFEIT_FEE3";
			this.FORFEIT_FEE3.OptionsColumn.AllowEdit = false;
			this.FORFEIT_FEE3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FORFEIT_FEE3", "总金额:{0}")
			});
			this.FORFEIT_FEE3.Visible = true;
			this.FORFEIT_FEE3.Width = 113;
			this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand9.Caption = "投诉方";
			this.gridBand9.Columns.Add(this.EXCEPTIONSITE);
			this.gridBand9.Columns.Add(this.SUPERIOR_FINANCE_CENTER);
			this.gridBand9.Columns.Add(this.ANTIMAN);
			this.gridBand9.Columns.Add(this.ANTIMAN_PHONE);
			this.gridBand9.Name = "gridBand9";
			this.gridBand9.VisibleIndex = 4;
			this.gridBand9.Width = 441;
			this.EXCEPTIONSITE.Caption = "投诉网点";
			this.EXCEPTIONSITE.FieldName = "EXCEPTIONSITE";
			this.EXCEPTIONSITE.Name = "EXCEPTIONSITE";
			this.EXCEPTIONSITE.OptionsColumn.AllowEdit = false;
			this.EXCEPTIONSITE.Visible = true;
			this.EXCEPTIONSITE.Width = 120;
			this.SUPERIOR_FINANCE_CENTER.Caption = "投诉方财务中心";
			this.SUPERIOR_FINANCE_CENTER.FieldName = "SUPERIOR_FINANCE_CENTER";
			this.SUPERIOR_FINANCE_CENTER.Name = "SUPERIOR_FINANCE_CENTER";
			this.SUPERIOR_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
			this.SUPERIOR_FINANCE_CENTER.Visible = true;
			this.SUPERIOR_FINANCE_CENTER.Width = 123;
			this.ANTIMAN.Caption = "投诉人";
			this.ANTIMAN.FieldName = "ANTIMAN";
			this.ANTIMAN.Name = "ANTIMAN";
			this.ANTIMAN.OptionsColumn.AllowEdit = false;
			this.ANTIMAN.Visible = true;
			this.ANTIMAN.Width = 96;
			this.ANTIMAN_PHONE.Caption = "投诉方电话";
			this.ANTIMAN_PHONE.FieldName = "ANTIMAN_PHONE";
			this.ANTIMAN_PHONE.Name = "ANTIMAN_PHONE";
			this.ANTIMAN_PHONE.OptionsColumn.AllowEdit = false;
			this.ANTIMAN_PHONE.Visible = true;
			this.ANTIMAN_PHONE.Width = 102;
			this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand1.Caption = "被投诉方";
			this.gridBand1.Columns.Add(this.EXCEPTIONSITE_SIDE);
			this.gridBand1.Columns.Add(this.DISPATCH_FINANCE_CENTER);
			this.gridBand1.Columns.Add(this.BEANTI);
			this.gridBand1.Columns.Add(this.BEANTI_DEPARTMENT);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = 5;
			this.gridBand1.Width = 481;
			this.EXCEPTIONSITE_SIDE.Caption = "被投诉网点";
			this.EXCEPTIONSITE_SIDE.FieldName = "EXCEPTIONSITE_SIDE";
			this.EXCEPTIONSITE_SIDE.Name = "EXCEPTIONSITE_SIDE";
			this.EXCEPTIONSITE_SIDE.OptionsColumn.AllowEdit = false;
			this.EXCEPTIONSITE_SIDE.Visible = true;
			this.EXCEPTIONSITE_SIDE.Width = 110;
			this.DISPATCH_FINANCE_CENTER.Caption = "被投诉方财务中心";
			this.DISPATCH_FINANCE_CENTER.FieldName = "DISPATCH_FINANCE_CENTER";
			this.DISPATCH_FINANCE_CENTER.Name = "DISPATCH_FINANCE_CENTER";
			this.DISPATCH_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
			this.DISPATCH_FINANCE_CENTER.Visible = true;
			this.DISPATCH_FINANCE_CENTER.Width = 160;
			this.BEANTI.Caption = "被投诉人";
			this.BEANTI.FieldName = "BEANTI";
			this.BEANTI.Name = "BEANTI";
			this.BEANTI.OptionsColumn.AllowEdit = false;
			this.BEANTI.Visible = true;
			this.BEANTI.Width = 91;
			this.BEANTI_DEPARTMENT.Caption = "中心受理部门";
			this.BEANTI_DEPARTMENT.FieldName = "BEANTI_DEPARTMENT";
			this.BEANTI_DEPARTMENT.Name = "BEANTI_DEPARTMENT";
			this.BEANTI_DEPARTMENT.OptionsColumn.AllowEdit = false;
			this.BEANTI_DEPARTMENT.Visible = true;
			this.BEANTI_DEPARTMENT.Width = 120;
			this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand2.Caption = "投诉信息";
			this.gridBand2.Columns.Add(this.EXCEPTION_TYPE);
			this.gridBand2.Columns.Add(this.FEE);
			this.gridBand2.Columns.Add(this.QUESTION);
			this.gridBand2.Columns.Add(this.SITE_LINK_PHONE);
			this.gridBand2.Columns.Add(this.SITE_LINK_REMARK);
			this.gridBand2.Columns.Add(this.CENTER_LINK_PHONE);
			this.gridBand2.Columns.Add(this.CENTER_LINK_REMARK);
			this.gridBand2.Columns.Add(this.REGISTER_DATE);
			this.gridBand2.Columns.Add(this.STATUS_NAME);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.VisibleIndex = 6;
			this.gridBand2.Width = 1176;
			this.EXCEPTION_TYPE.Caption = "投诉类型";
			this.EXCEPTION_TYPE.FieldName = "EXCEPTION_TYPE";
			this.EXCEPTION_TYPE.Name = "EXCEPTION_TYPE";
			this.EXCEPTION_TYPE.OptionsColumn.AllowEdit = false;
			this.EXCEPTION_TYPE.Visible = true;
			this.EXCEPTION_TYPE.Width = 132;
			this.FEE.AppearanceCell.Options.UseTextOptions = true;
			this.FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.FEE.Caption = "索赔金额";
			this.FEE.FieldName = "FEE";
			this.FEE.Name = "FEE";
			this.FEE.OptionsColumn.AllowEdit = false;
			this.FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
			{
				new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FEE", "总金额:{0}")
			});
			this.FEE.Visible = true;
			this.FEE.Width = 81;
			this.QUESTION.Caption = "投诉原因";
			this.QUESTION.FieldName = "QUESTION";
			this.QUESTION.Name = "QUESTION";
			this.QUESTION.OptionsColumn.AllowEdit = false;
			this.QUESTION.Visible = true;
			this.QUESTION.Width = 157;
			this.SITE_LINK_PHONE.Caption = "被投诉网点联系人";
			this.SITE_LINK_PHONE.FieldName = "SITE_LINK_PHONE";
			this.SITE_LINK_PHONE.Name = "SITE_LINK_PHONE";
			this.SITE_LINK_PHONE.OptionsColumn.AllowEdit = false;
			this.SITE_LINK_PHONE.Visible = true;
			this.SITE_LINK_PHONE.Width = 136;
			this.SITE_LINK_REMARK.Caption = "与被投诉网点沟通情况";
			this.SITE_LINK_REMARK.FieldName = "SITE_LINK_REMARK";
			this.SITE_LINK_REMARK.Name = "SITE_LINK_REMARK";
			this.SITE_LINK_REMARK.OptionsColumn.AllowEdit = false;
			this.SITE_LINK_REMARK.Visible = true;
			this.SITE_LINK_REMARK.Width = 139;
			this.CENTER_LINK_PHONE.Caption = "被投诉中心联系人";
			this.CENTER_LINK_PHONE.FieldName = "CENTER_LINK_PHONE";
			this.CENTER_LINK_PHONE.Name = "CENTER_LINK_PHONE";
			this.CENTER_LINK_PHONE.OptionsColumn.AllowEdit = false;
			this.CENTER_LINK_PHONE.Visible = true;
			this.CENTER_LINK_PHONE.Width = 145;
			this.CENTER_LINK_REMARK.Caption = "与被投诉中心沟通情况";
			this.CENTER_LINK_REMARK.FieldName = "CENTER_LINK_REMARK";
			this.CENTER_LINK_REMARK.Name = "CENTER_LINK_REMARK";
			this.CENTER_LINK_REMARK.OptionsColumn.AllowEdit = false;
			this.CENTER_LINK_REMARK.Visible = true;
			this.CENTER_LINK_REMARK.Width = 162;
			this.REGISTER_DATE.Caption = "登记时间";
			this.REGISTER_DATE.FieldName = "REGISTER_DATE";
			this.REGISTER_DATE.Name = "REGISTER_DATE";
			this.REGISTER_DATE.OptionsColumn.AllowEdit = false;
			this.REGISTER_DATE.Visible = true;
			this.REGISTER_DATE.Width = 131;
			this.STATUS_NAME.Caption = "当前状态";
			this.STATUS_NAME.FieldName = "STATUS_NAME";
			this.STATUS_NAME.Name = "STATUS_NAME";
			this.STATUS_NAME.OptionsColumn.AllowEdit = false;
			this.STATUS_NAME.Visible = true;
			this.STATUS_NAME.Width = 93;
			this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand3.Caption = "运单信息";
			this.gridBand3.Columns.Add(this.SEND_NAME);
			this.gridBand3.Columns.Add(this.SEND_COMPANY);
			this.gridBand3.Columns.Add(this.SEND_PHONE);
			this.gridBand3.Columns.Add(this.SEND_ADDRESS);
			this.gridBand3.Columns.Add(this.RECEIVER_NAME);
			this.gridBand3.Columns.Add(this.RECEIVER_COMPANY);
			this.gridBand3.Columns.Add(this.RECEIVER_PHONE);
			this.gridBand3.Columns.Add(this.RECEIVER_ADDRESS);
			this.gridBand3.Columns.Add(this.GOODS_DETAIL);
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.VisibleIndex = 7;
			this.gridBand3.Width = 1121;
			this.SEND_NAME.Caption = "发件人";
			this.SEND_NAME.FieldName = "SEND_NAME";
			this.SEND_NAME.Name = "SEND_NAME";
			this.SEND_NAME.OptionsColumn.AllowEdit = false;
			this.SEND_NAME.Visible = true;
			this.SEND_NAME.Width = 93;
			this.SEND_COMPANY.Caption = "发件公司";
			this.SEND_COMPANY.FieldName = "SEND_COMPANY";
			this.SEND_COMPANY.Name = "SEND_COMPANY";
			this.SEND_COMPANY.OptionsColumn.AllowEdit = false;
			this.SEND_COMPANY.Visible = true;
			this.SEND_COMPANY.Width = 136;
			this.SEND_PHONE.Caption = "发件人电话";
			this.SEND_PHONE.FieldName = "SEND_PHONE";
			this.SEND_PHONE.Name = "SEND_PHONE";
			this.SEND_PHONE.OptionsColumn.AllowEdit = false;
			this.SEND_PHONE.Visible = true;
			this.SEND_PHONE.Width = 121;
			this.SEND_ADDRESS.Caption = "发件地址";
			this.SEND_ADDRESS.FieldName = "SEND_ADDRESS";
			this.SEND_ADDRESS.Name = "SEND_ADDRESS";
			this.SEND_ADDRESS.OptionsColumn.AllowEdit = false;
			this.SEND_ADDRESS.Visible = true;
			this.SEND_ADDRESS.Width = 143;
			this.RECEIVER_NAME.Caption = "收件人";
			this.RECEIVER_NAME.FieldName = "RECEIVER_NAME";
			this.RECEIVER_NAME.Name = "RECEIVER_NAME";
			this.RECEIVER_NAME.OptionsColumn.AllowEdit = false;
			this.RECEIVER_NAME.Visible = true;
			this.RECEIVER_NAME.Width = 86;
			this.RECEIVER_COMPANY.Caption = "收件公司";
			this.RECEIVER_COMPANY.FieldName = "RECEIVER_COMPANY";
			this.RECEIVER_COMPANY.Name = "RECEIVER_COMPANY";
			this.RECEIVER_COMPANY.OptionsColumn.AllowEdit = false;
			this.RECEIVER_COMPANY.Visible = true;
			this.RECEIVER_COMPANY.Width = 134;
			this.RECEIVER_PHONE.Caption = "收件人电话";
			this.RECEIVER_PHONE.FieldName = "RECEIVER_PHONE";
			this.RECEIVER_PHONE.Name = "RECEIVER_PHONE";
			this.RECEIVER_PHONE.OptionsColumn.AllowEdit = false;
			this.RECEIVER_PHONE.Visible = true;
			this.RECEIVER_PHONE.Width = 124;
			this.RECEIVER_ADDRESS.Caption = "收件地址";
			this.RECEIVER_ADDRESS.FieldName = "RECEIVER_ADDRESS";
			this.RECEIVER_ADDRESS.Name = "RECEIVER_ADDRESS";
			this.RECEIVER_ADDRESS.OptionsColumn.AllowEdit = false;
			this.RECEIVER_ADDRESS.Visible = true;
			this.RECEIVER_ADDRESS.Width = 154;
			this.GOODS_DETAIL.Caption = "物品描述";
			this.GOODS_DETAIL.FieldName = "GOODS_DETAIL";
			this.GOODS_DETAIL.Name = "GOODS_DETAIL";
			this.GOODS_DETAIL.OptionsColumn.AllowEdit = false;
			this.GOODS_DETAIL.Visible = true;
			this.GOODS_DETAIL.Width = 130;
			this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand4.Caption = "投诉中心财务扣款";
			this.gridBand4.Columns.Add(this.CENTER_CHECK_MAN);
			this.gridBand4.Columns.Add(this.CENTER_CHECK_DATE);
			this.gridBand4.Columns.Add(this.CENTER_CHECK_SITE);
			this.gridBand4.Name = "gridBand4";
			this.gridBand4.VisibleIndex = 8;
			this.gridBand4.Width = 342;
			this.CENTER_CHECK_MAN.Caption = "扣款人";
			this.CENTER_CHECK_MAN.FieldName = "CENTER_CHECK_MAN";
			this.CENTER_CHECK_MAN.Name = "CENTER_CHECK_MAN";
			this.CENTER_CHECK_MAN.OptionsColumn.AllowEdit = false;
			this.CENTER_CHECK_MAN.Visible = true;
			this.CENTER_CHECK_MAN.Width = 78;
			this.CENTER_CHECK_DATE.Caption = "扣款时间";
			this.CENTER_CHECK_DATE.FieldName = "CENTER_CHECK_DATE";
			this.CENTER_CHECK_DATE.Name = "CENTER_CHECK_DATE";
			this.CENTER_CHECK_DATE.OptionsColumn.AllowEdit = false;
			this.CENTER_CHECK_DATE.Visible = true;
			this.CENTER_CHECK_DATE.Width = 132;
			this.CENTER_CHECK_SITE.Caption = "扣款网点";
			this.CENTER_CHECK_SITE.FieldName = "CENTER_CHECK_SITE";
			this.CENTER_CHECK_SITE.Name = "CENTER_CHECK_SITE";
			this.CENTER_CHECK_SITE.OptionsColumn.AllowEdit = false;
			this.CENTER_CHECK_SITE.Visible = true;
			this.CENTER_CHECK_SITE.Width = 132;
			this.gridBand10.Columns.Add(this.EXCEPTIONID);
			this.gridBand10.Name = "gridBand10";
			this.gridBand10.VisibleIndex = 9;
			this.gridBand10.Width = 160;
			this.EXCEPTIONID.Caption = "流水号";
			this.EXCEPTIONID.FieldName = "EXCEPTIONID";
			this.EXCEPTIONID.Name = "EXCEPTIONID";
			this.EXCEPTIONID.OptionsColumn.AllowEdit = false;
			this.EXCEPTIONID.Visible = true;
			this.EXCEPTIONID.Width = 160;
			this.STATUS.Caption = "bandedGridColumn1";
			this.STATUS.FieldName = "STATUS";
			this.STATUS.Name = "STATUS";
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "Check";
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit1.ValueChecked = "1";
			this.repositoryItemCheckEdit1.ValueUnchecked = "0";
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Caption = "Check";
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.repositoryItemCheckEdit2.ValueChecked = "1";
			this.repositoryItemCheckEdit2.ValueUnchecked = "0";
			this.rp_SendSite.AutoHeight = false;
			this.rp_SendSite.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.rp_SendSite.Name = "rp_SendSite";
			this.rp_PM_REVERSION.AutoHeight = false;
			this.rp_PM_REVERSION.Name = "rp_PM_REVERSION";
			this.curDataSource1.CurAddCellValueChanged = true;
			this.curDataSource1.CurAddLeave = true;
			this.curDataSource1.CurGridControl = this.gc_EXCEPTION;
			this.curDataSource1.CurGridView = this.gv_EXCEPTION;
			listItem.CellValue = "1";
			listItem.Color = System.Drawing.Color.Transparent;
			listItem.Column = "STATUS";
			listItem.Condition = condition.等于;
			listItem.IsToRow = true;
			listItem2.CellValue = "2";
			listItem2.Color = System.Drawing.Color.SpringGreen;
			listItem2.Column = "STATUS";
			listItem2.Condition = condition.等于;
			listItem2.IsToRow = true;
			listItem3.CellValue = "3";
			listItem3.Color = System.Drawing.Color.Silver;
			listItem3.Column = "STATUS";
			listItem3.Condition = condition.等于;
			listItem3.IsToRow = true;
			listItem4.CellValue = "4";
			listItem4.Color = System.Drawing.Color.DarkSeaGreen;
			listItem4.Column = "STATUS";
			listItem4.Condition = condition.等于;
			listItem4.IsToRow = true;
			this.curDataSource1.CurItems.Add(listItem);
			this.curDataSource1.CurItems.Add(listItem2);
			this.curDataSource1.CurItems.Add(listItem3);
			this.curDataSource1.CurItems.Add(listItem4);
			this.curDataSource1.CurLockRow = true;
			this.curDataSource1.CurPanelControl = null;
			this.curDataSource1.FrmFullName = null;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1122, 543);
			base.Controls.Add(this.panelControl2);
			base.Controls.Add(this.panelControl1);
			base.Name = "FrmComplaintQuery";
			this.Text = "投诉查询";
			base.Load += new System.EventHandler(this.FrmComplaintQuery_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cb_STATUS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_SiteType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk_EXCEPTION_TYPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_BEANTI.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_EXCEPTIONSITE_SIDE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_ANTIMAN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cb_EXCEPTIONSITE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_Type.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_Number.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gc_EXCEPTION)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_EXCEPTION)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rp_SendSite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rp_PM_REVERSION)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
