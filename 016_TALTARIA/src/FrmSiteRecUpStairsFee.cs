/*
 * Maintains quotation records for the single fee type set in the load handler, shown on two tabbed
 * grids: tab index 0 is backed by curDataSource1 and every other tab by curDataSource2. The load
 * handler fills lookup tables from the local SQLite store, loads the dispatch-area table and binds
 * the grids. The Add, Delete and Modify overrides of BaseFrm then send each action to the data
 * source of the selected tab. Add depends on state the load handler prepares: strFeeType and
 * dt_Disp are both passed to OfferHelper when a new record is created.
 */
namespace TALTARIA {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraTab;

    public partial class FrmSiteRecUpStairsFee : BaseFrm {
        private string strqeName;
        private PanelControl panelControl1;
        private XtraTabControl tabInfo;
        private XtraTabPage 使用中报价;
        private GridControl gc_UsingQprice;
        private GridView gv_UsingQprice;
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
        private XtraTabPage 已过时报价;
        private GridControl gc_OverDueQprice;
        private GridView gv_OverDueQprice;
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
        private GroupControl groupControl1;
        private LabelControl labelControl4;
        private DateEdit date_QE_ENDDATE;
        private LabelControl labelControl5;
        private DateEdit date_QE_STARTDATE;
        private SimpleButton sb_PrintSiteCode;
        private LabelControl labelControl14;
        private SimpleButton btn_AddDisArea;
        private SimpleButton btn_AddSendSite;
        private MemoEdit me_SiteText;
        private LabelControl labelControl13;
        private LookUpEdit txt_SendArea;
        private LabelControl labelControl1;
        private TextEdit textEdit2;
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
        private GroupControl groupControl2;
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
        private GroupControl groupControl4;
        private GridControl gc_Formulas;
        private GridView gv_Formulas;
        private GridColumn FM_NAME;
        private GridColumn FM_EXPRESSION;
        private GridColumn FM_TEXT;
        private GridColumn FM_BEGINWEIGHT;
        private GridColumn FM_ENDWEIGHT;
        private GroupControl group_DetailFormulas;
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
        /// <summary>
        /// Local SQLite reader; the load handler uses it for the TAB_SITE and TAB_DISPATCH_MODE
        /// tables.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private DataTable dt_Site = new DataTable();
        private DataTable dt_Class = new DataTable();
        private DataTable dt_SoonType = new DataTable();
        private DataTable dt_GoodsType = new DataTable();
        /// <summary>
        /// Filled by OfferHelper.GetDispArea in the load handler with its changes accepted, then
        /// passed to OfferHelper.AddDispRelation each time Add creates a record.
        /// </summary>
        private DataTable dt_Disp = new DataTable();
        private DataTable dt_Send = new DataTable();
        private DataTable dt_Goods = new DataTable();
        private DataTable dt_AllDispatch = new DataTable();
        /// <summary>
        /// Cleared by Add so that a new record starts without the formulas of the previously
        /// focused record.
        /// </summary>
        private DataTable dt_Formulas = new DataTable();
        /// <summary>
        /// Assigned in the load handler before any lookup that needs it; Add stores it in
        /// QE_FEETYPE and also passes it to OfferHelper.
        /// </summary>
        private string strFeeType = "";
        /// <summary>
        /// curDataSource1 serves the grid on tab index 0 and curDataSource2 serves the other tab;
        /// Add, Delete and Modify choose between them by SelectedTabPageIndex.
        /// </summary>
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        private Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        private int flagFormulas = 0;
        private DataTable dt_usingResult = new DataTable();
        private DataTable dt_overResult = new DataTable();
        private GridColumn QE_TIMELIMITED;
        private GridColumn gridColumn20;
        private SimpleButton btn_AddPlus;
        private SimpleButton btn_DelLess;
        private GridColumn CREATEPOSTID;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private GridColumn QE_LEASTPRICE;
        private GridColumn QE_PRICETYPE;
        private GridColumn TRANSFER_TYPE;
        private GridColumn QE_GOODSTYPE;
        private LabelControl labelControl6;
        private GridColumn QE_SOONTYPE1;
        private LookUpEdit txt_DispArea;
        private ComboBoxEdit cmb_QE_PRICETYPE;
        private LabelControl labelControl11;
        private IContainer components = null;
        private ComboBoxEdit comboBoxEdit1;
        private string number = string.Empty;
        private int indexCpoy = 0;
        private decimal startWeight = 0;
        private decimal endWeight = 0;

