/*
 * Registers a collection-payment adjustment for one waybill as two records, one for the sender (or
 * transfer) site and one for the dispatch site. Load fills both site pickers from the local SQLite
 * site table. Pressing Enter in the bill code box looks the waybill up on the server and fills the
 * collection amount, both sites and the two owner-range fields. Either save button then runs
 * Validate, asks the server whether the waybill was already adjusted, builds the two rows with
 * CreateTable and posts them. The dispatch amount is never typed: it mirrors the sender amount
 * with the sign flipped.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 中心代收款调整登记
    /// </summary>
    public partial class FrmCenterGoodsPaymentAdjustRegister : BaseFrm
    {
        #region 声明

        /// <summary>
        /// Local SQLite access; it is read only in the Load handler to get the site list.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        ///  寄件网点
        /// </summary>
        private string strSendContract = string.Empty;

        /// <summary>
        /// 派件网点
        /// </summary>
        private string strDispContract = string.Empty;

        /// <summary>
        /// 已查询的运单编号
        /// </summary>
        private string strLookupBillCode = string.Empty;

        #endregion 声明

        #region 构造函数

        /// <summary>
        /// The controls exist only after InitializeComponent, and the handlers below reach them
        /// through fields set there.
        /// </summary>
        public FrmCenterGoodsPaymentAdjustRegister()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体加载

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmCenterGoodsPaymentAdjustRegister_Load(object sender, EventArgs e)
        {
            // Stamps the adjustment date with the current time in the same pattern the date
            // editor's mask uses, e.g. "2024-03-05 14:07:09"; the editor is disabled, so this
            // stamp is what gets saved.
            date_AdjustDate.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//调整日期
            DataTable dt = this.sqlitehelper.GetSqliteData("TAB_SITE");//表
            // The site pickers are configured only when the local site table has rows; otherwise
            // they keep the null configuration set in the designer.
            if (Utility.GetRowCount(dt) > 0)
            {
                this.cur_SendSite.SetButtonEditConfig(dt, LocalDataType.TAB_SITE);//寄件网点
                this.cur_DispSite.SetButtonEditConfig(dt, LocalDataType.TAB_SITE);//派件网点
            }
        }

        #endregion

        #region 调整类型

        /// <summary>
        /// 调整类型
        /// </summary>
        private void ddl_AdjustType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is the third item, "转件" (transfer); any other choice restores the sender
            // wording.
            if (ddl_AdjustType.SelectedIndex == 2)//转件类型
            {
                labelControl3.Text = "转件网点";//寄件网点
                labelControl2.Text = "转件网点调整金额";//寄件网点调整金额
                // In transfer mode the sender picker is locked, but its text (normally filled by
                // the bill lookup) is still written as the first row's SITE_NAME on save.
                cur_SendSite.Enabled = false;
            }
            else
            {
                labelControl3.Text = "寄件网点";//寄件网点
                labelControl2.Text = "寄件网点调整金额";//寄件网点调整金额
                cur_SendSite.Enabled = true;
            }
        }

        #endregion

        #region 保存,继续录入

        /// <summary>
        /// 保存,继续录入
        /// </summary>
        private void btn_SaveGoOn_Click(object sender, EventArgs e)
        {
            // Calls this form's own Validate(), which shows its own message and returns false on
            // the first failed rule.
            if (this.Validate())
            {
                try
                {
                    //检查运单是否已调整过金额
                    Dictionary<string, string> dic = new Dictionary<string, string>();

                    dic.Add("BILL_CODE", txt_BillCode.Text.Trim());//运单编号

                    // Duplicate check: sends just the bill code to the adjustment query to see
                    // whether adjustments already exist for this waybill.
                    string strQueryJson = JsonConvertHelper.DicToTableJson(dic, "TAB_GOODS_ADJUST_QRY");

                    DataSet ds = HttpHelper.TransData(ServerName.WebPostCommon, MethodName.qryTAB_GOODS_ADJUST, strQueryJson);

                    if (Utility.IsTranOK(ds))
                    {
                        // Only the first returned record is shown in the prompt, even when several
                        // earlier adjustments exist; OK continues and records another pair of
                        // rows.
                        if (Utility.GetRowCount(ds.Tables[0]) > 0)//单号已存在,询问是否继续做
                        {
                            if (XtraMessageBox.Show("单号["+ds.Tables[0].Rows[0]["BILL_CODE"].ToString()+"]已在 "
                                + ds.Tables[0].Rows[0]["ADJUST_DATE"].ToString() +" 调整过金额了,是否继续登记?",
                            ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk)
                            == DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        // A failed query stops the save, so nothing is posted unless the duplicate
                        // check has actually run.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    DataTable dtSourceData = CreateTable();
                    //---------写入寄件网点一条记录-------------
                    DataRow drSend = dtSourceData.NewRow();
                    // Each row gets its own key: a new GUID without hyphens, in upper case, i.e.
                    // 32 hex characters.
                    drSend["GUID"] = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                    drSend["REGISTER_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    drSend["REGISTER_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    drSend["ADJUST_DATE"] = date_AdjustDate.Text.Trim();
                    drSend["ADJUST_TYPE"] = ddl_AdjustType.Text.Trim();//调整类型
                    drSend["BILL_CODE"] = txt_BillCode.Text.Trim();
                    drSend["SITE_NAME"] = cur_SendSite.Text.Trim();
                    // Amounts are stored as the text shown in the editors; the send row gets the
                    // typed value and the dispatch row its negation, e.g. 20 and -20.
                    drSend["MONEY"] = txt_SendSiteMoney.Text.Trim();
                    drSend["REASON"] = txt_AdjustReson.Text.Trim();
                    drSend["REMARK"] = txt_Remark.Text.Trim();
                    // Owner ranges come from the last successful bill lookup and stay empty if the
                    // waybill was never looked up with Enter.
                    drSend["OWNER_RANGE"] = strSendContract;
                    drSend["SITE_TYPE"] = "寄件/转件网点";
                    dtSourceData.Rows.Add(drSend);
                    //---------写入派件网点一条记录-------------
                    DataRow drDisp = dtSourceData.NewRow();
                    drDisp["GUID"] = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                    drDisp["REGISTER_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    drDisp["REGISTER_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    drDisp["ADJUST_DATE"] = date_AdjustDate.Text.Trim();
                    drDisp["ADJUST_TYPE"] = ddl_AdjustType.Text.Trim();//调整类型
                    drDisp["BILL_CODE"] = txt_BillCode.Text.Trim();
                    drDisp["SITE_NAME"] = cur_DispSite.Text.Trim();
                    drDisp["MONEY"] = txt_DispSiteMoney.Text.Trim();
                    drDisp["REASON"] = txt_AdjustReson.Text.Trim();
                    drDisp["REMARK"] = txt_Remark.Text.Trim();
                    drDisp["OWNER_RANGE"] = strDispContract;
                    drDisp["SITE_TYPE"] = "派件网点";
                    dtSourceData.Rows.Add(drDisp);

                    // Marks both added rows as Unchanged before they are serialized; the
                    // SEND_POUNDAGE and DISP_POUNDAGE columns are never set here and stay DBNull.
                    dtSourceData.AcceptChanges();

                    string strJson = JsonConvertHelper.DicToTableJson(dtSourceData, "TAB_GOODS_ADJUST_ADD");

                    DataSet dsReturn = HttpHelper.TransData(ServerName.WebPostCommon,
                        MethodName.saveTAB_GOODS_ADJUST, strJson);

                    if (Utility.IsTranOK(dsReturn))
                    {
                        XtraMessageBox.Show("保存成功", ShowMessage.SystemTips,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Unlike btn_Save, a successful save here clears the form and keeps it
                        // open for the next waybill.
                        this.ClearText();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the lookup, row building or post is logged with its
                    // details, while the user only sees the generic server-failure message.
                    LogHelper.Error("代收货款调整登记保存错误", ex);
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        #endregion

        #region 保存

        /// <summary>
        /// 保存
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Same flow as btn_SaveGoOn_Click (validate, duplicate check, two rows, post); only
            // the success branch differs.
            if (Validate())
            {
                try
                {
                    //检查运单是否已调整过金额
                    Dictionary<string, string> dic = new Dictionary<string, string>();

                    dic.Add("BILL_CODE", txt_BillCode.Text.Trim());//运单编号

                    string strQueryJson = JsonConvertHelper.DicToTableJson(dic, "TAB_GOODS_ADJUST_QRY");

                    DataSet ds = HttpHelper.TransData(ServerName.WebPostCommon, MethodName.qryTAB_GOODS_ADJUST, strQueryJson);

                    if (Utility.IsTranOK(ds))
                    {
                        if (Utility.GetRowCount(ds.Tables[0]) > 0)//单号已存在,询问是否继续做
                        {
                            if (XtraMessageBox.Show("单号[" + ds.Tables[0].Rows[0]["BILL_CODE"].ToString() + "]已在 "
                                + ds.Tables[0].Rows[0]["ADJUST_DATE"].ToString() + " 调整过金额了,是否继续登记?",
                            ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk)
                            == DialogResult.Cancel)
                            {
                                // Cancelling the duplicate prompt leaves every field as entered so
                                // the user can edit or close.
                                return;
                            }
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    DataTable dtSourceData = CreateTable();
                    //---------写入寄件网点一条记录-------------
                    DataRow drSend = dtSourceData.NewRow();
                    // Both rows share bill code, date, type, reason and remark; only SITE_NAME,
                    // MONEY, OWNER_RANGE and SITE_TYPE differ.
                    drSend["GUID"] = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                    drSend["REGISTER_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    drSend["REGISTER_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    drSend["ADJUST_DATE"] = date_AdjustDate.Text.Trim();
                    drSend["ADJUST_TYPE"] = ddl_AdjustType.Text.Trim();//调整类型
                    drSend["BILL_CODE"] = txt_BillCode.Text.Trim();
                    drSend["SITE_NAME"] = cur_SendSite.Text.Trim();
                    drSend["MONEY"] = txt_SendSiteMoney.Text.Trim();
                    drSend["REASON"] = txt_AdjustReson.Text.Trim();
                    drSend["REMARK"] = txt_Remark.Text.Trim();
                    drSend["OWNER_RANGE"] = strSendContract;
                    drSend["SITE_TYPE"] = "寄件/转件网点";
                    dtSourceData.Rows.Add(drSend);
                    //---------写入派件网点一条记录-------------
                    DataRow drDisp = dtSourceData.NewRow();
                    drDisp["GUID"] = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                    drDisp["REGISTER_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    drDisp["REGISTER_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    drDisp["ADJUST_DATE"] = date_AdjustDate.Text.Trim();
                    drDisp["ADJUST_TYPE"] = ddl_AdjustType.Text.Trim();//调整类型
                    drDisp["BILL_CODE"] = txt_BillCode.Text.Trim();
                    drDisp["SITE_NAME"] = cur_DispSite.Text.Trim();
                    drDisp["MONEY"] = txt_DispSiteMoney.Text.Trim();
                    drDisp["REASON"] = txt_AdjustReson.Text.Trim();
                    drDisp["REMARK"] = txt_Remark.Text.Trim();
                    drDisp["OWNER_RANGE"] = strDispContract;
                    drDisp["SITE_TYPE"] = "派件网点";
                    dtSourceData.Rows.Add(drDisp);

                    dtSourceData.AcceptChanges();

                    // The posted table holds exactly two rows, sender first and dispatch second.
                    string strJson = JsonConvertHelper.DicToTableJson(dtSourceData, "TAB_GOODS_ADJUST_ADD");

                    DataSet dsReturn = HttpHelper.TransData(ServerName.WebPostCommon,
                        MethodName.saveTAB_GOODS_ADJUST, strJson);

                    if (Utility.IsTranOK(dsReturn))
                    {
                        XtraMessageBox.Show("保存成功", ShowMessage.SystemTips,
                             MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // A successful save closes the form; on failure it stays open with the
                        // data intact.
                        this.Close();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error("代收货款调整登记保存错误", ex);
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion

        #region 退出

        /// <summary>
        /// 退出
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Closes without saving or asking, so any entered data is dropped.
            this.Close();
        }

        #endregion

        #region  寄件网点调整金额更改事件

        /// <summary>
        ///  寄件网点调整金额更改事件
        /// </summary>
        private void txt_SendSiteMoney_EditValueChanged(object sender, EventArgs e)
        {
            // The numeric mask lets the box be empty; that case is skipped, so clearing the sender
            // amount leaves the dispatch amount unchanged.
            if (!string.IsNullOrWhiteSpace(txt_SendSiteMoney.Text.Trim()))
            {
                // Example: sender "15.50" gives dispatch "-15.50", and "-8" gives "8"; the
                // dispatch box is disabled, so this handler is the only way it gets a value.
                txt_DispSiteMoney.Text = (decimal.Parse(txt_SendSiteMoney.Text.Trim())*-1).ToString();//派件网点=寄件网点乘负1
            }
        }

        #endregion

        #region 根据运单编号查询运单信息

        /// <summary>
        /// 根据运单编号查询运单信息
        /// </summary>
        private void txt_BillCode_KeyDown(object sender, KeyEventArgs e)
        {
            // The lookup runs only on Enter with a non-blank code; leaving the box with Tab or the
            // mouse does not query.
            if (e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrWhiteSpace(txt_BillCode.Text.Trim()))
                {
                    //根据运单编号查询运单信息
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();

                        dic.Add("BILL_CODE", txt_BillCode.Text.Trim());

                        string strQueryJson = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_QRY");

                        DataSet ds = HttpHelper.TransData(ServerName.WebPostCommon,
                            MethodName.qryTAB_BILL, strQueryJson);

                        // If the server call itself fails, nothing is shown and every field and
                        // stored value keeps its previous content.
                        if (Utility.IsTranOK(ds))
                        {
                            if (Utility.GetRowCount(ds) > 0)
                            {
                                // The waybill's collection amount goes into the read-only hedge
                                // field for display only; neither save path reads it.
                                txt_HedgeMoney.Text = ds.Tables[0].Rows[0]["GOODS_PAYMENT"].ToString();//代收货款
                                cur_SendSite.Text = ds.Tables[0].Rows[0]["SEND_SITE"].ToString();//寄件网点
                                cur_DispSite.Text = ds.Tables[0].Rows[0]["DISPATCH_SITE"].ToString();//派件网点
                                //--------------------------------------------
                                strSendContract = ds.Tables[0].Rows[0]["SEND_OWNER_RANGE"].ToString();//寄件网点
                                strDispContract = ds.Tables[0].Rows[0]["DIS_OWNER_RANGE"].ToString();//派件网点
                                // Remembering the looked-up code lets Validate reject a save after
                                // the code is edited without a new lookup.
                                strLookupBillCode = txt_BillCode.Text.Trim();
                            }
                            else
                            {
                                XtraMessageBox.Show("该单号未录单", ShowMessage.SystemTips,
                          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                // An unknown waybill clears the code and the stored owner ranges
                                // and lookup code, so a stale lookup cannot be saved under it; the
                                // site pickers and hedge amount are not cleared here.
                                txt_BillCode.Text = string.Empty;
                                txt_BillCode.Focus();
                                strSendContract = string.Empty;
                                strDispContract = string.Empty;
                                strLookupBillCode = string.Empty;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error("货款调整登记查询运单信息：", ex);
                        // Lookup errors show the raw exception message, unlike the save paths,
                        // which show a generic text.
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        #endregion

        #region 清空文本,准备录入下一条记录

        /// <summary>
        /// 清空文本,准备录入下一条记录
        /// </summary>
        private void ClearText()
        {
            // Only direct children of the input panel are visited. LookUpEdit is tested first
            // because it also derives from TextEdit; the TextEdit branch also blanks the date,
            // combo and other text-based editors.
            foreach (Control con in pc_Control.Controls)
            {
                if (con is LookUpEdit)
                {
                    LookUpEdit cbo = (LookUpEdit)con;
                    cbo.ItemIndex = 0;
                }
                else if (con is TextEdit)
                {
                    TextEdit tb = (TextEdit)con;
                    tb.Text = "";
                }
                else if (con is CheckEdit)
                {
                    CheckEdit ch = (CheckEdit)con;
                    ch.Checked = false;
                }
            }
            // The loop blanked the date and adjustment type, so both get their defaults back here:
            // current time and the first item, "金额调整".
            date_AdjustDate.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//调整日期
            // Going back to index 0 from the transfer choice fires
            // ddl_AdjustType_SelectedIndexChanged, which restores the sender labels and re-enables
            // the sender picker.
            ddl_AdjustType.SelectedIndex = 0;
            //-------------------------------------

            strSendContract = string.Empty;
            // Clearing the remembered lookup means the next entry starts with no owner ranges and
            // no lookup-mismatch check.
            strDispContract = string.Empty;
            strLookupBillCode = string.Empty;
        }

        #endregion

        #region 数据检查

        /// <summary>
        /// 数据检查
        /// </summary>
        private bool Validate()
        {
            // Rules are checked in order and only the first failure is reported: bill code
            // present, length, matching lookup, sender site, sender amount.
            if (string.IsNullOrWhiteSpace(txt_BillCode.Text.Trim()))
            {
                XtraMessageBox.Show("运单编号不能为空", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            //运单位数检查
            int iBillCount = txt_BillCode.Text.Trim().Length;
            // The trimmed length must be 8 to 20 inclusive: 7 characters fail, and 8 or 20 pass.
            if (iBillCount < 8 || iBillCount > 20)
            {
                XtraMessageBox.Show("运单编号位数不正确，允许输入的运单位数为派[8-20]位!", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // This applies only after a successful lookup; a code that was never looked up passes
            // this rule.
            if (!string.IsNullOrEmpty(strLookupBillCode) && strLookupBillCode != txt_BillCode.Text.Trim())
            {
                XtraMessageBox.Show("运单编号已更改,请按回车重新查询运单信息", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // Only the sender side is required; the dispatch site and amount are not checked, and
            // the dispatch amount is derived from the sender amount anyway.
            if (string.IsNullOrWhiteSpace(cur_SendSite.Text))//寄件网点
            {
                XtraMessageBox.Show("寄件网点不能为空", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_SendSiteMoney.Text))//寄件网点调整金额
            {
                XtraMessageBox.Show("寄件网点调整金额不能为空", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        #endregion

        #region 创建调整数据表

        /// <summary>
        /// 创建调整数据表
        /// </summary>
        private DataTable CreateTable()
        {
            // Columns are added without a type, so all 14 hold strings; the keys the save handlers
            // assign must match these names exactly, or the assignment throws.
            DataTable dt = new DataTable();
            dt.Columns.Add("GUID");
            dt.Columns.Add("BILL_CODE");
            dt.Columns.Add("ADJUST_DATE");
            dt.Columns.Add("ADJUST_TYPE");
            dt.Columns.Add("SITE_NAME");
            dt.Columns.Add("MONEY");
            dt.Columns.Add("REASON");
            dt.Columns.Add("REMARK");
            dt.Columns.Add("SEND_POUNDAGE");
            dt.Columns.Add("DISP_POUNDAGE");
            dt.Columns.Add("REGISTER_MAN");
            dt.Columns.Add("REGISTER_SITE");
            dt.Columns.Add("OWNER_RANGE");
            dt.Columns.Add("SITE_TYPE");
            return dt;
        }

        #endregion

        #region 窗体释放

        /// <summary>
        /// Releases the designer's component container, if one was created, before the base form
        /// cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
