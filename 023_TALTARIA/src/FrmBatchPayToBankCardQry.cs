/*
 * Queries batch payments to bank cards from a server and shows them as a master grid of batches
 * with a detail grid of payments below. On load the form sets a full-day time range for today and
 * fills the two recipient pickers from locally cached SQLite tables. Serach turns the header
 * controls into a dictionary of filters, sends it as JSON to server S98 and binds the returned
 * table to DS_Balance. Moving focus in the master grid calls ShowDetail, which queries the detail
 * rows for the focused BATCH_NO and binds them to DS_BalanceDetail. On a failed call or an
 * exception, both queries show a message and set Istool to false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;

using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;

namespace TALTARIA
{
    public partial class FrmBatchPayToBankCardQry : BaseFrm
    {
        /// <summary>
        /// Reads locally cached tables; used only when the form loads to fill the two pickers.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        DataTable dt_site = new DataTable();

        DataTable dt_cus = new DataTable();

        /// <summary>
        /// Current master result: replaced by the server table when rows come back, otherwise
        /// emptied in place.
        /// </summary>
        DataTable dt_balance = new DataTable();

        DataTable dt_balanceDetail = new DataTable();

        public FrmBatchPayToBankCardQry()
        {
            InitializeComponent();
        }

        private void FrmBatchPayToBankCardQry_Load(object sender, EventArgs e)
        {
            // Formatting the time into the text makes the default range cover the whole current
            // day, from 00:00:00 to 23:59:59.
            this.date_Begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            // A picker is configured only when its local table has rows; with an empty cache it is
            // left unconfigured.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                cur_SITE_NAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            dt_cus = sqlitehelper.GetSqliteData("TAB_CUSTOMER");
            if (Utility.GetRowCount(dt_cus) > 0)
            {
                cur_SITE_NAME1.SetButtonEditConfig(dt_cus,LocalDataType.TAB_CUSTOMER);
            }
        }
        //查询
        public override void Serach()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The date type picks which column the server filters on; any other text,
                // including the default 创建时间, falls through to CREATE_DATE.
                if (cb_DateType.Text.Equals("更新时间"))
                {
                    dic.Add("timeColumn", "OPT_DATE");
                }
                else if (cb_DateType.Text.Equals("审核时间"))
                {
                    dic.Add("timeColumn", "AUDIT_DATE");
                }
                else if (cb_DateType.Text.Equals("提交时间"))
                {
                    dic.Add("timeColumn", "CONFIRM_DATE");
                }
                else
                {
                    dic.Add("timeColumn", "CREATE_DATE");
                }
                // The empty check runs before Convert.ToDateTime; text that is present but not a
                // valid date throws and is handled by the catch below.
                if(string.IsNullOrWhiteSpace(date_Begin.Text)||string.IsNullOrWhiteSpace(date_End.Text))
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    date_Begin.Focus();
                    return;
                }
                if (Convert.ToDateTime(date_End.Text) < Convert.ToDateTime(date_Begin.Text))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    date_End.Focus();
                    return;
                }

                // "全部" means no filter on this field; the dictionary key is the combo's Tag (for
                // example PAY_STATUS), so each Tag must be set and must match the server's field
                // name.
                if (!cb_PAY_STATUS.Text.Equals("全部"))
                {
                    dic.Add(cb_PAY_STATUS.Tag.ToString(), cb_PAY_STATUS.Text);
                }
                if (!cb_SOURCE_TYPE.Text.Equals("全部"))
                {
                    dic.Add(cb_SOURCE_TYPE.Tag.ToString(), cb_SOURCE_TYPE.Text);
                }
                if (!cb_BALANCE_TYPE.Text.Equals("全部"))
                {
                    dic.Add(cb_BALANCE_TYPE.Tag.ToString(), cb_BALANCE_TYPE.Text);
                }
                if (!cb_PAYSIDE_TYPE.Text.Equals("全部"))
                {
                    dic.Add(cb_PAYSIDE_TYPE.Tag.ToString(), cb_PAYSIDE_TYPE.Text);
                }
                // The site and customer pickers send their text under the keys SITE_NAME and
                // SITE_NAME1.
                if (!string.IsNullOrWhiteSpace(cur_SITE_NAME.Text))
                {
                    dic.Add("SITE_NAME", cur_SITE_NAME.Text);
                }
                if (!string.IsNullOrWhiteSpace(cur_SITE_NAME1.Text))
                {
                    dic.Add("SITE_NAME1", cur_SITE_NAME1.Text);
                }
                // The range is always sent, under the Tags beginDate and endDate.
                dic.Add(date_Begin.Tag.ToString(), this.date_Begin.Text);
                dic.Add(date_End.Tag.ToString(), this.date_End.Text);
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_CFT_BALANCE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.S98, MethodName.qryTAB_CFT_BALANCEJoinTAB_CFT_BALANCE_DETAILBySITE_NAME, json);
                if (Utility.IsTranOK(ds))
                {
                    // An empty result clears the rows of the existing table instead of binding the
                    // empty one, so the grid shows nothing but keeps the previous columns.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_balance.Rows.Clear();
                    }
                    else
                    {
                        dt_balance = ds.Tables[0];
                    }
                    DS_Balance.RemoveFilter();
                    DS_Balance.DataSource = dt_balance;
                    // Marks the freshly bound rows as unchanged, so the table starts with no
                    // pending edits.
                    dt_balance.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Istool is set to false on both failure paths, the failed call here and an
                    // exception in the catch.
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void gv_Balance_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowDetail();
        }

        private void ShowDetail()
        {
            try
            {
                // Null when no row is focused, for example after a search that returned no rows;
                // the else branch then empties the detail grid.
                DataRow dr = gv_Balance.GetFocusedDataRow();
                if (dr != null)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // The detail query is keyed only by the focused batch's BATCH_NO.
                    dic.Add("BATCH_NO", dr["BATCH_NO"].ToString());
                    string json = JsonConvertHelper.DicToTableJson(dic, "TAB_CFT_BALANCE_DETAIL_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.S98, MethodName.qryTAB_CFT_BALANCE_DETAIL, json);
                    if (Utility.IsTranOK(ds))
                    {
                        if (Utility.GetRowCount(ds.Tables[0]) == 0)
                        {
                            dt_balanceDetail.Rows.Clear();
                        }
                        else
                        {
                            dt_balanceDetail = ds.Tables[0];
                        }
                        DS_BalanceDetail.RemoveFilter();
                        DS_BalanceDetail.DataSource = dt_balanceDetail;
                        dt_balanceDetail.AcceptChanges();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Istool = false;
                        return;
                    }
                }
                else
                {
                    // Clears the detail rows so details from a previously focused batch do not
                    // stay on screen.
                    dt_balanceDetail.Rows.Clear();
                    DS_BalanceDetail.RemoveFilter();
                    DS_BalanceDetail.DataSource = dt_balanceDetail;
                    dt_balanceDetail.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        //退出
        public override void Exit()
        {
            this.Close();
        }
        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
