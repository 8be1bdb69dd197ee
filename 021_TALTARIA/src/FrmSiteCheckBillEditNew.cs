/*
 * Lets a user filter freight-bill check records, see them in a banded grid and batch-edit selected
 * rows. On load the form sets a default 24-hour date window and, for users outside headquarters,
 * fixes the accounting center. It then fills the lookup editors and grid combo boxes from local
 * SQLite tables and builds an eight-item context menu. Each menu item calls UPdateCheckRow with a
 * label, a target column and either a source column or the literal "1". UPdateCheckRow writes the
 * selected grid rows in one of two ways: a server lookup per bill for one label, or an in-row copy
 * or flag for the rest.
 */
namespace TALTARIA
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class FrmSiteCheckBillEditNew : BaseFrm
    {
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
        private GridControl gc6;
        private BandedGridView gv5;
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
        private BandedGridColumn BILL_FEE1;
        private BandedGridColumn BILL_FEE2;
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
        /// Lookup tables filled in FrmCheckEdit_Load from the local SQLite store; each starts as an
        /// empty DataTable, so row-count checks before Load see zero rows rather than null.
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
        private DataTable dtInfo = new DataTable();
        /// <summary>
        /// One helper instance serves every lookup read in FrmCheckEdit_Load.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Batch-edit menu whose click handlers are bound by item index in FrmCheckEdit_Load, so
        /// the order of Items.Add calls must match the order of the handler bindings.
        /// </summary>
        private ContextMenuStrip cms = new ContextMenuStrip();
        private IContainer components = null;

        public FrmSiteCheckBillEditNew()
        {
            // Only builds the designer controls; lookup data and the context menu are set up
            // later, in the Load handler.
            this.InitializeComponent();
        }

        protected void cms_click1(object sender, EventArgs e)
        {
            // The label passed here is also the text of the confirmation prompt, and
            // UPdateCheckRow compares it against one fixed label to choose its branch, so it must
            // match that text exactly.
            this.UPdateCheckRow("上一站刷新寄件网点", "SEND_SITE", "PRE_STATION");
        }

        /// <summary>
        /// This label is the one UPdateCheckRow checks for: it sends that branch to a per-bill
        /// server query, which ignores the two column arguments that follow.
        /// </summary>
        protected void cms_click2(object sender, EventArgs e)
        {
            this.UPdateCheckRow("运单发放刷新寄件网点", "SEND_SITE", "PRE_STATION");
        }

        protected void cms_click3(object sender, EventArgs e)
        {
            // Copies NEXT_STATION into DISPATCH_SITE on each selected row whose NEXT_STATION is
            // not empty.
            this.UPdateCheckRow("下一站刷新派件网点", "DISPATCH_SITE", "NEXT_STATION");
        }

        protected void cms_click4(object sender, EventArgs e)
        {
            this.UPdateCheckRow("签收网点刷新派件网点", "DISPATCH_SITE", "SIGN_SITE");
        }

        protected void cms_click5(object sender, EventArgs e)
        {
            // Copies SIGN_SITE into DESTINATION; rows with an empty SIGN_SITE keep their current
            // destination.
            this.UPdateCheckRow("签收网点刷新目的地", "DESTINATION", "SIGN_SITE");
        }

        protected void cms_click6(object sender, EventArgs e)
        {
            this.UPdateCheckRow("派件站刷新目的地", "DESTINATION", "DISPATCH_SITE");
        }

        protected void cms_click7(object sender, EventArgs e)
        {
            // Passing "1" as the source makes UPdateCheckRow write the literal "1" into the target
            // column of every selected row instead of copying a column.
            this.UPdateCheckRow("标识为已退到付", "BL_RETURN_TOPAYMENT", "1");
        }

        protected void cms_click8(object sender, EventArgs e)
        {
            // Uses the same "1" convention to flag BL_SIGNCOME on all selected rows.
            this.UPdateCheckRow("标识为已付派件费", "BL_SIGNCOME", "1");
        }

        private void FrmCheckEdit_Load(object sender, EventArgs e)
        {
            // Default window runs from 08:00:00 yesterday to 07:59:59 today, so on day D it covers
            // D-1 08:00:00 through D 07:59:59, which is one business day.
            this.date_Begin.Text = DateTime.Now.AddDays(-1.0).ToString("yyyy-MM-dd 08:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");
            // Headquarters users keep the accounting-center field editable. Other users get it
            // filled and locked only when their TYPE contains one of the two tested words, and the
            // first test wins if both appear. Any other type leaves the field empty and editable.
            if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
            {
                if (BaseInfoCommon.CurrentUser.TYPE.Contains("财务中心"))
                {
                    this.cur_ACCOUNTCENTER.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    this.cur_ACCOUNTCENTER.Enabled = false;
                }
                else if (BaseInfoCommon.CurrentUser.TYPE.Contains("一级网点"))
                {
                    // First-level sites are fixed to their superior finance center rather than to
                    // their own site.
                    this.cur_ACCOUNTCENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                    this.cur_ACCOUNTCENTER.Enabled = false;
                }
            }
            // The optional second argument is an extra condition fragment starting with "and",
            // which narrows TAB_SITE to one site type; the same table is read three times with
            // different filters.
            this.dtCenter = this.sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='中心'");
            this.dtSite = this.sqlitehelper.GetSqliteData("loginSiteOwner");
            this.allSite = this.sqlitehelper.GetSqliteData("TAB_SITE");
            this.des = this.sqlitehelper.GetSqliteData("TAB_DESTINATION");
            this.allCenter = this.sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心' ");
            this.faType = this.sqlitehelper.GetSqliteData("TAB_CLASS");
            this.goods = this.sqlitehelper.GetSqliteData("TAB_GOODS_CODES");
            this.dispatch = this.sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            this.range = this.sqlitehelper.GetSqliteData("TAB_RANGE");
            this.area = this.sqlitehelper.GetSqliteData("TAB_AREA");
            // Each editor is configured only when its source table has rows; an empty lookup
            // leaves that editor unconfigured and does not raise an error. The accounting-center
            // text set above is assigned before its lookup is attached.
            if (Utility.GetRowCount(this.allCenter) > 0)
            {
                this.cur_PRECENTER.SetButtonEditConfig(this.allCenter, LocalDataType.TAB_SITE);
                this.cur_DISPCENTER.SetButtonEditConfig(this.allCenter, LocalDataType.TAB_SITE);
                this.cur_ACCOUNTCENTER.SetButtonEditConfig(this.allCenter, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(this.allSite) > 0)
            {
                this.cur_PROSITE.SetButtonEditConfig(this.allSite, LocalDataType.TAB_SITE);
                this.cur_PRO.SetButtonEditConfig(this.allSite, LocalDataType.TAB_SITE);
                this.cur_NEXTSITE.SetButtonEditConfig(this.allSite, LocalDataType.TAB_SITE);
            }
            // The send-side and dispatch-side superior editors both draw from the same filtered
            // center list.
            if (Utility.GetRowCount(this.dtCenter) > 0)
            {
                this.cur_SendSuper.SetButtonEditConfig(this.dtCenter, LocalDataType.TAB_SITE);
                this.cur_DispSuper.SetButtonEditConfig(this.dtCenter, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(this.des) > 0)
            {
                this.cur_DES.SetButtonEditConfig(this.des, LocalDataType.TAB_DESTINATION);
            }
            // The grid's combo-box editors get their items from the named column, so cells pick
            // from the same names that the lookup tables hold.
            if (Utility.GetRowCount(this.faType) > 0)
            {
                Utility.SetCombox(this.faType, "CLASS_NAME", this.rep_SOON_PIECE_TYPE);
            }
            if (Utility.GetRowCount(this.goods) > 0)
            {
                Utility.SetCombox(this.goods, "GOODS_NAME", this.rep_GOODS_TYPE);
            }
            // Dispatch modes feed both the filter combo and the grid editor, so a filter value and
            // a cell value use the same list of names.
            if (Utility.GetRowCount(this.dispatch) > 0)
            {
                Utility.SetCombox(this.dispatch, "DISPATCH_NAME", this.cmb_SERVICETYPE);
                Utility.SetCombox(this.dispatch, "DISPATCH_NAME", this.rep_DISPATCH_MODE);
            }
            if (Utility.GetRowCount(this.area) > 0)
            {
                this.cur_TAB_PROVINCE.SetButtonEditConfig(this.area, LocalDataType.TAB_AREA);
            }
            // The item texts match the labels the click handlers pass to UPdateCheckRow. Handlers
            // are bound by index, so inserting an item shifts every binding after it.
            this.cms.Name = "批量修改";
            this.cms.Items.Add("上一站刷新寄件网点");
            this.cms.Items.Add("运单发放刷新寄件网点");
            this.cms.Items.Add("下一站刷新派件网点");
            this.cms.Items.Add("签收网点刷新派件网点");
            this.cms.Items.Add("签收网点刷新目的地");
            this.cms.Items.Add("派件站刷新目的地");
            this.cms.Items.Add("标识为已退到付");
            this.cms.Items.Add("标识为已付派件费");
            this.cms.Items[0].Click += new EventHandler(this.cms_click1);
            this.cms.Items[1].Click += new EventHandler(this.cms_click2);
            this.cms.Items[2].Click += new EventHandler(this.cms_click3);
            this.cms.Items[3].Click += new EventHandler(this.cms_click4);
            this.cms.Items[4].Click += new EventHandler(this.cms_click5);
            this.cms.Items[5].Click += new EventHandler(this.cms_click6);
            this.cms.Items[6].Click += new EventHandler(this.cms_click7);
            this.cms.Items[7].Click += new EventHandler(this.cms_click8);
        }

        /// <summary>
        /// Batch-updates the selected grid rows. mes is the operation label and also picks the
        /// branch, Avalue is the target column, and Bvalue is either the source column or "1" to
        /// set a flag. The user must confirm before anything is written.
        /// </summary>
        private void UPdateCheckRow(string mes, string Avalue, string Bvalue)
        {
            // Keeps edited rows from jumping to new sorted or filtered positions while the loop
            // runs, so the handles taken from GetSelectedRows still point at the intended rows. It
            // is switched back on at the end of the else branch.
            this.gv5.OptionsBehavior.ImmediateUpdateRowPosition = false;
            if (this.gv5.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                if (XtraMessageBox.Show("是否批量进行" + mes + "？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    // Handles are captured once before any writes, so later row changes cannot
                    // alter which rows the loop visits.
                    int[] selectedRows = this.gv5.GetSelectedRows();
                    base.ShowWait();
                    // The finally block closes the wait dialog even if a request or a cell write
                    // throws. In that case the completion message and the refresh below are
                    // skipped, because the exception propagates.
                    try
                    {
                    // Only this exact label takes the server path; every other label falls through
                    // to the in-row copy or flag.
                    if (mes == "运单发放刷新寄件网点")
                    {
                        foreach (int rowHandle in selectedRows)
                        {
                            // The column's Name is used as the field name, which assumes the
                            // designer named the column after its data field.
                            string billCode = this.gv5.GetRowCellValue(rowHandle, this.BILL_CODE.Name).ToString();
                            // Query parameters are the bill code plus a fixed START_BOX_NO value,
                            // serialized as a table named TAB_BILL_PROVIDE_QRY.
                            Dictionary<string, string> jsonDic = new Dictionary<string, string> {
                                { 
                                    "BILL_CODE",
                                    billCode
                                },
                                { 
                                    "START_BOX_NO",
                                    "网点"
                                }
                            };
                            // One synchronous request per selected row, so selecting 50 rows makes
                            // 50 round trips in sequence while the wait dialog is shown.
                            DataSet ds = HttpHelper.TransData(ServerName.AP_BDP_LOC, MethodName.qryTAB_BILL_PROVIDEforBalance, JsonConvertHelper.DicToTableJson(jsonDic, "TAB_BILL_PROVIDE_QRY"));
                            // The row count is checked before Rows[0] is indexed. A failed
                            // transfer, no result rows or a blank USE_SITE leaves SEND_SITE
                            // unchanged without any notice, and only the first result row is used.
                            if (Utility.IsTranOK(ds) && ((ds.Tables[0].Rows.Count > 0) && !string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["USE_SITE"].ToString())))
                            {
                                // Written through the view rather than the DataRow, so the grid's
                                // cell-change handling applies to this branch.
                                this.gv5.SetRowCellValue(rowHandle, this.SEND_SITE, ds.Tables[0].Rows[0]["USE_SITE"].ToString());
                            }
                        }
                    }
                    else
                    {
                        foreach (int rowHandle in selectedRows)
                        {
                            // Rows without a backing DataRow come back null and are skipped.
                            DataRow dr = this.gv5.GetDataRow(rowHandle);
                            // A database null in the source converts to an empty string, so such
                            // rows are skipped like empty ones. For example, with a blank
                            // SIGN_SITE the target column keeps its old value. The "1" flag case
                            // writes to every row regardless of its contents.
                            if ((dr != null) && ((Bvalue == "1") || (dr[Bvalue].ToString() != "")))
                            {
                                if (Bvalue == "1")
                                {
                                    dr[Avalue] = "1";
                                }
                                else
                                {
                                    // Copies the raw cell value. For example, a NEXT_STATION of
                                    // "X" becomes DISPATCH_SITE "X" on that row.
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
                    // The message is shown however many rows were actually changed, including
                    // none.
                    XtraMessageBox.Show("修改完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // Repaints the grid so that values written straight to DataRows appear; this also
                // runs when the user cancels the prompt.
                this.gv5.RefreshData();
                this.gv5.OptionsBehavior.ImmediateUpdateRowPosition = true;
            }
        }
    }
}
