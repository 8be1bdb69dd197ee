/*
 * Maintains quotation records for the fee type "进仓服务费(中心)" on a DevExpress form with two grid
 * tabs, using curDataSource1 for tab index 0 and curDataSource2 for the other tab. The Load
 * handler fills lookup editors from the local SQLite tables TAB_SITE, TAB_CLASS and
 * TAB_DISPATCH_MODE, then loads the dispatch-area relations for this fee type and binds the grids.
 * Add, Delete and Modify override the base form's toolbar actions and send each call to the data
 * source of the selected tab. Load has to run before Add, because Add reads strFeeType and
 * dt_Disp, and Load is what sets both of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using XtraTab = DevExpress.XtraTab;
using XtraGrid = DevExpress.XtraGrid;
using XtraEditors = DevExpress.XtraEditors;


namespace TALTARIA
{
    public partial class FrmCenterIncomingService : BaseFrm
    {

        #region 变量
        /// <summary>
        /// Local SQLite access object; the Load handler reads the cached lookup tables through it.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// Rows of TAB_SITE loaded on form load; they feed the site button editor only when the
        /// table has at least one row.
        /// </summary>
        DataTable dt_Site = new DataTable();
        /// <summary>
        /// Rows of TAB_CLASS; their CLASS_NAME values fill cmb_Class.
        /// </summary>
        DataTable dt_Class = new DataTable();
        DataTable dt_SoonType = new DataTable();
        /// <summary>
        /// Holds TAB_DISPATCH_MODE rows, and its DISPATCH_NAME values fill cmb_SOONTYPE.
        /// </summary>
        DataTable dt_GoodsType = new DataTable();

        /// <summary>
        /// Dispatch-area relations for strFeeType, loaded on form load; Add passes this same table
        /// to OfferHelper.AddDispRelation.
        /// </summary>
        DataTable dt_Disp = new DataTable();
        DataTable dt_Send = new DataTable();
        /// <summary>
        /// Formula rows for the current quote; Add clears it so a new quote starts with no
        /// formulas.
        /// </summary>
        DataTable dt_Formulas = new DataTable();

        DataTable dt_usingResult = new DataTable();
        DataTable dt_overResult = new DataTable();

        string strqeName;
        /// <summary>
        /// Empty until the Load handler assigns the fee type, so Add and GetDispArea must run after
        /// Load to see the real value.
        /// </summary>
        string strFeeType = "";
        int flagFormulas = 0;
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        string number = string.Empty;
        int indexCpoy = 0;
        decimal startWeight = new decimal(0);
        decimal endWeight = new decimal(0);
        /// <summary>
        /// Designer container for components that need disposing along with the form.
        /// </summary>
        private IContainer components = null;
        private PanelControl panelControl1;
        private XtraTab.XtraTabControl tabInfo;
        private XtraTab.XtraTabPage 使用中报价;
        private XtraGrid.GridControl gc_UsingQprice;
        private XtraGrid.Views.Grid.GridView gv_UsingQprice;
        private XtraGrid.Columns.GridColumn QE_ID;
        private XtraGrid.Columns.GridColumn QE_NAME;
        private XtraGrid.Columns.GridColumn QE_CLASS;
        private RepositoryItemButtonEdit repBtnTrans;
        private XtraGrid.Columns.GridColumn QSR_RELATIONNAME;
        private XtraGrid.Columns.GridColumn QDR_RELATIONNAME;
        private XtraGrid.Columns.GridColumn QDR_USESITE;
        private XtraGrid.Columns.GridColumn QE_FEETYPE;
        private XtraGrid.Columns.GridColumn QE_SOONTYPE;
        private XtraGrid.Columns.GridColumn QE_USERSITENAME;
        private XtraGrid.Columns.GridColumn QE_CARRIESNUM;
        private XtraGrid.Columns.GridColumn QE_DISCARDSNUM;
        private XtraGrid.Columns.GridColumn QE_WEIGHTTYPE;
        private XtraGrid.Columns.GridColumn QE_GOODSTYPE;
        private XtraGrid.Columns.GridColumn QE_STARTUP;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private XtraGrid.Columns.GridColumn QE_STARTDATE;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private XtraGrid.Columns.GridColumn QE_ENDDATE;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private XtraGrid.Columns.GridColumn QSA_QSRID;
        private XtraGrid.Columns.GridColumn QDA_QDRID;
        private XtraGrid.Columns.GridColumn QDR_RELATIONSITE;
        private RepositoryItemLookUpEdit repLupSend;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private XtraEditors.GroupControl groupControl1;
        private XtraEditors.LabelControl labelControl4;
        private XtraEditors.DateEdit date_QE_ENDDATE;
        private XtraEditors.LabelControl labelControl5;
        private XtraEditors.DateEdit date_QE_STARTDATE;
        private XtraEditors.SimpleButton sb_PrintSiteCode;
        private XtraEditors.TextEdit txt_QDR_RELATIONNAME;
        private XtraEditors.LabelControl labelControl14;
        private XtraEditors.SimpleButton btn_AddDisArea;
        private XtraEditors.SimpleButton btn_AddSendSite;
        private XtraEditors.MemoEdit me_SiteText;
        private XtraEditors.LabelControl labelControl13;
        private XtraEditors.LookUpEdit txt_SendArea;
        private XtraEditors.ComboBoxEdit cmb_Class;
        private XtraEditors.LabelControl labelControl12;
        private XtraEditors.ComboBoxEdit comboBoxEdit2;
        private XtraEditors.LabelControl labelControl11;
        private XtraEditors.LabelControl labelControl1;
        private XtraEditors.TextEdit textEdit2;
        private XtraEditors.ComboBoxEdit cmb_SOONTYPE;
        private XtraEditors.LabelControl labelControl6;
        private XtraEditors.ComboBoxEdit cb_QE_WEIGHTTYPE;
        private XtraEditors.LabelControl labelControl10;
        private XtraEditors.LabelControl labelControl7;
        private XtraEditors.TextEdit textEdit1;
        private CurButtonEdit ube_QE_USERSITENAME;
        private XtraEditors.LabelControl labelControl2;
        private XtraEditors.CheckEdit ck_QE_STARTUP;
        private XtraEditors.TextEdit txt_QE_NAME;
        private XtraEditors.LabelControl labelControl8;
        private XtraEditors.LabelControl labelControl9;
        private XtraEditors.GroupControl groupControl2;
        private XtraEditors.DateEdit date_End;
        private XtraEditors.DateEdit date_Start;
        private XtraEditors.SimpleButton sb_AllDate;
        private XtraEditors.SimpleButton sb_AllCopy;
        private XtraEditors.SimpleButton sb_Select;
        private XtraEditors.SimpleButton sb_Check;
        private XtraEditors.SimpleButton sb_Copy;
        private XtraEditors.CheckEdit ck_End;
        private XtraEditors.CheckEdit ck_Enable;
        private XtraEditors.TextEdit cb_QE_CLASS;
        private XtraEditors.PanelControl panelControl2;
        private XtraEditors.GroupControl groupControl4;
        private XtraGrid.GridControl gc_Formulas;
        private XtraGrid.Views.Grid.GridView gv_Formulas;
        private XtraGrid.Columns.GridColumn FM_NAME;
        private XtraGrid.Columns.GridColumn FM_EXPRESSION;
        private XtraGrid.Columns.GridColumn FM_TEXT;
        private XtraGrid.Columns.GridColumn FM_BEGINWEIGHT;
        private XtraGrid.Columns.GridColumn FM_ENDWEIGHT;
        private XtraEditors.GroupControl group_DetailFormulas;
        private XtraEditors.SimpleButton btn_Bracket;
        private XtraEditors.SimpleButton btn_Division;
        private XtraEditors.SimpleButton btn_Multiplication;
        private XtraEditors.SimpleButton btn_Minus;
        private XtraEditors.SimpleButton btn_Plus;
        private XtraEditors.LabelControl labelControl17;
        private XtraEditors.LabelControl labelControl16;
        private XtraEditors.LabelControl labelControl15;
        private XtraEditors.LabelControl labelControl18;
        private XtraEditors.SimpleButton btn_LessThan;
        private XtraEditors.SimpleButton btn_LessThanOrEqual;
        private XtraEditors.SimpleButton btn_DeleteFormulas;
        private XtraEditors.SimpleButton btn_Cancel;
        private XtraEditors.SimpleButton btn_SaveFormulas;
        private XtraEditors.SimpleButton btn_AddFormulas;
        private XtraEditors.TextEdit txt_FM_TEXT;
        private XtraEditors.LabelControl labelControl19;
        private XtraEditors.TextEdit txt_FM_EXPRESSION;
        private XtraEditors.LabelControl labelControl20;
        private XtraEditors.TextEdit txt_FM_NAME;
        private XtraEditors.LabelControl labelControl21;
        private XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private XtraTab.XtraTabPage 已过时报价;
        private XtraGrid.GridControl gc_OverDueQprice;
        private XtraGrid.Views.Grid.GridView gv_OverDueQprice;
        private XtraGrid.Columns.GridColumn gridColumn1;
        private XtraGrid.Columns.GridColumn gridColumn2;
        private XtraGrid.Columns.GridColumn gridColumn3;
        private XtraGrid.Columns.GridColumn gridColumn4;
        private XtraGrid.Columns.GridColumn gridColumn5;
        private XtraGrid.Columns.GridColumn gridColumn6;
        private XtraGrid.Columns.GridColumn gridColumn7;
        private XtraGrid.Columns.GridColumn gridColumn8;
        private XtraGrid.Columns.GridColumn gridColumn9;
        private XtraGrid.Columns.GridColumn gridColumn10;
        private XtraGrid.Columns.GridColumn gridColumn11;
        private XtraGrid.Columns.GridColumn gridColumn12;
        private XtraGrid.Columns.GridColumn gridColumn13;
        private XtraGrid.Columns.GridColumn gridColumn14;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private XtraGrid.Columns.GridColumn gridColumn15;
        private XtraGrid.Columns.GridColumn gridColumn16;
        private XtraGrid.Columns.GridColumn gridColumn17;
        private XtraGrid.Columns.GridColumn gridColumn18;
        private XtraGrid.Columns.GridColumn gridColumn19;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        private XtraGrid.Columns.GridColumn QE_TIMELIMITED;
        private XtraGrid.Columns.GridColumn gridColumn20;
        private XtraEditors.SimpleButton btn_AddCenter;
        private XtraEditors.LabelControl labelControl3;
        private XtraEditors.MemoEdit memo_Center;
        private XtraEditors.SimpleButton btnOfferManage;
        private XtraEditors.SimpleButton btn_AddPlus;
        private XtraEditors.SimpleButton btn_DelLess;
        private XtraGrid.Columns.GridColumn CREATEPOSTID;
        private XtraGrid.Columns.GridColumn QE_LEASTPRICE;
        private XtraEditors.ComboBoxEdit cbe_QE_STARTUP;
        private XtraEditors.SimpleButton sbt_QE_STARTUP;
        #endregion

        /// <summary>
        /// Only builds the designer controls; no data is read until the Load event fires.
        /// </summary>
        public FrmCenterIncomingService()
        {
            InitializeComponent();
        }

        #region 窗体加载及初始赋值

        private void FrmCenterIncomingService_Load(object sender, EventArgs e)
        {
            // Set before GetDispArea is called below, because that call and every later Add use
            // this value.
            this.strFeeType = "进仓服务费(中心)";
            // Selecting and focusing the name box lets the user type a quote name over it at once.
            this.txt_QE_NAME.SelectAll();
            this.txt_QE_NAME.Focus();
            // The empty second argument is passed as given; the site editor is configured only if
            // rows come back, so an empty cache leaves it unconfigured.
            this.dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            if (Utility.GetRowCount(this.dt_Site) > 0)
            {
                this.ube_QE_USERSITENAME.SetButtonEditConfig(this.dt_Site, LocalDataType.TAB_SITE);
            }

            this.dt_Class = sqlitehelper.GetSqliteData("TAB_CLASS", "");
            if (Utility.GetRowCount(this.dt_Class) > 0)
            {
                // Fills the class combo with the CLASS_NAME column; an empty table leaves the
                // combo as designed.
                Utility.SetCombox(this.dt_Class, "CLASS_NAME", this.cmb_Class);
            }

            this.dt_GoodsType = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");
            if (Utility.GetRowCount(this.dt_GoodsType) > 0)
            {
                // The service-type combo gets the DISPATCH_NAME values from the dispatch-mode
                // table.
                Utility.SetCombox(this.dt_GoodsType, "DISPATCH_NAME", this.cmb_SOONTYPE);
            }
            BindSendArea();
            // Loads the dispatch-area relations for this fee type; Add later adds relations to
            // this table.
            this.dt_Disp = OfferHelper.GetDispArea(this.strFeeType);
            // AcceptChanges marks every loaded row Unchanged, so later row states show only edits
            // made after loading.
            this.dt_Disp.AcceptChanges();
            // Grids are bound last, after all lookup sources and dt_Disp are ready.
            BindGridData();
        }

        #endregion



        #region 通用功能


        #region *新增


        /// <summary>
        /// Starts a new quote row filled with defaults in the grid of the selected tab and resets
        /// the editors and the formula area.
        /// </summary>
        public override void Add()
        {
            // Empties the main editors first so values from the previously focused quote do not
            // carry into the new row.
            Utility.ClearForm(this.groupControl1.Controls);

            // Registers a dispatch relation for this fee type in dt_Disp; the returned id is
            // stored as QDA_QDRID so the new quote points to it.
            string QDA_QDRID = OfferHelper.AddDispRelation(this.dt_Disp, this.strFeeType);

            // Keys are column names of the quote row; AddData receives them as the new row's
            // initial values.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Owning site, site code and finance center come from the logged-in user, not from the
            // site editor, which is disabled further down.
            dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dic.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            // "1" makes the new quote start out enabled.
            dic.Add("QE_STARTUP", "1");
            dic.Add("QE_FEETYPE", this.strFeeType);
            dic.Add("QDA_QDRID", QDA_QDRID);

            // Default weight type, rounding mode, class and service type; the user can change them
            // before saving.
            dic.Add("QE_WEIGHTTYPE", "实际重量");
            dic.Add("QE_PRICETYPE", "四舍五入");
            dic.Add("QE_CLASS", "汽运");
            dic.Add("QE_SOONTYPE", "派送");
            
            // Update audit fields record the current user and site.
            dic.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dic.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // Timestamps use the 24-hour "yyyy-MM-dd HH:mm:ss" text format, like the validity
            // dates below.
            dic.Add("UPDATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

            // Validity starts now and ends ten years later at the same time of day, via
            // DateTime.AddYears(10).
            dic.Add("QE_STARTDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dic.Add("QE_ENDDATE", DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss"));

            // Tab index 0 uses curDataSource1; any other tab uses curDataSource2.
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // The focus handler is detached while AddData inserts the row, so the focus change
                // from the insert does not run it; it is reattached right after.
                this.gv_UsingQprice.FocusedRowChanged -= this.gv_UsingQprice_FocusedRowChanged;
                this.curDataSource1.AddData(dic);
                this.gv_UsingQprice.FocusedRowChanged += this.gv_UsingQprice_FocusedRowChanged;
            }
            else
            {
                // Same detach and reattach around the insert, this time for the second tab's grid.
                this.gv_OverDueQprice.FocusedRowChanged -= this.gv_OverDueQprice_FocusedRowChanged;
                this.curDataSource2.AddData(dic);
                this.gv_OverDueQprice.FocusedRowChanged += this.gv_OverDueQprice_FocusedRowChanged;
            }

            // Locked so the new quote keeps the user's own site, which was written into the row
            // above.
            this.ube_QE_USERSITENAME.Enabled = false;

            this.txt_QE_NAME.Focus();
            
            // Clears the formula table and formula editors so the new quote shows no formulas from
            // the last one.
            this.dt_Formulas.Clear();
            Utility.ClearForm(this.group_DetailFormulas.Controls);
        }

        #endregion

        #region *删除

        /// <summary>
        /// Deletes the selected rows of the active tab after an OK/Cancel prompt, or shows an
        /// information message if nothing is selected.
        /// </summary>
        public override void Delete()
        {
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // GetSelectedRows returns row handles; an empty array means there is nothing to
                // delete.
                if (gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // After DeleteData the grid focuses another row, and that row's details
                        // are loaded into the editors; if no row is left, dr is null and this step
                        // is skipped.
                        this.curDataSource1.DeleteData();
                        DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();
                        if (dr != null)
                        {
                            LoadDetail(dr);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                if (gv_OverDueQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // Only DeleteData runs for the second tab; the detail editors are not
                        // reloaded here.
                        this.curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Runs after either branch, so the static Istool flag is cleared even when nothing was
            // deleted or the prompt was cancelled.
            FrmCenterIncomingService.Istool = false;
        }

        #endregion

        #region *修改

        /// <summary>
        /// Switches the active tab's data source into edit mode, but only when at least one row is
        /// selected.
        /// </summary>
        public override void Modify()
        {
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // With no selection nothing happens and no message is shown, unlike Delete.
                if (this.gv_UsingQprice.SelectedRowsCount > 0)
                {
                    this.curDataSource1.ModifyData();
                }
            }
            else
            {
                if (this.gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    this.curDataSource2.ModifyData();
                }
            }
            // The site editor is disabled whether or not editing began, so the owning site cannot
            // be changed while editing.
            this.ube_QE_USERSITENAME.Enabled = false;
        }

        #endregion

        #endregion
    }
}
