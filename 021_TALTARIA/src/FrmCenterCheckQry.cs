/*
 * Builds a query screen for account-list records: it loads lookup tables from the local SQLite
 * store into the filter editors and grid editors, turns the filters into a key/value request, and
 * shows the server's result table in the banded grid. FrmCenterCheckQry_Load must run first,
 * because it fills the pickers and combo boxes and may lock the account-center filter. Serach then
 * reads the controls, validates the date range or bill-code count, serialises the dictionary and
 * calls the settlement service. The returned table is kept in dtInfo, which curDataSource1 binds
 * to the grid and which Export writes out.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using System.ComponentModel;

namespace TALTARIA
{
    public partial class FrmCenterCheckQry : BaseFrm
    {
        /// <summary>
        /// Designer-created controls: the panels and group box hold the filter editors, and the
        /// gc1/gv1 grid with its banded columns and repository editors shows the query result.
        /// </summary>
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        /// <summary>
        /// Multi-line bill-code input, one code per line; when it has text, Serach queries by code
        /// and ignores every filter except the account center.
        /// </summary>
        private MemoEdit mme_ACCD_BILLCODE;
        private SimpleButton usbtn_Clear;
        private GroupControl groupControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl labelControl21;
        /// <summary>
        /// The date pair gives the range for the column chosen in cb_DateType, and it is checked
        /// only when no bill codes are entered.
        /// </summary>
        private DateEdit date_Begin;
        private DateEdit date_End;
        private ComboBoxEdit cb_DateType;
        private ComboBoxEdit cmb_DSK;
        private LabelControl labelControl20;
        private ComboBoxEdit cmb_DFK;
        private LabelControl labelControl16;
        private ComboBoxEdit cmb_PRO;
        private LabelControl labelControl17;
        private ComboBoxEdit cmb_CONFIRM;
        private LabelControl labelControl18;
        private ComboBoxEdit cmb_SIGNSTATUS;
        private LabelControl labelControl19;
        private ComboBoxEdit cmb_GOODSTYPE;
        private LabelControl labelControl14;
        private ComboBoxEdit cmb_SERVICETYPE;
        private LabelControl labelControl12;
        private ComboBoxEdit cmb_FASTTYPE;
        private LabelControl labelControl13;
        /// <summary>
        /// Site, center and destination pickers; FrmCenterCheckQry_Load gives each one its lookup
        /// table, and Serach sends each non-blank Text as an exact filter value.
        /// </summary>
        private CurButtonEdit cur_DES;
        private LabelControl labelControl11;
        private CurButtonEdit cur_NEXTSITE;
        private LabelControl labelControl10;
        private CurButtonEdit cur_PRO;
        private LabelControl labelControl9;
        private CurButtonEdit cur_ACCOUNTCENTER;
        private LabelControl labelControl8;
        private CurButtonEdit cur_DESSITE;
        private CurButtonEdit cur_DISPCENTER;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private CurButtonEdit cur_PROSITE;
        private LabelControl labelControl5;
        private CurButtonEdit cur_PRECENTER;
        private LabelControl labelControl4;
        private ComboBoxEdit cmb_BL_RETURN;
        private LabelControl labelControl3;
        private ComboBoxEdit cb_PJF;
        private LabelControl labelControl43;
        private ComboBoxEdit cb_DFK;
        private LabelControl labelControl44;
        private CheckEdit check27;
        private DevExpress.XtraGrid.GridControl gc1;
        /// <summary>
        /// Banded view whose columns are bound by name to the fields of the result table; several
        /// columns use repository combo boxes that share their item lists with the filter combo
        /// boxes.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rep_CREATE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE_NUMBER;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PIECE_NUMBER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SOON_PIECE_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_SOON_PIECE_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_GOODS_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_MODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_DISPATCH_MODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TOPAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_GOODS_PAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_RETURN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_FINANCE_CENTER;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRANSFER_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TRANSFER_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NET_MANAGE_FEE2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_NET_MANAGE_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SCAN_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PDA_TRANSFER_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_TRANSFER_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_PDA;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PDA_DISP_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_DISP_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INSURANCE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_INSURANCE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CAR_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_CAR_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_TOPAYMENT_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PAY_TOPAYMENT_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DISPATCH_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_DISPATCH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_TOPAYMENT_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_REC_TOPAYMENT_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BUILD_FEE1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BUILD_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OTHER_FEE_REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_PRE_CONFIRM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_NEXT_CONFIRM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_PROBLEM1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_PROBLEM_CAUSE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_PROBLEM_REPLY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_PROBLEM2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_PROBLEM_CAUSE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_STATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_STATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_NEXT_STATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CALC2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_CALC2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_RETURN_TOPAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_NECHECK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BILL_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUM_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_CONFIRM_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_CONFIRM_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_CONFIRM_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_CONFIRM_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_DATE_SEND;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_DATE_COME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_SIGN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        /// <summary>
        /// Binding source between dtInfo and the grid; Serach clears its filter before rebinding,
        /// and Export writes its contents to a file.
        /// </summary>
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand82;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand83;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand BillBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer setup has to finish before the Load handler can use any of the controls.
        /// </summary>
        public FrmCenterCheckQry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lookup tables from the local SQLite store, filled once in FrmCenterCheckQry_Load; each
        /// starts as an empty DataTable so it is never null.
        /// </summary>
        System.Data.DataTable dtSite = new System.Data.DataTable();
        System.Data.DataTable dtCenter = new System.Data.DataTable();
        System.Data.DataTable faType = new System.Data.DataTable();
        System.Data.DataTable allSite = new DataTable();
        System.Data.DataTable allCenter = new DataTable();
        System.Data.DataTable goods = new DataTable();
        System.Data.DataTable dispatch = new DataTable();
        System.Data.DataTable des = new DataTable();
        /// <summary>
        /// Holds the latest query result bound to the grid; Serach either replaces it or empties
        /// it.
        /// </summary>
        System.Data.DataTable dtInfo = new System.Data.DataTable();
        /// <summary>
        /// Reads the local SQLite cache; every lookup table above is loaded through this one
        /// instance.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// Sets the default date window, restricts non-headquarters users, loads the lookup tables
        /// and wires them into the editors. Each lookup is applied only when its table has rows, so
        /// an empty cache leaves that editor without items but does not stop the form from opening.
        /// </summary>
        private void FrmCenterCheckQry_Load(object sender, EventArgs e)
        {
            // The default window runs from 08:00:00 yesterday to 07:59:59 today, one day less one
            // second, so the 31-day check in Serach passes without any change by the user.
            date_Begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");
            // Users whose OWNER_SITE is not the literal "总部" get the account center fixed to their
            // superior finance center and cannot edit it, so every search they run carries that
            // value as the SCAN_SITE filter.
            if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
            {
                cur_ACCOUNTCENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                cur_ACCOUNTCENTER.Enabled = false;
            }
            // dtCenter and allCenter both come from TAB_SITE but use different TYPE conditions;
            // only allCenter feeds the center pickers below.
            dtCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='操作中心'");
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            allSite = sqlitehelper.GetSqliteData("TAB_SITE");
            des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            allCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心' ");
            faType = sqlitehelper.GetSqliteData("TAB_CLASS");
            goods = sqlitehelper.GetSqliteData("TAB_GOODS_CODES");
            dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            // The three center pickers share one table, so sender, dispatch and account centers
            // all offer the same finance-center list.
            if (Utility.GetRowCount(allCenter) > 0)
            {
                cur_PRECENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
                cur_DISPCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
                cur_ACCOUNTCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(allSite) > 0)
            {
                cur_PROSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_PRO.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_DESSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_NEXTSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(des) > 0)
            {
                cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }
            // Each lookup fills both the filter combo box and the grid's repository combo box from
            // the same column, so filter values and cell values use the same names.
            if (Utility.GetRowCount(faType) > 0)
            {
                Utility.SetCombox(faType, "CLASS_NAME", cmb_FASTTYPE);
                Utility.SetCombox(faType, "CLASS_NAME", rep_SOON_PIECE_TYPE);
            }
            if (Utility.GetRowCount(goods) > 0)
            {
                Utility.SetCombox(goods, "GOODS_NAME", cmb_GOODSTYPE);
                Utility.SetCombox(goods, "GOODS_NAME", rep_GOODS_TYPE);
            }
            if (Utility.GetRowCount(dispatch) > 0)
            {
                Utility.SetCombox(dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);
                Utility.SetCombox(dispatch, "DISPATCH_NAME", rep_DISPATCH_MODE);
            }            
        }

        /// <summary>
        /// Clearing the codes switches Serach back to filtering by date range and the other
        /// conditions.
        /// </summary>
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            mme_ACCD_BILLCODE.Text = string.Empty;
        }

        //查询
        public override void Serach()
        {
            try
            {
                // Each condition becomes one dictionary entry; Dictionary.Add throws on a
                // duplicate key, so any new condition needs its own key or it would end in the
                // catch block's error message.
                Dictionary<string, string> param = new Dictionary<string, string>();
                // The account center is added before the branch, so it applies to both the
                // bill-code search and the filter search.
                if (!string.IsNullOrWhiteSpace(cur_ACCOUNTCENTER.Text))
                {
                    param.Add("SCAN_SITE", cur_ACCOUNTCENTER.Text);
                }
                if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
                {
                    // More than 1000 lines are refused before any request is sent; Lines counts
                    // blank lines too, so a trailing newline adds one to the count.
                    if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    // Only the codes and the optional account center are sent in this branch;
                    // dates and all other filters are skipped.
                    param.Add("BILL_CODE", Utility.GetCodes(mme_ACCD_BILLCODE.Lines));
                }
                else
                {
                    // Maps the chosen date type to the column the server filters on. If the text
                    // matches none of the four literals, no timeColumn is sent, but beginDate and
                    // endDate still are.
                    if (cb_DateType.Text == "账单日期")
                    {
                        param.Add("timeColumn", "CREATE_DATE");
                    }
                    else if (cb_DateType.Text == "到件日期")
                    {
                        param.Add("timeColumn", "SCAN_DATE_COME");
                    }
                    else if (cb_DateType.Text == "发件日期")
                    {
                        param.Add("timeColumn", "SCAN_DATE_SEND");
                    }
                    else if (cb_DateType.Text == "签收日期")
                    {
                        param.Add("timeColumn", "SIGN_DATE");
                    }
                    // Blank dates stop the search here. Text that is not blank but cannot be
                    // parsed makes Convert.ToDateTime throw further down, which the catch block
                    // reports.
                    string bt = date_Begin.Text;
                    string et = date_End.Text;
                    if (string.IsNullOrWhiteSpace(bt) || string.IsNullOrWhiteSpace(et))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_Begin.Focus();
                        return;
                    }
                    // The limit is the begin time plus 31 days. With a begin of 08:00:00 on day 1
                    // the limit is 08:00:00 on day 32, so an end of 07:59:59 on day 32 passes and
                    // 08:00:01 fails.
                    DateTime b = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                    DateTime e = Convert.ToDateTime(date_End.Text);
                    // Order is checked before span, so a reversed range gets the end-before-begin
                    // message rather than the 31-day one.
                    if (Convert.ToDateTime(et) < Convert.ToDateTime(bt))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    if (e > b)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }
                    // Dates are sent as the trimmed control text, not as the parsed DateTime
                    // values.
                    param.Add("beginDate", date_Begin.Text.Trim());
                    param.Add("endDate", date_End.Text.Trim());
                    if (!string.IsNullOrWhiteSpace(cur_PRECENTER.Text))
                    {
                        param.Add("SEND_FINANCE_CENTER", cur_PRECENTER.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cur_PROSITE.Text))
                    {
                        param.Add("SEND_SITE", cur_PROSITE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cur_DISPCENTER.Text))
                    {
                        param.Add("DISPATCH_FINANCE_CENTER", cur_DISPCENTER.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cur_DESSITE.Text))
                    {
                        param.Add("DISPATCH_SITE", cur_DESSITE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cur_PRO.Text))
                    {
                        param.Add("PRE_STATION", cur_PRO.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cur_NEXTSITE.Text))
                    {
                        param.Add("NEXT_STATION", cur_NEXTSITE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cur_DES.Text))
                    {
                        param.Add("DESTINATION", cur_DES.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cmb_FASTTYPE.Text))
                    {
                        param.Add("SOON_PIECE_TYPE", cmb_FASTTYPE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cmb_GOODSTYPE.Text))
                    {
                        param.Add("GOODS_TYPE", cmb_GOODSTYPE.Text);
                    }
                    // For the service-type and sign-status combo boxes, blank or "全部" means no
                    // condition. Sign status is sent as "1" only for "已签收", and any other
                    // selection sends "0".
                    if (!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text) && cmb_SERVICETYPE.Text != "全部")
                    {
                        param.Add("DISPATCH_MODE", cmb_SERVICETYPE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cmb_SIGNSTATUS.Text) && cmb_SIGNSTATUS.Text != "全部")
                    {
                        param.Add("BL_SIGN", cmb_SIGNSTATUS.Text == "已签收" ? "1" : "0");
                    }
                    // The four confirm options are distinct literals, so at most one of
                    // BL_PRE_CONFIRM or BL_NEXT_CONFIRM is added, and other text adds neither.
                    if (cmb_CONFIRM.Text == "寄件网点已确认")
                    {
                        param.Add("BL_PRE_CONFIRM", "1");
                    }
                    if (cmb_CONFIRM.Text == "寄件网点未确认")
                    {
                        param.Add("BL_PRE_CONFIRM", "0");
                    }
                    if (cmb_CONFIRM.Text == "派件网点已确认")
                    {
                        param.Add("BL_NEXT_CONFIRM", "1");
                    }
                    if (cmb_CONFIRM.Text == "派件网点未确认")
                    {
                        param.Add("BL_NEXT_CONFIRM", "0");
                    }
                    // Any return selection other than "全部", including blank text, sends BL_RETURN
                    // as "1".
                    if (cmb_BL_RETURN.Text != "全部")
                    {
                        param.Add("BL_RETURN", "1");
                    }
                    // The return-to-payment, dispatch-payment and problem combo boxes each send
                    // "1" for one named option and "0" for any other text that is not "全部". Unlike
                    // the checks above, blank text here counts as a selection and sends "0".
                    if (cb_DFK.Text != "全部")
                    {
                        if (cb_DFK.Text == "已退寄件站")
                        {
                            param.Add("BL_RETURN_TOPAYMENT_STATUS", "1");
                        }
                        else
                        {
                            param.Add("BL_RETURN_TOPAYMENT_STATUS", "0");
                        }
                    }
                    if (cb_PJF.Text != "全部")
                    {
                        if (cb_PJF.Text == "已付派件站")
                        {
                            param.Add("BL_NECHECK_STATUS", "1");
                        }
                        else
                        {
                            param.Add("BL_NECHECK_STATUS", "0");
                        }
                    }
                    if (cmb_PRO.Text != "全部")
                    {
                        if (cmb_PRO.Text == "是问题件")
                        {
                            param.Add("BL_PROBLEM_STATUS", "1");
                        }
                        else
                        {
                            param.Add("BL_PROBLEM_STATUS", "0");
                        }
                    }
                    // The to-payment and collection filters use "1" for the "has" option and "2"
                    // for any other non-blank value that is not "全部".
                    if (!string.IsNullOrWhiteSpace(cmb_DFK.Text) && cmb_DFK.Text != "全部")
                    {
                        if (cmb_DFK.Text == "有到付款")
                            param.Add("HaveTOPAYMENT", "1");
                        else
                            param.Add("HaveTOPAYMENT", "2");
                    }
                    if (!string.IsNullOrWhiteSpace(cmb_DSK.Text) && cmb_DSK.Text != "全部")
                    {
                        if (cmb_DSK.Text == "有代收款")
                            param.Add("HaveGOODS_PAYMENT", "1");
                        else
                            param.Add("HaveGOODS_PAYMENT", "2");
                    }
                    // When checked, a ManyPIECE_NUMBER flag is sent; when unchecked, no key is
                    // added.
                    if (check27.Checked) param.Add("ManyPIECE_NUMBER", "1");
                }
                // The whole condition set is serialised under the TAB_ACCOUNT_LIST_QRY table name
                // before it is posted.
                string p = JsonConvertHelper.DicToTableJson(param, "TAB_ACCOUNT_LIST_QRY");
                // Synchronous call to the settlement service; the UI waits until it returns.
                DataSet ret = HttpHelper.TransData(ServerName.SETTLEMENT, MethodName.qryTAB_ACCOUNT_LISTByGeneralCostOtherCondition, p);
                // A failed transfer leaves dtInfo and the grid as they were and shows only a
                // message.
                if (Utility.IsTranOK(ret))
                {
                    // An empty result clears the rows of the current dtInfo table but keeps its
                    // columns, so the grid shows no rows and keeps its layout.
                    if (Utility.GetRowCount(ret.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        // In bill-code mode the rows are passed to Utility.SortTable with the
                        // entered lines and the BILL_CODE column, and in filter mode the server
                        // table is used as it is.
                        if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text) && mme_ACCD_BILLCODE.Lines != null && mme_ACCD_BILLCODE.Lines.Length > 0)
                        {
                            dtInfo = Utility.SortTable(ret.Tables[0], mme_ACCD_BILLCODE.Lines, "BILL_CODE");
                        }
                        else
                        {
                            dtInfo = ret.Tables[0];
                        }
                    }
                    // Clearing the filter first means the new rows are not hidden by a filter left
                    // from the previous result.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dtInfo;
                    // Marks every row as unchanged once bound, so the table reports no pending
                    // edits.
                    dtInfo.AcceptChanges();
                }
                else
                {
                    // Server failure and exceptions both set the inherited Istool flag to false
                    // before returning.
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Parse errors, serialisation or transport exceptions, and duplicate dictionary
                // keys all end here: they are logged with the exception and its message is shown.
                Istool = false;
                LogHelper.Error("预付款明细查询报错：", ex);

                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a table with dt's schema whose rows follow the order of pids. For each id it
        /// copies every row with an equal bill_code, so pids {"B","A","B"} over rows A and B gives
        /// B, A, B, and ids with no match add nothing.
        /// </summary>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            // 制作输出空表
            DataTable OutputTable = dt.Clone();
            // 依次比较寻找等值数据行
            for (int i = 0; i < pids.Length; i++)
            {
                // Only the empty string is skipped. A null entry passes this check and is searched
                // as an empty code, and single quotes are doubled so a code containing one cannot
                // break the filter expression.
                if (pids[i] != string.Empty)
                {
                    // 寻找等值数据行，有可能找到多个（记得关键词必须加单引号）
                    DataRow[] rowArray = dt.Select("bill_code='" + (pids[i] ?? string.Empty).Replace("'", "''") + "'");
                    // 批量写入输出表
                    if (rowArray.Length > 0)
                    {
                        foreach (DataRow dr in rowArray)
                        {
                            // ImportRow copies the row into OutputTable; dt itself is not changed.
                            OutputTable.ImportRow(dr);
                        }
                    }
                }
            }
            // When nothing matches, the clone comes back with dt's columns and no rows.
            return OutputTable;
        }

        //退出
        public override void Exit()
        {
            // The Exit command closes the form, which disposes it through the override below.
            Close();
        }

        // 导出
        public override void Export()
        {
            // The form's Name is passed to the export call, and whatever curDataSource1 currently
            // holds is exported.
            curDataSource1.ExportData(Name);
        }

        /// <summary>
        /// Standard disposal: designer components are released only on an explicit dispose and not
        /// during finalisation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
