/*
 * Drives a DevExpress WinForms form that queries prepaid balances. The load handler reads site,
 * centre and balance-type tables from the local SQLite store. It fills the pickers and combos
 * according to the logged-in user's role, and later steps override earlier ones, so their order
 * matters. BindGrid works by the selected tab page: for the first page it builds a filtered SELECT
 * from the pickers, sends it as JSON to the common server and binds the result through
 * curDataSource1. The other two pages go to BindGrid1 and BindGrid3. The DataTable fields carry
 * the lookup lists and results between these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    /// <summary>
    /// 预付款查询
    /// </summary>
    public partial class FrmtTopaymentQry : BaseFrm
    {
        /// <summary>
        /// Controls built by InitializeComponent. BindGrid compares the Name of the selected page
        /// of xtraTabControl1 with "Page1", "Page2" and "Page3", so renaming a tab page here
        /// changes which query runs.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage Page1;
        private DevExpress.XtraGrid.GridControl gc_Recharge;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Recharge;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OPEN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn START_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn CUR_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn WATCH_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn CLOSE_MONEY;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn BL_LOCK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_CODE;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit curSite1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurButtonEdit curFINANCE_CENTER1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit com_Open;
        private DevExpress.XtraTab.XtraTabPage Page2;
        private DevExpress.XtraGrid.GridControl gc_Info;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Info;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand82;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_ORDER;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand85;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_NAME2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand107;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand84;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand83;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FINANCE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand86;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_PRE_CUR_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_CUR_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_BACK_CUR_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SOURCE_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_MAN_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CENTER;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GUID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SpinEdit F_SDFK;
        private DevExpress.XtraEditors.SpinEdit T_FDFK;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.SimpleButton btn_PringData;
        private DevExpress.XtraEditors.SimpleButton btn_SaveData;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Type;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Data;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit curFINANCE_CENTER2;
        private CurButtonEdit curSite2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.RadioGroup rd_DateType;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.MemoEdit mme_ACCD_BILLCODE;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraTab.XtraTabPage Page3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xt_Count;
        private DevExpress.XtraGrid.GridControl gc_Count;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Count;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME4;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME3;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_TYPE2;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_CONFIRM_MONEY;
        private DevExpress.XtraTab.XtraTabPage xt_Detail;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_NAME1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_DATE1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_TYPE1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_PRE_CUR_MONEY1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_CUR_MONEY1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_BACK_CUR_MONEY1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RELATIVE_SITE1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SOURCE_TYPE1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_SITE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_MAN1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BALANCE_MAN_CODE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn20;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONFIRM_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONFIRM_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONFIRM_MAN_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn24;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand23;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLASS;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand26;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FAST_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand27;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cb_Type1;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private CurButtonEdit cur_Transite;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private CurButtonEdit cur_center;
        private CurButtonEdit cur_sitename;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.DateEdit date1;
        private DevExpress.XtraEditors.DateEdit date2;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        private CurDataSource curDataSource4;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_TotalType;
        private DevExpress.XtraEditors.LabelControl labelControl37;

        /// <summary>
        /// Sites under the user's finance centre, or every site for a headquarters user. It is
        /// filled near the end of the load handler with the role filter in strWhere.
        /// </summary>
        private DataTable dtSite = new DataTable();
        private DataTable dtFnCenter = new DataTable();
        private DataTable dtCenter = new DataTable();
        /// <summary>
        /// Reads lookup tables from the local SQLite store: a table name plus an optional condition
        /// fragment. Every fragment passed in this form begins with AND.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Balance types from TAB_BALANCE_TYPE. They fill both type combos and are the source of
        /// the distinct SUM_NAME list in dtTotalType.
        /// </summary>
        private DataTable blType = new DataTable();
        private DataTable dtLoginSite = new DataTable();
        private DataTable dtTotalType = new DataTable();

        /// <summary>
        /// Holds the first page's result rows and is the table curDataSource1 binds to. BindGrid
        /// either clears it or replaces it with the server's table.
        /// </summary>
        private DataTable dtInfo1 = new DataTable();
        private DataTable dtInfo2 = new DataTable();
        private DataTable dtInfo3 = new DataTable();
        private DataTable dtInfo4 = new DataTable();
        private DataTable dtInfo5 = new DataTable();
        private DataTable dtInfo6 = new DataTable();
        private DataTable dt_clone = new DataTable();
        private string strBeginDate4 = string.Empty;
        private string strEndDate4 = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public FrmtTopaymentQry()
        {
            // Creates the designer controls declared above. It has to run before the Load handler
            // touches any of them.
            InitializeComponent();
        }

        /// <summary>
        /// Sets defaults, then role-based pickers and combos, then calls Init. A later step can
        /// overwrite a picker's list, text or Enabled state set by an earlier one, so keep the
        /// order when adding steps.
        /// </summary>
        private void FrmtTopaymentQry_Load(object sender, EventArgs e)
        {
            this.cb_Type.Text = "全部";
            this.cb_Type1.Text = "全部";
            // The start box gets today's date at midnight and the end box today's date at
            // 23:59:59, so the default range covers the whole current day. date1 and date2 get the
            // same pair.
            this.date_Begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            this.date1.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date2.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // Opens the form on the second tab page (index 1) instead of the first.
            xtraTabControl1.SelectedTabPageIndex = 1;

            dtFnCenter = sqlitehelper.GetSqliteData("loginSiteOwner", " and TYPE='财务中心' ");
            dtCenter = sqlitehelper.GetSqliteData("loginSiteOwner", " and TYPE='中心'");
            dtLoginSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            blType = sqlitehelper.GetSqliteData("TAB_BALANCE_TYPE");
            // Keeps only the SUM_NAME column and only distinct values. For example, type rows with
            // SUM_NAME A, A, B give a two-row table A, B, so each summary name appears once in
            // ddl_TotalType.
            dtTotalType = blType.DefaultView.ToTable(true, new string[] { "SUM_NAME" });

            // A headquarters ("总部") user gets the full loginSiteOwner list in both finance-centre
            // pickers, preset to the user's superior finance centre. cur_center's list may be
            // replaced again below.
            if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部")) //如果是总部，显示所有
            {
                this.curFINANCE_CENTER2.SetButtonEditConfig(dtLoginSite, LocalDataType.TAB_SITE); //财务中心2
                this.cur_center.SetButtonEditConfig(dtLoginSite, LocalDataType.TAB_SITE);         //中心1
                this.curFINANCE_CENTER2.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                this.cur_center.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            }
            else
            {
                // Contains matches both "财务中心" and "中心" user types. The copied site list gets one
                // extra row holding only the user's superior site name, so that site can be chosen
                // even if it is not in the list.
                if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心")) //如果是财务中心和中心登录
                {
                    DataTable dtNew = dtLoginSite.Copy();
                    DataRow newRow = dtNew.NewRow();
                    newRow["SITE_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_SITE;
                    dtNew.Rows.Add(newRow);

                    this.curFINANCE_CENTER2.SetButtonEditConfig(dtNew, LocalDataType.TAB_SITE);
                    this.cur_center.SetButtonEditConfig(dtNew, LocalDataType.TAB_SITE);
                    this.curFINANCE_CENTER2.Text = BaseInfoCommon.CurrentUser.SUPERIOR_SITE;
                    this.cur_center.Text = BaseInfoCommon.CurrentUser.SUPERIOR_SITE;
                }
                else
                {
                    // Any other user, such as an outlet, gets a two-row list: the own site and the
                    // superior finance centre. SITE_CODE is left null in both rows.
                    DataTable dtNew = new DataTable();
                    dtNew.Columns.Add("SITE_NAME");
                    dtNew.Columns.Add("SITE_CODE");
                    DataRow newRow = dtNew.NewRow();
                    newRow["SITE_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    dtNew.Rows.Add(newRow);
                    DataRow newRow2 = dtNew.NewRow();
                    newRow2["SITE_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                    dtNew.Rows.Add(newRow2);
                    this.curFINANCE_CENTER2.SetButtonEditConfig(dtNew, LocalDataType.TAB_SITE);
                    this.cur_center.SetButtonEditConfig(dtNew, LocalDataType.TAB_SITE);
                    this.curFINANCE_CENTER2.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                    this.cur_center.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                }
            }

            // When finance-centre rows exist, cur_center's list from the role branch above is
            // replaced by them, but its text is kept. curFINANCE_CENTER2 keeps the role-based
            // list.
            if (Utility.GetRowCount(dtFnCenter) > 0)             //加载财务中心
            {
                this.cur_center.SetButtonEditConfig(dtFnCenter, LocalDataType.TAB_SITE);

                this.curFINANCE_CENTER1.SetButtonEditConfig(dtFnCenter, LocalDataType.TAB_SITE);
            }

            // curFINANCE_CENTER1 starts at the superior finance centre. The outlet, finance-centre
            // and headquarters blocks below can change its text: the last one that matches wins.
            curFINANCE_CENTER1.BindText(BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
           
            string strWhere = "";
            // A non-headquarters user cannot change the first page's finance-centre picker. Quotes
            // in the site name are doubled so the string literal in the condition stays closed,
            // e.g. O'Neil becomes O''Neil.
            if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
            {
                this.curFINANCE_CENTER1.Enabled = false;

                strWhere = " and SUPERIOR_FINANCE_CENTER='" + BaseInfoCommon.CurrentUser.OWNER_SITE.Replace("'", "''") + "'";
            }

            //如果是网点则显示登录部门
            if (BaseInfoCommon.CurrentUser.TYPE.IndexOf("网点") > -1)
            {
                // An outlet ("网点") user's site picker is fixed to the own site, so first-page
                // queries only cover that site.
                this.curSite1.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                this.curFINANCE_CENTER1.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                this.curSite1.Enabled = false;
            }

            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner", strWhere);
            // This unfiltered list feeds all four site pickers, so they offer every site whatever
            // the role. Only dtSite carries the role filter.
            DataTable sqlTableSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(sqlTableSite) > 0)
            {
                this.cur_sitename.SetButtonEditConfig(sqlTableSite, LocalDataType.TAB_SITE);
                this.cur_Transite.SetButtonEditConfig(sqlTableSite, LocalDataType.TAB_SITE);
                this.curSite1.SetButtonEditConfig(sqlTableSite, LocalDataType.TAB_SITE);
                this.curSite2.SetButtonEditConfig(sqlTableSite, LocalDataType.TAB_SITE);
            }

            // The match is exact here, unlike the Contains above. It re-enables the picker that
            // the non-headquarters block disabled and lists only finance centres from TAB_SITE,
            // preset to the user's own site. Moving this block above that one would leave the
            // picker disabled.
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))                              //如果是财务中心登陆
            {
                DataTable dtFIN = sqlitehelper.GetSqliteData("TAB_SITE", " AND TYPE='财务中心'");
                this.curFINANCE_CENTER1.SetButtonEditConfig(dtFIN, LocalDataType.TAB_SITE);
                this.curFINANCE_CENTER1.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                this.curFINANCE_CENTER1.Enabled = true;
            }

            // For headquarters users, "总部" replaces the superior finance centre set earlier as the
            // picker's text.
            if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                this.curFINANCE_CENTER1.Text = "总部";
            }

            // After both type combos are filled, their text is set again to "全部" (all). The combos
            // therefore start on that entry whatever the fill left selected.
            if (Utility.GetRowCount(blType) > 0)
            {
                Utility.SetComboxIsAll(blType, "BALANCE_TYPE", cb_Type);
                Utility.SetComboxIsAll(blType, "BALANCE_TYPE", cb_Type1);
                this.cb_Type1.Text = "全部";
                this.cb_Type.Text = "全部";
            }

            if (Utility.GetRowCount(dtTotalType) > 0)
            {
                Utility.SetComboxIsAll(dtTotalType, "SUM_NAME", ddl_TotalType);
            }
            // Called only after every picker and combo has been configured.
            Init();
        }
        #region 绑定表格
        /// <summary>
        /// Queries data for the selected tab page. If the selected page's Name matches none of the
        /// three, nothing happens.
        /// </summary>
        private void BindGrid()
        {
            //绑定预付款
            if (this.xtraTabControl1.SelectedTabPage.Name == "Page1")
            {
                try
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    StringBuilder strSql = new StringBuilder();
                    // WHERE 1=1 lets every optional filter below be appended with a leading AND,
                    // whether or not earlier filters were added.
                    strSql.Append(@"SELECT CENTER_NAME,
                                           SITE_NAME,
                                           CUR_MONEY,
                                           CONFIRM_MONEY,
                                           WATCH_MONEY,
                                           BL_OPEN,
                                           START_DATE,
                                           MODIFIER,
                                           MODIFIER_CODE,
                                           MODIFY_SITE,
                                           REMARK,
                                           BL_NOT_NOTICE,
                                           ABATE_TIME,
                                           BL_FINE,
                                           FINE_MONEY,
                                           CLOSE_MONEY,
                                           SITE_ALIAS,
                                           EARNEST_MONEY,
                                           PARTICIPATE_MONEY,
                                           ACCOUNT_TYPE,
                                           BL_LOCK
                                      FROM TAB_BALANCE_ACCOUNT_DF t
                                     WHERE 1=1");
                    // A blank or whitespace-only picker adds no filter, so that column is not
                    // restricted. Quotes are doubled as in the load handler.
                    if (!string.IsNullOrWhiteSpace(this.curFINANCE_CENTER1.Text))
                        strSql.Append(string.Format(" AND CENTER_NAME='{0}'", this.curFINANCE_CENTER1.Text.Replace("'", "''")));

                    if (!string.IsNullOrWhiteSpace(this.curSite1.Text))
                        strSql.Append(string.Format(" AND SITE_NAME='{0}'", this.curSite1.Text.Replace("'", "''")));

                    // Only the exact text "启用" (enabled) selects open accounts. Any other combo
                    // text, empty included, selects closed ones. NVL counts a null BL_OPEN as 0,
                    // so rows with no flag appear under the closed filter.
                    if (this.com_Open.Text.Equals("启用"))
                    {
                        strSql.Append(string.Format(" AND NVL(BL_OPEN,0)={0}", "1"));
                    }
                    else
                    {
                        strSql.Append(string.Format(" AND NVL(BL_OPEN,0)={0}", "0"));
                    }

                    this.ShowWait();

                    // The SQL travels under the key "SQL" in a JSON table named BALANCE_QRY.
                    // TransData posts it to the common server's qryBALANCE_INTERFACE method and
                    // returns the reply as a DataSet.
                    dic.Add("SQL", strSql.ToString());
                    string strJson = JsonConvertHelper.DicToTableJson(dic, "BALANCE_QRY");
                    DataSet retDs = HttpHelper.TransData(ServerName.COMMONSERVER, MethodName.qryBALANCE_INTERFACE, strJson);

                    if (Utility.IsTranOK(retDs))
                    {
                        // With no rows, the existing table is cleared rather than swapped, so the
                        // grid keeps its bound table and shows no rows. Otherwise the server's
                        // first table replaces dtInfo1.
                        if (Utility.GetRowCount(retDs.Tables[0]) == 0)
                        {
                            this.dtInfo1.Rows.Clear();
                        }
                        else
                        {
                            this.dtInfo1 = retDs.Tables[0];
                        }

                        // The filter is removed and the source rebound so the grid shows the new
                        // rows unfiltered. AcceptChanges then marks every row Unchanged, so change
                        // tracking starts from this load.
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dtInfo1;
                        this.dtInfo1.AcceptChanges();

                        this.CloseWait();
                    }
                    else
                    {
                        // When the transfer is not reported OK, the wait indicator closes, Istool
                        // is cleared and the method returns after warning that the server could
                        // not be reached.
                        this.CloseWait();
                        XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while building or running the query closes the wait indicator
                    // and clears Istool. It is then logged and its message shown, so the form
                    // stays usable.
                    this.CloseWait();
                    Istool = false;
                    LogHelper.Error("预付款明细查询报错：", ex);
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            //绑定对账单信息1
            else if (this.xtraTabControl1.SelectedTabPage.Name == "Page2")
            {
                // Second and third pages load through their own methods, BindGrid1 and BindGrid3.
                BindGrid1();
            }

            //绑定对账单信息3
            else if (this.xtraTabControl1.SelectedTabPage.Name == "Page3")
            {
                BindGrid3(); 
            }
        }
        #endregion



    }
}
