/*
 * Uploads the contract waybills held in ds_first to the server after the user confirms, and then
 * resets the entry form. Save first refuses to run offline and gives AddBill a chance to finish
 * the current entry through the shared flag and SaveUpl fields. It then runs three balance-lock
 * checks: the site account, the contract-area employee account and the collection-on-delivery
 * account. A site-type user who fails any check stops the whole save. For other users, only the
 * rows of the blocked site or employee are deleted and the rest still upload. The remaining rows
 * are committed, renamed, serialized and posted in one request, and the reply decides whether the
 * form is reloaded and cleared or a failure is reported.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace TALTARIA
{
    public partial class FrmContractWayBillEntry : BaseFrm
    {
        /// <summary>
        /// 数据储存
        /// </summary>
        public override void Save()
        {
            // Any exception thrown anywhere below, including from the HTTP calls and the SQLite
            // reloads, is logged and its message shown. The method returns normally, so a partial
            // save is not rolled back.
            try
            {
                // Nothing runs unless the user answers OK. Cancel leaves the form, flag and
                // ds_first untouched.
                if (XtraMessageBox.Show("确定要储存该运单吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {

                        #region 最终速递中没有数据不能上传
                        // Every later step calls HttpHelper.TransData, so offline mode is rejected
                        // before any server call. Istool is reset so the toolbar action is not
                        // left marked as running.
                        if (GlobalVariable.GlobalSystem.OffLine == true)//如果是脱机模式直接返回
                        {
                            XtraMessageBox.Show("无法访问服务器，请连上网络后再尝试上传数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            BaseFrm.Istool = false;
                            return;
                        }
                        // flag is switched to 3 only while AddBill runs and is restored to 1 in
                        // finally, even if AddBill throws. Because it is back to 1 before the flag
                        // == 2 test, at most one of the two AddBill blocks runs per Save.
                        if (flag == 1)//运单
                        {
                            flag = 3;
                            try
                            {
                                AddBill();
                                // SaveUpl equal to 1 after AddBill ends the save here, before the
                                // empty-data check and before any upload.
                                if (SaveUpl == 1)
                                {
                                    BaseFrm.Istool = false;
                                    return;
                                }
                            }
                            finally
                            {
                                flag = 1;
                            }
                        }
                        // In the recipient-info mode flag is not changed before AddBill, but it
                        // still ends as 1.
                        if (flag == 2)//收件人信息
                        {
                            try
                            {
                                AddBill();
                                if (SaveUpl == 1)
                                {
                                    BaseFrm.Istool = false;
                                    return;
                                }
                            }
                            finally
                            {
                                flag = 1;
                            }
                        }
                        #endregion
                        // Covers a null dataset, a dataset without tables and a table with no
                        // rows. In each case nothing is sent.
                        if (ds_first == null || ds_first.Tables.Count == 0 || ds_first.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("没有可保存的数据！", "系统提示", MessageBoxButtons.OK);
                            return;
                        }
                        // strResult gathers one arrears line per blocked site or contract area
                        // from the multi-row branches. It is only shown in the result box after
                        // the server reply.
                        string strResult = string.Empty;
                        #region 运单锁定更改状态开始
                        // ucl and errlist are recreated before each of the three checks, so names
                        // blocked in one check do not carry into the next.
                        List<string> ucl = new List<string>();
                        List<string> errlist = new List<string>();
                        // A site-type user is checked once against their own site account, and a
                        // lock aborts the whole save. Any other user type is checked row by row
                        // against each row's sending site.
                        if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                            dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                            dic.Add("BL_OPEN", "1");
                            string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_ACCOUNT_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.K9partCommonService, MethodName.qryTAB_BALANCE_ACCOUNT, strJson);
                            // The lock applies only when the query succeeded and returned a row; a
                            // failed or empty query lets the save continue. Example: CLOSE_MONEY
                            // 500, CUR_MONEY 300 and BL_LOCK "1" block the save, and so does 500
                            // against 500. With CUR_MONEY 600 the save passes.
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                decimal c_m = 0;
                                decimal money = 0;
                                // An unparsable or empty value leaves 0. Both fields empty give 0
                                // >= 0, so the account is treated as locked whenever BL_LOCK is
                                // "1".
                                decimal.TryParse(ds.Tables[0].Rows[0]["CLOSE_MONEY"].ToString(), out c_m);
                                decimal.TryParse(ds.Tables[0].Rows[0]["CUR_MONEY"].ToString(), out money);
                                if (c_m >= money && ds.Tables[0].Rows[0]["BL_LOCK"].ToString() == "1")
                                {
                                    BaseFrm.Istool = false;
                                    XtraMessageBox.Show("网点【" + BaseInfoCommon.CurrentUser.OWNER_SITE + "】处于欠费状态，如想上传数据，请先充值！", "系统提示", MessageBoxButtons.OK);
                                    txt_BL_CODE.Focus();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Each row is looked up by its SEND_SITE and SEND_FINANCE_CENTER pair.
                            // A locked site's name goes into errlist and its message into
                            // strResult.
                            foreach (DataRow row in ds_first.Tables[0].Rows)
                            {
                                string site = row["SEND_SITE"].ToString();
                                string finance = row["SEND_FINANCE_CENTER"].ToString();
                                if (!ucl.Contains(site))
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("SITE_NAME", site);
                                    dic.Add("CENTER_NAME", finance);
                                    dic.Add("BL_OPEN", "1");
                                    string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_ACCOUNT_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.K9partCommonService, MethodName.qryTAB_BALANCE_ACCOUNT, strJson);
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        decimal c_m = 0;
                                        decimal money = 0;
                                        decimal.TryParse(ds.Tables[0].Rows[0]["CLOSE_MONEY"].ToString(), out c_m);
                                        decimal.TryParse(ds.Tables[0].Rows[0]["CUR_MONEY"].ToString(), out money);
                                        if (c_m >= money && ds.Tables[0].Rows[0]["BL_LOCK"].ToString() == "1")
                                        {
                                            strResult += "网点【" + site + "】处于欠费状态，如想上传数据，请先充值！\n";
                                            errlist.Add(site);
                                            // The row is deleted from ds_first, so it is dropped
                                            // from the upload while the other rows continue.
                                            // Deleted rows are purged by the AcceptChanges call
                                            // before serialization.
                                            row.Delete();
                                        }
                                    }
                                }
                                else
                                {
                                    if (errlist.Contains(site))
                                    {
                                        row.Delete();
                                    }
                                }
                            }
                        }
                        #endregion
                        #region 员工锁定状态开始
                        // row1 holds the ds_emp entries matching the current user's site and
                        // employee name. It stays null when ds_emp has no rows, which skips the
                        // whole employee check.
                        DataRow[] row1 = null;
                        if (Utility.GetRowCount(ds_emp) > 0)
                            row1 = ds_emp.Tables[0].Select(" OWNER_SITE = '" + BaseInfoCommon.CurrentUser.OWNER_SITE + "' and EMPLOYEE_NAME = '" + BaseInfoCommon.CurrentUser.EMPLOYEE_NAME + "'");
                        ucl = new List<string>();
                        errlist = new List<string>();
                        if (row1 != null && row1.Length > 0)
                        {
                            // For a site user whose employee type is contract area, the employee
                            // account is queried with the employee name as SITE_NAME and the
                            // owning site as CENTER_NAME. The same CLOSE_MONEY >= CUR_MONEY test
                            // is used, and a lock aborts the save.
                            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点") && row1 != null && row1[0]["EMPLOYEE_TYPE"].ToString() == "承包区")//字典只有网点和非网点2中类型
                            {
                                Dictionary<string, string> dic = new Dictionary<string, string>();
                                dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                                dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                                dic.Add("BL_OPEN", "1");
                                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_ACCOUNT_EMP_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.K9partCommonService, MethodName.qryTAB_BALANCE_ACCOUNT_EMP, strJson);
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    decimal c_m = 0;
                                    decimal money = 0;
                                    decimal.TryParse(ds.Tables[0].Rows[0]["CLOSE_MONEY"].ToString(), out c_m);
                                    decimal.TryParse(ds.Tables[0].Rows[0]["CUR_MONEY"].ToString(), out money);
                                    if (c_m >= money && ds.Tables[0].Rows[0]["BL_LOCK"].ToString() == "1")
                                    {
                                        BaseFrm.Istool = false;
                                        XtraMessageBox.Show("承包区【" + BaseInfoCommon.CurrentUser.EMPLOYEE_NAME + "】处于欠费状态，如想上传数据，请先充值！", "系统提示", MessageBoxButtons.OK);
                                        txt_BL_CODE.Focus();
                                        return;
                                    }
                                }
                            }
                            else if (row1 != null && row1[0]["EMPLOYEE_TYPE"].ToString() == "承包区")
                            {
                                foreach (DataRow row in ds_first.Tables[0].Rows)
                                {
                                    // Rows deleted by the site check must be skipped, because
                                    // reading a field of a deleted row throws
                                    // DeletedRowInaccessibleException.
                                    if (row.RowState == DataRowState.Deleted)
                                        continue;
                                    string employee = row["SEND_MAN"].ToString();
                                    string site = row["SEND_SITE"].ToString();
                                    if (!ucl.Contains(employee))
                                    {
                                        Dictionary<string, string> dic = new Dictionary<string, string>();
                                        dic.Add("SITE_NAME", employee);
                                        dic.Add("CENTER_NAME", site);
                                        dic.Add("BL_OPEN", "1");
                                        string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_ACCOUNT_EMP_QRY");
                                        DataSet ds = HttpHelper.TransData(ServerName.K9partCommonService, MethodName.qryTAB_BALANCE_ACCOUNT_EMP, strJson);
                                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                        {
                                            decimal c_m = 0;
                                            decimal money = 0;
                                            decimal.TryParse(ds.Tables[0].Rows[0]["CLOSE_MONEY"].ToString(), out c_m);
                                            decimal.TryParse(ds.Tables[0].Rows[0]["CUR_MONEY"].ToString(), out money);
                                            if (c_m >= money && ds.Tables[0].Rows[0]["BL_LOCK"].ToString() == "1")
                                            {
                                                // The contract-area message is added to the same
                                                // strResult as the site messages, so the final box
                                                // lists both kinds.
                                                strResult += "承包区【" + employee + "】处于欠费状态，如想上传数据，请先充值！\n";
                                                errlist.Add(employee);
                                                row.Delete();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (errlist.Contains(employee))
                                        {
                                            row.Delete();
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region 运单锁定更改状态开始
                        // The third check uses the collection-on-delivery account and compares
                        // against CONFIRM_MONEY with a strict greater-than. Example: CLOSE_MONEY
                        // 500 with CONFIRM_MONEY 500 passes here, although the equal case blocks
                        // in the first check.
                        ucl = new List<string>();
                        errlist = new List<string>();
                        if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                            dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                            dic.Add("BL_OPEN", "1");
                            string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_ACCOUNT1_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.K9partCommonService, MethodName.qryTAB_BALANCE_ACCOUNT1, strJson);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                decimal c_m = 0;
                                decimal money = 0;
                                decimal.TryParse(ds.Tables[0].Rows[0]["CLOSE_MONEY"].ToString(), out c_m);
                                decimal.TryParse(ds.Tables[0].Rows[0]["CONFIRM_MONEY"].ToString(), out money);
                                // A lock on the user's own collection-on-delivery account stops
                                // the save with its own message, and the focus returns to the bill
                                // code box.
                                if (c_m > money && ds.Tables[0].Rows[0]["BL_LOCK"].ToString() == "1")
                                {
                                    BaseFrm.Istool = false;
                                    XtraMessageBox.Show("网点【" + BaseInfoCommon.CurrentUser.OWNER_SITE + "】的代收货款处于欠费状态，如想上传数据，请先充值！", "系统提示", MessageBoxButtons.OK);
                                    txt_BL_CODE.Focus();
                                    return;
                                }
                            }
                        }
                        else
                        {
                            foreach (DataRow row in ds_first.Tables[0].Rows)
                            {
                                // Rows deleted by either earlier check are skipped for the same
                                // DeletedRowInaccessibleException reason.
                                if (row.RowState == DataRowState.Deleted)
                                    continue;
                                string site = row["SEND_SITE"].ToString();
                                string finance = row["SEND_FINANCE_CENTER"].ToString();
                                if (!ucl.Contains(site))
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("SITE_NAME", site);
                                    dic.Add("CENTER_NAME", finance);
                                    dic.Add("BL_OPEN", "1");
                                    string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_BALANCE_ACCOUNT1_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.K9partCommonService, MethodName.qryTAB_BALANCE_ACCOUNT1, strJson);
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        decimal c_m = 0;
                                        decimal money = 0;
                                        decimal.TryParse(ds.Tables[0].Rows[0]["CLOSE_MONEY"].ToString(), out c_m);
                                        decimal.TryParse(ds.Tables[0].Rows[0]["CONFIRM_MONEY"].ToString(), out money);
                                        if (c_m > money && ds.Tables[0].Rows[0]["BL_LOCK"].ToString() == "1")
                                        {
                                            // Blocked sites from this check are reported with the
                                            // collection-on-delivery wording, so one site can show
                                            // up in strResult once per check it fails.
                                            strResult += "网点【" + site + "】的代收货款处于欠费状态，如想上传数据，请先充值！\n";
                                            errlist.Add(site);
                                            row.Delete();
                                        }
                                    }
                                }
                                else
                                {
                                    if (errlist.Contains(site))
                                    {
                                        row.Delete();
                                    }
                                }
                            }
                        }
                        #endregion
                        // AcceptChanges removes every row marked deleted by the checks, so blocked
                        // waybills are left out of the JSON. It also marks the remaining rows
                        // Unchanged.
                        ds_first.Tables[0].AcceptChanges();
                        // The table is renamed immediately before serialization, so the JSON built
                        // from ds_first carries the name TAB_BILL_ADD.
                        ds_first.Tables[0].TableName = "TAB_BILL_ADD";
                        #region 新增、修改
                        foreach (DataRow row in ds_first.Tables[0].Rows)
                        {
                            // Sub-bill codes entered one per line are joined with commas. Example:
                            // "A1\r\nA2" becomes "A1,A2". Only CR-LF pairs are replaced, so a lone
                            // "\n" stays as it is.
                            if (!string.IsNullOrWhiteSpace(row["BILL_CODE_SUB"].ToString()))
                            {
                                //save时替换网单号回车字符为逗号字符
                                string codeSub = row["BILL_CODE_SUB"].ToString().Replace("\r\n", ",");
                                row["BILL_CODE_SUB"] = codeSub;
                            }
                        }
                        // The whole dataset, now holding only the rows that passed every check, is
                        // posted in a single saveTAB_BILL request.
                        string str = JsonConvertHelper.MassDataSetConvertJson(ds_first);
                        DataSet insertDs = HttpHelper.TransData(ServerName.K9partCommonService, MethodName.saveTAB_BILL, str);
                        // The reply is only acted on when it contains an ErrorList table with
                        // rows. Otherwise no message is shown and the form is not reset.
                        if (insertDs != null && insertDs.Tables["ErrorList"] != null && insertDs.Tables["ErrorList"].Rows.Count > 0)
                        {
                            // Utility.IsTranOK decides between the success handling and the plain
                            // "上传失败" message.
                            if (Utility.IsTranOK(insertDs))
                            {
                                // The success count comes from reloading the contract bills
                                // registered to the user's site from SQLite, not from the rows
                                // sent. Single quotes in the site name are doubled to keep the
                                // filter literal valid.
                                if (Utility.GetRowCount(ds_first) > 0)
                                {
                                    ds_first = sqlitehelper.GetSqliteDataSet("T_CONTRACT_BILL", " and REGISTER_SITE='" + BaseInfoCommon.CurrentUser.OWNER_SITE.ToString().Replace("'", "''") + "'");
                                    strResult += "成功上传" + ds_first.Tables[0].Rows.Count + "条数据，失败0条。\n";
                                    XtraMessageBox.Show(strResult, "系统提示", MessageBoxButtons.OK);
                                    // dt_add is emptied and then passed to
                                    // sqlitehelper.AddNewTable for T_CONTRACT_BILL. ds_first is
                                    // also cleared, so the table bound below is empty.
                                    dt_add.Clear();
                                    ds_first.Clear();
                                    sqlitehelper.AddNewTable(dt_add, "T_CONTRACT_BILL");
                                    // The bill, sender and recipient detail panels are cleared so
                                    // no field of the uploaded waybill stays on screen.
                                    Clear(pc_DetailBillInfo.Controls);
                                    Clear(pc_DetailSendInfo.Controls);
                                    Clear(pc_DetailRecInfo.Controls);
                                    // The navigator is rebound to the emptied table, the parent's
                                    // menu is switched to Add mode, and Add() starts a fresh
                                    // entry.
                                    nav.DataSource = ds_first.Tables[0];
                                    ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Add.ToString());
                                    Add();
                                    BaseFrm.Istool = false;
                                }
                                else
                                {
                                    // When ds_first had no rows left, the SQLite reload filters on
                                    // BL_RECORDSITEID instead. The number of reloaded rows is
                                    // reported as failures with zero successes, and the navigator
                                    // is rebound to them.
                                    ds_first = sqlitehelper.GetSqliteDataSet("T_CONTRACT_BILL", string.Format(" and BL_RECORDSITEID='{0}'", BaseInfoCommon.CurrentUser.OWNER_SITE.ToString().Replace("'", "''")));
                                    nav.DataSource = ds_first.Tables[0];
                                    strResult += "成功上传0条数据，失败" + ds_first.Tables[0].Rows.Count + "条。\n";
                                    XtraMessageBox.Show(strResult, "系统提示", MessageBoxButtons.OK);
                                }
                            }
                            else
                            {
                                // When the transfer is not OK, the failure is reported and Add()
                                // starts a new entry. ds_first and the SQLite table are not
                                // touched here.
                                BaseFrm.Istool = false;
                                XtraMessageBox.Show("上传失败", "系统提示", MessageBoxButtons.OK);
                                Add();
                            }
                        }
                        #endregion
                    }
            }
            catch (Exception ex)
            {
                // The log entry keeps the full exception, while the user sees only its message.
                LogHelper.Error("新增运单出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
        }
    }
}
