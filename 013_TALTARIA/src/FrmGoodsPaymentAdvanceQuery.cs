/*
 * A WinForms query form with four tab pages, each with its own center, site and date filters over
 * goods-payment advance data. On load it fills the site pickers from local SQLite lookup tables
 * and presets the filters from the logged-in user, locking fields by the user's site and type. The
 * inherited Serach and Export actions both branch on the selected outer tab page: Serach calls the
 * bind routine for that page, and Export hands the form name to the matching data source. On pages
 * 2 and 3, Export also reads an inner tab control to choose between two data sources.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
namespace TALTARIA
{
    public partial class FrmGoodsPaymentAdvanceQuery : BaseFrm
    {
        /// <summary>
        /// Outer tab control whose page index, 0 to 3, is the only thing Serach and Export branch
        /// on. Reordering its pages changes which bind routine and which data source each page
        /// gets.
        /// </summary>
        private XtraTabControl tab_All;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private PanelControl panelControl1;
        private LabelControl labelControl2;
        /// <summary>
        /// Distribution-center picker for the balance page. It is filled from the "%中心%" site list
        /// in the load handler; only this one and cur_FenboCenterCount use that list.
        /// </summary>
        private CurButtonEdit cur_FenboCenterBalance;
        private LabelControl labelControl1;
        private CurButtonEdit cur_SiteNameBalance;
        private CheckEdit chk_NotEnoughBalance;
        private LabelControl labelControl3;
        private CurButtonEdit cur_CenterNameBalance;
        private GridControl gridControl2;
        private GridView gridView1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn11;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private GridColumn gridColumn10;
        private GridColumn gridColumn14;
        private GridColumn gridColumn7;
        private GridColumn gridColumn34;
        private GridColumn gridColumn8;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private GridColumn gridColumn9;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private PanelControl panelControl3;
        private GridControl gc_BalanceDetail;
        private BandedGridView gv_BalanceDetail;
        private BandedGridColumn BALANCE_ORDER;
        private BandedGridColumn BALANCE_DATE;
        private BandedGridColumn FINANCE_DATE;
        private BandedGridColumn CENTER_NAME;
        private BandedGridColumn SITE_NAME1;
        private BandedGridColumn BILL_CODE;
        private BandedGridColumn SEND_SITE;
        private BandedGridColumn DESTINATION;
        private BandedGridColumn PIECE_NUMBER;
        private BandedGridColumn SETTLEMENT_WEIGHT;
        private BandedGridColumn BALANCE_TYPE;
        private BandedGridColumn BALANCE_PRE_CUR_MONEY;
        private BandedGridColumn BALANCE_CUR_MONEY;
        private BandedGridColumn REMARK1;
        private BandedGridColumn BL_SITE;
        private BandedGridColumn SITE_MAN;
        private BandedGridColumn SITE_DATE;
        private BandedGridColumn BL_CENTER;
        private BandedGridColumn CENTER_MAN;
        private BandedGridColumn CENTER_DATE;
        private BandedGridColumn SOURCE_TYPE;
        private BandedGridColumn BALANCE_MAN;
        private BandedGridColumn BALANCE_SITE;
        private PanelControl panelControl4;
        private SimpleButton btn_Save;
        private CheckEdit chk_AllSure;
        private PanelControl panelControl2;
        private ComboBoxEdit ddl_DateSource;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private CurButtonEdit cur_SiteName;
        private ComboBoxEdit ddl_MakeSure;
        private LabelControl labelControl13;
        private LabelControl labelControl10;
        private CurButtonEdit cur_CenterName;
        private ComboBoxEdit ddl_RecPayType;
        private LabelControl labelControl11;
        private DateEdit date_End;
        private LabelControl labelControl12;
        private MemoEdit mme_code;
        private ComboBoxEdit ddl_SelectDate;
        private DateEdit date_Start;
        private TextEdit txt_Remark;
        private GridControl gc_DayCount;
        private GridView gv_DayCount;
        private GridColumn SETTLE_DATE;
        private GridColumn SITE_NAME2;
        private GridColumn SEND_GOODSPAYMENT;
        private GridColumn DISP_GOODSPAYMENT;
        private GridColumn PAYMENT1;
        private GridColumn PAYMENT2;
        private GridColumn PAYMENT3;
        private GridColumn PAYMENT4;
        private GridColumn PAYMENT5;
        private GridColumn TOTAL;
        private RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private PanelControl panelControl5;
        private ComboBoxEdit ddl_StaticType;
        private LabelControl labelControl7;
        private LabelControl labelControl9;
        private CurButtonEdit cur_SiteNameDay;
        private LabelControl labelControl15;
        private CurButtonEdit cur_CenterNameDay;
        private DateEdit date_EndDay;
        private LabelControl labelControl17;
        private ComboBoxEdit ddl_DayDate;
        private DateEdit date_StartDay;
        private PanelControl panelControl6;
        private LabelControl labelControl8;
        private CurButtonEdit cur_FenboCenterCount;
        private LabelControl labelControl14;
        private CurButtonEdit cur_SiteNameCount;
        private LabelControl labelControl16;
        private CurButtonEdit cur_CenterNameCount;
        private DateEdit date_EndCount;
        private LabelControl labelControl18;
        private ComboBoxEdit ddl_DateCount;
        private DateEdit date_StartCount;
        private GridControl gcAcount;
        private GridView gvAcount;
        private GridColumn SITE_NAME;
        private GridColumn BL_OPEN;
        private RepositoryItemCheckEdit repositoryItemCheckEdit19;
        private GridColumn START_DATE;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn CONFIRM_MONEY;
        private GridColumn WATCH_MONEY;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private GridColumn CLOSE_MONEY;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private GridColumn BL_LOCK;
        private RepositoryItemCheckEdit repositoryItemCheckEdit20;
        private GridColumn REMARK;
        private RepositoryItemCheckEdit repositoryItemCheckEdit21;
        private RepositoryItemCheckEdit repositoryItemCheckEdit22;
        private RepositoryItemCheckEdit repositoryItemCheckEdit23;
        private RepositoryItemCheckEdit repositoryItemCheckEdit24;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Inner tab control on outer page 2. Export reads its page index: index 0 exports
        /// curDataSource3, and any other index exports curDataSource5.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage5;
        private XtraTabPage xtraTabPage6;
        /// <summary>
        /// Data source exported when outer page 0 is selected. curDataSource2 goes with page 1, 3
        /// and 5 with page 2, and 4 and 6 with page 3.
        /// </summary>
        private CurDataSource curDataSource1;
        private SimpleButton btn_ClearCode;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        /// <summary>
        /// Inner tab control on outer page 3. Export uses its index the same way as
        /// xtraTabControl1, choosing curDataSource4 for index 0 and curDataSource6 for any other
        /// index.
        /// </summary>
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage7;
        private XtraTabPage xtraTabPage8;
        private CurDataSource curDataSource4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit25;
        private RepositoryItemCheckEdit repositoryItemCheckEdit26;
        private GridControl gc_DayDetail;
        private BandedGridView gv_DayDetail;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn bandedGridColumn2;
        private BandedGridColumn bandedGridColumn3;
        private BandedGridColumn bandedGridColumn4;
        private BandedGridColumn bandedGridColumn5;
        private BandedGridColumn bandedGridColumn6;
        private BandedGridColumn bandedGridColumn7;
        private BandedGridColumn bandedGridColumn8;
        private BandedGridColumn bandedGridColumn9;
        private BandedGridColumn bandedGridColumn10;
        private BandedGridColumn bandedGridColumn11;
        private BandedGridColumn bandedGridColumn12;
        private BandedGridColumn bandedGridColumn13;
        private BandedGridColumn bandedGridColumn14;
        private BandedGridColumn bandedGridColumn15;
        private RepositoryItemCheckEdit repositoryItemCheckEdit27;
        private BandedGridColumn bandedGridColumn16;
        private BandedGridColumn bandedGridColumn17;
        private BandedGridColumn bandedGridColumn18;
        private BandedGridColumn bandedGridColumn19;
        private RepositoryItemCheckEdit repositoryItemCheckEdit28;
        private BandedGridColumn bandedGridColumn20;
        private BandedGridColumn bandedGridColumn21;
        private BandedGridColumn bandedGridColumn22;
        private BandedGridColumn bandedGridColumn23;
        private CurDataSource curDataSource5;
        private GridControl gc_SiteCount;
        private GridView gv_SiteCount;
        private GridColumn SITE_NAME3;
        private GridColumn SEND_GOODSPAYMENT1;
        private GridColumn DISP_GOODSPAYMENT1;
        private GridColumn PAYMENT11;
        private GridColumn PAYMENT21;
        private GridColumn PAYMENT31;
        private GridColumn PAYMENT41;
        private GridColumn PAYMENT51;
        private GridColumn TOTAL1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private RepositoryItemCheckEdit repositoryItemCheckEdit17;
        private RepositoryItemCheckEdit repositoryItemCheckEdit18;
        private GridControl gc_SiteDetail;
        private BandedGridView gv_SiteDetail;
        private GridBand gridBand15;
        private BandedGridColumn bandedGridColumn24;
        private GridBand gridBand30;
        private BandedGridColumn bandedGridColumn25;
        private GridBand gridBand31;
        private BandedGridColumn bandedGridColumn26;
        private GridBand gridBand32;
        private BandedGridColumn bandedGridColumn27;
        private GridBand gridBand33;
        private BandedGridColumn bandedGridColumn28;
        private GridBand gridBand34;
        private BandedGridColumn bandedGridColumn29;
        private BandedGridColumn bandedGridColumn30;
        private BandedGridColumn bandedGridColumn31;
        private BandedGridColumn bandedGridColumn32;
        private BandedGridColumn bandedGridColumn33;
        private GridBand gridBand35;
        private BandedGridColumn bandedGridColumn34;
        private GridBand gridBand36;
        private BandedGridColumn bandedGridColumn35;
        private BandedGridColumn bandedGridColumn36;
        private GridBand gridBand37;
        private BandedGridColumn bandedGridColumn37;
        private GridBand gridBand38;
        private BandedGridColumn bandedGridColumn38;
        private RepositoryItemCheckEdit repositoryItemCheckEdit29;
        private BandedGridColumn bandedGridColumn39;
        private BandedGridColumn bandedGridColumn40;
        private GridBand gridBand39;
        private BandedGridColumn bandedGridColumn41;
        private BandedGridColumn bandedGridColumn42;
        private RepositoryItemCheckEdit repositoryItemCheckEdit30;
        private BandedGridColumn bandedGridColumn43;
        private GridBand gridBand40;
        private BandedGridColumn bandedGridColumn44;
        private GridBand gridBand41;
        private BandedGridColumn bandedGridColumn45;
        private GridBand gridBand42;
        private BandedGridColumn bandedGridColumn46;
        private CurDataSource curDataSource6;
        private RepositoryItemCheckEdit repositoryItemCheckEdit31;
        private BandedGridColumn GUID;
        private BandedGridColumn CENTER_DATE_IDENTITY;
        private BandedGridColumn SITE_DATE_IDENTITY;
        private BandedGridColumn bandedGridColumn47;
        private BandedGridColumn bandedGridColumn48;
        private BandedGridColumn bandedGridColumn49;
        private BandedGridColumn bandedGridColumn50;
        private GridBand gridBand16;
        private GridBand gridBand17;
        private GridBand gridBand18;
        private GridBand gridBand19;
        private GridBand gridBand20;
        private GridBand gridBand21;
        private BandedGridColumn CUSTOMER_NAME;
        private BandedGridColumn GOODS_PAYMENT;
        private GridBand gridBand22;
        private GridBand gridBand23;
        private GridBand gridBand24;
        private GridBand gridBand25;
        private GridBand gridBand26;
        private GridBand gridBand27;
        private GridBand gridBand28;
        private GridBand gridBand29;
        private RepositoryItemCheckEdit repositoryItemCheckEdit32;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private BandedGridColumn TAKE_PIECE_EMPLOYEE;
        private GridBand gridBand7;
        private GridBand gridBand8;
        private GridBand gridBand9;
        private GridBand gridBand10;
        private GridBand gridBand11;
        private GridBand gridBand12;
        private GridBand gridBand13;
        private GridBand gridBand14;
        private SimpleButton btn_print;

        /// <summary>
        /// Local SQLite helper, the source of the three lookup tables read in the load handler.
        /// Each call passes a table name and, optionally, a filter text fragment.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// Cache for the per-day page, emptied by Serach just before BindPaymentDay runs. Entries
        /// from one query therefore never carry into the next.
        /// </summary>
        Dictionary<string, string> dicDay = new Dictionary<string, string>();
        /// <summary>
        /// Cache for the per-site page, emptied by Serach just before BindPaymentSite runs. It is
        /// handled the same way as dicDay.
        /// </summary>
        Dictionary<string, string> dicSite = new Dictionary<string, string>();
        DataTable dt_data = new DataTable();
        DataTable dt_clone = new DataTable();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates and wires every control field above. It has to run before
        /// the load handler, which reads and writes those controls.
        /// </summary>
        public FrmGoodsPaymentAdvanceQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads, in this order: select the default page, set the date
        /// ranges, fill the pickers, preset the center and site values, and call Init last. Filling
        /// the pickers comes before setting their Text, and Init runs only after every preset value
        /// is in place.
        /// </summary>
        private void FrmGoodsPaymentAdvanceQuery_Load(object sender, EventArgs e)
        {
            // Opens on page index 1, the page for which Serach calls BindAccountDetail.
            tab_All.SelectedTabPageIndex = 1;
            // Each page's start and end dates cover today from 00:00:00 to 23:59:59. Each control
            // gets a formatted string, not a DateTime, so the DateEdit has to parse the text.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            date_StartDay.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_EndDay.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            date_StartCount.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_EndCount.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // Three lookup lists are read here. The first is every row of loginSiteOwner, used for
            // the site pickers. The second is TAB_SITE rows whose TYPE is exactly '财务中心', used for
            // the center pickers. The third is loginSiteOwner rows whose TYPE contains '中心', used
            // for the distribution-center pickers.
            DataTable dt_allsite = sqlitehelper.GetSqliteData("loginSiteOwner");
            DataTable dt_CenterSite = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心'");
            DataTable dt_FenboCenterSite = sqlitehelper.GetSqliteData("loginSiteOwner", " and TYPE like '%中心%'");

            // A picker is configured only when its list has at least one row. If a list is empty,
            // its pickers are left unconfigured, but the code below still writes Text into them.
            if (Utility.GetRowCount(dt_CenterSite) > 0)
            {
                // The same finance-center list is given to the center picker on all four pages, so
                // every page offers the same choices.
                cur_CenterName.SetButtonEditConfig(dt_CenterSite, LocalDataType.TAB_SITE);
                cur_CenterNameBalance.SetButtonEditConfig(dt_CenterSite, LocalDataType.TAB_SITE);
                cur_CenterNameDay.SetButtonEditConfig(dt_CenterSite, LocalDataType.TAB_SITE);
                cur_CenterNameCount.SetButtonEditConfig(dt_CenterSite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(dt_FenboCenterSite) > 0)
            {
                // Only the balance page and the count page have a distribution-center filter. The
                // day page and the account-detail page do not get this list.
                cur_FenboCenterBalance.SetButtonEditConfig(dt_FenboCenterSite, LocalDataType.TAB_SITE);
                cur_FenboCenterCount.SetButtonEditConfig(dt_FenboCenterSite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(dt_allsite) > 0)
            {
                // Every page's site picker gets the full loginSiteOwner list, not a filtered one.
                cur_SiteName.SetButtonEditConfig(dt_allsite, LocalDataType.TAB_SITE);
                cur_SiteNameBalance.SetButtonEditConfig(dt_allsite, LocalDataType.TAB_SITE);
                cur_SiteNameDay.SetButtonEditConfig(dt_allsite, LocalDataType.TAB_SITE);
                cur_SiteNameCount.SetButtonEditConfig(dt_allsite, LocalDataType.TAB_SITE);
            }

            // All four center pickers start at the user's superior finance center. This value is
            // set whether or not the center list had rows.
            this.cur_CenterNameBalance.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            this.cur_CenterName.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            this.cur_CenterNameDay.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            this.cur_CenterNameCount.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            // Any user whose OWNER_SITE is not exactly "总部" cannot change the center on any page.
            // They stay fixed to the preset superior finance center. The check uses Equals, so a
            // null OWNER_SITE would throw here.
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                this.cur_CenterNameBalance.Enabled = false;
                this.cur_CenterName.Enabled = false;
                this.cur_CenterNameDay.Enabled = false;
                this.cur_CenterNameCount.Enabled = false;
            }
            // Any user whose TYPE contains "网点" has all four site pickers disabled and pinned to
            // their own OWNER_SITE. The match is on a substring, unlike the exact match on
            // OWNER_SITE above, so a user can be locked by both rules at once.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                cur_SiteNameBalance.Enabled = false;
                cur_SiteName.Enabled = false;
                cur_SiteNameDay.Enabled = false;
                cur_SiteNameCount.Enabled = false;

                cur_SiteNameBalance.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                cur_SiteName.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                cur_SiteNameDay.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                cur_SiteNameCount.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
            // Init is called only after the pickers are filled and the preset center and site
            // values are written.
            Init();
        }
        #region 查询

        /// <summary>
        /// Override of the base form's search action. Because the four ifs test one index, at most
        /// one branch runs. An index outside 0 to 3 runs none of them and binds nothing.
        /// </summary>
        public override void Serach()
        {
            if (tab_All.SelectedTabPageIndex == 0)
            {
                // Page 0 gets the balance binding.
                this.BindBalance();
            }
            if (tab_All.SelectedTabPageIndex == 1)
            {
                // Page 1 gets the account-detail binding. This is the default page set on load.
                this.BindAccountDetail();
            }
            if (tab_All.SelectedTabPageIndex == 2)
            {
                // The day cache is emptied before rebinding, so BindPaymentDay starts each query
                // with an empty dicDay.
                dicDay.Clear();
                this.BindPaymentDay();
            }
            if (tab_All.SelectedTabPageIndex == 3)
            {
                // The site cache is emptied in the same way before BindPaymentSite runs. Only the
                // per-day and per-site pages keep such caches.
                dicSite.Clear();
                this.BindPaymentSite();
            }
        }
        #endregion


        #region 退出
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Closing the form ends this screen. Any cached dictionaries and tables are dropped
            // with the form instance.
            this.Close();
        }
        #endregion

        #region 导出数据哈
        /// <summary>
        /// 导出数据哈
        /// </summary>
        public override void Export()
        {
            // Each outer page maps to one or two data sources, and ExportData receives the form's
            // Name in every case. Outer pages 0 and 1 have one source each. Pages 2 and 3 pick a
            // source from their inner tab control, as traced below.
            if (tab_All.SelectedTabPageIndex == 0)
            {
                this.curDataSource1.ExportData(this.Name);
            }
            if (tab_All.SelectedTabPageIndex == 1)
            {
                this.curDataSource2.ExportData(this.Name);
            }
            if (tab_All.SelectedTabPageIndex == 2)
            {
                // Example: with outer page 2 and inner page 1 selected, the else branch runs and
                // exports curDataSource5. Inner page 0 exports curDataSource3. Any inner index
                // other than 0 falls to the else branch.
                if (xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    this.curDataSource3.ExportData(this.Name);
                }
                else
                {
                    this.curDataSource5.ExportData(this.Name);
                }
            }
            if (tab_All.SelectedTabPageIndex == 3)
            {
                // Outer page 3 follows the same rule with xtraTabControl2. Inner index 0 exports
                // curDataSource4, and any other index exports curDataSource6.
                if (xtraTabControl2.SelectedTabPageIndex == 0)
                {
                    this.curDataSource4.ExportData(this.Name);
                }  
                else
                {
                    this.curDataSource6.ExportData(this.Name);
                }
            }
        }
        #endregion
    }
}
