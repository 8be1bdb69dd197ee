/*
 * Prepares a first-review billing screen by loading lookup tables from the local SQLite cache when
 * the form loads and binding them to pickers and grid cell editors. Load sets a default one-day
 * search window and pulls each table through the shared SQLiteBusiness instance. It configures a
 * picker or combo list only when its table has rows, so an empty table leaves that control unset.
 * It also fills a context menu with four batch-refresh captions, and the two click handlers pass
 * the matching caption, a target column name and a source column name to UPdateCheckRow. The
 * tables are held in fields that start as empty tables, so they are never null before Load
 * replaces them.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace TALTARIA
{
    //计费审核一审
    public partial class FrmHQCheckEditOne : BaseFrm
    {
        #region 控件
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1, panelControl2, panelControl3, panelControl4,
            panelControl5, panelControl6, panelControl9;

        private DevExpress.XtraEditors.CheckEdit checkEdit1, checkEdit2, checkEdit3, checkEdit4, checkEdit5,
            checkEdit6, checkEdit7, checkEdit8, checkEdit9, checkEdit10, checkEdit11, checkEdit12, checkEdit13,
            checkEdit14, checkEdit15, checkEdit16, checkEdit17, checkEdit18, checkEdit19, checkEdit20, checkEdit21,
            checkEdit22, checkEdit23, checkEdit24, checkEdit25, checkEdit26, checkEdit27, checkEdit28, checkEdit29,
            check1, chk_Check;

        private DevExpress.XtraEditors.SimpleButton btn_EditValue, btn_ServerCalc, btn_FEE, usbtn_Clear,
            sb_nolock, sb_lock;

        private DevExpress.XtraEditors.ComboBoxEdit ddlFilter, cmb_SERVICETYPE, cb_DateType, ddl_CheckState;

        private DevExpress.XtraEditors.LabelControl labelControl1, labelControl2, labelControl3, labelControl4,
            labelControl6, labelControl9, labelControl10, labelControl11, labelControl12, labelControl14,
            labelControl21;

        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit date_Begin, date_End;
        private DevExpress.XtraEditors.MemoEdit mme_ACCD_BILLCODE;

        private CurButtonEdit cur_PRECENTER, cur_DESSITE, cur_DISPCENTER, cur_DES, cur_PROSITE;
        private CurDataSource curDataSource1, curDataSource2;

        private DevExpress.XtraTab.XtraTabControl xtAll;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4, xtraTabPage5;

        private DevExpress.XtraGrid.GridControl gc7, gcTrun;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv5, gvTrun;

        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE, CREATE_DATE, SCAN_SITE, BL_CALC2,
            SEND_SITE, SEND_FINANCE_CENTER, DISPATCH_SITE, DISPATCH_FINANCE_CENTER, DESTINATION, PIECE_NUMBER,
            SETTLEMENT_WEIGHT, CLASS, GOODS_TYPE, DISPATCH_MODE, TOPAYMENT, BL_OVER_WEIGHT, OVER_WEIGHT_PIECE,
            BL_OVER_LONG, BL_RETURN_BILL, GOODS_PAYMENT, REC_TRANSFER_FEE, REC_DISPATCH_FEE, REC_OVERWEIGHT_FEE,
            REC_OVERLENGTH_FEE, REC_SIGNRECEIPT_FEE, INSURANCE_FEE, BIG_GOODS_FEE, REC_TOPAYMENT_CHARGE,
            PAY_TRANSFER_FEE, PAY_CAR_FEE, PAY_OVERWEIGHT_FEE, PAY_OVERLENGTH_FEE, PAY_SIGNRECEIPT_FEE,
            PAY_TOPAYMENT_CHARGE, PRE_STATION, PRE_FINANCE_CENTER, NEXT_STATION, NEXT_FINANCE_CENTER,
            SIGN_SITE, MODIFIER, MODIFY_SITE, MODIFY_DATE, REMARK, BL_CHECKONE, CHECKONE_MAN, CHECKONE_DATE,
            BL_CHECKTWO, CHECKTWO_MAN, CHECKTWO_DATE, BL_CHECKALL, CHECKALL_MAN, CHECKALL_DATE, MODIFIER_CODE,
            CAR_FEE, BL_UPSTAIRS_FEE, UPSTAIRS_REC_FEE, UPSTAIRS_PAY_FEE, PAY_DISPATCH_FEE, BL_LOCK,
            REC_OPTATION_FEE, JFJF_ZB_S, PFJF_ZB_S, SCAN_SITE_SEND, SCAN_SITE_DISP, TRUNK_LINE_FEE,
            bandedGridColumn1, bandedGridColumn2, bandedGridColumn3, bandedGridColumn4, bandedGridColumn5,
            bandedGridColumn6, bandedGridColumn7, bandedGridColumn8, bandedGridColumn9, bandedGridColumn10,
            bandedGridColumn11, bandedGridColumn12, bandedGridColumn13, bandedGridColumn14, bandedGridColumn15,
            bandedGridColumn16, bandedGridColumn17, bandedGridColumn18, bandedGridColumn19, bandedGridColumn20,
            bandedGridColumn21, bandedGridColumn22, bandedGridColumn23, bandedGridColumn36, bandedGridColumn37,
            bandedGridColumn38, bandedGridColumn39, bandedGridColumn40, bandedGridColumn41, bandedGridColumn42,
            bandedGridColumn43, bandedGridColumn44, bandedGridColumn45, bandedGridColumn46, bandedGridColumn47,
            bandedGridColumn48;

        private DevExpress.XtraGrid.Views.BandedGrid.GridBand BillBand, gridBand1, gridBand2, gridBand3, gridBand4,
            gridBand5, gridBand6, gridBand7, gridBand8, gridBand9, gridBand10, gridBand11, gridBand12, gridBand13,
            gridBand14, gridBand15, gridBand16, gridBand17, gridBand18, gridBand19, gridBand20, gridBand21,
            gridBand22, gridBand23, gridBand24, gridBand25, gridBand26, gridBand27, gridBand28, gridBand29,
            gridBand30, gridBand82, gridBand83;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rep_CREATE_DATE, repositoryItemDateEdit1;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_CALC2, repositoryItemCheckEdit1,
            repositoryItemCheckEdit2, repositoryItemCheckEdit3, repositoryItemCheckEdit4, repositoryItemCheckEdit5,
            repositoryItemCheckEdit6, repositoryItemCheckEdit7, repositoryItemCheckEdit8, repositoryItemCheckEdit9,
            repositoryItemCheckEdit10, repositoryItemCheckEdit11, repositoryItemCheckEdit12,
            repositoryItemCheckEdit13, repositoryItemCheckEdit14, repositoryItemCheckEdit15,
            repositoryItemCheckEdit16, repositoryItemCheckEdit17, repositoryItemCheckEdit18,
            repositoryItemCheckEdit19, repositoryItemCheckEdit20, repositoryItemCheckEdit21,
            repositoryItemCheckEdit22, repositoryItemCheckEdit23, repositoryItemCheckEdit24,
            repositoryItemCheckEdit25;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_SITE, rep_SEND_FINANCE_CENTER,
            rep_DISPATCH_SITE, rep_DESTINATION, rep_NEXT_STATION, repositoryItemButtonEdit1,
            repositoryItemButtonEdit2, repositoryItemButtonEdit3, repositoryItemButtonEdit4,
            repositoryItemButtonEdit5;

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PIECE_NUMBER, rep_SETTLEMENT_WEIGHT,
            rep_TOPAYMENT, rep_GOODS_PAYMENT, rep_TRANSFER_FEE, rep_NET_MANAGE_FEE2, rep_SCAN_FEE,
            rep_PDA_TRANSFER_FEE, rep_PDA_DISP_FEE, rep_INSURANCE, rep_CAR_FEE, rep_REC_TOPAYMENT_CHARGE,
            rep_BUILD_FEE, rep_DISPATCH_FEE, rep_PAY_TOPAYMENT_CHARGE, rep_BILL_WEIGHT,
            repositoryItemSpinEdit1, repositoryItemSpinEdit2, repositoryItemSpinEdit3, repositoryItemSpinEdit4,
            repositoryItemSpinEdit5, repositoryItemSpinEdit6, repositoryItemSpinEdit7, repositoryItemSpinEdit8,
            repositoryItemSpinEdit9, repositoryItemSpinEdit10, repositoryItemSpinEdit11, repositoryItemSpinEdit12,
            repositoryItemSpinEdit13, repositoryItemSpinEdit14, repositoryItemSpinEdit15, repositoryItemSpinEdit16;

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_SOON_PIECE_TYPE, rep_GOODS_TYPE,
            rep_DISPATCH_MODE, repositoryItemComboBox1, repositoryItemComboBox2, repositoryItemComboBox3;
        #endregion

        #region 变量
        /// <summary>
        /// Each table starts empty rather than null, so code that reads one before Load runs sees
        /// zero rows. Load replaces every table except dtInfo and dtTurn.
        /// </summary>
        DataTable dtSite = new DataTable();
        DataTable dtCenter = new DataTable();
        DataTable faType = new DataTable();
        DataTable allSite = new DataTable();
        DataTable allCenter = new DataTable();
        DataTable goods = new DataTable();
        DataTable dispatch = new DataTable();
        DataTable des = new DataTable();
        DataTable dtInfo = new DataTable();
        DataTable dtTurn = new DataTable();

        /// <summary>
        /// One cache reader is shared by all the lookups in Load. Each GetSqliteData call names a
        /// cached table and may add a filter clause that begins with "and".
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Holds the batch-edit menu whose captions Load adds. The handlers below identify an
        /// action by the same caption text.
        /// </summary>
        System.Windows.Forms.ContextMenuStrip cms = new System.Windows.Forms.ContextMenuStrip();
        #endregion

        public FrmHQCheckEditOne()
        {
            // Load reads and configures the pickers and repository items, so it depends on this
            // call having created them.
            InitializeComponent();
        }

        private void FrmHQCheckEditOne_Load(object sender, EventArgs e)
        {
            // The default window runs from 08:00:00 yesterday to 07:59:59 today, one second short
            // of 24 hours. The times are literal text in the format string, so only the calendar
            // day matters. For example, loading at 15:30 or at 06:00 on the same day gives the
            // same two bounds.
            date_Begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");
            // Selects sites whose TYPE is 操作中心 (operations centre).
            dtCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='操作中心'");
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");//本网点
            allSite = sqlitehelper.GetSqliteData("TAB_SITE");
            des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            // Selects finance-centre sites; this one table backs both centre pickers below.
            allCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心' ");
            faType = sqlitehelper.GetSqliteData("TAB_CLASS");
            goods = sqlitehelper.GetSqliteData("TAB_GOODS_CODES");
            dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            // Each binding is guarded by a row count, so an empty table leaves its control
            // unconfigured instead of bound to no choices.
            if (Utility.GetRowCount(allCenter) > 0)
            {
                // Both centre pickers get the same table and the same LOCAL mode, so they offer
                // identical choices.
                cur_PRECENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
                cur_DISPCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
            }

            if (Utility.GetRowCount(allSite) > 0)
            {
                // The full site list serves both the sending-site picker and the destination-site
                // picker.
                cur_PROSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_DESSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
            }

            if (Utility.GetRowCount(dtCenter) > 0)
            {
            }

            if (Utility.GetRowCount(des) > 0)
            {
                // The destination picker is the only one configured with LOCAL6 rather than LOCAL.
                cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }

            if (Utility.GetRowCount(faType) > 0)
            {
                // Class names and goods names, taken from the CLASS_NAME and GOODS_NAME columns,
                // become the drop-down items of grid cell editors.
                Utility.SetCombox(faType, "CLASS_NAME", rep_SOON_PIECE_TYPE);
            }

            if (Utility.GetRowCount(goods) > 0)
            {
                Utility.SetCombox(goods, "GOODS_NAME", rep_GOODS_TYPE);
            }

            if (Utility.GetRowCount(dispatch) > 0)
            {
                // The same dispatch-mode names fill both the search combo and the grid cell
                // editor, so a filter value and an edited cell draw on one list.
                Utility.SetCombox(dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);
                Utility.SetCombox(dispatch, "DISPATCH_NAME", rep_DISPATCH_MODE);
            }

            // Captions are added in this order. The first two are the exact strings that
            // cms_click1 and cms_click2 pass on, so renaming one here means renaming it in its
            // handler too.
            cms.Name = "批量修改";
            cms.Items.Add("运单发放刷新寄件网点", null, cms_click1);
            cms.Items.Add("签收网点刷新派件网点", null, cms_click2);
            cms.Items.Add("签收网点刷新目的地", null, cms_click3);
            cms.Items.Add("派件站刷新目的地", null, cms_click4);
        }     

        #region
        /// <summary>
        /// Passes the caption plus the grid column names SEND_SITE and PRE_STATION; all the row
        /// work happens in UPdateCheckRow.
        /// </summary>
        protected void cms_click1(object sender, EventArgs e) { UPdateCheckRow("运单发放刷新寄件网点", "SEND_SITE", "PRE_STATION"); }
        /// <summary>
        /// Follows the same pattern with DISPATCH_SITE and SIGN_SITE, matching the second menu
        /// caption.
        /// </summary>
        protected void cms_click2(object sender, EventArgs e) { UPdateCheckRow("签收网点刷新派件网点", "DISPATCH_SITE", "SIGN_SITE"); }
        #endregion
    }
}
