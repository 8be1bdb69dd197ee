/*
 * Builds a form for reviewing dispatch and site accounting data per bill: a banded grid with fee,
 * confirmation, sign and problem columns, a filter panel, and a strip of summary text boxes. The
 * constructor builds the controls. When the form loads it sets a default date window, fixes the
 * finance center and site filters to the current user, and reads lookup tables from a local SQLite
 * cache. It then binds those tables to the lookup button edits and combo boxes. The user's
 * employee type is checked against the cached employee list, and a '承包区' user gets a narrower set
 * of controls. The clear button only empties the bill code memo.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;


namespace TALTARIA
{
    public partial class FrmDispSiteAccount : BaseFrm
    {
        /// <summary>
        /// The grid control and its banded view show one row per bill, with the columns below
        /// grouped under the gridBand fields.
        /// </summary>
        private GridControl gc_Infor1;
        private BandedGridView gv_Infor1;
        /// <summary>
        /// Most BandedGridColumn fields are followed by a repository item, which is the in-cell
        /// editor for that column: spin edits for amounts, combo boxes for type lists, check edits
        /// for flags and button edits for site lookups.
        /// </summary>
        private BandedGridColumn BILL_CODE;
        private BandedGridColumn SCAN_SITE;
        private BandedGridColumn CREATE_DATE;
        private RepositoryItemDateEdit rep_CREATE_DATE;
        private BandedGridColumn DESTINATION;
        private RepositoryItemButtonEdit rep_DESTINATION;
        private BandedGridColumn PIECE_NUMBER;
        private RepositoryItemSpinEdit rep_PIECE_NUMBER;
        private BandedGridColumn SETTLEMENT_WEIGHT;
        private RepositoryItemSpinEdit rep_SETTLEMENT_WEIGHT;
        private BandedGridColumn CLASS;
        private RepositoryItemComboBox rep_SOON_PIECE_TYPE;
        private BandedGridColumn GOODS_TYPE;
        private RepositoryItemComboBox rep_GOODS_TYPE;
        private BandedGridColumn DISPATCH_MODE;
        private RepositoryItemComboBox rep_DISPATCH_MODE;
        private BandedGridColumn TOPAYMENT;
        private RepositoryItemSpinEdit rep_TOPAYMENT;
        private BandedGridColumn GOODS_PAYMENT;
        private RepositoryItemSpinEdit rep_GOODS_PAYMENT;
        private BandedGridColumn SEND_FINANCE_CENTER;
        private RepositoryItemButtonEdit rep_SEND_FINANCE_CENTER;
        private BandedGridColumn SEND_SITE;
        private RepositoryItemButtonEdit rep_SEND_SITE;
        private BandedGridColumn TRANSFER_FEE;
        private RepositoryItemSpinEdit rep_TRANSFER_FEE;
        private BandedGridColumn NET_MANAGE_FEE2;
        private RepositoryItemSpinEdit rep_NET_MANAGE_FEE2;
        private BandedGridColumn SCAN_FEE;
        private RepositoryItemSpinEdit rep_SCAN_FEE;
        private BandedGridColumn CAR_FEE;
        private RepositoryItemSpinEdit rep_CAR_FEE;
        private BandedGridColumn INSURANCE;
        private RepositoryItemSpinEdit rep_INSURANCE;
        private BandedGridColumn PAY_TOPAYMENT_CHARGE;
        private RepositoryItemSpinEdit rep_PAY_TOPAYMENT_CHARGE;
        private RepositoryItemSpinEdit rep_PDA_TRANSFER_FEE;
        private BandedGridColumn DISPATCH_FINANCE_CENTER;
        private BandedGridColumn DISPATCH_SITE;
        private RepositoryItemButtonEdit rep_DISPATCH_SITE;
        private BandedGridColumn DISPATCH_FEE;
        private RepositoryItemSpinEdit rep_DISPATCH_FEE;
        private BandedGridColumn REC_TOPAYMENT_CHARGE;
        private RepositoryItemSpinEdit rep_REC_TOPAYMENT_CHARGE;
        private BandedGridColumn BUILD_FEE;
        private RepositoryItemSpinEdit rep_BUILD_FEE;
        private BandedGridColumn OTHER_FEE_REMARK;
        private BandedGridColumn BL_PRE_CONFIRM;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private BandedGridColumn PRE_CONFIRM_MAN;
        private BandedGridColumn PRE_CONFIRM_DATE;
        private BandedGridColumn BL_NEXT_CONFIRM;
        private RepositoryItemCheckEdit ck_BL_NEXT_CONFIRM;
        private BandedGridColumn NEXT_CONFIRM_MAN;
        private BandedGridColumn NEXT_CONFIRM_DATE;
        private BandedGridColumn BL_SIGN;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private BandedGridColumn SIGN_SITE;
        private BandedGridColumn SIGN_DATE;
        private RepositoryItemSpinEdit rep_PDA_DISP_FEE;
        private BandedGridColumn PRE_FINANCE_CENTER;
        private BandedGridColumn PRE_STATION;
        private BandedGridColumn SCAN_DATE_SEND;
        private BandedGridColumn NEXT_FINANCE_CENTER;
        private BandedGridColumn NEXT_STATION;
        private RepositoryItemButtonEdit rep_NEXT_STATION;
        private BandedGridColumn SCAN_DATE_COME;
        private BandedGridColumn BL_RETURN_TOPAYMENT;
        private RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private BandedGridColumn BL_NECHECK1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private BandedGridColumn MODIFIER;
        private BandedGridColumn BILL_WEIGHT;
        private RepositoryItemSpinEdit rep_BILL_WEIGHT;
        private BandedGridColumn MODIFY_DATE;
        private BandedGridColumn REMARK;
        private BandedGridColumn MODIFY_SITE;
        private BandedGridColumn SUM_DISPFEE;
        private BandedGridColumn BL_RETURN;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private BandedGridColumn BL_PDA;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BandedGridColumn BL_PROBLEM1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private BandedGridColumn PRE_PROBLEM_CAUSE;
        private BandedGridColumn CENTER_PROBLEM_REPLY;
        private BandedGridColumn BL_PROBLEM;
        private RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private BandedGridColumn PROBLEM_CAUSE;
        private BandedGridColumn BL_CALC2;
        private RepositoryItemCheckEdit rep_BL_CALC2;
        private BandedGridColumn MODIFIER_CODE;
        /// <summary>
        /// Filter panel controls; each LabelControl next to an editor is that editor's caption.
        /// </summary>
        private PanelControl panelControl1;
        private CheckEdit ck_CONFIRM;
        private CheckEdit ck_Check0;
        private CheckEdit checkEdit1;
        private ComboBoxEdit cmb_PRO;
        private LabelControl labelControl17;
        private ComboBoxEdit cmb_CONFIRM;
        private LabelControl labelControl18;
        private ComboBoxEdit cmb_OTHER;
        private LabelControl labelControl5;
        private ComboBoxEdit cmb_CONTRACT;
        private LabelControl labelControl3;
        private ComboBoxEdit cmb_SIGNSTATUS;
        private LabelControl labelControl19;
        private ComboBoxEdit cmb_GOODSTYPE;
        private LabelControl labelControl14;
        private ComboBoxEdit cmb_SERVICETYPE;
        private LabelControl labelControl12;
        private ComboBoxEdit cmb_FASTTYPE;
        private LabelControl labelControl13;
        /// <summary>
        /// CurButtonEdit lookups get their pick lists from SetButtonEditConfig in the Load handler,
        /// and only when the matching table has rows.
        /// </summary>
        private CurButtonEdit cur_SENDSITE;
        private LabelControl labelControl11;
        private CurButtonEdit cur_ACCOUNTCENTER;
        private LabelControl labelControl8;
        private CurButtonEdit cur_EMP;
        private LabelControl labelControl6;
        private CurButtonEdit cur_AccountSite;
        private LabelControl labelControl4;
        private GroupControl groupControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl labelControl21;
        private DateEdit date_Begin;
        private DateEdit date_End;
        private ComboBoxEdit cb_DateType;
        private PanelControl panelControl2;
        /// <summary>
        /// Multi-line bill code entry, emptied by usbtn_Clear.
        /// </summary>
        private MemoEdit mme_ACCD_BILLCODE;
        private SimpleButton usbtn_Clear;
        private ComboBoxEdit cb_PJF;
        private LabelControl labelControl43;
        private TextEdit textEdit4;
        private LabelControl labelControl26;
        private CurButtonEdit cur_DES;
        private LabelControl labelControl9;
        private CurButtonEdit cur_CONTRACT;
        private LabelControl labelControl10;
        private CurDataSource curDataSource1;
        private BandedGridColumn DISPATCH_MAN;
        private BandedGridColumn OTHER_COME_FEE;
        private PanelControl panelControl3;
        /// <summary>
        /// Summary text boxes whose names match the grid's fee and count columns.
        /// </summary>
        private TextEdit txt_OTHER_COME_FEE;
        private TextEdit txt_REC_TOPAYMENT_CHARGE;
        private LabelControl labelControl20;
        private LabelControl labelControl24;
        private TextEdit txt_GOODS_PAYMENT;
        private LabelControl labelControl28;
        private TextEdit txt_RANGE_DISPATCH_FEE;
        private LabelControl labelControl35;
        private TextEdit txt_FeeSum;
        private LabelControl labelControl15;
        private TextEdit txt_PAY_TOPAYMENT_CHARGE;
        private LabelControl labelControl23;
        private TextEdit txt_TOPAYMENT;
        private LabelControl labelControl25;
        private TextEdit txt_SETTLEMENT_WEIGHT;
        private LabelControl labelControl30;
        private TextEdit txt_;
        private TextEdit txt_PIECE_NUMBER;
        private LabelControl labelControl16;
        private LabelControl labelControl22;
        private TextEdit txt_DISPATCH_FEE;
        private TextEdit txt_BILL_CODE;
        private LabelControl labelControl27;
        private LabelControl labelControl29;
        private BandedGridColumn RANGE_DISPATCH_FEE;
        private BandedGridColumn REC_GOODS_CHARGE;
        private BandedGridColumn PAY_GOODS_CHARGE;
        private TextEdit txt_moveByCode;
        private LabelControl labelControl31;
        private BandedGridColumn REC_MAN;
        private BandedGridColumn RANGE_TRANSFER_FEE;
        private BandedGridColumn TRANSFER_FEE2;
        private BandedGridColumn DISP_MAN;
        private BandedGridColumn RANGE_NET_MANAGE_FEE2;
        private BandedGridColumn RANGE_BUILD_FEE;
        private BandedGridColumn RANGE_SCAN_FEE;
        private BandedGridColumn RANGE_REC_CHARGE;
        private BandedGridColumn RANGE_REC_GOODS;
        private SimpleButton btn_fee;
        private BandedGridColumn DISPATCH_FEE2;
        private CheckEdit checkEdit2;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand gridBand13;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private GridBand gridBand7;
        private GridBand gridBand8;
        private GridBand gridBand9;
        private GridBand gridBand10;
        private GridBand gridBand12;
        private GridBand gridBand11;
        private GridBand gridBand14;
        private CheckEdit checkEdit3;
        private SimpleButton btn_ServerCalc;
        /// <summary>
        /// Every cache table starts as an empty DataTable, so it is not null before Load runs. Load
        /// replaces most of them with results from sqlitehelper.
        /// </summary>
        DataTable dtSite = new DataTable();
        DataTable dtEmp = new DataTable();
        DataTable faType = new DataTable();
        DataTable allSite = new DataTable();
        DataTable allCenter = new DataTable();
        DataTable goods = new DataTable();
        DataTable dispatch = new DataTable();
        DataTable des = new DataTable();
        DataTable range = new DataTable();
        DataTable dtEmpC = new DataTable();
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// One SQLiteBusiness instance per form, shared by every lookup read in Load.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private IContainer components = null;

        public FrmDispSiteAccount()
        {
            // This must run before any handler below, because Load and the Clear handler use the
            // control fields and nothing else in this file assigns them.
            InitializeComponent();
        }
        private void FrmDispSiteAccount_Load(object sender, EventArgs e)
        {
            // The default window is one business day that runs from 08:00:00 to 07:59:59. If the
            // form opens at any time on day D, date_Begin becomes D-1 08:00:00 and date_End
            // becomes D 07:59:59. That is 24 hours less one second, and the result does not depend
            // on the current hour. The dates are set as formatted text, so the DateEdit parses
            // them back.
            date_Begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");
            // The finance center and site filters are taken from the logged-in user and then
            // disabled, so the user cannot widen the query to another center or site.
            // SetButtonEditConfig is still applied to cur_ACCOUNTCENTER further down, even though
            // that editor is disabled.
            cur_ACCOUNTCENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            cur_AccountSite.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            cur_ACCOUNTCENTER.Enabled = false;
            cur_AccountSite.Enabled = false;

            // Each call reads a named local table or view into a fresh DataTable. The tables read
            // here are the owner-site employees, owner sites, all sites, destinations, class,
            // goods type and dispatch mode.
            dtEmp = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            allSite = sqlitehelper.GetSqliteData("TAB_SITE");
            des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            // This reads the same TAB_SITE source as allSite, narrowed by an extra condition so
            // that only rows whose TYPE is '财务中心' remain.
            allCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心' ");
            faType = sqlitehelper.GetSqliteData("TAB_CLASS");
            goods = sqlitehelper.GetSqliteData("TAB_GOODS_TYPE");
            dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            // This reads the same employee source as dtEmp, narrowed to EMPLOYEE_TYPE '承包区'. It is
            // the list behind the contract filter.
            dtEmpC = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner", "and EMPLOYEE_TYPE='承包区'");
            // The current user's code is embedded in a DataTable.Select filter. Each single quote
            // is doubled so that a code containing a quote cannot end the string literal early. A
            // null code becomes an empty string, so only rows with an empty EMPLOYEE_CODE would
            // match. The result is an array of matching rows and may be empty.
            var rs = dtEmp.Select("EMPLOYEE_CODE='" + (BaseInfoCommon.CurrentUser.EMPLOYEE_CODE ?? string.Empty).Replace("'", "''") + "'");
            // When the user is not in the cached employee list, the type check is skipped and
            // every control stays enabled and visible. Only the first matching row is checked.
            if (rs.Length > 0)
            {
                // For a '承包区' user, both fee calculation buttons are hidden. The contract filter
                // is also locked to the user's own name, so results are limited to that contract
                // area. The name is written as plain text, not chosen through the lookup.
                if (rs[0]["EMPLOYEE_TYPE"].ToString() == "承包区")
                {
                    btn_ServerCalc.Visible = false;
                    btn_fee.Visible = false;
                    cur_CONTRACT.Enabled = false;
                    cur_CONTRACT.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                }
            }
            // Every binding below is guarded by a row count, so an empty or missing cache table
            // leaves that editor without a pick list instead of binding an empty source.
            if (Utility.GetRowCount(dtEmpC) > 0)
            {
                // cur_CONTRACT gets only the '承包区' employees, while cur_EMP gets every owner-site
                // employee from dtEmp.
                cur_CONTRACT.SetButtonEditConfig(dtEmpC, LocalDataType.TAB_EMPLOYEE);
            }
            if (Utility.GetRowCount(dtEmp) > 0)
            {
                cur_EMP.SetButtonEditConfig(dtEmp, LocalDataType.TAB_EMPLOYEE);
            }
            if (Utility.GetRowCount(allCenter) > 0)
            {
                cur_ACCOUNTCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(allSite) > 0)
            {
                cur_SENDSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(des) > 0)
            {
                cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }
            if (Utility.GetRowCount(faType) > 0)
            {
                // Each combo box is filled from one named column of its table: CLASS_NAME,
                // GOODS_NAME and DISPATCH_NAME.
                Utility.SetCombox(faType, "CLASS_NAME", cmb_FASTTYPE);
            }
            if (Utility.GetRowCount(goods) > 0)
            {
                Utility.SetCombox(goods, "GOODS_NAME", cmb_GOODSTYPE);
            }
            if (Utility.GetRowCount(dispatch) > 0)
            {
                Utility.SetCombox(dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);
            }

        }

        /// <summary>
        /// Only the bill code memo is cleared. The date range, lookup filters and combo selections
        /// keep their values.
        /// </summary>
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            mme_ACCD_BILLCODE.Text = string.Empty;
        }
    }
}
