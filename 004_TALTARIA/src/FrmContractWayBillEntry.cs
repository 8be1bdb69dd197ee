/*
 * Runs the contract-area waybill entry form. On load it reads the server clock, or falls back to
 * the local clock when offline or when the fetch fails. It pulls payment modes, destinations,
 * customers, classes, goods codes and contract-area employees from the local SQLite store through
 * one SQLiteBusiness instance, and hands most of them to the pickers. The contract bills
 * registered at the user's owner site then go into the navigator, and their first row is bound to
 * the seven detail panels. Load next builds the empty dt_add schema, fills the recipient grid
 * through GetDispInFo, locks the panels read-only and finally calls Add(). SqlText escapes each
 * site name that is spliced into a filter string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
  

namespace TALTARIA
{
    /// <summary>
    /// 承包区运单
    /// </summary>
    public partial class FrmContractWayBillEntry : BaseFrm
    {
        #region 控件

        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit date_BL_SENDDATE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lbl_BL_DISPATCHTYPE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.DataNavigator nav;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.MemoEdit memo_BL_BILLCODESUB;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.PanelControl pc_DetailRecInfo;
        private DevExpress.XtraEditors.TextEdit txt_ACCEPT_MAN_COMPANY;
        private DevExpress.XtraEditors.CheckEdit ck_BL_INDENTURE;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txt_ACCEPT_MAN;
        private DevExpress.XtraEditors.MemoEdit memo_ACCEPT_MAN_ADDRESS;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txt_R_BILLCODE;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_ACCEPT_MAN_PHONE;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl lc_Take;
        private DevExpress.XtraEditors.PanelControl pc_DetailSendInfo;
        private DevExpress.XtraEditors.MemoEdit memo_BL_SENDADDRESS;
        private DevExpress.XtraEditors.TextEdit txt_BL_SENDCOMPANY;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl lc_Commissioner;
        private DevExpress.XtraEditors.TextEdit txt_BL_SENDTEL;
        private DevExpress.XtraEditors.LabelControl lc_Phone;
        private DevExpress.XtraEditors.TextEdit txt_BL_SENDMAN;
        private DevExpress.XtraEditors.LabelControl lc_Peopel;
        private DevExpress.XtraEditors.LabelControl lc_Customer;
        private DevExpress.XtraEditors.PanelControl pc_DetailBillInfo;
        private DevExpress.XtraEditors.LabelControl lc_Destination;
        private DevExpress.XtraEditors.TextEdit txt_BL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.GridControl gc_recInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_recInfo;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_ADDRESS;
        private CurButtonEdit ube_BL_SENDSITENAME;
        private CurButtonEdit ube_BL_DESTINATION;
        private CurButtonEdit ube_MARKET_MAN;
        private CurButtonEdit ube_TAKE_PIECE_EMPLOYEE;
        private DevExpress.XtraEditors.CalcEdit txt_PIECE_NUMBER;
        private DevExpress.XtraEditors.TextEdit txt_CodeType;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cb_TBCode;
        private DevExpress.XtraEditors.PanelControl pc_Fee;
        private DevExpress.XtraEditors.ComboBoxEdit cb_FREIGHT_CURRENCY;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txt_BL_INSURE;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private CurButtonEdit cur_DISPATCH_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit ck_message;
        private DevExpress.XtraEditors.ComboBoxEdit cb_GOODS_PAYMENT_CURRENCY;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.PanelControl pc_Remark;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.PanelControl pc_isu;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit txt_INSURE_REMARK;
        private DevExpress.XtraEditors.TextEdit txt_CLASS_NAME;
        private DevExpress.XtraEditors.TextEdit txt_GOODS_NAME2;
        private DevExpress.XtraEditors.TextEdit txt_CUSTOMS_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.PanelControl pc_all;
        private DevExpress.XtraEditors.PanelControl pc_Type3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_TRANSFER_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.CheckEdit ck_Insurance;
        private DevExpress.XtraEditors.TextEdit txt_BAR_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.ComboBoxEdit lue_SOON_PIECE_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit lue_DISPATCH_MODE;
        private DevExpress.XtraEditors.ComboBoxEdit lue_GOODS_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit txt_GOODS_TYPE2;
        private CurButtonEdit luo_PAYMENT_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit luo_PACK_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit luo_INSURE_CURRENCY;
        private DevExpress.XtraEditors.SpinEdit txt_FREIGHT;
        private DevExpress.XtraEditors.SpinEdit txt_DISPATCH_CENTER_REC_POUNDAGE;
        private DevExpress.XtraEditors.SpinEdit txt_OTHER_FEE;
        private DevExpress.XtraEditors.SpinEdit txt_TOPAYMENT;
        private DevExpress.XtraEditors.SpinEdit txt_GOODS_PAYMENT;
        private DevExpress.XtraEditors.SpinEdit txt_SETTLEMENT_WEIGHT;
        private DevExpress.XtraEditors.SpinEdit txt_VOLUME_WEIGHT;
        private DevExpress.XtraEditors.SpinEdit txt_FEE_WEIGHT;
        private DevExpress.XtraEditors.SpinEdit txt_GOODS_COUNT;
        private DevExpress.XtraEditors.SpinEdit txt_ClearFee;
        private DevExpress.XtraEditors.SpinEdit txt_ClearMoney;
        private DevExpress.XtraEditors.SpinEdit txt_REAL_VALUE;
        private DevExpress.XtraEditors.SpinEdit txt_INSURANCE;
        private DevExpress.XtraEditors.LookUpEdit luo_CLASS_TYPE;
        private CurButtonEdit txt_SEND_ADDRESS;
        private CurButtonEdit txt_GOODS_NAME;
        private DevExpress.XtraEditors.GroupControl gc_Contorl;
        private DevExpress.XtraEditors.CheckEdit select_des;
        private DevExpress.XtraEditors.CheckEdit select_Sendman;
        private DevExpress.XtraEditors.CheckEdit select_type;
        private DevExpress.XtraEditors.CheckEdit select_Phone;
        private DevExpress.XtraEditors.CheckEdit select_Maker;
        private DevExpress.XtraEditors.CheckEdit select_Cus;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ButtonEdit cur_CUSTOMER_NAME;
        private DevExpress.XtraEditors.CheckEdit select_SendAdree;

        #endregion

        #region 声明

        private int flag = 0;

        public int SubTlag = 0;
        int Ctrl_Key = 0;
        /// <summary>
        /// Row schema for new bills. It starts with no columns, and FrmWayBillEntry_Load adds them:
        /// the untyped ones as string and the rest as Double.
        /// </summary>
        public DataTable dt_add = new DataTable();
        /// <summary>
        /// View over whichever recipient table GetDispInFo chooses. It is the grid's data source,
        /// so it can point at dtBaseDiap rather than dtSystemDiap.
        /// </summary>
        private DataView dv_recInfo = null;
        /// <summary>
        /// Contract bills whose REGISTER_SITE is the owner site. Its first table drives the
        /// navigator and supplies the row bound into the panels.
        /// </summary>
        public DataSet ds_first = new DataSet();
        /// <summary>
        /// One local-store helper shared by the load handler and GetDispInFo for every lookup
        /// query.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private DataSet ds_site = new DataSet();
        private DataSet ds_siteall = new DataSet();
        private DataSet ds_destination = new DataSet();
        private DataSet ds_emp = new DataSet();
        DataTable dt_class = new DataTable();
        private DataSet ds_pay = new DataSet();
        private DataSet ds_balnades = new DataSet();
        private DataTable ds_cus = new DataTable();
        /// <summary>
        /// Recipient rows from TAB_CUSTOMER_DISP for the send site. GetDispInFo may merge base rows
        /// into it, replace it with an empty clone of dtBaseDiap, or build it by hand.
        /// </summary>
        private DataTable dtSystemDiap = new DataTable();
        private DataTable dt_DisCus = new DataTable();
        /// <summary>
        /// Starts as the local clock at construction time. It keeps that value if the server fetch
        /// in the load handler throws, because the catch only logs.
        /// </summary>
        private DateTime dtServerDate = DateTime.Now;
        /// <summary>
        /// Recipient rows from BASE_CUSTOMER_DISP for the send site, read by GetDispInFo.
        /// </summary>
        private DataTable dtBaseDiap = new DataTable();
        private DataTable dtEnable = new DataTable();
        private DataTable dtGoodstype = new DataTable();

        private string bl_code = string.Empty;
        private string code = string.Empty;
        private string billcode = string.Empty;
        private string goodscode = string.Empty;
        private string frmFullName = string.Empty;

        private string StrDisCenterName = string.Empty;
        private string StrDisCenterCode = string.Empty;
        private string StrDisCenterId = string.Empty;

        private string strBL_DISPATCHSITENAME = string.Empty;
        private string strBL_DISPATCHSITECORD = string.Empty;
        private string strBL_DISPATCHSITEID = string.Empty;
        int type = 0;
        int MarkMan = 0;
        int SaveUpl = 0;

        private string selete_cus = string.Empty;
        private string selete_maker = string.Empty;
        private string selete_phone = string.Empty;
        private string selete_type = string.Empty;
        private string selete_des = string.Empty;
        private string selete_sendman = string.Empty;
        private string selete_quman = string.Empty;
        private string selete_adree = string.Empty;
        private string select_dispsite = string.Empty;
        private string sendcenter1 = string.Empty;
        public FrmWayBillEntrySon fbes=null;
        private string ACCEPTTEL_where = string.Empty;
        private int Valit = 0;
        private string TextName = string.Empty;
        private int Move = 0;
        private int Check = 0;
        private string textname = string.Empty;
        private double ToPaymentLimite = 0d;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmContractWayBillEntry()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体载入事件
        /// <summary>
        /// 载入窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmWayBillEntry_Load(object sender, EventArgs e)
        {
            type = 1;
            gv_recInfo.IndicatorWidth = 30;
            ds_siteall = sqlitehelper.GetSqliteDataSet("TAB_SITE", "");

            #region 从服务器获取时间
            // Only the clock fetch is guarded. A network error, a missing ErrorList or time table,
            // or an unparsable value all end in the catch, which logs and leaves dtServerDate at
            // its initial value.
            try
            {
                if (GlobalVariable.GlobalSystem.OffLine == false)
                {
                    string reqText = string.Empty;
                    DataSet ds_Dispatch = HttpHelper.TransData(ServerName.TransferSystemService, MethodName.Get_Login, reqText);
                    // Success needs a non-null set with tables whose ErrorList table has a first
                    // row with ErrorCode "200". Any other code takes the local-clock branch below.
                    if (ds_Dispatch != null && ds_Dispatch.Tables.Count > 0 && "200".Equals(ds_Dispatch.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString()))
                    {
                        // The first cell of the time table is parsed with the current culture and
                        // also stored on CurrentUser.DTSERVERDATE, where other code can read the
                        // same server time.
                        dtServerDate = DateTime.Parse(ds_Dispatch.Tables["time"].Rows[0][0].ToString());
                        BaseInfoCommon.CurrentUser.DTSERVERDATE = dtServerDate;
                    }
                    else
                    {
                        // Formatting and re-parsing the local time drops anything finer than the
                        // format shows; with the usual culture formats 10:15:30.742 becomes
                        // 10:15:30.
                        dtServerDate = DateTime.Parse(DateTime.Now.ToString());
                    }
                }
                else
                {
                    // Offline mode never calls the service and uses the local clock as is,
                    // fractional seconds included.
                    dtServerDate = DateTime.Now;
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error("获取服务端时间错误日志记录:", ex);

            }
            #endregion
            cb_TBCode.Text = "淘宝物流号";
            // The send date shows the chosen time and is made read-only, so it cannot be edited on
            // this form.
            date_BL_SENDDATE.Text = dtServerDate.ToString();
            date_BL_SENDDATE.Properties.ReadOnly = true;
            ds_site = sqlitehelper.GetSqliteDataSet("loginSiteOwner", "");

            ds_pay = sqlitehelper.GetSqliteDataSet("TAB_PAY_MODE", "");
            if (ds_pay != null && ds_pay.Tables.Count > 0)
            {
                // The payment-mode picker is configured only when the query returned a table;
                // otherwise it is left unconfigured here.
                luo_PAYMENT_TYPE.SetButtonEditConfig(ds_pay.Tables[0], LocalDataType.TAB_PAY_MODE);
            }

            

            ds_destination = sqlitehelper.GetSqliteDataSet("TAB_DESTINATION", "");

            #region 绑定收件站点
            //绑定收件站
            if (ds_destination != null && ds_destination.Tables.Count > 0)
            {
                //寄件承包站点地址
                DataRow [] dr = ds_destination.Tables[0].Select("SITE_NAME='"+SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE)+"'");
                // The filter escapes quotes through SqlText, so an owner site A'B becomes
                // SITE_NAME='A''B'. The length check matters because CopyToDataTable throws
                // InvalidOperationException on an empty row sequence.
                if(dr.Length >0)
                {
                    DataTable dt = dr.CopyToDataTable<DataRow>();
                    if (Utility.GetRowCount(dt)>0)
                    {
                        // The send-address picker is limited to destinations of the user's own
                        // site.
                        txt_SEND_ADDRESS.SetButtonEditConfig(dt, LocalDataType.TAB_DESTINATION);
                    }
                }
                 // This sits outside the match check, so the destination picker gets the whole
                 // destination table whenever one was read, even if the owner site has no row.
                 ube_BL_DESTINATION.SetButtonEditConfig(ds_destination.Tables[0], LocalDataType.TAB_DESTINATION);
            }
            #endregion 绑定收件站点

            // Customers are only stored in ds_cus here; no picker is set up from them in this
            // method.
            ds_cus = sqlitehelper.GetSqliteData("TAB_CUSTOMER");

            dt_class = sqlitehelper.GetSqliteData("TAB_CLASS");
            if (Utility.GetRowCount(dt_class) > 0)
            {
                // The class combo is bound only when TAB_CLASS has rows, with CLASS_NAME passed
                // for both name arguments.
                Utility.BindComboxIsAll(dt_class, "CLASS_NAME", "CLASS_NAME", luo_CLASS_TYPE);
            }
            dtGoodstype = sqlitehelper.GetSqliteData("TAB_GOODS_CODES");
            // Goods codes feed the goods-name picker only when the table has rows.
            if (Utility.GetRowCount(dtGoodstype) > 0)
            {
                txt_GOODS_NAME.SetButtonEditConfig(dtGoodstype, LocalDataType.TAB_GOODS_CODES);
            }
            //绑定发件站
            ube_BL_SENDSITENAME.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // Repeats the lookup with the send-site text just set to the owner site, so it matches
            // the same rows. This pass also fills the address field with DESTINATION_NAME from the
            // first match, so with two matches the first row wins.
            if (ds_destination != null && ds_destination.Tables.Count > 0)
            {
                //寄件承包站点地址
                DataRow[] dr = ds_destination.Tables[0].Select("SITE_NAME='" + SqlText(ube_BL_SENDSITENAME.Text) + "'");
                if (dr.Length > 0)
                {
                    DataTable dt = dr.CopyToDataTable<DataRow>();
                    if (Utility.GetRowCount(dt) > 0)
                    {
                        txt_SEND_ADDRESS.SetButtonEditConfig(dt, LocalDataType.TAB_DESTINATION);
                        txt_SEND_ADDRESS.Text = dt.Rows[0]["DESTINATION_NAME"].ToString();
                    }
                }
            }

            // Only employees whose EMPLOYEE_TYPE equals the contract-area literal reach the
            // market-man picker.
            ds_emp = sqlitehelper.GetSqliteDataSet("ownerEmployee", "and EMPLOYEE_TYPE = '承包区'");
            if (ds_emp != null && ds_emp.Tables.Count > 0)
            {
                ube_MARKET_MAN.SetButtonEditConfig(ds_emp.Tables[0], LocalDataType.TAB_EMPLOYEE);
            }

            // The condition is appended with a leading and, with the site escaped, so only bills
            // registered at the owner site are loaded.
            ds_first = sqlitehelper.GetSqliteDataSet("T_CONTRACT_BILL", " and REGISTER_SITE='" + SqlText(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            // With no stored bills, the navigator stays unbound, the panels keep their current
            // values and pc_all is not hidden.
            if (Utility.GetRowCount(ds_first) > 0)
            {
                // The navigator gets the whole bill table, while the panels below get only row 0.
                nav.DataSource = ds_first.Tables[0];
                txt_BL_SENDTEL.Text = ds_first.Tables[0].Rows[0]["SEND_MAN_PHONE"].ToString();
                txt_BL_CODE.Text = ds_first.Tables[0].Rows[0]["BILL_CODE"].ToString();
                // Each of the seven panels gets the same first row; which control shows which
                // column is left to Utility.BindControl.
                Utility.BindControl(ds_first.Tables[0], ds_first.Tables[0].Rows[0], pc_DetailBillInfo.Controls);
                Utility.BindControl(ds_first.Tables[0], ds_first.Tables[0].Rows[0], pc_DetailSendInfo.Controls);
                Utility.BindControl(ds_first.Tables[0], ds_first.Tables[0].Rows[0], pc_DetailRecInfo.Controls);
                Utility.BindControl(ds_first.Tables[0], ds_first.Tables[0].Rows[0], pc_Fee.Controls);
                Utility.BindControl(ds_first.Tables[0], ds_first.Tables[0].Rows[0], pc_Type3.Controls);
                Utility.BindControl(ds_first.Tables[0], ds_first.Tables[0].Rows[0], pc_isu.Controls);
                Utility.BindControl(ds_first.Tables[0], ds_first.Tables[0].Rows[0], pc_Remark.Controls);
                // The button edits are set straight from the row. After this the send-site text
                // holds the bill's SEND_SITE rather than the owner site, and GetDispInFo later
                // filters on that text.
                ube_BL_SENDSITENAME.Text = ds_first.Tables[0].Rows[0]["SEND_SITE"].ToString();
                ube_BL_DESTINATION.Text = ds_first.Tables[0].Rows[0]["DESTINATION"].ToString();
                ube_MARKET_MAN.Text = ds_first.Tables[0].Rows[0]["MARKET_MAN"].ToString();
                // The take-piece employee picker shows the SEND_OWNER_RANGE column, the same name
                // as the last dt_add column.
                ube_TAKE_PIECE_EMPLOYEE.Text = ds_first.Tables[0].Rows[0]["SEND_OWNER_RANGE"].ToString();
                // pc_all is hidden only when at least one stored bill exists.
                pc_all.Visible = false;
            }
            //构造insert的数据表
            dt_add.Columns.Add("BILL_CODE");
            // Columns added without a type are string columns. Repeating any name on this table
            // throws DuplicateNameException, so this block can run only once per form instance.
            dt_add.Columns.Add("TRANSFER_CODE");//转运号
            dt_add.Columns.Add("SEND_DATE");
            dt_add.Columns.Add("TAKE_PIECE_EMPLOYEE");
            // Type.GetType("System.Double") gives typeof(double). PIECE_NUMBER and the weight and
            // most fee columns take numbers, while GOODS_PAYMENT, DISPATCH_CENTER_REC_POUNDAGE,
            // BUILD_FEE, SCAN_FEE and the other fee names without a type take text.
            dt_add.Columns.Add("PIECE_NUMBER", Type.GetType("System.Double"));
            dt_add.Columns.Add("SEND_ADDRESS");
            dt_add.Columns.Add("DESTINATION");
            dt_add.Columns.Add("SEND_SITE");
            dt_add.Columns.Add("REGISTER_SITE");
            dt_add.Columns.Add("DISPATCH_SITE");
            dt_add.Columns.Add("REGISTER_DATE");
            dt_add.Columns.Add("DISPATCH_DATE");
            dt_add.Columns.Add("FEE_WEIGHT", Type.GetType("System.Double"));
            dt_add.Columns.Add("VOLUME_WEIGHT", Type.GetType("System.Double"));
            dt_add.Columns.Add("SETTLEMENT_WEIGHT", Type.GetType("System.Double"));
            /*费用*/
            dt_add.Columns.Add("TRANSFER_FEE", Type.GetType("System.Double"));
            dt_add.Columns.Add("DISPATCH_FEE", Type.GetType("System.Double"));
            dt_add.Columns.Add("FREIGHT", Type.GetType("System.Double"));
            dt_add.Columns.Add("FREIGHT_CURRENCY");
            dt_add.Columns.Add("TOPAYMENT", Type.GetType("System.Double"));
            dt_add.Columns.Add("GOODS_PAYMENT");
            dt_add.Columns.Add("GOODS_CODE");
            dt_add.Columns.Add("PAYMENT_TYPE");
            dt_add.Columns.Add("TRANSFER_FEE_CURRENCY");
            dt_add.Columns.Add("TOPAYMENT_CURRENCY");
            //客户
            dt_add.Columns.Add("CUSTOMER_NAME");
            /*寄件人信息*/
            dt_add.Columns.Add("SEND_MAN");
            dt_add.Columns.Add("SEND_MAN_COMPANY");
            dt_add.Columns.Add("SEND_MAN_PHONE");
            dt_add.Columns.Add("SEND_MAN_ADDRESS");
            /*收件人信息*/
            dt_add.Columns.Add("ACCEPT_MAN");
            dt_add.Columns.Add("ACCEPT_MAN_COMPANY");
            dt_add.Columns.Add("ACCEPT_MAN_PHONE");
            dt_add.Columns.Add("ACCEPT_MAN_ADDRESS");
            dt_add.Columns.Add("GOODS_TYPE");
            dt_add.Columns.Add("SOON_PIECE_TYPE");
            dt_add.Columns.Add("DISPATCH_MODE");
            // BL_INDENTURE, like BL_RETURN_BILL, BL_CHECK and BL_MESSAGE, is a Double column, so
            // rows must hold a number or DBNull there.
            dt_add.Columns.Add("BL_INDENTURE", Type.GetType("System.Double"));
            dt_add.Columns.Add("CLASS");
            //经办人
            dt_add.Columns.Add("REGISTER_MAN");
            dt_add.Columns.Add("SEND_FINANCE_CENTER");
            dt_add.Columns.Add("DISPATCH_FINANCE_CENTER");
            dt_add.Columns.Add("CUSTOMER_CODE");
            dt_add.Columns.Add("CURRENCY");
            dt_add.Columns.Add("BL_RETURN_BILL", Type.GetType("System.Double"));
            dt_add.Columns.Add("GOODS_NAME");
            dt_add.Columns.Add("INSURANCE", Type.GetType("System.Double"));
            dt_add.Columns.Add("R_BILLCODE");
            dt_add.Columns.Add("SEND_SITE_BILL");
            dt_add.Columns.Add("PATCH_SITE_BILL");
            dt_add.Columns.Add("BILL_CODE_SUB");
            dt_add.Columns.Add("BL_CHECK", Type.GetType("System.Double"));
            dt_add.Columns.Add("MARKET_MAN");
            dt_add.Columns.Add("PACK_TYPE");
            dt_add.Columns.Add("ORDER_BILL_CODE");
            dt_add.Columns.Add("REAL_VALUE", Type.GetType("System.Double"));
            dt_add.Columns.Add("BAR_CODE");
            dt_add.Columns.Add("SENDSITEBK_NAME");
            dt_add.Columns.Add("SENDFINANCEBK_NAME");
            dt_add.Columns.Add("DISPATCHSITEBK_NAME");
            dt_add.Columns.Add("DISPFINANCEBK_NAME");
            dt_add.Columns.Add("BL_INSURE", Type.GetType("System.Double"));
            dt_add.Columns.Add("CUSTOMS_PRICE", Type.GetType("System.Double"));
            dt_add.Columns.Add("CUSTOMS_VALUE", Type.GetType("System.Double"));
            dt_add.Columns.Add("CUSTOMS_MAN");
            dt_add.Columns.Add("GOODS_NAME2");
            dt_add.Columns.Add("GOODS_TYPE2");
            dt_add.Columns.Add("CLASS_TYPE");
            dt_add.Columns.Add("CLASS_NAME");
            dt_add.Columns.Add("INSURE_CURRENCY");
            dt_add.Columns.Add("INSURE_REMARK");
            dt_add.Columns.Add("BL_MESSAGE", Type.GetType("System.Double"));
            dt_add.Columns.Add("DISPATCH_CENTER_REC_POUNDAGE");
            dt_add.Columns.Add("OTHER_FEE", Type.GetType("System.Double"));
            dt_add.Columns.Add("GOODS_PAYMENT_CURRENCY");
            dt_add.Columns.Add("GOODS_COUNT", Type.GetType("System.Double"));
            dt_add.Columns.Add("BUILD_FEE");
            dt_add.Columns.Add("NET_MANAGE_FEE");
            dt_add.Columns.Add("SCAN_FEE");
            dt_add.Columns.Add("DISPATCH_SITE_REC_POUNDAGE");
            dt_add.Columns.Add("SEND_CENTER_REC_POUNDAGE");
            dt_add.Columns.Add("DISPATCH_CENTER_RE_TOPAY");
            dt_add.Columns.Add("DISPATCH_SITE_RE_TOPAY");
            dt_add.Columns.Add("BILL_WEIGHT");
            // After the schema is built, GetDispInFo runs with the current send-site text. That
            // text is the first bill's SEND_SITE when bills were loaded, and the owner site
            // otherwise.
            dt_add.Columns.Add("SEND_OWNER_RANGE");
            //默认收件信息
            GetDispInFo();

            //设置焦点
            txt_BL_CODE.Select();
            txt_BL_CODE.Focus();

            // All seven bound panels become read-only. The five controls after them are disabled
            // outright, which also blocks their buttons.
            Utility.SetReadOnly(pc_DetailBillInfo.Controls, true);
            Utility.SetReadOnly(pc_DetailSendInfo.Controls, true);
            Utility.SetReadOnly(pc_DetailRecInfo.Controls, true);
            Utility.SetReadOnly(pc_Fee.Controls, true);
            Utility.SetReadOnly(pc_Type3.Controls, true);
            Utility.SetReadOnly(pc_isu.Controls, true);
            Utility.SetReadOnly(pc_Remark.Controls, true);
            memo_BL_BILLCODESUB.Enabled = false;
            cur_DISPATCH_SITE.Enabled = false;
            ube_BL_SENDSITENAME.Enabled = false;
            txt_SEND_ADDRESS.Enabled = false;
            ube_TAKE_PIECE_EMPLOYEE.Enabled = false;
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Browse.ToString());
            Add();
        }
        #endregion

        #region 获取收件信息
        /// <summary>
        /// 获取收件信息
        /// </summary>
        public void GetDispInFo()
        {
            //系统表
            dtBaseDiap = sqlitehelper.GetSqliteData("BASE_CUSTOMER_DISP", "and USE_SITE = '" + SqlText(ube_BL_SENDSITENAME.Text) + "'");
            //临时表
            dtSystemDiap = sqlitehelper.GetSqliteData("TAB_CUSTOMER_DISP", " and USE_SITE = '" + SqlText(ube_BL_SENDSITENAME.Text) + "'");
            
            // Both tables are read for USE_SITE equal to the send-site text. The branches cover
            // four cases: temp and base rows are merged; temp rows alone are shown; base rows
            // alone are shown; or an empty table is shown.
            if (Utility.GetRowCount(dtSystemDiap) > 0)
            {
                if (Utility.GetRowCount(dtBaseDiap) > 0)
                {

                    if (Utility.GetRowCount(dtSystemDiap) > 0)
                    {
                        // The TAB_CUSTOMER_DISP result must carry a GUID column here, since
                        // removing a column by name throws ArgumentException when it is absent.
                        // The column is dropped before the merge.
                        dtSystemDiap.Columns.Remove("GUID");
                    }
                    // Merge appends the base rows after the temp rows unless a primary key makes
                    // them match; without one, 2 temp rows and 3 base rows give a grid of 5.
                    dtSystemDiap.Merge(dtBaseDiap);
                }
                // The view belongs to dtSystemDiap, so rows later added to that table appear in
                // the grid.
                dv_recInfo = dtSystemDiap.DefaultView;
                gc_recInfo.DataSource = dv_recInfo;

            }
            else
            {
                if (Utility.GetRowCount(dtBaseDiap) > 0)
                {
                    // Clone copies only the schema. dtSystemDiap becomes an empty table shaped
                    // like the base one, while the grid view points at dtBaseDiap itself.
                    dtSystemDiap = dtBaseDiap.Clone();
                    dv_recInfo = dtBaseDiap.DefaultView;
                    gc_recInfo.DataSource = dv_recInfo;
                }
                else
                {
                    // A null result is replaced by a hand-built table with the eleven recipient
                    // columns, so the grid always gets a view; a non-null empty result keeps the
                    // schema the query returned.
                    if (dtSystemDiap == null)
                    {
                        dtSystemDiap = new DataTable();
                        dtSystemDiap.Columns.Add("CRD_ID");
                        dtSystemDiap.Columns.Add("ACCEPT_MAN");
                        dtSystemDiap.Columns.Add("ACCEPT_MAN_COMPANY");
                        dtSystemDiap.Columns.Add("ACCEPT_MAN_PHONE");
                        dtSystemDiap.Columns.Add("ACCEPT_MAN_ADDRESS");
                        dtSystemDiap.Columns.Add("USE_SITE");
                        dtSystemDiap.Columns.Add("SE_ID");
                        dtSystemDiap.Columns.Add("SE_CODE");
                        dtSystemDiap.Columns.Add("REMARK");
                        dtSystemDiap.Columns.Add("UPDATETIME");
                        dtSystemDiap.Columns.Add("UPDATESTATUS");
                    }
                    dv_recInfo = dtSystemDiap.DefaultView;
                    gc_recInfo.DataSource = dv_recInfo;
                }
            }


        }

        #endregion

        #region 转义查询文本
        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted literal in a
            // DataTable.Select filter or an SQL condition: A'B becomes A''B. Null yields an empty
            // string rather than an exception.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        #endregion
    }
}
