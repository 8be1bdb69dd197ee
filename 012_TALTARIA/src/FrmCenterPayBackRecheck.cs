/*
 * Screen for a finance center to recheck customer goods-payment refunds. It lists summary rows
 * from a server query and lets the operator mark each row either for a Tenpay (财付通) batch payout
 * or as a bank-card refund, then posts the marked rows together with generated batch and ledger
 * rows in one request. Serach fills dt_Summary using the filter editors, whose Tag values become
 * the query keys, and records the date range it used in strDateBegin and strDateEnd. The grid
 * itself is not editable, so the cell-click and select-all handlers write the two flags and the
 * audit fields straight into dt_Summary rows. Save reads only the flagged rows, asks the server
 * for the payment account and the highest batch and detail numbers, fills the working tables whose
 * schemas CreateColumn builds at load, and sends them. Double-clicking a summary row loads its
 * bills into the detail tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// Recheck form deriving from BaseFrm. It does its work through the Save, Export, Serach and
    /// Exit overrides and through the grid and checkbox event handlers wired in
    /// InitializeComponent.
    /// </summary>
    public class FrmCenterPayBackRecheck : BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Filter editor whose Tag is ZFB_NO; Serach sends its text under that key only when the
        /// text is not blank.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_ZFB_NO;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabControl tab;
        private DevExpress.XtraTab.XtraTabPage page_Summary;
        private DevExpress.XtraTab.XtraTabPage page_Detail;
        private DevExpress.XtraGrid.GridControl gc_Summary;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Summary;
        /// <summary>
        /// Summary check column bound to BL_CONFIRM. Its editor maps checked to 1D and unchecked to
        /// 0D, which matches the double type CreateColumn and Serach give the flag columns. The
        /// view is read-only, so gv_Summary_RowCellClick does the toggling.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CONFIRM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_NAME0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CUSTOMER_NAME0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_SITE_REC_POUNDAGE0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FREIGHT0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ADJUST_MONEY0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REBATE_TIME0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BANK0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BANK_SUB0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ACCOUNT0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HACCOUNT_TYPE0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HOLDER0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROV0;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CITY0;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.GridControl gc_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CUSTOMER_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_SITE_REC_POUNDAGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FREIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ADJUST_MONEY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REBATE_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BANK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BANK_SUB;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ACCOUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HACCOUNT_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn HOLDER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PROV;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CITY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ZFB_NO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REFUND_STATUS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
        /// <summary>
        /// Binds dt_Summary to gv_Summary; Serach points it at each new result table, and Export
        /// writes it out when the summary tab is active.
        /// </summary>
        private CurDataSource DS_Summary;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.DateEdit date_End;
        private CurButtonEdit cur_CENTER_NAME;
        private CurButtonEdit cur_SITE_NAME;
        private CurButtonEdit cur_CUSTOMER_NAME;
        /// <summary>
        /// Rebate-time filter; its item 全部 means no filter, and in that case nothing is sent for
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cb_REBATE_TIME;
        /// <summary>
        /// Binds dt_Detail to gv_Detail; Load binds the empty schema and the double-click handler
        /// rebinds it to each loaded result.
        /// </summary>
        private CurDataSource DS_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand84;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand23;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand24;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand25;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand26;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand27;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand28;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AUDIT_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AUDIT_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AUDIT_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REFUND_STATUS1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn timeColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn beginDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn endDate;
        /// <summary>
        /// The three select-all checkboxes act as a mutually exclusive group; each handler unticks
        /// the other two before rewriting every summary row.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_AllUnCheck;
        private DevExpress.XtraEditors.CheckEdit ck_AllCheck;
        /// <summary>
        /// Summary check column bound to BL_REFUND for bank-card refunds; it is marked
        /// non-editable, so only the click handler changes it.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_REFUND;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand83;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand85;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand86;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.CheckEdit ck_AllBankCard;

        /// <summary>
        /// Reads lookup tables from the local SQLite store; Load uses it to fill the customer, site
        /// and center pickers.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Rows shown on the summary tab. The table starts as the schema CreateColumn builds and is
        /// replaced by each non-empty search result, so code indexes its columns by name.
        /// </summary>
        DataTable dt_Summary = new DataTable();
        /// <summary>
        /// Bills shown on the detail tab; the table is replaced whenever a double-click returns
        /// rows and is otherwise emptied in place.
        /// </summary>
        DataTable dt_Detail = new DataTable();
        /// <summary>
        /// Lookup sources loaded once in Load: customers flagged BL_BACK='1', all sites, and sites
        /// whose TYPE is the finance-center type.
        /// </summary>
        DataTable dt_customer = new DataTable();
        DataTable dt_site = new DataTable();
        DataTable dt_centerSite = new DataTable();

        /// <summary>
        /// Date range of the last successful search. The click and select-all handlers stamp it
        /// onto flagged rows and the detail query reuses it. Both therefore follow the data on
        /// screen, even if the date editors were changed after the search.
        /// </summary>
        string strDateBegin = string.Empty;
        string strDateEnd = string.Empty;

        /// <summary>
        /// Intermediate list of Tenpay payouts built by Save, one row per BL_CONFIRM row. It is
        /// never sent itself; it is only copied into dt_balance_detail and read for the batch
        /// account.
        /// </summary>
        DataTable dt_plfk = new DataTable();
        /// <summary>
        /// Holds the single batch row that Save sends as TAB_CFT_BALANCE_ADD when at least one
        /// payout exists.
        /// </summary>
        DataTable dt_balance = new DataTable();
        /// <summary>
        /// Per-payout detail rows that Save sends as TAB_CFT_BALANCE_DETAIL_ADD, each carrying the
        /// batch number and a five-digit detail number.
        /// </summary>
        DataTable dt_balance_detail = new DataTable();
        /// <summary>
        /// Ledger rows for bank-card refunds, sent as TAB_BALANCE_DETAIL1_ADD with negative
        /// amounts.
        /// </summary>
        DataTable dtBalanceDetail1 = new DataTable();

        DataTable dt_DetailCopy = new DataTable();

        /// <summary>
        /// Container checked in Dispose; InitializeComponent never assigns it, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region 窗体加载
        /// <summary>
        /// Builds the controls only; data loading and table schemas wait for the Load event.
        /// </summary>
        public FrmCenterPayBackRecheck()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. It defaults the date range to the whole of today, fixes
        /// the center to the user's superior finance center, configures the three pickers from
        /// local data, and then creates the working table schemas. dt_Summary is not bound here, so
        /// the summary grid stays empty until Serach runs.
        /// </summary>
        private void FrmCenterPayBackRecheck_Load(object sender, EventArgs e)
        {
            // Both values follow the editors' yyyy-MM-dd HH:mm:ss mask; a login at any hour gives
            // today 00:00:00 to today 23:59:59.
            this.date_Begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // The center editor is disabled in InitializeComponent, so this value is the center
            // every search filters on.
            this.cur_CENTER_NAME.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            //客户表，加载支持返款的客户
            dt_customer = sqlitehelper.GetSqliteData("TAB_CUSTOMER", " and BL_BACK='1'");
            // A picker is configured only when its lookup table has rows; with an empty table it
            // keeps the null settings from InitializeComponent.
            if (Utility.GetRowCount(dt_customer) > 0)
            {
                this.cur_CUSTOMER_NAME.SetButtonEditConfig(dt_customer, LocalDataType.TAB_CUSTOMER);
            }
            //网点
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                this.cur_SITE_NAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            // Same source as dt_site, narrowed to finance-center sites for the center picker.
            dt_centerSite = sqlitehelper.GetSqliteData("loginSiteOwner", " and TYPE='财务中心'");
            if (Utility.GetRowCount(dt_centerSite) > 0)
            {
                this.cur_CENTER_NAME.SetButtonEditConfig(dt_centerSite, LocalDataType.TAB_SITE);
            }
            // Must run before DS_Detail is bound, so that the detail grid receives a table that
            // already has its columns.
            CreateColumn();

            DS_Detail.DataSource = dt_Detail;

        }
        /// <summary>
        /// 生成列
        /// </summary>
        private void CreateColumn()
        {
            // Creates the schemas for every working table. It is called only from Load; a second
            // call would throw DuplicateNameException because the columns would already exist.
            // Columns added without a type hold strings.
            dt_Detail.Columns.Add("BILL_CODE");
            dt_Detail.Columns.Add("CENTER_NAME");
            dt_Detail.Columns.Add("SITE_NAME");
            dt_Detail.Columns.Add("CUSTOMER_NAME");
            dt_Detail.Columns.Add("GOODS_PAYMENT");
            dt_Detail.Columns.Add("DISPATCH_SITE_REC_POUNDAGE");
            dt_Detail.Columns.Add("FREIGHT");
            dt_Detail.Columns.Add("ADJUST_MONEY");
            dt_Detail.Columns.Add("ADJUST_REMARK");
            dt_Detail.Columns.Add("GOODS_PAYMENT1");
            dt_Detail.Columns.Add("REBATE_TIME");
            dt_Detail.Columns.Add("REMARK");
            dt_Detail.Columns.Add("SIGN_SITE");
            dt_Detail.Columns.Add("SIGN_MAN");
            dt_Detail.Columns.Add("SIGN_DATE");
            dt_Detail.Columns.Add("BANK");
            dt_Detail.Columns.Add("BANK_SUB");
            dt_Detail.Columns.Add("ACCOUNT");
            dt_Detail.Columns.Add("HOLDER");
            dt_Detail.Columns.Add("PROV");
            dt_Detail.Columns.Add("CITY");
            dt_Detail.Columns.Add("HACCOUNT_TYPE");
            // The two flag columns are double so they compare with the check editors' 1D and 0D
            // values.
            dt_Detail.Columns.Add("BL_BACK", typeof(double));
            dt_Detail.Columns.Add("BL_CONFIRM", typeof(double));

            // Clone copies the detail columns without rows, and the summary table then adds
            // BL_REFUND. A summary table that has never been searched therefore still has both
            // flags that Save filters on.
            dt_Summary = dt_Detail.Clone();
            dt_Summary.Columns.Add("BL_REFUND", typeof(double));
            //批量付款表
            dt_plfk.Columns.Add("GUID");
            // Payout columns that Save fills from each confirmed summary row and then copies into
            // dt_balance_detail.
            dt_plfk.Columns.Add("BALANCE_DATE");
            dt_plfk.Columns.Add("BALANCE_TYPE");
            dt_plfk.Columns.Add("BALANCE_ACCOUNT");
            dt_plfk.Columns.Add("BALANCE_MONEY", typeof(double));
            dt_plfk.Columns.Add("REMARK");
            dt_plfk.Columns.Add("CENTER_NAME");
            dt_plfk.Columns.Add("SITE_NAME");
            dt_plfk.Columns.Add("BL_CONFIRM", typeof(double));
            dt_plfk.Columns.Add("BANK");
            dt_plfk.Columns.Add("ACCOUNT");
            dt_plfk.Columns.Add("HOLDER");
            dt_plfk.Columns.Add("BL_HOLD");
            dt_plfk.Columns.Add("BANK_ADDRESS");
            dt_plfk.Columns.Add("HACCOUNT_TYPE");
            dt_plfk.Columns.Add("HPROVINCE");
            dt_plfk.Columns.Add("HCITY");
            dt_plfk.Columns.Add("OPT_MAN");
            dt_plfk.Columns.Add("OPT_DATE");
            dt_plfk.Columns.Add("BANK_SUB");

            //财付通_批量付款批次
            dt_balance.Columns.Add("BATCH_NO");
            // Batch header schema; Save writes one row per save, with counts and totals, and
            // zeroes for the current and failed figures.
            dt_balance.Columns.Add("CENTER_NAME");
            dt_balance.Columns.Add("BALANCE_DATE");
            dt_balance.Columns.Add("PAY_STATUS");
            dt_balance.Columns.Add("BALANCE_ACCOUNT");
            dt_balance.Columns.Add("BALANCE_TYPE");
            dt_balance.Columns.Add("PAYSIDE_TYPE");
            dt_balance.Columns.Add("BALANCE_NUMBER");
            dt_balance.Columns.Add("BALANCE_MONEY", typeof(double));
            dt_balance.Columns.Add("BALANCE_CUR_NUMBER");
            dt_balance.Columns.Add("BALANCE_CUR_MONEY");
            dt_balance.Columns.Add("BALANCE_FAIL_NUMBER");
            dt_balance.Columns.Add("BALANCE_FAIL_MONEY");
            dt_balance.Columns.Add("SOURCE_TYPE");
            dt_balance.Columns.Add("CREATE_MAN");
            dt_balance.Columns.Add("CREATE_SITE");
            dt_balance.Columns.Add("CREATE_DATE");
            dt_balance.Columns.Add("MODIFIER");
            dt_balance.Columns.Add("MODIFY_SITE");
            dt_balance.Columns.Add("MODIFY_DATE");
            dt_balance.Columns.Add("CONFIRM_MAN");
            dt_balance.Columns.Add("CONFIRM_SITE");
            dt_balance.Columns.Add("CONFIRM_DATE");
            dt_balance.Columns.Add("CONFIRM_REMARK");
            dt_balance.Columns.Add("PAY_TYPE");
            dt_balance.Columns.Add("FILE_NAME");
            dt_balance.Columns.Add("REMARK");
            //财付通_批量付款明细
            dt_balance_detail.Columns.Add("BATCH_NO");
            // Detail schema holding one row per payout, each with BATCH_NO and a PAY_DETAIL_NO.
            dt_balance_detail.Columns.Add("PAY_DETAIL_NO");
            dt_balance_detail.Columns.Add("PAY_STATUS");
            dt_balance_detail.Columns.Add("OPT_DATE");
            dt_balance_detail.Columns.Add("SITE_NAME");
            dt_balance_detail.Columns.Add("BALANCE_MONEY", typeof(double));
            dt_balance_detail.Columns.Add("ACCOUNT");
            dt_balance_detail.Columns.Add("HOLDER");
            dt_balance_detail.Columns.Add("BANK");
            dt_balance_detail.Columns.Add("BANK_SUB");
            dt_balance_detail.Columns.Add("HPROVINCE");
            dt_balance_detail.Columns.Add("HCITY");
            dt_balance_detail.Columns.Add("HACCOUNT_TYPE");
            dt_balance_detail.Columns.Add("CREATE_DATE");
            dt_balance_detail.Columns.Add("CREATE_SITE");
            dt_balance_detail.Columns.Add("CREATE_MAN");
            dt_balance_detail.Columns.Add("OPT_SITE");
            dt_balance_detail.Columns.Add("OPT_MAN");
            dt_balance_detail.Columns.Add("REMARK");
            //网点结算明细1

            dtBalanceDetail1.Columns.Add("GUID");
            // Ledger schema for bank-card refunds; Save sets the current and confirmed money to
            // the negated payment and sets the pre and back figures to 0.
            dtBalanceDetail1.Columns.Add("SITE_NAME");
            dtBalanceDetail1.Columns.Add("CENTER_NAME");
            dtBalanceDetail1.Columns.Add("BALANCE_TYPE");
            dtBalanceDetail1.Columns.Add("BALANCE_CUR_MONEY", typeof(double));
            dtBalanceDetail1.Columns.Add("BALANCE_CONFIRM_MONEY", typeof(double));
            dtBalanceDetail1.Columns.Add("BILL_CODE");
            dtBalanceDetail1.Columns.Add("BALANCE_MAN");
            dtBalanceDetail1.Columns.Add("REMARK");
            dtBalanceDetail1.Columns.Add("BALANCE_DATE");
            dtBalanceDetail1.Columns.Add("BALANCE_PRE_CUR_MONEY", typeof(double));
            dtBalanceDetail1.Columns.Add("BALANCE_PRE_CONFIRM_MONEY", typeof(double));
            dtBalanceDetail1.Columns.Add("FINANCE_DATE");
            dtBalanceDetail1.Columns.Add("SOURCE_TYPE");
            dtBalanceDetail1.Columns.Add("BALANCE_BACK_CUR_MONEY", typeof(double));
            dtBalanceDetail1.Columns.Add("BALANCE_BACK_CONFIRM_MONEY", typeof(double));
            dtBalanceDetail1.Columns.Add("BALANCE_ORDER", typeof(double));
            dtBalanceDetail1.Columns.Add("BL_CONFIRM", typeof(double));
            dtBalanceDetail1.Columns.Add("BALANCE_SITE");
            dtBalanceDetail1.Columns.Add("BALANCE_MAN_CODE");
            dtBalanceDetail1.Columns.Add("SITEBK_NAME");
        }
        #endregion

        #region 保存
        /// <summary>
        /// Posts the operator's choices. Rows flagged BL_CONFIRM become Tenpay payouts under one
        /// batch, and rows flagged BL_REFUND become negative ledger rows. Before sending, it needs
        /// a payment account (only when payouts exist) and the server's highest batch and detail
        /// numbers. A failed lookup, a bad amount or an empty selection shows a message and returns
        /// without sending. Everything goes in one request, and a successful save calls Serach to
        /// reload.
        /// </summary>
        public override void Save()
        {
            try
            {
                // The working tables are reused across saves, so rows left from an earlier attempt
                // are dropped first.
                dt_plfk.Rows.Clear();
                dt_balance_detail.Rows.Clear();
                dt_balance.Rows.Clear();
                dtBalanceDetail1.Rows.Clear();
                // A DataTable can belong to only one DataSet, and the later Tables.Add would throw
                // if a table were still attached after an earlier save ended in an exception.
                // Detaching here keeps a retry possible. dt_Copy needs no such guard because it is
                // created anew on each call.
                if (dt_balance_detail.DataSet != null) dt_balance_detail.DataSet.Tables.Remove(dt_balance_detail);
                if (dt_balance.DataSet != null) dt_balance.DataSet.Tables.Remove(dt_balance);
                if (dtBalanceDetail1.DataSet != null) dtBalanceDetail1.DataSet.Tables.Remove(dtBalanceDetail1);
                // Moving focus off the grid ends any open edit, so the flag values are in
                // dt_Summary before it is filtered.
                this.labelControl4.Focus();
                // Stays false on every early return and failure; only a successful save sets it to
                // true.
                BaseFrm.Istool = false;
                #region 当前页有明细数据时保存
                // Selects rows with either flag set; the string '1' is compared with the double
                // columns after conversion. ToTable makes copies, so the REMARK and REFUND_STATUS
                // changes below touch the copy, not the grid rows.
                DataView view = new DataView(dt_Summary);
                view.RowFilter = " BL_CONFIRM='1' or BL_REFUND='1'";
                DataTable dt_Copy = view.ToTable();

                if (Utility.GetRowCount(dt_Copy) < 1)
                {
                    // An empty selection ends the save here, and so does a save attempted before
                    // any search.
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有可保存的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The server reads this table name as the list of summary rows to update.
                dt_Copy.TableName = "TAB_GOODS_CUSTOMER_UPT";

                // Stays empty unless the lookup returns exactly one account row for the user's own
                // site. An empty value blocks the save later only if payouts exist.
                string CFT_ACCOUNT = string.Empty;//财付通账号
                Dictionary<string, string> dic_QRY_account = new Dictionary<string, string>();
                dic_QRY_account.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic_QRY_account.Add("ACCOUNT_TYPE", "付款账户");
                dic_QRY_account.Add("BL_CHECKOK", "1");
                string json_qryAccount = JsonConvertHelper.DicToTableJson(dic_QRY_account, "TAB_CFT_ACCOUNT_QRY");

                // Queries the checked payment account of the user's owner site. A failed request
                // is not reported at this point; it only leaves the account empty.
                DataSet ds_qryAccount = HttpHelper.TransData(ServerName.Loginservices, MethodName.qryTAB_CFT_ACCOUNT, json_qryAccount);
                if (Utility.IsTranOK(ds_qryAccount))
                {
                    if (ds_qryAccount.Tables.Contains("TAB_CFT_ACCOUNT"))
                    {
                        if (ds_qryAccount.Tables["TAB_CFT_ACCOUNT"].Rows.Count == 1&&ds_qryAccount.Tables["TAB_CFT_ACCOUNT"].Rows[0]["SITE_NAME"].ToString().Equals(BaseInfoCommon.CurrentUser.OWNER_SITE))
                        {
                            //付款账户
                            CFT_ACCOUNT = ds_qryAccount.Tables["TAB_CFT_ACCOUNT"].Rows[0]["CFT_ACCOUNT"].ToString();
                        }
                    }
                }
                #region 先查询批次ID
                // The default batch number is today's yyMMdd followed by 0000001, thirteen
                // characters in all. The server's maximum replaces it only when that maximum is
                // not 0 and starts with today's six-digit prefix. A maximum from an earlier day
                // leaves the default in place.
                string BATCH_NO = DateTime.Now.ToString("yyMMdd") + "0000001";
                Dictionary<string, string> dic_QRYBATCH_NO = new Dictionary<string, string>();
                string json_qryBATCH_NO = JsonConvertHelper.DicToTableJson(dic_QRYBATCH_NO, "TAB_CFT_BALANCE_QRY");
                // Sent with an empty parameter table; only the reply's MAXBATCH_NO is read.
                DataSet ds_qryBATCH_NO = HttpHelper.TransData(ServerName.Loginservices, MethodName.qryTAB_CFT_BALANCEOfMAXBATCH_NO, json_qryBATCH_NO);
                if (Utility.IsTranOK(ds_qryBATCH_NO))
                {
                    if (ds_qryBATCH_NO.Tables.Contains("TAB_CFT_BALANCE"))
                    {
                        if (ds_qryBATCH_NO.Tables["TAB_CFT_BALANCE"].Rows.Count == 1)
                        {
                            if (!ds_qryBATCH_NO.Tables["TAB_CFT_BALANCE"].Rows[0]["MAXBATCH_NO"].ToString().Equals("0"))
                            {
                                // A maximum shorter than six characters makes Substring throw, and
                                // the outer catch reports it.
                                if (ds_qryBATCH_NO.Tables["TAB_CFT_BALANCE"].Rows[0]["MAXBATCH_NO"].ToString().Substring(0, 6).Equals(DateTime.Now.ToString("yyMMdd")))
                                {
                                    BATCH_NO = ds_qryBATCH_NO.Tables["TAB_CFT_BALANCE"].Rows[0]["MAXBATCH_NO"].ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Unlike the account lookup, a failed or malformed batch query stops the
                        // save.
                        DevExpress.XtraEditors.XtraMessageBox.Show("查询流水号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("查询流水号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion
                // Walks the selected rows. BL_CONFIRM is tested first, so a row carrying both
                // flags is handled only as a payout.
                foreach (DataRow dr1 in dt_Copy.Rows)
                {
                    if (dr1["BL_CONFIRM"].ToString().Equals("1"))
                    {
                        #region 这里是财务中心审核的时候,数据情况，要新增批量付款表

                        // Stamps the batch number into the copied summary row, tying that row to
                        // the batch sent with it.
                        dr1["REMARK"] = BATCH_NO;//中转批次号
                        // Payout row: the amount comes from GOODS_PAYMENT, the payee name from
                        // CUSTOMER_NAME, and the bank details from the row's own account columns.
                        // For CENTER_NAME and HACCOUNT_TYPE, the later assignments from the
                        // summary row override the earlier defaults.
                        DataRow dr3 = dt_plfk.NewRow();
                        dr3["BALANCE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr3["BALANCE_TYPE"] = "货款结算";
                        dr3["BALANCE_ACCOUNT"] = CFT_ACCOUNT;
                        dr3["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                        dr3["HACCOUNT_TYPE"] = "对私";
                        dr3["OPT_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr3["OPT_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        // GOODS_PAYMENT is paid out here, not GOODS_PAYMENT1, the column captioned
                        // as the actual rebate amount.
                        dr3["BALANCE_MONEY"] = dr1["GOODS_PAYMENT"].ToString();
                        dr3["REMARK"] = string.Empty;
                        dr3["CENTER_NAME"] = dr1["CENTER_NAME"].ToString();
                        dr3["SITE_NAME"] = dr1["CUSTOMER_NAME"].ToString();
                        dr3["BANK"] = dr1["BANK"].ToString();
                        dr3["ACCOUNT"] = dr1["ACCOUNT"].ToString();
                        dr3["HOLDER"] = dr1["HOLDER"].ToString();
                        dr3["BANK_ADDRESS"] = string.Empty;
                        dr3["HACCOUNT_TYPE"] = dr1["HACCOUNT_TYPE"].ToString();
                        dr3["HPROVINCE"] = dr1["PROV"].ToString();
                        dr3["HCITY"] = dr1["CITY"].ToString();
                        dr3["BANK_SUB"] = dr1["BANK_SUB"].ToString();
                        dt_plfk.Rows.Add(dr3);
                        #endregion
                    }
                    else if (dr1["BL_REFUND"].ToString().Equals("1"))
                    {
                        #region 这里是银行卡退款的时候，需要新增网点结算流水表
                        if (dr1["BL_REFUND"].ToString().Equals("1"))
                        {
                            // The copied row is marked as refunded at once; no payment request is
                            // made for it.
                            dr1["REFUND_STATUS"] = "退款成功";
                            DataRow dr_add = dtBalanceDetail1.NewRow();
                            // The ledger key is a GUID without hyphens, in upper case, 32 hex
                            // characters.
                            dr_add["GUID"] = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                            dr_add["BALANCE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr_add["BALANCE_TYPE"] = "货款提现";
                            dr_add["BALANCE_PRE_CUR_MONEY"] = "0";
                            dr_add["BALANCE_PRE_CONFIRM_MONEY"] = "0";
                            decimal sumPrice = 0;
                            // An unparsable or non-positive payment aborts the whole save,
                            // including rows already prepared, because nothing has been sent yet.
                            if (!decimal.TryParse(dr1["GOODS_PAYMENT"].ToString(), out sumPrice))
                            {
                                base.CloseWait();
                                XtraMessageBox.Show("货款明细金额格式不正确！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            if (sumPrice <= 0)
                            {
                                base.CloseWait();
                                XtraMessageBox.Show("货款明细金额必须大于0！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            // Refunds are stored as withdrawals: a GOODS_PAYMENT of 150.50 gives
                            // -150.50 in both money columns.
                            sumPrice = -Math.Abs(sumPrice);
                            dr_add["BALANCE_CUR_MONEY"] = sumPrice;
                            dr_add["BALANCE_CONFIRM_MONEY"] = sumPrice;
                            dr_add["FINANCE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr_add["SOURCE_TYPE"] = "用户";
                            // The ledger row belongs to the user's own center and site, not to the
                            // customer on the summary row.
                            dr_add["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                            dr_add["SITE_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr_add["BALANCE_BACK_CUR_MONEY"] = "0";
                            dr_add["BALANCE_BACK_CONFIRM_MONEY"] = "0";
                            dr_add["BALANCE_ORDER"] = "1";
                            dr_add["BL_CONFIRM"] = "1";
                            dr_add["BALANCE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr_add["BALANCE_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                            dr_add["BALANCE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr_add["REMARK"] = "银行卡退款";
                            dtBalanceDetail1.Rows.Add(dr_add);
                        }
                        #endregion
                    }
                   
                }

                #region 先查询列表ID

                // DETAIL_NO starts from the server's highest detail number. It is 00001 when the
                // server reports 0 or returns anything other than one row, and a failed query
                // stops the save.
                string DETAIL_NO = string.Empty;
                Dictionary<string, string> dic_QRYDETAIL_NO = new Dictionary<string, string>();
                string json_qryDETAIL_NO = JsonConvertHelper.DicToTableJson(dic_QRYDETAIL_NO, "TAB_CFT_BALANCE_DETAIL_QRY");
                // This request comes after the row loop, so an invalid refund amount stops the
                // save before it is made.
                DataSet ds_qryDETAIL_NO = HttpHelper.TransData(ServerName.Loginservices, MethodName.qryTAB_CFT_BALANCE_DETAILOfMAXPAY_DETAIL_NO, json_qryDETAIL_NO);
                if (Utility.IsTranOK(ds_qryDETAIL_NO))
                {
                    if (ds_qryDETAIL_NO.Tables.Contains("TAB_CFT_BALANCE_DETAIL"))
                    {
                        if (ds_qryDETAIL_NO.Tables["TAB_CFT_BALANCE_DETAIL"].Rows.Count == 1)
                        {
                            if (ds_qryDETAIL_NO.Tables["TAB_CFT_BALANCE_DETAIL"].Rows[0]["MAXPAY_DETAIL_NO"].ToString().Equals("0"))
                            {
                                DETAIL_NO = "00001";
                            }
                            else
                            {
                                DETAIL_NO = ds_qryDETAIL_NO.Tables["TAB_CFT_BALANCE_DETAIL"].Rows[0]["MAXPAY_DETAIL_NO"].ToString();
                            }
                        }
                        else
                        {
                            DETAIL_NO = "00001";
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("查询明细流水号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("查询明细流水号失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion
                // Payout path: it requires the account, then turns each payout into a detail row
                // and adds one batch header.
                if (Utility.GetRowCount(dt_plfk) > 0)
                {
                    // Checked only here, so a save with only bank-card refunds goes ahead without
                    // an account.
                    if (string.IsNullOrEmpty(CFT_ACCOUNT))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("查询付款账户失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    foreach (DataRow dr2 in dt_plfk.Rows)
                    {
                        #region 財付通批量付款明細
                        DataRow dr4 = dt_balance_detail.NewRow();
                        dr4["BATCH_NO"] = BATCH_NO;
                        // Left-pads to five digits, so 17 becomes 00017. Values of five or more
                        // digits are left as they are.
                        if (DETAIL_NO.Length < 5)
                        {
                            int lengrt = DETAIL_NO.Length;
                            for (int i = 0; i < 5 - lengrt; i++)
                            {
                                DETAIL_NO = "0" + DETAIL_NO;
                            }
                        }
                        dr4["PAY_DETAIL_NO"] = DETAIL_NO;
                        dr4["PAY_STATUS"] = "已审核";
                        dr4["OPT_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr4["SITE_NAME"] = dr2["SITE_NAME"].ToString();
                        dr4["BALANCE_MONEY"] = dr2["BALANCE_MONEY"].ToString();
                        dr4["ACCOUNT"] = dr2["ACCOUNT"].ToString();
                        dr4["HOLDER"] = dr2["HOLDER"].ToString();
                        dr4["BANK"] =dr2["BANK"].ToString();
                        dr4["BANK_SUB"] = dr2["BANK_SUB"].ToString();
                        dr4["HPROVINCE"] = dr2["HPROVINCE"].ToString();
                        dr4["HCITY"] = dr2["HCITY"].ToString();
                        dr4["HACCOUNT_TYPE"] = dr2["HACCOUNT_TYPE"].ToString();
                        dr4["CREATE_DATE"] =DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr4["CREATE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr4["CREATE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr4["REMARK"] = dr2["REMARK"].ToString();
                        dt_balance_detail.Rows.Add(dr4);
                        // Advances the counter for the next row. The number loses its padding
                        // (00017 becomes 18) and is padded again at the top of the next pass.
                        int chatNo = 0;
                        if (int.TryParse(DETAIL_NO, out chatNo))
                        {
                            chatNo++;
                            DETAIL_NO = chatNo.ToString();
                        }
                        #endregion
                    }
                    #region 财付通批量付款批次
                    // One header per save covers the whole batch.
                    DataRow dr5 = dt_balance.NewRow();
                    dr5["BATCH_NO"] = BATCH_NO;
                    dr5["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                    dr5["BALANCE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dr5["PAY_STATUS"] = "已审核";
                    // Every payout row carries the same account, so the first row stands for the
                    // batch.
                    dr5["BALANCE_ACCOUNT"] = dt_plfk.Rows[0]["BALANCE_ACCOUNT"].ToString();
                    dr5["BALANCE_TYPE"] = "退客户代收款";
                    dr5["PAYSIDE_TYPE"] = "客户";
                    // Count and total come from the detail rows just built: payouts of 100 and
                    // 50.25 give 2 and 150.25. The current and failed figures start at 0.
                    dr5["BALANCE_NUMBER"] = dt_balance_detail.Rows.Count.ToString();
                    dr5["BALANCE_MONEY"] = dt_balance_detail.Compute("SUM(BALANCE_MONEY)", "").ToString();
                    dr5["BALANCE_CUR_NUMBER"] = "0";
                    dr5["BALANCE_CUR_MONEY"] = "0";
                    dr5["BALANCE_FAIL_NUMBER"] = "0";
                    dr5["BALANCE_FAIL_MONEY"] = "0";
                    dr5["SOURCE_TYPE"] = "货款结算";
                    dr5["CREATE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr5["CREATE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dr5["CREATE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    dt_balance.Rows.Add(dr5);
                    #endregion
                }
                else
                {
                    //没有银行需要退款的数据时
                    DataRow[] drw_Refund = dt_Copy.Select(" BL_REFUND='1'");
                    if (drw_Refund.Length == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("没有可保存的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        BaseFrm.Istool = false;
                        return;
                    }
                }
                // These names tell the server what each table holds; dt_Copy was named earlier.
                dt_balance_detail.TableName = "TAB_CFT_BALANCE_DETAIL_ADD";
                dt_balance.TableName = "TAB_CFT_BALANCE_ADD";
                dtBalanceDetail1.TableName = "TAB_BALANCE_DETAIL1_ADD";
                // Four tables travel in one request: payout details, the batch header, the updated
                // summary rows and the refund ledger rows.
                DataSet dt_mainTable = new DataSet();
                dt_mainTable.Tables.Add(dt_balance_detail);
                dt_mainTable.Tables.Add(dt_balance);
                dt_mainTable.Tables.Add(dt_Copy);
                dt_mainTable.Tables.Add(dtBalanceDetail1);
                string json_Plfk = JsonConvertHelper.MassDataSetConvertJson(dt_mainTable);
                // The whole save stands or falls on this one call, judged only by IsTranOK.
                DataSet ds_Plfk = HttpHelper.TransData(ServerName.Loginservices, MethodName.saveTAB_CFT_PLFKAndTAB_CFT_BALANCEAndTAB_CFT_BALANCE_DETAIL, json_Plfk);
                if (Utility.IsTranOK(ds_Plfk))
                {
                    // Clears and detaches the tables so the next Save can add them to a new
                    // DataSet. It then reloads the summary, which replaces dt_Summary and so drops
                    // the saved flags.
                    dt_plfk.Rows.Clear();
                    dt_balance_detail.Rows.Clear();
                    dt_balance.Rows.Clear();
                    dt_Copy.Rows.Clear();
                    dtBalanceDetail1.Rows.Clear();
                    dt_mainTable.Tables.Remove(dt_balance_detail);
                    dt_mainTable.Tables.Remove(dt_balance);
                    dt_mainTable.Tables.Remove(dt_Copy);
                    dt_mainTable.Tables.Remove(dtBalanceDetail1);
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    BaseFrm.Istool = true;
                    this.Serach();
                }
                else
                {
                    // Same cleanup on failure; the flags in dt_Summary remain, so the operator can
                    // retry.
                    dt_plfk.Rows.Clear();
                    dt_balance_detail.Rows.Clear();
                    dt_balance.Rows.Clear();
                    dt_Copy.Rows.Clear();
                    dtBalanceDetail1.Rows.Clear();
                    dt_mainTable.Tables.Remove(dt_balance_detail);
                    dt_mainTable.Tables.Remove(dt_balance);
                    dt_mainTable.Tables.Remove(dt_Copy);
                    dt_mainTable.Tables.Remove(dtBalanceDetail1);
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                    return;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception, including a short batch number, is logged by its message and
                // shown. Tables left attached are detached again when the next save starts.
                BaseFrm.Istool = false;
                LogHelper.Error(ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 导出
        /// <summary>
        /// Exports the grid on the active tab through its data source, passing the form name; a tab
        /// with any other name exports nothing.
        /// </summary>
        public override void Export()
        {
            string strTableName = this.tab.SelectedTabPage.Name;
            switch (strTableName)
            {
                case "page_Summary":
                    DS_Summary.ExportData(this.Name);
                    break;
                case "page_Detail":
                    DS_Detail.ExportData(this.Name);
                    break;
            }
        }
        #endregion
        #region 查询
        /// <summary>
        /// Searches the server for summary rows. It validates the date range, builds a parameter
        /// dictionary keyed by each filter editor's Tag, and on success binds the result to the
        /// summary grid and remembers the dates used. A failed request keeps the previous rows and
        /// range.
        /// </summary>
        public override void Serach()
        {
            try
            {
                this.labelControl4.Focus();//定位当前焦点,提交编辑前的数据
                // Results always appear on the summary tab, even when the detail tab was showing.
                tab.SelectedTabPage = page_Summary;
                Dictionary<string, string> dic_Para = new Dictionary<string, string>();
                // Names the date column that the range applies to; the click handlers stamp the
                // same value on flagged rows.
                dic_Para.Add("timeColumn", "CREATE_DATE");
                if (string.IsNullOrWhiteSpace(date_Begin.Text) || string.IsNullOrWhiteSpace(date_End.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.date_Begin.Focus();
                    return;
                }
                // Convert.ToDateTime throws on text it cannot parse, and the catch then shows that
                // exception's message.
                if (Convert.ToDateTime(date_End.Text) < Convert.ToDateTime(date_Begin.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.date_End.Focus();
                    return;
                }

                // These Tags are beginDate and endDate, the keys under which the range is sent.
                dic_Para.Add(date_Begin.Tag.ToString(), date_Begin.Text);
                dic_Para.Add(date_End.Tag.ToString(), date_End.Text);
                if (!string.IsNullOrWhiteSpace(txt_ZFB_NO.Text))
                {
                    dic_Para.Add(txt_ZFB_NO.Tag.ToString(), txt_ZFB_NO.Text);
                }
                if (!string.IsNullOrWhiteSpace(this.cur_CENTER_NAME.Text))
                {
                    dic_Para.Add(cur_CENTER_NAME.Tag.ToString(), cur_CENTER_NAME.Text);
                }
                if (!string.IsNullOrWhiteSpace(this.cur_SITE_NAME.Text))
                {
                    dic_Para.Add(cur_SITE_NAME.Tag.ToString(), cur_SITE_NAME.Text);
                }
                if (!string.IsNullOrWhiteSpace(this.cur_CUSTOMER_NAME.Text))
                {
                    dic_Para.Add(cur_CUSTOMER_NAME.Tag.ToString(), cur_CUSTOMER_NAME.Text);
                }
                // 全部 (all) is the default item, and it adds no rebate-time parameter.
                if (!cb_REBATE_TIME.Text.Equals("全部"))
                {
                    dic_Para.Add(cb_REBATE_TIME.Tag.ToString(), cb_REBATE_TIME.Text);
                }
                string json = JsonConvertHelper.DicToTableJson(dic_Para, "TAB_GOODS_CUSTOMER_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.Loginservices, MethodName.qryReCheckTAB_GOODSCUSTOMER, json);
                if (Utility.IsTranOK(ds))
                {
                    // An empty result clears the current table in place instead of taking the
                    // server's table, so the grid keeps its columns.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_Summary.Rows.Clear();
                    }
                    else
                    {
                        // Adds client-only columns that the flags and handlers write to. If the
                        // server table already had any of them, Columns.Add would throw
                        // DuplicateNameException and the catch would report it.
                        dt_Summary = ds.Tables[0];
                        dt_Summary.Columns.Add("timeColumn");
                        dt_Summary.Columns.Add("beginDate");
                        dt_Summary.Columns.Add("endDate");
                        dt_Summary.Columns.Add("REMARK");
                        dt_Summary.Columns.Add("BL_REFUND", typeof(double));
                    }
                    DS_Summary.RemoveFilter();
                    DS_Summary.DataSource = dt_Summary;
                    // AcceptChanges marks all loaded rows as unchanged, so the only pending
                    // changes are the ones the handlers make later.
                    dt_Summary.AcceptChanges();
                    // Stored only after a successful search, so the range the handlers stamp
                    // always matches the rows on screen.
                    strDateBegin = date_Begin.Text;
                    strDateEnd = date_End.Text;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                BaseFrm.Istool = false;
                LogHelper.Error(ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 退出
        /// <summary>
        /// Closes the form; this method itself does not save pending flags.
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }
        #endregion

        #region 数据验证
        /// <summary>
        /// The summary grid is read-only, so clicks on the two flag cells act as toggles. Setting
        /// one flag clears the other and stamps the auditor, site, time, a 退款中 status and the
        /// search range. Clearing a flag blanks those fields but leaves the other flag alone.
        /// </summary>
        private void gv_Summary_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column == BL_CONFIRM)
            {

                // Null, DBNull and 0 count as unchecked. Selecting the payout flag forces
                // BL_REFUND to 0, so Save sees only one flag.
                if (e.CellValue == null || e.CellValue == DBNull.Value || e.CellValue.ToString().Equals("0"))
                {
                    this.gv_Summary.SetFocusedRowCellValue("BL_REFUND", "0");
                    this.gv_Summary.SetFocusedRowCellValue("BL_CONFIRM", "1");
                    this.gv_Summary.SetFocusedRowCellValue("AUDIT_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    this.gv_Summary.SetFocusedRowCellValue("AUDIT_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    this.gv_Summary.SetFocusedRowCellValue("AUDIT_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    this.gv_Summary.SetFocusedRowCellValue("REFUND_STATUS", "退款中");
                    this.gv_Summary.SetFocusedRowCellValue("timeColumn", "CREATE_DATE");
                    this.gv_Summary.SetFocusedRowCellValue("beginDate", strDateBegin);
                    this.gv_Summary.SetFocusedRowCellValue("endDate", strDateEnd);
                }
                else
                {
                    // Unchecking removes the audit stamp; AUDIT_DATE is set to null rather than to
                    // an empty string.
                    this.gv_Summary.SetFocusedRowCellValue("BL_CONFIRM", "0");
                    this.gv_Summary.SetFocusedRowCellValue("AUDIT_MAN", string.Empty);
                    this.gv_Summary.SetFocusedRowCellValue("AUDIT_SITE", string.Empty);
                    this.gv_Summary.SetFocusedRowCellValue("AUDIT_DATE", null);
                    this.gv_Summary.SetFocusedRowCellValue("REFUND_STATUS", string.Empty);
                    this.gv_Summary.SetFocusedRowCellValue("timeColumn", string.Empty);
                    this.gv_Summary.SetFocusedRowCellValue("beginDate", string.Empty);
                    this.gv_Summary.SetFocusedRowCellValue("endDate", string.Empty);
                }
            }
            else if (e.Column == BL_REFUND)
            {
                // DBNull.ToString() is empty, so the blank test also covers DBNull here.
                if (e.CellValue == null || e.CellValue.ToString().Equals("0") || string.IsNullOrWhiteSpace(e.CellValue.ToString()))
                {
                    // Choosing bank-card refund forces BL_CONFIRM to 0. Save later sets the copied
                    // row's status to 退款成功.
                    this.gv_Summary.SetFocusedRowCellValue("BL_REFUND", "1");
                    this.gv_Summary.SetFocusedRowCellValue("BL_CONFIRM", "0");
                    this.gv_Summary.SetFocusedRowCellValue("AUDIT_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    this.gv_Summary.SetFocusedRowCellValue("AUDIT_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    this.gv_Summary.SetFocusedRowCellValue("AUDIT_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    this.gv_Summary.SetFocusedRowCellValue("REFUND_STATUS", "退款中");
                    this.gv_Summary.SetFocusedRowCellValue("timeColumn", "CREATE_DATE");
                    this.gv_Summary.SetFocusedRowCellValue("beginDate", strDateBegin);
                    this.gv_Summary.SetFocusedRowCellValue("endDate", strDateEnd);
                }
                else
                {
                    this.gv_Summary.SetFocusedRowCellValue("BL_REFUND", "0");
                    this.gv_Summary.SetFocusedRowCellValue("AUDIT_MAN", string.Empty);
                    this.gv_Summary.SetFocusedRowCellValue("AUDIT_SITE", string.Empty);
                    this.gv_Summary.SetFocusedRowCellValue("AUDIT_DATE", null);
                    this.gv_Summary.SetFocusedRowCellValue("REFUND_STATUS", string.Empty);
                    this.gv_Summary.SetFocusedRowCellValue("timeColumn", string.Empty);
                    this.gv_Summary.SetFocusedRowCellValue("beginDate", string.Empty);
                    this.gv_Summary.SetFocusedRowCellValue("endDate", string.Empty);
                }
            }
        }

        /// <summary>
        /// A left double-click on a data row (RowHandle 0 or above, so not a group or other special
        /// row) loads the bills behind that summary row into the detail tab. The query repeats the
        /// last search's date range and matches the row's center, site, customer, rebate time and
        /// every bank field, with qryType 1.
        /// </summary>
        private void gv_Summary_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
                {
                    DataRow drCurrent = gv_Summary.GetFocusedDataRow();
                    // GetFocusedDataRow gives null when focus is not on a data row, and then
                    // nothing happens.
                    if (drCurrent != null)
                    {
                        tab.SelectedTabPage = page_Detail;
                        Dictionary<string, string> dic_Para = new Dictionary<string, string>();
                        dic_Para.Add("timeColumn", "CREATE_DATE");
                        dic_Para.Add(date_Begin.Tag.ToString(), strDateBegin);
                        dic_Para.Add(date_End.Tag.ToString(), strDateEnd);
                        dic_Para.Add("CENTER_NAME", drCurrent["CENTER_NAME"].ToString());
                        dic_Para.Add("SITE_NAME", drCurrent["SITE_NAME"].ToString());
                        dic_Para.Add("CUSTOMER_NAME", drCurrent["CUSTOMER_NAME"].ToString());
                        dic_Para.Add("REBATE_TIME", drCurrent["REBATE_TIME"].ToString());
                        dic_Para.Add("BANK", drCurrent["BANK"].ToString());
                        dic_Para.Add("BANK_SUB", drCurrent["BANK_SUB"].ToString());
                        dic_Para.Add("ACCOUNT", drCurrent["ACCOUNT"].ToString());
                        dic_Para.Add("HACCOUNT_TYPE", drCurrent["HACCOUNT_TYPE"].ToString());
                        dic_Para.Add("HOLDER", drCurrent["HOLDER"].ToString());
                        dic_Para.Add("PROV", drCurrent["PROV"].ToString());
                        dic_Para.Add("CITY", drCurrent["CITY"].ToString());
                        dic_Para.Add("qryType", "1");
                        string json = JsonConvertHelper.DicToTableJson(dic_Para, "TAB_GOODS_CUSTOMER_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.Loginservices, MethodName.qryTAB_GOODS_CUSTOMER, json);
                        if (Utility.IsTranOK(ds))
                        {
                            if (Utility.GetRowCount(ds.Tables[0]) == 0)
                            {
                                // An empty result clears rows in place, keeping the schema from
                                // CreateColumn or from the previous result.
                                dt_Detail.Rows.Clear();
                            }
                            else
                            {
                                dt_Detail = ds.Tables[0];
                            }
                            DS_Detail.RemoveFilter();
                            DS_Detail.DataSource = dt_Detail;
                            dt_Detail.AcceptChanges();
                        }
                        else
                        {
                            // A failed request keeps the detail rows already shown.
                            DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            BaseFrm.Istool = false;
                            return;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 全选
        /// <summary>
        /// Marks every summary row for Tenpay payout with the same stamp the cell toggle uses.
        /// Unticking the other two boxes fires their handlers, but those act only when checked, so
        /// nothing cascades. Unticking this box itself changes no rows.
        /// </summary>
        private void ck_AllCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_AllCheck.Checked)
            {
                this.ck_AllUnCheck.Checked = false;
                ck_AllBankCard.Checked = false;
                if (Utility.GetRowCount(dt_Summary) > 0)
                {
                    foreach (DataRow dr in dt_Summary.Rows)
                    {
                        // BL_REFUND is cleared first so that no row ends up with both flags.
                        dr["BL_REFUND"] = "0";
                        dr["BL_CONFIRM"] = "1";
                        dr["AUDIT_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["AUDIT_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["AUDIT_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["REFUND_STATUS"] = "退款中";
                        dr["timeColumn"] = "CREATE_DATE";
                        dr["beginDate"] = strDateBegin;
                        dr["endDate"] = strDateEnd;
                    }
                    // Rows were changed directly in the DataTable, so the view is refreshed to
                    // show them.
                    this.gv_Summary.RefreshData();
                }
            }
        }

        /// <summary>
        /// Clears both flags and the audit stamp on every row. This matches unchecking each row by
        /// hand, but it also resets BL_REFUND on payout rows.
        /// </summary>
        private void ck_AllUnCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_AllUnCheck.Checked)
            {
                this.ck_AllCheck.Checked = false;
                this.ck_AllBankCard.Checked = false;
                if (Utility.GetRowCount(dt_Summary) > 0)
                {
                    foreach (DataRow dr in dt_Summary.Rows)
                    {
                        dr["BL_REFUND"] = "0";
                        dr["BL_CONFIRM"] = "0";
                        dr["AUDIT_MAN"] = string.Empty;
                        dr["AUDIT_SITE"] = string.Empty;
                        dr["AUDIT_DATE"] = null;
                        dr["REFUND_STATUS"] = string.Empty;
                        dr["timeColumn"] = string.Empty;
                        dr["beginDate"] = string.Empty;
                        dr["endDate"] = string.Empty;
                    }
                    this.gv_Summary.RefreshData();
                }
            }
        }

        /// <summary>
        /// Marks every row as a bank-card refund. Unlike the cell toggle, it sets the status
        /// straight to 退款成功.
        /// </summary>
        private void ck_AllBankCard_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_AllBankCard.Checked)
            {
                this.ck_AllCheck.Checked = false;
                this.ck_AllUnCheck.Checked = false;
                if (Utility.GetRowCount(dt_Summary) > 0)
                {
                    foreach (DataRow dr in dt_Summary.Rows)
                    {
                        dr["BL_REFUND"] = "1";
                        dr["BL_CONFIRM"] = "0";
                        dr["AUDIT_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["AUDIT_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["AUDIT_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["REFUND_STATUS"] = "退款成功";
                        dr["timeColumn"] = "CREATE_DATE";
                        dr["beginDate"] = strDateBegin;
                        dr["endDate"] = strDateEnd;
                    }
                    this.gv_Summary.RefreshData();
                }
            }
        }
        #endregion

        #region 窗体设计
        /// <summary>
        /// Disposes components only when it exists, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Each filter editor's Tag is its query key, and both grids are
        /// read-only. The flag columns use check editors with 1D/0D values. The summary view's
        /// RowClick and RowCellClick and the checkboxes' CheckedChanged handlers are wired here.
        /// Rows are colored blue or red by their ACCD_BLCENTER and ACCD_AUDITING values.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ck_AllBankCard = new DevExpress.XtraEditors.CheckEdit();
            this.ck_AllUnCheck = new DevExpress.XtraEditors.CheckEdit();
            this.ck_AllCheck = new DevExpress.XtraEditors.CheckEdit();
            this.cb_REBATE_TIME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cur_CUSTOMER_NAME = new CurButtonEdit();
            this.cur_SITE_NAME = new CurButtonEdit();
            this.cur_CENTER_NAME = new CurButtonEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.txt_ZFB_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tab = new DevExpress.XtraTab.XtraTabControl();
            this.page_Summary = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Summary = new DevExpress.XtraGrid.GridControl();
            this.gv_Summary = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand83 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_CONFIRM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_REFUND = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand85 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_NAME0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CUSTOMER_NAME0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GOODS_PAYMENT0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DISPATCH_SITE_REC_POUNDAGE0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FREIGHT0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ADJUST_MONEY0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REBATE_TIME0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GOODS_PAYMENT10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand86 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BANK0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BANK_SUB0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ACCOUNT0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HACCOUNT_TYPE0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HOLDER0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PROV0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CITY0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AUDIT_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AUDIT_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.AUDIT_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REFUND_STATUS1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.timeColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.beginDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.endDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.page_Detail = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Detail = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand84 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DISPATCH_SITE_REC_POUNDAGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ADJUST_MONEY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FREIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GOODS_PAYMENT1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REBATE_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand23 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BANK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BANK_SUB = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ACCOUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HACCOUNT_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.HOLDER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PROV = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CITY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand24 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.ZFB_NO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand25 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REFUND_STATUS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand26 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CREATE_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand27 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CREATE_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand28 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CREATE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DS_Summary = new CurDataSource();
            this.DS_Detail = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllBankCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllUnCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REBATE_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CUSTOMER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ZFB_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            this.page_Summary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            this.page_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Detail)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ck_AllBankCard);
            this.panelControl1.Controls.Add(this.ck_AllUnCheck);
            this.panelControl1.Controls.Add(this.ck_AllCheck);
            this.panelControl1.Controls.Add(this.cb_REBATE_TIME);
            this.panelControl1.Controls.Add(this.cur_CUSTOMER_NAME);
            this.panelControl1.Controls.Add(this.cur_SITE_NAME);
            this.panelControl1.Controls.Add(this.cur_CENTER_NAME);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.date_Begin);
            this.panelControl1.Controls.Add(this.txt_ZFB_NO);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1235, 63);
            this.panelControl1.TabIndex = 4;
            // 
            // ck_AllBankCard
            // 
            this.ck_AllBankCard.Location = new System.Drawing.Point(815, 28);
            this.ck_AllBankCard.Name = "ck_AllBankCard";
            this.ck_AllBankCard.Properties.Caption = "银行卡核销全选";
            this.ck_AllBankCard.Size = new System.Drawing.Size(106, 19);
            this.ck_AllBankCard.TabIndex = 155;
            this.ck_AllBankCard.Tag = "";
            this.ck_AllBankCard.CheckedChanged += new System.EventHandler(this.ck_AllBankCard_CheckedChanged);
            // 
            // ck_AllUnCheck
            // 
            this.ck_AllUnCheck.Location = new System.Drawing.Point(927, 28);
            this.ck_AllUnCheck.Name = "ck_AllUnCheck";
            this.ck_AllUnCheck.Properties.Caption = "全不选";
            this.ck_AllUnCheck.Size = new System.Drawing.Size(64, 19);
            this.ck_AllUnCheck.TabIndex = 154;
            this.ck_AllUnCheck.Tag = "";
            this.ck_AllUnCheck.CheckedChanged += new System.EventHandler(this.ck_AllUnCheck_CheckedChanged);
            // 
            // ck_AllCheck
            // 
            this.ck_AllCheck.Location = new System.Drawing.Point(703, 28);
            this.ck_AllCheck.Name = "ck_AllCheck";
            this.ck_AllCheck.Properties.Caption = "财付通核销全选";
            this.ck_AllCheck.Size = new System.Drawing.Size(106, 19);
            this.ck_AllCheck.TabIndex = 153;
            this.ck_AllCheck.Tag = "ACCD_BILLCODE";
            this.ck_AllCheck.CheckedChanged += new System.EventHandler(this.ck_AllCheck_CheckedChanged);
            // 
            // cb_REBATE_TIME
            // 
            this.cb_REBATE_TIME.EditValue = "全部";
            this.cb_REBATE_TIME.Location = new System.Drawing.Point(606, 30);
            this.cb_REBATE_TIME.Name = "cb_REBATE_TIME";
            this.cb_REBATE_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_REBATE_TIME.Properties.Items.AddRange(new object[] {
            "全部",
            "T+0",
            "T+1",
            "T+2",
            "T+3",
            "T+4",
            "T+5"});
            this.cb_REBATE_TIME.Size = new System.Drawing.Size(91, 20);
            this.cb_REBATE_TIME.TabIndex = 152;
            this.cb_REBATE_TIME.Tag = "REBATE_TIME";
            // 
            // cur_CUSTOMER_NAME
            // 
            this.cur_CUSTOMER_NAME.Config = null;
            this.cur_CUSTOMER_NAME.ConnectTxt = null;
            this.cur_CUSTOMER_NAME.Location = new System.Drawing.Point(426, 30);
            this.cur_CUSTOMER_NAME.Name = "cur_CUSTOMER_NAME";
            this.cur_CUSTOMER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CUSTOMER_NAME.Result = null;
            this.cur_CUSTOMER_NAME.Searchcolumn = null;
            this.cur_CUSTOMER_NAME.Showtextcolumn = null;
            this.cur_CUSTOMER_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_CUSTOMER_NAME.SourceData = null;
            this.cur_CUSTOMER_NAME.TabIndex = 151;
            this.cur_CUSTOMER_NAME.Tag = "CUSTOMER_NAME";
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.Config = null;
            this.cur_SITE_NAME.ConnectTxt = null;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(246, 30);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.Result = null;
            this.cur_SITE_NAME.Searchcolumn = null;
            this.cur_SITE_NAME.Showtextcolumn = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME.SourceData = null;
            this.cur_SITE_NAME.TabIndex = 150;
            this.cur_SITE_NAME.Tag = "SITE_NAME";
            // 
            // cur_CENTER_NAME
            // 
            this.cur_CENTER_NAME.Config = null;
            this.cur_CENTER_NAME.ConnectTxt = null;
            this.cur_CENTER_NAME.Enabled = false;
            this.cur_CENTER_NAME.Location = new System.Drawing.Point(66, 31);
            this.cur_CENTER_NAME.Name = "cur_CENTER_NAME";
            this.cur_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CENTER_NAME.Result = null;
            this.cur_CENTER_NAME.Searchcolumn = null;
            this.cur_CENTER_NAME.Showtextcolumn = null;
            this.cur_CENTER_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_CENTER_NAME.SourceData = null;
            this.cur_CENTER_NAME.TabIndex = 149;
            this.cur_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(230, 7);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 148;
            this.date_End.Tag = "endDate";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(66, 7);
            this.date_Begin.Name = "date_Begin";
            this.date_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Size = new System.Drawing.Size(140, 20);
            this.date_Begin.TabIndex = 147;
            this.date_Begin.Tag = "beginDate";
            // 
            // txt_ZFB_NO
            // 
            this.txt_ZFB_NO.Location = new System.Drawing.Point(454, 7);
            this.txt_ZFB_NO.Name = "txt_ZFB_NO";
            this.txt_ZFB_NO.Size = new System.Drawing.Size(120, 20);
            this.txt_ZFB_NO.TabIndex = 145;
            this.txt_ZFB_NO.Tag = "ZFB_NO";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 144;
            this.labelControl1.Text = "登记时间";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(552, 33);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "返款时效";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(372, 34);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "客户名称";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(192, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "网点名称";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 34);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "财务中心";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(376, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "支付宝流水号";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(212, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "至";
            // 
            // tab
            // 
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 63);
            this.tab.Name = "tab";
            this.tab.SelectedTabPage = this.page_Summary;
            this.tab.Size = new System.Drawing.Size(1235, 496);
            this.tab.TabIndex = 5;
            this.tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.page_Summary,
            this.page_Detail});
            // 
            // page_Summary
            // 
            this.page_Summary.Controls.Add(this.gc_Summary);
            this.page_Summary.Name = "page_Summary";
            this.page_Summary.Size = new System.Drawing.Size(1229, 467);
            this.page_Summary.Text = "汇总";
            // 
            // gc_Summary
            // 
            this.gc_Summary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Summary.Location = new System.Drawing.Point(0, 0);
            this.gc_Summary.MainView = this.gv_Summary;
            this.gc_Summary.Name = "gc_Summary";
            this.gc_Summary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6});
            this.gc_Summary.Size = new System.Drawing.Size(1229, 467);
            this.gc_Summary.TabIndex = 19;
            this.gc_Summary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Summary});
            // 
            // gv_Summary
            // 
            this.gv_Summary.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand83,
            this.gridBand6,
            this.gridBand85,
            this.gridBand12,
            this.gridBand13,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand2,
            this.gridBand1,
            this.gridBand10,
            this.gridBand86});
            this.gv_Summary.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BL_CONFIRM,
            this.CENTER_NAME0,
            this.SITE_NAME0,
            this.CUSTOMER_NAME0,
            this.GOODS_PAYMENT0,
            this.DISPATCH_SITE_REC_POUNDAGE0,
            this.FREIGHT0,
            this.ADJUST_MONEY0,
            this.REBATE_TIME0,
            this.GOODS_PAYMENT10,
            this.BANK0,
            this.BANK_SUB0,
            this.ACCOUNT0,
            this.HACCOUNT_TYPE0,
            this.HOLDER0,
            this.PROV0,
            this.CITY0,
            this.AUDIT_MAN,
            this.AUDIT_SITE,
            this.AUDIT_DATE,
            this.REFUND_STATUS1,
            this.timeColumn,
            this.beginDate,
            this.endDate,
            this.BL_REFUND});
            this.gv_Summary.FixedLineWidth = 1;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[ACCD_BLCENTER]  == 1  Or  [ACCD_AUDITING] == 1";
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[ACCD_BLCENTER]  != 1   And   [ACCD_AUDITING] != 1";
            this.gv_Summary.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gv_Summary.GridControl = this.gc_Summary;
            this.gv_Summary.Name = "gv_Summary";
            this.gv_Summary.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Summary.OptionsBehavior.Editable = false;
            this.gv_Summary.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Summary.OptionsSelection.MultiSelect = true;
            this.gv_Summary.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Summary.OptionsView.ColumnAutoWidth = false;
            this.gv_Summary.OptionsView.ShowFooter = true;
            this.gv_Summary.OptionsView.ShowGroupPanel = false;
            this.gv_Summary.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Summary_RowClick);
            this.gv_Summary.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_Summary_RowCellClick);
            // 
            // gridBand83
            // 
            this.gridBand83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand83.Columns.Add(this.BL_CONFIRM);
            this.gridBand83.Name = "gridBand83";
            this.gridBand83.VisibleIndex = 0;
            this.gridBand83.Width = 75;
            // 
            // BL_CONFIRM
            // 
            this.BL_CONFIRM.Caption = "财付通核销";
            this.BL_CONFIRM.ColumnEdit = this.repositoryItemCheckEdit5;
            this.BL_CONFIRM.FieldName = "BL_CONFIRM";
            this.BL_CONFIRM.Name = "BL_CONFIRM";
            this.BL_CONFIRM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BL_CONFIRM", "总行数:{0}")});
            this.BL_CONFIRM.Visible = true;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.BL_REFUND);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 1;
            this.gridBand6.Width = 75;
            // 
            // BL_REFUND
            // 
            this.BL_REFUND.Caption = "银行卡核销";
            this.BL_REFUND.ColumnEdit = this.repositoryItemCheckEdit6;
            this.BL_REFUND.FieldName = "BL_REFUND";
            this.BL_REFUND.Name = "BL_REFUND";
            this.BL_REFUND.OptionsColumn.AllowEdit = false;
            this.BL_REFUND.Visible = true;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = 1D;
            this.repositoryItemCheckEdit6.ValueUnchecked = 0D;
            // 
            // gridBand85
            // 
            this.gridBand85.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand85.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand85.Columns.Add(this.CENTER_NAME0);
            this.gridBand85.Name = "gridBand85";
            this.gridBand85.VisibleIndex = 2;
            this.gridBand85.Width = 115;
            // 
            // CENTER_NAME0
            // 
            this.CENTER_NAME0.Caption = "财务中心";
            this.CENTER_NAME0.FieldName = "CENTER_NAME";
            this.CENTER_NAME0.Name = "CENTER_NAME0";
            this.CENTER_NAME0.Visible = true;
            this.CENTER_NAME0.Width = 115;
            // 
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.SITE_NAME0);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 3;
            this.gridBand12.Width = 114;
            // 
            // SITE_NAME0
            // 
            this.SITE_NAME0.Caption = "网点名称";
            this.SITE_NAME0.FieldName = "SITE_NAME";
            this.SITE_NAME0.Name = "SITE_NAME0";
            this.SITE_NAME0.Visible = true;
            this.SITE_NAME0.Width = 114;
            // 
            // gridBand13
            // 
            this.gridBand13.Columns.Add(this.CUSTOMER_NAME0);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 4;
            this.gridBand13.Width = 113;
            // 
            // CUSTOMER_NAME0
            // 
            this.CUSTOMER_NAME0.Caption = "客户名称";
            this.CUSTOMER_NAME0.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME0.Name = "CUSTOMER_NAME0";
            this.CUSTOMER_NAME0.Visible = true;
            this.CUSTOMER_NAME0.Width = 113;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.GOODS_PAYMENT0);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 5;
            this.gridBand3.Width = 112;
            // 
            // GOODS_PAYMENT0
            // 
            this.GOODS_PAYMENT0.Caption = "货款金额";
            this.GOODS_PAYMENT0.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT0.Name = "GOODS_PAYMENT0";
            this.GOODS_PAYMENT0.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT0.Visible = true;
            this.GOODS_PAYMENT0.Width = 112;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.DISPATCH_SITE_REC_POUNDAGE0);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 6;
            this.gridBand4.Width = 110;
            // 
            // DISPATCH_SITE_REC_POUNDAGE0
            // 
            this.DISPATCH_SITE_REC_POUNDAGE0.Caption = "代收款手续费";
            this.DISPATCH_SITE_REC_POUNDAGE0.FieldName = "DISPATCH_SITE_REC_POUNDAGE";
            this.DISPATCH_SITE_REC_POUNDAGE0.Name = "DISPATCH_SITE_REC_POUNDAGE0";
            this.DISPATCH_SITE_REC_POUNDAGE0.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_SITE_REC_POUNDAGE", "总金额:{0}")});
            this.DISPATCH_SITE_REC_POUNDAGE0.Visible = true;
            this.DISPATCH_SITE_REC_POUNDAGE0.Width = 110;
            // 
            // gridBand5
            // 
            this.gridBand5.Columns.Add(this.FREIGHT0);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 7;
            this.gridBand5.Width = 108;
            // 
            // FREIGHT0
            // 
            this.FREIGHT0.Caption = "运费";
            this.FREIGHT0.FieldName = "FREIGHT";
            this.FREIGHT0.Name = "FREIGHT0";
            this.FREIGHT0.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FREIGHT", "总金额:{0}")});
            this.FREIGHT0.Visible = true;
            this.FREIGHT0.Width = 108;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Columns.Add(this.ADJUST_MONEY0);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 8;
            this.gridBand2.Width = 101;
            // 
            // ADJUST_MONEY0
            // 
            this.ADJUST_MONEY0.Caption = "调整金额";
            this.ADJUST_MONEY0.FieldName = "ADJUST_MONEY";
            this.ADJUST_MONEY0.Name = "ADJUST_MONEY0";
            this.ADJUST_MONEY0.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADJUST_MONEY", "总金额:{0}")});
            this.ADJUST_MONEY0.Visible = true;
            this.ADJUST_MONEY0.Width = 101;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.REBATE_TIME0);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 9;
            this.gridBand1.Width = 129;
            // 
            // REBATE_TIME0
            // 
            this.REBATE_TIME0.Caption = "返款时效";
            this.REBATE_TIME0.FieldName = "REBATE_TIME";
            this.REBATE_TIME0.Name = "REBATE_TIME0";
            this.REBATE_TIME0.Visible = true;
            this.REBATE_TIME0.Width = 129;
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.GOODS_PAYMENT10);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 10;
            this.gridBand10.Width = 132;
            // 
            // GOODS_PAYMENT10
            // 
            this.GOODS_PAYMENT10.Caption = "实际返款金额";
            this.GOODS_PAYMENT10.FieldName = "GOODS_PAYMENT1";
            this.GOODS_PAYMENT10.Name = "GOODS_PAYMENT10";
            this.GOODS_PAYMENT10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT1", "总金额:{0}")});
            this.GOODS_PAYMENT10.Visible = true;
            this.GOODS_PAYMENT10.Width = 132;
            // 
            // gridBand86
            // 
            this.gridBand86.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand86.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand86.Caption = "客户银行账号信息";
            this.gridBand86.Columns.Add(this.BANK0);
            this.gridBand86.Columns.Add(this.BANK_SUB0);
            this.gridBand86.Columns.Add(this.ACCOUNT0);
            this.gridBand86.Columns.Add(this.HACCOUNT_TYPE0);
            this.gridBand86.Columns.Add(this.HOLDER0);
            this.gridBand86.Columns.Add(this.PROV0);
            this.gridBand86.Columns.Add(this.CITY0);
            this.gridBand86.Name = "gridBand86";
            this.gridBand86.VisibleIndex = 11;
            this.gridBand86.Width = 786;
            // 
            // BANK0
            // 
            this.BANK0.Caption = "开户银行";
            this.BANK0.FieldName = "BANK";
            this.BANK0.Name = "BANK0";
            this.BANK0.Visible = true;
            this.BANK0.Width = 126;
            // 
            // BANK_SUB0
            // 
            this.BANK_SUB0.Caption = "开户支行名称";
            this.BANK_SUB0.FieldName = "BANK_SUB";
            this.BANK_SUB0.Name = "BANK_SUB0";
            this.BANK_SUB0.Visible = true;
            this.BANK_SUB0.Width = 108;
            // 
            // ACCOUNT0
            // 
            this.ACCOUNT0.Caption = "银行账号";
            this.ACCOUNT0.FieldName = "ACCOUNT";
            this.ACCOUNT0.Name = "ACCOUNT0";
            this.ACCOUNT0.Visible = true;
            this.ACCOUNT0.Width = 108;
            // 
            // HACCOUNT_TYPE0
            // 
            this.HACCOUNT_TYPE0.Caption = "账号类型";
            this.HACCOUNT_TYPE0.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE0.Name = "HACCOUNT_TYPE0";
            this.HACCOUNT_TYPE0.Visible = true;
            this.HACCOUNT_TYPE0.Width = 118;
            // 
            // HOLDER0
            // 
            this.HOLDER0.Caption = "开户人";
            this.HOLDER0.FieldName = "HOLDER";
            this.HOLDER0.Name = "HOLDER0";
            this.HOLDER0.Visible = true;
            this.HOLDER0.Width = 112;
            // 
            // PROV0
            // 
            this.PROV0.Caption = "开户行所在省份";
            this.PROV0.FieldName = "PROV";
            this.PROV0.Name = "PROV0";
            this.PROV0.Visible = true;
            this.PROV0.Width = 131;
            // 
            // CITY0
            // 
            this.CITY0.Caption = "开户行所在市";
            this.CITY0.FieldName = "CITY";
            this.CITY0.Name = "CITY0";
            this.CITY0.Visible = true;
            this.CITY0.Width = 83;
            // 
            // AUDIT_MAN
            // 
            this.AUDIT_MAN.Caption = "审核人";
            this.AUDIT_MAN.FieldName = "AUDIT_MAN";
            this.AUDIT_MAN.Name = "AUDIT_MAN";
            // 
            // AUDIT_SITE
            // 
            this.AUDIT_SITE.Caption = "审核网点";
            this.AUDIT_SITE.FieldName = "AUDIT_SITE";
            this.AUDIT_SITE.Name = "AUDIT_SITE";
            // 
            // AUDIT_DATE
            // 
            this.AUDIT_DATE.Caption = "审核时间";
            this.AUDIT_DATE.FieldName = "AUDIT_DATE";
            this.AUDIT_DATE.Name = "AUDIT_DATE";
            // 
            // REFUND_STATUS1
            // 
            this.REFUND_STATUS1.Caption = "退款状态";
            this.REFUND_STATUS1.FieldName = "REFUND_STATUS";
            this.REFUND_STATUS1.Name = "REFUND_STATUS1";
            // 
            // timeColumn
            // 
            this.timeColumn.FieldName = "timeColumn";
            this.timeColumn.Name = "timeColumn";
            // 
            // beginDate
            // 
            this.beginDate.FieldName = "beginDate";
            this.beginDate.Name = "beginDate";
            // 
            // endDate
            // 
            this.endDate.FieldName = "endDate";
            this.endDate.Name = "endDate";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // page_Detail
            // 
            this.page_Detail.Controls.Add(this.gc_Detail);
            this.page_Detail.Name = "page_Detail";
            this.page_Detail.Size = new System.Drawing.Size(1229, 467);
            this.page_Detail.Text = "明细";
            // 
            // gc_Detail
            // 
            this.gc_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail.Location = new System.Drawing.Point(0, 0);
            this.gc_Detail.MainView = this.gv_Detail;
            this.gc_Detail.Name = "gc_Detail";
            this.gc_Detail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gc_Detail.Size = new System.Drawing.Size(1229, 467);
            this.gc_Detail.TabIndex = 19;
            this.gc_Detail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand84,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand11,
            this.gridBand14,
            this.gridBand16,
            this.gridBand15,
            this.gridBand17,
            this.gridBand19,
            this.gridBand20,
            this.gridBand21,
            this.gridBand22,
            this.gridBand23,
            this.gridBand24,
            this.gridBand25,
            this.gridBand26,
            this.gridBand27,
            this.gridBand28});
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_CODE,
            this.CENTER_NAME,
            this.SITE_NAME,
            this.CUSTOMER_NAME,
            this.GOODS_PAYMENT,
            this.DISPATCH_SITE_REC_POUNDAGE,
            this.ADJUST_MONEY,
            this.FREIGHT,
            this.GOODS_PAYMENT1,
            this.REBATE_TIME,
            this.SIGN_DATE,
            this.SIGN_SITE,
            this.SIGN_MAN,
            this.BANK,
            this.BANK_SUB,
            this.ACCOUNT,
            this.HACCOUNT_TYPE,
            this.HOLDER,
            this.PROV,
            this.CITY,
            this.ZFB_NO,
            this.REFUND_STATUS,
            this.CREATE_SITE,
            this.CREATE_MAN,
            this.CREATE_DATE});
            this.gv_Detail.FixedLineWidth = 1;
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[ACCD_BLCENTER]  == 1  Or  [ACCD_AUDITING] == 1";
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.ApplyToRow = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "[ACCD_BLCENTER]  != 1   And   [ACCD_AUDITING] != 1";
            this.gv_Detail.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition3,
            styleFormatCondition4});
            this.gv_Detail.GridControl = this.gc_Detail;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Detail.OptionsBehavior.Editable = false;
            this.gv_Detail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Detail.OptionsSelection.MultiSelect = true;
            this.gv_Detail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand84
            // 
            this.gridBand84.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand84.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand84.Columns.Add(this.BILL_CODE);
            this.gridBand84.Name = "gridBand84";
            this.gridBand84.VisibleIndex = 0;
            this.gridBand84.Width = 100;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 100;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Columns.Add(this.CENTER_NAME);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 1;
            this.gridBand7.Width = 112;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "财务中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.Width = 112;
            // 
            // gridBand8
            // 
            this.gridBand8.Columns.Add(this.SITE_NAME);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 2;
            this.gridBand8.Width = 122;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.Width = 122;
            // 
            // gridBand9
            // 
            this.gridBand9.Columns.Add(this.CUSTOMER_NAME);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 3;
            this.gridBand9.Width = 109;
            // 
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.Caption = "客户名称";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.Width = 109;
            // 
            // gridBand11
            // 
            this.gridBand11.Columns.Add(this.GOODS_PAYMENT);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 4;
            this.gridBand11.Width = 104;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.Caption = "货款金额";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.Width = 104;
            // 
            // gridBand14
            // 
            this.gridBand14.Columns.Add(this.DISPATCH_SITE_REC_POUNDAGE);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 5;
            this.gridBand14.Width = 116;
            // 
            // DISPATCH_SITE_REC_POUNDAGE
            // 
            this.DISPATCH_SITE_REC_POUNDAGE.Caption = "代收款手续费";
            this.DISPATCH_SITE_REC_POUNDAGE.FieldName = "DISPATCH_SITE_REC_POUNDAGE";
            this.DISPATCH_SITE_REC_POUNDAGE.Name = "DISPATCH_SITE_REC_POUNDAGE";
            this.DISPATCH_SITE_REC_POUNDAGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_SITE_REC_POUNDAGE", "总金额:{0}")});
            this.DISPATCH_SITE_REC_POUNDAGE.Visible = true;
            this.DISPATCH_SITE_REC_POUNDAGE.Width = 116;
            // 
            // gridBand16
            // 
            this.gridBand16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand16.Columns.Add(this.ADJUST_MONEY);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.VisibleIndex = 6;
            this.gridBand16.Width = 107;
            // 
            // ADJUST_MONEY
            // 
            this.ADJUST_MONEY.Caption = "调整金额";
            this.ADJUST_MONEY.FieldName = "ADJUST_MONEY";
            this.ADJUST_MONEY.Name = "ADJUST_MONEY";
            this.ADJUST_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ADJUST_MONEY", "总金额:{0}")});
            this.ADJUST_MONEY.Visible = true;
            this.ADJUST_MONEY.Width = 107;
            // 
            // gridBand15
            // 
            this.gridBand15.Columns.Add(this.FREIGHT);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 7;
            this.gridBand15.Width = 102;
            // 
            // FREIGHT
            // 
            this.FREIGHT.Caption = "运费";
            this.FREIGHT.FieldName = "FREIGHT";
            this.FREIGHT.Name = "FREIGHT";
            this.FREIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FREIGHT", "总金额:{0}")});
            this.FREIGHT.Visible = true;
            this.FREIGHT.Width = 102;
            // 
            // gridBand17
            // 
            this.gridBand17.Columns.Add(this.GOODS_PAYMENT1);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 8;
            this.gridBand17.Width = 103;
            // 
            // GOODS_PAYMENT1
            // 
            this.GOODS_PAYMENT1.Caption = "实际返款金额";
            this.GOODS_PAYMENT1.FieldName = "GOODS_PAYMENT1";
            this.GOODS_PAYMENT1.Name = "GOODS_PAYMENT1";
            this.GOODS_PAYMENT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT1", "总金额:{0}")});
            this.GOODS_PAYMENT1.Visible = true;
            this.GOODS_PAYMENT1.Width = 103;
            // 
            // gridBand19
            // 
            this.gridBand19.Columns.Add(this.REBATE_TIME);
            this.gridBand19.Name = "gridBand19";
            this.gridBand19.VisibleIndex = 9;
            this.gridBand19.Width = 109;
            // 
            // REBATE_TIME
            // 
            this.REBATE_TIME.Caption = "返款时效";
            this.REBATE_TIME.FieldName = "REBATE_TIME";
            this.REBATE_TIME.Name = "REBATE_TIME";
            this.REBATE_TIME.Visible = true;
            this.REBATE_TIME.Width = 109;
            // 
            // gridBand20
            // 
            this.gridBand20.Columns.Add(this.SIGN_DATE);
            this.gridBand20.Name = "gridBand20";
            this.gridBand20.VisibleIndex = 10;
            this.gridBand20.Width = 131;
            // 
            // SIGN_DATE
            // 
            this.SIGN_DATE.Caption = "签收时间";
            this.SIGN_DATE.FieldName = "SIGN_DATE";
            this.SIGN_DATE.Name = "SIGN_DATE";
            this.SIGN_DATE.Visible = true;
            this.SIGN_DATE.Width = 131;
            // 
            // gridBand21
            // 
            this.gridBand21.Columns.Add(this.SIGN_SITE);
            this.gridBand21.Name = "gridBand21";
            this.gridBand21.VisibleIndex = 11;
            this.gridBand21.Width = 129;
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "签收网点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            this.SIGN_SITE.Visible = true;
            this.SIGN_SITE.Width = 129;
            // 
            // gridBand22
            // 
            this.gridBand22.Columns.Add(this.SIGN_MAN);
            this.gridBand22.Name = "gridBand22";
            this.gridBand22.VisibleIndex = 12;
            this.gridBand22.Width = 116;
            // 
            // SIGN_MAN
            // 
            this.SIGN_MAN.Caption = "签收人";
            this.SIGN_MAN.FieldName = "SIGN_MAN";
            this.SIGN_MAN.Name = "SIGN_MAN";
            this.SIGN_MAN.Visible = true;
            this.SIGN_MAN.Width = 116;
            // 
            // gridBand23
            // 
            this.gridBand23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand23.Caption = "客户银行账号信息";
            this.gridBand23.Columns.Add(this.BANK);
            this.gridBand23.Columns.Add(this.BANK_SUB);
            this.gridBand23.Columns.Add(this.ACCOUNT);
            this.gridBand23.Columns.Add(this.HACCOUNT_TYPE);
            this.gridBand23.Columns.Add(this.HOLDER);
            this.gridBand23.Columns.Add(this.PROV);
            this.gridBand23.Columns.Add(this.CITY);
            this.gridBand23.Name = "gridBand23";
            this.gridBand23.VisibleIndex = 13;
            this.gridBand23.Width = 881;
            // 
            // BANK
            // 
            this.BANK.Caption = "开户银行";
            this.BANK.FieldName = "BANK";
            this.BANK.Name = "BANK";
            this.BANK.Visible = true;
            this.BANK.Width = 145;
            // 
            // BANK_SUB
            // 
            this.BANK_SUB.Caption = "开户支行名称";
            this.BANK_SUB.FieldName = "BANK_SUB";
            this.BANK_SUB.Name = "BANK_SUB";
            this.BANK_SUB.Visible = true;
            this.BANK_SUB.Width = 129;
            // 
            // ACCOUNT
            // 
            this.ACCOUNT.Caption = "银行账号";
            this.ACCOUNT.FieldName = "ACCOUNT";
            this.ACCOUNT.Name = "ACCOUNT";
            this.ACCOUNT.Visible = true;
            this.ACCOUNT.Width = 118;
            // 
            // HACCOUNT_TYPE
            // 
            this.HACCOUNT_TYPE.Caption = "账号类型";
            this.HACCOUNT_TYPE.FieldName = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.Name = "HACCOUNT_TYPE";
            this.HACCOUNT_TYPE.Visible = true;
            this.HACCOUNT_TYPE.Width = 126;
            // 
            // HOLDER
            // 
            this.HOLDER.Caption = "开户人";
            this.HOLDER.FieldName = "HOLDER";
            this.HOLDER.Name = "HOLDER";
            this.HOLDER.Visible = true;
            this.HOLDER.Width = 127;
            // 
            // PROV
            // 
            this.PROV.Caption = "开户行所在省份";
            this.PROV.FieldName = "PROV";
            this.PROV.Name = "PROV";
            this.PROV.Visible = true;
            this.PROV.Width = 148;
            // 
            // CITY
            // 
            this.CITY.Caption = "开户行所在市";
            this.CITY.FieldName = "CITY";
            this.CITY.Name = "CITY";
            this.CITY.Visible = true;
            this.CITY.Width = 88;
            // 
            // gridBand24
            // 
            this.gridBand24.Columns.Add(this.ZFB_NO);
            this.gridBand24.Name = "gridBand24";
            this.gridBand24.VisibleIndex = 14;
            this.gridBand24.Width = 109;
            // 
            // ZFB_NO
            // 
            this.ZFB_NO.Caption = "支付宝流水号";
            this.ZFB_NO.FieldName = "ZFB_NO";
            this.ZFB_NO.Name = "ZFB_NO";
            this.ZFB_NO.Visible = true;
            this.ZFB_NO.Width = 109;
            // 
            // gridBand25
            // 
            this.gridBand25.Columns.Add(this.REFUND_STATUS);
            this.gridBand25.Name = "gridBand25";
            this.gridBand25.VisibleIndex = 15;
            this.gridBand25.Width = 114;
            // 
            // REFUND_STATUS
            // 
            this.REFUND_STATUS.Caption = "退款状态";
            this.REFUND_STATUS.FieldName = "REFUND_STATUS";
            this.REFUND_STATUS.Name = "REFUND_STATUS";
            this.REFUND_STATUS.Visible = true;
            this.REFUND_STATUS.Width = 114;
            // 
            // gridBand26
            // 
            this.gridBand26.Columns.Add(this.CREATE_SITE);
            this.gridBand26.Name = "gridBand26";
            this.gridBand26.VisibleIndex = 16;
            this.gridBand26.Width = 113;
            // 
            // CREATE_SITE
            // 
            this.CREATE_SITE.Caption = "登记网点";
            this.CREATE_SITE.FieldName = "CREATE_SITE";
            this.CREATE_SITE.Name = "CREATE_SITE";
            this.CREATE_SITE.Visible = true;
            this.CREATE_SITE.Width = 113;
            // 
            // gridBand27
            // 
            this.gridBand27.Columns.Add(this.CREATE_MAN);
            this.gridBand27.Name = "gridBand27";
            this.gridBand27.VisibleIndex = 17;
            this.gridBand27.Width = 110;
            // 
            // CREATE_MAN
            // 
            this.CREATE_MAN.Caption = "登记人";
            this.CREATE_MAN.FieldName = "CREATE_MAN";
            this.CREATE_MAN.Name = "CREATE_MAN";
            this.CREATE_MAN.Visible = true;
            this.CREATE_MAN.Width = 110;
            // 
            // gridBand28
            // 
            this.gridBand28.Columns.Add(this.CREATE_DATE);
            this.gridBand28.Name = "gridBand28";
            this.gridBand28.VisibleIndex = 18;
            this.gridBand28.Width = 125;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "登记时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.Visible = true;
            this.CREATE_DATE.Width = 125;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // DS_Summary
            // 
            this.DS_Summary.CurAddCellValueChanged = true;
            this.DS_Summary.CurAddLeave = true;
            this.DS_Summary.CurGridControl = this.gc_Summary;
            this.DS_Summary.CurGridView = this.gv_Summary;
            this.DS_Summary.CurLockRow = true;
            this.DS_Summary.CurPanelControl = null;
            this.DS_Summary.FrmFullName = null;
            // 
            // DS_Detail
            // 
            this.DS_Detail.CurAddCellValueChanged = true;
            this.DS_Detail.CurAddLeave = true;
            this.DS_Detail.CurGridControl = this.gc_Detail;
            this.DS_Detail.CurGridView = this.gv_Detail;
            this.DS_Detail.CurLockRow = true;
            this.DS_Detail.CurPanelControl = null;
            this.DS_Detail.FrmFullName = null;
            // 
            // FrmCenterPayBackRecheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1235, 559);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCenterPayBackRecheck";
            this.Text = "中心直退货款复审";
            this.Load += new System.EventHandler(this.FrmCenterPayBackRecheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllBankCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllUnCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_AllCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REBATE_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CUSTOMER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ZFB_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            this.page_Summary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            this.page_Detail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Detail)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
