/*
 * Lets the user pick a payee bank account from four tabs: site, employee, supplier and trunk line.
 * Only the selected tab is queried from the server. Both the Load event and every tab switch call
 * Serach, which sends one query for the current page and binds the result to that page's
 * CurDataSource. Double-clicking a row in any of the four grid views stores that row's DataRow in
 * drResult and closes the form. Callers read drResult afterwards; it stays null if the form is
 * closed any other way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 选择收款方
    /// </summary>
    public partial class FrmBankAccountSelect : BaseFrm
    {
        #region 字段定义

        /// <summary>
        /// Each tab has its own table, so loading one tab never touches the others. Serach either
        /// replaces the reference with the server's table or empties the existing one.
        /// </summary>
        System.Data.DataTable dt_bankAccount = new DataTable();
        System.Data.DataTable dt_bankAccount_centerEmp = new DataTable();
        System.Data.DataTable dt_bankAccount_centerProvide = new DataTable();
        System.Data.DataTable dt_bankAccount_centerStitching = new DataTable();

        //返回结果
        public System.Data.DataRow drResult = null;
        #endregion

        #region 自定义方法区
        public FrmBankAccountSelect()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载时调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBankAccountSelect_Load(object sender, EventArgs e)
        {
            // The designer sets tabSiteAccount as the selected page, so the first query on load is
            // for site accounts.
            Serach();
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            try
            {
                // A new dictionary is built on every call, so adding ACCOUNT_TYPE in a branch
                // cannot collide with a key from an earlier call. Every tab's query also carries
                // BL_CONFIRM = "1".
                System.Collections.Generic.Dictionary<string, string> keys = new System.Collections.Generic.Dictionary<string, string>();
                keys.Add("BL_CONFIRM", "1");//已确认

                DataSet ds = new DataSet();
                string json = string.Empty;
                // The switch matches on page Name strings and has no default branch. If a page
                // name does not match a case, the method does nothing and shows no message.
                switch (this.tab.SelectedTabPage.Name)
                {
                    //网点
                    case "tabSiteAccount":
                        // The tabs map to ACCOUNT_TYPE values 0 (site), 1 (employee), 2 (supplier)
                        // and 3 (trunk line). All four use the same request name and server
                        // method.
                        keys.Add("ACCOUNT_TYPE", "0");
                        json = JsonConvertHelper.DicToTableJson(keys, "TAB_CFT_BANKACCOUNT_QRY");
                        ds = HttpHelper.TransData(ServerName.BaseSetting, MethodName.qryTAB_CFT_BANKACCOUNT, json);
                        if (Utility.IsTranOK(ds))
                        {
                            // When the server returns no rows, the existing table object is kept
                            // and only its rows are cleared. The server's empty table is not bound
                            // in its place.
                            if (Utility.GetRowCount(ds.Tables[0]) == 0)
                            {
                                dt_bankAccount.Rows.Clear();
                            }
                            else
                            {
                                // The field now points at the server's table, so the next empty
                                // result clears this table's rows.
                                dt_bankAccount = ds.Tables[0];
                            }
                            this.DS_SiteAccount.RemoveFilter();
                            this.DS_SiteAccount.DataSource = dt_bankAccount;//集成到表中
                            // Marks every loaded row as Unchanged right after binding, so fresh
                            // data does not count as pending edits.
                            dt_bankAccount.AcceptChanges();//设置集成表状态
                        }
                        else
                        {
                            // If the transfer fails, the grid keeps whatever it showed before.
                            // Istool is reset and the method returns without rebinding.
                            DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            BaseFrm.Istool = false;
                            return;
                        }
                        break;
                    //员工
                    case "tabCenterEmpAccount":
                        keys.Add("ACCOUNT_TYPE", "1");
                        json = JsonConvertHelper.DicToTableJson(keys, "TAB_CFT_BANKACCOUNT_QRY");
                        ds = HttpHelper.TransData(ServerName.BaseSetting, MethodName.qryTAB_CFT_BANKACCOUNT, json);
                        if (Utility.IsTranOK(ds))
                        {
                            if (Utility.GetRowCount(ds.Tables[0]) == 0)
                            {
                                dt_bankAccount_centerEmp.Rows.Clear();
                            }
                            else
                            {
                                // Same replace-or-clear rule as the site branch, applied to the
                                // employee table.
                                dt_bankAccount_centerEmp = ds.Tables[0];
                            }
                            this.DS_CenterEmpAccount.RemoveFilter();
                            this.DS_CenterEmpAccount.DataSource = dt_bankAccount_centerEmp;//集成到表中
                            dt_bankAccount_centerEmp.AcceptChanges();//设置集成表状态
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            BaseFrm.Istool = false;
                            return;
                        }
                        break;
                    //供应商
                    case "tabCenterProvideAccount":
                        keys.Add("ACCOUNT_TYPE", "2");
                        json = JsonConvertHelper.DicToTableJson(keys, "TAB_CFT_BANKACCOUNT_QRY");
                        ds = HttpHelper.TransData(ServerName.BaseSetting, MethodName.qryTAB_CFT_BANKACCOUNT, json);
                        if (Utility.IsTranOK(ds))
                        {
                            if (Utility.GetRowCount(ds.Tables[0]) == 0)
                            {
                                dt_bankAccount_centerProvide.Rows.Clear();
                            }
                            else
                            {
                                // Same replace-or-clear rule, applied to the supplier table and
                                // DS_CenterProvideAccount.
                                dt_bankAccount_centerProvide = ds.Tables[0];
                            }
                            this.DS_CenterProvideAccount.RemoveFilter();
                            this.DS_CenterProvideAccount.DataSource = dt_bankAccount_centerProvide;//集成到表中
                            dt_bankAccount_centerProvide.AcceptChanges();//设置集成表状态
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            BaseFrm.Istool = false;
                            return;
                        }
                        break;
                    //干线车
                    case "tabCenterStitchingAccount":
                        keys.Add("ACCOUNT_TYPE", "3");
                        json = JsonConvertHelper.DicToTableJson(keys, "TAB_CFT_BANKACCOUNT_QRY");
                        ds = HttpHelper.TransData(ServerName.BaseSetting, MethodName.qryTAB_CFT_BANKACCOUNT, json);
                        if (Utility.IsTranOK(ds))
                        {
                            if (Utility.GetRowCount(ds.Tables[0]) == 0)
                            {
                                dt_bankAccount_centerStitching.Rows.Clear();
                            }
                            else
                            {
                                // Same replace-or-clear rule, applied to the trunk-line table and
                                // DS_CenterStitingAccount.
                                dt_bankAccount_centerStitching = ds.Tables[0];
                            }
                            this.DS_CenterStitingAccount.RemoveFilter();
                            this.DS_CenterStitingAccount.DataSource = dt_bankAccount_centerStitching;//集成到表中
                            dt_bankAccount_centerStitching.AcceptChanges();//设置集成表状态
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            BaseFrm.Istool = false;
                            return;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a result with no Tables[0], ends up here. The handler
                // resets Istool, logs the message and shows it, and leaves the grid's binding as
                // it was.
                BaseFrm.Istool = false;
                LogHelper.Error(ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 选项卡值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Each tab switch queries the server again. Returning to a tab reloads it rather than
            // reusing the table filled earlier.
            Serach();
        }
        /// <summary>
        /// 行双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_SiteAccount_DoubleClick(object sender, EventArgs e)
        {
            // The sender is the grid view wired to this handler in the designer. GetFocusedDataRow
            // gives the DataRow behind the focused row, and it is stored before Close so the
            // caller can read it.
            drResult = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedDataRow();
            this.Close();
        }
        #endregion

        private void gv_CenterEmpAccount_DoubleClick(object sender, EventArgs e)
        {
            // Employee tab: same pick-and-close behavior as the site grid, wired to
            // gv_CenterEmpAccount.
            drResult = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedDataRow();
            this.Close();
        }

        private void gv_CenterProvideAccount_DoubleClick(object sender, EventArgs e)
        {
            // Supplier tab: same pick-and-close behavior, wired to gv_CenterProvideAccount.
            drResult = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedDataRow();
            this.Close();
        }

        private void gv_CenterStitchingAccount_DoubleClick(object sender, EventArgs e)
        {
            // Trunk-line tab: same pick-and-close behavior, wired to gv_CenterStitchingAccount.
            drResult = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedDataRow();
            this.Close();
        }
    }
}
