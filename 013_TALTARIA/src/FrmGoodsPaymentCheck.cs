/*
 * Lets a user scan waybill numbers, check each against rows already staged and against a server
 * query, and collect the accepted ones in a local table shown in the grid until a batch save. On
 * load, the form shows one of two refund-man editors depending on the user type, loads employees
 * into the lookup editor, and builds the staging table. Pressing Enter in the scan memo walks its
 * lines: Valit sets dtAddRow and Check as side effects, AddRow then turns that result into a
 * staged row, and rejected numbers go to the problem memo. Save sends the whole staging table to
 * the server and empties it only on success; Delete and Exit also act on that table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;


namespace TALTARIA
{
    public partial class FrmGoodsPaymentCheck : BaseFrm
    {
        /// <summary>
        /// Local store, read only at load time to fill the employee lookup.
        /// </summary>
        SQLiteBusiness sqlite = new SQLiteBusiness();
        /// <summary>
        /// Staging table of accepted waybills, bound to the grid through Source_Data; Valit also
        /// searches it to reject numbers already scanned.
        /// </summary>
        DataTable dtbase = new DataTable();
        /// <summary>
        /// Set by Valit (true in bank mode, false in cash mode) and read by AddRow to choose
        /// GOODS_STATE, so AddRow must follow a successful Valit for the same number.
        /// </summary>
        bool Check = false;
        /// <summary>
        /// Holds the server rows from the last successful Valit; it is cleared before each line so
        /// AddRow sees only the current number's result.
        /// </summary>
        DataTable dtAddRow = new DataTable();
        public FrmGoodsPaymentCheck()
        {
            InitializeComponent();
        }
        #region  FrmGoodsVerification_Load
        /// <summary>
        /// Both refund-man editors sit at the same position, so only one is made visible: the
        /// employee lookup for users whose TYPE contains "网点", and a free-text box for everyone
        /// else.
        /// </summary>
        private void FrmGoodsVerification_Load(object sender, EventArgs e)
        {
            if ((BaseInfoCommon.CurrentUser.TYPE).Contains("网点"))
            {
                btn_BackMan.Visible = true;
                btn_BackManCENTER.Visible = false;
            }
            else
            {
                btn_BackMan.Visible = false;
                btn_BackManCENTER.Visible = true;
            }
            // Only btn_BackMan gets the employee list; btn_BackManCENTER has no lookup, so its
            // value is whatever was typed.
            DataTable dt = sqlite.GetSqliteData("ownerEmployee");
            if (Utility.GetRowCount(dt) > 0)
            {
                btn_BackMan.SetButtonEditConfig(dt, LocalDataType.TAB_EMPLOYEE);
            }
            // This must run only once per table, because DataTable.Columns.Add throws on a
            // duplicate column name.
            CreadColumn();
        }
        #endregion
        /// <summary>
        /// 创建表
        /// </summary>
        public void CreadColumn()
        {
            // Every column is added without a type, so all values are stored as strings.
            dtbase.Columns.Add("BILL_CODE");
            dtbase.Columns.Add("SEND_SITE");
            dtbase.Columns.Add("CUSTOMER_NAME");
            dtbase.Columns.Add("SEND_MAN_COMPANY");
            dtbase.Columns.Add("SEND_MAN_ADDRESS");
            dtbase.Columns.Add("SEND_MAN");
            dtbase.Columns.Add("CENTER_REFUNDMENT_DATE");
            dtbase.Columns.Add("WEIGHT");
            dtbase.Columns.Add("SEND_MAN_PHONE");
            dtbase.Columns.Add("DISPATCH_SITE");
            dtbase.Columns.Add("DESTINATION");
            dtbase.Columns.Add("GOODS_PAYMENT");
            dtbase.Columns.Add("DISP_CONFIRM_TIME");
            dtbase.Columns.Add("DISPATCH_SITE_STATE_MODIFIER");
            dtbase.Columns.Add("SEND_DATE");
            dtbase.Columns.Add("DISP_CONFIRM_MAN");
            dtbase.Columns.Add("BL_DISP_CONFIRM");
            dtbase.Columns.Add("SETTLEMENT_WEIGHT");
            dtbase.Columns.Add("GOODS_STATE");
            Source_Data.DataSource = dtbase;
        }
        #region mme_ScanCode_KeyDown
        private void mme_ScanCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ShowWait();
                // Despite its name, this variable holds the refund-man text, not a waybill number.
                string Bill_Code = string.Empty;
                if ((BaseInfoCommon.CurrentUser.TYPE).Contains("网点"))
                {
                    Bill_Code = btn_BackMan.Text;
                }
                else
                {
                    Bill_Code =btn_BackManCENTER.Text.Trim();
                }
                // A missing refund man aborts before any lines are read, so the scanned text stays
                // in the memo for a retry.
                if (string.IsNullOrWhiteSpace(Bill_Code))
                {
                    CloseWait();
                    XtraMessageBox.Show(rg_type.Text + "核销，返款员不允许为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if ((BaseInfoCommon.CurrentUser.TYPE).Contains("网点"))
                    {
                        btn_BackMan.Focus();
                    }
                    else
                    {
                        btn_BackManCENTER.Focus();
                    }
                    return;
                }
                // Lines are copied before the memo is cleared, so the loop works on a snapshot of
                // the scanned input.
                string[] strs = mme_ScanCode.Lines;
                mme_ScanCode.Text = string.Empty;
                foreach (string bill_code in strs)
                {
                    if (!string.IsNullOrWhiteSpace(bill_code))
                    {
                        dtAddRow.Clear();
                        if (Valit(bill_code))
                        {
                            if (Utility.GetRowCount(dtAddRow) > 0)
                            {
                                AddRow(dtAddRow);
                            }
                            else
                            {
                                // Lines that fail keep accumulating in the problem memo, one per
                                // line, until its clear button is pressed.
                                mme_ProblemCode.Text += bill_code + "\r\n";
                            }
                        }
                        else
                        {
                            mme_ProblemCode.Text += bill_code + "\r\n";
                        }
                    }
                }
                mme_ScanCode.Text = string.Empty;
                // Newly added rows are committed so they count as unchanged, then the grid is
                // rebound to show them.
                dtbase.AcceptChanges();
                Source_Data.DataSource = dtbase;
                mme_ScanCode.Text = string.Empty;
                CloseWait();
                e.Handled = true;
            }
        }
        #endregion
        /// <summary>
        /// 验证单号
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        public bool Valit(string Str)
        {
            // The check follows one of three paths: cash for site users (check digits, then the
            // server), cash for other users (server only), or bank (server plus the BL_NET test).
            if (rg_type.Text == "现金")
            {
                string str = string.Empty;
                if ((BaseInfoCommon.CurrentUser.TYPE).Contains("网点"))
                {
                    string cmbstr = Str.Trim();
                    // Fewer than four characters cannot hold a prefix plus two check characters,
                    // so the number is rejected at once.
                    if (cmbstr.Length < 4) { return false; }
                    string one = ""; string end = "";
                    // Example: "12345678" gives prefix "123456". The last prefix digit is 6, and
                    // 6*9=54 gives 4; the one before is 5, and 5*8=40 gives 0. The expected number
                    // is "12345640", so "12345678" is rejected. A non-digit character fails
                    // TryParse and is used unchanged.
                    str = cmbstr.Substring(0, cmbstr.Length - 2);//获取运单号前段
                    one = str.Substring(str.Length - 1, 1);//运单号前段末尾一位
                    end = str.Substring(str.Length - 2, 1);//运单号前段倒数第二位
                    int intone = 0;
                    if (int.TryParse(one, out intone))
                    {
                        one = Convert.ToString(intone * 9);//末尾一位*9
                        one = one.Substring(one.Length - 1, 1); //截取得到末尾一位的数字   
                    }
                    int intend = 0;
                    if (int.TryParse(end, out intend))
                    {
                        end = Convert.ToString(intend * 8);//倒数第二位*8
                        end = end.Substring(end.Length - 1, 1); //截取得到末尾一位的数字  
                    }
                    cmbstr = "";
                    cmbstr = str + one + end;
                    if (cmbstr != Str.Trim()) { return false; }
                    //检查本地是否有该单号
                    if (Utility.GetRowCount(dtbase) > 0)
                    {
                        // In this path both the duplicate check and the server query use the
                        // prefix without its two check characters, while the other paths use the
                        // full trimmed number. Single quotes are doubled so the value is safe
                        // inside the Select filter literal.
                        DataRow[] dr = dtbase.Select("BILL_CODE='" + str.Replace("'", "''") + "'");
                        if (dr.Length > 0) { return false; }
                    }
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("BILL_CODE", str);
                    string strjson = JsonConvertHelper.DicToTableJson(dic, "TAB_GOODS_QRY");
                    DataSet dsRet = HttpHelper.TransData(ServerName.AidService, "qryTAB_GOODSLeftTAB_Bill", strjson);
                    if (Utility.IsTranOK(dsRet) && Utility.GetRowCount(dsRet) > 0)
                    {
                        DataRow Row = dsRet.Tables[0].Rows[0];
                        // Only the first returned row is examined: already confirmed, already
                        // returned, or without a send date means rejection.
                        if (Row["BL_DISP_CONFIRM"].ToString() == "1") { return false; }//单号是否核销
                        if (Row["BL_BACK"].ToString() == "1") { return false; }//运单已经退件  
                        if ((string.IsNullOrWhiteSpace(Row["SEND_DATE"].ToString()))) { return false; }
                        Check = false;
                        // dtAddRow now refers to the server's table; the caller's next Clear
                        // empties that table after AddRow has copied it.
                        dtAddRow = dsRet.Tables[0];
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    //检查本地是否有该单号
                    if (Utility.GetRowCount(dtbase) > 0)
                    {
                        DataRow[] dr = dtbase.Select("BILL_CODE='" + Str.Trim().Replace("'", "''") + "'");
                        if (dr.Length > 0) { return false; }
                    }

                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("BILL_CODE", Str.Trim());
                    string strjson = JsonConvertHelper.DicToTableJson(dic, "TAB_GOODS_QRY");
                    DataSet dsRet = HttpHelper.TransData(ServerName.AidService, "qryTAB_GOODSLeftTAB_Bill", strjson);
                    if (Utility.IsTranOK(dsRet) && Utility.GetRowCount(dsRet) > 0)
                    {
                        DataRow Row = dsRet.Tables[0].Rows[0];
                        if (Row["BL_DISP_CONFIRM"].ToString() == "1") { return false; }//单号是否核销
                        if (Row["BL_BACK"].ToString() == "1") { return false; }//运单已经退件
                        if ((string.IsNullOrWhiteSpace(Row["SEND_DATE"].ToString()))) { return false; }
                        Check = false;
                        dtAddRow = dsRet.Tables[0];
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                //检查本地是否有该单号
                if (Utility.GetRowCount(dtbase) > 0)
                {
                    // Bank mode runs the same duplicate check and server query as cash mode.
                    DataRow[] dr = dtbase.Select("BILL_CODE='" + Str.Trim().Replace("'", "''") + "'");
                    if (dr.Length > 0) { return false; }
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("BILL_CODE", Str.Trim());
                string strjson = JsonConvertHelper.DicToTableJson(dic, "TAB_GOODS_QRY");
                DataSet dsRet = HttpHelper.TransData(ServerName.AidService, MethodName.qryTAB_GOODSLeftTAB_Bill, strjson);
                if (Utility.IsTranOK(dsRet) && Utility.GetRowCount(dsRet) > 0)
                {
                    DataRow Row = dsRet.Tables[0].Rows[0];
                    if (Row["BL_DISP_CONFIRM"].ToString() == "1") { return false; }//单号是否核销
                    if (Row["BL_BACK"].ToString() == "1") { return false; }//运单已经退件             
                    // Only bank mode also rejects rows whose BL_NET is "0".
                    if (Row["BL_NET"].ToString() == "0") { return false; }
                    if ((string.IsNullOrWhiteSpace(Row["SEND_DATE"].ToString()))) { return false; }
                    // Check=true makes AddRow label the row as a bank refund.
                    Check = true;
                    dtAddRow = dsRet.Tables[0];
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        public void AddRow(DataTable dt)
        {
            // Values are copied from the first row of dt, so every column named here must exist in
            // the server result or the indexer throws.
            DataRow Row = dtbase.NewRow();
            Row["BILL_CODE"] = dt.Rows[0]["BILL_CODE"].ToString();
            Row["SEND_SITE"] = dt.Rows[0]["SEND_SITE"].ToString();
            Row["CUSTOMER_NAME"] = dt.Rows[0]["CUSTOMER_NAME"].ToString();
            Row["SEND_MAN_COMPANY"] = dt.Rows[0]["SEND_MAN_COMPANY"].ToString();
            Row["SEND_MAN_ADDRESS"] = dt.Rows[0]["SEND_MAN_ADDRESS"].ToString();
            Row["SEND_MAN"] = dt.Rows[0]["SEND_MAN"].ToString();
            // The refund time and the confirmation time both take the same local timestamp,
            // formatted as text.
            Row["CENTER_REFUNDMENT_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Row["DISP_CONFIRM_TIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Row["SEND_MAN_PHONE"] = dt.Rows[0]["SEND_MAN_PHONE"].ToString();
            Row["DISP_CONFIRM_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            Row["SEND_DATE"] = dt.Rows[0]["SEND_DATE"].ToString();
            if ((BaseInfoCommon.CurrentUser.TYPE).Contains("网点"))
            {
                // The refund man comes from whichever editor was made visible at load, matching
                // the check in the scan handler.
                Row["DISPATCH_SITE_STATE_MODIFIER"] =btn_BackMan.Text.Trim();
            }
            else
            {
                Row["DISPATCH_SITE_STATE_MODIFIER"] = btn_BackManCENTER.Text.Trim();
            }
            Row["GOODS_PAYMENT"] = dt.Rows[0]["GOODS_PAYMENT"].ToString();
            Row["DESTINATION"] = dt.Rows[0]["DESTINATION"].ToString();
            Row["DISPATCH_SITE"] = dt.Rows[0]["DISPATCH_SITE"].ToString();
            Row["SETTLEMENT_WEIGHT"] = dt.Rows[0]["SETTLEMENT_WEIGHT"].ToString();
            // Rows are flagged as confirmed locally; the server learns of it only when Save sends
            // the table.
            Row["BL_DISP_CONFIRM"] = "1";
            if (Check)
            {
                Row["GOODS_STATE"] = "网银退款";
            }
            else
            {
                Row["GOODS_STATE"] = "现金退款";
            }
            dtbase.Rows.Add(Row);
        }
        /// <summary>
        /// 删除行
        /// </summary>
        public override void Delete()
        {
            if ((gv_GoodsVerification1).SelectedRowsCount > 0)
            {
                // AcceptChanges then removes any rows flagged as deleted from the table, so Save
                // and Exit no longer count them.
                Source_Data.DeleteData();
                dtbase.AcceptChanges();
            }
            else
            {
                XtraMessageBox.Show("请选择需要删除的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                gv_GoodsVerification1.Focus();
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            if (Utility.GetRowCount(dtbase) > 0)
            {
                // Answering No keeps the form open and the staged rows intact.
                if (DialogResult.No == XtraMessageBox.Show("本地有核销数据尚未保存，确定要离开吗？", "系统提示",MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                {
                    return;
                }
            }
            this.Close();
        }
        /// <summary>
        /// 核销保存
        /// </summary>
        public override void Save()
        {
            ShowWait();
            try
            {
                if (Utility.GetRowCount(dtbase) > 0)
                {
                    // The whole staging table is sent in one request.
                    string strjson = JsonConvertHelper.DicToTableJson(dtbase, "TAB_GOODS_UPT");
                    DataSet dsRet = HttpHelper.TransData(ServerName.AidService, MethodName.saveTAB_GOODSOther, strjson);
                    if (Utility.IsTranOK(dsRet))
                    {
                        XtraMessageBox.Show("核销成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Istool = false;
                        // The table is emptied only when the server reports success; on a failed
                        // result no message appears and the rows stay for another try.
                        dtbase.Clear();
                    }
                }
                else
                {
                    CloseWait();
                    XtraMessageBox.Show("没有数据需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Istool = false;
                    return;
                }

            }
            catch (Exception ex)
            {
                // Network or server exceptions are logged and reported, and the staged rows are
                // kept.
                CloseWait();
                LogHelper.Error("访问服务器失败！", ex);
                XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            CloseWait();
        }

        private void btn_clearScanCode_Click(object sender, EventArgs e)
        {
            mme_ScanCode.Text = string.Empty;
        }

        private void btn_clearProblemCode_Click(object sender, EventArgs e)
        {
            mme_ProblemCode.Text = string.Empty;
        }

        private void btn_BackMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the refund-man editor moves focus to the scan memo so the next scan
                // goes there.
                mme_ScanCode.Focus();
            }
        }

        private void btn_BackManCENTER_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mme_ScanCode.Focus();
            }
        }
    }
}
