/*
 * Lets a user review and batch-edit waybill fee records in the banded grid view gv4. On load it
 * sets a default overnight date range, fills filter editors and grid combo editors from local
 * SQLite lookup tables, and builds the context menu cms. All eight menu handlers go through
 * UPdateCheckRow, which edits the selected grid rows in one of three ways: it copies one column
 * into another, stamps a flag column with "1", or, for one action, asks a server for each bill's
 * issuing site. btn_FEE_Click passes each selected bill's dtInfo row to GetFee, skipping bills
 * whose BL_CHECKALL is "1". Every action works on gv4's current selection and stops with a prompt
 * when nothing is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Linq;

namespace TALTARIA
{
    public partial class FrmCheckEdit : BaseFrm
    {
        /// <summary>
        /// Designer-created controls: filter editors, action buttons, and the gc6 grid with its
        /// banded view gv4, columns and repository editors; the batch code below reads and writes
        /// bill rows only through gv4.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.MemoEdit mme_ACCD_BILLCODE;
        private DevExpress.XtraEditors.SimpleButton usbtn_Clear;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SERVICETYPE;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private CurButtonEdit cur_DES;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private CurButtonEdit cur_NEXTSITE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private CurButtonEdit cur_PRO;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit cur_ACCOUNTCENTER;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private CurButtonEdit cur_SendSuper;
        private CurButtonEdit cur_DISPCENTER;
        private DevExpress.XtraEditors.ComboBoxEdit cb_DateType;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cur_PROSITE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurButtonEdit cur_PRECENTER;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraGrid.GridControl gc6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv4;
        /// <summary>
        /// This column's Name is passed to GetRowCellValue as a field name, so it must stay equal
        /// to the BILL_CODE data field or the batch actions cannot read bill codes.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLASS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_MODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRANSFER_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INSURANCE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_TOPAYMENT_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_TOPAYMENT_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_STATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_STATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUM_FEE;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btn_FEE;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rep_CREATE_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DESTINATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PIECE_NUMBER;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SETTLEMENT_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_SOON_PIECE_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_GOODS_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_DISPATCH_MODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TOPAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_GOODS_PAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_FINANCE_CENTER;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TRANSFER_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_NET_MANAGE_FEE2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SCAN_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_TRANSFER_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_DISP_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_INSURANCE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_CAR_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PAY_TOPAYMENT_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DISPATCH_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_DISPATCH_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_REC_TOPAYMENT_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BUILD_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_NEXT_STATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BILL_WEIGHT;


        /// <summary>
        /// Lookup tables that FrmCheckEdit_Load replaces with data read from the local SQLite
        /// cache; they start as empty tables until then.
        /// </summary>
        private DataTable dtSite = new DataTable();
        private DataTable dtCenter = new DataTable();
        private DataTable faType = new DataTable();

        private DataTable allSite = new DataTable();
        private DataTable allCenter = new DataTable();
        private DataTable goods = new DataTable();
        private DataTable dispatch = new DataTable();
        private DataTable des = new DataTable();
        private DataTable range = new DataTable();
        private DataTable area = new DataTable();
        /// <summary>
        /// Searched by BILL_CODE in btn_FEE_Click; a selected bill with no row here is skipped
        /// without any message.
        /// </summary>
        private DataTable dtInfo = new DataTable();

        /// <summary>
        /// Reads the local lookup tables by name, optionally with an extra condition string.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Batch-edit context menu; its items are added and wired in FrmCheckEdit_Load.
        /// </summary>
        private ContextMenuStrip cms = new ContextMenuStrip();
        private System.ComponentModel.IContainer components = null;
        private GridBand gridBand82;
        private GridBand gridBand83;
        private GridBand gridBand13;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand BillBand;
        private BandedGridColumn BL_CALC2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_CALC2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.SimpleButton btn_ServerCalc;
        private GridBand gridBand4;
        private BandedGridColumn PAY_DISPATCH_FEE;
        private BandedGridColumn REC_OVERWEIGHT_FEE;
        private BandedGridColumn REC_OVERLENGTH_FEE;
        private BandedGridColumn REC_SIGNRECEIPT_FEE;
        private BandedGridColumn PAY_OVERWEIGHT_FEE;
        private BandedGridColumn PAY_OVERLENGTH_FEE;
        private BandedGridColumn PAY_SIGNRECEIPT_FEE;
        private BandedGridColumn BL_OVER_WEIGHT;
        private BandedGridColumn BL_OVER_LONG;
        private BandedGridColumn BL_RETURN_BILL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private BandedGridColumn OVER_WEIGHT_PIECE;
        private PanelControl panelControl7;
        private GroupControl groupControl2;
        private GridBand gridBand7;
        private CheckEdit checkEdit27;
        private CheckEdit checkEdit25;
        private CheckEdit checkEdit26;
        private CheckEdit checkEdit24;
        private CheckEdit checkEdit23;
        private CheckEdit checkEdit19;
        private CheckEdit checkEdit22;
        private CheckEdit checkEdit18;
        private CheckEdit checkEdit21;
        private CheckEdit checkEdit20;
        private CheckEdit checkEdit17;
        private CheckEdit checkEdit16;
        private PanelControl panelControl6;
        private GridBand gridBand8;
        private CheckEdit checkEdit10;
        private CheckEdit check1;
        private CheckEdit checkEdit13;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit14;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit15;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit5;
        private CheckEdit checkEdit8;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit9;
        private CheckEdit checkEdit12;
        private CheckEdit checkEdit11;
        private PanelControl panelControl5;
        private GridBand gridBand12;
        private GridBand gridBand10;
        private GridBand gridBand3;
        private PanelControl panelControl4;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_PreStation;
        private PanelControl panelControl8;
        private SimpleButton btn_EditValue;
        private ComboBoxEdit ddlFilter;
        private LabelControl labelControl3;
        private TextEdit txtValue;
        private BandedGridColumn SCAN_SITE3;
        private BandedGridColumn DESTINATION_CENTER;
        private BandedGridColumn REC_OPTATION_FEE;
        private BandedGridColumn NET_MANAGE_FEE;
        private BandedGridColumn BL_CHECKONE;
        private BandedGridColumn BL_CHECKTWO;
        private BandedGridColumn BL_CHECKALL;
        private BandedGridColumn CHECKONE_MAN;
        private BandedGridColumn CHECKTWO_MAN;
        private BandedGridColumn CHECKALL_MAN;
        private BandedGridColumn CHECKONE_DATE;
        private BandedGridColumn CHECKTWO_DATE;
        private BandedGridColumn CHECKALL_DATE;
        private ComboBoxEdit ddl_CheckState;
        private LabelControl labelControl14;
        private PanelControl panelControl9;
        private CheckEdit chk_Check;
        private ComboBoxEdit ddl_CheckType;
        private LabelControl labelControl15;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit7;
        private LabelControl labelControl13;
        private CurButtonEdit cur_DispSuper;
        private CheckEdit checkEdit28;
        private BandedGridColumn BL_SIGNCOME;
        private LabelControl labelControl16;
        private CurButtonEdit cur_TAB_PROVINCE;
        private BandedGridColumn UPSTAIRS_REC_FEE;
        private BandedGridColumn UPSTAIRS_PAY_FEE;
        private BandedGridColumn BL_UPSTAIRS_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private SimpleButton sb_nolock;
        private SimpleButton sb_lock;
        private BandedGridColumn BL_LOCK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private BandedGridColumn JFJF_ZX_S;
        private BandedGridColumn PFJF_ZX_S;
        private CheckEdit ck_PFJF_ZX_S;
        private CheckEdit ck_JFJF_ZX_S;
        private CheckEdit checkEdit29;
        private BandedGridColumn TRUNK_LINE_FEE;
        private CheckEdit checkEdit30;
        private BandedGridColumn DISCOUNT_TRANSFER_FEE;
        private CheckEdit checkEdit31;
        private BandedGridColumn DISCOUNT_TRUNK_LINE_FEE;


        /// <summary>
        /// Only builds the controls; lookup data and the context menu are set up later, in the Load
        /// handler, so the editors have no data sources before the form loads.
        /// </summary>
        public FrmCheckEdit()
        {
            InitializeComponent();
        }
        private void FrmCheckEdit_Load(object sender, EventArgs e)
        {
            // Default window runs from 08:00:00 the previous day to 07:59:59 today; on day D the
            // range is D-1 08:00:00 through D 07:59:59, which covers one 24-hour shift ending this
            // morning.
            this.date_Begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");
            // Users whose OWNER_SITE differs from this fixed site name get the account-center
            // filter locked to their own site; the matching user keeps it editable and empty.
            if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
            {
                this.cur_ACCOUNTCENTER.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                this.cur_ACCOUNTCENTER.Enabled = false;
            }
            // The two TAB_SITE reads use different TYPE conditions: dtCenter feeds the two Super
            // editors and allCenter feeds the three center editors below. The second argument is
            // an extra condition beginning with "and".
            this.dtCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='中心'");
            this.dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            this.allSite = sqlitehelper.GetSqliteData("TAB_SITE");
            this.des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            this.allCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心' ");
            this.faType = sqlitehelper.GetSqliteData("TAB_CLASS");
            this.goods = sqlitehelper.GetSqliteData("TAB_GOODS_CODES");
            this.dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            this.range = sqlitehelper.GetSqliteData("TAB_RANGE");
            this.area = sqlitehelper.GetSqliteData("TAB_AREA");
            // Each editor is configured only when its table has rows; if a table is empty, that
            // editor keeps its designer setup.
            if (Utility.GetRowCount(this.allCenter) > 0)
            {
                cur_PRECENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
                cur_DISPCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
                cur_ACCOUNTCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
            }

            if (Utility.GetRowCount(this.allSite) > 0)
            {
                // The previous-site, province-site and next-site pickers all choose from the full
                // site list rather than a filtered one.
                cur_PROSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_PRO.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_NEXTSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
            }

            if (Utility.GetRowCount(this.dtCenter) > 0)
            {
                // cur_SendSuper and cur_DispSuper pick from dtCenter, not from the allCenter list
                // used above.
                cur_SendSuper.SetButtonEditConfig(dtCenter, LocalDataType.TAB_SITE);
                cur_DispSuper.SetButtonEditConfig(dtCenter, LocalDataType.TAB_SITE);
            }

            if (Utility.GetRowCount(this.des) > 0)
            {
                this.cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }

            if (Utility.GetRowCount(this.faType) > 0)
            {
                // SetCombox fills the combo from a single named column of the table, so the grid
                // cell editors offer exactly those values.
                Utility.SetCombox(this.faType, "CLASS_NAME", rep_SOON_PIECE_TYPE);
            }

            if (Utility.GetRowCount(this.goods) > 0)
            {
                Utility.SetCombox(this.goods, "GOODS_NAME", rep_GOODS_TYPE);
            }
            if (Utility.GetRowCount(this.dispatch) > 0)
            {
                // The same dispatch-mode list feeds both the filter combo and the grid's cell
                // editor, so a filter value and a cell value are drawn from one list.
                Utility.SetCombox(this.dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);
                Utility.SetCombox(this.dispatch, "DISPATCH_NAME", rep_DISPATCH_MODE);
            }

            if (Utility.GetRowCount(this.area) > 0)
            {
                cur_TAB_PROVINCE.SetButtonEditConfig(area, LocalDataType.TAB_AREA);
            }


            // Items are wired to handlers by index below, so adding, removing or reordering any
            // Items.Add call shifts which handler each menu entry runs.
            cms.Name = "批量修改";
            cms.Items.Add("上一站刷新寄件网点");
            cms.Items.Add("运单发放刷新寄件网点");
            cms.Items.Add("下一站刷新派件网点");
            cms.Items.Add("签收网点刷新派件网点");
            cms.Items.Add("签收网点刷新目的地");
            cms.Items.Add("派件站刷新目的地");


            cms.Items.Add("标识为已退到付");
            cms.Items.Add("标识为已付派件费");

            // Index i is bound to cms_click(i+1); eight items and eight handlers, indices 0 to 7.
            cms.Items[0].Click += new EventHandler(cms_click1);
            cms.Items[1].Click += new EventHandler(cms_click2);
            cms.Items[2].Click += new EventHandler(cms_click3);
            cms.Items[3].Click += new EventHandler(cms_click4);
            cms.Items[4].Click += new EventHandler(cms_click5);
            cms.Items[5].Click += new EventHandler(cms_click6);
            cms.Items[6].Click += new EventHandler(cms_click7);
            cms.Items[7].Click += new EventHandler(cms_click8);
        }

        /// <summary>
        /// 上一站刷新寄件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click1(object sender, EventArgs e)
        {
            // Copies PRE_STATION into SEND_SITE on each selected row where PRE_STATION is not
            // empty.
            UPdateCheckRow("上一站刷新寄件网点", "SEND_SITE", "PRE_STATION");
        }
        /// <summary>
        /// 运单发放刷新寄件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click2(object sender, EventArgs e)
        {
            // The column arguments repeat cms_click1's, but this exact mes text makes
            // UPdateCheckRow take the server-lookup branch, which ignores both column names.
            UPdateCheckRow("运单发放刷新寄件网点", "SEND_SITE", "PRE_STATION");
        }
        /// <summary>
        /// 下一站刷新派件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click3(object sender, EventArgs e)
        {
            // Copies NEXT_STATION into DISPATCH_SITE on selected rows where NEXT_STATION is
            // filled.
            UPdateCheckRow("下一站刷新派件网点", "DISPATCH_SITE", "NEXT_STATION");
        }
        /// <summary>
        /// 签收网点刷新派件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click4(object sender, EventArgs e)
        {
            // Copies SIGN_SITE into DISPATCH_SITE on selected rows where SIGN_SITE is filled.
            UPdateCheckRow("签收网点刷新派件网点", "DISPATCH_SITE", "SIGN_SITE");
        }
        /// <summary>
        /// 签收网点刷新目的地
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click5(object sender, EventArgs e)
        {
            // Copies SIGN_SITE into DESTINATION on selected rows where SIGN_SITE is filled.
            UPdateCheckRow("签收网点刷新目的地", "DESTINATION", "SIGN_SITE");
        }
        /// <summary>
        /// 派件站刷新目的地
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click6(object sender, EventArgs e)
        {
            // Copies DISPATCH_SITE into DESTINATION; a row edited by cms_click3 or cms_click4
            // first supplies the value copied here.
            UPdateCheckRow("派件站刷新目的地", "DESTINATION", "DISPATCH_SITE");
        }
        /// <summary>
        /// 标识为已退到付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click7(object sender, EventArgs e)
        {
            // Passing "1" as the source makes UPdateCheckRow write the literal "1" into
            // BL_RETURN_TOPAYMENT on every selected row, with no source check.
            UPdateCheckRow("标识为已退到付", "BL_RETURN_TOPAYMENT", "1");
        }

        /// <summary>
        /// 标识为已付派件费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click8(object sender, EventArgs e)
        {
            // Same flag mode as cms_click7, writing "1" into BL_SIGNCOME.
            UPdateCheckRow("标识为已付派件费", "BL_SIGNCOME", "1");
        }

        /// <summary>
        /// 批量修改
        /// </summary>
        private void UPdateCheckRow(string mes, string Avalue, string Bvalue)
        {
            // With immediate row repositioning off, rows do not jump while sorted, filtered or
            // grouped columns change during the loop, so the row handles taken from
            // GetSelectedRows keep pointing at the same rows until the refresh below.
            this.gv4.OptionsBehavior.ImmediateUpdateRowPosition = false;
            if (this.gv4.SelectedRowsCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                // mes is shown in the prompt and, below, also selects the branch. On Cancel
                // nothing is edited, but the view is still refreshed and repositioning is
                // restored.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("是否批量进行" + mes + "？", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
                {
                    // Row handles are taken once before any edit; the loops below use this
                    // snapshot, not the live selection.
                    int[] selectedrows = this.gv4.GetSelectedRows();

                    base.ShowWait();
                    // The finally block closes the wait indicator even if a lookup or cell write
                    // throws; in that case the completion message is skipped and the exception
                    // propagates.
                    try
                    {
                    // Branch choice depends on an exact match with cms_click2's text, so the two
                    // strings must change together.
                    if (mes == "运单发放刷新寄件网点")
                    {
                        foreach (var item in selectedrows)
                        {
                            string billCode = gv4.GetRowCellValue(item, this.BILL_CODE.Name).ToString();

                            var dic = new Dictionary<string, string>();
                            dic.Add("BILL_CODE", billCode);
                            // Query parameters: the bill code plus a fixed START_BOX_NO value,
                            // serialized as TAB_BILL_PROVIDE_QRY JSON.
                            dic.Add("START_BOX_NO", "网点");
                            string param = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_PROVIDE_QRY");
                            // One synchronous server call per selected row, so 200 selected bills
                            // mean 200 sequential requests while the wait indicator shows.
                            DataSet ds = HttpHelper.TransData(ServerName.OP_SERVER, MethodName.qryTAB_BILL_PROVIDEforBalance, param);
                            // SEND_SITE changes only if the call succeeded, returned at least one
                            // row, and that first row's USE_SITE is not blank; otherwise the row
                            // keeps its old SEND_SITE. Any further returned rows are ignored.
                            if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0 && !string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["USE_SITE"].ToString()))
                            {
                                // This branch writes through the view's SetRowCellValue, whereas
                                // the copy branch below writes the DataRow directly.
                                this.gv4.SetRowCellValue(item, SEND_SITE, ds.Tables[0].Rows[0]["USE_SITE"].ToString());
                            }


                        }
                    }
                    else
                    {
                        foreach (int index in selectedrows)
                        {
                            // GetDataRow gives null for handles that have no DataRow behind them,
                            // such as group rows; those are skipped.
                            DataRow dr = this.gv4.GetDataRow(index);
                            // A copy is made only when the source is not empty (DBNull also prints
                            // as empty), so blank sources never erase existing targets; flag mode
                            // ("1") skips this check.
                            if (dr != null && (Bvalue == "1" || dr[Bvalue].ToString() != ""))
                            {
                                if (Bvalue == "1")
                                {
                                    // Flag mode stores the string "1" into the target column.
                                    dr[Avalue] = "1";
                                }
                                else
                                {
                                    // Copy mode, for example PRE_STATION "A" and SEND_SITE "B":
                                    // SEND_SITE becomes "A" and PRE_STATION stays "A".
                                    dr[Avalue] = dr[Bvalue];
                                }

                            }
                        }
                    }



                    }
                    finally
                    {
                        base.CloseWait();
                    }
                    // Shown after any finished run, even if no row met the conditions above.
                    DevExpress.XtraEditors.XtraMessageBox.Show("修改完成！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                // Refreshing before turning repositioning back on lets rows re-sort or re-filter
                // once to match the new values.
                this.gv4.RefreshData();
                this.gv4.OptionsBehavior.ImmediateUpdateRowPosition = true;

            }

        }
        /// <summary>
        /// 计算费用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_FEE_Click(object sender, EventArgs e)
        {
            // Same empty-selection guard as UPdateCheckRow.
            if (this.gv4.SelectedRowsCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
                {
                    // The wait indicator spans the whole loop, including every GetFee call, and
                    // closes only after all selected rows are processed.
                    base.ShowWait();
                    int[] selectedrows = this.gv4.GetSelectedRows();

                    List<DataRow> list = new List<DataRow>();
                    foreach (int index in selectedrows)
                    {
                        // Only the bill code is read from the grid; the fee data itself comes from
                        // dtInfo.
                        string BillCode = this.gv4.GetRowCellValue(index, this.BILL_CODE.Name).ToString();
                        // Builds a DataTable filter expression, for example bill code 123 gives
                        // "BILL_CODE = '123'"; no match means the bill is skipped silently.
                        DataRow[] drs = dtInfo.Select("BILL_CODE = '" + BillCode + "'");
                        if (drs.Length > 0)
                        {
                            // Only the first matching row is checked and used; a BL_CHECKALL value
                            // of exactly "1" blocks recalculation for that bill.
                            if (drs[0]["BL_CHECKALL"].ToString().Equals("1"))//已复核的单子不能修改
                                continue;
                            else
                            {
                                // GetFee receives the dtInfo row, not the grid row, so any grid
                                // display change depends on the grid being bound to the same rows.
                                GetFee(drs[0]);
                            }

                        }

                    }

                    base.CloseWait();
                    // Reported as complete even when every selected bill was skipped as missing or
                    // already fully checked.
                    DevExpress.XtraEditors.XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

                }
            }
        }

    }
}