        public FrmSiteRecUpStairsFee() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clears the header editors and asks OfferHelper for a dispatch-relation id built from
        /// dt_Disp and the fee type. It then appends a record to the active tab's data source,
        /// prefilled with the current user's site and employee data, fixed defaults for weight
        /// type, price type, class and soon type, and an update timestamp.
        /// </summary>
        public override void Add() {
            Utility.ClearForm(this.groupControl1.Controls);
            // The returned id is stored under QDA_QDRID, which links the new quotation to the
            // relation that was just created.
            string dispId = OfferHelper.AddDispRelation(this.dt_Disp, this.strFeeType);
            Dictionary<string, string> dicInfo = new Dictionary<string, string>();
            dicInfo.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dicInfo.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dicInfo.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            dicInfo.Add("QE_STARTUP", "1");
            dicInfo.Add("QE_FEETYPE", this.strFeeType);
            dicInfo.Add("QDA_QDRID", dispId);
            dicInfo.Add("QE_WEIGHTTYPE", "实际重量");
            dicInfo.Add("QE_PRICETYPE", "四舍五入");
            dicInfo.Add("QE_CLASS", "汽运");
            dicInfo.Add("QE_SOONTYPE", "派送");
            dicInfo.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dicInfo.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dicInfo.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dicInfo.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // The format gives a 24-hour, zero-padded time with seconds, so an afternoon time of
            // five past two is written as 14:05:00.
            dicInfo.Add("UPDATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // Index 0 means the using tab; any other index sends the new record to the overdue
            // grid's data source.
            if (this.tabInfo.SelectedTabPageIndex == 0) {
                // The focused-row handler is detached while AddData runs and reattached straight
                // after, so focus changes made as the row is appended never reach it. Doing -=
                // before += leaves one subscription where one existed.
                this.gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                this.curDataSource1.AddData(dicInfo);
                this.gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                // The site editor is locked, so the new record keeps the current user's site taken
                // from BaseInfoCommon.
                this.ube_QE_USERSITENAME.Enabled = false;

            } else {
                this.gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                this.curDataSource2.AddData(dicInfo);
                this.gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                this.ube_QE_USERSITENAME.Enabled = false;
            }
            this.txt_QE_NAME.Focus();
            // The formula table and the formula editor group are both emptied, so no formula from
            // another record appears against the new one.
            this.dt_Formulas.Clear();
            Utility.ClearForm(this.group_DetailFormulas.Controls);
            
        }

        /// <summary>
        /// Sets the fee type first, because OfferHelper.GetDispArea and later calls to Add depend
        /// on it. It then loads local lookup tables, fills the send area and dispatch areas, and
        /// binds the grids last, once every lookup is ready.
        /// </summary>
        private void FrmCenterRecOperaeFee_Load(object sender, EventArgs e) {
            this.strFeeType = "网点收上楼费";
            txt_QE_NAME.SelectAll();
            this.txt_QE_NAME.Focus();
            this.dt_Site = this.sqlitehelper.GetSqliteData("TAB_SITE", "");
            // When a table comes back with no rows, the matching editor is simply left
            // unconfigured and loading goes on.
            bool flag = Utility.GetRowCount(this.dt_Site) > 0;
            if (flag) {
                this.ube_QE_USERSITENAME.SetButtonEditConfig(this.dt_Site, LocalDataType.TAB_SITE);
            }
            this.dt_GoodsType = this.sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");
            flag = Utility.GetRowCount(this.dt_GoodsType) > 0;
            if (flag) {
                // Values from the DISPATCH_NAME column fill comboBoxEdit1.
                Utility.SetCombox(this.dt_GoodsType, "DISPATCH_NAME", this.comboBoxEdit1);
            }
            this.BindSendArea();
            this.dt_Disp = OfferHelper.GetDispArea(this.strFeeType);
            // AcceptChanges marks every loaded row as unchanged, so later row-state checks only
            // see edits made after loading.
            this.dt_Disp.AcceptChanges();
            this.GetDisArea();
            this.BindGridData();


        }

        /// <summary>
        /// On the active tab it requires at least one selected row and an OK confirmation before it
        /// calls DeleteData. On the using tab it then reloads the detail panel from whichever row
        /// holds focus after the delete.
        /// </summary>
        public override void Delete() {
            bool flag = this.tabInfo.SelectedTabPageIndex == 0;
            if (flag) {
                // If no rows are selected, the user sees a message and nothing is deleted.
                flag = (this.gv_UsingQprice.GetSelectedRows().Length > 0);
                if (flag) {
                    flag = (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK);
                    if (flag) {
                        this.curDataSource1.DeleteData();
                        // After deleting, the grid may have no focused row, for example once its
                        // last row is removed. In that case dr is null and LoadDetail is skipped.
                        DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();
                        flag = (dr != null);
                        if (flag) {
                            this.LoadDetail(dr);
                        }
                    }
                } else {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            } else {
                flag = (this.gv_OverDueQprice.GetSelectedRows().Length > 0);
                if (flag) {
                    flag = (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK);
                    if (flag) {
                        // In this branch the delete is the only step; the detail panel is not
                        // reloaded.
                        this.curDataSource2.DeleteData();
                    }
                } else {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Istool is reset on every path, including cancel and an empty selection.
            BaseFrm.Istool = false;
        }

        /// <summary>
        /// Calls ModifyData on the active tab's data source only when that grid has selected rows,
        /// then locks the site editor so the record's owning site cannot be changed while it is
        /// edited.
        /// </summary>
        public override void Modify() {
            bool flag = this.tabInfo.SelectedTabPageIndex == 0;
            if (flag) {
                flag = (this.gv_UsingQprice.SelectedRowsCount > 0);
                if (flag) {
                    this.curDataSource1.ModifyData();
                }
            } else {
                flag = (this.gv_OverDueQprice.SelectedRowsCount > 0);
                if (flag) {
                    this.curDataSource2.ModifyData();
                }
            }
            // This runs even when no row was selected and ModifyData was not called.
            this.ube_QE_USERSITENAME.Enabled = false;
        }

       
    }
}
