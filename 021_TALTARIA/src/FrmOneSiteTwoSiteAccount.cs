/*
 * Builds a reconciliation form for the fees between a first-level site and the second-level sites
 * under it, with a date window, account-centre and site pickers, a destination picker and a
 * service-type filter. It also has a bill-code memo and two tabbed banded grids. On load, the form
 * fills the date window with a business day that runs from 08:00 one day to 07:59:59 the next. It
 * then fixes the account centre from the signed-in user, and for users of type "二级网点" it also
 * locks the site and hides the two calculation buttons. The pickers are then filled from local
 * SQLite lookup tables. The clear button empties only the bill-code memo.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Data;


namespace TALTARIA
{
    public partial class FrmOneSiteTwoSiteAccount : BaseFrm
    {
        /// <summary>
        /// These control fields belong to the form's designer layout. The constructor calls
        /// InitializeComponent, which must run before any event handler uses them, because until
        /// then every control field here is null.
        /// </summary>
        private PanelControl panelControl1;
        private SimpleButton btn_ServerCalc;
        private SimpleButton btn_fee;
        private ComboBoxEdit cmb_SERVICETYPE;
        private LabelControl labelControl12;
        /// <summary>
        /// The destination picker. The Load handler gives it the TAB_DESTINATION lookup, but only
        /// when that table has rows.
        /// </summary>
        private CurButtonEdit cur_DES;
        private LabelControl labelControl9;
        /// <summary>
        /// The account-centre picker. Load fills it from the current user and disables it, so the
        /// user can never edit it by hand.
        /// </summary>
        private CurButtonEdit cur_ACCOUNTCENTER;
        private LabelControl labelControl8;
        /// <summary>
        /// The account-site picker. It is bound to the "loginSiteOwner" lookup. For second-level
        /// users it is also set to their own site and disabled.
        /// </summary>
        private CurButtonEdit cur_AccountSite;
        private LabelControl labelControl4;
        private GroupControl groupControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl labelControl21;
        /// <summary>
        /// date_Begin and date_End bound the query window. Load writes them as formatted strings
        /// through Text, not as DateTime values, so the editors parse those strings.
        /// </summary>
        private DateEdit date_Begin;
        private DateEdit date_End;
        private ComboBoxEdit cb_DateType;
        private PanelControl panelControl2;
        /// <summary>
        /// The memo where bill codes are entered. usbtn_Clear empties it and leaves every other
        /// filter as it was.
        /// </summary>
        private MemoEdit mme_ACCD_BILLCODE;
        private SimpleButton usbtn_Clear;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabSend;
        private XtraTabPage tabDisp;
        /// <summary>
        /// The grid on the send tab and its banded view. The BandedGridColumn fields below are
        /// named columns of this view.
        /// </summary>
        private GridControl gc_Send;
        private BandedGridView gv_Send;
        private BandedGridColumn BILL_CODE;
        private BandedGridColumn SEND_DATE;
        private BandedGridColumn SEND_SITE;
        private RepositoryItemButtonEdit rep_SEND_SITE;
        private BandedGridColumn CUSTOMER_NAME;
        private BandedGridColumn DESTINATION;
        private RepositoryItemButtonEdit rep_DESTINATION;
        private BandedGridColumn GOODS_TYPE;
        private RepositoryItemComboBox rep_GOODS_TYPE;
        private BandedGridColumn CLASS;
        private RepositoryItemComboBox rep_SOON_PIECE_TYPE;
        private BandedGridColumn DISPATCH_MODE;
        private RepositoryItemComboBox rep_DISPATCH_MODE;
        private BandedGridColumn PIECE_NUMBER;
        private RepositoryItemSpinEdit rep_PIECE_NUMBER;
        private BandedGridColumn FREIGHT;
        private BandedGridColumn TOPAYMENT;
        private RepositoryItemSpinEdit rep_TOPAYMENT;
        private RepositoryItemSpinEdit rep_GOODS_PAYMENT;
        private BandedGridColumn SETTLEMENT_WEIGHT;
        private RepositoryItemSpinEdit rep_SETTLEMENT_WEIGHT;
        private BandedGridColumn TAKE_PIECE_EMPLOYEE;
        private RepositoryItemSpinEdit rep_DISPATCH_FEE;
        private RepositoryItemSpinEdit rep_PAY_TOPAYMENT_CHARGE;
        private RepositoryItemSpinEdit rep_REC_TOPAYMENT_CHARGE;
        private RepositoryItemSpinEdit rep_TRANSFER_FEE;
        private RepositoryItemSpinEdit rep_NET_MANAGE_FEE2;
        private RepositoryItemSpinEdit rep_CAR_FEE;
        private RepositoryItemSpinEdit rep_SCAN_FEE;
        private RepositoryItemSpinEdit rep_INSURANCE;
        private RepositoryItemSpinEdit rep_BUILD_FEE;
        private RepositoryItemSpinEdit rep_PDA_TRANSFER_FEE;
        private BandedGridColumn REMARK;
        private BandedGridColumn REMARK_SEND;
        private BandedGridColumn REGISTER_SITE;
        private RepositoryItemCheckEdit ck_BL_PRE_CONFIRM;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private BandedGridColumn PRE_FINANCE_CENTER;
        private BandedGridColumn SCAN_DATE_COME;
        private BandedGridColumn PRE_STATION;
        private BandedGridColumn NEXT_FINANCE_CENTER;
        private BandedGridColumn NEXT_STATION;
        private RepositoryItemButtonEdit rep_NEXT_STATION;
        private BandedGridColumn MODIFIER;
        private RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BandedGridColumn CREATE_DATE;
        private RepositoryItemDateEdit rep_CREATE_DATE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private BandedGridColumn SEND_FINANCE_CENTER;
        private RepositoryItemButtonEdit rep_SEND_FINANCE_CENTER;
        private RepositoryItemSpinEdit rep_PDA_DISP_FEE;
        private BandedGridColumn SIGN_SITE;
        private BandedGridColumn DISPATCH_FINANCE_CENTER;
        private RepositoryItemButtonEdit rep_DISPATCH_SITE;
        private BandedGridColumn BL_CALC2;
        private RepositoryItemCheckEdit rep_BL_CALC2;
        private BandedGridColumn SCAN_SITE;
        private RepositoryItemSpinEdit rep_BILL_WEIGHT;
        private BandedGridColumn MODIFY_DATE;
        private BandedGridColumn MODIFY_SITE;
        private BandedGridColumn BL_SIGN;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        /// <summary>
        /// The grid on the dispatch tab and its banded view. Its columns use generic
        /// bandedGridColumnN names, with a few descriptive ones mixed in.
        /// </summary>
        private GridControl gc_Disp;
        private BandedGridView gv_Disp;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn bandedGridColumn2;
        private BandedGridColumn bandedGridColumn3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private BandedGridColumn bandedGridColumn4;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BandedGridColumn bandedGridColumn5;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private BandedGridColumn bandedGridColumn6;
        private RepositoryItemComboBox repositoryItemComboBox3;
        private BandedGridColumn bandedGridColumn7;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private BandedGridColumn bandedGridColumn8;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private BandedGridColumn bandedGridColumn10;
        private BandedGridColumn bandedGridColumn11;
        private RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private RepositoryItemSpinEdit repositoryItemSpinEdit7;
        private BandedGridColumn bandedGridColumn18;
        private BandedGridColumn DISPATCH_UNDERLING_SITE;
        private RepositoryItemCheckEdit ck_BL_NEXT_CONFIRM;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private BandedGridColumn bandedGridColumn33;
        private BandedGridColumn bandedGridColumn34;
        private BandedGridColumn bandedGridColumn35;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private BandedGridColumn bandedGridColumn36;
        private RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private BandedGridColumn bandedGridColumn38;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BandedGridColumn bandedGridColumn39;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private BandedGridColumn bandedGridColumn40;
        private RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private BandedGridColumn bandedGridColumn42;
        private RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private RepositoryItemSpinEdit repositoryItemSpinEdit8;
        private RepositoryItemSpinEdit repositoryItemSpinEdit9;
        private RepositoryItemSpinEdit repositoryItemSpinEdit10;
        private BandedGridColumn bandedGridColumn46;
        private BandedGridColumn bandedGridColumn47;
        private RepositoryItemSpinEdit repositoryItemSpinEdit11;
        private RepositoryItemSpinEdit repositoryItemSpinEdit12;
        private RepositoryItemSpinEdit repositoryItemSpinEdit13;
        private BandedGridColumn bandedGridColumn50;
        private RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private BandedGridColumn bandedGridColumn54;
        private RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private BandedGridColumn bandedGridColumn55;
        private BandedGridColumn bandedGridColumn56;
        private RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private BandedGridColumn bandedGridColumn58;
        private RepositoryItemSpinEdit repositoryItemSpinEdit14;
        private BandedGridColumn bandedGridColumn61;
        private BandedGridColumn bandedGridColumn62;
        private BandedGridColumn bandedGridColumn63;
        private BandedGridColumn bandedGridColumn64;
        private RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private RepositoryItemCheckEdit repositoryItemCheckEdit17;
        private RepositoryItemSpinEdit repositoryItemSpinEdit15;
        private RepositoryItemSpinEdit repositoryItemSpinEdit16;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        /// <summary>
        /// These fee columns come in up to three forms: a base name, a TWO_ prefix and a TWO_…2
        /// suffix. The gridBand fields declared among them group the columns under headers.
        /// </summary>
        private BandedGridColumn TRANSFER_FEE;
        private BandedGridColumn PAY_DISPATCH_FEE;
        private BandedGridColumn REC_OVERWEIGHT_FEE;
        private BandedGridColumn REC_OVERLENGTH_FEE;
        private BandedGridColumn REC_SIGNRECEIPT_FEE;
        private BandedGridColumn TWO_TRANSFER_FEE;
        private BandedGridColumn TWO_REC_OVERWEIGHT_FEE;
        private BandedGridColumn TWO_REC_OVERLENGTH_FEE;
        private BandedGridColumn TWO_REC_SIGNRECEIPT_FEE;
        private BandedGridColumn TWO_TRANSFER_FEE2;
        private BandedGridColumn TWO_REC_OVERWEIGHT_FEE2;
        private BandedGridColumn TWO_REC_OVERLENGTH_FEE2;
        private BandedGridColumn TWO_REC_SIGNRECEIPT_FEE2;
        private BandedGridColumn DISPATCH_FEE;
        private BandedGridColumn PAY_OVERWEIGHT_FEE;
        private BandedGridColumn PAY_OVERLENGTH_FEE;
        private BandedGridColumn PAY_SIGNRECEIPT_FEE;
        private BandedGridColumn TWO_DISPATCH_FEE;
        private BandedGridColumn TWO_PAY_OVERWEIGHT_FEE;
        private BandedGridColumn TWO_PAY_OVERLENGTH_FEE;
        private BandedGridColumn TWO_PAY_SIGNRECEIPT_FEE;
        private BandedGridColumn TWO_DISPATCH_FEE2;
        private BandedGridColumn TWO_PAY_OVERWEIGHT_FEE2;
        private BandedGridColumn TWO_PAY_OVERLENGTH_FEE2;
        private BandedGridColumn TWO_PAY_SIGNRECEIPT_FEE2;
        private BandedGridColumn TWO_PAY_DISPATCH_FEE;
        private BandedGridColumn TWO_PAY_DISPATCH_FEE2;
        private BandedGridColumn BL_OVER_WEIGHT;
        private RepositoryItemCheckEdit repositoryItemCheckEdit18;
        private BandedGridColumn OVER_WEIGHT_PIECE;
        private BandedGridColumn BL_OVER_LONG;
        private BandedGridColumn BL_RETURN_BILL;
        private BandedGridColumn bandedGridColumn9;
        private RepositoryItemCheckEdit repositoryItemCheckEdit19;
        private BandedGridColumn bandedGridColumn12;
        private BandedGridColumn bandedGridColumn13;
        private BandedGridColumn bandedGridColumn14;
        private BandedGridColumn REC_TOPAYMENT_CHARGE;
        private BandedGridColumn TWO_REC_CHARGE;
        private BandedGridColumn TWO_REC_CHARGE2;
        private GridBand gridBand11;
        private GridBand gridBand14;
        private GridBand gridBand24;
        private GridBand gridBand15;
        private GridBand gridBand16;
        private BandedGridColumn PAY_TOPAYMENT_CHARGE;
        private GridBand gridBand6;
        private BandedGridColumn TWO_PAY_CHARGE;
        private GridBand gridBand21;
        private BandedGridColumn TWO_PAY_CHARGE2;
        private GridBand gridBand20;
        private GridBand gridBand26;
        private GridBand gridBand9;
        private PanelControl panelControl4;
        private PanelControl panelControl3;
        /// <summary>
        /// These check boxes, the filter combo, txtValue and btn_EditValue belong to the layout. No
        /// handler shown here reads them.
        /// </summary>
        private CheckEdit checkEdit2;
        private CheckEdit check1;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit5;
        private GroupControl groupControl2;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit25;
        private CheckEdit checkEdit26;
        private CheckEdit checkEdit24;
        private CheckEdit checkEdit23;
        private CheckEdit checkEdit19;
        private CheckEdit checkEdit22;
        private CheckEdit checkEdit18;
        private CheckEdit checkEdit21;
        private CheckEdit checkEdit17;
        private CheckEdit checkEdit16;
        private PanelControl panelControl8;
        private SimpleButton btn_EditValue;
        private ComboBoxEdit ddlFilter;
        private LabelControl labelControl3;
        private TextEdit txtValue;
        private BandedGridColumn REC_OPTATION_FEE;
        private BandedGridColumn TWO_REC_OPTATION_FEE;
        private BandedGridColumn TWO_REC_OPTATION_FEE2;
        private BandedGridColumn bandedGridColumn15;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand gridBand12;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand gridBand13;
        private GridBand gridBand5;
        private GridBand gridBand7;
        private GridBand gridBand8;
        private CheckEdit checkEdit7;
        /// <summary>
        /// Each lookup table starts out as an empty DataTable instead of null, so code that runs
        /// before Load still finds an object with zero rows. Load replaces dtSite, allSite, des and
        /// dispatch with the tables read from SQLite.
        /// </summary>
        DataTable dtSite = new DataTable();
       DataTable dtEmp = new DataTable();
        DataTable allSite = new DataTable();
        DataTable dispatch = new DataTable();
        DataTable faType = new DataTable();
        DataTable des = new DataTable();
        DataTable dtInfo1 = new DataTable();
        DataTable dtInfo2 = new DataTable();
        /// <summary>
        /// One SQLiteBusiness instance per form. Load uses it to read each cached lookup table by
        /// its table name.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// The container for the designer-created components that belong to this form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the form's controls. No data is loaded here; lookups and defaults wait until the
        /// Load event.
        /// </summary>
        public FrmOneSiteTwoSiteAccount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the form's defaults in a fixed order: first the date window, then the account
        /// centre and the role-based locking, then the lookup-driven pickers.
        /// </summary>
        private void FrmOneSiteTwoSiteAccount_Load(object sender, EventArgs e)
        {
            // This sets a 24-hour business day that ends at 8 in the morning. Run at any time on
            // day D, begin becomes D-1 08:00:00 and end becomes D 07:59:59. For example, on the
            // 15th the window is 14th 08:00:00 to 15th 07:59:59. The hour in the format string is
            // a literal, so the current clock time never changes the window.
            date_Begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");
            // The user's own site is the default account centre. The assignment comes before the
            // role check, so second-level users see this value overwritten just below. The control
            // is disabled in every case.
            cur_ACCOUNTCENTER.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            cur_ACCOUNTCENTER.Enabled = false;
            // This branch runs only when the user's TYPE equals "二级网点" exactly. Every other type
            // keeps both buttons and an editable site picker.
            if (BaseInfoCommon.CurrentUser.TYPE=="二级网点")
            {
                // Second-level users cannot start the server calculation or the fee action. Both
                // buttons are hidden, not just disabled.
                btn_ServerCalc.Visible = false;
                btn_fee.Visible = false;
                // For these users the account centre is their superior finance centre, not their
                // own site. The site picker holds their own site instead, and it is locked so that
                // they can only query that site.
                cur_ACCOUNTCENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                cur_AccountSite.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                cur_AccountSite.Enabled = false;
            }
            // The lookups are read for every user, second-level ones included. So the site picker
            // is configured even when it has already been locked to one value.
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            allSite = sqlitehelper.GetSqliteData("TAB_SITE");
            des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
         
            // Each picker is set up only when its table has at least one row. With an empty table
            // the editor keeps its designer setup and gets no list. The same guard applies to
            // destinations and dispatch modes below.
            if (Utility.GetRowCount(dtSite) > 0)
            {
                // The site picker uses the "loginSiteOwner" table, read above, as its data, but it
                // is configured with the TAB_SITE data type. This works only as long as that table
                // matches the TAB_SITE layout.
                cur_AccountSite.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(des) > 0)
            {
                cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }
            if (Utility.GetRowCount(dispatch) > 0)
            {
                // The service-type combo gets its entries from the DISPATCH_NAME column of the
                // dispatch-mode table. That column must exist in the cached table.
                Utility.SetCombox(dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);
            }
        }

        /// <summary>
        /// Empties the bill-code memo. The date window, the pickers and the grids stay as they are,
        /// so the user can enter a new list of bill codes without losing the other filters.
        /// </summary>
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            mme_ACCD_BILLCODE.Text = string.Empty;
        }
    }
}
