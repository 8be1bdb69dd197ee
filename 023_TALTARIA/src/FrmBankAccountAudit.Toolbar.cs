/*
 * Runs the toolbar commands (delete, save, undo, exit and export) for a form that holds four
 * tabbed grids of bank account rows: site, centre employee, centre supplier and centre stitching
 * accounts. Every command except Exit reads the name of the selected tab page and acts only on
 * that tab's grid and data source, so the other three tabs are left as they are. Save first runs
 * ValidateRow on the focused row, then commits through the tab's data source and reports the
 * result. Delete and Save set Istool to false on entry and set it to true only when the action
 * finishes. Exit walks all four tabs and asks before discarding unsaved changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Web;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmBankAccountAudit : BaseFrm
    {
        /// <summary>
        /// 删除当前页账户
        /// </summary>
        public override void Delete()
        {
            // Istool is reset first so that it stays false when no row is selected, when the user
            // cancels, or when the tab name matches none of the cases below.
            Istool = false;
            // The switch keys on the tab page's Name string, so renaming a tab page in the
            // designer silently turns every command on that tab into a no-op.
            string tabName = tab.SelectedTabPage.Name;
            switch (tabName)
            {
                case "tabSiteAccount":
                    // SelectedRowsCount gates the prompt; with nothing selected the user gets a
                    // warning and no data call is made.
                    if (gv_SiteAccount.SelectedRowsCount > 0)
                    {
                        // DeleteData runs only when the user answers OK; Cancel or closing the box
                        // leaves the data and Istool untouched.
                        if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        {
                            DS_SiteAccount.DeleteData();
                            // Istool becomes true only after DeleteData returns, so it marks a
                            // confirmed delete on this tab.
                            Istool = true;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
                case "tabCenterEmpAccount":
                    // Same rule as the site tab: a selection check, a confirmation, then
                    // DeleteData on this tab's own data source.
                    if (gv_CenterEmpAccount.SelectedRowsCount > 0)
                    {
                        if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        {
                            DS_CenterEmpAccount.DeleteData();
                            Istool = true;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
                case "tabCenterProvideAccount":
                    if (gv_CenterProvideAccount.SelectedRowsCount > 0)
                    {
                        if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        {
                            DS_CenterProvideAccount.DeleteData();
                            Istool = true;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
                case "tabCenterStitchingAccount":
                    if (gv_CenterStitchingAccount.SelectedRowsCount > 0)
                    {
                        if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        {
                            DS_CenterStitingAccount.DeleteData();
                            Istool = true;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
            }
        }

        /// <summary>
        /// 验证当前grid是否验证成功
        /// </summary>
        /// <returns></returns>
        private Boolean ValidateRow()
        {
            DataRow dr = null;

            // Only the focused row of the current tab is checked, not every changed row, so an
            // invalid row that is not focused can still reach CommitData.
            switch (tab.SelectedTabPage.Name)
            {
                case "tabSiteAccount":
                    dr = gv_SiteAccount.GetFocusedDataRow();
                    // A null focused row, as in an empty grid, passes validation and falls through
                    // to return true.
                    if (dr != null)
                    {
                        // The fields are checked in a fixed order: site, account, account type,
                        // holder, holder card number. Only the first empty one is reported. A
                        // DBNull value turns into an empty string through ToString, and
                        // IsNullOrWhiteSpace rejects it. Example: SUPERIOR_SITE "A" and ACCOUNT "
                        // " fails on ACCOUNT, so HACCOUNT_TYPE and the later fields are never
                        // looked at.
                        if (String.IsNullOrWhiteSpace(dr["SUPERIOR_SITE"].ToString()))
                        {
                            XtraMessageBox.Show("网点名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Moving FocusedColumn puts the cursor on the offending cell so the
                            // user can correct it straight away before saving again.
                            gv_SiteAccount.FocusedColumn = SUPERIOR_SITE;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["ACCOUNT"].ToString()))
                        {
                            XtraMessageBox.Show("银行账号不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_SiteAccount.FocusedColumn = ACCOUNT;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["HACCOUNT_TYPE"].ToString()))
                        {
                            XtraMessageBox.Show("账号类型不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_SiteAccount.FocusedColumn = HACCOUNT_TYPE;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["HOLDER"].ToString()))
                        {
                            XtraMessageBox.Show("开户人不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_SiteAccount.FocusedColumn = HOLDER;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["HOLDER_CARD_NO"].ToString()))
                        {
                            XtraMessageBox.Show("持卡人证件号码不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_SiteAccount.FocusedColumn = HOLDER_CARD_NO;
                            return false;
                        }
                    }
                    break;
                case "tabCenterEmpAccount":
                    // The data column names match the site tab, but each tab has its own grid
                    // column objects, marked by the suffix, so FocusedColumn must use this tab's
                    // set.
                    dr = gv_CenterEmpAccount.GetFocusedDataRow();
                    if (dr != null)
                    {
                        if (String.IsNullOrWhiteSpace(dr["SUPERIOR_SITE"].ToString()))
                        {
                            XtraMessageBox.Show("网点名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterEmpAccount.FocusedColumn = SUPERIOR_SITE_CENTEREMP;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["ACCOUNT"].ToString()))
                        {
                            XtraMessageBox.Show("银行账号不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterEmpAccount.FocusedColumn = ACCOUNT_CENTEREMP;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["HACCOUNT_TYPE"].ToString()))
                        {
                            XtraMessageBox.Show("账号类型不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterEmpAccount.FocusedColumn = HACCOUNT_TYPE_CENTEREMP;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["HOLDER"].ToString()))
                        {
                            XtraMessageBox.Show("开户人不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterEmpAccount.FocusedColumn = HOLDER_CENTEREMP;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["HOLDER_CARD_NO"].ToString()))
                        {
                            XtraMessageBox.Show("持卡人证件号码不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterEmpAccount.FocusedColumn = HOLDER_CARD_NO_CENTEREMP;
                            return false;
                        }
                    }
                    break;
                case "tabCenterProvideAccount":
                    // The checks and their order are the same as on the site tab, applied to the
                    // supplier grid's focused row and its suffixed columns.
                    dr = gv_CenterProvideAccount.GetFocusedDataRow();
                    if (dr != null)
                    {
                        if (String.IsNullOrWhiteSpace(dr["SUPERIOR_SITE"].ToString()))
                        {
                            XtraMessageBox.Show("网点名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterProvideAccount.FocusedColumn = SUPERIOR_SITE_CENTERPROVIDE;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["ACCOUNT"].ToString()))
                        {
                            XtraMessageBox.Show("银行账号不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterProvideAccount.FocusedColumn = ACCOUNT_CENTERPROVIDE;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["HACCOUNT_TYPE"].ToString()))
                        {
                            XtraMessageBox.Show("账号类型不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterProvideAccount.FocusedColumn = HACCOUNT_TYPE_CENTERPROVIDE;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["HOLDER"].ToString()))
                        {
                            XtraMessageBox.Show("开户人不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterProvideAccount.FocusedColumn = HOLDER_CENTERPROVIDE;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["HOLDER_CARD_NO"].ToString()))
                        {
                            XtraMessageBox.Show("持卡人证件号码不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterProvideAccount.FocusedColumn = HOLDER_CARD_NO_CENTERPROVIDE;
                            return false;
                        }
                    }
                    break;
                case "tabCenterStitchingAccount":
                    // The checks and their order are the same again, applied to the stitching
                    // grid's focused row.
                    dr = gv_CenterStitchingAccount.GetFocusedDataRow();
                    if (dr != null)
                    {
                        if (String.IsNullOrWhiteSpace(dr["SUPERIOR_SITE"].ToString()))
                        {
                            XtraMessageBox.Show("网点名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterStitchingAccount.FocusedColumn = SUPERIOR_SITE_CENTERSTITING;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["ACCOUNT"].ToString()))
                        {
                            XtraMessageBox.Show("银行账号不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterStitchingAccount.FocusedColumn = ACCOUNT_CENTERSTITING;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["HACCOUNT_TYPE"].ToString()))
                        {
                            XtraMessageBox.Show("账号类型不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterStitchingAccount.FocusedColumn = HACCOUNT_TYPE_CENTERSTITING;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["HOLDER"].ToString()))
                        {
                            XtraMessageBox.Show("开户人不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterStitchingAccount.FocusedColumn = HOLDER_CENTERSTITING;
                            return false;
                        }
                        else if (String.IsNullOrWhiteSpace(dr["HOLDER_CARD_NO"].ToString()))
                        {
                            XtraMessageBox.Show("持卡人证件号码不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterStitchingAccount.FocusedColumn = HOLDER_CARD_NO_CENTERSTITING;
                            return false;
                        }
                    }
                    break;
            }
            // Reached when no check failed, when the focused row is null, or when the tab name
            // matches no case.
            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Focus moves to a label outside the grids before the focused row is read, so the
            // validation sees the row after it has left any open cell editor.
            lbl_ACCOUNT_NAME.Focus();
            // Istool starts false and is set true only on a confirmed successful commit, so every
            // early return leaves it false.
            Istool = false;

            // Validation runs before the try block, so a failed check returns quietly without
            // logging and without calling CommitData.
            if (!ValidateRow())
            {
                return;
            }

            // This initial DataSet is replaced by the result of CommitData in whichever case runs.
            DataSet res = new DataSet();

            try
            {
                switch (tab.SelectedTabPage.Name)
                {
                    case "tabSiteAccount":
                        #region 网点账户
                        // All four tabs commit to the same table name with the same save method;
                        // the tabs differ only in which data source supplies the rows.
                        res = DS_SiteAccount.CommitData("TAB_CFT_BANKACCOUNT", MethodName.saveTAB_CFT_BANKACCOUNT);
                        // A null result is treated as nothing having changed. The method returns
                        // at once with an information message and no error.
                        if (res == null)
                        {
                            XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Istool = false;
                            return;
                        }
                        // Utility.IsTranOK decides from the returned DataSet whether the save
                        // succeeded. Only then are SucceedData and CurLockRow applied, so on
                        // failure the data source is left as it was before the save.
                        if (Utility.IsTranOK(res))
                        {
                            XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // SucceedData is called before CurLockRow is set, and both are called
                            // only on this success path.
                            DS_SiteAccount.SucceedData();
                            DS_SiteAccount.CurLockRow = true;
                            Istool = true;
                        }
                        else
                        {
                            XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                        }
                        #endregion
                        break;
                    case "tabCenterEmpAccount":
                        #region 中心员工账户
                        // Same commit, result check and follow-up as the site tab, using the
                        // centre employee data source.
                        res = DS_CenterEmpAccount.CommitData("TAB_CFT_BANKACCOUNT", MethodName.saveTAB_CFT_BANKACCOUNT);
                        if (res == null)
                        {
                            XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Istool = false;
                            return;
                        }
                        if (Utility.IsTranOK(res))
                        {
                            XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DS_CenterEmpAccount.SucceedData();
                            DS_CenterEmpAccount.CurLockRow = true;
                            Istool = true;
                        }
                        else
                        {
                            XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                        }
                        #endregion
                        break;
                    case "tabCenterProvideAccount":
                        #region 中心供应商账目
                        // Same pattern again, using the centre supplier data source.
                        res = DS_CenterProvideAccount.CommitData("TAB_CFT_BANKACCOUNT", MethodName.saveTAB_CFT_BANKACCOUNT);
                        if (res == null)
                        {
                            XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Istool = false;
                            return;
                        }
                        if (Utility.IsTranOK(res))
                        {
                            XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DS_CenterProvideAccount.SucceedData();
                            DS_CenterProvideAccount.CurLockRow = true;
                            Istool = true;
                        }
                        else
                        {
                            XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                        }
                        #endregion
                        break;
                    case "tabCenterStitchingAccount":
                        #region 中心车缝账目
                        // Same pattern again, using the centre stitching data source.
                        res = DS_CenterStitingAccount.CommitData("TAB_CFT_BANKACCOUNT", MethodName.saveTAB_CFT_BANKACCOUNT);
                        if (res == null)
                        {
                            XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Istool = false;
                            return;
                        }
                        if (Utility.IsTranOK(res))
                        {
                            XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DS_CenterStitingAccount.SucceedData();
                            DS_CenterStitingAccount.CurLockRow = true;
                            Istool = true;
                        }
                        else
                        {
                            XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                        }
                        #endregion
                        break;
                }

            }
            catch (Exception ex)
            {
                // An exception from any tab's commit is logged with its full text, including the
                // stack trace, and shown to the user by its message. Istool is then left false.
                LogHelper.Error("银行账号设置页面报错：" + ex.ToString());
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Undo touches only the selected tab's data source; changes made on the other tabs are
            // kept. There is no confirmation and Istool is not changed.
            switch (tab.SelectedTabPage.Name)
            {
                case "tabSiteAccount":
                    DS_SiteAccount.CancelData();
                    break;
                case "tabCenterEmpAccount":
                    DS_CenterEmpAccount.CancelData();
                    break;
                case "tabCenterProvideAccount":
                    DS_CenterProvideAccount.CancelData();
                    break;
                case "tabCenterStitchingAccount":
                    DS_CenterStitingAccount.CancelData();
                    break;
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // The foreach has no braces, so its body is the whole switch. The tabs are checked in
            // this fixed order, and a tab with pending changes is only prompted for once every
            // earlier tab has been passed.
            foreach (string tabName in new string[] { "tabSiteAccount", "tabCenterEmpAccount", "tabCenterProvideAccount", "tabCenterStitchingAccount" })
            switch (tabName)
            {
                case "tabSiteAccount":
                    // CancelUpdateCurrentRow drops the focused row's pending grid edit before
                    // changes are counted, so an edit that was never posted to the row does not
                    // count as unsaved.
                    gv_SiteAccount.CancelUpdateCurrentRow();
                    // Tables are inspected directly here rather than through the DS_ sources.
                    // DataTable.GetChanges returns the added, modified and deleted rows, and a
                    // count above zero means this tab has unsaved data.
                    if (Utility.GetRowCount(dt_bankAccount.GetChanges()) > 0)
                    {
                        // The tab is brought to the front before the prompt so the user can see
                        // which grid holds the unsaved rows.
                        tab.SelectedTabPage = tabSiteAccount;
                        // Cancel returns from Exit itself, not just from the switch, so the form
                        // stays open and the remaining tabs are not checked. OK moves on to the
                        // next tab. Example: unsaved rows on the site and supplier tabs produce
                        // two prompts, and both must be answered OK before the form closes.
                        if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                            return;
                    }
                    break;
                case "tabCenterEmpAccount":
                    // The centre employee tab repeats the site tab's steps with its own grid and
                    // table.
                    gv_CenterEmpAccount.CancelUpdateCurrentRow();
                    if (Utility.GetRowCount(dt_bankAccount_centerEmp.GetChanges()) > 0)
                    {
                        tab.SelectedTabPage = tabCenterEmpAccount;
                        if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                            return;
                    }
                    break;
                case "tabCenterProvideAccount":
                    // The centre supplier tab repeats the same steps.
                    gv_CenterProvideAccount.CancelUpdateCurrentRow();
                    if (Utility.GetRowCount(dt_bankAccount_centerProvide.GetChanges()) > 0)
                    {
                        tab.SelectedTabPage = tabCenterProvideAccount;
                        if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                            return;
                    }
                    break;
                case "tabCenterStitchingAccount":
                    // The centre stitching tab repeats the same steps.
                    gv_CenterStitchingAccount.CancelUpdateCurrentRow();
                    if (Utility.GetRowCount(dt_bankAccount_centerStitching.GetChanges()) > 0)
                    {
                        tab.SelectedTabPage = tabCenterStitchingAccount;
                        if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                            return;
                    }
                    break;
            }
            // Close is reached only after all four tabs have been either clean or confirmed. Rows
            // that were not saved are not committed first.
            this.Close();
        }

        /// <summary>
        /// 导出到Excel
        /// </summary>
        public override void Export()
        {
            // Export covers only the current tab. The form's Name is passed to ExportData, so all
            // four tabs pass the same value.
            switch (tab.SelectedTabPage.Name)
            {
                case "tabSiteAccount":
                    DS_SiteAccount.ExportData(this.Name);
                    break;
                case "tabCenterEmpAccount":
                    DS_CenterEmpAccount.ExportData(this.Name);
                    break;
                case "tabCenterProvideAccount":
                    DS_CenterProvideAccount.ExportData(this.Name);
                    break;
                case "tabCenterStitchingAccount":
                    DS_CenterStitingAccount.ExportData(this.Name);
                    break;
            }
        }
    }
}
