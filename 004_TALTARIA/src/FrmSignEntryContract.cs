/*
 * Runs a WinForms screen for entering delivery sign-off records against waybills. Site,
 * destination, employee and customer lists come from local SQLite tables, while waybill details,
 * sign, arrival-scan and site-setting checks go to the main server over HTTP. Scanning or
 * double-clicking a bill fills the entry fields, runs the arrival and already-signed checks,
 * validates the inputs and appends a row to dt_sign, the table shown in the lower grid. Save posts
 * every pending row to the server and empties the local TAB_SIGN table. Exit writes unsent rows
 * back to TAB_SIGN, which Load reads again the next time the form opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// Entry form built on BaseFrm; it overrides Delete, Save and Exit, and each handler below
    /// works on shared DataTables and one cached waybill row rather than passing data between
    /// calls.
    /// </summary>
    public class FrmSignEntryContract : BaseFrm
    {
        /// <summary>
        /// Local SQLite access used for the lookup tables at load, for reading and writing
        /// TAB_SIGN, and for deleting single rows from it.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Rows of the "not yet entered" bill list from the server, bound to the left grid through
        /// curDataSource_Disp.
        /// </summary>
        DataTable dt_disp = new DataTable();
        /// <summary>
        /// Its schema must match InitColumns, because AddRow writes every one of those column names
        /// and Save sends the whole table.
        /// </summary>
        DataTable dt_sign = new DataTable();      //用来存储未上传数据和未查询出来上传的数据

        /// <summary>
        /// Full site list; AddRow also searches it by SITE_NAME to fill SIGN_SITE_CENTER.
        /// </summary>
        DataTable dt_Allsite = new DataTable();
        /// <summary>
        /// Sites owned by the login, used only as the pick list of the disabled sign-site editor.
        /// </summary>
        DataTable dt_site = new DataTable();
        DataSet ds_destination = new DataSet();
        DataSet ds_emp = new DataSet();
        DataTable dt_cus = new DataTable();
        /// <summary>
        /// Last code sent to the server by GetBillInfo; a repeat call with the same code reuses
        /// rowBillInfo instead of querying again.
        /// </summary>
        private string currentBillCode;//签收运单编号
        /// <summary>
        /// Server row for currentBillCode, or null when the last lookup found nothing; AddRow
        /// refuses to add a record while it is null.
        /// </summary>
        private DataRow rowBillInfo;//运单信息

        public FrmSignEntryContract()
        {
            InitializeComponent();
        }

        #region 初始化信息

        /// <summary>
        /// 窗体加载时初始化
        /// </summary>
        private void FrmSignEntry_Load(object sender, EventArgs e)
        {
            // Each lookup editor is configured only when its source has rows, so an empty local
            // table leaves that editor without a pick list.
            dt_Allsite = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_Allsite) > 0)
            {
                ube_SEND_SITE.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE); 
            }
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ube_SIGN_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            ds_destination = sqlitehelper.GetSqliteDataSet("TAB_DESTINATION", "");
            if (Utility.GetRowCount(ds_destination) > 0)
            {
                ube_DESTINATION.SetButtonEditConfig(ds_destination.Tables[0], LocalDataType.TAB_DESTINATION);
            }
            ds_emp = sqlitehelper.GetSqliteDataSet("ownerEmployee", "");
            if (Utility.GetRowCount(ds_emp) > 0)
            {
                ube_DISPATCH_NAME.SetButtonEditConfig(ds_emp.Tables[0], LocalDataType.TAB_EMPLOYEE);
            }
            dt_cus = sqlitehelper.GetSqliteData("TAB_CUSTOMER");
            if (Utility.GetRowCount(dt_cus) > 0)
            {
                ube_CUSTOMER_NAME.SetButtonEditConfig(dt_cus, LocalDataType.TAB_CUSTOMER);
            }
            // Reloads rows left over from an earlier Exit so they can still be saved.
            dt_sign = sqlitehelper.GetSqliteData("TAB_SIGN");
            // When the stored table has a row count of -1 or no columns, a new table is created
            // before InitColumns runs, because InitColumns adds to the dt_sign field and adding a
            // name that already exists would throw.
            if(Utility.GetRowCount(dt_sign)==-1 || dt_sign.Columns.Count == 0)
            {
                dt_sign = new DataTable();
                this.InitColumns();
            }
            // The grid is bound only after dt_sign holds its final table; reassigning dt_sign
            // later would not rebind it.
            curDataSource_Sign.DataSource = dt_sign;
            this.Show();
            ube_DISPATCH_NAME.Focus();
            // Dispatcher and sign site are prefilled from the logged-in user; both editors are
            // disabled in the designer and AddRow never clears them, so they stay the same for
            // every row.
            ube_DISPATCH_NAME.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            ube_SIGN_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
        }

        #endregion

        #region 构造datatable

        /// <summary>
        /// 构造派件表的列
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable InitColumns()
        {
            // Columns without a type are strings. WEIGHT and the money columns are doubles, and
            // the three BL_ flags are also doubles that AddRow sets to 1 or 0.
            dt_sign.Columns.Add("BILL_CODE");            //运单编号  
            dt_sign.Columns.Add("SEND_SITE");            //寄件网点
            dt_sign.Columns.Add("SEND_DATE");            //寄件日期
            dt_sign.Columns.Add("DESTINATION");          //目的站
            dt_sign.Columns.Add("SIGN_SITE");            //派件网点
            dt_sign.Columns.Add("SIGN_SITE_CENTER");            //派件所属中心站
            dt_sign.Columns.Add("SIGN_DATE");            //派件时间
            dt_sign.Columns.Add("DISPATCH_NAME");        //派件人
            dt_sign.Columns.Add("WEIGHT", System.Type.GetType("System.Double"));          //重量
            dt_sign.Columns.Add("STATE_NAME");           //派件状态
            dt_sign.Columns.Add("SIGN_MAN");             //签收人

            dt_sign.Columns.Add("DISPATCH_FEE", System.Type.GetType("System.Double"));          //派件运费
            dt_sign.Columns.Add("CURRENCY");             //派件运费币种
            dt_sign.Columns.Add("TOPAYMENT", System.Type.GetType("System.Double"));             //到付款
            dt_sign.Columns.Add("TOPAYMENT_CURRENCY");   //到付款币种
            dt_sign.Columns.Add("BL_MONTH_BALANCE", System.Type.GetType("System.Double"));     //到付转月结
            dt_sign.Columns.Add("CUSTOMER_NAME");        //月结客户
            dt_sign.Columns.Add("GOODS_PAYMENT", System.Type.GetType("System.Double"));         //代收货款
            dt_sign.Columns.Add("GOODS_PAYMENT_CURRENCY");//代收货款币种
            dt_sign.Columns.Add("BL_GOODS", System.Type.GetType("System.Double"));              //代收货款已收
            dt_sign.Columns.Add("BL_RETURNBILL", System.Type.GetType("System.Double"));         //回单已签
            dt_sign.Columns.Add("R_BILLCODE");           //回单编号
            dt_sign.Columns.Add("REMARK");               //备注

            dt_sign.Columns.Add("RECORD_MAN");           //录入人
            dt_sign.Columns.Add("RECORD_SITE");          //录入站点
            dt_sign.Columns.Add("RECORD_MAN_CODE");      //录入人编号

            // SIGN_SITE_CENTER and DISPATCH_OWNER_RANGE are in the table and are sent on Save, but
            // gv_Sign has no columns for them.
            dt_sign.Columns.Add("DISPATCH_OWNER_RANGE"); //派送站点编码

            return dt_sign;
        }

        #endregion

        #region 查询本地未上传的派件记录

        /// <summary>
        /// 未录派件运单查询
        /// </summary>
        private void usbtn_NoSign_Select_Click(object sender, EventArgs e)
        {
            NoSign();
        }

        /// <summary>
        /// Fetches bills scanned at the login site that have no sign record yet and shows them in
        /// the left grid.
        /// </summary>
        private void NoSign()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // qryType is sent only when the box is checked; otherwise the server receives
                // SCAN_SITE alone.
                if (this.ck_CenterSend.Checked) dic.Add("qryType", "1");                //中心已扫，未做派件单
                dic.Add("SCAN_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string tab = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.Main, MethodName.qryTAB_SCANDISP_NOSIGN, tab);

                if (Utility.IsTranOK(ds))
                {
                    // An empty result clears the old rows but keeps the current table and its
                    // columns instead of binding the server's empty table.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_disp.Rows.Clear();
                    }
                    else
                    {
                        dt_disp = ds.Tables[0];
                    }
                    // Any filter left on the grid is removed before rebinding so that all returned
                    // bills appear.
                    curDataSource_Disp.RemoveFilter();
                    curDataSource_Disp.DataSource = dt_disp;
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("未录派件运单查询。", ex);
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region 运单信息
        
        /// <summary>
        /// 光标在文本框中时按回车执行AddRow()查询“派件库”数据
        /// </summary>
        private void txt_BILL_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            // The Enter path: fill the fields from the bill, enforce the arrival-scan rule of the
            // login site, reject bills already signed on the server, and only then call AddRow.
            if (e.KeyCode == Keys.Enter)
            {
                string strCode = txt_BILL_CODE.Text.Trim();
                if (!string.IsNullOrWhiteSpace(strCode))
                {
                    // Runs first so that rowBillInfo and the displayed fields belong to strCode
                    // before AddRow validates and copies them.
                    this.GetBillInfo(strCode);
                    #region 验证是否必须做到件
                    // If the site lookup throws, GetBillIsSite answers true and GetBillIsCome
                    // answers false on its own errors, so a server error here blocks the entry.
                    if (this.GetBillIsSite(BaseInfoCommon.CurrentUser.OWNER_SITE))
                    {
                        if (!this.GetBillIsCome(strCode))
                        {
                            XtraMessageBox.Show("该运单必须做到件扫描才能进行签收！", "系统提示", MessageBoxButtons.OK);
                            txt_BILL_CODE.Focus();
                            return;
                        }
                    }
                    #endregion
                    if (!this.GetBillIsSign(strCode))
                    {
                        // AddRow runs its own field validation and can still refuse the bill, for
                        // example when the weight or the signer is empty.
                        this.AddRow(strCode);
                    }
                    else
                    {
                        XtraMessageBox.Show("该运单已签收！", "系统提示", MessageBoxButtons.OK);
                        txt_BILL_CODE.Focus();
                    } 
                }
            }
        }

        /// <summary>
        /// 判断是否已经派件
        /// </summary>
        /// <param name="code">运单号</param>
        /// <returns></returns>
        private bool GetBillIsSign(string code)
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The query key is the editor's Tag, which the designer sets to "BILL_CODE".
                dic.Add(txt_BILL_CODE.Tag.ToString(), code); //选择条件
                string tab = JsonConvertHelper.DicToTableJson(dic, "TAB_SIGN_QRY");
                DataSet result = HttpHelper.TransData(ServerName.Main, MethodName.qryTAB_SIGN, tab);
                if (Utility.IsTranOK(result) && Utility.GetRowCount(result) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                LogHelper.Error("运单是否已做派件单查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // On an exception it answers true, so the Enter path shows "already signed" and
                // adds nothing.
                return true;
            }
        }

        /// <summary>
        /// 扫描时查询运单状态
        /// </summary>
        /// <param name="code"></param>
        private void SetBillStatus(String code)
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add(txt_BILL_CODE.Tag.ToString(), code);
                string tab = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_QRY");
                DataSet result = HttpHelper.TransData(ServerName.Main, MethodName.qryCHECKBILLSTATUS, tab);
                if (Utility.IsTranOK(result))
                {
                    if (result.Tables[0].Rows.Count == 0)
                    {
                        txt_DISP_STATUS.Text = "运单状态";
                    }
                    else if ("0".Equals(result.Tables[0].Rows[0]["DISP_STATUS"].ToString()))
                    {
                        txt_DISP_STATUS.Text = "已录寄件单";
                    }
                    else if ("1".Equals(result.Tables[0].Rows[0]["DISP_STATUS"].ToString()))
                    {
                        txt_DISP_STATUS.Text = "已录派件单";
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the status box may keep the text of an earlier bill.
                LogHelper.Error("运单是否已做派件单查询报错：", ex);
            }
        }

        /// <summary>
        /// 根据根据运单查询运单信息界面显示
        /// </summary>
        /// <param name="code">运单号</param>
        private void GetBillInfo(string code)
        {
            try
            {
                // The Leave handler and the Enter handler both call this for the same code; the
                // comparison makes the second call reuse the cached row without another request.
                if (!code.Equals(currentBillCode))
                {
                    this.SetBillStatus(code);
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("BILL_CODE", code);//选择条件
                    string tab = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_QRY");
                    DataSet result = HttpHelper.TransData(ServerName.Main, MethodName.qryTAB_BILL, tab);
                    // A failed or empty reply keeps the previous rowBillInfo. The BILL_CODE
                    // comparison below then sends that case to the reset branch.
                    if (Utility.IsTranOK(result) && Utility.GetRowCount(result) > 0)
                    {
                        rowBillInfo = result.Tables[0].Rows[0];
                    }
                    // Set even when nothing was found, so entering the same unknown code again
                    // does not query the server.
                    currentBillCode = code;
                }
                // Example: bill A is found and cached, then bill B returns nothing; rowBillInfo
                // still holds A's row, "B" differs from its BILL_CODE, so the fields are cleared
                // and rowBillInfo becomes null.
                if (rowBillInfo != null && code.Equals(rowBillInfo["BILL_CODE"].ToString()))
                {
                    this.ube_SEND_SITE.Text = rowBillInfo["SEND_SITE"].ToString();
                    this.udate_SEND_DATE.Text = rowBillInfo["SEND_DATE"].ToString();
                    this.ube_DESTINATION.Text = rowBillInfo["DESTINATION"].ToString();

                    this.udate_SIGN_DATE.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    this.cbo_STATE_NAME.Text = "签收";
                    // The dispatch fee shown is the bill's RANGE_DISPATCH_FEE; its editor and
                    // currency box are hidden in the designer but AddRow still reads them.
                    this.se_DISPATCH_FEE.Text = rowBillInfo["RANGE_DISPATCH_FEE"].ToString();

                    this.cbo_CURRENCY.Text = "现金";
                    this.txt_TOPAYMENT.Text = rowBillInfo["TOPAYMENT"].ToString();
                    this.cbo_TOPAYMENT_CURRENCY.Text = rowBillInfo["TOPAYMENT_CURRENCY"].ToString();
                    this.txt_GOODS_PAYMENT.Text = rowBillInfo["GOODS_PAYMENT"].ToString();
                    this.cbo_GOODS_PAYMENT_CURRENCY.Text = rowBillInfo["GOODS_PAYMENT_CURRENCY"].ToString();
                    this.txt_R_BILLCODE.Text = rowBillInfo["R_BILLCODE"].ToString();
                }
                else
                {
                    this.ube_SEND_SITE.Text = "";
                    this.udate_SEND_DATE.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    this.ube_DESTINATION.Text = "";

                    this.udate_SIGN_DATE.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    this.cbo_STATE_NAME.Text = "签收";
                    this.se_DISPATCH_FEE.Text = "";

                    this.cbo_CURRENCY.Text = "现金";
                    this.txt_TOPAYMENT.Text = "";
                    this.cbo_TOPAYMENT_CURRENCY.Text = "现金";
                    this.txt_GOODS_PAYMENT.Text = "";
                    this.cbo_GOODS_PAYMENT_CURRENCY.Text = "现金";
                    this.txt_R_BILLCODE.Text = "";
                    // Clearing the cache here is what makes AddRow reject a bill that the server
                    // does not know.
                    rowBillInfo = null;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("获取运单信息报错：", ex);
            }
        }

        /// <summary>
        /// 获取扫描网点是否必须做到件扫描
        /// </summary>
        private bool GetBillIsSite(string site)
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("SITE_NAME", site);//选择条件
                string tab = JsonConvertHelper.DicToTableJson(dic, "TAB_SITE_QRY");
                DataSet result = HttpHelper.TransData(ServerName.Main, MethodName.qryTAB_SITE, tab);
                if (Utility.IsTranOK(result) && Utility.GetRowCount(result) > 0)
                {
                    if(result.Tables[0].Rows[0]["BL_COME"].ToString()=="1")
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (System.Exception ex)
            {
                LogHelper.Error("登录网点是否勾选“必须到件才能签收”查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // On an exception it answers true, so the arrival check still runs.
                return true;
            }
        }

        /// <summary>
        /// 获取运单已做到件扫描
        /// </summary>
        private bool GetBillIsCome(string code)
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add(txt_BILL_CODE.Tag.ToString(), code);//选择条件
                dic.Add("SCAN_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string tab = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_COME_QRY");
                DataSet result = HttpHelper.TransData(ServerName.Main, MethodName.qryTAB_SCAN_COME, tab);
                if (Utility.IsTranOK(result) && Utility.GetRowCount(result) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                LogHelper.Error("运单是否已做到件扫描查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// 录入前验证数据
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            if (string.IsNullOrWhiteSpace(this.txt_BILL_CODE.Text))
            {
                XtraMessageBox.Show("运单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                txt_BILL_CODE.Focus();
                return false;
            }
            // Rejects a code that is already pending in dt_sign; a bill can be added only once
            // before Save.
            if (this.gv_Sign.RowCount > 0 && Utility.GetRowCount(this.dt_sign) > 0)
            {        //运单编号
                // Single quotes are doubled for the DataTable filter, so a code like O'1 becomes
                // 'O''1' instead of breaking the expression.
                DataRow[] rows = dt_sign.Select("BILL_CODE='" + this.txt_BILL_CODE.Text.Replace("'", "''") + "'"); 
                if (rows.Length > 0)
                {
                    XtraMessageBox.Show("运单编号在列表中已存在！", "系统提示", MessageBoxButtons.OK);
                    txt_BILL_CODE.Focus();
                    txt_BILL_CODE.SelectAll();
                    return false;
                }
            } 
            if (string.IsNullOrWhiteSpace(this.ube_DESTINATION.Text))
            {
                XtraMessageBox.Show("目的地不能为空！", "系统提示", MessageBoxButtons.OK);
                ube_DESTINATION.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.ube_SIGN_SITE.Text.Trim()))
            {
                XtraMessageBox.Show("派件网点不能为空！", "系统提示", MessageBoxButtons.OK);
                ube_SIGN_SITE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.udate_SIGN_DATE.Text.Trim()))
            {
                XtraMessageBox.Show("派件时间不能为空！", "系统提示", MessageBoxButtons.OK);
                udate_SIGN_DATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.ube_DISPATCH_NAME.Text.Trim()))
            {
                XtraMessageBox.Show("派件员不能为空！", "系统提示", MessageBoxButtons.OK);
                ube_DISPATCH_NAME.Focus();
                return false;
            }
            // Only the text is checked for being non-empty; converting it to a number happens
            // later in AddRow.
            if (string.IsNullOrEmpty(this.txt_WEIGHT.Text.Trim()))
            {
                XtraMessageBox.Show("派件重量不能为空！", "系统提示", MessageBoxButtons.OK); //要求本地弹出提示 
                txt_WEIGHT.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.cbo_STATE_NAME.Text.Trim()))
            {
                XtraMessageBox.Show("派件状态不能为空！", "系统提示", MessageBoxButtons.OK);
                cbo_STATE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txt_SIGN_MAN.Text.Trim()))
            {
                XtraMessageBox.Show("签收人不能为空！", "系统提示", MessageBoxButtons.OK);
                txt_SIGN_MAN.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 添加一行记录
        /// </summary>
        public void AddRow(string code)
        {
            try 
	        {
                //录入前验证数据
                if (!this.ValitDataBox()) return;
                // Known bills only: rowBillInfo is null when the last GetBillInfo found no
                // matching bill on the server.
                if (rowBillInfo == null)
                {
                    XtraMessageBox.Show("未录单，不能派件录入！", "系统提示", MessageBoxButtons.OK);
                    return;
                }

                DataRow row = dt_sign.NewRow();
                row["BILL_CODE"] = code;                                //运单编号  
                row["SEND_SITE"] = this.ube_SEND_SITE.Text;            //寄件网点 
                row["SEND_DATE"] = this.udate_SEND_DATE.Text;
                row["DESTINATION"] = this.ube_DESTINATION.Text;
                row["SIGN_SITE"] = this.ube_SIGN_SITE.Text;            //派件网点 
                // SIGN_SITE_CENTER is left empty when the full site list is empty or holds no row
                // with the sign site's name.
                if (Utility.GetRowCount(dt_Allsite) > 0)
                {
                    DataRow[] siteR = dt_Allsite.Select("SITE_NAME='" + this.ube_SIGN_SITE.Text.Replace("'", "''") + "'");
                    if (siteR.Length > 0)
                    {
                        row["SIGN_SITE_CENTER"] = siteR[0]["SUPERIOR_FINANCE_CENTER"].ToString();      //派件站点所属中心 
                    }
                }

                row["SIGN_DATE"] = this.udate_SIGN_DATE.Text;
                // The dispatcher name fills both DISPATCH_OWNER_RANGE and DISPATCH_NAME.
                row["DISPATCH_OWNER_RANGE"] = this.ube_DISPATCH_NAME.Text;
                row["DISPATCH_NAME"] = this.ube_DISPATCH_NAME.Text;
                row["WEIGHT"] = Convert.ToDouble(txt_WEIGHT.Text);   
                row["STATE_NAME"] = this.cbo_STATE_NAME.Text;          
                row["SIGN_MAN"] = this.txt_SIGN_MAN.Text;              //签收人

                row["DISPATCH_FEE"] = Convert.ToDouble(se_DISPATCH_FEE.Text); 
                row["CURRENCY"] = this.cbo_CURRENCY.Text;          
                row["TOPAYMENT"] = Convert.ToDouble(txt_TOPAYMENT.Text); 
                row["TOPAYMENT_CURRENCY"] = this.cbo_TOPAYMENT_CURRENCY.Text;
                row["BL_MONTH_BALANCE"] = Convert.ToDouble(ck_BL_MONTH_BALANCE.Checked); 
                row["CUSTOMER_NAME"] = this.ube_CUSTOMER_NAME.Text;
                row["GOODS_PAYMENT"] = Convert.ToDouble(txt_GOODS_PAYMENT.Text); 
                row["GOODS_PAYMENT_CURRENCY"] = this.cbo_GOODS_PAYMENT_CURRENCY.Text;
                row["BL_GOODS"] = Convert.ToDouble(ck_BL_GOODS.Checked); 
                row["BL_RETURNBILL"] = Convert.ToDouble(ck_BL_RETURNBILL.Checked); 
                row["R_BILLCODE"] = this.txt_R_BILLCODE.Text;          //回单编号为手工录入
                row["REMARK"] = this.txt_REMARK.Text;                  //录入备注

                row["RECORD_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                row["RECORD_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                row["RECORD_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                // After this line the row is already in the grid; a later exception in the reset
                // code would not undo it.
                dt_sign.Rows.Add(row);

                // The sign site, dispatcher and currentBillCode are left as they are; repeating
                // the same code relies on the duplicate check in ValitDataBox.
                this.txt_BILL_CODE.Text = "";       //编号   为手动录入
                this.ube_SEND_SITE.Text = "";        //寄件网点               
                this.udate_SEND_DATE.Text = ""; 
                this.ube_DESTINATION.Text = "";      //目的站
                this.udate_SIGN_DATE.Text = "";      //签收时间              
                this.txt_WEIGHT.Text = "";           //重量
                this.cbo_STATE_NAME.Text = "签收";        //签收状态
                this.txt_SIGN_MAN.Text = "";         //签收人

                this.se_DISPATCH_FEE.Text = "";      //派件运费
                this.cbo_CURRENCY.Text = "现金";          //派件运费币种
                this.txt_TOPAYMENT.Text = "";        //到付款
                this.cbo_TOPAYMENT_CURRENCY.Text = "现金";    //到付款币种
                this.ck_BL_MONTH_BALANCE.Checked = false;   //是否到付转月结
                this.ube_CUSTOMER_NAME.Text = "";    //月结客户
                this.txt_GOODS_PAYMENT.Text = "";    //代收货款
                this.cbo_GOODS_PAYMENT_CURRENCY.Text = "现金";//代收货款币种
                this.ck_BL_GOODS.Checked = false;    //货款已收
                this.ck_BL_RETURNBILL.Checked = false;//回单已签
                this.txt_R_BILLCODE.Text = "";       //回单编号为手工录入
                this.txt_REMARK.Text="";
	        }
	        catch (Exception ex)
	        {
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
	        }
        }

        #endregion

        /// <summary>
        /// Leaving the code box previews the bill's data without adding a row; rows are added only
        /// by the Enter path.
        /// </summary>
        private void txt_BILL_CODE_Leave(object sender, EventArgs e)
        {
            string strCode = txt_BILL_CODE.Text.Trim();
            if (!string.IsNullOrWhiteSpace(strCode))
            {
                this.GetBillInfo(strCode);
            }
        }

        #region 删除、保存、读取本地方法

        /// <summary>
        /// Deletes the focused record from the grid and from the local TAB_SIGN copy after the user
        /// confirms.
        /// </summary>
        public override void Delete()
        {
            try
            {
                if (this.gv_Sign.RowCount == 0)
                {
                    return;
                }
                if (gv_Sign.SelectedRowsCount > 0)
                {
                    // The code is read before the delete, because it is needed afterwards to find
                    // the matching SQLite row.
                    string code = gv_Sign.GetFocusedRowCellValue(BILL_CODE).ToString();
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("是否删除编号为：" + code + "的数据？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        curDataSource_Sign.DeleteData();
                        // BILL_CODE.Name is "BILL_CODE", so the local row is matched by that
                        // column.
                        sqlitehelper.DeleteData(code, "TAB_SIGN", BILL_CODE.Name);     //删除本地保存的记录
                        // Commits the deletion so the removed row no longer counts in dt_sign
                        // before Save or Exit.
                        dt_sign.AcceptChanges();
                    }
                }
                else
                {
                    XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 保存到HTTP
        /// </summary>
        public override void Save()
        {
            try
            {
                if (Utility.GetRowCount(dt_sign) <= 0)
                {
                    XtraMessageBox.Show("没有数据需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Every row in dt_sign is sent, including ones reloaded from TAB_SIGN at startup.
                string strJson = JsonConvertHelper.DicToTableJson(dt_sign, "TAB_SIGN_ADD");
                DataSet ds = HttpHelper.TransData(ServerName.Main, MethodName.saveTAB_SIGN, strJson);
                if (Utility.IsTranOK(ds))
                {
                    // The left list is refreshed first, so bills just signed drop out of it.
                    this.NoSign();    //保存成功后，再次查询一次“未录”
                    dt_sign.Clear();
                    // Writing the now empty table overwrites the local TAB_SIGN, so the saved rows
                    // are not reloaded at the next Load.
                    sqlitehelper.AddNewTable(dt_sign, "TAB_SIGN");
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // On failure the rows stay in dt_sign; they are written to SQLite only if the
                    // user later exits through Exit.
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存方法报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 退出保存数据到本地
        /// </summary>
        public override void Exit()
        {
            if (Utility.GetRowCount(dt_sign) > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("本地有数据没有上传，确定要离开吗？", "提醒", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    sqlitehelper.AddNewTable(dt_sign, "TAB_SIGN");
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }
        #endregion

        #region 快捷键

        /// <summary>
        /// 窗体快捷键
        /// </summary>
        private void FrmSignEntry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                Save();  //Ctrl+S
            }
            if (e.Control)
            {
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.F6:
                    this.ck_BL_MONTH_BALANCE.Focus();//到付转月结
                    break;
                case Keys.F7:
                    this.ck_BL_GOODS.Focus();//代收货款已收
                    break;
                case Keys.F8:
                    this.ck_BL_RETURNBILL.Focus();//回单已签
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shared by most entry editors: a plain Enter returns focus to the bill code box, ready
        /// for the next scan, and Ctrl+Enter does nothing here.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                this.txt_BILL_CODE.Focus();
            }
        }
        #endregion

        #region 其它控件快捷键操作

        /// <summary>
        /// 双击派件库中记录
        /// </summary>
        private void gv_disp_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative row handles are not data rows, so the clicks on them are ignored.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                string strcode = gv_disp.GetRowCellValue(e.RowHandle, BILL_CODE).ToString();
                this.txt_BILL_CODE.Text = strcode;
                txt_BILL_CODE_Leave(null, null);
                // The second GetBillInfo call inside this path hits the currentBillCode cache, so
                // the bill is fetched only once.
                txt_BILL_CODE_KeyDown(txt_BILL_CODE, new KeyEventArgs(Keys.Enter));
            }
        }      

        /// <summary>
        /// Enter on the signer box returns to the bill code box; unlike Control_KeyDown it does not
        /// first filter out Ctrl.
        /// </summary>
        private void txt_SIGN_MAN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txt_BILL_CODE.Focus();
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Container for the designer's components; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a left panel with the not-entered list and its query button, and a
        /// right panel with two entry panels above the sign grid. Each editor's Tag holds its
        /// column name, the sign site and dispatcher editors are disabled, and the dispatch fee and
        /// its currency box are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gc_disp = new DevExpress.XtraGrid.GridControl();
            this.gv_disp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.usbtn_NoSign_Select = new DevExpress.XtraEditors.SimpleButton();
            this.ck_CenterSend = new DevExpress.XtraEditors.CheckEdit();
            this.gc_Sign = new DevExpress.XtraGrid.GridControl();
            this.gv_Sign = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CURRENCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT_CURRENCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_MONTH_BALANCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT_CURRENCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_GOODS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_RETURNBILL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_BILLCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RECORD_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RECORD_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RECORD_MAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.ck_BL_RETURNBILL = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_GOODS = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_MONTH_BALANCE = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_REMARK = new DevExpress.XtraEditors.LabelControl();
            this.cbo_CURRENCY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_GOODS_PAYMENT_CURRENCY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_TOPAYMENT_CURRENCY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_GOODS_PAYMENT_CURRENCY = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TOPAYMENT_CURRENCY = new DevExpress.XtraEditors.LabelControl();
            this.lbl_CURRENCY = new DevExpress.XtraEditors.LabelControl();
            this.ube_CUSTOMER_NAME = new CurButtonEdit();
            this.lbl_R_BILLCODE = new DevExpress.XtraEditors.LabelControl();
            this.lbl_CUSTOMER_NAME = new DevExpress.XtraEditors.LabelControl();
            this.lbl_GOODS_PAYMENT = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TOPAYMENT = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DISPATCH_FEE = new DevExpress.XtraEditors.LabelControl();
            this.txt_R_BILLCODE = new DevExpress.XtraEditors.TextEdit();
            this.txt_REMARK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_GOODS_PAYMENT = new DevExpress.XtraEditors.SpinEdit();
            this.txt_TOPAYMENT = new DevExpress.XtraEditors.SpinEdit();
            this.se_DISPATCH_FEE = new DevExpress.XtraEditors.SpinEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.cbo_STATE_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_STATE_NAME = new DevExpress.XtraEditors.LabelControl();
            this.txt_DISP_STATUS = new DevExpress.XtraEditors.TextEdit();
            this.ube_SIGN_SITE = new CurButtonEdit();
            this.ube_DESTINATION = new CurButtonEdit();
            this.ube_SEND_SITE = new CurButtonEdit();
            this.ube_DISPATCH_NAME = new CurButtonEdit();
            this.lbl_DISPATCH_SITE = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DESTINATION = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DISPATCH_DATE1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_WEIGHT = new DevExpress.XtraEditors.LabelControl();
            this.lbl_SIGN_MAN = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BILL_CODE = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DISPATCH_NAME = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.txt_SIGN_MAN = new DevExpress.XtraEditors.TextEdit();
            this.udate_SIGN_DATE = new DevExpress.XtraEditors.DateEdit();
            this.udate_SEND_DATE = new DevExpress.XtraEditors.DateEdit();
            this.txt_WEIGHT = new DevExpress.XtraEditors.SpinEdit();
            this.curDataSource_Disp = new CurDataSource();
            this.curDataSource_Sign = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_disp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_disp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CenterSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_RETURNBILL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_GOODS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MONTH_BALANCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_CURRENCY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_GOODS_PAYMENT_CURRENCY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TOPAYMENT_CURRENCY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_CUSTOMER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_R_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_PAYMENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TOPAYMENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_DISPATCH_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_STATE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISP_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SIGN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DESTINATION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DISPATCH_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udate_SIGN_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udate_SIGN_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udate_SEND_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udate_SEND_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Disp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Sign)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gc_disp);
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gc_Sign);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl7);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl6);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1105, 561);
            this.splitContainerControl1.SplitterPosition = 215;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gc_disp
            // 
            this.gc_disp.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gc_disp.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gc_disp.Location = new System.Drawing.Point(0, 73);
            this.gc_disp.MainView = this.gv_disp;
            this.gc_disp.Name = "gc_disp";
            this.gc_disp.Size = new System.Drawing.Size(215, 488);
            this.gc_disp.TabIndex = 1;
            this.gc_disp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_disp,
            this.gridView1});
            // 
            // gv_disp
            // 
            this.gv_disp.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_disp.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_disp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE1,
            this.SEND_SITE1,
            this.SEND_DATE1});
            this.gv_disp.GridControl = this.gc_disp;
            this.gv_disp.Name = "gv_disp";
            this.gv_disp.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_disp.OptionsBehavior.Editable = false;
            this.gv_disp.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_disp.OptionsSelection.MultiSelect = true;
            this.gv_disp.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_disp.OptionsView.ColumnAutoWidth = false;
            this.gv_disp.OptionsView.ShowFooter = true;
            this.gv_disp.OptionsView.ShowGroupPanel = false;
            this.gv_disp.OptionsView.ShowIndicator = false;
            this.gv_disp.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_disp_RowClick);
            // 
            // BILL_CODE1
            // 
            this.BILL_CODE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE1.Caption = "运单编号";
            this.BILL_CODE1.FieldName = "BILL_CODE";
            this.BILL_CODE1.Name = "BILL_CODE1";
            this.BILL_CODE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE1.Visible = true;
            this.BILL_CODE1.VisibleIndex = 0;
            this.BILL_CODE1.Width = 126;
            // 
            // SEND_SITE1
            // 
            this.SEND_SITE1.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_SITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_SITE1.Caption = "寄件网点";
            this.SEND_SITE1.FieldName = "SEND_SITE";
            this.SEND_SITE1.Name = "SEND_SITE1";
            this.SEND_SITE1.Visible = true;
            this.SEND_SITE1.VisibleIndex = 1;
            this.SEND_SITE1.Width = 124;
            // 
            // SEND_DATE1
            // 
            this.SEND_DATE1.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_DATE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_DATE1.Caption = "寄件日期";
            this.SEND_DATE1.FieldName = "SEND_DATE";
            this.SEND_DATE1.Name = "SEND_DATE1";
            this.SEND_DATE1.Visible = true;
            this.SEND_DATE1.VisibleIndex = 2;
            this.SEND_DATE1.Width = 239;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gc_disp;
            this.gridView1.Name = "gridView1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.usbtn_NoSign_Select);
            this.groupControl2.Controls.Add(this.ck_CenterSend);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(215, 73);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "未录派件运单列表";
            // 
            // usbtn_NoSign_Select
            // 
            this.usbtn_NoSign_Select.Location = new System.Drawing.Point(126, 33);
            this.usbtn_NoSign_Select.Name = "usbtn_NoSign_Select";
            this.usbtn_NoSign_Select.Size = new System.Drawing.Size(58, 27);
            this.usbtn_NoSign_Select.TabIndex = 205;
            this.usbtn_NoSign_Select.Text = "查询(F)";
            this.usbtn_NoSign_Select.Click += new System.EventHandler(this.usbtn_NoSign_Select_Click);
            // 
            // ck_CenterSend
            // 
            this.ck_CenterSend.EnterMoveNextControl = true;
            this.ck_CenterSend.Location = new System.Drawing.Point(26, 37);
            this.ck_CenterSend.Name = "ck_CenterSend";
            this.ck_CenterSend.Properties.Caption = "中心已扫发件";
            this.ck_CenterSend.Size = new System.Drawing.Size(94, 19);
            this.ck_CenterSend.TabIndex = 206;
            this.ck_CenterSend.Tag = "";
            // 
            // gc_Sign
            // 
            this.gc_Sign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Sign.Location = new System.Drawing.Point(0, 211);
            this.gc_Sign.MainView = this.gv_Sign;
            this.gc_Sign.Name = "gc_Sign";
            this.gc_Sign.Size = new System.Drawing.Size(885, 350);
            this.gc_Sign.TabIndex = 2;
            this.gc_Sign.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Sign});
            // 
            // gv_Sign
            // 
            this.gv_Sign.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Sign.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Sign.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Sign.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Sign.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SEND_SITE,
            this.SEND_DATE,
            this.DESTINATION,
            this.SIGN_SITE,
            this.SIGN_DATE,
            this.DISPATCH_NAME,
            this.STATE_NAME,
            this.SIGN_MAN,
            this.WEIGHT,
            this.DISPATCH_FEE,
            this.CURRENCY,
            this.TOPAYMENT,
            this.TOPAYMENT_CURRENCY,
            this.BL_MONTH_BALANCE,
            this.CUSTOMER_NAME,
            this.GOODS_PAYMENT,
            this.GOODS_PAYMENT_CURRENCY,
            this.BL_GOODS,
            this.BL_RETURNBILL,
            this.R_BILLCODE,
            this.REMARK,
            this.RECORD_MAN,
            this.RECORD_SITE,
            this.RECORD_MAN_CODE});
            this.gv_Sign.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_Sign.GridControl = this.gc_Sign;
            this.gv_Sign.Name = "gv_Sign";
            this.gv_Sign.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Sign.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Sign.OptionsSelection.MultiSelect = true;
            this.gv_Sign.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Sign.OptionsView.ColumnAutoWidth = false;
            this.gv_Sign.OptionsView.ShowFooter = true;
            this.gv_Sign.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 1;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 2;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 3;
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "派件网点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            this.SIGN_SITE.Visible = true;
            this.SIGN_SITE.VisibleIndex = 4;
            // 
            // SIGN_DATE
            // 
            this.SIGN_DATE.Caption = "派件时间";
            this.SIGN_DATE.FieldName = "SIGN_DATE";
            this.SIGN_DATE.Name = "SIGN_DATE";
            this.SIGN_DATE.Visible = true;
            this.SIGN_DATE.VisibleIndex = 5;
            // 
            // DISPATCH_NAME
            // 
            this.DISPATCH_NAME.Caption = "派件员";
            this.DISPATCH_NAME.FieldName = "DISPATCH_NAME";
            this.DISPATCH_NAME.Name = "DISPATCH_NAME";
            this.DISPATCH_NAME.Visible = true;
            this.DISPATCH_NAME.VisibleIndex = 6;
            // 
            // STATE_NAME
            // 
            this.STATE_NAME.Caption = "派件状态";
            this.STATE_NAME.FieldName = "STATE_NAME";
            this.STATE_NAME.Name = "STATE_NAME";
            this.STATE_NAME.Visible = true;
            this.STATE_NAME.VisibleIndex = 7;
            // 
            // SIGN_MAN
            // 
            this.SIGN_MAN.Caption = "签收人";
            this.SIGN_MAN.FieldName = "SIGN_MAN";
            this.SIGN_MAN.Name = "SIGN_MAN";
            this.SIGN_MAN.Visible = true;
            this.SIGN_MAN.VisibleIndex = 8;
            // 
            // WEIGHT
            // 
            this.WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WEIGHT.Caption = "派件重量";
            this.WEIGHT.FieldName = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WEIGHT", "总重量:{0}")});
            this.WEIGHT.Visible = true;
            this.WEIGHT.VisibleIndex = 9;
            // 
            // DISPATCH_FEE
            // 
            this.DISPATCH_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.DISPATCH_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISPATCH_FEE.Caption = "派件费";
            this.DISPATCH_FEE.FieldName = "DISPATCH_FEE";
            this.DISPATCH_FEE.Name = "DISPATCH_FEE";
            this.DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_FEE", "总金额:{0}")});
            this.DISPATCH_FEE.Visible = true;
            this.DISPATCH_FEE.VisibleIndex = 10;
            // 
            // CURRENCY
            // 
            this.CURRENCY.Caption = "派件费币种";
            this.CURRENCY.FieldName = "CURRENCY";
            this.CURRENCY.Name = "CURRENCY";
            this.CURRENCY.Visible = true;
            this.CURRENCY.VisibleIndex = 21;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.TOPAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT", "总金额:{0}")});
            this.TOPAYMENT.Visible = true;
            this.TOPAYMENT.VisibleIndex = 11;
            // 
            // TOPAYMENT_CURRENCY
            // 
            this.TOPAYMENT_CURRENCY.Caption = "到付款币别";
            this.TOPAYMENT_CURRENCY.FieldName = "TOPAYMENT_CURRENCY";
            this.TOPAYMENT_CURRENCY.Name = "TOPAYMENT_CURRENCY";
            this.TOPAYMENT_CURRENCY.Visible = true;
            this.TOPAYMENT_CURRENCY.VisibleIndex = 12;
            // 
            // BL_MONTH_BALANCE
            // 
            this.BL_MONTH_BALANCE.Caption = "到付转月结";
            this.BL_MONTH_BALANCE.FieldName = "BL_MONTH_BALANCE";
            this.BL_MONTH_BALANCE.Name = "BL_MONTH_BALANCE";
            this.BL_MONTH_BALANCE.Visible = true;
            this.BL_MONTH_BALANCE.VisibleIndex = 13;
            // 
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.Caption = "月结客户";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.VisibleIndex = 14;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 15;
            // 
            // GOODS_PAYMENT_CURRENCY
            // 
            this.GOODS_PAYMENT_CURRENCY.Caption = "代收款币别";
            this.GOODS_PAYMENT_CURRENCY.FieldName = "GOODS_PAYMENT_CURRENCY";
            this.GOODS_PAYMENT_CURRENCY.Name = "GOODS_PAYMENT_CURRENCY";
            this.GOODS_PAYMENT_CURRENCY.Visible = true;
            this.GOODS_PAYMENT_CURRENCY.VisibleIndex = 16;
            // 
            // BL_GOODS
            // 
            this.BL_GOODS.Caption = "代收款已收";
            this.BL_GOODS.FieldName = "BL_GOODS";
            this.BL_GOODS.Name = "BL_GOODS";
            this.BL_GOODS.Visible = true;
            this.BL_GOODS.VisibleIndex = 17;
            // 
            // BL_RETURNBILL
            // 
            this.BL_RETURNBILL.Caption = "货单已签";
            this.BL_RETURNBILL.FieldName = "BL_RETURNBILL";
            this.BL_RETURNBILL.Name = "BL_RETURNBILL";
            this.BL_RETURNBILL.Visible = true;
            this.BL_RETURNBILL.VisibleIndex = 18;
            // 
            // R_BILLCODE
            // 
            this.R_BILLCODE.Caption = "回单编号";
            this.R_BILLCODE.FieldName = "R_BILLCODE";
            this.R_BILLCODE.Name = "R_BILLCODE";
            this.R_BILLCODE.Visible = true;
            this.R_BILLCODE.VisibleIndex = 19;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 20;
            // 
            // RECORD_MAN
            // 
            this.RECORD_MAN.Caption = "录入人";
            this.RECORD_MAN.FieldName = "RECORD_MAN";
            this.RECORD_MAN.Name = "RECORD_MAN";
            // 
            // RECORD_SITE
            // 
            this.RECORD_SITE.Caption = "录入站点";
            this.RECORD_SITE.FieldName = "RECORD_SITE";
            this.RECORD_SITE.Name = "RECORD_SITE";
            // 
            // RECORD_MAN_CODE
            // 
            this.RECORD_MAN_CODE.Caption = "录入人编号";
            this.RECORD_MAN_CODE.FieldName = "RECORD_MAN_CODE";
            this.RECORD_MAN_CODE.Name = "RECORD_MAN_CODE";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.ck_BL_RETURNBILL);
            this.panelControl7.Controls.Add(this.ck_BL_GOODS);
            this.panelControl7.Controls.Add(this.ck_BL_MONTH_BALANCE);
            this.panelControl7.Controls.Add(this.lbl_REMARK);
            this.panelControl7.Controls.Add(this.cbo_GOODS_PAYMENT_CURRENCY);
            this.panelControl7.Controls.Add(this.cbo_TOPAYMENT_CURRENCY);
            this.panelControl7.Controls.Add(this.lbl_GOODS_PAYMENT_CURRENCY);
            this.panelControl7.Controls.Add(this.lbl_TOPAYMENT_CURRENCY);
            this.panelControl7.Controls.Add(this.ube_CUSTOMER_NAME);
            this.panelControl7.Controls.Add(this.lbl_R_BILLCODE);
            this.panelControl7.Controls.Add(this.lbl_CUSTOMER_NAME);
            this.panelControl7.Controls.Add(this.lbl_GOODS_PAYMENT);
            this.panelControl7.Controls.Add(this.lbl_TOPAYMENT);
            this.panelControl7.Controls.Add(this.txt_R_BILLCODE);
            this.panelControl7.Controls.Add(this.txt_REMARK);
            this.panelControl7.Controls.Add(this.txt_GOODS_PAYMENT);
            this.panelControl7.Controls.Add(this.txt_TOPAYMENT);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(0, 123);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(885, 88);
            this.panelControl7.TabIndex = 1;
            // 
            // ck_BL_RETURNBILL
            // 
            this.ck_BL_RETURNBILL.Location = new System.Drawing.Point(124, 7);
            this.ck_BL_RETURNBILL.Name = "ck_BL_RETURNBILL";
            this.ck_BL_RETURNBILL.Properties.Caption = "货单已签(F8)";
            this.ck_BL_RETURNBILL.Size = new System.Drawing.Size(94, 19);
            this.ck_BL_RETURNBILL.TabIndex = 9;
            this.ck_BL_RETURNBILL.Tag = "BL_RETURNBILL";
            this.ck_BL_RETURNBILL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_BL_GOODS
            // 
            this.ck_BL_GOODS.Location = new System.Drawing.Point(8, 7);
            this.ck_BL_GOODS.Name = "ck_BL_GOODS";
            this.ck_BL_GOODS.Properties.Caption = "代收款已收(F7)";
            this.ck_BL_GOODS.Size = new System.Drawing.Size(110, 19);
            this.ck_BL_GOODS.TabIndex = 8;
            this.ck_BL_GOODS.Tag = "BL_GOODS";
            this.ck_BL_GOODS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ck_BL_MONTH_BALANCE
            // 
            this.ck_BL_MONTH_BALANCE.Location = new System.Drawing.Point(8, 34);
            this.ck_BL_MONTH_BALANCE.Name = "ck_BL_MONTH_BALANCE";
            this.ck_BL_MONTH_BALANCE.Properties.Caption = "到付转月结(F6)";
            this.ck_BL_MONTH_BALANCE.Size = new System.Drawing.Size(107, 19);
            this.ck_BL_MONTH_BALANCE.TabIndex = 4;
            this.ck_BL_MONTH_BALANCE.Tag = "BL_MONTH_BALANCE";
            this.ck_BL_MONTH_BALANCE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // lbl_REMARK
            // 
            this.lbl_REMARK.Location = new System.Drawing.Point(249, 63);
            this.lbl_REMARK.Name = "lbl_REMARK";
            this.lbl_REMARK.Size = new System.Drawing.Size(24, 14);
            this.lbl_REMARK.TabIndex = 202;
            this.lbl_REMARK.Text = "备注";
            // 
            // cbo_CURRENCY
            // 
            this.cbo_CURRENCY.EditValue = "现金";
            this.cbo_CURRENCY.Location = new System.Drawing.Point(672, 98);
            this.cbo_CURRENCY.Name = "cbo_CURRENCY";
            this.cbo_CURRENCY.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbo_CURRENCY.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_CURRENCY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_CURRENCY.Properties.Items.AddRange(new object[] {
            "现金",
            "支票"});
            this.cbo_CURRENCY.Properties.MaxLength = 30;
            this.cbo_CURRENCY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_CURRENCY.Size = new System.Drawing.Size(140, 20);
            this.cbo_CURRENCY.TabIndex = 1;
            this.cbo_CURRENCY.Tag = "CURRENCY";
            this.cbo_CURRENCY.Visible = false;
            this.cbo_CURRENCY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cbo_GOODS_PAYMENT_CURRENCY
            // 
            this.cbo_GOODS_PAYMENT_CURRENCY.EditValue = "现金";
            this.cbo_GOODS_PAYMENT_CURRENCY.Location = new System.Drawing.Point(593, 34);
            this.cbo_GOODS_PAYMENT_CURRENCY.Name = "cbo_GOODS_PAYMENT_CURRENCY";
            this.cbo_GOODS_PAYMENT_CURRENCY.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbo_GOODS_PAYMENT_CURRENCY.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_GOODS_PAYMENT_CURRENCY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_GOODS_PAYMENT_CURRENCY.Properties.Items.AddRange(new object[] {
            "现金",
            "支票"});
            this.cbo_GOODS_PAYMENT_CURRENCY.Properties.MaxLength = 30;
            this.cbo_GOODS_PAYMENT_CURRENCY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_GOODS_PAYMENT_CURRENCY.Size = new System.Drawing.Size(140, 20);
            this.cbo_GOODS_PAYMENT_CURRENCY.TabIndex = 7;
            this.cbo_GOODS_PAYMENT_CURRENCY.Tag = "GOODS_PAYMENT_CURRENCY";
            this.cbo_GOODS_PAYMENT_CURRENCY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cbo_TOPAYMENT_CURRENCY
            // 
            this.cbo_TOPAYMENT_CURRENCY.EditValue = "现金";
            this.cbo_TOPAYMENT_CURRENCY.Location = new System.Drawing.Point(500, 6);
            this.cbo_TOPAYMENT_CURRENCY.Name = "cbo_TOPAYMENT_CURRENCY";
            this.cbo_TOPAYMENT_CURRENCY.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbo_TOPAYMENT_CURRENCY.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_TOPAYMENT_CURRENCY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_TOPAYMENT_CURRENCY.Properties.Items.AddRange(new object[] {
            "现金",
            "支票"});
            this.cbo_TOPAYMENT_CURRENCY.Properties.MaxLength = 30;
            this.cbo_TOPAYMENT_CURRENCY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_TOPAYMENT_CURRENCY.Size = new System.Drawing.Size(140, 20);
            this.cbo_TOPAYMENT_CURRENCY.TabIndex = 3;
            this.cbo_TOPAYMENT_CURRENCY.Tag = "TOPAYMENT_CURRENCY";
            this.cbo_TOPAYMENT_CURRENCY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // lbl_GOODS_PAYMENT_CURRENCY
            // 
            this.lbl_GOODS_PAYMENT_CURRENCY.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_GOODS_PAYMENT_CURRENCY.Location = new System.Drawing.Point(529, 37);
            this.lbl_GOODS_PAYMENT_CURRENCY.Name = "lbl_GOODS_PAYMENT_CURRENCY";
            this.lbl_GOODS_PAYMENT_CURRENCY.Size = new System.Drawing.Size(60, 14);
            this.lbl_GOODS_PAYMENT_CURRENCY.TabIndex = 208;
            this.lbl_GOODS_PAYMENT_CURRENCY.Text = "代收款币别";
            // 
            // lbl_TOPAYMENT_CURRENCY
            // 
            this.lbl_TOPAYMENT_CURRENCY.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_TOPAYMENT_CURRENCY.Location = new System.Drawing.Point(434, 9);
            this.lbl_TOPAYMENT_CURRENCY.Name = "lbl_TOPAYMENT_CURRENCY";
            this.lbl_TOPAYMENT_CURRENCY.Size = new System.Drawing.Size(60, 14);
            this.lbl_TOPAYMENT_CURRENCY.TabIndex = 208;
            this.lbl_TOPAYMENT_CURRENCY.Text = "到付款币种";
            // 
            // lbl_CURRENCY
            // 
            this.lbl_CURRENCY.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_CURRENCY.Location = new System.Drawing.Point(606, 101);
            this.lbl_CURRENCY.Name = "lbl_CURRENCY";
            this.lbl_CURRENCY.Size = new System.Drawing.Size(60, 14);
            this.lbl_CURRENCY.TabIndex = 208;
            this.lbl_CURRENCY.Text = "派件费币种";
            this.lbl_CURRENCY.Visible = false;
            // 
            // ube_CUSTOMER_NAME
            // 
            this.ube_CUSTOMER_NAME.Config = null;
            this.ube_CUSTOMER_NAME.ConnectTxt = null;
            this.ube_CUSTOMER_NAME.Location = new System.Drawing.Point(177, 34);
            this.ube_CUSTOMER_NAME.Name = "ube_CUSTOMER_NAME";
            this.ube_CUSTOMER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_CUSTOMER_NAME.Properties.MaxLength = 30;
            this.ube_CUSTOMER_NAME.Result = null;
            this.ube_CUSTOMER_NAME.Searchcolumn = null;
            this.ube_CUSTOMER_NAME.Showtextcolumn = null;
            this.ube_CUSTOMER_NAME.Size = new System.Drawing.Size(140, 20);
            this.ube_CUSTOMER_NAME.SourceData = null;
            this.ube_CUSTOMER_NAME.TabIndex = 5;
            this.ube_CUSTOMER_NAME.Tag = "CUSTOMER_NAME";
            this.ube_CUSTOMER_NAME.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // lbl_R_BILLCODE
            // 
            this.lbl_R_BILLCODE.Location = new System.Drawing.Point(10, 63);
            this.lbl_R_BILLCODE.Name = "lbl_R_BILLCODE";
            this.lbl_R_BILLCODE.Size = new System.Drawing.Size(48, 14);
            this.lbl_R_BILLCODE.TabIndex = 203;
            this.lbl_R_BILLCODE.Text = "回单编号";
            // 
            // lbl_CUSTOMER_NAME
            // 
            this.lbl_CUSTOMER_NAME.Location = new System.Drawing.Point(125, 37);
            this.lbl_CUSTOMER_NAME.Name = "lbl_CUSTOMER_NAME";
            this.lbl_CUSTOMER_NAME.Size = new System.Drawing.Size(48, 14);
            this.lbl_CUSTOMER_NAME.TabIndex = 187;
            this.lbl_CUSTOMER_NAME.Text = "月结客户";
            // 
            // lbl_GOODS_PAYMENT
            // 
            this.lbl_GOODS_PAYMENT.Location = new System.Drawing.Point(326, 37);
            this.lbl_GOODS_PAYMENT.Name = "lbl_GOODS_PAYMENT";
            this.lbl_GOODS_PAYMENT.Size = new System.Drawing.Size(48, 14);
            this.lbl_GOODS_PAYMENT.TabIndex = 187;
            this.lbl_GOODS_PAYMENT.Text = "代收货款";
            // 
            // lbl_TOPAYMENT
            // 
            this.lbl_TOPAYMENT.Location = new System.Drawing.Point(237, 10);
            this.lbl_TOPAYMENT.Name = "lbl_TOPAYMENT";
            this.lbl_TOPAYMENT.Size = new System.Drawing.Size(36, 14);
            this.lbl_TOPAYMENT.TabIndex = 187;
            this.lbl_TOPAYMENT.Text = "到付款";
            // 
            // lbl_DISPATCH_FEE
            // 
            this.lbl_DISPATCH_FEE.Location = new System.Drawing.Point(408, 101);
            this.lbl_DISPATCH_FEE.Name = "lbl_DISPATCH_FEE";
            this.lbl_DISPATCH_FEE.Size = new System.Drawing.Size(36, 14);
            this.lbl_DISPATCH_FEE.TabIndex = 187;
            this.lbl_DISPATCH_FEE.Text = "派件费";
            this.lbl_DISPATCH_FEE.Visible = false;
            // 
            // txt_R_BILLCODE
            // 
            this.txt_R_BILLCODE.Location = new System.Drawing.Point(62, 60);
            this.txt_R_BILLCODE.Name = "txt_R_BILLCODE";
            this.txt_R_BILLCODE.Properties.MaxLength = 30;
            this.txt_R_BILLCODE.Size = new System.Drawing.Size(140, 20);
            this.txt_R_BILLCODE.TabIndex = 10;
            this.txt_R_BILLCODE.Tag = "R_BILLCODE";
            this.txt_R_BILLCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.Location = new System.Drawing.Point(279, 60);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_REMARK.Properties.Items.AddRange(new object[] {
            "本人签收",
            "前台代签收",
            "同事代签收",
            "指定代收人",
            "家人代签收",
            "门卫代签收",
            "邻居代签收",
            "无人签收",
            "用户拒收"});
            this.txt_REMARK.Size = new System.Drawing.Size(454, 20);
            this.txt_REMARK.TabIndex = 11;
            this.txt_REMARK.Tag = "REMARK";
            this.txt_REMARK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_GOODS_PAYMENT
            // 
            this.txt_GOODS_PAYMENT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_GOODS_PAYMENT.Location = new System.Drawing.Point(378, 34);
            this.txt_GOODS_PAYMENT.Name = "txt_GOODS_PAYMENT";
            this.txt_GOODS_PAYMENT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_GOODS_PAYMENT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_GOODS_PAYMENT.Properties.Mask.EditMask = "n2";
            this.txt_GOODS_PAYMENT.Properties.MaxLength = 10;
            this.txt_GOODS_PAYMENT.Size = new System.Drawing.Size(140, 20);
            this.txt_GOODS_PAYMENT.TabIndex = 6;
            this.txt_GOODS_PAYMENT.Tag = "GOODS_PAYMENT";
            this.txt_GOODS_PAYMENT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_TOPAYMENT
            // 
            this.txt_TOPAYMENT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_TOPAYMENT.Location = new System.Drawing.Point(279, 7);
            this.txt_TOPAYMENT.Name = "txt_TOPAYMENT";
            this.txt_TOPAYMENT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_TOPAYMENT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_TOPAYMENT.Properties.Mask.EditMask = "n2";
            this.txt_TOPAYMENT.Properties.MaxLength = 10;
            this.txt_TOPAYMENT.Size = new System.Drawing.Size(140, 20);
            this.txt_TOPAYMENT.TabIndex = 2;
            this.txt_TOPAYMENT.Tag = "TOPAYMENT";
            this.txt_TOPAYMENT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // se_DISPATCH_FEE
            // 
            this.se_DISPATCH_FEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.se_DISPATCH_FEE.Location = new System.Drawing.Point(450, 98);
            this.se_DISPATCH_FEE.Name = "se_DISPATCH_FEE";
            this.se_DISPATCH_FEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_DISPATCH_FEE.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.se_DISPATCH_FEE.Properties.Mask.EditMask = "n2";
            this.se_DISPATCH_FEE.Properties.MaxLength = 10;
            this.se_DISPATCH_FEE.Size = new System.Drawing.Size(140, 20);
            this.se_DISPATCH_FEE.TabIndex = 0;
            this.se_DISPATCH_FEE.Tag = "DISPATCH_FEE";
            this.se_DISPATCH_FEE.Visible = false;
            this.se_DISPATCH_FEE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.cbo_STATE_NAME);
            this.panelControl6.Controls.Add(this.lbl_STATE_NAME);
            this.panelControl6.Controls.Add(this.txt_DISP_STATUS);
            this.panelControl6.Controls.Add(this.ube_SIGN_SITE);
            this.panelControl6.Controls.Add(this.cbo_CURRENCY);
            this.panelControl6.Controls.Add(this.ube_DESTINATION);
            this.panelControl6.Controls.Add(this.ube_SEND_SITE);
            this.panelControl6.Controls.Add(this.ube_DISPATCH_NAME);
            this.panelControl6.Controls.Add(this.lbl_DISPATCH_SITE);
            this.panelControl6.Controls.Add(this.lbl_CURRENCY);
            this.panelControl6.Controls.Add(this.lbl_DESTINATION);
            this.panelControl6.Controls.Add(this.labelControl4);
            this.panelControl6.Controls.Add(this.lbl_DISPATCH_DATE1);
            this.panelControl6.Controls.Add(this.labelControl9);
            this.panelControl6.Controls.Add(this.lbl_WEIGHT);
            this.panelControl6.Controls.Add(this.lbl_SIGN_MAN);
            this.panelControl6.Controls.Add(this.lbl_BILL_CODE);
            this.panelControl6.Controls.Add(this.lbl_DISPATCH_NAME);
            this.panelControl6.Controls.Add(this.txt_BILL_CODE);
            this.panelControl6.Controls.Add(this.txt_SIGN_MAN);
            this.panelControl6.Controls.Add(this.lbl_DISPATCH_FEE);
            this.panelControl6.Controls.Add(this.udate_SIGN_DATE);
            this.panelControl6.Controls.Add(this.udate_SEND_DATE);
            this.panelControl6.Controls.Add(this.se_DISPATCH_FEE);
            this.panelControl6.Controls.Add(this.txt_WEIGHT);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(885, 123);
            this.panelControl6.TabIndex = 0;
            // 
            // cbo_STATE_NAME
            // 
            this.cbo_STATE_NAME.EditValue = "签收";
            this.cbo_STATE_NAME.Location = new System.Drawing.Point(672, 68);
            this.cbo_STATE_NAME.Name = "cbo_STATE_NAME";
            this.cbo_STATE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_STATE_NAME.Properties.Items.AddRange(new object[] {
            "签收"});
            this.cbo_STATE_NAME.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_STATE_NAME.Size = new System.Drawing.Size(140, 20);
            this.cbo_STATE_NAME.TabIndex = 8;
            this.cbo_STATE_NAME.Tag = "STATE_NAME";
            this.cbo_STATE_NAME.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // lbl_STATE_NAME
            // 
            this.lbl_STATE_NAME.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_STATE_NAME.Location = new System.Drawing.Point(618, 71);
            this.lbl_STATE_NAME.Name = "lbl_STATE_NAME";
            this.lbl_STATE_NAME.Size = new System.Drawing.Size(48, 14);
            this.lbl_STATE_NAME.TabIndex = 195;
            this.lbl_STATE_NAME.Text = "派件状态";
            // 
            // txt_DISP_STATUS
            // 
            this.txt_DISP_STATUS.EditValue = "运单状态";
            this.txt_DISP_STATUS.Location = new System.Drawing.Point(272, 8);
            this.txt_DISP_STATUS.Name = "txt_DISP_STATUS";
            this.txt_DISP_STATUS.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_DISP_STATUS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.txt_DISP_STATUS.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.txt_DISP_STATUS.Properties.Appearance.Options.UseBackColor = true;
            this.txt_DISP_STATUS.Properties.Appearance.Options.UseFont = true;
            this.txt_DISP_STATUS.Properties.Appearance.Options.UseForeColor = true;
            this.txt_DISP_STATUS.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_DISP_STATUS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_DISP_STATUS.Properties.AutoHeight = false;
            this.txt_DISP_STATUS.Size = new System.Drawing.Size(140, 28);
            this.txt_DISP_STATUS.TabIndex = 22;
            this.txt_DISP_STATUS.Tag = "";
            // 
            // ube_SIGN_SITE
            // 
            this.ube_SIGN_SITE.Config = null;
            this.ube_SIGN_SITE.ConnectTxt = null;
            this.ube_SIGN_SITE.Enabled = false;
            this.ube_SIGN_SITE.Location = new System.Drawing.Point(672, 42);
            this.ube_SIGN_SITE.Name = "ube_SIGN_SITE";
            this.ube_SIGN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SIGN_SITE.Properties.MaxLength = 30;
            this.ube_SIGN_SITE.Result = null;
            this.ube_SIGN_SITE.Searchcolumn = null;
            this.ube_SIGN_SITE.Showtextcolumn = null;
            this.ube_SIGN_SITE.Size = new System.Drawing.Size(140, 20);
            this.ube_SIGN_SITE.SourceData = null;
            this.ube_SIGN_SITE.TabIndex = 4;
            this.ube_SIGN_SITE.Tag = "SIGN_SITE";
            this.ube_SIGN_SITE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_DESTINATION
            // 
            this.ube_DESTINATION.Config = null;
            this.ube_DESTINATION.ConnectTxt = null;
            this.ube_DESTINATION.Location = new System.Drawing.Point(472, 42);
            this.ube_DESTINATION.Name = "ube_DESTINATION";
            this.ube_DESTINATION.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DESTINATION.Properties.MaxLength = 30;
            this.ube_DESTINATION.Result = null;
            this.ube_DESTINATION.Searchcolumn = null;
            this.ube_DESTINATION.Showtextcolumn = null;
            this.ube_DESTINATION.Size = new System.Drawing.Size(140, 20);
            this.ube_DESTINATION.SourceData = null;
            this.ube_DESTINATION.TabIndex = 3;
            this.ube_DESTINATION.Tag = "DESTINATION";
            this.ube_DESTINATION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_SEND_SITE
            // 
            this.ube_SEND_SITE.Config = null;
            this.ube_SEND_SITE.ConnectTxt = null;
            this.ube_SEND_SITE.Location = new System.Drawing.Point(72, 42);
            this.ube_SEND_SITE.Name = "ube_SEND_SITE";
            this.ube_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SEND_SITE.Properties.MaxLength = 30;
            this.ube_SEND_SITE.Result = null;
            this.ube_SEND_SITE.Searchcolumn = null;
            this.ube_SEND_SITE.Showtextcolumn = null;
            this.ube_SEND_SITE.Size = new System.Drawing.Size(140, 20);
            this.ube_SEND_SITE.SourceData = null;
            this.ube_SEND_SITE.TabIndex = 1;
            this.ube_SEND_SITE.Tag = "SEND_SITE";
            this.ube_SEND_SITE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // ube_DISPATCH_NAME
            // 
            this.ube_DISPATCH_NAME.Config = null;
            this.ube_DISPATCH_NAME.ConnectTxt = null;
            this.ube_DISPATCH_NAME.Enabled = false;
            this.ube_DISPATCH_NAME.Location = new System.Drawing.Point(272, 68);
            this.ube_DISPATCH_NAME.Name = "ube_DISPATCH_NAME";
            this.ube_DISPATCH_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_DISPATCH_NAME.Properties.MaxLength = 30;
            this.ube_DISPATCH_NAME.Result = null;
            this.ube_DISPATCH_NAME.Searchcolumn = null;
            this.ube_DISPATCH_NAME.Showtextcolumn = null;
            this.ube_DISPATCH_NAME.Size = new System.Drawing.Size(140, 20);
            this.ube_DISPATCH_NAME.SourceData = null;
            this.ube_DISPATCH_NAME.TabIndex = 6;
            this.ube_DISPATCH_NAME.Tag = "DISPATCH_OWNER_RANGE";
            this.ube_DISPATCH_NAME.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // lbl_DISPATCH_SITE
            // 
            this.lbl_DISPATCH_SITE.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_DISPATCH_SITE.Location = new System.Drawing.Point(618, 45);
            this.lbl_DISPATCH_SITE.Name = "lbl_DISPATCH_SITE";
            this.lbl_DISPATCH_SITE.Size = new System.Drawing.Size(48, 14);
            this.lbl_DISPATCH_SITE.TabIndex = 190;
            this.lbl_DISPATCH_SITE.Text = "派件网点";
            // 
            // lbl_DESTINATION
            // 
            this.lbl_DESTINATION.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_DESTINATION.Location = new System.Drawing.Point(430, 45);
            this.lbl_DESTINATION.Name = "lbl_DESTINATION";
            this.lbl_DESTINATION.Size = new System.Drawing.Size(36, 14);
            this.lbl_DESTINATION.TabIndex = 188;
            this.lbl_DESTINATION.Text = "目的地";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 187;
            this.labelControl4.Text = "寄件网点";
            // 
            // lbl_DISPATCH_DATE1
            // 
            this.lbl_DISPATCH_DATE1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_DISPATCH_DATE1.Location = new System.Drawing.Point(18, 71);
            this.lbl_DISPATCH_DATE1.Name = "lbl_DISPATCH_DATE1";
            this.lbl_DISPATCH_DATE1.Size = new System.Drawing.Size(48, 14);
            this.lbl_DISPATCH_DATE1.TabIndex = 186;
            this.lbl_DISPATCH_DATE1.Text = "派件时间";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(218, 45);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 185;
            this.labelControl9.Text = "寄件日期";
            // 
            // lbl_WEIGHT
            // 
            this.lbl_WEIGHT.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_WEIGHT.Location = new System.Drawing.Point(418, 71);
            this.lbl_WEIGHT.Name = "lbl_WEIGHT";
            this.lbl_WEIGHT.Size = new System.Drawing.Size(48, 14);
            this.lbl_WEIGHT.TabIndex = 179;
            this.lbl_WEIGHT.Text = "派件重量";
            // 
            // lbl_SIGN_MAN
            // 
            this.lbl_SIGN_MAN.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_SIGN_MAN.Location = new System.Drawing.Point(30, 97);
            this.lbl_SIGN_MAN.Name = "lbl_SIGN_MAN";
            this.lbl_SIGN_MAN.Size = new System.Drawing.Size(36, 14);
            this.lbl_SIGN_MAN.TabIndex = 178;
            this.lbl_SIGN_MAN.Text = "签收人";
            // 
            // lbl_BILL_CODE
            // 
            this.lbl_BILL_CODE.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_BILL_CODE.Location = new System.Drawing.Point(18, 15);
            this.lbl_BILL_CODE.Name = "lbl_BILL_CODE";
            this.lbl_BILL_CODE.Size = new System.Drawing.Size(48, 14);
            this.lbl_BILL_CODE.TabIndex = 181;
            this.lbl_BILL_CODE.Text = "运单编号";
            // 
            // lbl_DISPATCH_NAME
            // 
            this.lbl_DISPATCH_NAME.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_DISPATCH_NAME.Location = new System.Drawing.Point(230, 71);
            this.lbl_DISPATCH_NAME.Name = "lbl_DISPATCH_NAME";
            this.lbl_DISPATCH_NAME.Size = new System.Drawing.Size(36, 14);
            this.lbl_DISPATCH_NAME.TabIndex = 182;
            this.lbl_DISPATCH_NAME.Text = "派件员";
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.Location = new System.Drawing.Point(72, 12);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Properties.MaxLength = 30;
            this.txt_BILL_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_BILL_CODE.TabIndex = 0;
            this.txt_BILL_CODE.Tag = "BILL_CODE";
            this.txt_BILL_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_BILL_CODE_KeyDown);
            this.txt_BILL_CODE.Leave += new System.EventHandler(this.txt_BILL_CODE_Leave);
            // 
            // txt_SIGN_MAN
            // 
            this.txt_SIGN_MAN.Location = new System.Drawing.Point(72, 94);
            this.txt_SIGN_MAN.Name = "txt_SIGN_MAN";
            this.txt_SIGN_MAN.Properties.MaxLength = 30;
            this.txt_SIGN_MAN.Size = new System.Drawing.Size(140, 20);
            this.txt_SIGN_MAN.TabIndex = 9;
            this.txt_SIGN_MAN.Tag = "SIGN_MAN";
            this.txt_SIGN_MAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_SIGN_MAN_KeyDown);
            // 
            // udate_SIGN_DATE
            // 
            this.udate_SIGN_DATE.EditValue = null;
            this.udate_SIGN_DATE.Location = new System.Drawing.Point(72, 68);
            this.udate_SIGN_DATE.Name = "udate_SIGN_DATE";
            this.udate_SIGN_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.udate_SIGN_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.udate_SIGN_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.udate_SIGN_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.udate_SIGN_DATE.Properties.DisplayFormat.FormatString = "G";
            this.udate_SIGN_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.udate_SIGN_DATE.Properties.EditFormat.FormatString = "G";
            this.udate_SIGN_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.udate_SIGN_DATE.Properties.Mask.EditMask = "G";
            this.udate_SIGN_DATE.Size = new System.Drawing.Size(140, 20);
            this.udate_SIGN_DATE.TabIndex = 5;
            this.udate_SIGN_DATE.Tag = "SIGN_DATE";
            this.udate_SIGN_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // udate_SEND_DATE
            // 
            this.udate_SEND_DATE.EditValue = null;
            this.udate_SEND_DATE.Location = new System.Drawing.Point(272, 42);
            this.udate_SEND_DATE.Name = "udate_SEND_DATE";
            this.udate_SEND_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.udate_SEND_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.udate_SEND_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.udate_SEND_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.udate_SEND_DATE.Properties.DisplayFormat.FormatString = "G";
            this.udate_SEND_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.udate_SEND_DATE.Properties.EditFormat.FormatString = "G";
            this.udate_SEND_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.udate_SEND_DATE.Properties.Mask.EditMask = "G";
            this.udate_SEND_DATE.Size = new System.Drawing.Size(140, 20);
            this.udate_SEND_DATE.TabIndex = 2;
            this.udate_SEND_DATE.Tag = "SEND_DATE";
            this.udate_SEND_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // txt_WEIGHT
            // 
            this.txt_WEIGHT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WEIGHT.Location = new System.Drawing.Point(472, 68);
            this.txt_WEIGHT.Name = "txt_WEIGHT";
            this.txt_WEIGHT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_WEIGHT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_WEIGHT.Properties.Mask.EditMask = "n2";
            this.txt_WEIGHT.Size = new System.Drawing.Size(140, 20);
            this.txt_WEIGHT.TabIndex = 7;
            this.txt_WEIGHT.Tag = "WEIGHT";
            this.txt_WEIGHT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // curDataSource_Disp
            // 
            this.curDataSource_Disp.CurAddCellValueChanged = true;
            this.curDataSource_Disp.CurAddLeave = true;
            this.curDataSource_Disp.CurGridControl = this.gc_disp;
            this.curDataSource_Disp.CurGridView = this.gv_disp;
            this.curDataSource_Disp.CurLockRow = true;
            this.curDataSource_Disp.CurPanelControl = null;
            this.curDataSource_Disp.FrmFullName = null;
            // 
            // curDataSource_Sign
            // 
            this.curDataSource_Sign.CurAddCellValueChanged = true;
            this.curDataSource_Sign.CurAddLeave = true;
            this.curDataSource_Sign.CurGridControl = this.gc_Sign;
            this.curDataSource_Sign.CurGridView = this.gv_Sign;
            this.curDataSource_Sign.CurLockRow = true;
            this.curDataSource_Sign.CurPanelControl = null;
            this.curDataSource_Sign.FrmFullName = null;
            // 
            // FrmSignEntryContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 561);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmSignEntryContract";
            this.Text = "派件单录入";
            this.Load += new System.EventHandler(this.FrmSignEntry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSignEntry_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_disp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_disp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_CenterSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_RETURNBILL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_GOODS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MONTH_BALANCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_CURRENCY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_GOODS_PAYMENT_CURRENCY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TOPAYMENT_CURRENCY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_CUSTOMER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_R_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_PAYMENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TOPAYMENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_DISPATCH_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_STATE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISP_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SIGN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DESTINATION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_DISPATCH_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udate_SIGN_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udate_SIGN_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udate_SEND_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udate_SEND_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Disp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Sign)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls; the grid columns have the same names as the dt_sign columns
        /// they display.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gc_disp;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_disp;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE1;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE1;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton usbtn_NoSign_Select;
        private DevExpress.XtraEditors.CheckEdit ck_CenterSend;
        private DevExpress.XtraGrid.GridControl gc_Sign;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Sign;
        /// <summary>
        /// Used by Delete and by the left-grid double-click to read a row's bill code.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn STATE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn CURRENCY;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT_CURRENCY;
        private DevExpress.XtraGrid.Columns.GridColumn BL_MONTH_BALANCE;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT_CURRENCY;
        private DevExpress.XtraGrid.Columns.GridColumn BL_GOODS;
        private DevExpress.XtraGrid.Columns.GridColumn BL_RETURNBILL;
        private DevExpress.XtraGrid.Columns.GridColumn R_BILLCODE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn RECORD_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn RECORD_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn RECORD_MAN_CODE;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.CheckEdit ck_BL_RETURNBILL;
        private DevExpress.XtraEditors.CheckEdit ck_BL_GOODS;
        private DevExpress.XtraEditors.CheckEdit ck_BL_MONTH_BALANCE;
        private DevExpress.XtraEditors.LabelControl lbl_REMARK;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_CURRENCY;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_GOODS_PAYMENT_CURRENCY;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_TOPAYMENT_CURRENCY;
        private DevExpress.XtraEditors.LabelControl lbl_GOODS_PAYMENT_CURRENCY;
        private DevExpress.XtraEditors.LabelControl lbl_TOPAYMENT_CURRENCY;
        private DevExpress.XtraEditors.LabelControl lbl_CURRENCY;
        private CurButtonEdit ube_CUSTOMER_NAME;
        private DevExpress.XtraEditors.LabelControl lbl_R_BILLCODE;
        private DevExpress.XtraEditors.LabelControl lbl_CUSTOMER_NAME;
        private DevExpress.XtraEditors.LabelControl lbl_GOODS_PAYMENT;
        private DevExpress.XtraEditors.LabelControl lbl_TOPAYMENT;
        private DevExpress.XtraEditors.LabelControl lbl_DISPATCH_FEE;
        private DevExpress.XtraEditors.TextEdit txt_R_BILLCODE;
        private DevExpress.XtraEditors.ComboBoxEdit txt_REMARK;
        private DevExpress.XtraEditors.SpinEdit txt_GOODS_PAYMENT;
        private DevExpress.XtraEditors.SpinEdit txt_TOPAYMENT;
        private DevExpress.XtraEditors.SpinEdit se_DISPATCH_FEE;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_STATE_NAME;
        private DevExpress.XtraEditors.LabelControl lbl_STATE_NAME;
        private DevExpress.XtraEditors.TextEdit txt_DISP_STATUS;
        private CurButtonEdit ube_SIGN_SITE;
        private CurButtonEdit ube_DESTINATION;
        private CurButtonEdit ube_SEND_SITE;
        private CurButtonEdit ube_DISPATCH_NAME;
        private DevExpress.XtraEditors.LabelControl lbl_DISPATCH_SITE;
        private DevExpress.XtraEditors.LabelControl lbl_DESTINATION;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lbl_DISPATCH_DATE1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lbl_WEIGHT;
        private DevExpress.XtraEditors.LabelControl lbl_SIGN_MAN;
        private DevExpress.XtraEditors.LabelControl lbl_BILL_CODE;
        private DevExpress.XtraEditors.LabelControl lbl_DISPATCH_NAME;
        /// <summary>
        /// Its Tag, "BILL_CODE", is the query key sent by GetBillIsSign, SetBillStatus and
        /// GetBillIsCome.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.TextEdit txt_SIGN_MAN;
        private DevExpress.XtraEditors.DateEdit udate_SIGN_DATE;
        private DevExpress.XtraEditors.DateEdit udate_SEND_DATE;
        private DevExpress.XtraEditors.SpinEdit txt_WEIGHT;
        /// <summary>
        /// Binding helpers joining each DataTable to its grid; Delete depends on curDataSource_Sign
        /// to remove the focused row.
        /// </summary>
        private CurDataSource curDataSource_Disp;
        private CurDataSource curDataSource_Sign;

        #endregion
    }
}
