/*
 * Sets up a banded-grid editing form whose lookups all come from the local SQLite cache through a
 * single SQLiteBusiness helper. The constructor builds the controls, and then FrmHQCheckEdit_Load
 * does all the data work in one pass. It writes a default day-long window into the two date
 * editors, runs one GetSqliteData query per lookup into the form's DataTable fields, and passes
 * each non-empty table to the pickers or combo lists that use it. Several tables are shared by two
 * editors, so those editors always offer the same choices. Load also fills the cms context menu
 * with captions, and each of the three cms_click handlers hands one of those captions plus a pair
 * of column names to UPdateCheckRow.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace TALTARIA
{
    public partial class FrmHQCheckEdit : BaseFrm
    {
        private PanelControl panelControl1;
        private SimpleButton btn_FEE;
        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private LabelControl labelControl21;
        /// <summary>
        /// date_Begin and date_End hold the query window. FrmHQCheckEdit_Load writes their defaults
        /// as formatted strings through Text rather than assigning DateTime values.
        /// </summary>
        private DateEdit date_Begin;
        private DateEdit date_End;
        private PanelControl panelControl2;
        private MemoEdit mme_ACCD_BILLCODE;
        private SimpleButton usbtn_Clear;
        private CurDataSource curDataSource1;
        /// <summary>
        /// The lookup tables start as empty DataTables, so they are never null before the form
        /// loads. FrmHQCheckEdit_Load replaces eight of them (all but dtInfo and dtTurn) with
        /// GetSqliteData results. Each replacement object is then handed as-is to every editor
        /// configured from it.
        /// </summary>
        private DataTable dtSite = new DataTable();
        private DataTable dtCenter = new DataTable();
        private DataTable faType = new DataTable();
        private DataTable allSite = new DataTable();
        private DataTable allCenter = new DataTable();
        private DataTable goods = new DataTable();
        private DataTable dispatch = new DataTable();
        private DataTable des = new DataTable();
        private DataTable dtInfo = new DataTable();
        private DataTable dtTurn = new DataTable();
        /// <summary>
        /// One SQLiteBusiness instance serves every lookup query in FrmHQCheckEdit_Load. As a field
        /// initializer it is created before the constructor body and InitializeComponent run.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private LabelControl labelControl2;
        private ComboBoxEdit cb_DateType;
        private SimpleButton btn_ServerCalc;
        private DevExpress.XtraTab.XtraTabControl xtAll;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private GridControl gc5;
        private BandedGridView gv5;
        private BandedGridColumn BILL_CODE;
        private BandedGridColumn CREATE_DATE;
        private RepositoryItemDateEdit rep_CREATE_DATE;
        private BandedGridColumn SCAN_SITE;
        private BandedGridColumn BL_CALC2;
        private RepositoryItemCheckEdit rep_BL_CALC2;
        private BandedGridColumn SEND_SITE;
        private RepositoryItemButtonEdit rep_SEND_SITE;
        private BandedGridColumn SEND_FINANCE_CENTER;
        private RepositoryItemButtonEdit rep_SEND_FINANCE_CENTER;
        private BandedGridColumn DISPATCH_SITE;
        private RepositoryItemButtonEdit rep_DISPATCH_SITE;
        private BandedGridColumn DISPATCH_FINANCE_CENTER;
        private BandedGridColumn DESTINATION;
        private RepositoryItemButtonEdit rep_DESTINATION;
        private BandedGridColumn PIECE_NUMBER;
        private RepositoryItemSpinEdit rep_PIECE_NUMBER;
        private BandedGridColumn SETTLEMENT_WEIGHT;
        private RepositoryItemSpinEdit rep_SETTLEMENT_WEIGHT;
        private BandedGridColumn CLASS;
        /// <summary>
        /// FrmHQCheckEdit_Load fills rep_SOON_PIECE_TYPE, rep_GOODS_TYPE and rep_DISPATCH_MODE from
        /// faType, goods and dispatch. When a table has no rows the call is skipped, and the editor
        /// keeps whatever items it already had.
        /// </summary>
        private RepositoryItemComboBox rep_SOON_PIECE_TYPE;
        private BandedGridColumn GOODS_TYPE;
        private RepositoryItemComboBox rep_GOODS_TYPE;
        private BandedGridColumn DISPATCH_MODE;
        private RepositoryItemComboBox rep_DISPATCH_MODE;
        private BandedGridColumn TOPAYMENT;
        private RepositoryItemSpinEdit rep_TOPAYMENT;
        private BandedGridColumn BL_OVER_WEIGHT;
        private BandedGridColumn OVER_WEIGHT_PIECE;
        private BandedGridColumn BL_OVER_LONG;
        private BandedGridColumn BL_RETURN_BILL;
        private BandedGridColumn GOODS_PAYMENT;
        private RepositoryItemSpinEdit rep_GOODS_PAYMENT;
        private BandedGridColumn REC_TRANSFER_FEE;
        private BandedGridColumn REC_DISPATCH_FEE;
        private BandedGridColumn REC_OVERWEIGHT_FEE;
        private BandedGridColumn REC_OVERLENGTH_FEE;
        private BandedGridColumn REC_SIGNRECEIPT_FEE;
        private BandedGridColumn INSURANCE_FEE;
        private BandedGridColumn REC_TOPAYMENT_CHARGE;
        private BandedGridColumn PAY_TRANSFER_FEE;
        private BandedGridColumn PAY_OVERWEIGHT_FEE;
        private BandedGridColumn PAY_OVERLENGTH_FEE;
        private BandedGridColumn PAY_SIGNRECEIPT_FEE;
        private BandedGridColumn PAY_TOPAYMENT_CHARGE;
        private BandedGridColumn PRE_STATION;
        private BandedGridColumn PRE_FINANCE_CENTER;
        private BandedGridColumn NEXT_STATION;
        private RepositoryItemButtonEdit rep_NEXT_STATION;
        private BandedGridColumn NEXT_FINANCE_CENTER;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn bandedGridColumn2;
        private BandedGridColumn SIGN_SITE;
        private BandedGridColumn bandedGridColumn3;
        private BandedGridColumn MODIFIER;
        private BandedGridColumn MODIFY_SITE;
        private BandedGridColumn MODIFY_DATE;
        private BandedGridColumn REMARK;
        private BandedGridColumn MODIFIER_CODE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private RepositoryItemSpinEdit rep_TRANSFER_FEE;
        private RepositoryItemSpinEdit rep_NET_MANAGE_FEE2;
        private RepositoryItemSpinEdit rep_SCAN_FEE;
        private RepositoryItemSpinEdit rep_PDA_TRANSFER_FEE;
        private RepositoryItemSpinEdit rep_PDA_DISP_FEE;
        private RepositoryItemSpinEdit rep_INSURANCE;
        private RepositoryItemSpinEdit rep_CAR_FEE;
        private RepositoryItemSpinEdit rep_REC_TOPAYMENT_CHARGE;
        private RepositoryItemSpinEdit rep_BUILD_FEE;
        private RepositoryItemSpinEdit rep_DISPATCH_FEE;
        private RepositoryItemSpinEdit rep_PAY_TOPAYMENT_CHARGE;
        private RepositoryItemSpinEdit rep_BILL_WEIGHT;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private GridControl gcTrun;
        private BandedGridView gvTrun;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private BandedGridColumn bandedGridColumn5;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private BandedGridColumn bandedGridColumn7;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private BandedGridColumn bandedGridColumn8;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private BandedGridColumn bandedGridColumn9;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private BandedGridColumn bandedGridColumn10;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private BandedGridColumn bandedGridColumn12;
        private RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private BandedGridColumn bandedGridColumn13;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private BandedGridColumn bandedGridColumn14;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private BandedGridColumn bandedGridColumn15;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BandedGridColumn bandedGridColumn16;
        private RepositoryItemComboBox repositoryItemComboBox2;
        private BandedGridColumn bandedGridColumn17;
        private RepositoryItemComboBox repositoryItemComboBox3;
        private BandedGridColumn bandedGridColumn18;
        private RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private BandedGridColumn bandedGridColumn19;
        private BandedGridColumn bandedGridColumn20;
        private BandedGridColumn bandedGridColumn21;
        private BandedGridColumn bandedGridColumn22;
        private BandedGridColumn bandedGridColumn23;
        private RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand23;
        private BandedGridColumn CAR_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand24;
        private BandedGridColumn bandedGridColumn36;
        private BandedGridColumn bandedGridColumn37;
        private BandedGridColumn bandedGridColumn38;
        private RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private BandedGridColumn bandedGridColumn39;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand25;
        private BandedGridColumn bandedGridColumn40;
        private BandedGridColumn bandedGridColumn41;
        private BandedGridColumn bandedGridColumn42;
        private BandedGridColumn bandedGridColumn43;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand26;
        private BandedGridColumn bandedGridColumn44;
        private BandedGridColumn bandedGridColumn45;
        private BandedGridColumn bandedGridColumn46;
        private BandedGridColumn bandedGridColumn47;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand27;
        private BandedGridColumn bandedGridColumn48;
        private RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private RepositoryItemSpinEdit repositoryItemSpinEdit7;
        private RepositoryItemSpinEdit repositoryItemSpinEdit8;
        private RepositoryItemSpinEdit repositoryItemSpinEdit9;
        private RepositoryItemSpinEdit repositoryItemSpinEdit10;
        private RepositoryItemSpinEdit repositoryItemSpinEdit11;
        private RepositoryItemSpinEdit repositoryItemSpinEdit12;
        private RepositoryItemSpinEdit repositoryItemSpinEdit13;
        private RepositoryItemSpinEdit repositoryItemSpinEdit14;
        private RepositoryItemSpinEdit repositoryItemSpinEdit15;
        private RepositoryItemSpinEdit repositoryItemSpinEdit16;
        private RepositoryItemCheckEdit repositoryItemCheckEdit17;
        private CurDataSource curDataSource2;
        private BandedGridColumn REC_CAR_FEE;
        private BandedGridColumn PAY_CAR_FEE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit18;
        private RepositoryItemCheckEdit repositoryItemCheckEdit19;
        private RepositoryItemCheckEdit repositoryItemCheckEdit20;
        private RepositoryItemCheckEdit repositoryItemCheckEdit23;
        private RepositoryItemCheckEdit repositoryItemCheckEdit22;
        private RepositoryItemCheckEdit repositoryItemCheckEdit21;
        private PanelControl panelControl5;
        private CheckEdit checkEdit20;
        private CheckEdit checkEdit21;
        private CheckEdit checkEdit22;
        private CheckEdit checkEdit23;
        private CheckEdit checkEdit15;
        private CheckEdit checkEdit16;
        private CheckEdit checkEdit17;
        private CheckEdit checkEdit18;
        private CheckEdit checkEdit19;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit7;
        private CheckEdit checkEdit8;
        private CheckEdit checkEdit13;
        private CheckEdit checkEdit14;
        private PanelControl panelControl4;
        private CheckEdit checkEdit9;
        private CheckEdit checkEdit10;
        private CheckEdit checkEdit11;
        private CheckEdit checkEdit12;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit5;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit check1;
        /// <summary>
        /// The pickers share tables: cur_PRECENTER and cur_DISPCENTER both use allCenter,
        /// cur_PROSITE and cur_DESSITE both use allSite, and cur_DES uses des. All of them are
        /// configured in FrmHQCheckEdit_Load.
        /// </summary>
        private CurButtonEdit cur_PRECENTER;
        private LabelControl labelControl10;
        private CurButtonEdit cur_DESSITE;
        private CurButtonEdit cur_DISPCENTER;
        private LabelControl labelControl9;
        /// <summary>
        /// Filled from the same dispatch table and DISPATCH_NAME column as rep_DISPATCH_MODE, so
        /// the filter choices and the in-grid choices list the same names.
        /// </summary>
        private ComboBoxEdit cmb_SERVICETYPE;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl4;
        private CurButtonEdit cur_DES;
        private LabelControl labelControl6;
        private CurButtonEdit cur_PROSITE;
        private PanelControl panelControl3;
        private PanelControl panelControl6;
        private SimpleButton btn_EditValue;
        private ComboBoxEdit ddlFilter;
        private TextEdit txtValue;
        private CheckEdit checkEdit25;
        private CheckEdit checkEdit24;
        private BandedGridColumn BIG_GOODS_FEE;
        private BandedGridColumn BL_CHECKONE;
        private BandedGridColumn CHECKONE_MAN;
        private BandedGridColumn CHECKONE_DATE;
        private BandedGridColumn BL_CHECKTWO;
        private BandedGridColumn CHECKTWO_MAN;
        private BandedGridColumn CHECKTWO_DATE;
        private BandedGridColumn BL_CHECKALL;
        private BandedGridColumn CHECKALL_MAN;
        private BandedGridColumn CHECKALL_DATE;
        private LabelControl labelControl3;
        private ComboBoxEdit ddl_CheckState;
        private LabelControl labelControl14;
        private PanelControl panelControl9;
        private CheckEdit chk_Check;
        private BandedGridColumn BL_UPSTAIRS_FEE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit24;
        private BandedGridColumn UPSTAIRS_REC_FEE;
        private BandedGridColumn UPSTAIRS_PAY_FEE;
        private BandedGridColumn PAY_DISPATCH_FEE;
        private BandedGridColumn BL_LOCK;
        private RepositoryItemCheckEdit repositoryItemCheckEdit25;
        private SimpleButton sb_nolock;
        private SimpleButton sb_lock;
        private BandedGridColumn JFJF_ZB_S;
        private BandedGridColumn PFJF_ZB_S;
        private CheckEdit checkEdit28;
        private CheckEdit checkEdit27;
        private BandedGridColumn SCAN_SITE_SEND;
        private BandedGridColumn SCAN_SITE_DISP;
        private CheckEdit checkEdit26;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand82;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand83;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand30;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand BillBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private BandedGridColumn TRUNK_LINE_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand28;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand29;
        /// <summary>
        /// Created together with the form but holds no items until FrmHQCheckEdit_Load adds its
        /// captions. The menu shows them in the order they are added there.
        /// </summary>
        private ContextMenuStrip cms = new ContextMenuStrip();
        private IContainer components = null;

        /// <summary>
        /// FrmHQCheckEdit_Load dereferences the control fields without null checks. Any extra
        /// control set-up added here belongs after this call.
        /// </summary>
        public FrmHQCheckEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The steps run in a fixed order: date defaults, then the lookup queries, then editor
        /// configuration that reads the tables just queried. Moving the configuration above the
        /// queries would make it see the empty initial tables, and every guarded block would be
        /// skipped.
        /// </summary>
        private void FrmHQCheckEdit_Load(object sender, EventArgs e)
        {
            #region 初始变量

            // The hour is fixed inside the format string, so only today's date matters, not the
            // current time. Run at any time on day D, begin is D-1 08:00:00 and end is D 07:59:59,
            // a span one second short of 24 hours. Run at 07:00 the end lies ahead of now; run at
            // 10:00 it already lies behind.
            date_Begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");

            // dtCenter and allCenter both come from TAB_SITE and differ only in the TYPE value
            // named in the second argument, a condition fragment that starts with "and". allSite
            // reads the same table with no fragment.
            dtCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='操作中心'");
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            allSite = sqlitehelper.GetSqliteData("TAB_SITE");
            des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            allCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心' ");
            faType = sqlitehelper.GetSqliteData("TAB_CLASS");
            goods = sqlitehelper.GetSqliteData("TAB_GOODS_CODES");
            dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");

            // 财务中心
            if (Utility.GetRowCount(allCenter) > 0)
            {
                // Both finance-centre pickers receive the same allCenter object. They get
                // LocalDataType.TAB_SITE, the same type the site pickers get, because their rows
                // also come from TAB_SITE.
                cur_PRECENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
                cur_DISPCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
            }
            //网点
            if (Utility.GetRowCount(allSite) > 0)
            {
                // Sender-side and destination-side site pickers are configured from one allSite
                // object, so their choice lists match.
                cur_PROSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_DESSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
            }
            //操作中心
            if (Utility.GetRowCount(dtCenter) > 0)
            {
            }
            //到达地
            if (Utility.GetRowCount(des) > 0)
            {
                // cur_DES is the only picker given LocalDataType.TAB_DESTINATION, which matches
                // the table its rows were read from.
                cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }
            //运单种类
            if (Utility.GetRowCount(faType) > 0)
            {
                // SetCombox takes a table, the name of a column to read from it, and the target
                // editor. CLASS_NAME is used here, and GOODS_NAME and DISPATCH_NAME are used
                // below.
                Utility.SetCombox(faType, "CLASS_NAME", rep_SOON_PIECE_TYPE);
            }

            //货物种类
            if (Utility.GetRowCount(goods) > 0)
            {
                Utility.SetCombox(goods, "GOODS_NAME", rep_GOODS_TYPE);
            }

            if (Utility.GetRowCount(dispatch) > 0)
            {
                // One dispatch query feeds two editors, the filter combo and the grid's
                // dispatch-mode editor, in consecutive calls with the same column name.
                Utility.SetCombox(dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);
                Utility.SetCombox(dispatch, "DISPATCH_NAME", rep_DISPATCH_MODE);

            }
            // Items are added as text in a fixed order. Each caption reappears word for word
            // as the first argument in cms_click1 to cms_click4, which handle their clicks.
            cms.Name = "批量修改";
            cms.Items.Add("运单发放刷新寄件网点", null, cms_click1);
            cms.Items.Add("签收网点刷新派件网点", null, cms_click2);
            cms.Items.Add("签收网点刷新目的地", null, cms_click3);
            cms.Items.Add("派件站刷新目的地", null, cms_click4);
            #endregion
        }

        /// <summary>
        /// Passes its menu caption, then SEND_SITE, then PRE_STATION to UPdateCheckRow. The three
        /// handlers differ only in these strings. Each column string matches the name of a
        /// BandedGridColumn field on this form.
        /// </summary>
        protected void cms_click1(object sender, EventArgs e)
        {
            UPdateCheckRow("运单发放刷新寄件网点", "SEND_SITE", "PRE_STATION");
        }

        /// <summary>
        /// Same call shape as cms_click1. SIGN_SITE is the last argument both here and in
        /// cms_click3, and the two handlers differ only in the middle column, DISPATCH_SITE versus
        /// DESTINATION.
        /// </summary>
        protected void cms_click2(object sender, EventArgs e)
        {
            UPdateCheckRow("签收网点刷新派件网点", "DISPATCH_SITE", "SIGN_SITE");
        }
        /// <summary>
        /// Names DESTINATION as the middle argument and SIGN_SITE as the last, so it shares its
        /// source column with cms_click2.
        /// </summary>
        protected void cms_click3(object sender, EventArgs e)
        {
            UPdateCheckRow("签收网点刷新目的地", "DESTINATION", "SIGN_SITE");
        }
    }
}
