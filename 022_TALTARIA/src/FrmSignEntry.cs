/*
 * Runs the dispatch-sign entry screen: a bill code typed, scanned or double-clicked in the
 * unsigned list is looked up on the server, its fields are copied into the entry boxes, and once
 * validated a row is added to an in-memory sign table that is persisted to the local SQLite table
 * TAB_SIGN after every add or delete. Save uploads all pending rows in one call, keeps only the
 * rows the server hands back in SQLite, and refreshes the unsigned list. The shared field
 * rowBillInfo carries the looked-up bill from GetBillInfo into SignAdd, AddRow and the weight
 * check, and AddRow clears it after a row is added. The vlateTrue flag carries AddRow's validation
 * result back to the key and double-click handlers so they can pick where focus goes next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    /// <summary>
    /// 运单签收
    /// </summary>
    public partial class FrmSignEntry : BaseFrm
    {
        /// <summary>
        /// Local SQLite access; TAB_SIGN holds sign rows that have not been uploaded yet, so they
        /// survive closing the form.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Bill row from the last successful GetBillInfo query; null means no usable bill is loaded
        /// and blocks AddRow.
        /// </summary>
        DataRow rowBillInfo;
        /// <summary>
        /// Unsigned dispatch bills shown in the left grid, rebuilt by each NoSign query.
        /// </summary>
        DataTable dt_disp = new DataTable();
        /// <summary>
        /// Pending sign rows bound to the right grid and mirrored into SQLite TAB_SIGN.
        /// </summary>
        DataTable dt_sign = new DataTable();
        /// <summary>
        /// All sites from SQLite, used for the site pickers and for finding the finance center of
        /// the current site.
        /// </summary>
        DataTable dt_Allsite = new DataTable();
        DataTable dt_site = new DataTable();
        /// <summary>
        /// Site-to-destination mapping; AddRow reads SITE_NAME and DESTINATION_NAME from its first
        /// table.
        /// </summary>
        DataSet ds_destination = new DataSet();
        /// <summary>
        /// Local employee list; AddRow reads EMPLOYEE_TYPE from it to detect contracted-area
        /// dispatchers.
        /// </summary>
        DataSet ds_emp = new DataSet();
        DataTable dt_cus = new DataTable();//月结客户
        /// <summary>
        /// Set to 1 when ValitDataBox rejects the entry and to 0 when it passes, so the caller
        /// sends focus to the signer box only after a failed validation.
        /// </summary>
        int vlateTrue = 0;//判断回车后需不需要跳确认收件人选项
        
        //---构造函数
        public FrmSignEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void FrmSignEntry_Load(object sender, EventArgs e)
        {
            //绑定站点--目的站
            dt_Allsite = sqlitehelper.GetSqliteData("TAB_SITE");
            // Each picker is configured only when its local table has rows; an empty table leaves
            // that picker without a source.
            if (Utility.GetRowCount(dt_Allsite)>0)
            {
                ube_SEND_SITE.SetButtonEditConfig(dt_Allsite,LocalDataType.TAB_SITE);
                ube_SIGN_SITE.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
            }
            //绑定目的地
            ds_destination = sqlitehelper.GetSqliteDataSet("TAB_DESTINATION", "");
            if (Utility.GetRowCount(ds_destination) > 0)
            {
                ube_DESTINATION.SetButtonEditConfig(ds_destination.Tables[0], LocalDataType.TAB_DESTINATION);
            }
            //绑定派件员
            ds_emp = sqlitehelper.GetSqliteDataSet("ownerEmployee", "");
            if (Utility.GetRowCount(ds_emp) > 0)
            {
                ube_DISPATCH_NAME.SetButtonEditConfig(ds_emp.Tables[0], LocalDataType.TAB_EMPLOYEE);
            }
            //绑定与客户和月结客户
            dt_cus = sqlitehelper.GetSqliteData("TAB_CUSTOMER");
            if (Utility.GetRowCount(dt_cus) > 0)
            {
                ube_CUSTOMER_NAME.SetButtonEditConfig(dt_cus, LocalDataType.TAB_CUSTOMER);
            }

            // Pending rows from an earlier session reload here; an empty or missing table is
            // replaced by the blank schema from InitColumns.
            dt_sign = sqlitehelper.GetSqliteData("TAB_SIGN");
            if (Utility.GetRowCount(dt_sign) <= 0)
            {
                dt_sign = InitColumns();

            }
            else
            {
                // A stored table with a different column count gets every missing column added as
                // a plain string column, so later writes such as dr["DATA_FROM"] find their
                // column.
                DataTable dt =InitColumns();
                if (dt_sign.Columns.Count != dt.Columns.Count)
                {
                    foreach (DataColumn col in dt.Columns)
                    {
                        if (!dt_sign.Columns.Contains(col.ColumnName))
                        {
                            dt_sign.Columns.Add(col.ColumnName);
                        }
                    } 
                }
            }
           
            
            // The filter is removed before binding so the grid shows every pending row.
            curDataSource_Sign.RemoveFilter();
            curDataSource_Sign.DataSource = dt_sign;
            curDataSource_Sign.ModifyData();

            // Highlights empty SIGN_MAN and WEIGHT cells (only that cell, not the row) so rows
            // still missing a signer or a weight stand out before Save checks them.
            StyleFormatCondition fc = new StyleFormatCondition(DevExpress.XtraGrid.FormatConditionEnum.Expression, SIGN_MAN, null, "");
            fc.Expression = "IsNullOrEmpty([SIGN_MAN])";
            fc.ApplyToRow = false;
            fc.Appearance.BackColor = Color.FromArgb(236, 205, 148);
            gv_Sign.FormatConditions.Add(fc);

            StyleFormatCondition fc2 = new StyleFormatCondition(DevExpress.XtraGrid.FormatConditionEnum.Expression, WEIGHT, null, "");
            fc2.Expression = "IsNullOrEmpty([WEIGHT])";
            fc2.ApplyToRow = false;
            fc2.Appearance.BackColor = Color.FromArgb(236, 205, 148);
            gv_Sign.FormatConditions.Add(fc2);

            // The form is shown before Focus is called because a control can take focus only when
            // it is visible; entry starts at the dispatcher picker.
            this.Show();
            ube_DISPATCH_NAME.Focus();
        }

        /// <summary>
        /// Blank schema of a sign row: amounts, weight and the three flags are typed as double,
        /// matching the 1/0 values of the grid check editors, and the other columns are strings.
        /// </summary>
        public DataTable InitColumns()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("BILL_CODE");
            dt.Columns.Add("SEND_SITE");
            dt.Columns.Add("SEND_DATE");
            dt.Columns.Add("DESTINATION");
            dt.Columns.Add("SIGN_SITE");
            dt.Columns.Add("SIGN_SITE_CENTER");//派件网点自己上级财务中心
            dt.Columns.Add("SIGN_DATE");
            dt.Columns.Add("DISPATCH_NAME");
            dt.Columns.Add("WEIGHT", Type.GetType("System.Double"));
            dt.Columns.Add("STATE_NAME");
            dt.Columns.Add("SIGN_MAN");
            dt.Columns.Add("DISPATCH_FEE", Type.GetType("System.Double"));
            dt.Columns.Add("CURRENCY");
            dt.Columns.Add("TOPAYMENT", Type.GetType("System.Double"));
            dt.Columns.Add("TOPAYMENT_CURRENCY");
            dt.Columns.Add("BL_MONTH_BALANCE", Type.GetType("System.Double"));
            dt.Columns.Add("CUSTOMER_NAME");
            dt.Columns.Add("GOODS_PAYMENT", Type.GetType("System.Double"));
            dt.Columns.Add("GOODS_PAYMENT_CURRENCY");
            dt.Columns.Add("BL_GOODS", Type.GetType("System.Double"));
            dt.Columns.Add("BL_RETURNBILL", Type.GetType("System.Double"));
            dt.Columns.Add("R_BILLCODE");
            dt.Columns.Add("REMARK");
            dt.Columns.Add("RECORD_MAN");
            dt.Columns.Add("RECORD_SITE");
            dt.Columns.Add("RECORD_MAN_CODE");
            dt.Columns.Add("DISPATCH_OWNER_RANGE");
            dt.Columns.Add("DATA_FROM");
            return dt;
        }

        private void usbtn_NoSign_Select_Click(object sender, EventArgs e)
        {
            NoSign();
        }

        /// <summary>
        /// Asks the server for unsigned dispatch-scanned bills of the user's own site and rebinds
        /// the left grid; a failed call shows an error and leaves the grid as it was.
        /// </summary>
        private void NoSign()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The extra qryType=1 filter is sent only when the center-sent box is ticked;
                // otherwise only SCAN_SITE is sent.
                if (ck_CenterSend.Checked)
                dic.Add("qryType", "1");
                dic.Add("SCAN_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_QRY");
                DataSet transDs = HttpHelper.TransData(ServerName.MCSCServerWCF, MethodName.qryTAB_SCANDISP_NOSIGN, json);
                if (Utility.IsTranOK(transDs))
                {
                    if (Utility.GetRowCount(transDs.Tables[0]) == 0)
                    {
                        dt_disp.Rows.Clear();
                    }
                    else
                    {
                        // Duplicates by BILL_CODE are removed before binding, so a bill scanned
                        // several times appears once; an empty result only clears the existing
                        // rows, because CopyToDataTable would throw on an empty sequence.
                        dt_disp = (from po in transDs.Tables[0].AsEnumerable() select po).Distinct(new DataTableRowCompare()).CopyToDataTable();
                    }
                   
                    curDataSource_Disp.RemoveFilter();
                    curDataSource_Disp.DataSource = dt_disp;
                }
                else
                {
                    if (!Utility.IsTranOK(transDs))
                    {
                        XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        BaseFrm.Istool = false;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("未录派件运单查询。", ex);
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        ///<summary>
        /// 派件签收新增
        /// </summary>
        private void SignAdd()
        {
            // Adds the entered code as a sign row after two gates: sites that require arrival
            // before signing reject bills with no arrival scan at this site, and bills already
            // marked signed are rejected unless the code is an unsigned return-bill code.
            string code = txt_BILL_CODE.Text.Trim();
            if (!string.IsNullOrWhiteSpace(code))
            {
                // When the user's site requires arrival first, DISP_MARKING is empty unless
                // GetBillInfo's join found an arrival scan for this bill at this site.
                if (GetBillIsSite(BaseInfoCommon.CurrentUser.OWNER_SITE))
                {
                    if (string.IsNullOrWhiteSpace(rowBillInfo["DISP_MARKING"].ToString()))
                    {
                        XtraMessageBox.Show("该运单必须做到件扫描才能进行签收！", "系统提示", MessageBoxButtons.OK);
                        if (ck_Number_Scanning.Checked) { txt_BILL_CODE.Text = string.Empty; }
                        txt_BILL_CODE.Focus();
                        return;
                    }
                }
                // Adds the row when BL_SIGNS_MARKING is not "1", or when the entered code is the
                // bill's return-bill code and isRBillCode finds no sign row for it yet; for
                // example, a signed bill whose return code X has not been signed can still be
                // added by entering X.
                if (!"1".Equals(rowBillInfo["BL_SIGNS_MARKING"].ToString()) || (code.Equals(rowBillInfo["R_BILLCODE"].ToString()) && isRBillCode(rowBillInfo["BILL_CODE"].ToString())))
                {
                    AddRow(code);
                }
                else
                {
                    XtraMessageBox.Show("该运单已签收！", "系统提示", MessageBoxButtons.OK);
                    if (ck_Number_Scanning.Checked) { txt_BILL_CODE.Text = string.Empty; }
                    txt_BILL_CODE.Focus();
                }
            }
        }
        /// <summary>
        /// 运单编号事件
        /// </summary>
        private void txt_BILL_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reloads the bill for the trimmed text, then either reports that the bill is
            // not recorded or runs SignAdd and moves focus for the next entry.
            if (e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrWhiteSpace(txt_BILL_CODE.Text))
                    GetBillInfo(txt_BILL_CODE.Text.Trim());
                // With an empty box GetBillInfo is skipped, so this test sees whatever rowBillInfo
                // holds, which is null after each successful AddRow.
                if (rowBillInfo == null)
                {
                    VoiceNewHelper.PlayError();
                    XtraMessageBox.Show("未录单，不能派件录入！", "系统提示", MessageBoxButtons.OK);
                    txt_BILL_CODE.Focus();
                }
                else
                {

                    SignAdd();
                    if (ck_Number_Scanning.Checked)
                    {
                        txt_BILL_CODE.Focus();
                    }
                    else
                    {
                        // Outside fast-scan mode a failed validation sends the user to the signer
                        // box to finish the entry; otherwise the next bill code is expected.
                        if (vlateTrue == 1)
                        {
                            txt_SIGN_MAN.Focus();
                        }
                        else
                        {
                            txt_BILL_CODE.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the box also fetches the bill, so the detail fields are filled before the user
        /// tabs on to the signer or weight fields.
        /// </summary>
        private void txt_BILL_CODE_Leave(object sender, EventArgs e)
        {
            string code = txt_BILL_CODE.Text.Trim();
            if (!string.IsNullOrWhiteSpace(code))
            {
                GetBillInfo(code);
            }
        }

        /// <summary>
        /// 判断站点是否只能够签收已到件运单
        /// </summary>
        /// <param name="site">站点</param>
        /// <returns></returns>
        private bool GetBillIsSite(string site)
        {
            // Returns true only when the server's first site row has BL_COME = "1"; a failed call
            // or no rows gives false, and an exception gives true, so the arrival check in SignAdd
            // is still applied when the lookup throws.
            try
            {
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                dictionary.Add("SITE_NAME", site);
                string jsonSql = JsonConvertHelper.DicToTableJson(dictionary, "TAB_SITE_QRY");
                DataSet transDs = HttpHelper.TransData(ServerName.MCSCServerWCF, MethodName.qryTAB_SITE, jsonSql);
                if (Utility.IsTranOK(transDs) && Utility.GetRowCount(transDs) > 0)
                {
                    if (transDs.Tables[0].Rows[0]["BL_COME"].ToString() == "1")
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                LogHelper.Error("登录网点是否勾选“必须到件才能签收”查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return true;
            }
        }

        /// <summary>
        /// 根据运单状态显示录单方式
        /// </summary>
        /// <param name="code"></param>
        private void SetBillStatus(string code)
        {
            // Runs only when online: DISP_STATUS "0" shows the sent-bill text, "1" shows the
            // dispatched-bill text, no row resets the placeholder, and any other value leaves the
            // text unchanged.
            if (!GlobalVariable.GlobalSystem.OffLine)
            {
                //在线录单之前检查运单是否已经做过派件记录（未离线状态时有效）。
                try
                {
                    Dictionary<string, string> dictionary = new Dictionary<string, string>();
                    dictionary.Add(txt_BILL_CODE.Tag.ToString(), code);
                    string jsonSql = JsonConvertHelper.DicToTableJson(dictionary, "TAB_BILL_QRY");
                    DataSet transDs = HttpHelper.TransData(ServerName.MCSCServerWCF, MethodName.qryCHECKBILLSTATUS, jsonSql);
                    //运单存在，判断运单状态
                    if (Utility.IsTranOK(transDs))
                    {
                        if (transDs.Tables[0].Rows.Count == 0)//不存在，则是发生了疏漏，提示此运单不存在。
                        {
                            txt_DISP_STATUS.Text = "运单状态";
                            return;
                        }
                        else //存在，判断是寄件制单（显示“已录寄件单”）还是派件制单（显示“已录派件单”）
                        {
                            if ("0".Equals(transDs.Tables[0].Rows[0]["DISP_STATUS"].ToString()))
                            {
                                txt_DISP_STATUS.Text = "已录寄件单";
                            }
                            else if ("1".Equals(transDs.Tables[0].Rows[0]["DISP_STATUS"].ToString()))
                            {
                                txt_DISP_STATUS.Text = "已录派件单";
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error("运单是否已做派件单查询报错：", ex);
                    XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void GetBillInfo(string code)
        {
            try
            {
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                StringBuilder sbfSql = new StringBuilder();
                // The left join fills DISP_MARKING only when an arrival scan exists at the user's
                // site, and the WHERE clause matches either the bill code or the return-bill code;
                // the entered code is echoed back as BILL_CODE, and single quotes in it are
                // doubled before it is placed in the SQL text.
                sbfSql.AppendFormat(@"SELECT C.BILL_CODE AS DISP_MARKING,
       B.BL_SIGNS_MARKING,
       '{1}' AS BILL_CODE,
       B.SEND_SITE,B.REGISTER_SITE,
       B.SEND_DATE,
       B.DESTINATION,
       B.DISPATCH_SITE,
       B.DISPATCH_FEE,
       B.TOPAYMENT,
       B.TOPAYMENT_CURRENCY,
       B.GOODS_PAYMENT,
       B.GOODS_PAYMENT_CURRENCY,
       B.SETTLEMENT_WEIGHT,
       B.R_BILLCODE
  FROM TAB_BILL B
  LEFT JOIN TAB_SCAN_COME C
    ON B.BILL_CODE = C.BILL_CODE
   AND C.SCAN_SITE = '{0}'
 WHERE 1 = 1
   AND (B.BILL_CODE = '{1}' OR B.R_BILLCODE = '{1}')", BaseInfoCommon.CurrentUser.OWNER_SITE, code.Replace("'", "''"));
                string ss = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dictionary.Add("SQL", sbfSql.ToString());
                string jsonSql = JsonConvertHelper.DicToTableJson(dictionary, "SIGN_QRY");
                DataSet transDs = HttpHelper.TransData(ServerName.MCSCServerWCF, MethodName.qrySIGN_INTERFACE, jsonSql);
                // rowBillInfo is replaced only when the query succeeds with rows; otherwise it
                // keeps its earlier value for the checks below.
                if (Utility.IsTranOK(transDs) && Utility.GetRowCount(transDs) > 0)
                {
                    rowBillInfo = transDs.Tables[0].Rows[0];
                }

                if (rowBillInfo != null)
                {
                    if ("1".Equals(rowBillInfo["BL_SIGNS_MARKING"].ToString()))
                    {
                        txt_DISP_STATUS.Text = "已录派件单";
                    }
                    else
                    {
                        txt_DISP_STATUS.Text = "已录寄件单";
                    }
                }

                // A freshly fetched row always echoes the queried code as BILL_CODE, so this test
                // passes for it; a row left over from an earlier code fails, and the status and
                // rowBillInfo are cleared.
                if ((rowBillInfo != null && code.Equals(rowBillInfo["BILL_CODE"].ToString())))
                {
                    ube_SEND_SITE.Text = rowBillInfo["SEND_SITE"].ToString();
                    udate_SEND_DATE.Text = rowBillInfo["SEND_DATE"].ToString();
                    ube_DESTINATION.Text = rowBillInfo["DESTINATION"].ToString();
                    ube_SIGN_SITE.Text = rowBillInfo["DISPATCH_SITE"].ToString();
                    // The sign time is the current local time, in the same format as the date
                    // editor's mask.
                    udate_SIGN_DATE.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    cbo_STATE_NAME.Text = "签收";
                    txt_WEIGHT.Text = rowBillInfo["SETTLEMENT_WEIGHT"].ToString();
                    se_DISPATCH_FEE.Text = rowBillInfo["DISPATCH_FEE"].ToString();
                    cbo_CURRENCY.Text = "现金";
                    txt_TOPAYMENT.Text = rowBillInfo["TOPAYMENT"].ToString();
                    cbo_TOPAYMENT_CURRENCY.Text = rowBillInfo["TOPAYMENT_CURRENCY"].ToString();
                    txt_GOODS_PAYMENT.Text = rowBillInfo["GOODS_PAYMENT"].ToString();
                    cbo_GOODS_PAYMENT_CURRENCY.Text = rowBillInfo["GOODS_PAYMENT_CURRENCY"].ToString();
                    txt_R_BILLCODE.Text = rowBillInfo["R_BILLCODE"].ToString();
                }
                else
                {
                    txt_DISP_STATUS.Text = "运单状态";
                    rowBillInfo = null;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("获取运单信息报错：", ex);
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // Checks the entry fields in screen order, showing the first problem and focusing that
            // field; it returns true only when every check passes.
            if (string.IsNullOrWhiteSpace(txt_BILL_CODE.Text))
            {
                XtraMessageBox.Show("运单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                txt_BILL_CODE.Focus();
                return false;
            }
            // A code already in the pending list is rejected with an error sound and the text is
            // selected so the next scan replaces it.
            if (gv_Sign.RowCount > 0 && Utility.GetRowCount(dt_sign) > 0)
            {
                DataRow[] r = dt_sign.Select("BILL_CODE='" + txt_BILL_CODE.Text.Trim() + "'");
                if (r.Length > 0)
                {
                    VoiceNewHelper.PlayError();
                    XtraMessageBox.Show("运单编号在列表中已存在！", "系统提示", MessageBoxButtons.OK);
                    txt_BILL_CODE.Focus();
                    txt_BILL_CODE.SelectAll();
                    return false;
                }
            }
            if (string.IsNullOrWhiteSpace(ube_DESTINATION.Text))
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
            if (string.IsNullOrEmpty(this.txt_WEIGHT.Text.Trim()))
            {
                XtraMessageBox.Show("派件重量不能为空！", "系统提示", MessageBoxButtons.OK);
                txt_WEIGHT.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.cbo_STATE_NAME.Text.Trim()))
            {
                XtraMessageBox.Show("派件状态不能为空！", "系统提示", MessageBoxButtons.OK);
                cbo_STATE_NAME.Focus();
                return false;
            }
            // Fast-scan mode skips the signer requirement; Save still refuses to upload any row
            // whose signer is empty.
            if (!ck_Number_Scanning.Checked)
            {
                if (string.IsNullOrEmpty(this.txt_SIGN_MAN.Text.Trim()))
                {
                    XtraMessageBox.Show("签收人不能为空！", "系统提示", MessageBoxButtons.OK);
                    return false;
                }
            }

            //判断签收人是否在禁止签收人名列表中
            DataTable dt = sqlitehelper.GetSqliteData("TAB_SIGN_MAN_CONTROL");
            // The signer is compared exactly, without trimming, against every ERR_SIGN_MAN value
            // in the local control table; any match blocks the entry.
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (row["ERR_SIGN_MAN"].ToString().Equals(txt_SIGN_MAN.Text))
                    {
                        XtraMessageBox.Show("签收人受到限制！", "系统提示", MessageBoxButtons.OK);
                        return false;
                    }
                }
            }
            return true;
        }

        //加入本地SQLITE存储功能
        public void AddRow(string code)
        {
            // Builds one sign row from the entry fields and the current user, adds it to dt_sign,
            // saves the table to SQLite and resets the fields; any early return leaves dt_sign and
            // SQLite untouched.
            try
            {
                // The flag is written before the other checks, so a later return for a missing
                // bill or a disallowed site still leaves it at 0.
                if (!ValitDataBox())
                {
                    vlateTrue = 1;   
                    return;
                }else
                {
                    vlateTrue = 0;
                }
                if (rowBillInfo == null)
                {
                    VoiceNewHelper.PlayError();
                    XtraMessageBox.Show("未录单，不能派件录入！", "系统提示", MessageBoxButtons.OK);
                    return;
                }
                // A bill whose register site or send site is the user's own site cannot be signed
                // here.
                if (new string[] { rowBillInfo["REGISTER_SITE"].ToString(), rowBillInfo["SEND_SITE"].ToString() }.Contains(BaseInfoCommon.CurrentUser.OWNER_SITE))
                {
                    XtraMessageBox.Show("寄件录入站点不允许签收！", "系统提示", MessageBoxButtons.OK);
                    return;
                }
                DataRow dr = dt_sign.NewRow();
                dr["BILL_CODE"] = code;
                dr["SEND_SITE"] = ube_SEND_SITE.Text;
                dr["SEND_DATE"] = udate_SEND_DATE.Text;
                // A user whose site type contains the second-level marker signs under the superior
                // site; all other users sign under their own site.
                if (BaseInfoCommon.CurrentUser.TYPE.Contains("二级网点"))
                {
                    dr["SIGN_SITE"] = BaseInfoCommon.CurrentUser.SUPERIOR_SITE;
                }
                else
                {
                    dr["SIGN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                }
                // When the bill is dispatched from a different site, the destination is the user's
                // site mapped through ds_destination, falling back to the site name itself; with
                // no destination data the column stays empty.
                if (rowBillInfo["DISPATCH_SITE"].ToString() != BaseInfoCommon.CurrentUser.OWNER_SITE)
                {
                    if (Utility.GetRowCount(ds_destination) > 0)
                    {
                        DataRow[] dest = ds_destination.Tables[0].Select(" SITE_NAME = '" + BaseInfoCommon.CurrentUser.OWNER_SITE + "'");
                        if (dest.Length > 0)
                        {
                            dr["DESTINATION"] = dest[0]["DESTINATION_NAME"].ToString();
                        }
                        else
                        {
                            dr["DESTINATION"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        }
                    }
                }
                else
                {
                    dr["DESTINATION"] = ube_DESTINATION.Text;
                }

                // For a second-level site the center is two levels up: if site A's
                // SUPERIOR_FINANCE_CENTER is B, B's row is looked up and B's
                // SUPERIOR_FINANCE_CENTER is stored; other sites store A's value directly.
                if (Utility.GetRowCount(dt_Allsite) > 0)
                {
                    DataRow[] r = dt_Allsite.Select("SITE_NAME='" + BaseInfoCommon.CurrentUser.OWNER_SITE.ToString() + "'");
                    if (r.Length > 0)
                    {
                        if (r[0]["TYPE"].ToString() == "二级网点")
                        {
                            DataRow[] rdp = dt_Allsite.Select("SITE_NAME='" + r[0]["SUPERIOR_FINANCE_CENTER"].ToString() + "'");
                            if (rdp.Length > 0)
                                dr["SIGN_SITE_CENTER"] = rdp[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                        }
                        else
                            dr["SIGN_SITE_CENTER"] = r[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                    }
                    else
                    {
                        // The user's own site missing from the local site list stops the add and
                        // clears the sign-site box.
                        ube_SIGN_SITE.Text = string.Empty;
                        XtraMessageBox.Show("派件网点不能为空！", "系统提示", MessageBoxButtons.OK);
                        ube_SIGN_SITE.Focus();
                        return;
                    }
                }
                dr["SIGN_DATE"] = udate_SIGN_DATE.Text;
                dr["DISPATCH_NAME"] = ube_DISPATCH_NAME.Text;
                // DISPATCH_OWNER_RANGE is filled only when the dispatcher's first local match has
                // employee type contracted area; otherwise it stays empty.
                if (Utility.GetRowCount(ds_emp) > 0)
                {
                    DataRow[] emp = ds_emp.Tables[0].Select("EMPLOYEE_NAME='" + ube_DISPATCH_NAME.Text + "'");
                    if (emp.Length > 0)
                    {
                        if (emp[0]["EMPLOYEE_TYPE"].ToString().Equals("承包区"))
                        {
                            dr["DISPATCH_OWNER_RANGE"] = ube_DISPATCH_NAME.Text;
                        }
                    }
                }
                // Looks up a dispatch scan for this bill; when its SCAN_DATE is later than now,
                // REC_SITE gets a note that signing happened before the dispatch or pickup time.
                string jsdsql = @"SELECT * FROM tab_scan_disp where 1=1";
                jsdsql += "    and  BILL_CODE='" + txt_BILL_CODE.Text.Replace("'", "''") + "'";
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                dictionary.Add("SQL", jsdsql);
                string jsJson = JsonConvertHelper.DicToTableJson(dictionary, "SCAN_QRY");
                DataSet jsDs = HttpHelper.TransData(ServerName.MCSCServerWCF, MethodName.qrySCAN_INTERFACE, jsJson);
                if (Utility.IsTranOK(jsDs) && Utility.GetRowCount(jsDs) > 0)
                {
                    DateTime recdate = DateTime.Parse(jsDs.Tables[0].Rows[0]["SCAN_DATE"].ToString());
                    if (DateTime.Now < recdate)
                    {
                        dr["REC_SITE"] = "签收早于派件或自提时间" + jsDs.Tables[0].Rows[0]["SCAN_DATE"].ToString();
                    }
                }
                // These conversions need numeric text in the weight and money boxes; text that
                // does not parse throws, and the catch shows the message without adding the row.
                dr["WEIGHT"] = Convert.ToDouble(txt_WEIGHT.Text);
                dr["STATE_NAME"] = cbo_STATE_NAME.Text;
                dr["SIGN_MAN"] = txt_SIGN_MAN.Text;
                dr["DISPATCH_FEE"] = Convert.ToDouble(se_DISPATCH_FEE.Text);
                dr["CURRENCY"] = cbo_CURRENCY.Text;
                dr["TOPAYMENT"] = Convert.ToDouble(txt_TOPAYMENT.Text);
                dr["TOPAYMENT_CURRENCY"] = cbo_TOPAYMENT_CURRENCY.Text;
                dr["BL_MONTH_BALANCE"] = Convert.ToDouble(ck_BL_MONTH_BALANCE.Checked);
                dr["CUSTOMER_NAME"] = ube_CUSTOMER_NAME.Text;
                dr["GOODS_PAYMENT"] = Convert.ToDouble(txt_GOODS_PAYMENT.Text);
                dr["GOODS_PAYMENT_CURRENCY"] = cbo_GOODS_PAYMENT_CURRENCY.Text;
                dr["BL_GOODS"] = Convert.ToDouble(ck_BL_GOODS.Checked);
                dr["BL_RETURNBILL"] = Convert.ToDouble(ck_BL_RETURNBILL.Checked);
                dr["R_BILLCODE"] = txt_R_BILLCODE.Text;
                dr["REMARK"] = txt_REMARK.Text;
                dr["DATA_FROM"] = "系统手工录入";
                dr["RECORD_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                dr["RECORD_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                dr["RECORD_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                // The OK sound plays before the row is added; the whole dt_sign is then written to
                // SQLite so the pending list survives a restart.
                VoiceNewHelper.PlayOK();
                dt_sign.Rows.Add(dr);
                sqlitehelper.AddNewTable(dt_sign, "TAB_SIGN");
                gv_Sign.MoveLast();
                curDataSource_Sign.ModifyData();
                // Fields are reset for the next bill; the state and currency boxes go back to
                // their defaults, and rowBillInfo is cleared so the next code must be looked up
                // again.
                txt_BILL_CODE.Text = string.Empty;
                ube_SEND_SITE.Text = string.Empty;
                udate_SEND_DATE.Text = string.Empty;
                ube_DESTINATION.Text = string.Empty;
                ube_SIGN_SITE.Text = string.Empty;
                udate_SIGN_DATE.Text = string.Empty;
                txt_WEIGHT.Text = string.Empty;
                cbo_STATE_NAME.Text = "签收";
                txt_SIGN_MAN.Text = string.Empty;
                se_DISPATCH_FEE.Text = string.Empty;
                cbo_CURRENCY.Text = "现金";
                txt_TOPAYMENT.Text = string.Empty;
                cbo_TOPAYMENT_CURRENCY.Text = "现金";
                ck_BL_MONTH_BALANCE.Checked = false;
                ube_CUSTOMER_NAME.Text = string.Empty;
                txt_GOODS_PAYMENT.Text = string.Empty;
                cbo_GOODS_PAYMENT_CURRENCY.Text = "现金";
                ck_BL_GOODS.Checked = false;
                ck_BL_RETURNBILL.Checked = false;
                txt_R_BILLCODE.Text = string.Empty;
                txt_REMARK.Text = string.Empty;
                rowBillInfo = null;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Deletes the selected grid rows after confirming with the focused row's bill code,
            // then accepts the changes and rewrites the SQLite table from dt_sign.
            try
            {
                if (gv_Sign.RowCount == 0)
                {
                    return;
                }
                if (gv_Sign.SelectedRowsCount > 0)
                {
                    string pkid = gv_Sign.GetFocusedRowCellValue(BILL_CODE).ToString();
                    if (XtraMessageBox.Show("是否删除编号为：" + pkid + "的数据？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.curDataSource_Sign.DeleteData();//删除选中行
                        dt_sign.AcceptChanges();
                        sqlitehelper.AddNewTable(dt_sign, "TAB_SIGN");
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
        /// 按要定义的字段值捞行号 
        /// </summary> 
        ///  <param name="gc">要判定的行字段</param> 
        ///  <param name="destntValue">这个值对应的行就是要的行</param> 
        ///  <returns></returns>
        private int GetRowHandle(GridColumn gc, string destntValue)
        {
            object cellValue;
            // Scans the sign grid's data rows in order and returns the index of the first row
            // whose cell in the given column equals the value as text, or -1 when none matches.
            for (int rowIndex = 0; rowIndex < gv_Sign.DataRowCount; rowIndex++)
            {
                cellValue = gv_Sign.GetRowCellValue(rowIndex, gc);
                if (cellValue == null)
                {
                    continue;
                }
                if (destntValue.Equals(cellValue.ToString()))
                {
                    return rowIndex;
                }
            } return -1;
        }

        /// <summary>
        /// Uploads every pending row in one call when online and every row has a signer; rows the
        /// server returns are kept locally as failures, and all other rows are removed from SQLite.
        /// </summary>
        public override void Save()
        {
            try
            {
                ube_DISPATCH_NAME.Focus();
                if (Utility.GetRowCount(dt_sign) <= 0)
                {
                    XtraMessageBox.Show("没有数据需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (GlobalVariable.GlobalSystem.OffLine)
                {
                    XtraMessageBox.Show("无法访问服务器，请连上网络后再尝试上传数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //二级验证签收人是否必须录入
                foreach (DataRow rowDr in dt_sign.Rows)
                {
                    //若为空则选着那一行然后提示
                    string billcode = rowDr["BILL_CODE"].ToString();
                    // The first row with an empty signer is focused and selected before the
                    // message, and nothing is uploaded.
                    if (rowDr["SIGN_MAN"] == null || string.IsNullOrWhiteSpace(rowDr["SIGN_MAN"].ToString()))
                    {
                        int focusHandler = GetRowHandle(BILL_CODE, billcode);
                        gv_Sign.FocusedRowHandle = focusHandler;
                        gv_Sign.SelectRow(focusHandler);
                        XtraMessageBox.Show("签收人必须录入！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    StringBuilder strSql = new StringBuilder();
                    strSql.AppendFormat("SELECT COUNT(1) FROM TAB_BILL T WHERE T.BILL_CODE='{0}'", rowDr["BILL_CODE"]);
                    Dictionary<string, string> dictionary = new Dictionary<string, string>();
                    dictionary.Add("SQL", strSql.ToString());
                    string jsonDic = JsonConvertHelper.DicToTableJson(dictionary, "TAB_BILL");
                }
                // The whole pending table is sent as one TAB_SIGN_ADD payload.
                string json = JsonConvertHelper.DicToTableJson(dt_sign, "TAB_SIGN_ADD");
                DataSet useds = HttpHelper.TransData(ServerName.MCSCServerWCF, MethodName.saveTAB_SIGNReEData, json);
                if (Utility.IsTranOK(useds))
                {
                    // The server's returned rows count as failures; for example, 10 pending rows
                    // with 3 returned bill codes report 7 uploaded and 3 failed.
                    int s = 0;
                    int f = dt_sign.Rows.Count;
                    if (Utility.GetRowCount(useds.Tables[0]) > 0)
                    {
                        s = useds.Tables[0].Rows.Count;
                        DataTable dt = dt_sign.Clone();
                        foreach (DataRow r in useds.Tables[0].Rows)
                        {
                            DataRow[] up = dt_sign.Select(" BILL_CODE='" + r["BILL_CODE"].ToString() + "'");
                            if (up != null && up.Length > 0)
                            {
                                dt.ImportRow(up[0]);
                            }
                        }
                        // Only the local rows whose BILL_CODE matches a returned row are written
                        // back to SQLite; returned codes with no local row are skipped but still
                        // counted in s.
                        sqlitehelper.AddNewTable(dt, "TAB_SIGN");
                        dt_sign.Clear();
                        f = f - s;
                    }
                    else
                    {
                        // With no rows returned everything counts as uploaded and the SQLite table
                        // is emptied.
                        dt_sign.Clear();
                        sqlitehelper.AddNewTable(dt_sign, "TAB_SIGN");
                    }
                    // dt_sign is reloaded from SQLite so the grid shows exactly what is still
                    // pending.
                    dt_sign = sqlitehelper.GetSqliteData("TAB_SIGN");
                    curDataSource_Sign.DataSource = dt_sign;

                    // The unsigned list is requeried because uploaded bills should no longer
                    // appear in it.
                    NoSign();
                    XtraMessageBox.Show("成功上传" + f + "条数据,失败" + s + "条数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    XtraMessageBox.Show("保存失败！" + (Utility.GetRowCount(useds) > 0 ? Utility.GetError(useds.Tables[0]) : ""), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存方法报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            this.curDataSource_Sign.ExportData(this.Name);
        }

        public override void Exit()
        {
            // Closing asks for confirmation only while unsent rows remain in dt_sign.
            if (Utility.GetRowCount(dt_sign) > 0)
            {
                if (XtraMessageBox.Show("本地有数据没有上传，确定要离开吗？", "提醒", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        private void FrmSignEntry_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set, so it sees keys before the focused control: Ctrl+S
            // saves, any other Ctrl combination is ignored, and F6 to F8 jump to the three check
            // boxes named in their captions.
            if (e.Control && e.KeyCode == Keys.S)
            {
                this.Save();
            }
            if (e.Control)
            {
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.F6:
                    this.ck_BL_MONTH_BALANCE.Focus();
                    return;
                case Keys.F7:
                    this.ck_BL_GOODS.Focus();
                    return;
                case Keys.F8:
                    this.ck_BL_RETURNBILL.Focus();
                    return;
            }
        }

        /// <summary>
        /// Enter in any detail field that uses this handler returns focus to the bill code box for
        /// the next scan; Ctrl combinations are ignored.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
            }
            else if (e.KeyCode == Keys.Return)
            {
                txt_BILL_CODE.Focus();
            }
        }

        private void gv_disp_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A left double-click on a data row loads that bill and runs the same add and focus
            // steps as pressing Enter in the code box, without the error sound.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)//双击
            {
                string code = gv_disp.GetRowCellValue(e.RowHandle, BILL_CODE).ToString();
                txt_BILL_CODE.Text = code;
                if (!string.IsNullOrWhiteSpace(code))
                    GetBillInfo(code);
                if (rowBillInfo == null)
                {
                    XtraMessageBox.Show("未录单，不能派件录入！", "系统提示", MessageBoxButtons.OK);
                    txt_BILL_CODE.Focus();
                }
                else
                {

                    SignAdd();
                    if (ck_Number_Scanning.Checked)
                    {
                        txt_BILL_CODE.Focus();
                    }
                    else
                    {
                        if (vlateTrue == 1)
                        {
                            txt_SIGN_MAN.Focus();
                        }
                        else
                        {
                            txt_BILL_CODE.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps focus on a sign row whose signer cell holds empty or whitespace text; a null cell
        /// lets focus leave.
        /// </summary>
        private void gv_Sign_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            object cellValue = gv_Sign.GetFocusedRowCellValue(SIGN_MAN);
            if (cellValue != null)
            {
                if (!string.IsNullOrWhiteSpace(cellValue.ToString()))
                {
                    return;
                }
                else
                {
                    e.Allow = false;
                }
            }
            
        }

        //运单重量验证，如果输入重量大于运单录单的重量则提示报错
        private void txt_WEIGHT_Validating(object sender, CancelEventArgs e)
        {
            // Warns and refocuses the weight box when the entered weight is more than the bill's
            // settlement weight, for example 3 against 2.5; e.Cancel is not set, and text that
            // does not parse on either side skips the check.
            if (rowBillInfo != null)
            {
                decimal billWeight = 0;
                decimal inpWeight = 0;
                //在这里加入了对运单编号（空）、重量（空）的检查
                if (decimal.TryParse(rowBillInfo["SETTLEMENT_WEIGHT"].ToString(), out billWeight) && decimal.TryParse(txt_WEIGHT.Text.Trim(), out inpWeight))
                {
                    if (inpWeight > billWeight)
                    {
                        XtraMessageBox.Show("派件重量不能大于录单重量！", "系统提示", MessageBoxButtons.OK);
                        txt_WEIGHT.Focus();
                    }
                }
            }
        }

        //重量文本框回车实现换单
        private void txt_SIGN_MAN_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the signer box moves to the weight box, and Enter there returns to the bill
            // code box.
            if (e.KeyCode == Keys.Enter)
            {
                txt_WEIGHT.Focus();
            } 
        }
        private void txt_WEIGHT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txt_BILL_CODE.Focus();
            } 
        }

        private void rText_SIGN_MAN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Inside the grid, Enter on the signer cell moves to the weight cell.
                gv_Sign.FocusedColumn = WEIGHT;
            }
        }

        private void rText_WEIGHT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the weight cell moves to the next row's signer cell.
                gv_Sign.MoveNext();
                gv_Sign.FocusedColumn = SIGN_MAN;
            }
        }
        /// <summary>
        /// Compares rows by BILL_CODE alone, so Distinct keeps the first row of each bill code.
        /// </summary>
        public class DataTableRowCompare : IEqualityComparer<DataRow>
        {
            public bool Equals(DataRow x, DataRow y)
            {
                return x.Field<string>("BILL_CODE") == y.Field<string>("BILL_CODE");
            }

            public int GetHashCode(DataRow obj)
            {
                // DataRow does not override ToString, so every row hashes the same and Distinct
                // decides duplicates through Equals alone.
                return obj.ToString().GetHashCode();
            }
        }
        /// <summary>
        /// Returns true only when the server query succeeds and finds no sign row joined on this
        /// return-bill code; a failed query or any match returns false.
        /// </summary>
        private bool isRBillCode(string billCode)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("SQL", "SELECT * FROM TAB_BILL A \r\n JOIN TAB_SIGN B\r\nON A.R_BILLCODE = B.BILL_CODE\r\nWHERE A.R_BILLCODE ='" + billCode.Replace("'", "''") + "'");
            string jsonSql = JsonConvertHelper.DicToTableJson(dictionary, "SIGN_QRY");
            DataSet transDs = HttpHelper.TransData(ServerName.MCSCServerWCF, MethodName.qrySIGN_INTERFACE, jsonSql);
            if (Utility.IsTranOK(transDs))
            {
                if (Utility.GetRowCount(transDs) > 0)
                {
                    return false;
                }
            }else
            {
                return false;
            }
            return true;
        }
    }
}
