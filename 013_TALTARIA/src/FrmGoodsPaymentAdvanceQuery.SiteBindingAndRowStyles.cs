/*
 * Gathers the date range and filter boxes into a site payment-detail query, sends it to the goods
 * server and binds the returned table to curDataSource4. It also refills site pickers from local
 * SQLite when a finance-center box loses focus, and tints the focused row of each grid. It prints
 * a receipt for the focused balance row and releases designer components on dispose.
 * BindPaymentSite only writes to the shared dicSite after all date checks pass, so a rejected
 * query adds no keys.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmGoodsPaymentAdvanceQuery : BaseFrm
    {
        #region 站点货款明细
        /// <summary>
        /// Runs its checks in a fixed order: blank dates, then end before start, then the 31-day
        /// span. Any failed check shows a warning, focuses the box at fault and returns before any
        /// server call.
        /// </summary>
        private void BindPaymentSite()
        {
            try
            {
                string timeColumn = string.Empty;
                // Index 0 filters on BALANCE_DATE and index 1 on FINANCE_DATE; any other index
                // leaves timeColumn empty, and the empty value is still sent.
                switch (ddl_DateCount.SelectedIndex)
                {
                    case 0: timeColumn = "BALANCE_DATE"; break;
                    case 1: timeColumn = "FINANCE_DATE"; break;
                }
                string strStart = date_StartCount.Text.Trim();
                string strEnd = date_EndCount.Text.Trim();
                if (string.IsNullOrWhiteSpace(strStart) || string.IsNullOrWhiteSpace(strEnd))
                {
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_StartCount.Focus();
                    return;
                }
                // The limit is the start date plus 31 days. For a start of 1 Jan, an end of 1 Feb
                // passes and 2 Feb is rejected, so the end may equal the limit. Text that does not
                // parse throws here and is reported by the catch block below.
                DateTime cur = Convert.ToDateTime(date_StartCount.Text).AddDays(31);
                DateTime curEnd = Convert.ToDateTime(date_EndCount.Text);
                if (Convert.ToDateTime(strEnd) < Convert.ToDateTime(strStart))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_EndCount.Focus();
                    return;
                }
                if (curEnd > cur)
                {
                    XtraMessageBox.Show("查询时间范围应小于31天！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_EndCount.Focus();
                    return;
                }

                // Keys come from each control's Tag, so the server-side field names live in the
                // designer settings. The three optional filters below are added only when
                // non-blank, so an empty box sends no key at all rather than an empty value.
                dicSite.Add("timeColumn", timeColumn);
                dicSite.Add(date_StartCount.Tag.ToString(), date_StartCount.Text.Trim());
                dicSite.Add(date_EndCount.Tag.ToString(), date_EndCount.Text.Trim());
                if (!string.IsNullOrWhiteSpace(cur_CenterNameCount.Text))
                {
                    dicSite.Add(cur_CenterNameCount.Tag.ToString(), cur_CenterNameCount.Text);
                }
                if (!string.IsNullOrWhiteSpace(cur_SiteNameCount.Text))
                {
                    dicSite.Add(cur_SiteNameCount.Tag.ToString(), cur_SiteNameCount.Text);
                }
                if (!string.IsNullOrWhiteSpace(cur_FenboCenterCount.Text))
                {
                    dicSite.Add(cur_FenboCenterCount.Tag.ToString(), cur_FenboCenterCount.Text);
                }

                // The dictionary is wrapped as a one-table JSON payload named
                // TAB_BALANCE_DETAIL1_QRY for the qryADVANCE_SITE_SUMMARY call.
                string value = JsonConvertHelper.DicToTableJson(dicSite, "TAB_BALANCE_DETAIL1_QRY");
                DataSet dsGoods = HttpHelper.TransData(ServerName.GoodsServer, MethodName.qryADVANCE_SITE_SUMMARY, value);

                // On a failed transfer the grid keeps whatever rows it showed before.
                if (Utility.IsTranOK(dsGoods))
                {
                    // The old filter is cleared before rebinding, so it cannot hide rows of the
                    // new result.
                    curDataSource4.RemoveFilter();
                    curDataSource4.DataSource = dsGoods.Tables[0];
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Parse errors, duplicate dictionary keys and transport errors all end here; they
                // are logged and the message is shown to the user.
                LogHelper.Error("货款预付款查询：查询操作报错", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 清空查询条件
        /// <summary>
        /// 清空编码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ClearCode_Click(object sender, EventArgs e)
        {
            mme_code.Text = string.Empty;
        }

        //货款结余
        private void cur_CenterNameBalance_Leave(object sender, EventArgs e)
        {
            // Reloads the balance tab's site picker with the sites under the typed center. Single
            // quotes are doubled so the name stays inside the SQL string literal; a blank center
            // matches only sites whose center is an empty string.
            DataTable dtSite = sqlitehelper.GetSqliteData("loginSiteOwner", " and SUPERIOR_FINANCE_CENTER='" + cur_CenterNameBalance.Text.Replace("'", "''") + "'");
            cur_SiteNameBalance.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
        }
        //站点货款统计
        private void cur_CenterName_Leave(object sender, EventArgs e)
        {
            // Same lookup as above, feeding the site-statistics tab's site picker.
            DataTable dtSite = sqlitehelper.GetSqliteData("loginSiteOwner", " and SUPERIOR_FINANCE_CENTER='" + cur_CenterName.Text.Replace("'", "''") + "'");
            cur_SiteName.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
        }
        //财务统计
        private void cur_CenterNameDay_Leave(object sender, EventArgs e)
        {
            // Same lookup, feeding the finance-statistics tab's site picker.
            DataTable dtSite = sqlitehelper.GetSqliteData("loginSiteOwner", " and SUPERIOR_FINANCE_CENTER='" + cur_CenterNameDay.Text.Replace("'", "''") + "'");
            cur_SiteNameDay.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
        }
        //站点货款明细
        private void cur_CenterNameCount_Leave(object sender, EventArgs e)
        {
            // Same lookup, feeding the site payment-detail tab that BindPaymentSite reads from.
            DataTable dtSite = sqlitehelper.GetSqliteData("loginSiteOwner", " and SUPERIOR_FINANCE_CENTER='" + cur_CenterNameCount.Text.Replace("'", "''") + "'");
            cur_SiteNameCount.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
        }
        #endregion

        #region 处理转账稽核表格选中行的颜色
        /// <summary>
        ///  处理转账稽核表格选中行的颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvAcount_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // RowStyle is raised for each visible row as it paints, so only the row whose handle
            // equals the focused handle turns salmon. The check reads the gvAcount field and not
            // sender, so the handler works only on that view.
            GridView View = sender as GridView;
            if (e.RowHandle == this.gvAcount.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Salmon;
            }
        }
        #endregion

        #region 处理结余明细表格选中行的颜色
        /// <summary>
        ///  处理结余明细表格选中行的颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_BalanceDetail_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Same focused-row tint, checked against gv_BalanceDetail.
            GridView View = sender as GridView;
            if (e.RowHandle == this.gv_BalanceDetail.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Salmon;
            }
        }
        #endregion

        #region 处理货款统计表格选中行的颜色
        /// <summary>
        ///  处理货款统计表格选中行的颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_DayCount_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Same focused-row tint, checked against gv_DayCount.
            GridView View = sender as GridView;
            if (e.RowHandle == this.gv_DayCount.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Salmon;
            }
        }
        #endregion

        #region 处理货款明细表格选中行的颜色
        /// <summary>
        ///  处理货款明细表格选中行的颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_DayDetail_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Same focused-row tint, checked against gv_DayDetail.
            GridView View = sender as GridView;
            if (e.RowHandle == this.gv_DayDetail.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Salmon;
            }
        }
        #endregion

        #region 处理站点货款统计表格选中行的颜色
        /// <summary>
        ///  处理站点货款统计表格选中行的颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_SiteCount_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Same focused-row tint, checked against gv_SiteCount.
            GridView View = sender as GridView;
            if (e.RowHandle == this.gv_SiteCount.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Salmon;
            }
        }
        #endregion

        #region 处理站点货款明细表格选中行的颜色
        /// <summary>
        ///  处理站点货款明细表格选中行的颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_SiteDetail_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Same focused-row tint, checked against gv_SiteDetail.
            GridView View = sender as GridView;
            if (e.RowHandle == this.gv_SiteDetail.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Salmon;
            }
        }
        #endregion

        /// <summary>
        /// Builds the receipt report from the balance grid's row and opens it in a print preview.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            // A selection is required, but the receipt is built from the focused row, which may
            // differ from the selected rows.
            if (gv_BalanceDetail.SelectedRowsCount > 0)
            {
                DataRow dr = gv_BalanceDetail.GetFocusedDataRow();
                // No data row may be focused, for example when the focus is on a group row; in
                // that case nothing is printed.
                if (dr != null)
                {
                    GatheringReceipt xrBankIn = new GatheringReceipt(dr);
                    // The margin warning is turned off before the preview opens, so the preview
                    // shows without that prompt.
                    xrBankIn.ShowPrintMarginsWarning = false;
                    xrBankIn.ShowPreviewDialog();
                }
            }
        }

        /// <summary>
        /// Disposes the designer-created components container only on an explicit dispose, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
