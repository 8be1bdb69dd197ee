/*
 * Holds a batch-entry form for contract waybills whose grid is bound to rows kept in the local
 * SQLite table T_CONTRACT_BATCHBILL for the current register site. On load it takes the server
 * time when online, caches lookup tables from SQLite, binds the grid, restores the saved checkbox
 * states and adds a first row. Save checks the focused row, then UploadBillData runs Valite over
 * the grid table, sends the rows left in dtWinIndo to the server in pages of at most 500 and
 * writes the failed rows back to SQLite. The grid is then reloaded from that table, so rows that
 * did not upload stay on screen for correction.
 */
namespace TALTARIA
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public partial class FrmContractWayBillBatchEntry : BaseFrm
    {
        private CheckEdit checkEdit1;
        private IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn CLASS;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn EDIT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_TYPE;
        private DevExpress.XtraEditors.GroupControl gc_Contorl;
        private GridColumn ACCEPT_MAN;
        private GridColumn ACCEPT_MAN_ADDRESS;
        private GridColumn ACCEPT_MAN_COMPANY;
        private GridColumn ACCEPT_MAN_PHONE;
        private GridColumn BAR_CODE;
        private GridColumn BILL_CODE;
        private GridColumn BILL_CODE_SUB;
        private GridColumn BL_INDENTURE;
        private GridColumn CUSTOMER_CODE;
        private CurDataSource curDataSource1;
        /// <summary>
        /// Lookup caches filled from SQLite tables in FrmWayBillBatchEntry_Load; they start as
        /// empty tables so code that reads them before loading finds no rows rather than null.
        /// </summary>
        private DataTable dt_AllSite = new DataTable();
        private DataTable dt_Cus = new DataTable();
        private DataTable dt_Destination = new DataTable();
        private DataTable dt_emp = new DataTable();
        private DataTable dt_Pay = new DataTable();
        private DataTable dr_RecCustomer = new DataTable();
        private DataTable dt_Site = new DataTable();
        private DataTable dtgoodsname = new DataTable();
        private DataTable dtgoodtype = new DataTable();
        /// <summary>
        /// Rows to be sent to the server; UploadBillData resets it to an empty copy of the grid
        /// table's schema before each run of Valite.
        /// </summary>
        private DataTable dtWinIndo = new DataTable();
        private DevExpress.XtraEditors.CheckEdit select_des;
        private DevExpress.XtraEditors.CheckEdit select_type;
        private string selete_des = string.Empty;
        private string selete_Marker = string.Empty;
        private string selete_quman = string.Empty;
        private string selete_sendkehu = string.Empty;
        private string selete_sendren = string.Empty;
        /// <summary>
        /// Table behind the grid through curDataSource1; BindGrid and UploadBillData replace it
        /// with whatever T_CONTRACT_BATCHBILL holds for the current register site.
        /// </summary>
        private DataTable BillGridDt = new DataTable();
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private GridColumn R_BILLCODE;
        private GridColumn REMARK;
        private DataTable dt_flow = new DataTable();
        /// <summary>
        /// Rows that failed, either left in it by Valite or returned as failures by the server;
        /// UploadBillData resets it to an empty clone on each upload and saves its contents to
        /// SQLite.
        /// </summary>
        private DataTable dtErrorIndo = new DataTable();
        private string frmFullName = string.Empty;
        /// <summary>
        /// Starts as the local clock time and is replaced by the server time only when the login
        /// call succeeds in FrmWayBillBatchEntry_Load.
        /// </summary>
        private DateTime dtServerDate = DateTime.Now;
        /// <summary>
        /// Saved checkbox settings read from TAB_CONTRACTBATCHENABLE; each flag is stored as the
        /// text "1" for checked, and only the first row is read.
        /// </summary>
        private DataTable dtEnable = new DataTable();
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private RepositoryItemCheckEdit rp_Messa;
        private RepositoryItemTextEdit txt_Remark;
        private GridColumn SEND_ADDRESS;
        private GridColumn SEND_DATE;
        private GridColumn SEND_MAN;
        private GridColumn SEND_MAN_ADDRESS;
        private GridColumn SEND_MAN_COMPANY;
        private GridColumn SEND_MAN_PHONE;
        private GridColumn SEND_SITE;
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private GridControl gc_BillBatch4;
        private GridView gv_BillBatch;
        private GridColumn ORDER_BILL_CODE;
        private RepositoryItemTextEdit rp_TBCode;
        private GridColumn PATCH_SITE_BILL;
        private GridColumn SEND_SITE_BILL;
        private RepositoryItemTextEdit rp_Bill_code;
        private RepositoryItemButtonEdit rp_Cus;
        private RepositoryItemButtonEdit rp_des;
        private RepositoryItemButtonEdit rp_emp;
        private RepositoryItemCheckEdit rp_indentrue;
        private RepositoryItemButtonEdit rp_PayMode;
        private RepositoryItemButtonEdit rp_Send;
        private RepositoryItemButtonEdit rp_SendDress;
        private RepositoryItemTextEdit rp_backCode;
        private RepositoryItemTextEdit rp_Settement_weight;
        private CheckEdit select_Cus;
        private CheckEdit select_Maker;
        private CheckEdit select_Phone;
        private CheckEdit select_Sendman;
        private GridColumn SEND_OWNER_RANGE;
        private GridColumn PAYMENT_TYPE;
        private GridColumn GOODS_CODE;
        private RepositoryItemButtonEdit rp_GoodsTYpe;
        private GridColumn DESTINATION;
        private DevExpress.XtraEditors.TextEdit hideText;
        private RepositoryItemButtonEdit qp_goodsname;
        private CheckEdit selectadree;
        private RepositoryItemComboBox qq_fasyTYpe;
        private RepositoryItemTextEdit qq_SendPhone, qq_DispPhone; 
        private RepositoryItemSpinEdit qq_piece;
        private GridColumn TAKE_PIECE_EMPLOYEE;
        private RepositoryItemComboBox rp_cbdispmode;
        private GridColumn DISPATCH_SITE;
        private RepositoryItemButtonEdit rp_fastTYpe;
        private GridColumn PIECE_NUMBER;
        private GridColumn SETTLEMENT_WEIGHT;
        private GridColumn FEE_WEIGHT;
        private RepositoryItemTextEdit rp_FeeWeight;
        private GridColumn FREIGHT;
        private RepositoryItemTextEdit rp_Freifht;
        private GridColumn TOPAYMENT;
        private RepositoryItemTextEdit rp_topayment;
        private RepositoryItemTextEdit rp_goods;
        private GridColumn DISPATCH_FINANCE_CENTER;
        private GridColumn SEND_FINANCE_CENTER;
        private GridColumn Valite1;
        private GridColumn DISPATCH_CENTER_REC_POUNDAGE;
        private RepositoryItemSpinEdit rp_dispFee;
        private GridColumn TRANSFER_CODE;
        private GridColumn BL_MESSAGE;
        private GridColumn DISPATCH_MODE;
        private GridColumn VOLUME_WEIGHT;
        private RepositoryItemSpinEdit rp_volume_weight;
        private GridColumn GOODS_NAME;
        private GridColumn CUSTOMS_PRICE;
        private RepositoryItemSpinEdit rp_customsprice;
        private GridColumn CUSTOMS_VALUE;
        private RepositoryItemSpinEdit rp_customs_value;
        private GridColumn OTHERFEE_NAME;
        private GridColumn OTHER_FEE;
        private RepositoryItemSpinEdit rp_otherFee;
        private GridColumn FREIGHT_CURRENCY;
        private RepositoryItemComboBox rp_freghttype;
        private GridColumn GOODS_PAYMENT_CURRENCY;
        private RepositoryItemComboBox rp_goodspaymenttype;
        private GridColumn MARKET_MAN;
        private RepositoryItemButtonEdit rp_markerman;
        private RepositoryItemCalcEdit rp_paytype;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private LabelControl labelControl48;
        private DataTable dtfasttype = new DataTable();
        /// <summary>
        /// Set to 1 by Add, by the end of loading and after an upload, and to 0 by BindGrid when it
        /// moves to the first grid row.
        /// </summary>
        private int flg = 1;
        private int TYPE = 0;
        private int Allcount = 0;
        private double ToPaymentLimite = 0d;
        /// <summary>
        /// Text of the last result summary; Message gathers these summaries and is appended to
        /// rather than cleared in this code, so earlier results stay part of the text shown.
        /// </summary>
        private string SMG = string.Empty;
        private string Message = string.Empty;
        private int revUnFocus = 0;
        private string SendCenter = string.Empty;
        private string selete_type = string.Empty;
        private string select_dispsite = string.Empty;
        private string select_dispcode = string.Empty;
        private string select_dispcenter = string.Empty;
        private string select_Phone1 = string.Empty;
        private string seletesendadree = string.Empty;

        public FrmContractWayBillBatchEntry()
        {
            InitializeComponent();
        }

        private void FrmWayBillBatchEntry_Load(object sender, EventArgs e)
        {
            // The server time comes first so that dtServerDate holds it before the grid and the
            // first row are set up.
            TYPE = 1;
            try
            {
                // Offline mode skips the server call; any exception from the call or from parsing
                // the returned time is only logged, and dtServerDate keeps its earlier value.
                if (!GlobalVariable.GlobalSystem.OffLine)
                {
                    string param = string.Empty;
                    DataSet dsLogin = HttpHelper.TransData(ServerName.Main, MethodName.Get_Login, param);
                    if (Utility.IsTranOK(dsLogin))
                    {
                        // Expects the reply to hold a table named "time" whose first cell parses
                        // as a DateTime; the value is also stored on the current user for other
                        // forms.
                        dtServerDate = DateTime.Parse(dsLogin.Tables["time"].Rows[0][0].ToString());
                        BaseInfoCommon.CurrentUser.DTSERVERDATE = dtServerDate;
                    }
                }
                else
                {
                    dtServerDate = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("获取服务端时间错误日志记录:", ex);
            }
            // All lookups are read from the local SQLite cache, so the form can fill its editors
            // without reaching the server.
            dt_Destination = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            dt_AllSite = sqlitehelper.GetSqliteData("TAB_SITE");
            dt_Site = sqlitehelper.GetSqliteData("loginSiteOwner");
            dt_Cus = sqlitehelper.GetSqliteData("TAB_CUSTOMER");
            dt_emp = sqlitehelper.GetSqliteData("ownerEmployee");
            dt_Pay = sqlitehelper.GetSqliteData("TAB_PAY_MODE");
            dtgoodtype = sqlitehelper.GetSqliteData("TAB_GOODS_TYPE");
            dtfasttype = sqlitehelper.GetSqliteData("TAB_FAST_TYPE");
            dtgoodsname = sqlitehelper.GetSqliteData("TAB_GOODS_CODES");
            dr_RecCustomer = sqlitehelper.GetSqliteData("TAB_CUSTOMER_DISP");
            // Binding comes before the column lock and the checkbox restore, because both act on
            // the grid and the settings after the data source is set.
            BindGrid();
            // For users whose TYPE contains this text, the send-site column is made read-only in
            // the grid.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                gv_BillBatch.Columns["SEND_SITE"].OptionsColumn.AllowEdit = false;
            }
            dtEnable = sqlitehelper.GetSqliteData("TAB_CONTRACTBATCHENABLE");
            if (Utility.GetRowCount(dtEnable) > 0)
            {
                // Older saved settings may lack SELECTSENDADREE; the column is added first because
                // reading a missing column from Rows[0] would throw, and the added column reads as
                // empty, which leaves selectadree unchecked.
                if (!dtEnable.Columns.Contains("SELECTSENDADREE"))
                {
                    dtEnable.Columns.Add("SELECTSENDADREE");
                }
                // Each checkbox is checked only when its stored value is exactly "1"; any other
                // value, empty included, leaves it unchecked.
                select_type.Checked = dtEnable.Rows[0]["SELECTPAYTYPE"].ToString() == "1";
                select_des.Checked = dtEnable.Rows[0]["SELECTDES"].ToString() == "1";
                select_Cus.Checked = dtEnable.Rows[0]["SELECTCUS"].ToString() == "1";
                select_Maker.Checked = dtEnable.Rows[0]["SELECTMAKER"].ToString() == "1";
                select_Phone.Checked = dtEnable.Rows[0]["SELECTSENDPHONE"].ToString() == "1";
                select_Sendman.Checked = dtEnable.Rows[0]["SELECTSENDMAN"].ToString() == "1";
                selectadree.Checked = dtEnable.Rows[0]["SELECTSENDADREE"].ToString() == "1";
            }
            else
            {
                // With no saved settings, an empty table with the eight flag columns is built so
                // later code can write settings into a known schema; the checkboxes keep their
                // designer defaults.
                dtEnable = new DataTable();
                dtEnable.Columns.Add("SELECTCUS");
                dtEnable.Columns.Add("SELECTMAKER");
                dtEnable.Columns.Add("SELECTSENDPHONE");
                dtEnable.Columns.Add("SELECTPAYTYPE");
                dtEnable.Columns.Add("SELECTDES");
                dtEnable.Columns.Add("SELECTSENDMAN");
                dtEnable.Columns.Add("SELECTQUMAN");
                dtEnable.Columns.Add("SELECTSENDADREE");
            }
            // Add appends the first entry row; the menu is then switched to the add state and
            // focus goes to the bill-code column so typing can start at once.
            Add();
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Add.ToString());
            gv_BillBatch.Focus();
            gv_BillBatch.FocusedColumn = BILL_CODE;
            flg = 1;
        }

        public void BindGrid()
        {
            // Apostrophes in the site value are doubled so the value stays one quoted literal
            // inside the filter text. Only rows registered by the current user's site are loaded.
            DataSet dsBill = sqlitehelper.GetSqliteDataSet("T_CONTRACT_BATCHBILL", " and REGISTER_SITE='" + BaseInfoCommon.CurrentUser.OWNER_SITE.ToString().Replace("'", "''") + "'");
            if (Utility.GetRowCount(dsBill) > 0)
            {
                BillGridDt = dsBill.Tables[0];
                // Rows saved earlier may lack the EDIT column, which marks rows that are being
                // edited; it is added so later reads of that column do not throw.
                if (!BillGridDt.Columns.Contains("EDIT"))
                {
                    BillGridDt.Columns.Add("EDIT");
                }
                // RowCount reflects what the view shows before the new table is bound just below,
                // so this only fires when the grid already had rows.
                if (gv_BillBatch.RowCount > 0)
                {
                    flg = 0;
                    gv_BillBatch.MoveFirst();
                }
            }
            else
            {
                // With nothing saved locally, an empty table is built with the full waybill
                // schema. Every column is created without a type and so holds strings, matching
                // the text values written to and read from SQLite.
                string[] columnNames = new string[]
                {
                    "BILL_CODE", "TRANSFER_CODE", "SEND_DATE", "TAKE_PIECE_EMPLOYEE", "PIECE_NUMBER",
                    "SEND_ADDRESS", "DESTINATION", "SEND_SITE", "REGISTER_SITE", "DISPATCH_SITE",
                    "REGISTER_DATE", "DISPATCH_DATE", "FEE_WEIGHT", "VOLUME_WEIGHT", "SETTLEMENT_WEIGHT",
                    "TRANSFER_FEE", "DISPATCH_FEE", "FREIGHT", "FREIGHT_CURRENCY", "TOPAYMENT",
                    "GOODS_PAYMENT", "GOODS_CODE", "PAYMENT_TYPE", "TRANSFER_FEE_CURRENCY", "TOPAYMENT_CURRENCY",
                    "CUSTOMER_NAME", "SEND_MAN", "SEND_MAN_COMPANY", "SEND_MAN_PHONE", "SEND_MAN_ADDRESS",
                    "ACCEPT_MAN", "ACCEPT_MAN_COMPANY", "ACCEPT_MAN_PHONE", "ACCEPT_MAN_ADDRESS", "GOODS_TYPE",
                    "SOON_PIECE_TYPE", "DISPATCH_MODE", "BL_INDENTURE", "CLASS", "REGISTER_MAN",
                    "SEND_FINANCE_CENTER", "DISPATCH_FINANCE_CENTER", "CUSTOMER_CODE", "CURRENCY", "BL_RETURN_BILL",
                    "GOODS_NAME", "INSURANCE", "R_BILLCODE", "SEND_SITE_BILL", "PATCH_SITE_BILL",
                    "BILL_CODE_SUB", "BL_CHECK", "MARKET_MAN", "PACK_TYPE", "ORDER_BILL_CODE",
                    "REAL_VALUE", "BAR_CODE", "SENDSITEBK_NAME", "SENDFINANCEBK_NAME", "DISPATCHSITEBK_NAME",
                    "DISPFINANCEBK_NAME", "BL_INSURE", "CUSTOMS_PRICE", "CUSTOMS_VALUE", "CUSTOMS_MAN",
                    "GOODS_NAME2", "GOODS_TYPE2", "CLASS_TYPE", "CLASS_NAME", "INSURE_CURRENCY",
                    "INSURE_REMARK", "BL_MESSAGE", "DISPATCH_CENTER_REC_POUNDAGE", "OTHER_FEE", "GOODS_PAYMENT_CURRENCY",
                    "GOODS_COUNT", "EDIT", "BUILD_FEE", "NET_MANAGE_FEE", "SCAN_FEE",
                    "REMARK", "WEIGHT_INFO", "BILL_WEIGHT", "DISPATCH_SITE_REC_POUNDAGE", "SEND_CENTER_REC_POUNDAGE",
                    "DISPATCH_CENTER_RE_TOPAY", "DISPATCH_SITE_RE_TOPAY", "SEND_OWNER_RANGE", "OTHERFEE_NAME", "Valite"
                };
                foreach (string columnName in columnNames)
                {
                    BillGridDt.Columns.Add(columnName);
                }
            }
            // AcceptChanges runs after binding so that each loaded row counts as unchanged and
            // later change tracking starts from the loaded state.
            curDataSource1.DataSource = BillGridDt;
            BillGridDt.AcceptChanges();
        }

        public override void Add()
        {
            // Sets flg back to 1 before AddRow appends the new entry row.
            flg = 1;
            AddRow();
        }

        public override void Delete()
        {
            // Works only on selected grid rows; with none it only shows a notice.
            if (gv_BillBatch.GetSelectedRows().Length > 0)
            {
                if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // Rows are removed from the grid only when the user confirms with OK.
                    gv_BillBatch.DeleteSelectedRows();
                }
                // Commit and the SQLite write run after the prompt whatever the answer, so the
                // local table is rewritten from BillGridDt even when nothing was deleted.
                CommintTable();
                sqlitehelper.AddNewTable(BillGridDt, "T_CONTRACT_BATCHBILL");
                curDataSource1.SetLockRow(false);
            }
            else
            {
                XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Istool is cleared on every path out of Delete.
            BaseFrm.Istool = false;
        }

        public override void Save()
        {
            // Moving focus off the grid ends any open cell editor, so the value being typed
            // reaches the row before it is checked and uploaded.
            hideText.Focus();
            gv_BillBatch.FocusedColumn = SEND_DATE;
            if (BillGridDt.Rows.Count > 0)
            {
                // Upload needs the server; offline it only shows a notice and leaves the local
                // rows as they are.
                if (GlobalVariable.GlobalSystem.OffLine)
                {
                    XtraMessageBox.Show("无法访问服务器，请连上网络后再尝试上传数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    BaseFrm.Istool = false;
                }
                else
                {
                    DataRow focusedRow = gv_BillBatch.GetFocusedDataRow();
                    // Only the focused row is checked here, and only when its EDIT flag is "1";
                    // DataTable finds columns by name without regard to case, so "Edit" reaches
                    // the EDIT column. Other rows are checked later by Valite.
                    if (focusedRow != null && focusedRow["Edit"].ToString() == "1")
                    {
                        int rowHandle = gv_BillBatch.FocusedRowHandle;
                        // A failed check stops the save before anything is sent, and Istool is
                        // cleared.
                        if (!validateRow(rowHandle))
                        {
                            BaseFrm.Istool = false;
                            return;
                        }
                    }
                    UploadBillData();
                }
            }
            else
            {
                XtraMessageBox.Show("没有可保存数据！", "系统提示", MessageBoxButtons.OK);
            }
        }

        private void UploadBillData()
        {
            try
            {
                // Both work tables start as empty copies of the grid schema so that ImportRow can
                // copy grid rows into them column by column.
                dtErrorIndo = BillGridDt.Clone();
                dtWinIndo = BillGridDt.Clone();
                // After Valite, only the rows present in dtWinIndo are sent; rows already in
                // dtErrorIndo are counted as failures in the summaries below.
                Valite(BillGridDt);
                if (Utility.GetRowCount(dtWinIndo) > 0)
                {
                    SMG = string.Empty;
                    int errorCount;
                    // Batches above 500 rows are split into pages; exactly 500 rows still go in a
                    // single request through the else branch.
                    if (dtWinIndo.Rows.Count > 500)
                    {
                        // Rounds the page count up: 1201 rows gives 1201 / 500 = 2 with remainder
                        // 201, so 3 pages covering indexes 0 to 499, 500 to 999 and 1000 to 1200.
                        int pageCount = dtWinIndo.Rows.Count / 500;
                        if (dtWinIndo.Rows.Count % 500 != 0)
                        {
                            pageCount++;
                        }
                        for (int page = 0; page < pageCount; page++)
                        {
                            DataTable dtPage = dtWinIndo.Clone();
                            // Both bounds are needed because the last page can be short; on page 2
                            // of 1201 rows the loop stops at index 1200, not 1499.
                            for (int index = 500 * page; index < 500 * (page + 1) && index < dtWinIndo.Rows.Count; index++)
                            {
                                dtPage.ImportRow(dtWinIndo.Rows[index]);
                            }
                            string json = JsonConvertHelper.DicToTableJson(dtPage, "TAB_BILL_ADD");
                            base.ShowWait();
                            DataSet dsResult = HttpHelper.TransData(ServerName.Main, MethodName.saveTAB_BILLReEData, json);
                            base.CloseWait();
                            if (Utility.IsTranOK(dsResult))
                            {
                                if (Utility.GetRowCount(dsResult.Tables[0]) > 0)
                                {
                                    // The server returns the bill codes it rejected; each is
                                    // matched back to its full row in dtWinIndo by BILL_CODE, and
                                    // only the first match is copied into the error table.
                                    foreach (DataRow failedRow in dsResult.Tables[0].Rows)
                                    {
                                        DataRow[] matches = dtWinIndo.Select(" BILL_CODE='" + failedRow["BILL_CODE"].ToString() + "'");
                                        if (matches != null && matches.Length > 0)
                                        {
                                            dtErrorIndo.ImportRow(matches[0]);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("上传失败", "系统提示", MessageBoxButtons.OK);
                                // A failed request on one page marks that page and every later
                                // page as failed, then stops; pages sent earlier keep their server
                                // results.
                                for (int index = 500 * page; index < dtWinIndo.Rows.Count; index++)
                                {
                                    dtErrorIndo.ImportRow(dtWinIndo.Rows[index]);
                                }
                                break;
                            }
                        }
                        // Failed rows are written to the local table so they reappear in the grid
                        // after the reload below.
                        sqlitehelper.AddNewTable(dtErrorIndo, "T_CONTRACT_BATCHBILL");
                        errorCount = 0;
                        if (Utility.GetRowCount(dtErrorIndo) > 0)
                        {
                            errorCount = dtErrorIndo.Rows.Count;
                        }
                        // errorCount here includes both the rows left by Valite and the server
                        // rejections: 1200 grid rows with 200 left by Valite and 10 rejected gives
                        // 1190 - 200 = 990 reported as uploaded and 210 as failed.
                        SMG = "成功上传" + (BillGridDt.Rows.Count - errorCount).ToString() + "条数据，失败" + errorCount.ToString() + "条。\n";
                        Message = Message + SMG + "\r\n";
                        XtraMessageBox.Show(Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        string json = JsonConvertHelper.DicToTableJson(dtWinIndo, "TAB_BILL_ADD");
                        base.ShowWait();
                        DataSet dsResult = HttpHelper.TransData(ServerName.Main, MethodName.saveTAB_BILLReEData, json);
                        base.CloseWait();
                        if (Utility.IsTranOK(dsResult))
                        {
                            // The server rejection count is read directly from Tables[0], before
                            // the row-count check further down.
                            int serverErrorCount = dsResult.Tables[0].Rows.Count;
                            errorCount = 0;
                            // errorCount is taken before the server rejections are added to
                            // dtErrorIndo, so the two counts do not overlap: 10 grid rows, 2 left
                            // by Valite and 3 rejected gives 10 - 2 - 3 = 5 uploaded and 5 failed.
                            if (Utility.GetRowCount(dtErrorIndo) > 0)
                            {
                                errorCount = dtErrorIndo.Rows.Count;
                            }
                            SMG = SMG + "成功上传" + (BillGridDt.Rows.Count - errorCount - serverErrorCount).ToString() + "条数据，失败" + (serverErrorCount + errorCount).ToString() + "条。\n";
                            Message = Message + SMG + "\r\n";
                            if (Utility.GetRowCount(dsResult.Tables[0]) > 0)
                            {
                                foreach (DataRow failedRow in dsResult.Tables[0].Rows)
                                {
                                    DataRow[] matches = dtWinIndo.Select(" BILL_CODE='" + failedRow["BILL_CODE"].ToString() + "'");
                                    if (matches != null && matches.Length > 0)
                                    {
                                        dtErrorIndo.ImportRow(matches[0]);
                                    }
                                }
                            }
                            // Written only after the rejected rows are added, so the local table
                            // receives both kinds of failure.
                            sqlitehelper.AddNewTable(dtErrorIndo, "T_CONTRACT_BATCHBILL");
                            XtraMessageBox.Show(Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // When the single request fails, nothing is written to SQLite and the
                            // grid is not reloaded, so every row stays on screen as it was.
                            XtraMessageBox.Show("上传失败", "系统提示", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    flg = 1;
                    // Reloads the grid from SQLite for the current site. With no rows left, the
                    // existing table is cleared instead, which keeps the grid bound to a table
                    // that already has the full schema.
                    DataSet dsLocal = sqlitehelper.GetSqliteDataSet("T_CONTRACT_BATCHBILL", string.Format(" and REGISTER_SITE='" + BaseInfoCommon.CurrentUser.OWNER_SITE.ToString().Replace("'", "''") + "'"));
                    if (Utility.GetRowCount(dsLocal) > 0)
                    {
                        BillGridDt = dsLocal.Tables[0];
                        curDataSource1.DataSource = BillGridDt;
                    }
                    else
                    {
                        BillGridDt.Clear();
                        curDataSource1.DataSource = BillGridDt;
                    }
                    curDataSource1.ModifyData();
                }
                else
                {
                    // No row remained in dtWinIndo after Valite, so nothing is sent; the summary
                    // reports zero uploaded and the dtErrorIndo count as failed, and neither the
                    // local table nor the grid changes.
                    base.CloseWait();
                    SMG = "成功上传 0 条，失败 " + dtErrorIndo.Rows.Count + " 条！";
                    Message = Message + SMG + "\r\n";
                    XtraMessageBox.Show(Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // The wait dialog is closed here as well, so an exception raised between ShowWait
                // and CloseWait does not leave it open.
                base.CloseWait();
                LogHelper.Error("新增运单出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
        }
    }
}
