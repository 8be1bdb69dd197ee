/*
 * Commits one audited batch payout to bank cards. It takes the focused summary row of gv_Balance,
 * which must be in the 已审核 state, and asks for a password. It then builds the tables sent to the
 * server for that batch. The summary's BALANCE_TYPE picks one of four branches, which differ in
 * which ledger rows they add and where the finance center and site come from. Each branch marks
 * the summary and its audited detail rows as in progress, gathers named tables in a DataSet,
 * serialises it to JSON and sends it through HttpHelper.TransData. The finally block puts the
 * statuses back whenever the server did not accept the commit, so the batch can be submitted
 * again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    /// <summary>
    /// 批量付款（到银行卡）审核
    /// </summary>
    public partial class FrmBatchPayToBankCardAudit : BaseFrm
    {
        /// <summary>
        /// 发放按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Commit_Click(object sender, EventArgs e)
        {
            // drFocused, drCftBalanceDetailUpts and committed are declared outside the try so the
            // finally block can see which summary and detail rows were changed and whether the
            // server accepted them. They start as null and false, so a failure before any row is
            // touched leaves finally with nothing to undo.
            DataRow drFocused = null;
            DataRow[] drCftBalanceDetailUpts = null;
            // committed becomes true only after Utility.IsTranOK accepts the server reply. Every
            // other exit, including the validation returns and exceptions, leaves it false and
            // triggers the status rollback in finally.
            bool committed = false;
            try
            {
                // GetFocusedDataRow returns the DataRow behind the focused grid row, so the status
                // changes made below land in the grid's own data. It is null when no row is
                // focused, which leads to the prompt at the end of the method.
                drFocused = this.gv_Balance.GetFocusedDataRow();

                #region 判断

                if (drFocused != null)
                {
                    // Only rows in the 已审核 state can be committed. Any other status, including 提交中
                    // left in place by an earlier successful commit, ends at the message below
                    // without asking for the password.
                    if (drFocused["PAY_STATUS"].ToString().Equals("已审核"))
                    {
                        // The password dialog is owned by this form. Cancelling it ends the click
                        // with no status change and no wait screen, because ShowWait is only
                        // called after OK.
                        FrmVerificationPwd frmVeri = new FrmVerificationPwd();
                        frmVeri.Owner = this;
                        if (frmVeri.ShowDialog() == DialogResult.OK)
                        {
                            // The wait screen opens only after the password is confirmed, which is
                            // why each later return in the branches calls CloseWait before showing
                            // its message.
                            ShowWait();

                            // The password typed in the dialog is copied into the PASSWORD column
                            // of every payout row built below, whichever branch runs.
                            string strPwd = frmVeri.StrPwd;
                            #region 退网点代收款
                            // Branch for 退网点代收款: every audited detail row of the batch yields one
                            // ledger row in dtBalanceDetail1 and one payout row in dtZfbPlfk. The
                            // finance center is looked up from dtSite by the detail row's own
                            // site.
                            if (drFocused["BALANCE_TYPE"].ToString().Equals("退网点代收款"))
                            {
                                // Clone copies only the schema, giving empty per-click tables for
                                // the summary and detail updates. dtBalanceDetail1 and dtZfbPlfk
                                // are form-level tables instead, so they are cleared first to drop
                                // any rows left from an earlier click.
                                DataTable dtCftBalanceUpt = dtCftBalance.Clone();
                                DataTable dtCftBalanceDetailUpt = dtCftBalanceDetail.Clone();
                                dtBalanceDetail1.Clear();
                                dtZfbPlfk.Clear();

                                #region 构造数据

                                // The summary is switched to 提交中 before anything is sent. This
                                // value is what the finally block checks to decide whether to
                                // restore 已审核, so it is set before any step that can return or
                                // throw.
                                drFocused["PAY_STATUS"] = "提交中";
                                drFocused["CONFIRM_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                drFocused["CONFIRM_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                // Timestamps are stored as text in yyyy-MM-dd HH:mm:ss format and
                                // read from the clock each time a field is set, so the values
                                // written within one click can differ slightly.
                                drFocused["CONFIRM_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                // Selects the detail rows of the same batch that are still 已审核.
                                // Quotes in BATCH_NO are doubled so the filter stays valid; for
                                // example, a batch number A'7 becomes the literal 'A''7'. The
                                // array is kept in the outer variable so finally can reset exactly
                                // these rows.
                                drCftBalanceDetailUpts = dtCftBalanceDetail.Select(" BATCH_NO='" + drFocused["BATCH_NO"].ToString().Replace("'", "''") + "' and PAY_STATUS='已审核'");
                                // When no detail row matches, the loop is skipped and the later
                                // row-count checks stop the commit with a missing-data message.
                                if (drCftBalanceDetailUpts != null && drCftBalanceDetailUpts.Length > 0)
                                {
                                    foreach (DataRow drCftBalanceDetailUpt in drCftBalanceDetailUpts)
                                    {
                                        // Each detail row is set to 退款中 before ImportRow, so the
                                        // copy sent to the server already carries the new status.
                                        // The grid's row keeps that status too, and finally
                                        // restores it if the commit does not succeed.
                                        drCftBalanceDetailUpt["PAY_STATUS"] = "退款中";
                                        dtCftBalanceDetailUpt.ImportRow(drCftBalanceDetailUpt);
                                        // The GUID is formatted without dashes and in upper case,
                                        // giving 32 hex characters. The same value is written to
                                        // both the ledger row and the payout row, tying the two
                                        // together.
                                        string guid = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                                        DataRow drBalanceDetailUpt = dtBalanceDetail1.NewRow();
                                        drBalanceDetailUpt["GUID"] = guid;
                                        drBalanceDetailUpt["BALANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        drBalanceDetailUpt["BALANCE_TYPE"] = "货款财付通提现";
                                        drBalanceDetailUpt["BALANCE_PRE_CUR_MONEY"] = "0";
                                        drBalanceDetailUpt["BALANCE_PRE_CONFIRM_MONEY"] = "0";
                                        // BALANCE_MONEY must parse as a decimal and be greater
                                        // than zero. Text such as abc, a zero or a negative amount
                                        // aborts the whole click. Finally then turns the summary
                                        // and every selected detail row back to 已审核, including the
                                        // rows already set to 退款中 in earlier iterations.
                                        decimal decBalanceMong = 0;
                                        if (!decimal.TryParse(drCftBalanceDetailUpt["BALANCE_MONEY"].ToString(), out decBalanceMong))
                                        {
                                            CloseWait();
                                            DevExpress.XtraEditors.XtraMessageBox.Show("财付通明细金额格式不正确！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        if (decBalanceMong <= 0)
                                        {
                                            CloseWait();
                                            DevExpress.XtraEditors.XtraMessageBox.Show("财付通明细金额必须大于0！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        // The ledger amount is stored as a negative number while
                                        // the payout row gets the absolute value. For example, a
                                        // detail amount of 125.50 becomes -125.50 in
                                        // BALANCE_CUR_MONEY and BALANCE_CONFIRM_MONEY, and 125.50
                                        // in the payout row's BALANCE_MONEY. After the check above
                                        // the value is always positive, so the sign is always
                                        // flipped here.
                                        decBalanceMong = -Math.Abs(decBalanceMong);
                                        drBalanceDetailUpt["BALANCE_CUR_MONEY"] = decBalanceMong;
                                        drBalanceDetailUpt["BALANCE_CONFIRM_MONEY"] = decBalanceMong;
                                        drBalanceDetailUpt["FINANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        drBalanceDetailUpt["SOURCE_TYPE"] = "用户";

                                        //卡商代收款,网点就是卡商
                                        DataRow[] drSites = dtSite.Select("SITE_NAME='" + drCftBalanceDetailUpt["SITE_NAME"].ToString().Replace("'", "''") + "'");
                                        // The site named on the detail row must match exactly one
                                        // row in dtSite. No match or several matches abort the
                                        // commit, because the finance center cannot be chosen. The
                                        // site name's quotes are doubled for the filter, as with
                                        // the batch number.
                                        if (drSites == null || drSites.Length != 1)
                                        {
                                            CloseWait();
                                            DevExpress.XtraEditors.XtraMessageBox.Show("获取网点财务中心失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        // CENTER_NAME comes from the matched site's
                                        // SUPERIOR_FINANCE_CENTER, while SITE_NAME is the detail
                                        // row's own site rather than the current user's. Both
                                        // values are reused for the payout row, so the two rows
                                        // agree.
                                        string strCenterName = drSites[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                                        string strSiteName = drCftBalanceDetailUpt["SITE_NAME"].ToString();

                                        drBalanceDetailUpt["CENTER_NAME"] = strCenterName;
                                        drBalanceDetailUpt["SITE_NAME"] = strSiteName;
                                        // The back amounts are fixed at zero, BALANCE_ORDER at 1
                                        // and BL_CONFIRM at 0, and the operator fields come from
                                        // BaseInfoCommon.CurrentUser.
                                        drBalanceDetailUpt["BALANCE_BACK_CUR_MONEY"] = "0";
                                        drBalanceDetailUpt["BALANCE_BACK_CONFIRM_MONEY"] = "0";
                                        drBalanceDetailUpt["BALANCE_ORDER"] = "1";
                                        drBalanceDetailUpt["BL_CONFIRM"] = "0";                             //未复核
                                        drBalanceDetailUpt["BALANCE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                        drBalanceDetailUpt["BALANCE_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                                        drBalanceDetailUpt["BALANCE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;

                                        // The ledger row is added only after every check for this
                                        // detail row has passed, so a failing row never appears in
                                        // dtBalanceDetail1. Rows from earlier iterations stay
                                        // until the table is cleared again.
                                        dtBalanceDetail1.Rows.Add(drBalanceDetailUpt);

                                        DataRow drZfbPlfk = dtZfbPlfk.NewRow();
                                        drZfbPlfk["GUID"] = guid;
                                        drZfbPlfk["BALANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        // GetBankCode turns the detail row's bank name into the
                                        // value stored in the payout row's BALANCE_TYPE, while the
                                        // bank name itself is kept in BANK.
                                        string strBankCode = this.GetBankCode(drCftBalanceDetailUpt["BANK"].ToString());
                                        drZfbPlfk["BALANCE_TYPE"] = strBankCode;
                                        // BALANCE_ACCOUNT and USER_NAME both take the summary's
                                        // BALANCE_ACCOUNT, so every payout row of one click
                                        // carries the same account.
                                        drZfbPlfk["BALANCE_ACCOUNT"] = drFocused["BALANCE_ACCOUNT"].ToString();
                                        drZfbPlfk["BALANCE_MONEY"] = Math.Abs(decBalanceMong);
                                        drZfbPlfk["BL_CONFIRM"] = 0;
                                        drZfbPlfk["REMARK"] = "退网点代收款";
                                        drZfbPlfk["CENTER_NAME"] = strCenterName;
                                        drZfbPlfk["SITE_NAME"] = strSiteName;
                                        // BATCH_NO on the payout row is the detail's
                                        // PAY_DETAIL_NO, not the batch number. The summary's
                                        // BATCH_NO goes to PACKAGE_ID further down, grouping all
                                        // payout rows of one click.
                                        drZfbPlfk["BATCH_NO"] = drCftBalanceDetailUpt["PAY_DETAIL_NO"].ToString();
                                        drZfbPlfk["BANK"] = drCftBalanceDetailUpt["BANK"].ToString();
                                        drZfbPlfk["ACCOUNT"] = drCftBalanceDetailUpt["ACCOUNT"].ToString();
                                        drZfbPlfk["HOLDER"] = drCftBalanceDetailUpt["HOLDER"].ToString();
                                        // Account type, province and city are converted through
                                        // GetAccountType, GetProvinceCode and GetCityCode before
                                        // they go into the payout row.
                                        drZfbPlfk["HACCOUNT_TYPE"] = GetAccountType(drCftBalanceDetailUpt["HACCOUNT_TYPE"].ToString());
                                        drZfbPlfk["OPT_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        drZfbPlfk["PACKAGE_ID"] = drFocused["BATCH_NO"].ToString();
                                        drZfbPlfk["USER_NAME"] = drFocused["BALANCE_ACCOUNT"].ToString();
                                        drZfbPlfk["PASSWORD"] = strPwd;
                                        // TX_TYPE differs by branch: 3 here, 2 for 退客户代收款, 1 for
                                        // 退预付款 and 4 for 其它.
                                        drZfbPlfk["TX_TYPE"] = 3;// 退代收货款
                                        drZfbPlfk["HPROVINCE"] = GetProvinceCode(drCftBalanceDetailUpt["HPROVINCE"].ToString());
                                        drZfbPlfk["HCITY"] = GetCityCode(drCftBalanceDetailUpt["HCITY"].ToString());
                                        dtZfbPlfk.Rows.Add(drZfbPlfk);
                                    }
                                }

                                #endregion 构造数据

                                #region 校验

                                // The summary copy goes into the DataSet first, then the ledger,
                                // detail and payout tables. Each is given the table name used in
                                // the request, and an empty table stops the commit before anything
                                // is sent.
                                DataSet ds = new DataSet();
                                // ImportRow puts a copy of the focused summary into the per-click
                                // clone, already marked 提交中 and with the confirm fields set. The
                                // grid row itself stays in dtCftBalance.
                                dtCftBalanceUpt.ImportRow(drFocused);

                                if (Utility.GetRowCount(dtCftBalanceUpt) > 0)
                                {
                                    dtCftBalanceUpt.TableName = "TAB_CFT_BALANCE_UPT";
                                    ds.Tables.Add(dtCftBalanceUpt);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少财付通结算汇总信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                // An empty dtBalanceDetail1 here means no audited detail row was
                                // found for the batch, since every detail row that passes its
                                // checks adds one ledger row.
                                if (Utility.GetRowCount(dtBalanceDetail1) > 0)
                                {
                                    dtBalanceDetail1.TableName = "TAB_BALANCE_DETAIL1_ADD";
                                    ds.Tables.Add(dtBalanceDetail1);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少货款结算明细信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                if (Utility.GetRowCount(dtCftBalanceDetailUpt) > 0)
                                {
                                    dtCftBalanceDetailUpt.TableName = "TAB_CFT_BALANCE_DETAIL_UPT";
                                    ds.Tables.Add(dtCftBalanceDetailUpt);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少财付通结算明细信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                if (Utility.GetRowCount(dtZfbPlfk) > 0)
                                {
                                    dtZfbPlfk.TableName = "TAB_ZFB_PLFK_ADD";
                                    ds.Tables.Add(dtZfbPlfk);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少提交给财付通的信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                // MassDataSetConvertJson serialises the whole DataSet, and
                                // TransData sends it to the StockBLL server under the method that
                                // saves the summary, ledger and detail tables together. The
                                // returned DataSet is judged only by Utility.IsTranOK.
                                string strJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                                DataSet dsUploadResult = HttpHelper.TransData(ServerName.StockBLL_SERVER_NAME, MethodName.saveTAB_CFT_BALANCEAndTAB_BALANCE_DETAILAndTAB_CFT_BALANCE_DETAIL, strJson);

                                #endregion 校验

                                #region 操作

                                // Only an accepted reply sets committed. On success the summary
                                // stays 提交中 and the details stay 退款中 in the grid, so the same
                                // batch cannot be committed again. On failure, finally restores
                                // 已审核.
                                if (Utility.IsTranOK(dsUploadResult))
                                {
                                    // committed is set before CloseWait and the message box, so
                                    // the finally block keeps the 提交中 and 退款中 marks even if
                                    // showing the message throws.
                                    committed = true;
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("提交成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("提交失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                // All four tables are emptied and then removed from the local
                                // DataSet. A DataTable can belong to only one DataSet at a time,
                                // so removing the form-level dtBalanceDetail1 and dtZfbPlfk lets a
                                // later click add them to a new DataSet.
                                dtCftBalanceUpt.Clear();
                                dtCftBalanceDetailUpt.Clear();
                                dtBalanceDetail1.Clear();
                                dtZfbPlfk.Clear();
                                ds.Tables.Remove(dtCftBalanceUpt);
                                ds.Tables.Remove(dtCftBalanceDetailUpt);
                                ds.Tables.Remove(dtBalanceDetail1);
                                ds.Tables.Remove(dtZfbPlfk);

                                #endregion 操作
                            }
                            #endregion
                            #region 退客户代收款
                            else if (drFocused["BALANCE_TYPE"].ToString().Equals("退客户代收款"))
                            {
                                // Branch for 退客户代收款: it builds the same three kinds of rows as
                                // 退网点代收款. Here the ledger and payout rows take CENTER_NAME from
                                // the current user's SUPERIOR_FINANCE_CENTER and SITE_NAME from
                                // the user's OWNER_SITE, so no dtSite lookup is made and the
                                // detail row's site is not used.
                                DataTable dtCftBalanceUpt = dtCftBalance.Clone();
                                DataTable dtCftBalanceDetailUpt = dtCftBalanceDetail.Clone();
                                dtBalanceDetail1.Clear();
                                dtZfbPlfk.Clear();

                                #region 构造数据

                                // As in every branch, 提交中 is the marker the finally block relies
                                // on when restoring the batch.
                                drFocused["PAY_STATUS"] = "提交中";
                                drFocused["CONFIRM_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                drFocused["CONFIRM_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                drFocused["CONFIRM_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                // Same selection of still-audited detail rows of this batch. The
                                // array goes into the outer variable so finally resets exactly
                                // these rows.
                                drCftBalanceDetailUpts = dtCftBalanceDetail.Select(" BATCH_NO='" + drFocused["BATCH_NO"].ToString().Replace("'", "''") + "' and PAY_STATUS='已审核'");
                                if (drCftBalanceDetailUpts != null && drCftBalanceDetailUpts.Length > 0)
                                {
                                    foreach (DataRow drCftBalanceDetailUpt in drCftBalanceDetailUpts)
                                    {

                                        drCftBalanceDetailUpt["PAY_STATUS"] = "退款中";
                                        dtCftBalanceDetailUpt.ImportRow(drCftBalanceDetailUpt);
                                        string guid = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                                        DataRow drBalanceDetailUpt = dtBalanceDetail1.NewRow();
                                        drBalanceDetailUpt["GUID"] = guid;
                                        drBalanceDetailUpt["BALANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        drBalanceDetailUpt["BALANCE_TYPE"] = "货款财付通提现";
                                        drBalanceDetailUpt["BALANCE_PRE_CUR_MONEY"] = "0";
                                        drBalanceDetailUpt["BALANCE_PRE_CONFIRM_MONEY"] = "0";
                                        decimal decBalanceMong = 0;
                                        // The amount checks match the other branches: unparsable,
                                        // zero or negative amounts stop the click, and the
                                        // rollback in finally undoes the 退款中 marks.
                                        if (!decimal.TryParse(drCftBalanceDetailUpt["BALANCE_MONEY"].ToString(), out decBalanceMong))
                                        {
                                            CloseWait();
                                            DevExpress.XtraEditors.XtraMessageBox.Show("财付通明细金额格式不正确！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        if (decBalanceMong <= 0)
                                        {
                                            CloseWait();
                                            DevExpress.XtraEditors.XtraMessageBox.Show("财付通明细金额必须大于0！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        // Example: a detail amount of 80 becomes -80 on the ledger
                                        // row and 80 on the payout row.
                                        decBalanceMong = -Math.Abs(decBalanceMong);
                                        drBalanceDetailUpt["BALANCE_CUR_MONEY"] = decBalanceMong;
                                        drBalanceDetailUpt["BALANCE_CONFIRM_MONEY"] = decBalanceMong;
                                        drBalanceDetailUpt["FINANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        drBalanceDetailUpt["SOURCE_TYPE"] = "用户";

                                        // Site and finance center come from the logged-in user
                                        // here, so every ledger row of this batch carries the same
                                        // center and site.
                                        drBalanceDetailUpt["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                                        drBalanceDetailUpt["SITE_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                        drBalanceDetailUpt["BALANCE_BACK_CUR_MONEY"] = "0";
                                        drBalanceDetailUpt["BALANCE_BACK_CONFIRM_MONEY"] = "0";
                                        drBalanceDetailUpt["BALANCE_ORDER"] = "1";
                                        drBalanceDetailUpt["BL_CONFIRM"] = "0";                             //未复核
                                        drBalanceDetailUpt["BALANCE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                        drBalanceDetailUpt["BALANCE_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                                        drBalanceDetailUpt["BALANCE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;

                                        dtBalanceDetail1.Rows.Add(drBalanceDetailUpt);

                                        DataRow drZfbPlfk = dtZfbPlfk.NewRow();
                                        drZfbPlfk["GUID"] = guid;
                                        drZfbPlfk["BALANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        string strBankCode = this.GetBankCode(drCftBalanceDetailUpt["BANK"].ToString());
                                        drZfbPlfk["BALANCE_TYPE"] = strBankCode;
                                        drZfbPlfk["BALANCE_ACCOUNT"] = drFocused["BALANCE_ACCOUNT"].ToString();
                                        drZfbPlfk["BALANCE_MONEY"] = Math.Abs(decBalanceMong);
                                        drZfbPlfk["BL_CONFIRM"] = 0;
                                        drZfbPlfk["REMARK"] = "退客户代收款";
                                        drZfbPlfk["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                                        drZfbPlfk["SITE_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                        drZfbPlfk["BATCH_NO"] = drCftBalanceDetailUpt["PAY_DETAIL_NO"].ToString();
                                        drZfbPlfk["BANK"] = drCftBalanceDetailUpt["BANK"].ToString();
                                        drZfbPlfk["ACCOUNT"] = drCftBalanceDetailUpt["ACCOUNT"].ToString();
                                        drZfbPlfk["HOLDER"] = drCftBalanceDetailUpt["HOLDER"].ToString();
                                        drZfbPlfk["HACCOUNT_TYPE"] = GetAccountType(drCftBalanceDetailUpt["HACCOUNT_TYPE"].ToString());
                                        drZfbPlfk["OPT_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        drZfbPlfk["PACKAGE_ID"] = drFocused["BATCH_NO"].ToString();
                                        drZfbPlfk["USER_NAME"] = drFocused["BALANCE_ACCOUNT"].ToString();
                                        drZfbPlfk["PASSWORD"] = strPwd;
                                        // TX_TYPE 2 separates this branch's payout rows from the
                                        // 退网点代收款 rows, which use 3. The REMARK column carries the
                                        // branch name as well.
                                        drZfbPlfk["TX_TYPE"] = 2;// 退代收货款
                                        drZfbPlfk["HPROVINCE"] = GetProvinceCode(drCftBalanceDetailUpt["HPROVINCE"].ToString());
                                        drZfbPlfk["HCITY"] = GetCityCode(drCftBalanceDetailUpt["HCITY"].ToString());
                                        dtZfbPlfk.Rows.Add(drZfbPlfk);
                                    }
                                }

                                #endregion 构造数据

                                #region 校验

                                DataSet ds = new DataSet();
                                dtCftBalanceUpt.ImportRow(drFocused);

                                // The validation and send steps mirror 退网点代收款, with the same table
                                // names and the same server method.
                                if (Utility.GetRowCount(dtCftBalanceUpt) > 0)
                                {
                                    dtCftBalanceUpt.TableName = "TAB_CFT_BALANCE_UPT";
                                    ds.Tables.Add(dtCftBalanceUpt);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少财付通结算汇总信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                if (Utility.GetRowCount(dtBalanceDetail1) > 0)
                                {
                                    dtBalanceDetail1.TableName = "TAB_BALANCE_DETAIL1_ADD";
                                    ds.Tables.Add(dtBalanceDetail1);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少货款结算明细信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                if (Utility.GetRowCount(dtCftBalanceDetailUpt) > 0)
                                {
                                    dtCftBalanceDetailUpt.TableName = "TAB_CFT_BALANCE_DETAIL_UPT";
                                    ds.Tables.Add(dtCftBalanceDetailUpt);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少财付通结算明细信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                if (Utility.GetRowCount(dtZfbPlfk) > 0)
                                {
                                    dtZfbPlfk.TableName = "TAB_ZFB_PLFK_ADD";
                                    ds.Tables.Add(dtZfbPlfk);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少提交给财付通的信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                string strJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                                DataSet dsUploadResult = HttpHelper.TransData(ServerName.StockBLL_SERVER_NAME, MethodName.saveTAB_CFT_BALANCEAndTAB_BALANCE_DETAILAndTAB_CFT_BALANCE_DETAIL, strJson);

                                #endregion 校验

                                #region 操作

                                if (Utility.IsTranOK(dsUploadResult))
                                {
                                    committed = true;
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("提交成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("提交失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                // Cleanup is the same as in 退网点代收款. The cloned summary and detail
                                // tables are per-click and are discarded along with the DataSet.
                                dtCftBalanceUpt.Clear();
                                dtCftBalanceDetailUpt.Clear();
                                dtBalanceDetail1.Clear();
                                dtZfbPlfk.Clear();
                                ds.Tables.Remove(dtCftBalanceUpt);
                                ds.Tables.Remove(dtCftBalanceDetailUpt);
                                ds.Tables.Remove(dtBalanceDetail1);
                                ds.Tables.Remove(dtZfbPlfk);

                                #endregion 操作
                            }
                            #endregion
                            #region 退预付款
                            else if (drFocused["BALANCE_TYPE"].ToString().Equals("退预付款"))
                            {
                                // Branch for 退预付款: the ledger rows go into dtBalanceDetailUpt, a
                                // per-click clone of dtBalanceDetail1's schema, and are sent as
                                // TAB_BALANCE_DETAIL_ADD rather than TAB_BALANCE_DETAIL1_ADD.
                                // dtBalanceDetail1 itself is left untouched.
                                DataTable dtCftBalanceUpt = dtCftBalance.Clone();
                                DataTable dtCftBalanceDetailUpt = dtCftBalanceDetail.Clone();
                                DataTable dtBalanceDetailUpt = dtBalanceDetail1.Clone();
                                dtZfbPlfk.Clear();

                                #region 构造数据

                                drFocused["PAY_STATUS"] = "提交中";
                                drFocused["CONFIRM_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                drFocused["CONFIRM_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                drFocused["CONFIRM_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                drCftBalanceDetailUpts = dtCftBalanceDetail.Select(" BATCH_NO='" + drFocused["BATCH_NO"].ToString().Replace("'", "''") + "' and PAY_STATUS='已审核'");
                                if (drCftBalanceDetailUpts != null && drCftBalanceDetailUpts.Length > 0)
                                {
                                    foreach (DataRow drCftBalanceDetailUpt in drCftBalanceDetailUpts)
                                    {

                                        // Detail rows are marked 退款中 and copied into the clone in
                                        // the same way as in the other branches.
                                        drCftBalanceDetailUpt["PAY_STATUS"] = "退款中";
                                        dtCftBalanceDetailUpt.ImportRow(drCftBalanceDetailUpt);
                                        string guid = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                                        DataRow drBalanceDetailUpt = dtBalanceDetailUpt.NewRow();
                                        drBalanceDetailUpt["GUID"] = guid;
                                        drBalanceDetailUpt["BALANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        // Ledger rows in this branch have BALANCE_TYPE 充值 and
                                        // SITEBK_NAME 财付通提现. The first two branches use 货款财付通提现
                                        // and leave SITEBK_NAME unset.
                                        drBalanceDetailUpt["BALANCE_TYPE"] = "充值";
                                        drBalanceDetailUpt["SITEBK_NAME"] = "财付通提现";
                                        drBalanceDetailUpt["BALANCE_PRE_CUR_MONEY"] = "0";
                                        drBalanceDetailUpt["BALANCE_PRE_CONFIRM_MONEY"] = "0";
                                        decimal decBalanceMong = 0;
                                        if (!decimal.TryParse(drCftBalanceDetailUpt["BALANCE_MONEY"].ToString(), out decBalanceMong))
                                        {
                                            CloseWait();
                                            DevExpress.XtraEditors.XtraMessageBox.Show("财付通明细金额格式不正确！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        if (decBalanceMong <= 0)
                                        {
                                            CloseWait();
                                            DevExpress.XtraEditors.XtraMessageBox.Show("财付通明细金额必须大于0！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        // A positive amount such as 300 is written as -300 to the
                                        // ledger row and as 300 to the payout row.
                                        decBalanceMong = -Math.Abs(decBalanceMong);
                                        drBalanceDetailUpt["BALANCE_CUR_MONEY"] = decBalanceMong;
                                        drBalanceDetailUpt["BALANCE_CONFIRM_MONEY"] = decBalanceMong;
                                        drBalanceDetailUpt["FINANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        drBalanceDetailUpt["SOURCE_TYPE"] = "用户";

                                        //卡商代收款,网点就是卡商
                                        DataRow[] drSites = dtSite.Select("SITE_NAME='" + drCftBalanceDetailUpt["SITE_NAME"].ToString().Replace("'", "''") + "'");
                                        // As in 退网点代收款, this branch requires exactly one dtSite
                                        // row for the detail row's site, and uses its
                                        // SUPERIOR_FINANCE_CENTER as the center of both new rows.
                                        if (drSites == null || drSites.Length != 1)
                                        {
                                            CloseWait();
                                            DevExpress.XtraEditors.XtraMessageBox.Show("获取网点财务中心失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        string strCenterName = drSites[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                                        string strSiteName = drCftBalanceDetailUpt["SITE_NAME"].ToString();

                                        drBalanceDetailUpt["CENTER_NAME"] = strCenterName;
                                        drBalanceDetailUpt["SITE_NAME"] = strSiteName;
                                        drBalanceDetailUpt["BALANCE_BACK_CUR_MONEY"] = "0";
                                        drBalanceDetailUpt["BALANCE_BACK_CONFIRM_MONEY"] = "0";
                                        drBalanceDetailUpt["BALANCE_ORDER"] = "1";
                                        drBalanceDetailUpt["BL_CONFIRM"] = "0";                             //未复核
                                        drBalanceDetailUpt["BALANCE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                        drBalanceDetailUpt["BALANCE_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                                        drBalanceDetailUpt["BALANCE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;

                                        dtBalanceDetailUpt.Rows.Add(drBalanceDetailUpt);

                                        DataRow drZfbPlfk = dtZfbPlfk.NewRow();
                                        drZfbPlfk["GUID"] = guid;
                                        drZfbPlfk["BALANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        string strBankCode = this.GetBankCode(drCftBalanceDetailUpt["BANK"].ToString());
                                        drZfbPlfk["BALANCE_TYPE"] = strBankCode;
                                        drZfbPlfk["BALANCE_ACCOUNT"] = drFocused["BALANCE_ACCOUNT"].ToString();
                                        drZfbPlfk["BALANCE_MONEY"] = Math.Abs(decBalanceMong);
                                        drZfbPlfk["BL_CONFIRM"] = 0;
                                        drZfbPlfk["REMARK"] = "退预付款";
                                        drZfbPlfk["CENTER_NAME"] = strCenterName;
                                        drZfbPlfk["SITE_NAME"] = strSiteName;
                                        drZfbPlfk["BATCH_NO"] = drCftBalanceDetailUpt["PAY_DETAIL_NO"].ToString();
                                        drZfbPlfk["BANK"] = drCftBalanceDetailUpt["BANK"].ToString();
                                        drZfbPlfk["ACCOUNT"] = drCftBalanceDetailUpt["ACCOUNT"].ToString();
                                        drZfbPlfk["HOLDER"] = drCftBalanceDetailUpt["HOLDER"].ToString();
                                        drZfbPlfk["HACCOUNT_TYPE"] = GetAccountType(drCftBalanceDetailUpt["HACCOUNT_TYPE"].ToString());
                                        drZfbPlfk["OPT_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        drZfbPlfk["PACKAGE_ID"] = drFocused["BATCH_NO"].ToString();
                                        drZfbPlfk["USER_NAME"] = drFocused["BALANCE_ACCOUNT"].ToString();
                                        drZfbPlfk["PASSWORD"] = strPwd;
                                        // TX_TYPE 1 marks 退预付款 payouts.
                                        drZfbPlfk["TX_TYPE"] = 1;// 退预付款
                                        drZfbPlfk["HPROVINCE"] = GetProvinceCode(drCftBalanceDetailUpt["HPROVINCE"].ToString());
                                        drZfbPlfk["HCITY"] = GetCityCode(drCftBalanceDetailUpt["HCITY"].ToString());
                                        dtZfbPlfk.Rows.Add(drZfbPlfk);
                                    }
                                }

                                #endregion 构造数据

                                #region 校验

                                DataSet ds = new DataSet();
                                dtCftBalanceUpt.ImportRow(drFocused);

                                if (Utility.GetRowCount(dtCftBalanceUpt) > 0)
                                {
                                    dtCftBalanceUpt.TableName = "TAB_CFT_BALANCE_UPT";
                                    ds.Tables.Add(dtCftBalanceUpt);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少财付通结算汇总信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                // The ledger table checked and sent here is the clone, named
                                // TAB_BALANCE_DETAIL_ADD.
                                if (Utility.GetRowCount(dtBalanceDetailUpt) > 0)
                                {
                                    dtBalanceDetailUpt.TableName = "TAB_BALANCE_DETAIL_ADD";
                                    ds.Tables.Add(dtBalanceDetailUpt);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少货款结算明细信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                if (Utility.GetRowCount(dtCftBalanceDetailUpt) > 0)
                                {
                                    dtCftBalanceDetailUpt.TableName = "TAB_CFT_BALANCE_DETAIL_UPT";
                                    ds.Tables.Add(dtCftBalanceDetailUpt);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少财付通结算明细信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                if (Utility.GetRowCount(dtZfbPlfk) > 0)
                                {
                                    dtZfbPlfk.TableName = "TAB_ZFB_PLFK_ADD";
                                    ds.Tables.Add(dtZfbPlfk);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少提交给财付通的信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                string strJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                                // Same server method as the other branches, with the ledger rows
                                // sent under the name TAB_BALANCE_DETAIL_ADD.
                                DataSet dsUploadResult = HttpHelper.TransData(ServerName.StockBLL_SERVER_NAME, MethodName.saveTAB_CFT_BALANCEAndTAB_BALANCE_DETAILAndTAB_CFT_BALANCE_DETAIL, strJson);

                                #endregion 校验

                                #region 操作

                                if (Utility.IsTranOK(dsUploadResult))
                                {
                                    committed = true;
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("提交成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("提交失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                // dtBalanceDetailUpt is cleared and removed along with the other
                                // tables. Since it is local, only dtZfbPlfk has to be released for
                                // reuse by later clicks.
                                dtCftBalanceUpt.Clear();
                                dtCftBalanceDetailUpt.Clear();
                                dtBalanceDetailUpt.Clear();
                                dtZfbPlfk.Clear();
                                ds.Tables.Remove(dtCftBalanceUpt);
                                ds.Tables.Remove(dtCftBalanceDetailUpt);
                                ds.Tables.Remove(dtBalanceDetailUpt);
                                ds.Tables.Remove(dtZfbPlfk);

                                #endregion 操作
                            }
                            #endregion
                            #region 其它
                            else if (drFocused["BALANCE_TYPE"].ToString().Equals("其它"))
                            {
                                // Branch for 其它: no ledger rows are built at all. The request
                                // holds only the summary, detail and payout tables, and
                                // CENTER_NAME and SITE_NAME come from the current user, as in
                                // 退客户代收款.
                                DataTable dtCftBalanceUpt = dtCftBalance.Clone();
                                DataTable dtCftBalanceDetailUpt = dtCftBalanceDetail.Clone();
                                dtZfbPlfk.Clear();

                                #region 构造数据

                                drFocused["PAY_STATUS"] = "提交中";
                                drFocused["CONFIRM_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                drFocused["CONFIRM_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                drFocused["CONFIRM_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                                drCftBalanceDetailUpts = dtCftBalanceDetail.Select(" BATCH_NO='" + drFocused["BATCH_NO"].ToString().Replace("'", "''") + "' and PAY_STATUS='已审核'");
                                if (drCftBalanceDetailUpts != null && drCftBalanceDetailUpts.Length > 0)
                                {
                                    foreach (DataRow drCftBalanceDetailUpt in drCftBalanceDetailUpts)
                                    {
                                        drCftBalanceDetailUpt["PAY_STATUS"] = "退款中";
                                        dtCftBalanceDetailUpt.ImportRow(drCftBalanceDetailUpt);

                                        // The GUID here belongs to the payout row alone, since
                                        // there is no ledger row to link it to.
                                        string guid = System.Guid.NewGuid().ToString().Replace("-", "").ToUpper();

                                        DataRow drZfbPlfk = dtZfbPlfk.NewRow();
                                        drZfbPlfk["GUID"] = guid;
                                        drZfbPlfk["BALANCE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        string strBankCode = this.GetBankCode(drCftBalanceDetailUpt["BANK"].ToString());
                                        drZfbPlfk["BALANCE_TYPE"] = strBankCode;
                                        drZfbPlfk["BALANCE_ACCOUNT"] = drFocused["BALANCE_ACCOUNT"].ToString();
                                        // The same parse and positive checks apply, but the amount
                                        // is written to BALANCE_MONEY unchanged: 50 stays 50,
                                        // since no negative ledger entry is made.
                                        decimal decBalanceMong = 0;
                                        if (!decimal.TryParse(drCftBalanceDetailUpt["BALANCE_MONEY"].ToString(), out decBalanceMong))
                                        {
                                            CloseWait();
                                            DevExpress.XtraEditors.XtraMessageBox.Show("财付通明细金额格式不正确！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        if (decBalanceMong <= 0)
                                        {
                                            CloseWait();
                                            DevExpress.XtraEditors.XtraMessageBox.Show("财付通明细金额必须大于0！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        drZfbPlfk["BALANCE_MONEY"] = decBalanceMong;
                                        drZfbPlfk["BL_CONFIRM"] = 0;
                                        drZfbPlfk["REMARK"] = "其它";
                                        drZfbPlfk["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
                                        drZfbPlfk["SITE_NAME"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                        drZfbPlfk["BATCH_NO"] = drCftBalanceDetailUpt["PAY_DETAIL_NO"].ToString();
                                        drZfbPlfk["BANK"] = drCftBalanceDetailUpt["BANK"].ToString();
                                        drZfbPlfk["ACCOUNT"] = drCftBalanceDetailUpt["ACCOUNT"].ToString();
                                        drZfbPlfk["HOLDER"] = drCftBalanceDetailUpt["HOLDER"].ToString();
                                        drZfbPlfk["HACCOUNT_TYPE"] = GetAccountType(drCftBalanceDetailUpt["HACCOUNT_TYPE"].ToString());
                                        drZfbPlfk["OPT_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        drZfbPlfk["PACKAGE_ID"] = drFocused["BATCH_NO"].ToString();
                                        drZfbPlfk["USER_NAME"] = drFocused["BALANCE_ACCOUNT"].ToString();
                                        drZfbPlfk["PASSWORD"] = strPwd;
                                        // TX_TYPE 4 marks payouts of type 其它.
                                        drZfbPlfk["TX_TYPE"] = 4;
                                        drZfbPlfk["HPROVINCE"] = GetProvinceCode(drCftBalanceDetailUpt["HPROVINCE"].ToString());
                                        drZfbPlfk["HCITY"] = GetCityCode(drCftBalanceDetailUpt["HCITY"].ToString());
                                        dtZfbPlfk.Rows.Add(drZfbPlfk);
                                    }
                                }

                                #endregion 构造数据

                                #region 校验

                                DataSet ds = new DataSet();
                                dtCftBalanceUpt.ImportRow(drFocused);

                                // Only three tables are checked and added here, so a batch with no
                                // audited details fails at the detail check.
                                if (Utility.GetRowCount(dtCftBalanceUpt) > 0)
                                {
                                    dtCftBalanceUpt.TableName = "TAB_CFT_BALANCE_UPT";
                                    ds.Tables.Add(dtCftBalanceUpt);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少财付通结算汇总信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                if (Utility.GetRowCount(dtCftBalanceDetailUpt) > 0)
                                {
                                    dtCftBalanceDetailUpt.TableName = "TAB_CFT_BALANCE_DETAIL_UPT";
                                    ds.Tables.Add(dtCftBalanceDetailUpt);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少财付通结算明细信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                if (Utility.GetRowCount(dtZfbPlfk) > 0)
                                {
                                    dtZfbPlfk.TableName = "TAB_ZFB_PLFK_ADD";
                                    ds.Tables.Add(dtZfbPlfk);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("缺少提交给财付通的信息！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                string strJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                                DataSet dsUploadResult = HttpHelper.TransData(ServerName.StockBLL_SERVER_NAME, MethodName.saveTAB_CFT_BALANCEAndTAB_BALANCE_DETAILAndTAB_CFT_BALANCE_DETAIL, strJson);

                                #endregion 校验

                                #region 操作

                                if (Utility.IsTranOK(dsUploadResult))
                                {
                                    committed = true;
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("提交成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    CloseWait();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("提交失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                // Cleanup covers the three tables of this branch. dtBalanceDetail1
                                // is neither cleared nor used on this path.
                                dtCftBalanceUpt.Clear();
                                dtCftBalanceDetailUpt.Clear();
                                dtZfbPlfk.Clear();
                                ds.Tables.Remove(dtCftBalanceUpt);
                                ds.Tables.Remove(dtCftBalanceDetailUpt);
                                ds.Tables.Remove(dtZfbPlfk);

                                #endregion 操作
                            }
                            #endregion
                            else
                            {
                                // Any other BALANCE_TYPE reaches here after the password dialog
                                // and ShowWait, so the wait screen is closed before the message.
                                // No status was changed, so finally has nothing to restore.
                                CloseWait();
                                DevExpress.XtraEditors.XtraMessageBox.Show("费用类型错误！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    else
                    {
                        // Rows that are not audited are refused before the password dialog and the
                        // wait screen are shown.
                        DevExpress.XtraEditors.XtraMessageBox.Show("只能提交已审核的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // With no focused row, drFocused stays null and the finally block skips its
                    // rollback.
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception closes the wait screen, is written to the log with its full text
                // and is shown to the user. Because committed is still false, finally then
                // restores the statuses if the summary had reached 提交中.
                CloseWait();
                LogHelper.Error("批量付款（到银行卡）审核页面废弃报错：" + ex.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                //未提交成功：汇总和明细仍为已审核，可以再次提交
                if (!committed && drFocused != null && drFocused["PAY_STATUS"].ToString().Equals("提交中"))
                {
                    // The rollback runs only when the summary is still 提交中 and the server did not
                    // accept the request, which covers validation returns, server failures and
                    // exceptions. Every selected detail row is set back to 已审核, including rows the
                    // loop had not reached, which were still 已审核, so the whole batch can be
                    // committed again.
                    drFocused["PAY_STATUS"] = "已审核";
                    if (drCftBalanceDetailUpts != null)
                    {
                        foreach (DataRow drCftBalanceDetailUpt in drCftBalanceDetailUpts)
                        {
                            drCftBalanceDetailUpt["PAY_STATUS"] = "已审核";
                        }
                    }
                }
            }
        }
    }
}
