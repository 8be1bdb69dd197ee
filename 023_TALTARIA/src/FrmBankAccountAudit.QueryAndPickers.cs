/*
 * Loads bank-account rows from the server into one of four grid tabs and fills grid cells from
 * site and employee picker dialogs. Serach builds a key/value filter from the search controls,
 * adds an ACCOUNT_TYPE chosen by the selected tab, sends it as JSON and binds the returned table
 * to that tab's binding source. Each tab owns its own DataTable field and binding source, and
 * tab_SelectedPageChanged rebinds them and updates the parent's menu state. The picker handlers
 * share one pattern: list dt_site or dt_emp in a FrmCutSearchCombox and write the chosen name into
 * the focused row of the matching grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 银行账户审核页面
    /// </summary>
    public partial class FrmBankAccountAudit : BaseFrm
    {
        #region 自定义事件

        /// <summary>
        /// 查询银行账户
        /// </summary>
        public override void Serach()
        {
            // Any exception in building the filter or calling the server ends in the catch block
            // below, so the caller gets no exception.
            try
            {
                //查询条件
                Dictionary<string, string> dic_where = new Dictionary<string, string>();
                // The superior-site filter is added only for non-blank text, and each control's
                // Tag supplies its key. Tag values must differ from each other and from SITE_NAME,
                // qryType and ACCOUNT_TYPE, because Dictionary.Add throws on a duplicate key and
                // the search would stop in the catch block.
                if (!string.IsNullOrWhiteSpace(cur_SUPERIOR_SITE.Text))
                    dic_where.Add(cur_SUPERIOR_SITE.Tag.ToString(), cur_SUPERIOR_SITE.Text);

                // Each yes/no combo is a three-way filter: "是" sends "1", "否" sends "0", and any
                // other text (such as blank) adds no key, so that flag is not filtered.
                if (cb_BL_OPEN.Text.Equals("是"))
                    dic_where.Add(cb_BL_OPEN.Tag.ToString(), "1");
                else if (cb_BL_OPEN.Text.Equals("否"))
                    dic_where.Add(cb_BL_OPEN.Tag.ToString(), "0");

                // Same three-way mapping as above, for the confirm flag.
                if (cb_BL_CONFIRM.Text.Equals("是"))
                    dic_where.Add(cb_BL_CONFIRM.Tag.ToString(), "1");
                else if (cb_BL_CONFIRM.Text.Equals("否"))
                    dic_where.Add(cb_BL_CONFIRM.Tag.ToString(), "0");

                // Same three-way mapping, for the hold flag.
                if (cb_BL_HOLD.Text.Equals("是"))
                    dic_where.Add(cb_BL_HOLD.Tag.ToString(), "1");
                else if (cb_BL_HOLD.Text.Equals("否"))
                    dic_where.Add(cb_BL_HOLD.Tag.ToString(), "0");

                //操作网点
                dic_where.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                // SITE_NAME and qryType are added on every search, whatever the user typed, so the
                // query is always scoped to the current user's owning site.
                dic_where.Add("qryType", "1");
                //传json
                DataSet sdsJson = new DataSet();
                // Stays empty if the selected tab matches no case below, in which case no request
                // is sent and no grid changes.
                string json_site = string.Empty;

                // Only the tab's Name is matched, so renaming a tab page in the designer silently
                // stops its search. The four cases differ only in the ACCOUNT_TYPE value, the
                // table field and the binding source.
                switch (tab.SelectedTabPage.Name)
                {
                    case "tabSiteAccount":
                        // Site-account tab sends ACCOUNT_TYPE "0"; the other tabs send "1", "2"
                        // and "3".
                        dic_where.Add("ACCOUNT_TYPE", "0");
                        json_site = JsonConvertHelper.DicToTableJson(dic_where, "TAB_CFT_BANKACCOUNT_QRY");
                        // The dictionary becomes a one-row table named TAB_CFT_BANKACCOUNT_QRY in
                        // JSON, and the reply DataSet is expected to carry the result in
                        // Tables[0].
                        sdsJson = HttpHelper.TransData(ServerName.BASE, MethodName.qryTAB_CFT_BANKACCOUNTBySubordinateSite, json_site);
                        // On a failed transfer the method returns before touching the grid, so the
                        // rows from the previous search stay on screen, and Istool is cleared.
                        if (!Utility.IsTranOK(sdsJson))
                        {
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                            return;
                        }
                        else if (Utility.GetRowCount(sdsJson.Tables[0]) == 0)
                        {
                            // An empty result clears the existing table instead of replacing it,
                            // which keeps its columns and the grid's layout bound to the same
                            // table object.
                            dt_bankAccount.Rows.Clear();
                        }
                        else
                        {
                            // A non-empty result replaces the field with the server's table, so
                            // any other reference still holding the old table no longer sees what
                            // the grid shows.
                            dt_bankAccount = sdsJson.Tables[0];
                        }
                        // Any filter left on the binding source from before is dropped so the new
                        // rows show in full.
                        DS_SiteAccount.RemoveFilter();
                        DS_SiteAccount.DataSource = dt_bankAccount;
                        // Marks every loaded row Unchanged, so later change tracking on this table
                        // sees only edits made after this search.
                        dt_bankAccount.AcceptChanges();
                        break;
                    case "tabCenterEmpAccount":
                        // Same flow as the site tab, with ACCOUNT_TYPE "1" and the centerEmp table
                        // and binding source.
                        dic_where.Add("ACCOUNT_TYPE", "1");
                        json_site = JsonConvertHelper.DicToTableJson(dic_where, "TAB_CFT_BANKACCOUNT_QRY");
                        sdsJson = HttpHelper.TransData(ServerName.BASE, MethodName.qryTAB_CFT_BANKACCOUNTBySubordinateSite, json_site);
                        if (!Utility.IsTranOK(sdsJson))
                        {
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                            return;
                        }
                        else if (Utility.GetRowCount(sdsJson.Tables[0]) == 0)
                        {
                            dt_bankAccount_centerEmp.Rows.Clear();
                        }
                        else
                        {
                            dt_bankAccount_centerEmp = sdsJson.Tables[0];
                        }
                        DS_CenterEmpAccount.RemoveFilter();
                        DS_CenterEmpAccount.DataSource = dt_bankAccount_centerEmp;
                        dt_bankAccount_centerEmp.AcceptChanges();
                        break;
                    case "tabCenterProvideAccount":
                        // Same flow, with ACCOUNT_TYPE "2" and the centerProvide table and binding
                        // source.
                        dic_where.Add("ACCOUNT_TYPE", "2");
                        json_site = JsonConvertHelper.DicToTableJson(dic_where, "TAB_CFT_BANKACCOUNT_QRY");
                        sdsJson = HttpHelper.TransData(ServerName.BASE, MethodName.qryTAB_CFT_BANKACCOUNTBySubordinateSite, json_site);
                        if (!Utility.IsTranOK(sdsJson))
                        {
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                            return;
                        }
                        else if (Utility.GetRowCount(sdsJson.Tables[0]) == 0)
                        {
                            dt_bankAccount_centerProvide.Rows.Clear();
                        }
                        else
                        {
                            dt_bankAccount_centerProvide = sdsJson.Tables[0];
                        }
                        DS_CenterProvideAccount.RemoveFilter();
                        DS_CenterProvideAccount.DataSource = dt_bankAccount_centerProvide;
                        dt_bankAccount_centerProvide.AcceptChanges();
                        break;
                    case "tabCenterStitchingAccount":
                        // Same flow, with ACCOUNT_TYPE "3" and the centerStitching table and
                        // binding source.
                        dic_where.Add("ACCOUNT_TYPE", "3");
                        json_site = JsonConvertHelper.DicToTableJson(dic_where, "TAB_CFT_BANKACCOUNT_QRY");
                        sdsJson = HttpHelper.TransData(ServerName.BASE, MethodName.qryTAB_CFT_BANKACCOUNTBySubordinateSite, json_site);
                        if (!Utility.IsTranOK(sdsJson))
                        {
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                            return;
                        }
                        else if (Utility.GetRowCount(sdsJson.Tables[0]) == 0)
                        {
                            dt_bankAccount_centerStitching.Rows.Clear();
                        }
                        else
                        {
                            dt_bankAccount_centerStitching = sdsJson.Tables[0];
                        }
                        DS_CenterStitingAccount.RemoveFilter();
                        DS_CenterStitingAccount.DataSource = dt_bankAccount_centerStitching;
                        dt_bankAccount_centerStitching.AcceptChanges();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown by message text only; the grid keeps whatever it had
                // before the exception.
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gv_SiteAccount_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Whatever ValidateRow returns decides if focus may leave the row: false keeps the
            // user on the current row until it passes.
            e.Allow = ValidateRow();
        }

        //自定义tab切换
        private void tab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Rebinds the newly shown tab to whatever table its field references now, which may be
            // a table that Serach put in place of the one first bound.
            switch (tab.SelectedTabPage.Name)
            {
                case "tabSiteAccount":
                    DS_SiteAccount.DataSource = dt_bankAccount;
                    break;
                case "tabCenterEmpAccount":
                    DS_CenterEmpAccount.DataSource = dt_bankAccount_centerEmp;
                    break;
                case "tabCenterProvideAccount":
                    DS_CenterProvideAccount.DataSource = dt_bankAccount_centerProvide;
                    break;
                case "tabCenterStitchingAccount":
                    DS_CenterStitingAccount.DataSource = dt_bankAccount_centerStitching;
                    break;
            }
            // Istool is set back to true on every tab change, undoing a false left by a failed
            // search.
            Istool = true;
            // The menu key joins the form's Name and the tab's Name, for example a form named
            // FrmBankAccountAudit on tabSiteAccount gives FrmBankAccountAudittabSiteAccount, so
            // each tab gets its own menu state. The cast that follows requires an MdiParent that
            // is a BaseFrm.
            FrmName = this.Name + tab.SelectedTabPage.Name;
            ((TALTARIA.BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.PAS.ToString());
        }
        #endregion

        #region 按钮事件

        /// <summary>
        /// 选择网点弹窗显示(上级网点)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbe_SUPERIOR_SITE_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The picker opens only when dt_site has rows; otherwise a warning is shown and the
            // cell is left as it is.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                // Keys are the column headers shown in the picker and values are the dt_site
                // column names they display.
                Dictionary<string, string> dicAlia = new Dictionary<string, string>();
                dicAlia.Add("网点编号", "SITE_CODE");
                dicAlia.Add("网点名称", "SITE_NAME");
                // The dialog is built from dt_site itself, so the sites on offer are whatever that
                // table held when the button was pressed.
                FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_site, dicAlia);
                frmSearch.StartPosition = FormStartPosition.CenterScreen;
                // The cell changes only when the dialog returns OK and a row was chosen;
                // cancelling leaves the cell unchanged.
                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    if (null != frmSearch.Result)
                    {
                        // Only the site name is written, not the code, and it goes into the
                        // focused row of the site-account grid.
                        gv_SiteAccount.SetFocusedRowCellValue(SUPERIOR_SITE, frmSearch.Result["SITE_NAME"].ToString());
                    }
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after its Result has been read.
                frmSearch.Close();
                frmSearch.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 选择网点弹窗显示(配送员上级网点)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbe_SUPERIOR_SITE_CENTEREMP_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same flow as the superior-site picker, for the delivery-staff tab's grid and column.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                Dictionary<string, string> dicAlia = new Dictionary<string, string>();
                dicAlia.Add("网点编号", "SITE_CODE");
                dicAlia.Add("网点名称", "SITE_NAME");
                FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_site, dicAlia);
                frmSearch.StartPosition = FormStartPosition.CenterScreen;
                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    if (null != frmSearch.Result)
                    {
                        // Writes into the focused row of the center-employee grid, so that tab
                        // must have a focused row for the value to land.
                        gv_CenterEmpAccount.SetFocusedRowCellValue(SUPERIOR_SITE_CENTEREMP, frmSearch.Result["SITE_NAME"].ToString());
                    }
                }
                frmSearch.Close();
                frmSearch.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 选择网点弹窗显示(提供人上级网点)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbe_SUPERIOR_SITE_CENTERPROVIDE_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same flow as the superior-site picker, for the provider tab's grid and column.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                Dictionary<string, string> dicAlia = new Dictionary<string, string>();
                dicAlia.Add("网点编号", "SITE_CODE");
                dicAlia.Add("网点名称", "SITE_NAME");
                FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_site, dicAlia);
                frmSearch.StartPosition = FormStartPosition.CenterScreen;
                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    if (null != frmSearch.Result)
                    {
                        gv_CenterProvideAccount.SetFocusedRowCellValue(SUPERIOR_SITE_CENTERPROVIDE, frmSearch.Result["SITE_NAME"].ToString());
                    }
                }
                frmSearch.Close();
                frmSearch.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 选择网点弹窗显示(拣货员上级网点)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbe_SUPERIOR_SITE_CENTERSTITING_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same flow as the superior-site picker, for the picker tab's grid and column.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                Dictionary<string, string> dicAlia = new Dictionary<string, string>();
                dicAlia.Add("网点编号", "SITE_CODE");
                dicAlia.Add("网点名称", "SITE_NAME");
                FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_site, dicAlia);
                frmSearch.StartPosition = FormStartPosition.CenterScreen;
                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    if (null != frmSearch.Result)
                    {
                        gv_CenterStitchingAccount.SetFocusedRowCellValue(SUPERIOR_SITE_CENTERSTITING, frmSearch.Result["SITE_NAME"].ToString());
                    }
                }
                frmSearch.Close();
                frmSearch.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 选择员工弹窗显示(网点账户持有人)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbe_HOLDER_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same picker pattern as the site pickers, but it lists dt_emp and opens only when
            // that table has rows.
            if (Utility.GetRowCount(dt_emp) > 0)
            {
                Dictionary<string, string> dicAlia = new Dictionary<string, string>();
                dicAlia.Add("员工编号", "EMPLOYEE_CODE");
                dicAlia.Add("员工名称", "EMPLOYEE_NAME");
                FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_emp, dicAlia);
                frmSearch.StartPosition = FormStartPosition.CenterScreen;
                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    if (null != frmSearch.Result)
                    {
                        // Only the employee name is written into the focused site-account row's
                        // HOLDER cell; the employee code is not stored.
                        gv_SiteAccount.SetFocusedRowCellValue(HOLDER, frmSearch.Result["EMPLOYEE_NAME"].ToString());
                    }
                }
                frmSearch.Close();
                frmSearch.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 选择员工弹窗显示(配送员账户持有人)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbe_HOLDER_CENTEREMP_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same employee-picker flow, writing into the center-employee grid.
            if (Utility.GetRowCount(dt_emp) > 0)
            {
                Dictionary<string, string> dicAlia = new Dictionary<string, string>();
                dicAlia.Add("员工编号", "EMPLOYEE_CODE");
                dicAlia.Add("员工名称", "EMPLOYEE_NAME");
                FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_emp, dicAlia);
                frmSearch.StartPosition = FormStartPosition.CenterScreen;
                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    if (null != frmSearch.Result)
                    {
                        gv_CenterEmpAccount.SetFocusedRowCellValue(HOLDER_CENTEREMP, frmSearch.Result["EMPLOYEE_NAME"].ToString());
                    }
                }
                frmSearch.Close();
                frmSearch.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 选择员工弹窗显示(提供人账户持有人)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbe_HOLDER_CENTERPROVIDE_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same employee-picker flow, writing into the center-provider grid.
            if (Utility.GetRowCount(dt_emp) > 0)
            {
                Dictionary<string, string> dicAlia = new Dictionary<string, string>();
                dicAlia.Add("员工编号", "EMPLOYEE_CODE");
                dicAlia.Add("员工名称", "EMPLOYEE_NAME");
                FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_emp, dicAlia);
                frmSearch.StartPosition = FormStartPosition.CenterScreen;
                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    if (null != frmSearch.Result)
                    {
                        gv_CenterProvideAccount.SetFocusedRowCellValue(HOLDER_CENTERPROVIDE, frmSearch.Result["EMPLOYEE_NAME"].ToString());
                    }
                }
                frmSearch.Close();
                frmSearch.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 选择员工弹窗显示(拣货员账户持有人)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbe_HOLDER_CENTERSTITING_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same employee-picker flow, writing into the center-stitching grid.
            if (Utility.GetRowCount(dt_emp) > 0)
            {
                Dictionary<string, string> dicAlia = new Dictionary<string, string>();
                dicAlia.Add("员工编号", "EMPLOYEE_CODE");
                dicAlia.Add("员工名称", "EMPLOYEE_NAME");
                FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_emp, dicAlia);
                frmSearch.StartPosition = FormStartPosition.CenterScreen;
                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    if (null != frmSearch.Result)
                    {
                        gv_CenterStitchingAccount.SetFocusedRowCellValue(HOLDER_CENTERSTITING, frmSearch.Result["EMPLOYEE_NAME"].ToString());
                    }
                }
                frmSearch.Close();
                frmSearch.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 页面激活获得焦点的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBankAccountAudit_Activated(object sender, EventArgs e)
        {
            // Rebuilds the menu key for the current tab when the form regains focus; unlike a tab
            // change, it does not call SetMenuStatus.
            FrmName = this.Name + tab.SelectedTabPage.Name;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not when called
            // from a finalizer, and the base class still runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
