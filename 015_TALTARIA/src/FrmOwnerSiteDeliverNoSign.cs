/*
 * Queries shipments from the user's own site over the server and shows them in a read-only grid.
 * On load, the form sets today's full-day range and fills the site and customer pickers from local
 * SQLite tables. Site-type users get a locked send-site picker. The form then builds an empty
 * column schema and binds it through curDataSource1. Serach validates the range, collects filters
 * into a dictionary, posts them as TAB_BILL_QRY JSON to qrySTATION_SEND_NOSIGN and rebinds the
 * grid to the returned table. Export and Exit hand off to the data source and to closing the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    public partial class FrmOwnerSiteDeliverNoSign : BaseFrm
    {
        /// <summary>
        /// Reads locally cached tables by name, such as TAB_SITE and TAB_CUSTOMER.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Grid's bound table; it starts as the Init schema and is replaced by the server's table
        /// whenever a search returns rows, so after that its columns are whatever the service
        /// sends.
        /// </summary>
        DataTable dt_Source = new DataTable();
        DataTable dt_site = new DataTable();
        DataTable dt_customer = new DataTable();
        public FrmOwnerSiteDeliverNoSign()
        {
            InitializeComponent();
        }
        //窗体加载
        private void FrmOwnerSiteDeliverNoSign_Load(object sender, EventArgs e)
        {
            // Midnight to 23:59:59 of today gives a span whose Days is 0, so the first search
            // passes ValidateTime's 31-day limit.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            if (dt_site != null && dt_site.Rows.Count > 0)
            {
                cbe_DISPATCH_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            dt_customer = sqlitehelper.GetSqliteData("TAB_CUSTOMER");
            if (dt_customer != null && dt_customer.Rows.Count > 0)
            {
                cbe_CUSTOMER_NAME.SetButtonEditConfig(dt_customer, LocalDataType.TAB_CUSTOMER);
            }
            // Users whose TYPE contains 网点 may only query their own site: the picker is disabled
            // and prefilled with OWNER_SITE, while others pick from the loginSiteOwner table.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                cbe_SEND_SITE.Enabled = false;
                cbe_SEND_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
            else
            {
                DataTable dataTable = sqlitehelper.GetSqliteData("loginSiteOwner");
                if (Utility.GetRowCount(dataTable)>0)
                {
                    cbe_SEND_SITE.SetButtonEditConfig(dataTable, LocalDataType.TAB_SITE);
                }
            }
            //构建表格
            Init();
            // Init runs before binding so the grid's FieldNames have matching columns before any
            // search.
            curDataSource1.DataSource = dt_Source;
        }
        // 构建表格
        private void Init()
        {
            dt_Source.Columns.Add("BILL_CODE");
            dt_Source.Columns.Add("SEND_DATE");
            dt_Source.Columns.Add("SEND_SITE");
            dt_Source.Columns.Add("DESTINATION");
            dt_Source.Columns.Add("DISPATCH_SITE");
            dt_Source.Columns.Add("PIECE_NUMBER");
            dt_Source.Columns.Add("SETTLEMENT_WEIGHT");
            dt_Source.Columns.Add("TOPAYMENT");
            dt_Source.Columns.Add("GOODS_PAYMENT");
            dt_Source.Columns.Add("BL_INDENTURE");
            dt_Source.Columns.Add("REMARK");
            dt_Source.Columns.Add("TRANSFER_CODE");
            dt_Source.Columns.Add("CUSTOMER_NAME");
            dt_Source.Columns.Add("SEND_MAN");
            dt_Source.Columns.Add("SEND_MAN_COMPANY");
            dt_Source.Columns.Add("SEND_MAN_PHONE");
            dt_Source.Columns.Add("SEND_MAN_ADDRESS");
        }

        public override void Serach()
        {
            ShowWait();
            try
            {
                // ValidateTime hides the wait form itself on failure, because returning here from
                // inside try skips the CloseWait at the end.
                if (!ValidateTime()) return;
                Dictionary<string, string> formParmDic = new Dictionary<string, string>();
                formParmDic.Add("TIMECOLUMN", "SEND_DATE");
                formParmDic.Add("beginDate", date_Start.Text);
                formParmDic.Add("endDate", date_End.Text);
                // Only one sender field is sent, keyed by the combo text; any text other than the
                // first three options falls through to SEND_MAN_PHONE.
                if (!string.IsNullOrWhiteSpace(txt_SendInfo.Text))
                {
                    if (cbe_SendInfo.Text.Equals("寄件人"))
                        formParmDic.Add("SEND_MAN", txt_SendInfo.Text);
                    else if (cbe_SendInfo.Text.Equals("寄件公司"))
                        formParmDic.Add("SEND_MAN_COMPANY", txt_SendInfo.Text);
                    else if (cbe_SendInfo.Text.Equals("寄件地址"))
                        formParmDic.Add("SEND_MAN_ADDRESS", txt_SendInfo.Text);
                    else
                        formParmDic.Add("SEND_MAN_PHONE", txt_SendInfo.Text);
                }
                if (!string.IsNullOrWhiteSpace(cbe_SEND_SITE.Text))
                    formParmDic.Add("SEND_SITE", cbe_SEND_SITE.Text);
                if (!string.IsNullOrWhiteSpace(cbe_DISPATCH_SITE.Text))
                    formParmDic.Add("DISPATCH_SITE", cbe_DISPATCH_SITE.Text);
                if (!string.IsNullOrWhiteSpace(cbe_CUSTOMER_NAME.Text))
                    formParmDic.Add("CUSTOMER_NAME", cbe_CUSTOMER_NAME.Text);
                // SCAN_SITE is always the user's own site, whatever the send-site picker holds.
                formParmDic.Add("SCAN_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string postData = JsonConvertHelper.DicToTableJson(formParmDic, "TAB_BILL_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.GetService, MethodName.qrySTATION_SEND_NOSIGN, postData);
                // When the transfer fails or returns no rows, the existing table is cleared in
                // place, so the grid keeps its binding and columns.
                if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
                {
                    dt_Source = ds.Tables[0];
                    curDataSource1.DataSource = dt_Source;
                }
                else
                {
                    dt_Source.Clear();
                }
            }
            catch (Exception ex)
            {
                CloseWait();
                LogHelper.Error("查询出错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            CloseWait();
        }

        public override void Export()
        {
            // Passes the form's Name to the data source's export routine.
            curDataSource1.ExportData(this.Name);
        }

        public override void Exit()
        {
            Close();
        }

        /// <summary>
        /// Rejects empty, reversed or too-wide ranges and focuses the editor to correct. Days
        /// counts whole days, so 00:00:00 to 30 days later at 23:59:59 gives 30 and passes, while
        /// 31 days later at 00:00:00 gives 31 and fails. Unparseable text makes Convert.ToDateTime
        /// throw, and Serach's catch reports it.
        /// </summary>
        private bool  ValidateTime()
        {
            string timestart = date_Start.Text;
            string timeend = date_End.Text;
            if (string.IsNullOrWhiteSpace(timestart) || string.IsNullOrWhiteSpace(timeend))
            {
                XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_Start.Focus();
                CloseWait();
                return false;
            }
            else if (Convert.ToDateTime(timeend) < Convert.ToDateTime(timestart))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_End.Focus();
                CloseWait();
                return false;
            }
            else if ((Convert.ToDateTime(timeend) - Convert.ToDateTime(timestart)).Days >= 31)
            {
                XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_End.Focus();
                CloseWait();
                return false;
            }
            return true;
        }
    }
}
