/*
 * Runs the bank-account settings screen. A query routine turns the filter controls into a
 * dictionary, sends it as JSON to the business service, and binds the returned table to whichever
 * of the four account tabs is selected. Each tab has its own cached DataTable field and binding
 * source. The tab-change handler rebinds that cached table and tells the MDI parent's toolbar
 * which tab-specific form name is active, so the next toolbar query runs against that tab. The
 * picker handlers share one pattern: they open a search dialog over a preloaded lookup table
 * (sites, employees, customers or truck lines) and write the chosen name into the focused grid
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using TALTARIA;

namespace TALTARIA
{
    public partial class FrmBankAccountSetting : BaseFrm
    {
        #region 覆写方法


        /// <summary>
        /// 重写查询
        /// </summary>
        public override void Serach()
        {
            // Everything up to the server call is inside this try. Any exception, such as a
            // control whose Tag is null or a duplicate key passed to Dictionary.Add, is logged and
            // shown by the catch below, which also clears Istool.
            try
            {
                // Keys are column names taken from each control's Tag, and values are the filter
                // values. Dictionary.Add throws on a repeated key, so every Tag must differ from
                // the other Tags and from the fixed keys added later (the SITE_NAME column,
                // qryType and ACCOUNT_TYPE).
                Dictionary<string, string> whereList = new Dictionary<string, string>();

                // Blank or whitespace-only text adds no key, so an empty box does not filter by
                // superior site at all.
                if (!string.IsNullOrWhiteSpace(cur_SUPERIOR_SITE.Text))
                    whereList.Add(cur_SUPERIOR_SITE.Tag.ToString(), cur_SUPERIOR_SITE.Text);//上级网点

                // Three-way mapping: 是 sends "1", 否 sends "0", and any other text, such as an
                // empty selection, adds no key, so the server gets no condition for this flag.
                if(cb_BL_OPEN.Text.Equals("是"))
                    whereList.Add(cb_BL_OPEN.Tag.ToString(), "1");//是否开户
                else if (cb_BL_OPEN.Text.Equals("否"))
                    whereList.Add(cb_BL_OPEN.Tag.ToString(), "0");//是否开户

                // This flag is mapped the same way, independently of the first. For example, 是
                // here and 否 for BL_HOLD send both keys, with values "1" and "0".
                if (cb_BL_CONFIRM.Text.Equals("是"))
                    whereList.Add(cb_BL_CONFIRM.Tag.ToString(), "1");//是否已确认开户
                else if (cb_BL_CONFIRM.Text.Equals("否"))
                    whereList.Add(cb_BL_CONFIRM.Tag.ToString(), "0");//是否已确认开户

                // If all three combos hold some other text, only the site, qryType and
                // ACCOUNT_TYPE keys, plus an optional superior site, reach the server.
                if (cb_BL_HOLD.Text.Equals("是"))
                    whereList.Add(cb_BL_HOLD.Tag.ToString(), "1");//是否已保管账户和正确密码
                else if (cb_BL_HOLD.Text.Equals("否"))
                    whereList.Add(cb_BL_HOLD.Tag.ToString(), "0");//是否已保管账户和正确密码

                // The current user's own site is added on every query under the SITE_NAME column
                // key, whatever the other filters are, so results are always anchored to that
                // site.
                whereList.Add(B_T_SITE_INFORMATION.SITE_NAME.ToString(), BaseInfoCommon.CurrentUser.OWNER_SITE);//所属网点
                // The value is fixed at "1" here, so this form always asks for the
                // subordinate-site range and never for the permission-table range.
                whereList.Add("qryType", "1");//查询类别（0：按网点权限表网点范围查询；1：按下级网点范围查询）

                DataSet resultDataSet = new DataSet();
                string dataStr = string.Empty;
                // The branch is chosen by the tab page's Name property, not its caption. A tab
                // whose Name matches no case reaches default and runs no query. Each case adds its
                // own ACCOUNT_TYPE (0 to 3) and then runs the same request, check and bind
                // sequence.
                switch (this.tab.SelectedTabPage.Name)
                {
                    case "tabSiteAccount":              //物流账户
                        // Worked example: with 是 chosen for BL_OPEN and this tab selected, the
                        // dictionary holds the BL_OPEN tag→"1", SITE_NAME→the user's site,
                        // qryType→"1" and ACCOUNT_TYPE→"0" before serialisation.
                        whereList.Add("ACCOUNT_TYPE", "0");       //物流账户
                        // The dictionary is serialised as a one-table JSON payload named
                        // TAB_CFT_BANKACCOUNT_QRY. All four tabs use this name, and only
                        // ACCOUNT_TYPE tells the server which kind of account to return.
                        dataStr = JsonConvertHelper.DicToTableJson(whereList, "TAB_CFT_BANKACCOUNT_QRY");
                        resultDataSet = HttpHelper.TransData(ServerName.BusinessService, MethodName.qryTAB_CFT_BANKACCOUNTBySubordinateSite, dataStr);
                        // On a failed transfer the cached table and the grid binding are left as
                        // they were. The method returns after clearing Istool, which the toolbar
                        // state uses to mark a query error.
                        if (!Utility.IsTranOK(resultDataSet))
                        {
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                            return;
                        }
                        else
                        {
                            // With zero rows, the existing table object is emptied in place, so
                            // its columns, and a grid bound to them, stay intact. Otherwise the
                            // field is replaced by the server's first table.
                            if (Utility.GetRowCount(resultDataSet.Tables[0]) == 0)
                                this.dt_bankAccount.Rows.Clear();
                            else
                                this.dt_bankAccount = resultDataSet.Tables[0];

                                // These three statements sit outside the if/else, so they run in
                                // both cases. RemoveFilter drops any filter on the binding source
                                // before it is pointed at the current table.
                                this.DS_SiteAccount.RemoveFilter();
                                this.DS_SiteAccount.DataSource = this.dt_bankAccount;
                                // AcceptChanges marks every loaded row as Unchanged, so only rows
                                // the user edits after this query count as modified.
                                this.dt_bankAccount.AcceptChanges();
                            
                        }
                        break;
                    case "tabCenterEmpAccount":   //中心员工账户
                        // Account type 1 follows exactly the logistics flow, but reads into
                        // dt_bankAccount_centerEmp and binds DS_CenterEmpAccount.
                        whereList.Add("ACCOUNT_TYPE", "1");      //中心员工账户
                        dataStr = JsonConvertHelper.DicToTableJson(whereList, "TAB_CFT_BANKACCOUNT_QRY");
                        resultDataSet = HttpHelper.TransData(ServerName.BusinessService, MethodName.qryTAB_CFT_BANKACCOUNTBySubordinateSite, dataStr);
                        if (!Utility.IsTranOK(resultDataSet))
                        {
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                            return;
                        }
                        else
                        {
                            // An empty result clears the employee-account table in place; a
                            // non-empty one replaces the field with the server's table.
                            if (Utility.GetRowCount(resultDataSet.Tables[0]) == 0)
                                this.dt_bankAccount_centerEmp.Rows.Clear();
                            else
                                this.dt_bankAccount_centerEmp = resultDataSet.Tables[0];

                                this.DS_CenterEmpAccount.RemoveFilter();
                                this.DS_CenterEmpAccount.DataSource = this.dt_bankAccount_centerEmp;
                                this.dt_bankAccount_centerEmp.AcceptChanges();
                            
                        }
                        break;
                    case "tabCenterProvideAccount":              //中心代收款账户
                        // Account type 2 uses the same service method and payload table name. Only
                        // the ACCOUNT_TYPE value and the target table and binding source differ.
                        whereList.Add("ACCOUNT_TYPE", "2");       //中心代收款账户
                        dataStr = JsonConvertHelper.DicToTableJson(whereList, "TAB_CFT_BANKACCOUNT_QRY");
                        resultDataSet = HttpHelper.TransData(ServerName.BusinessService, MethodName.qryTAB_CFT_BANKACCOUNTBySubordinateSite, dataStr);
                        if (!Utility.IsTranOK(resultDataSet))
                        {
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                            return;
                        }
                        else
                        {
                            // The same clear-or-replace rule keeps the collection-account table
                            // bound, even when the query returns nothing.
                            if (Utility.GetRowCount(resultDataSet.Tables[0]) == 0)
                                this.dt_bankAccount_centerProvide.Rows.Clear();
                            else
                                this.dt_bankAccount_centerProvide = resultDataSet.Tables[0];

                                this.DS_CenterProvideAccount.RemoveFilter();
                                this.DS_CenterProvideAccount.DataSource = this.dt_bankAccount_centerProvide;
                                this.dt_bankAccount_centerProvide.AcceptChanges();
                            
                        }
                        break;
                    case "tabCenterStitchingAccount":              //中心缝包账户
                        // Account type 3 is the last mapped tab. The source spells its binding
                        // source DS_CenterStitingAccount.
                        whereList.Add("ACCOUNT_TYPE", "3");        //中心缝包账户
                        dataStr = JsonConvertHelper.DicToTableJson(whereList, "TAB_CFT_BANKACCOUNT_QRY");
                        resultDataSet = HttpHelper.TransData(ServerName.BusinessService, MethodName.qryTAB_CFT_BANKACCOUNTBySubordinateSite, dataStr);
                        if (!Utility.IsTranOK(resultDataSet))
                        {
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Istool = false;
                            return;
                        }
                        else
                        {
                            // Empty results clear dt_bankAccount_centerStitching rather than
                            // setting it to the empty server table.
                            if (Utility.GetRowCount(resultDataSet.Tables[0]) == 0)
                                this.dt_bankAccount_centerStitching.Rows.Clear();
                            else
                                this.dt_bankAccount_centerStitching = resultDataSet.Tables[0];

                                this.DS_CenterStitingAccount.RemoveFilter();
                                this.DS_CenterStitingAccount.DataSource = this.dt_bankAccount_centerStitching;
                                this.dt_bankAccount_centerStitching.AcceptChanges();
                            
                        }
                        break;
                    default:
                        // Unmapped tab: the method returns without a query and without a message,
                        // and Istool is left as it was.
                        return;
                }
            }
            catch (Exception ex)
            {
                // Clearing Istool here has the same effect on toolbar state as the failed-transfer
                // branches. Only the exception message is logged, not its stack trace.
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 宝付银行帐号详细信息
        #region 物流账户

        /// <summary>
        /// 行切换时判断本行数据是否满足执行条件
        /// </summary>
        private void gv_SiteAccount_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // ValidateRow's result decides the move. When it returns false, focus stays on the
            // current row, so the user cannot leave a row in the logistics grid until it passes.
            e.Allow = ValidateRow();
        }
        #endregion

        #region Tab切换
        /// <summary>
        /// Tab切换
        /// </summary>
        private void tab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Rebinding on every tab switch brings back the rows cached by the last query for that
            // tab without a new server call.
            switch (tab.SelectedTabPage.Name)
            {
                case "tabSiteAccount":
                    DS_SiteAccount.DataSource = this.dt_bankAccount;
                    break;
                case "tabCenterEmpAccount":
                    DS_CenterEmpAccount.DataSource = this.dt_bankAccount_centerEmp;
                    break;
                case "tabCenterProvideAccount":
                    DS_CenterProvideAccount.DataSource = this.dt_bankAccount_centerProvide;
                    break;
                case "tabCenterStitchingAccount":
                    DS_CenterStitingAccount.DataSource = this.dt_bankAccount_centerStitching;
                    break;
                default: break;
            }

            // Resets the error flag that a failed query may have cleared, so each tab starts with
            // a clean toolbar state.
            BaseFrm.Istool = true;
            // The stored name joins the form's Name and the tab page's Name, for example the form
            // name followed by tabCenterEmpAccount, so toolbar state and paged queries are kept
            // per tab.
            BaseFrm.FrmName = this.Name + tab.SelectedTabPage.Name;//分页查询
            // The form must be an MDI child whose parent derives from BaseFrm. Without an MDI
            // parent the cast yields null and the next call throws.
            BaseFrm FrmToolButtonStatus = (BaseFrm)this.MdiParent;              //MDI父窗体的工具条状态（主要用于是否发生查询错误）
            FrmToolButtonStatus.SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.查询.ToString());
        }
        #endregion



        #region 上级网点
        /// <summary>
        /// 上级网点选择
        /// </summary>
        private void rbe_SUPERIOR_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Maps display captions to dt_site column names for the search dialog. These same
            // column names are used to read the picked row back below.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("网点编号", B_T_SITE_INFORMATION.SITE_CODE.ToString());
            dictionary.Add("网点名称", B_T_SITE_INFORMATION.SITE_NAME.ToString());
            // The dialog opens only if the preloaded site table has at least one row; otherwise a
            // warning is shown and nothing changes.
            if (Utility.GetRowCount(this.dt_site) > 0)
            {
                FrmCutSearchCombox frmCutSerchCombox = new FrmCutSearchCombox(this.dt_site, dictionary);
                frmCutSerchCombox.StartPosition = FormStartPosition.CenterScreen;
                // Cancelling or closing the dialog any other way leaves the grid cell as it was.
                if (frmCutSerchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSerchCombox.Result != null)
                    {
                        // The site name, not the site code, is written into the SUPERIOR_SITE cell
                        // of the focused row in the logistics grid.
                        gv_SiteAccount.SetFocusedRowCellValue(SUPERIOR_SITE, frmCutSerchCombox.Result[B_T_SITE_INFORMATION.SITE_NAME.ToString()].ToString());
                    }
                }
                // A form shown with ShowDialog is hidden, not disposed, when it closes, so Close
                // and Dispose here release the dialog's resources.
                frmCutSerchCombox.Close();
                frmCutSerchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region 上级网点_中心员工
        /// <summary>
        /// 上级网点选择
        /// </summary>
        private void rbe_SUPERIOR_SITE_CENTEREMP_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same lookup over dt_site as the logistics picker. Only the target grid and column
            // differ: gv_CenterEmpAccount and SUPERIOR_SITE_CENTEREMP.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("网点编号", B_T_SITE_INFORMATION.SITE_CODE.ToString());
            dictionary.Add("网点名称", B_T_SITE_INFORMATION.SITE_NAME.ToString());
            if (Utility.GetRowCount(this.dt_site) > 0)
            {
                FrmCutSearchCombox frmCutSerchCombox = new FrmCutSearchCombox(this.dt_site, dictionary);
                frmCutSerchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSerchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSerchCombox.Result != null)
                    {
                        // Only the focused row of the employee-account grid is changed. If that
                        // grid has no focused row, nothing is written.
                        gv_CenterEmpAccount.SetFocusedRowCellValue(SUPERIOR_SITE_CENTEREMP, frmCutSerchCombox.Result[B_T_SITE_INFORMATION.SITE_NAME.ToString()].ToString());
                    }
                }
                frmCutSerchCombox.Close();
                frmCutSerchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region 上级网点_中心代收款
        /// <summary>
        /// 上级网点选择
        /// </summary>
        private void rbe_SUPERIOR_SITE_CENTERPROVIDE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same site lookup again, aimed at the collection-account grid's superior-site column.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("网点编号", B_T_SITE_INFORMATION.SITE_CODE.ToString());
            dictionary.Add("网点名称", B_T_SITE_INFORMATION.SITE_NAME.ToString());
            if (Utility.GetRowCount(this.dt_site) > 0)
            {
                FrmCutSearchCombox frmCutSerchCombox = new FrmCutSearchCombox(this.dt_site, dictionary);
                frmCutSerchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSerchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSerchCombox.Result != null)
                    {
                        // Writes the picked site name into SUPERIOR_SITE_CENTERPROVIDE of the
                        // focused collection-account row.
                        gv_CenterProvideAccount.SetFocusedRowCellValue(SUPERIOR_SITE_CENTERPROVIDE, frmCutSerchCombox.Result[B_T_SITE_INFORMATION.SITE_NAME.ToString()].ToString());
                    }
                }
                frmCutSerchCombox.Close();
                frmCutSerchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region 上级网点_中心缝包
        /// <summary>
        /// 上级网点选择
        /// </summary>
        private void rbe_SUPERIOR_SITE_CENTERSTITING_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same site lookup again, aimed at the stitching-account grid.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("网点编号", B_T_SITE_INFORMATION.SITE_CODE.ToString());
            dictionary.Add("网点名称", B_T_SITE_INFORMATION.SITE_NAME.ToString());
            if (Utility.GetRowCount(this.dt_site) > 0)
            {
                FrmCutSearchCombox frmCutSerchCombox = new FrmCutSearchCombox(this.dt_site, dictionary);
                frmCutSerchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSerchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSerchCombox.Result != null)
                    {
                        // Writes the picked site name into SUPERIOR_SITE_CENTERSTITING of the
                        // focused stitching-account row.
                        gv_CenterStitchingAccount.SetFocusedRowCellValue(SUPERIOR_SITE_CENTERSTITING, frmCutSerchCombox.Result[B_T_SITE_INFORMATION.SITE_NAME.ToString()].ToString());
                    }
                }
                frmCutSerchCombox.Close();
                frmCutSerchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 保管人
        /// <summary>
        /// 保管人选择
        /// </summary>
        private void rbe_HOLDER_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Employee pickers use dt_emp, with captions mapped to EMPLOYEE_CODE and
            // EMPLOYEE_NAME, and write back only the name.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("员工编号", B_T_EMPLOYEE.EMPLOYEE_CODE.ToString());
            dictionary.Add("员工名称", B_T_EMPLOYEE.EMPLOYEE_NAME.ToString());
            // An empty employee table shows the same warning as the site pickers, and no dialog
            // opens.
            if (Utility.GetRowCount(this.dt_emp) > 0)
            {
                FrmCutSearchCombox frmCutSerchCombox = new FrmCutSearchCombox(this.dt_emp, dictionary);
                frmCutSerchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSerchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSerchCombox.Result != null)
                    {
                        // Writes the chosen employee's name into the HOLDER cell of the focused
                        // logistics row.
                        gv_SiteAccount.SetFocusedRowCellValue(HOLDER, frmCutSerchCombox.Result[B_T_EMPLOYEE.EMPLOYEE_NAME.ToString()].ToString());
                    }
                }
                frmCutSerchCombox.Close();
                frmCutSerchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region 保管人_中心员工
        /// <summary>
        /// 保管人选择
        /// </summary>
        private void rbe_HOLDER_CENTEREMP_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same employee lookup as the logistics holder picker, targeting the employee-account
            // grid.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("员工编号", B_T_EMPLOYEE.EMPLOYEE_CODE.ToString());
            dictionary.Add("员工名称", B_T_EMPLOYEE.EMPLOYEE_NAME.ToString());
            if (Utility.GetRowCount(this.dt_emp) > 0)
            {
                FrmCutSearchCombox frmCutSerchCombox = new FrmCutSearchCombox(this.dt_emp, dictionary);
                frmCutSerchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSerchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSerchCombox.Result != null)
                    {
                        // Writes into HOLDER_CENTEREMP of the focused row.
                        gv_CenterEmpAccount.SetFocusedRowCellValue(HOLDER_CENTEREMP, frmCutSerchCombox.Result[B_T_EMPLOYEE.EMPLOYEE_NAME.ToString()].ToString());
                    }
                }
                frmCutSerchCombox.Close();
                frmCutSerchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region 保管人_中心代收款
        /// <summary>
        /// 保管人选择
        /// </summary>
        private void rbe_HOLDER_CENTERPROVIDE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same employee lookup, targeting the collection-account grid.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("员工编号", B_T_EMPLOYEE.EMPLOYEE_CODE.ToString());
            dictionary.Add("员工名称", B_T_EMPLOYEE.EMPLOYEE_NAME.ToString());
            if (Utility.GetRowCount(this.dt_emp) > 0)
            {
                FrmCutSearchCombox frmCutSerchCombox = new FrmCutSearchCombox(this.dt_emp, dictionary);
                frmCutSerchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSerchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSerchCombox.Result != null)
                    {
                        // Writes into HOLDER_CENTERPROVIDE of the focused row.
                        gv_CenterProvideAccount.SetFocusedRowCellValue(HOLDER_CENTERPROVIDE, frmCutSerchCombox.Result[B_T_EMPLOYEE.EMPLOYEE_NAME.ToString()].ToString());
                    }
                }
                frmCutSerchCombox.Close();
                frmCutSerchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region 保管人_中心缝包
        /// <summary>
        /// 保管人选择
        /// </summary>
        private void rbe_HOLDER_CENTERSTITING_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same employee lookup, targeting the stitching-account grid.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("员工编号", B_T_EMPLOYEE.EMPLOYEE_CODE.ToString());
            dictionary.Add("员工名称", B_T_EMPLOYEE.EMPLOYEE_NAME.ToString());
            if (Utility.GetRowCount(this.dt_emp) > 0)
            {
                FrmCutSearchCombox frmCutSerchCombox = new FrmCutSearchCombox(this.dt_emp, dictionary);
                frmCutSerchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSerchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSerchCombox.Result != null)
                    {
                        // Writes into HOLDER_CENTERSTITING of the focused row.
                        gv_CenterStitchingAccount.SetFocusedRowCellValue(HOLDER_CENTERSTITING, frmCutSerchCombox.Result[B_T_EMPLOYEE.EMPLOYEE_NAME.ToString()].ToString());
                    }
                }
                frmCutSerchCombox.Close();
                frmCutSerchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        /// <summary>
        /// Runs when the form regains focus, for example on switching between MDI children. It only
        /// re-records the tab-specific name; unlike the tab-change handler, it resets neither
        /// Istool nor the menu status.
        /// </summary>
        private void FrmBankAccountSetting_Activated(object sender, EventArgs e)
        {
            BaseFrm.FrmName = this.Name + tab.SelectedTabPage.Name;         //记下当前窗体名称
        }
        #endregion




        #region 账户名称_中心员工
        /// <summary>
        /// 账户名称_中心员工
        /// </summary>
        private void rbe_ACCOUNT_NAME_CENTEREMP_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // For employee accounts the account name comes from dt_emp, the same list the holder
            // pickers use.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("员工编号", B_T_EMPLOYEE.EMPLOYEE_CODE.ToString());
            dictionary.Add("员工名称", B_T_EMPLOYEE.EMPLOYEE_NAME.ToString());
            if (Utility.GetRowCount(this.dt_emp) > 0)
            {
                FrmCutSearchCombox frmCutSerchCombox = new FrmCutSearchCombox(this.dt_emp, dictionary);
                frmCutSerchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSerchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSerchCombox.Result != null)
                    {
                        // Puts the employee's name into ACCOUNT_NAME_CENTEREMP of the focused row.
                        gv_CenterEmpAccount.SetFocusedRowCellValue(ACCOUNT_NAME_CENTEREMP, frmCutSerchCombox.Result[B_T_EMPLOYEE.EMPLOYEE_NAME.ToString()].ToString());
                    }
                }
                frmCutSerchCombox.Close();
                frmCutSerchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region 账户名称_中心代收款
        /// <summary>
        /// 账户名称_中心代收款
        /// </summary>
        private void rbe_ACCOUNT_NAME_CENTERPROVIDE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Collection accounts take their account name from the customer table dt_cus, with
            // captions mapped to CUSTOMER_CODE and CUSTOMER_NAME.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("客户编号", B_T_CUSTOMER.CUSTOMER_CODE.ToString());
            dictionary.Add("客户名称", B_T_CUSTOMER.CUSTOMER_NAME.ToString());
            if (Utility.GetRowCount(this.dt_cus) > 0)
            {
                FrmCutSearchCombox frmCutSerchCombox = new FrmCutSearchCombox(this.dt_cus, dictionary);
                frmCutSerchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSerchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSerchCombox.Result != null)
                    {
                        // Only the CUSTOMER_NAME value of the picked row is written back; the
                        // customer code is not stored in the grid.
                        gv_CenterProvideAccount.SetFocusedRowCellValue(ACCOUNT_NAME_CENTERPROVIDE, frmCutSerchCombox.Result[B_T_CUSTOMER.CUSTOMER_NAME.ToString()].ToString());
                    }
                }
                frmCutSerchCombox.Close();
                frmCutSerchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region 账户名称_中心缝包
        /// <summary>
        /// 账户名称_中心缝包
        /// </summary>
        private void rbe_ACCOUNT_NAME_CENTERSTITING_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // Stitching accounts take their account name from the truck-line table dt_truck. Three
            // columns are offered: line name, owner and owning site.
            dictionary.Add("车线名称", B_C_TRUCK.TRUCK_NAME.ToString());
            dictionary.Add("车主", B_C_TRUCK.TRUCK_MAN.ToString());
            dictionary.Add("所属网点", B_C_TRUCK.OWNER_SITE.ToString());
            // An empty truck table shows the warning instead of an empty dialog.
            if (Utility.GetRowCount(this.dt_truck) > 0)
            {
                FrmCutSearchCombox frmCutSerchCombox = new FrmCutSearchCombox(this.dt_truck, dictionary);
                frmCutSerchCombox.StartPosition = FormStartPosition.CenterScreen;
                if (frmCutSerchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSerchCombox.Result != null)
                    {
                        // Only TRUCK_NAME is written into ACCOUNT_NAME_CENTERSTITING; the owner
                        // and site columns are shown only to help the user choose.
                        gv_CenterStitchingAccount.SetFocusedRowCellValue(ACCOUNT_NAME_CENTERSTITING, frmCutSerchCombox.Result[B_C_TRUCK.TRUCK_NAME.ToString()].ToString());
                    }
                }
                frmCutSerchCombox.Close();
                frmCutSerchCombox.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the components container is disposed only on an explicit
            // Dispose call (disposing true), and the base form always releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
