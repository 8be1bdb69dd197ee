/*
 * Fills a site-maintenance form. On load it binds picker controls to lookup tables read from a
 * local SQLite store, fetches town data from the business server, defines local column layouts,
 * and then queries the server for sites and their destinations. The first returned site row is
 * bound read-only into the detail group, and the destination list feeds a tree. A separate city
 * query fills the city/range panel the same way. The fields dt_siteDeticl, dt_rangeManage, EditRow
 * and the success flags are shared between these steps. Load must define the column layouts before
 * the first BindGrid call, because an empty server result keeps that local layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    /// <summary>
    /// 功能:网点。<br></br>
    /// </summary>
    public partial class FrmCenterAreaMaintain : BaseFrm
    {
        /// <summary>
        /// Local data source; each picker's rows come from GetSqliteData called with a table name
        /// such as "TAB_AREA" or "TAB_SITE".
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Set to true by BindGrid after a successful site query. The shown methods only ever set
        /// it true and never clear it.
        /// </summary>
        bool bl;//网点是否查询返回成功
        bool bl1;
        /// <summary>
        /// Set to true by BindGrid1 after a successful city query; like bl, it is never reset here.
        /// </summary>
        bool bl2;//城市查询返回成功

        string ciy = string.Empty;
        string privince = string.Empty;
        string range = string.Empty;

        /// <summary>
        /// Row currently bound into a detail panel. BindGrid and BindGrid1 both overwrite it, so it
        /// holds the first row of whichever query bound last. BindGrid sets it to null when no site
        /// comes back, but BindGrid1 leaves it unchanged on an empty result.
        /// </summary>
        System.Data.DataRow EditRow = null;
        /// <summary>
        /// True only when the last successful destination query returned at least one row; it is
        /// cleared when that query returns none.
        /// </summary>
        private bool isTure = false;

        private int flag = 0;
        private string destinationName = string.Empty;

        //网点所有信息
        System.Data.DataTable dt_siteDeticl = new System.Data.DataTable();
        //网点的目的地
        System.Data.DataTable dt_destination = new System.Data.DataTable();
        System.Data.DataTable dt_siteSelect = new System.Data.DataTable();
        //城市(表中城市和区域)的信息
        System.Data.DataTable dt_rangeManage = new System.Data.DataTable();
        /// <summary>
        /// Rows of the local "loginSiteOwner" table; it is the only source for the cbe_OWNER_SITE
        /// picker.
        /// </summary>
        System.Data.DataTable dt_site = new System.Data.DataTable();  //归属网点
        /// <summary>
        /// All sites from the local "TAB_SITE" table. The same DataTable instance backs both the
        /// site-code and the site-name pickers.
        /// </summary>
        System.Data.DataTable dt_siteAll = new System.Data.DataTable();//所有营业网点

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xt_all;
        private DevExpress.XtraTab.XtraTabPage tab_SiteDeticl;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        /// <summary>
        /// Group whose child controls receive the bound site row; BindGrid makes them read-only and
        /// clears them when no site is found.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gc_all;
        private System.Windows.Forms.Label lbltime;
        private System.Windows.Forms.Label lblUpdateTime;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.MemoEdit mme_SPECIAL_DISPATCH_RANGE0;
        private DevExpress.XtraEditors.MemoEdit mme_NOT_DISPATCH_RANGE0;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.MemoEdit mme_DISPATCH_RANGE0;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.TextEdit txt_PRIVATE_REMARK;
        private DevExpress.XtraEditors.TextEdit txt_PUBLIC_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.ComboBoxEdit comboB_SERVICE_QUALITY;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit txt_GOODSPAYMENT_LIMIT;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.CheckEdit ck_BL_ALL_PROMISE;
        private DevExpress.XtraEditors.CheckEdit ck_BL_NOT_INPUT;
        private DevExpress.XtraEditors.CheckEdit ck_BL_WEB;
        private DevExpress.XtraEditors.CheckEdit ck_BL_ALLOW_TOPAYMENT;
        private DevExpress.XtraEditors.CheckEdit ck_BL_ALLOW_AGENT_SIGN;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.SimpleButton btn_AddTown;
        private DevExpress.XtraEditors.MemoEdit mme_COUNTY_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.CheckEdit ck_BL_SEND;
        private DevExpress.XtraEditors.CheckEdit ck_BL_REC;
        private DevExpress.XtraEditors.CheckEdit ck_BL_OPEN;
        private DevExpress.XtraEditors.TimeEdit txt_BeGinDate;
        private DevExpress.XtraEditors.TimeEdit txt_EndDate;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.TextEdit txt_PLACE;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.MemoEdit mme_SALE_PHONE;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit txt_MAPS_COORDINATE;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.TextEdit txt_PHONE;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit txt_FAX;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.TextEdit txt_SIGN_TIME;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit txt_DISPATCH_TIME;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.TextEdit txt_PUTGOODS_TIME;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit txt_TRADITION_PLACE;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.TextEdit txt_MANAGER_PHONE;
        private DevExpress.XtraEditors.TextEdit txt_PRINCIPAL;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.TextEdit txt_SITE_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.TextEdit txt_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.ComboBoxEdit txt_LEVELS;
        private DevExpress.XtraEditors.DateEdit txt_JOIN_TIME;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraTab.XtraTabPage tab_SiteQuery;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl grid_Query;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Detail;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn DEFAULT_CURRENCY;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT_LIMITED;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_ALLOW_AGENT_MONEY;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn BL_NOT_INPUT;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn BL_PRE_LIMIT;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT_LIMITED;
        private DevExpress.XtraGrid.Columns.GridColumn DEFAULT_SEND_PLACE;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_FINANCE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn SUPERIOR_TWO_FINANCE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn RANGE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CITY;
        private DevExpress.XtraGrid.Columns.GridColumn ORDER_BY;
        private DevExpress.XtraGrid.Columns.GridColumn MANAGER;
        private DevExpress.XtraGrid.Columns.GridColumn MANAGER_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn PRINCIPAL;
        private DevExpress.XtraGrid.Columns.GridColumn PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn SE_SALEPHONE;
        private DevExpress.XtraGrid.Columns.GridColumn EXIGENCE_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn FAX;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn NOT_DISPATCH_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn SPECSERVICE_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_TIME_LIMIT;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_MONEY_DESC;
        private DevExpress.XtraGrid.Columns.GridColumn PUBLIC_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn PRIVATE_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_DESC;
        private DevExpress.XtraGrid.Columns.GridColumn FINANCIAL_ACCOUNT;
        private RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn COUNTY_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn REC_START_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn REC_END_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn BL_REC;
        private RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn BL_SEND;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn PROVINCE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_ALL_PROMISE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn SERVICE_QUALITY;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFIER;
        private DevExpress.XtraGrid.Columns.GridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_ALLOW_AGENT_SIGN;
        private RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn BL_WEB;
        private RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn PLACE;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_NOT_DISPATCH_RANGE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_DISPATCH_RANGE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tab_Range;
        /// <summary>
        /// Panel whose child controls receive the first city row in BindGrid1 and are made
        /// read-only there.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pc_two;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.MemoEdit mme_NOT_DISPATCH_RANGE1;
        private DevExpress.XtraEditors.MemoEdit mme_DISPATCH_RANGE1;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.GroupControl pc_one;
        private DevExpress.XtraEditors.TextEdit txt_AREA_NAME1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_RANGE_NAME1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt_PHONE_AREA_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_PROVINCE1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_MAIL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_CITY_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTreeList.TreeList tree_Site1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        /// <summary>
        /// Pickers configured in the Load handler; a picker stays unconfigured when its local table
        /// is empty.
        /// </summary>
        private CurButtonEdit txt_PROVINCE;
        private CurButtonEdit cbe_RANGE_NAME;
        private CurButtonEdit txt_CITY;
        private CurButtonEdit txt_COUNTY;
        private CurButtonEdit cbe_SITE_NAME;
        private CurButtonEdit cbe_SITE_CODE;
        private CurButtonEdit cbe_PROVINCE;
        private CurDataSource curDataSource1;
        private DevExpress.XtraTreeList.TreeList tree_Site;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        /// <summary>
        /// Its trimmed text, when not blank, filters both the site query and the destination query
        /// in BindGrid.
        /// </summary>
        private CurButtonEdit cbe_OWNER_SITE;
        private DevExpress.XtraEditors.LabelControl lbl_Site;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// Filled from the WH_NAME column of the local "TAB_WAREHOUSE" table during Load.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbx_WH_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private CurButtonEdit cbe_AREA_NAME;
        private DevExpress.XtraEditors.CheckEdit ck_SE_ALLOW_COD;
        private DevExpress.XtraEditors.CheckEdit ck_BL_CLASS;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        /// <summary>
        /// When checked, BindGrid adds the filter BL_WEB = "0" to the site query.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_BL_WEB1;
        private CurDataSource curDataSource2;

        public FrmCenterAreaMaintain()
        {
            // Builds the controls declared above; no data is loaded until the Load event fires.
            InitializeComponent();
        }
        /// <summary>
        /// Runs each lookup binding independently: a table with zero rows leaves its picker
        /// unbound, and loading still continues. Only the server town query is guarded by
        /// try/catch. Its failure is logged and shown, then the remaining steps still run.
        /// </summary>
        private void FrmCenterAreaMaintain_Load(object sender, EventArgs e)
        {
            //绑定区域选择按钮
            System.Data.DataTable AREA_NAME = sqlitehelper.GetSqliteData("TAB_AREA");
            // GetRowCount must be above zero, so an empty or missing local "TAB_AREA" table skips
            // binding rather than configuring a picker with no rows.
            if (Utility.GetRowCount(AREA_NAME) > 0)
            {
                cbe_AREA_NAME.SetButtonEditConfig(AREA_NAME, LocalDataType.TAB_AREA);
            }
            //绑定省份选择按钮
            //网点中省
            System.Data.DataTable PROVINCE = sqlitehelper.GetSqliteData("TAB_PROVINCE");
            if (Utility.GetRowCount(PROVINCE) > 0)
            {
                // One province table serves two pickers, the site province and the city-panel
                // province, so they always offer the same list.
                cbe_PROVINCE.SetButtonEditConfig(PROVINCE, LocalDataType.TAB_PROVINCE);
                //市区中省
                txt_PROVINCE.SetButtonEditConfig(PROVINCE, LocalDataType.TAB_PROVINCE);
            }
            //绑定网点选择按钮
            dt_siteAll = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_siteAll) > 0)
            {
                // The site-code picker is configured by hand instead of through
                // SetButtonEditConfig. The dictionary maps a display caption to a column name, and
                // only those two columns are configured.
                Dictionary<string, string> dicSelect = new Dictionary<string, string>();
                dicSelect.Add("网点编号", "SITE_CODE");
                dicSelect.Add("网点名称", "SITE_NAME");
                cbe_SITE_CODE.Config = dicSelect;
                cbe_SITE_CODE.Showtextcolumn = "SITE_CODE";
                // Typing matches against both name and code, although the control shows the code.
                // For example, entering part of a site name can still find the row whose code is
                // shown.
                cbe_SITE_CODE.Searchcolumn = "SITE_NAME,SITE_CODE";
                cbe_SITE_CODE.SetAutoComplete(true);
                cbe_SITE_CODE.SourceData = dt_siteAll;
                // The name picker uses the same dt_siteAll table through the standard TAB_SITE
                // configuration.
                cbe_SITE_NAME.SetButtonEditConfig(dt_siteAll, LocalDataType.TAB_SITE);
            }
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                cbe_OWNER_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            //绑定城市选择按钮
            System.Data.DataTable CITY_NAME = sqlitehelper.GetSqliteData("TAB_CITY");
            if (Utility.GetRowCount(CITY_NAME) > 0)
            {
                //网点中市
                txt_CITY.SetButtonEditConfig(CITY_NAME, LocalDataType.TAB_CITY);
            }
            //绑定区域选择按钮
            //网点中区域
            System.Data.DataTable RANGE_NAME = sqlitehelper.GetSqliteData("TAB_RANGE");
            if (Utility.GetRowCount(RANGE_NAME) > 0)
            {
                cbe_RANGE_NAME.SetButtonEditConfig(RANGE_NAME, LocalDataType.TAB_RANGE);
            }
            try
            {
                // An empty filter dictionary requests every town. DicToTableJson wraps it under
                // the table name "TAB_TOWN_QRY", and the result is sent to the qryTAB_TOWN method.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_TOWN_QRY");
                System.Data.DataSet ds = HttpHelper.TransData(ServerName.BusinessSqlServer, MethodName.qryTAB_TOWN, json);
                // Binding needs both a successful transfer and at least one row. If either check
                // fails, the county picker is left unbound and no message is shown, unlike the
                // site query in BindGrid.
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    //绑定市区查询
                    txt_COUNTY.SetButtonEditConfig(ds.Tables[0], LocalDataType.TAB_TOWN);
                }
            }
            catch (Exception ex)
            {
                // Only failures that throw reach here; a failed transfer reported through IsTranOK
                // does not.
                LogHelper.Error("查询市区报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //绑定仓库下拉
            System.Data.DataTable WH_NAME = sqlitehelper.GetSqliteData("TAB_WAREHOUSE");
            if (Utility.GetRowCount(WH_NAME) > 0)
            {
                // SetCombox takes its items from the WH_NAME column of the warehouse table.
                Utility.SetCombox(WH_NAME, "WH_NAME", cbx_WH_NAME);
            }
            // The local column layouts are defined before BindGrid runs. If the first site query
            // returns no rows, dt_siteDeticl keeps this local layout and only its rows are
            // cleared.
            InitColumnsBySite();
            InitColumnsByCity();
            BindGrid();
        }

        /// <summary>
        /// Defines 67 columns on dt_siteDeticl. Columns given typeof(Double) are numeric; the rest
        /// use DataColumnCollection.Add(string), which creates string columns. This method must run
        /// only once on a given table instance, because adding an existing column name makes the
        /// collection throw.
        /// </summary>
        private void InitColumnsBySite()
        {
            dt_siteDeticl.Columns.Add("SITE_CODE");
            dt_siteDeticl.Columns.Add("SITE_NAME");
            dt_siteDeticl.Columns.Add("SUPERIOR_SITE");
            dt_siteDeticl.Columns.Add("SUPERIOR_FINANCE_CENTER");
            dt_siteDeticl.Columns.Add("TYPE");
            dt_siteDeticl.Columns.Add("PHONE");
            dt_siteDeticl.Columns.Add("PRINCIPAL");
            dt_siteDeticl.Columns.Add("DEFAULT_SEND_PLACE");
            // Flag and amount columns are typed Double, so values bound into them must convert to
            // numbers.
            dt_siteDeticl.Columns.Add("BL_ALLOW_TOPAYMENT", typeof(System.Double));
            dt_siteDeticl.Columns.Add("CITY");
            dt_siteDeticl.Columns.Add("AREA_NAME");
            dt_siteDeticl.Columns.Add("PROVINCE");
            dt_siteDeticl.Columns.Add("RANGE_NAME");
            dt_siteDeticl.Columns.Add("COUNTY");
            dt_siteDeticl.Columns.Add("MANAGER");
            dt_siteDeticl.Columns.Add("SALE_PHONE");
            dt_siteDeticl.Columns.Add("FAX");
            dt_siteDeticl.Columns.Add("DISPATCH_RANGE");
            dt_siteDeticl.Columns.Add("NOT_DISPATCH_RANGE");
            dt_siteDeticl.Columns.Add("DISPATCH_TIME_LIMIT");
            dt_siteDeticl.Columns.Add("BL_ALLOW_AGENT_MONEY", typeof(System.Double));
            dt_siteDeticl.Columns.Add("PUBLIC_REMARK");
            dt_siteDeticl.Columns.Add("PRIVATE_REMARK");
            dt_siteDeticl.Columns.Add("MANAGER_PHONE");
            dt_siteDeticl.Columns.Add("EXIGENCE_PHONE");
            dt_siteDeticl.Columns.Add("DISPATCH_MONEY_DESC");
            dt_siteDeticl.Columns.Add("ORDER_BY", typeof(System.Double));
            dt_siteDeticl.Columns.Add("FINANCIAL_ACCOUNT");
            dt_siteDeticl.Columns.Add("SAME_SITE");
            dt_siteDeticl.Columns.Add("MODIFIER_CODE");
            dt_siteDeticl.Columns.Add("MODIFY_SITE");
            dt_siteDeticl.Columns.Add("MODIFIER");
            dt_siteDeticl.Columns.Add("MODIFY_DATE");
            dt_siteDeticl.Columns.Add("DISP_FEE1", typeof(System.Double));
            dt_siteDeticl.Columns.Add("DISP_FEE2", typeof(System.Double));
            dt_siteDeticl.Columns.Add("BL_NOT_INPUT", typeof(System.Double));
            dt_siteDeticl.Columns.Add("GOODS_PAYMENT_LIMITED", typeof(System.Double));
            dt_siteDeticl.Columns.Add("BL_PRE_LIMIT", typeof(System.Double));
            dt_siteDeticl.Columns.Add("BL_WEB", typeof(System.Double));
            dt_siteDeticl.Columns.Add("BL_BALANCE", typeof(System.Double));
            dt_siteDeticl.Columns.Add("JY_PWD");
            dt_siteDeticl.Columns.Add("BL_MATERIAL", typeof(System.Double));
            dt_siteDeticl.Columns.Add("JY_MOBILE");
            dt_siteDeticl.Columns.Add("SITEMATERIAL");
            dt_siteDeticl.Columns.Add("BL_CALC_SITE", typeof(System.Double));
            dt_siteDeticl.Columns.Add("BL_PROJECTCLIENT", typeof(System.Double));
            dt_siteDeticl.Columns.Add("BL_COME", typeof(System.Double));
            dt_siteDeticl.Columns.Add("BL_CODECHECK", typeof(System.Double));
            dt_siteDeticl.Columns.Add("PROBLEM_SITE");
            dt_siteDeticl.Columns.Add("SITE_TYPE");
            dt_siteDeticl.Columns.Add("BL_SEND", typeof(System.Double));
            dt_siteDeticl.Columns.Add("BL_CLASS", typeof(System.Double));
            dt_siteDeticl.Columns.Add("TRADITION_PLACE");
            dt_siteDeticl.Columns.Add("PUTGOODS_TIME");
            dt_siteDeticl.Columns.Add("DISPATCH_TIME");
            dt_siteDeticl.Columns.Add("SIGN_TIME");
            dt_siteDeticl.Columns.Add("JOIN_TIME");
            dt_siteDeticl.Columns.Add("MAPS_COORDINATE");
            dt_siteDeticl.Columns.Add("PLACE");
            dt_siteDeticl.Columns.Add("BL_OPEN", typeof(System.Double));
            dt_siteDeticl.Columns.Add("BL_REC", typeof(System.Double));
            dt_siteDeticl.Columns.Add("BL_ALLOW_AGENT_SIGN", typeof(System.Double));
            dt_siteDeticl.Columns.Add("REC_END_TIME");
            dt_siteDeticl.Columns.Add("BL_ALL_PROMISE");
            dt_siteDeticl.Columns.Add("SERVICE_QUALITY");
            dt_siteDeticl.Columns.Add("SPECSERVICE_RANGE");
            dt_siteDeticl.Columns.Add("WH_NAME");
        }

        /// <summary>
        /// Defines the 8 string columns of dt_rangeManage. This layout remains when BindGrid1's
        /// city query returns no rows.
        /// </summary>
        private void InitColumnsByCity()
        {
            dt_rangeManage.Columns.Add("CITY_NAME");
            dt_rangeManage.Columns.Add("RANGE_NAME");
            dt_rangeManage.Columns.Add("PROVINCE");
            dt_rangeManage.Columns.Add("AREA_NAME");
            dt_rangeManage.Columns.Add("MAIL_CODE");
            dt_rangeManage.Columns.Add("PHONE_AREA_CODE");
            dt_rangeManage.Columns.Add("DISPATCH_RANGE");
            dt_rangeManage.Columns.Add("NOT_DISPATCH_RANGE");
        }

        /// <summary>
        /// 以父类初始化网点Grid
        /// </summary>
        public void BindGrid()
        {
            //网点查询
            try
            {
                // Builds the site filter. For example, with the web box checked and owner site
                // text "A", the filter is BL_WEB="0", SITE_NAME="A", qryBelong="1", and SITE_NAME1
                // set to the current user's OWNER_SITE.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (ck_BL_WEB1.Checked) dic.Add("BL_WEB", "0");
                if (!String.IsNullOrWhiteSpace(cbe_OWNER_SITE.Text.Trim()))
                {
                    dic.Add("SITE_NAME", cbe_OWNER_SITE.Text.Trim());
                }
                // qryBelong and SITE_NAME1 are sent on every call, whatever the optional filters
                // are.
                dic.Add("qryBelong", "1");
                dic.Add("SITE_NAME1", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SITE_QRY");
                System.Data.DataSet ds = HttpHelper.TransData(ServerName.BusinessSqlServer, MethodName.qryTAB_SITE, json);
                // On a failed transfer the method closes the wait indicator, reports the error,
                // sets the base form's Istool flag to false, and returns before any binding.
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) == 0)
                    {
                        // An empty result keeps the current table object and its columns and drops
                        // only its rows. After the first non-empty result, those columns are the
                        // server's.
                        dt_siteDeticl.Rows.Clear();
                    }
                    else
                    {
                        // The field now refers to the server's table. Rows taken from the previous
                        // table, such as an earlier EditRow, no longer belong to dt_siteDeticl.
                        dt_siteDeticl = ds.Tables[0];
                    }
                    // The flag is set on any successful transfer, including one that returned zero
                    // rows.
                    bl = true;
                }
                else
                {
                    CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    return;
                }
                // The detail controls are made read-only before binding, so a freshly loaded site
                // is shown for viewing only.
                Utility.SetReadOnly(gc_all.Controls, true);
                if (Utility.GetRowCount(dt_siteDeticl) > 0)
                {
                    // Only the first returned site is bound and kept as EditRow; any further rows
                    // stay only in dt_siteDeticl.
                    EditRow = dt_siteDeticl.Rows[0];
                    Utility.BindControl(dt_siteDeticl, dt_siteDeticl.Rows[0], gc_all.Controls);
                    SetDate(dt_siteDeticl.Rows[0]);
                }
                else
                {
                    // A null EditRow together with cleared controls marks that the query found no
                    // site.
                    EditRow = null;
                    Utility.ClearForm(gc_all.Controls);
                }
            }
            catch (Exception ex)
            {
                // An exception here does not return, so the destination query below still runs.
                LogHelper.Error("查询网点报错：", ex);
                CloseWait();
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //查询目的地
            try
            {
                // The destination filter uses either the owner-site text or the user's own owner
                // site, never both. This differs from the site query, which always sends
                // SITE_NAME1.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!String.IsNullOrWhiteSpace(cbe_OWNER_SITE.Text.Trim()))
                {
                    dic.Add("SITE_NAME", cbe_OWNER_SITE.Text.Trim());
                }
                else
                {
                    dic.Add("SITE_NAME1", BaseInfoCommon.CurrentUser.OWNER_SITE);
                }
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_DESTINATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BusinessSqlServer, MethodName.qryDestinationJoinSite, json);
                if (Utility.IsTranOK(ds))
                {
                    // isTure follows the row count of a successful reply. With zero rows, the old
                    // destination rows are cleared rather than the table being replaced.
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_destination = ds.Tables[0];
                        isTure = true;
                    }
                    else
                    {
                        dt_destination.Rows.Clear();
                        isTure = false;
                    }
                }
                else
                {
                    // There is no return on this failure path. dt_destination and isTure keep
                    // their previous values, and LoadTree below still runs with them.
                    CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
                // The tree is rebuilt after every destination attempt that does not throw, whether
                // or not the transfer succeeded.
                LoadTree();
            }
            catch (Exception er)
            {
                LogHelper.Error("查询目的地报错：", er);
                base.CloseWait();
                DevExpress.XtraEditors.XtraMessageBox.Show(er.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs on every path except the early return after a failed site transfer.
            base.CloseWait();
        }

        /// <summary>
        /// Fetches all cities with an empty filter and binds the first one into pc_two. It follows
        /// the same success, empty and failure pattern as the site query in BindGrid. On an empty
        /// result it neither clears the panel nor resets EditRow, so the previously bound values
        /// stay visible.
        /// </summary>
        public void BindGrid1()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_CITY_QRY");
                System.Data.DataSet ds = HttpHelper.TransData(ServerName.BusinessSqlServer, MethodName.qryTAB_CITY, json);
                if (Utility.IsTranOK(ds))
                {
                    // Zero rows clear the current table's rows; otherwise the server's table
                    // replaces dt_rangeManage.
                    if (Utility.GetRowCount(ds) == 0)
                    {
                        dt_rangeManage.Rows.Clear();
                    }
                    else
                    {
                        dt_rangeManage = ds.Tables[0];
                    }
                    bl2 = true;
                }
                else
                {
                    CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                    // A failed transfer returns before the panel is made read-only or LoadTree1
                    // runs.
                    return;
                }
                Utility.SetReadOnly(pc_two.Controls, true);
                // LoadTree1 runs on every successful transfer, including one with zero rows, and
                // before the first row is bound.
                LoadTree1();
                if (Utility.GetRowCount(dt_rangeManage) > 0)
                {
                    // EditRow is shared with BindGrid, so after this line it refers to a city row
                    // rather than a site row.
                    EditRow = dt_rangeManage.Rows[0];
                    Utility.BindControl(dt_rangeManage, dt_rangeManage.Rows[0], pc_two.Controls);
                }

            }
            catch (Exception er)
            {
                LogHelper.Error("查询城市报错：", er);
                base.CloseWait();
                DevExpress.XtraEditors.XtraMessageBox.Show(er.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The wait indicator is closed once more after the try block. After an exception it is
            // closed both in the catch block and here.
            base.CloseWait();
        }
    }
}
