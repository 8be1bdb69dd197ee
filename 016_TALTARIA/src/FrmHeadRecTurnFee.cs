/*
 * A DevExpress form for editing fee quotes. Its Load handler picks a fee-type string from the
 * current user's site and type, shows it as the window title, fills the pickers from local SQLite
 * lookup tables and loads the dispatch-area table before binding the grids. Add, Delete and Modify
 * override BaseFrm toolbar actions, and each sends its work to curDataSource1 or curDataSource2
 * depending on which tab is selected. strFeeType and dt_Disp are filled in Load and later read by
 * Add, so Load must run before Add.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
	public partial class FrmHeadRecTurnFee : BaseFrm
	{
		/// <summary>
		/// Reads the local SQLite lookup tables that Load uses to fill the site, class, fast-type
		/// and dispatch-mode pickers.
		/// </summary>
		private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

		private DataTable dt_Site = new DataTable();

		private DataTable dt_Class = new DataTable();

		private DataTable dt_SoonType = new DataTable();

		private DataTable dt_GoodsType = new DataTable();

		/// <summary>
		/// Filled in Load by OfferHelper.GetDispArea for the current fee type; Add passes it to
		/// OfferHelper.AddDispRelation to create the relation id for a new quote.
		/// </summary>
		private DataTable dt_Disp = new DataTable();

		private DataTable dt_Send = new DataTable();

		/// <summary>
		/// Add clears this table, together with the detail formula editors, so a new quote starts
		/// with no formulas.
		/// </summary>
		private DataTable dt_Formulas = new DataTable();

		private string strqeName;

		private DataTable dt_usingResult = new DataTable();

		private DataTable dt_overResult = new DataTable();

		/// <summary>
		/// Stays empty until Load sets it to one of three fee-type strings; Add writes it into
		/// QE_FEETYPE and passes it to OfferHelper.
		/// </summary>
		private string strFeeType = "";

		private int flagFormulas = 0;

		private Dictionary<string, string> dicSelect = new Dictionary<string, string>();

		private string number = string.Empty;

		private int indexCpoy = 0;

		private decimal startWeight = 0m;

		private decimal endWeight = 0m;

		private PanelControl panelControl1;

		private DevExpress.XtraTab.XtraTabControl tabInfo;

		private DevExpress.XtraTab.XtraTabPage 使用中报价;

		private GridControl gc_UsingQprice;

		private DevExpress.XtraGrid.Views.Grid.GridView gv_UsingQprice;

		private GridColumn QE_ID;

		private GridColumn QE_NAME;

		private GridColumn QE_CLASS;

		private RepositoryItemButtonEdit repBtnTrans;

		private GridColumn QSR_RELATIONNAME;

		private GridColumn QDR_RELATIONNAME;

		private GridColumn QDR_USESITE;

		private GridColumn QE_FEETYPE;

		private GridColumn QE_SOONTYPE;

		private GridColumn QE_USERSITENAME;

		private GridColumn QE_CARRIESNUM;

		private GridColumn QE_DISCARDSNUM;

		private GridColumn QE_WEIGHTTYPE;

		private GridColumn QE_GOODSTYPE;

		private GridColumn QE_STARTUP;

		private RepositoryItemCheckEdit repositoryItemCheckEdit2;

		private GridColumn QE_STARTDATE;

		private RepositoryItemDateEdit repositoryItemDateEdit1;

		private GridColumn QE_ENDDATE;

		private RepositoryItemDateEdit repositoryItemDateEdit2;

		private GridColumn QSA_QSRID;

		private GridColumn QDA_QDRID;

		private GridColumn QDR_RELATIONSITE;

		private RepositoryItemLookUpEdit repLupSend;

		private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;

		private DevExpress.XtraTab.XtraTabPage 已过时报价;

		private GridControl gc_OverDueQprice;

		private DevExpress.XtraGrid.Views.Grid.GridView gv_OverDueQprice;

		private GridColumn gridColumn1;

		private GridColumn gridColumn2;

		private GridColumn gridColumn3;

		private RepositoryItemButtonEdit repositoryItemButtonEdit1;

		private GridColumn gridColumn4;

		private GridColumn gridColumn5;

		private GridColumn gridColumn6;

		private GridColumn gridColumn7;

		private GridColumn gridColumn8;

		private GridColumn gridColumn9;

		private GridColumn gridColumn10;

		private GridColumn gridColumn11;

		private GridColumn gridColumn12;

		private GridColumn gridColumn13;

		private GridColumn gridColumn14;

		private RepositoryItemCheckEdit repositoryItemCheckEdit1;

		private GridColumn gridColumn15;

		private RepositoryItemDateEdit repositoryItemDateEdit3;

		private GridColumn gridColumn16;

		private RepositoryItemDateEdit repositoryItemDateEdit4;

		private GridColumn gridColumn17;

		private GridColumn gridColumn18;

		private GridColumn gridColumn19;

		private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;

		private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;

		private DevExpress.XtraEditors.GroupControl groupControl1;

		private LabelControl labelControl4;

		private DateEdit date_QE_ENDDATE;

		private LabelControl labelControl5;

		private DateEdit date_QE_STARTDATE;

		private SimpleButton sb_PrintSiteCode;

		private TextEdit txt_QDR_RELATIONNAME;

		private LabelControl labelControl14;

		private SimpleButton btn_AddDisArea;

		private SimpleButton btn_AddSendSite;

		private MemoEdit me_SiteText;

		private LabelControl labelControl13;

		private LookUpEdit txt_SendArea;

		private ComboBoxEdit cmb_Class;

		private LabelControl labelControl12;

		private ComboBoxEdit comboBoxEdit2;

		private LabelControl labelControl11;

		private LabelControl labelControl1;

		private TextEdit textEdit2;

		private ComboBoxEdit comboBoxEdit1;

		private LabelControl labelControl6;

		private ComboBoxEdit cmb_SOONTYPE;

		private LabelControl labelControl3;

		private ComboBoxEdit cb_QE_WEIGHTTYPE;

		private LabelControl labelControl10;

		private LabelControl labelControl7;

		private TextEdit textEdit1;

		private CurButtonEdit ube_QE_USERSITENAME;

		private LabelControl labelControl2;

		private CheckEdit ck_QE_STARTUP;

		private TextEdit txt_QE_NAME;

		private LabelControl labelControl8;

		private LabelControl labelControl9;

		private DevExpress.XtraEditors.GroupControl groupControl2;

		private DateEdit date_End;

		private DateEdit date_Start;

		private SimpleButton sb_AllDate;

		private SimpleButton sb_AllCopy;

		private SimpleButton sb_Select;

		private SimpleButton sb_Check;

		private SimpleButton sb_Copy;

		private CheckEdit ck_End;

		private CheckEdit ck_Enable;

		private TextEdit cb_QE_CLASS;

		private PanelControl panelControl2;

		private DevExpress.XtraEditors.GroupControl groupControl4;

		private GridControl gc_Formulas;

		private DevExpress.XtraGrid.Views.Grid.GridView gv_Formulas;

		private GridColumn FM_NAME;

		private GridColumn FM_EXPRESSION;

		private GridColumn FM_TEXT;

		private GridColumn FM_BEGINWEIGHT;

		private GridColumn FM_ENDWEIGHT;

		private DevExpress.XtraEditors.GroupControl group_DetailFormulas;

		private SimpleButton btn_Bracket;

		private SimpleButton btn_Division;

		private SimpleButton btn_Multiplication;

		private SimpleButton btn_Minus;

		private SimpleButton btn_Plus;

		private LabelControl labelControl17;

		private LabelControl labelControl16;

		private LabelControl labelControl15;

		private LabelControl labelControl18;

		private SimpleButton btn_LessThan;

		private SimpleButton btn_LessThanOrEqual;

		private SimpleButton btn_DeleteFormulas;

		private SimpleButton btn_Cancel;

		private SimpleButton btn_SaveFormulas;

		private SimpleButton btn_AddFormulas;

		private TextEdit txt_FM_TEXT;

		private LabelControl labelControl19;

		private TextEdit txt_FM_EXPRESSION;

		private LabelControl labelControl20;

		private TextEdit txt_FM_NAME;

		private LabelControl labelControl21;

		private CurDataSource curDataSource1;

		private CurDataSource curDataSource2;

		private CurDataSource curDataSource3;

		private SimpleButton btn_DelLess;

		private SimpleButton btn_AddPlus;

		private IContainer components = null;

		public FrmHeadRecTurnFee()
		{
			// Creates every designer control, so all control fields are null until this call
			// returns.
			InitializeComponent();
		}

		private void FrmHeadRecTurnFee_Load(object sender, EventArgs e)
		{
			// Decides the fee type from the user. An OWNER_SITE of "总部" gives "总部收中转费" whatever
			// TYPE is. Any other site with TYPE "财务中心" gives "中心收中转费". Any other site and type
			// give "网点收中转费".
			if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
			{
				if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
				{
					strFeeType = "中心收中转费";
				}
				else
				{
					strFeeType = "网点收中转费";
				}
			}
			else
			{
				strFeeType = "总部收中转费";
			}
			// The window title shows which of the three fee types this form is working with.
			base.Text = strFeeType;
			// Selects the quote-name text and gives it focus, so the user can type over it at
			// once.
			txt_QE_NAME.SelectAll();
			txt_QE_NAME.Focus();
			// Each lookup table is bound only when it has rows; an empty table leaves its control
			// as the designer set it.
			dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");
			if (Utility.GetRowCount(dt_Site) > 0)
			{
				ube_QE_USERSITENAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
			}
			dt_Class = sqlitehelper.GetSqliteData("TAB_CLASS", "");
			if (Utility.GetRowCount(dt_Class) > 0)
			{
				Utility.SetCombox(dt_Class, "CLASS_NAME", cmb_Class);
			}
			dt_SoonType = sqlitehelper.GetSqliteData("TAB_FAST_TYPE", "");
			if (Utility.GetRowCount(dt_SoonType) > 0)
			{
				Utility.SetCombox(dt_SoonType, "TYPE_NAME", cmb_SOONTYPE);
			}
			dt_GoodsType = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");
			if (Utility.GetRowCount(dt_GoodsType) > 0)
			{
				Utility.SetCombox(dt_GoodsType, "DISPATCH_NAME", comboBoxEdit1);
			}
			// Binds the send-area picker before the dispatch areas and grids are loaded.
			BindSendArea();
			dt_Disp = OfferHelper.GetDispArea(strFeeType);
			// Marks every loaded row Unchanged, so any later row state in dt_Disp reflects only
			// changes made after loading.
			dt_Disp.AcceptChanges();
			// Runs last, after the lookup tables and dt_Disp are in place.
			BindGridData();
		}

		public override void Add()
		{
			// Empties the edit fields first, so no values from the previously focused quote carry
			// over into the new row.
			Utility.ClearForm(groupControl1.Controls);
			// The returned id links the new quote to its dispatch-area relation through QDA_QDRID.
			string dispId = OfferHelper.AddDispRelation(dt_Disp, strFeeType);
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			// The default row ties the quote to the logged-in user's site, site code and superior
			// finance center, and records that user as the updater.
			dictionary.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
			dictionary.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
			dictionary.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
			dictionary.Add("QE_STARTUP", "1");
			dictionary.Add("QE_FEETYPE", strFeeType);
			dictionary.Add("QDA_QDRID", dispId);
			dictionary.Add("QE_WEIGHTTYPE", "实际重量");
			dictionary.Add("QE_PRICETYPE", "四舍五入");
			dictionary.Add("QE_CLASS", "汽运");
			dictionary.Add("QE_SOONTYPE", "派送");
			dictionary.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
			dictionary.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
			dictionary.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
			dictionary.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
			// Update time and start date both use the current time, and the end date is ten years
			// ahead, so a quote added now is valid for ten years by default.
			dictionary.Add("UPDATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			dictionary.Add("QE_STARTDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			dictionary.Add("QE_ENDDATE", DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss"));
			// Tab index 0 uses the gv_UsingQprice and curDataSource1 pair; every other index uses
			// the gv_OverDueQprice and curDataSource2 pair.
			if (tabInfo.SelectedTabPageIndex == 0)
			{
				// The focus-changed handler is detached while the row is added, so moving focus to
				// the new row does not run gv_UsingQprice_FocusedRowChanged. It is reattached
				// right after.
				gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
				curDataSource1.AddData(dictionary);
				gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
			}
			else
			{
				gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
				curDataSource2.AddData(dictionary);
				gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
			}
			// Locks the site picker so the new row keeps the current user's site.
			ube_QE_USERSITENAME.Enabled = false;
			txt_QE_NAME.Focus();
			dt_Formulas.Clear();
			Utility.ClearForm(group_DetailFormulas.Controls);
		}

		/// <summary>
		/// Asks for confirmation before deleting the selected rows of the active tab's grid, and
		/// shows a message when nothing is selected.
		/// </summary>
		public override void Delete()
		{
			if (tabInfo.SelectedTabPageIndex == 0)
			{
				if (gv_UsingQprice.GetSelectedRows().Length > 0)
				{
					if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
					{
						curDataSource1.DeleteData();
						// After the delete, the row that now has focus is passed to LoadDetail to
						// refresh the edit area. When the grid is left empty the focused row is
						// null, so this step is skipped.
						DataRow focusedDataRow = gv_UsingQprice.GetFocusedDataRow();
						if (focusedDataRow != null)
						{
							LoadDetail(focusedDataRow);
						}
					}
				}
				else
				{
					XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (gv_OverDueQprice.GetSelectedRows().Length > 0)
			{
				if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
				{
					// On this tab the delete does not reload any detail, unlike the first tab.
					curDataSource2.DeleteData();
				}
			}
			else
			{
				XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			// This static flag is cleared on every path, including when the user cancels or
			// nothing was selected.
			BaseFrm.Istool = false;
		}

		/// <summary>
		/// Puts the active tab's data source into edit mode only when that grid has a selection;
		/// when nothing is selected it shows no message, unlike Delete.
		/// </summary>
		public override void Modify()
		{
			if (tabInfo.SelectedTabPageIndex == 0)
			{
				if (gv_UsingQprice.SelectedRowsCount > 0)
				{
					curDataSource1.ModifyData();
				}
			}
			else if (gv_OverDueQprice.SelectedRowsCount > 0)
			{
				curDataSource2.ModifyData();
			}
			// Runs even when nothing was selected, so the site picker stays disabled while
			// editing.
			ube_QE_USERSITENAME.Enabled = false;
		}
	}
}
