/*
 * Lets a user review waybill billing rows in a banded grid (gv4) and batch-correct site,
 * destination and flag columns on the selected rows. On load the form sets a default date window,
 * fixes the accounting center for users whose owner site is not "总部", reads lookup tables from the
 * local SQLite store into the DataTable fields, and binds them to the filter button edits and the
 * grid's repository combo boxes. It also fills a context menu with eight batch actions. Each
 * action's handler passes its caption, a target column and a source column (or the sentinel "1")
 * to UPdateCheckRow. UPdateCheckRow edits the selected rows in memory, either copying between
 * columns, setting a flag, or looking up one value per bill on the query server.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace TALTARIA
{
    public partial class FrmCheckBillEditNew : BaseFrm
    {
        /// <summary>
        /// Designer-created controls: filter editors in the panels, the gv4 banded view over gc7
        /// with one BandedGridColumn per data field, and the repository editors used for in-grid
        /// editing.
        /// </summary>
        private PanelControl panelControl1;
        private MemoEdit mme_ACCD_BILLCODE;
        private SimpleButton usbtn_Clear;
        private PanelControl panelControl3;
        private PanelControl panelControl2;
        private ComboBoxEdit cmb_SERVICETYPE;
        private LabelControl labelControl12;
        private CurButtonEdit cur_DES;
        private LabelControl labelControl11;
        private CurButtonEdit cur_NEXTSITE;
        private LabelControl labelControl10;
        private CurButtonEdit cur_PRO;
        private LabelControl labelControl9;
        private CurButtonEdit cur_ACCOUNTCENTER;
        private LabelControl labelControl8;
        private CurButtonEdit cur_SendSuper;
        private CurButtonEdit cur_DISPCENTER;
        private ComboBoxEdit cb_DateType;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private CurButtonEdit cur_PROSITE;
        private LabelControl labelControl5;
        private CurButtonEdit cur_PRECENTER;
        private LabelControl labelControl4;
        private TextEdit textEdit4;
        private GridControl gc7;
        private BandedGridView gv4;
        private BandedGridColumn BILL_CODE;
        private BandedGridColumn CREATE_DATE;
        private BandedGridColumn DESTINATION;
        private BandedGridColumn PIECE_NUMBER;
        private BandedGridColumn SETTLEMENT_WEIGHT;
        private BandedGridColumn CLASS;
        private BandedGridColumn GOODS_TYPE;
        private BandedGridColumn DISPATCH_MODE;
        private BandedGridColumn TOPAYMENT;
        private BandedGridColumn SEND_FINANCE_CENTER;
        private BandedGridColumn SEND_SITE;
        private BandedGridColumn SIGN_SITE;
        private BandedGridColumn TRANSFER_FEE;
        private BandedGridColumn INSURANCE;
        private BandedGridColumn REC_TOPAYMENT_CHARGE;
        private BandedGridColumn DISPATCH_FINANCE_CENTER;
        private BandedGridColumn DISPATCH_SITE;
        private BandedGridColumn DISPATCH_FEE;
        private BandedGridColumn PAY_TOPAYMENT_CHARGE;
        private BandedGridColumn PRE_STATION;
        private BandedGridColumn PRE_FINANCE_CENTER;
        private BandedGridColumn NEXT_STATION;
        private BandedGridColumn NEXT_FINANCE_CENTER;
        private BandedGridColumn SCAN_SITE;
        private BandedGridColumn BILL_WEIGHT;
        private BandedGridColumn REMARK;
        private BandedGridColumn SUM_FEE;
        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private LabelControl labelControl21;
        private DateEdit date_Begin;
        private DateEdit date_End;
        private LabelControl labelControl2;
        private SimpleButton btn_FEE;
        private CurDataSource curDataSource1;
        private BandedGridColumn MODIFIER;
        private BandedGridColumn MODIFIER_CODE;
        private BandedGridColumn MODIFY_DATE;
        private BandedGridColumn MODIFY_SITE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private RepositoryItemDateEdit rep_CREATE_DATE;
        private RepositoryItemButtonEdit rep_DESTINATION;
        private RepositoryItemSpinEdit rep_PIECE_NUMBER;
        private RepositoryItemSpinEdit rep_SETTLEMENT_WEIGHT;
        private RepositoryItemComboBox rep_SOON_PIECE_TYPE;
        private RepositoryItemComboBox rep_GOODS_TYPE;
        private RepositoryItemComboBox rep_DISPATCH_MODE;
        private RepositoryItemSpinEdit rep_TOPAYMENT;
        private RepositoryItemSpinEdit rep_GOODS_PAYMENT;
        private RepositoryItemButtonEdit rep_SEND_FINANCE_CENTER;
        private RepositoryItemButtonEdit rep_SEND_SITE;
        private RepositoryItemSpinEdit rep_TRANSFER_FEE;
        private RepositoryItemSpinEdit rep_NET_MANAGE_FEE2;
        private RepositoryItemSpinEdit rep_SCAN_FEE;
        private RepositoryItemSpinEdit rep_PDA_TRANSFER_FEE;
        private RepositoryItemSpinEdit rep_PDA_DISP_FEE;
        private RepositoryItemSpinEdit rep_INSURANCE;
        private RepositoryItemSpinEdit rep_CAR_FEE;
        private RepositoryItemSpinEdit rep_PAY_TOPAYMENT_CHARGE;
        private RepositoryItemButtonEdit rep_DISPATCH_SITE;
        private RepositoryItemSpinEdit rep_DISPATCH_FEE;
        private RepositoryItemSpinEdit rep_REC_TOPAYMENT_CHARGE;
        private RepositoryItemSpinEdit rep_BUILD_FEE;
        private RepositoryItemButtonEdit rep_NEXT_STATION;
        private RepositoryItemSpinEdit rep_BILL_WEIGHT;
        private BandedGridColumn BL_CALC2;
        private RepositoryItemCheckEdit rep_BL_CALC2;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private SimpleButton btn_ServerCalc;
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
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private BandedGridColumn OVER_WEIGHT_PIECE;
        private PanelControl panelControl7;
        private GroupControl groupControl2;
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
        private PanelControl panelControl4;
        private RepositoryItemButtonEdit btn_PreStation;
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
        private RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private CheckEdit checkEdit29;
        private BandedGridColumn BILL_FEE;
        private GridBand gridBand82;
        private GridBand gridBand83;
        private GridBand gridBand13;
        private GridBand gridBand1;
        private GridBand gridBand2;
        private GridBand BillBand;
        private GridBand gridBand8;
        private GridBand gridBand12;
        private GridBand gridBand10;
        private GridBand gridBand3;
        /// <summary>
        /// Lookup caches filled once in FrmCheckEdit_Load and read by the editor bindings; until
        /// the load runs they are empty tables, not null.
        /// </summary>
        DataTable dtSite = new DataTable();
        DataTable dtCenter = new DataTable();
        DataTable faType = new DataTable();
        DataTable allSite = new DataTable();
        DataTable allCenter = new DataTable();
        DataTable goods = new DataTable();
        DataTable dispatch = new DataTable();
        DataTable des = new DataTable();
        DataTable range = new DataTable();
        DataTable area = new DataTable();
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Local SQLite access; every lookup table on this form is read through this one instance.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Batch-edit menu built in FrmCheckEdit_Load; its handlers are wired by item index, so the
        /// order items are added in must match the handler order.
        /// </summary>
        ContextMenuStrip cms = new ContextMenuStrip();
        /// <summary>
        /// Component container that holds designer-created non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The form is built by the designer code alone; lookup data is loaded later, in
        /// FrmCheckEdit_Load.
        /// </summary>
        public FrmCheckBillEditNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the form's one-time setup, which must finish before the editors can offer lookup
        /// choices.
        /// </summary>
        private void FrmCheckEdit_Load(object sender, EventArgs e)
        {
            // Default window spans 24 hours: when run on the 10th, begin is the 9th at 08:00:00
            // and end is the 10th at 07:59:59, so consecutive days do not overlap.
            date_Begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");
            // Users outside "总部" get their own site written into the accounting-center filter and
            // cannot change it, which confines their queries to that center.
            if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
            {
                cur_ACCOUNTCENTER.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                cur_ACCOUNTCENTER.Enabled = false;
            }
            // The optional second argument narrows TAB_SITE by TYPE, so dtCenter and allCenter are
            // different subsets of the same table, and allSite is the unfiltered table.
            dtCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='中心'");
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            allSite = sqlitehelper.GetSqliteData("TAB_SITE");
            des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            allCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心' ");
            faType = sqlitehelper.GetSqliteData("TAB_CLASS");
            goods = sqlitehelper.GetSqliteData("TAB_GOODS_CODES");
            dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            range = sqlitehelper.GetSqliteData("TAB_RANGE");
            area = sqlitehelper.GetSqliteData("TAB_AREA");
            // Each binding is guarded by a row-count check, so an empty or missing lookup table
            // leaves that editor without a choice list instead of binding it to nothing.
            if (Utility.GetRowCount(allCenter) > 0)
            {
                // Finance-center editors share allCenter; cur_ACCOUNTCENTER is configured here
                // even when it was disabled above, so it still shows the locked value correctly.
                cur_PRECENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
                cur_DISPCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
                cur_ACCOUNTCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(allSite) > 0)
            {
                // Site-level filters (origin site, provider site, next site) all choose from the
                // full site list.
                cur_PROSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_PRO.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_NEXTSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(dtCenter) > 0)
            {
                // Send-side and dispatch-side superior filters choose only from rows whose TYPE is
                // '中心'.
                cur_SendSuper.SetButtonEditConfig(dtCenter, LocalDataType.TAB_SITE);
                cur_DispSuper.SetButtonEditConfig(dtCenter, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(des) > 0)
            {
                cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }
            if (Utility.GetRowCount(faType) > 0)
            {
                // Fills the grid's in-cell combo for the class column from TAB_CLASS names.
                Utility.SetCombox(faType, "CLASS_NAME", rep_SOON_PIECE_TYPE);
            }
            if (Utility.GetRowCount(goods) > 0)
            {
                Utility.SetCombox(goods, "GOODS_NAME", rep_GOODS_TYPE);//货物类型
            }
            if (Utility.GetRowCount(dispatch) > 0)
            {
                // The same dispatch-mode list feeds both the service-type filter and the grid's
                // dispatch-mode cell editor, keeping filter values and cell values consistent.
                Utility.SetCombox(dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);
                Utility.SetCombox(dispatch, "DISPATCH_NAME", rep_DISPATCH_MODE);
            }
            if (Utility.GetRowCount(area) > 0)
            {
                // Province filter uses the TAB_AREA table, with its own LocalDataType.
                cur_TAB_PROVINCE.SetButtonEditConfig(area, LocalDataType.TAB_AREA);
            }
            //cms 批量修改
            cms.Name = "批量修改";
            // Item positions 0 to 7 are referenced below by index; inserting or reordering an item
            // here shifts every handler after it.
            cms.Items.Add("上一站刷新寄件网点");//收件网点
            cms.Items.Add("运单发放刷新寄件网点");//收件网点
            cms.Items.Add("下一站刷新派件网点");
            cms.Items.Add("签收网点刷新派件网点");//派件网点
            cms.Items.Add("签收网点刷新目的地");
            cms.Items.Add("派件站刷新目的地");
            cms.Items.Add("标识为已退到付");
            cms.Items.Add("标识为已付派件费");
            // Each handler passes its own caption into UPdateCheckRow, and for item 1 that caption
            // selects a different code path, so caption text and handler must stay in step.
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
        /// 右键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click1(object sender, EventArgs e)
        {
            // Copies PRE_STATION into SEND_SITE for each selected row that has a non-empty
            // previous station.
            UPdateCheckRow("上一站刷新寄件网点", "SEND_SITE", "PRE_STATION");
        }
        protected void cms_click2(object sender, EventArgs e)
        {
            // Same column names as cms_click1, but this caption sends UPdateCheckRow into the
            // server-lookup branch, where the column arguments are not read.
            UPdateCheckRow("运单发放刷新寄件网点", "SEND_SITE", "PRE_STATION");
        }
        protected void cms_click3(object sender, EventArgs e)
        {
            // Copies NEXT_STATION into DISPATCH_SITE for selected rows where the next station is
            // filled.
            UPdateCheckRow("下一站刷新派件网点", "DISPATCH_SITE", "NEXT_STATION");
        }
        protected void cms_click4(object sender, EventArgs e)
        {
            // Copies SIGN_SITE into DISPATCH_SITE where a signing site is present.
            UPdateCheckRow("签收网点刷新派件网点", "DISPATCH_SITE", "SIGN_SITE");
        }
        protected void cms_click5(object sender, EventArgs e)
        {
            // Copies SIGN_SITE into DESTINATION.
            UPdateCheckRow("签收网点刷新目的地", "DESTINATION", "SIGN_SITE");
        }
        protected void cms_click6(object sender, EventArgs e)
        {
            // Copies DISPATCH_SITE into DESTINATION, so it reflects any earlier copy into
            // DISPATCH_SITE made on the same rows.
            UPdateCheckRow("派件站刷新目的地", "DESTINATION", "DISPATCH_SITE");
        }
        protected void cms_click7(object sender, EventArgs e)
        {
            // Passing "1" as the source is a sentinel: UPdateCheckRow then writes the literal "1"
            // into BL_RETURN_TOPAYMENT instead of copying a column.
            UPdateCheckRow("标识为已退到付", "BL_RETURN_TOPAYMENT", "1");
        }
        protected void cms_click8(object sender, EventArgs e)
        {
            // Sets BL_SIGNCOME to "1" on each selected row through the same sentinel path.
            UPdateCheckRow("标识为已付派件费", "BL_SIGNCOME", "1");

        }
        /// <summary>
        /// cms1,2建票网点
        /// </summary>
        /// <param name="mes"></param>
        /// <param name="Avalue"></param>
        /// <param name="Bvalue"></param>
        private void UPdateCheckRow(string mes, string Avalue, string Bvalue)
        {
            // Rows are kept in place while their values change, so a sorted or filtered view does
            // not reorder rows or move selections mid-loop; the setting is switched back on at the
            // end.
            gv4.OptionsBehavior.ImmediateUpdateRowPosition = false;
            // Nothing is edited and no confirmation is asked when no row is selected.
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips,
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Edits happen only after the user confirms; on Cancel the method falls through to the
            // refresh and the setting is restored.
            if (DialogResult.OK == XtraMessageBox.Show("是否批量进行" + mes + "？", ShowMessage.SystemTips,
                                          MessageBoxButtons.OKCancel,
                                          MessageBoxIcon.Warning))
            {
                // Handles are captured once, before any edit, so the loop works on the selection
                // as it stood at confirmation time.
                int[] rowHandles = gv4.GetSelectedRows();
                // The wait indicator is closed in the finally block, so an exception in either
                // branch still removes it before the exception propagates.
                this.ShowWait();
                try
                {
                // Branch selection relies on the exact caption string passed by cms_click2; every
                // other caption takes the column-copy path.
                if (mes == "运单发放刷新寄件网点")
                {
                    foreach (int i in rowHandles)
                    {
                        // The bill code is read through the view column's Name, so it depends on
                        // the grid column being named BILL_CODE.
                        string BILL_CODE = gv4.GetRowCellValue(i, this.BILL_CODE.Name).ToString();
                        Dictionary<string, string> dicData = new Dictionary<string, string>();
                        dicData.Add("BILL_CODE", BILL_CODE);
                        dicData.Add("START_BOX_NO", "网点");
                        // Builds a one-row query table named TAB_BILL_PROVIDE_QRY holding the bill
                        // code and START_BOX_NO set to "网点", serialized to JSON for the server
                        // call.
                        string QRYDATA = JsonConvertHelper.DicToTableJson(dicData, "TAB_BILL_PROVIDE_QRY");
                        // One synchronous server round trip per selected row: selecting 200 rows
                        // issues 200 requests while the wait indicator is shown.
                        DataSet ResultDataset = HttpHelper.TransData(ServerName.QUERYSERVER, MethodName.qryTAB_BILL_PROVIDEforBalance, QRYDATA);
                        // A failed call or an empty result leaves that row's SEND_SITE untouched,
                        // and the loop continues with the next row.
                        if (Utility.IsTranOK(ResultDataset))
                        {
                            if (ResultDataset.Tables[0].Rows.Count > 0)
                            {
                                // Only the first returned row is used, and a blank USE_SITE does
                                // not overwrite the existing send site.
                                if (!string.IsNullOrWhiteSpace(ResultDataset.Tables[0].Rows[0]["USE_SITE"].ToString()))
                                {
                                    // Written through the view instead of the DataRow, so the
                                    // grid's editing and change notifications apply to this cell.
                                    gv4.SetRowCellValue(i, SEND_SITE, ResultDataset.Tables[0].Rows[0]["USE_SITE"].ToString());
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (int i in rowHandles)
                    {
                        // Rows with no backing DataRow (null here) are skipped silently.
                        DataRow row = gv4.GetDataRow(i);
                        if (row != null)
                        {
                            // A copy happens only when the source is non-empty; for example, if
                            // PRE_STATION is "" the row keeps its current SEND_SITE. DBNull also
                            // converts to "" here and is skipped the same way.
                            if (Bvalue == "1" || row[Bvalue].ToString() != "")
                            {
                                if (Bvalue == "1")
                                {
                                    // Flag columns receive the string "1", relying on the
                                    // DataTable column to accept or convert it.
                                    row[Avalue] = "1";
                                }
                                else
                                {
                                    // Copies the raw cell object, so the target gets the source
                                    // value unchanged, including its type.
                                    row[Avalue] = row[Bvalue];
                                }
                            }
                        }
                    }
                }
                }
                finally
                {
                    this.CloseWait();
                }
                // Reported after the wait indicator closes, only when no exception occurred, and
                // even if no row actually changed.
                XtraMessageBox.Show("修改完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Direct DataRow edits in the copy branch are redrawn here; the refresh also runs
            // after a Cancel.
            gv4.RefreshData();
            // Restores normal row repositioning, so sorting and filtering apply again to the
            // edited values.
            gv4.OptionsBehavior.ImmediateUpdateRowPosition = true;
        }
    }
}
