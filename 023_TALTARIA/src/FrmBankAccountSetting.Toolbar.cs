/*
 * Implements the toolbar actions of the bank account settings form (delete, save, undo, exit and
 * export) for four tab pages, each pairing a grid view with its own data holder. Every action
 * except Exit reads the name of the selected tab page and dispatches to that tab's grid and data
 * holder, so a tab page whose Name matches none of the four string literals is silently ignored.
 * Save runs ValidateRow on the focused row before committing. Delete and Save set Istool to true
 * only when their operation completes. Exit walks all four tabs in a fixed order and asks before
 * closing if any of them has unsaved changes.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace TALTARIA
{
    public partial class FrmBankAccountSetting : BaseFrm
    {
        /// <summary>
        /// Deletes through the selected tab's data holder after the user confirms. Nothing is
        /// deleted when no grid row is selected, when the dialog is cancelled, or when the selected
        /// tab matches none of the four cases.
        /// </summary>
        public override void Delete()
        {
            // Istool is cleared first so that every early exit, including a cancelled
            // confirmation, leaves it false; only a confirmed delete sets it back to true.
            Istool = false;
            // Dispatch is by the tab page's Name string, so renaming a tab page in the designer
            // makes this switch skip it without any error.
            switch (tab.SelectedTabPage.Name)
            {
                case "tabSiteAccount":
                    // SelectedRowsCount serves only as a gate here; which rows are removed is
                    // decided inside DeleteData, not by this count.
                    if (gv_SiteAccount.SelectedRowsCount > 0)
                    {
                        // Only OK proceeds; Cancel or closing the dialog leaves the data untouched
                        // and Istool false.
                        if (DialogResult.OK == DevExpress.XtraEditors.XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        {
                            DS_SiteAccount.DeleteData();
                            Istool = true;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
                // Same gate, confirmation and flag handling as the site tab, applied to the center
                // employee grid and its data holder.
                case "tabCenterEmpAccount":
                    if (gv_CenterEmpAccount.SelectedRowsCount > 0)
                    {
                        if (DialogResult.OK == DevExpress.XtraEditors.XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        {
                            DS_CenterEmpAccount.DeleteData();
                            Istool = true;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
                // Same pattern again, for the center provide grid and its holder.
                case "tabCenterProvideAccount":
                    if (gv_CenterProvideAccount.SelectedRowsCount > 0)
                    {
                        if (DialogResult.OK == DevExpress.XtraEditors.XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        {
                            DS_CenterProvideAccount.DeleteData();
                            Istool = true;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
                // The grid here is gv_CenterStitchingAccount but the data holder is named
                // DS_CenterStitingAccount, without the second "ch"; match each name as written
                // when editing this case.
                case "tabCenterStitchingAccount":
                    if (gv_CenterStitchingAccount.SelectedRowsCount > 0)
                    {
                        if (DialogResult.OK == DevExpress.XtraEditors.XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        {
                            DS_CenterStitingAccount.DeleteData();
                            Istool = true;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
            }
        }

        /// <summary> 检查要保存的数据是否合法 </summary>
        private bool ValidateRow()
        {
            // Checks only the focused row of the selected tab's grid, not every changed row. It
            // returns false at the first required field that is blank and moves the grid's focused
            // column to that field; a null focused row or an unmatched tab name returns true.
            DataRow dr = null;
            switch (tab.SelectedTabPage.Name)
            {
                case "tabSiteAccount":
                    // GetFocusedDataRow can return null; in that case all five checks are skipped
                    // and the method falls through to return true.
                    dr = gv_SiteAccount.GetFocusedDataRow();
                    if (dr != null)
                    {
                        // ToString on a DBNull value yields an empty string, so a null column
                        // fails this check the same way as an empty or whitespace-only one.
                        if (string.IsNullOrWhiteSpace(dr["SUPERIOR_SITE"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("网点名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Setting FocusedColumn points the user at the offending cell; the
                            // column object must belong to this grid, which is why each tab uses
                            // its own set of column fields.
                            gv_SiteAccount.FocusedColumn = SUPERIOR_SITE;
                            return false;
                        }
                        // Fields are checked in a fixed order: site, account, account type,
                        // holder, holder card number. For example, with SUPERIOR_SITE filled and
                        // ACCOUNT set to three spaces, the account message appears, the ACCOUNT
                        // column is focused, and HACCOUNT_TYPE, HOLDER and HOLDER_CARD_NO are
                        // never examined.
                        if (string.IsNullOrWhiteSpace(dr["ACCOUNT"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("银行账号不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_SiteAccount.FocusedColumn = ACCOUNT;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["HACCOUNT_TYPE"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("账号类型不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_SiteAccount.FocusedColumn = HACCOUNT_TYPE;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["HOLDER"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("开户人不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_SiteAccount.FocusedColumn = HOLDER;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["HOLDER_CARD_NO"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("持卡人证件号码不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_SiteAccount.FocusedColumn = HOLDER_CARD_NO;
                            return false;
                        }
                    }
                    break;
                case "tabCenterEmpAccount":
                    // The same five column names are read from the row in every tab; only the grid
                    // column objects used for focusing differ, and here they carry a _CENTEREMP
                    // suffix.
                    dr = gv_CenterEmpAccount.GetFocusedDataRow();
                    if (dr != null)
                    {
                        if (string.IsNullOrWhiteSpace(dr["SUPERIOR_SITE"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("网点名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterEmpAccount.FocusedColumn = SUPERIOR_SITE_CENTEREMP;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["ACCOUNT"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("银行账号不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterEmpAccount.FocusedColumn = ACCOUNT_CENTEREMP;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["HACCOUNT_TYPE"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("账号类型不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterEmpAccount.FocusedColumn = HACCOUNT_TYPE_CENTEREMP;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["HOLDER"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("开户人不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterEmpAccount.FocusedColumn = HOLDER_CENTEREMP;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["HOLDER_CARD_NO"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("持卡人证件号码不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterEmpAccount.FocusedColumn = HOLDER_CARD_NO_CENTEREMP;
                            return false;
                        }
                    }
                    break;
                case "tabCenterProvideAccount":
                    // Column objects for this tab carry the _CENTERPROVIDE suffix; the row column
                    // names are unchanged.
                    dr = gv_CenterProvideAccount.GetFocusedDataRow();
                    if (dr != null)
                    {
                        if (string.IsNullOrWhiteSpace(dr["SUPERIOR_SITE"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("网点名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterProvideAccount.FocusedColumn = SUPERIOR_SITE_CENTERPROVIDE;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["ACCOUNT"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("银行账号不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterProvideAccount.FocusedColumn = ACCOUNT_CENTERPROVIDE;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["HACCOUNT_TYPE"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("账号类型不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterProvideAccount.FocusedColumn = HACCOUNT_TYPE_CENTERPROVIDE;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["HOLDER"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("开户人不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterProvideAccount.FocusedColumn = HOLDER_CENTERPROVIDE;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["HOLDER_CARD_NO"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("持卡人证件号码不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterProvideAccount.FocusedColumn = HOLDER_CARD_NO_CENTERPROVIDE;
                            return false;
                        }
                    }
                    break;
                case "tabCenterStitchingAccount":
                    // Column objects for this tab carry the _CENTERSTITING suffix, spelled without
                    // the second "ch".
                    dr = gv_CenterStitchingAccount.GetFocusedDataRow();
                    if (dr != null)
                    {
                        if (string.IsNullOrWhiteSpace(dr["SUPERIOR_SITE"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("网点名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterStitchingAccount.FocusedColumn = SUPERIOR_SITE_CENTERSTITING;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["ACCOUNT"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("银行账号不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterStitchingAccount.FocusedColumn = ACCOUNT_CENTERSTITING;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["HACCOUNT_TYPE"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("账号类型不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterStitchingAccount.FocusedColumn = HACCOUNT_TYPE_CENTERSTITING;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["HOLDER"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("开户人不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterStitchingAccount.FocusedColumn = HOLDER_CENTERSTITING;
                            return false;
                        }
                        if (string.IsNullOrWhiteSpace(dr["HOLDER_CARD_NO"].ToString()))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("持卡人证件号码不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gv_CenterStitchingAccount.FocusedColumn = HOLDER_CARD_NO_CENTERSTITING;
                            return false;
                        }
                    }
                    break;
            }
            // Reached when every check passed, when the focused row was null, or when the selected
            // tab matched no case.
            return true;
        }

        /// <summary>
        /// Validates the focused row, commits the selected tab's changes through its data holder,
        /// and reports the outcome; Istool ends true only when the commit result passes
        /// Utility.IsTranOK.
        /// </summary>
        public override void Save()
        {
            // Focus moves to the account name label before anything is read, taking it off the
            // grid before the focused row is validated and the data committed.
            this.lbl_ACCOUNT_NAME.Focus();
            // Cleared before validation so that a failed check, which returns straight away,
            // leaves the flag false.
            Istool = false;
            if (!ValidateRow())
                return;
            // This empty DataSet is replaced by each CommitData call below; it is left unused only
            // when the selected tab matches no case, and then nothing is committed and no message
            // is shown.
            DataSet ds = new DataSet();
            try
            {
                switch (tab.SelectedTabPage.Name)
                {

                    case "tabSiteAccount":
                        // All four tabs commit to the same table name and save method; they differ
                        // only in which data holder supplies the changes.
                        ds = DS_SiteAccount.CommitData("TAB_CFT_BANKACCOUNT", MethodName.saveTAB_CFT_BANKACCOUNT);
                        // A null result is treated as "nothing changed": an information message is
                        // shown and the method returns without calling SucceedData.
                        if (ds == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Istool = false;
                            return;
                        }
                        // The result DataSet is judged by Utility.IsTranOK; only on success is
                        // SucceedData called on the same data holder, after the success message
                        // has been closed.
                        if (Utility.IsTranOK(ds))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DS_SiteAccount.SucceedData();
                            Istool = true;
                        }
                        else
                        {
                            // On failure SucceedData is not called and Istool stays false.
                            DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                        }
                        break;
                    case "tabCenterEmpAccount":
                        // Same null, success and failure handling as the site tab, for the center
                        // employee holder.
                        ds = DS_CenterEmpAccount.CommitData("TAB_CFT_BANKACCOUNT", MethodName.saveTAB_CFT_BANKACCOUNT);
                        if (ds == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Istool = false;
                            return;
                        }
                        if (Utility.IsTranOK(ds))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DS_CenterEmpAccount.SucceedData();
                            Istool = true;
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                        }
                        break;
                    case "tabCenterProvideAccount":
                        // Same handling for the center provide holder.
                        ds = DS_CenterProvideAccount.CommitData("TAB_CFT_BANKACCOUNT", MethodName.saveTAB_CFT_BANKACCOUNT);
                        if (ds == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Istool = false;
                            return;
                        }
                        if (Utility.IsTranOK(ds))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DS_CenterProvideAccount.SucceedData();
                            Istool = true;
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                        }
                        break;
                    case "tabCenterStitchingAccount":
                        // Uses DS_CenterStitingAccount, the holder spelled without the second
                        // "ch".
                        ds = DS_CenterStitingAccount.CommitData("TAB_CFT_BANKACCOUNT", MethodName.saveTAB_CFT_BANKACCOUNT);
                        if (ds == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Istool = false;
                            return;
                        }
                        if (Utility.IsTranOK(ds))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            DS_CenterStitingAccount.SucceedData();
                            Istool = true;
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown by CommitData, IsTranOK or SucceedData in any tab land here.
                // The full exception text is logged, only its Message is shown to the user, and
                // Istool is left false. ValidateRow runs outside the try block, so its exceptions
                // are not caught here.
                LogHelper.Error("银行账号设置页面报错：" + ex.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// Calls CancelData on the selected tab's data holder without asking for confirmation and
        /// without touching Istool; the other three tabs are left as they are.
        /// </summary>
        public override void Revocation()
        {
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
        /// Checks all four tabs in a fixed order, not just the selected one, and closes the form
        /// unless the user cancels at one of the prompts.
        /// </summary>
        public override void Exit()
        {
            // The foreach has no braces; its body is the switch below. Each iteration's string
            // selects exactly one case, so the four tabs are visited in this array's order.
            foreach (string tabName in new string[] { "tabSiteAccount", "tabCenterEmpAccount", "tabCenterProvideAccount", "tabCenterStitchingAccount" })
            switch (tabName)
            {
                case "tabSiteAccount":
                    // CancelUpdateCurrentRow discards any edit in progress on the grid's current
                    // row before changes are counted.
                    gv_SiteAccount.CancelUpdateCurrentRow();
                    // DataTable.GetChanges returns null when the table has no added, modified or
                    // deleted rows, and Utility.GetRowCount receives that value directly. The
                    // tables checked here are the dt_ fields, not the DS_ holders used by the
                    // other actions.
                    if (Utility.GetRowCount(dt_bankAccount.GetChanges()) > 0)
                    {
                        // The tab with unsaved rows is brought to the front before the prompt, so
                        // the user sees which data would be lost.
                        this.tab.SelectedTabPage = tabSiteAccount;
                        // Cancel returns at once and keeps the form open; OK moves on to the next
                        // tab. With two tabs holding changes, the user may be asked twice before
                        // the form closes.
                        if (DialogResult.Cancel == DevExpress.XtraEditors.XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                            return;
                    }
                    break;
                case "tabCenterEmpAccount":
                    gv_CenterEmpAccount.CancelUpdateCurrentRow();
                    if (Utility.GetRowCount(dt_bankAccount_centerEmp.GetChanges()) > 0)
                    {
                        this.tab.SelectedTabPage = tabCenterEmpAccount;
                        if (DialogResult.Cancel == DevExpress.XtraEditors.XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                            return;
                    }
                    break;
                case "tabCenterProvideAccount":
                    gv_CenterProvideAccount.CancelUpdateCurrentRow();
                    if (Utility.GetRowCount(dt_bankAccount_centerProvide.GetChanges()) > 0)
                    {
                        this.tab.SelectedTabPage = tabCenterProvideAccount;
                        if (DialogResult.Cancel == DevExpress.XtraEditors.XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                            return;
                    }
                    break;
                case "tabCenterStitchingAccount":
                    gv_CenterStitchingAccount.CancelUpdateCurrentRow();
                    if (Utility.GetRowCount(dt_bankAccount_centerStitching.GetChanges()) > 0)
                    {
                        this.tab.SelectedTabPage = tabCenterStitchingAccount;
                        if (DialogResult.Cancel == DevExpress.XtraEditors.XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                            return;
                    }
                    break;
            }
            // Reached after all four tabs have been passed, each with no unsaved changes or with
            // the user choosing OK at its prompt.
            this.Close();
        }

        /// <summary>
        /// Exports the selected tab's data holder, passing the form's Name as the argument; an
        /// unmatched tab name exports nothing.
        /// </summary>
        public override void Export()
        {
            switch (tab.SelectedTabPage.Name)
            {
                case "tabSiteAccount":
                    // Name here is the form's own Control.Name, so every tab passes the same value
                    // to ExportData.
                    DS_SiteAccount.ExportData(Name);
                    break;
                case "tabCenterEmpAccount":
                    DS_CenterEmpAccount.ExportData(Name);
                    break;
                case "tabCenterProvideAccount":
                    DS_CenterProvideAccount.ExportData(Name);
                    break;
                case "tabCenterStitchingAccount":
                    DS_CenterStitingAccount.ExportData(Name);
                    break;
            }
        }
    }
}
