/*
 * Builds a sign-rate report. On load it fills the date range and the site and customer pickers
 * from local SQLite tables. A search sends the filters as JSON to the general service and shows
 * the returned summary in the upper banded grid. Double-clicking a signed or unsigned count in
 * that summary fetches the matching waybills into the lower detail grid, reusing the same filters
 * plus that row's site. The day picker and shift combo only rewrite the start and end times, which
 * both queries read as text, while dt_Source and dt_Detail are bound to the two grids through
 * curDataSource1 and curDataSource2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmOwnerSiteOutportSignRate : BaseFrm
    {
        /// <summary>
        /// Reads cached lookup tables by name from the local SQLite store; only Load uses it.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Backs the summary grid through curDataSource1; Serach swaps in the server's table, so
        /// later clears act on that table instead.
        /// </summary>
        DataTable dt_Source = new DataTable();
        /// <summary>
        /// Backs the detail grid through curDataSource2 and is swapped the same way by the
        /// double-click handler.
        /// </summary>
        DataTable dt_Detail = new DataTable();
        DataTable dt_site = new DataTable();
        DataTable dt_customer = new DataTable();

        public FrmOwnerSiteOutportSignRate()
        {
            InitializeComponent();
        }

        #region  窗口初始化


        private void FrmOwnerSiteOutportSignRate_Load(object sender, EventArgs e)
        {
            // The day picker takes the server date, but the start and end times below take the
            // local clock; being set after it, they replace any range derived from the day picker.
            cbx_SEND_DATE.Text = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyy-MM-dd");
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");


            //初始化委件网点
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            // A missing or empty site table leaves the dispatch-site picker unconfigured instead
            // of failing; the customer picker below follows the same rule.
            if (dt_site != null && dt_site.Rows.Count > 0)
            {
                cbe_DISPATCH_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);//查询条件-派件网点
            }
            dt_customer = sqlitehelper.GetSqliteData("TAB_CUSTOMER");
            if (dt_customer != null && dt_customer.Rows.Count > 0)
            {
                cbe_CUSTOMER_NAME.SetButtonEditConfig(dt_customer, LocalDataType.TAB_CUSTOMER);//查询条件-委件人
            }

            // Users whose type contains 网点 are pinned to their own site as the sending site and
            // cannot change it; other users pick from the loginSiteOwner list.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                cbe_SEND_SITE.Enabled = false;
                cbe_SEND_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
            else
            {
                DataTable dt_ownerSite = sqlitehelper.GetSqliteData("loginSiteOwner");
                if (Utility.GetRowCount(dt_ownerSite) > 0)
                {
                    cbe_SEND_SITE.SetButtonEditConfig(dt_ownerSite, LocalDataType.TAB_SITE);
                }
            }

            // Init must run once, before the tables are bound; a second call would throw because
            // DataTable rejects duplicate column names.
            Init();
            curDataSource1.DataSource = dt_Source;
            curDataSource2.DataSource = dt_Detail;

        }

        void Init()
        {
            dt_Source.Columns.Add("SEND_SITE");
            dt_Source.Columns.Add("CENTER_SEND_COUNT");
            dt_Source.Columns.Add("NOMAL_SIGN_COUNT");
            dt_Source.Columns.Add("NO_SIGN_COUNT");
            dt_Source.Columns.Add("SIGN_RATE");

            dt_Detail.Columns.Add("BILL_CODE");
            dt_Detail.Columns.Add("SCAN_DATE");
            dt_Detail.Columns.Add("SCAN_SITE");
            dt_Detail.Columns.Add("PRE_OR_NEXT_STATION");
            dt_Detail.Columns.Add("REGISTER_DATE");
            dt_Detail.Columns.Add("DISPATCH_DATE");
            dt_Detail.Columns.Add("DISPATCH_SITE");
            dt_Detail.Columns.Add("STATE");
            dt_Detail.Columns.Add("SIGN_MAN");
            dt_Detail.Columns.Add("DESTINATION");
            dt_Detail.Columns.Add("PIECE_NUMBER");
            dt_Detail.Columns.Add("SETTLEMENT_WEIGHT");
            dt_Detail.Columns.Add("TOPAYMENT");
            dt_Detail.Columns.Add("GOODS_PAYMENT");
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // ShowWait must be matched by CloseWait on every exit: the cancel path closes it here,
            // and ValidateTime closes it itself before returning false.
            ShowWait();
            try
            {
                // Only a center user with no sending site is asked to confirm; cancelling returns
                // focus to the site picker.
                if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心")&& string.IsNullOrWhiteSpace(cbe_SEND_SITE.Text))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("由于你没有选择寄件网点，查询时间会比较久，是否确认要查询？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                    {
                        CloseWait();
                        cbe_SEND_SITE.Focus();
                        return;
                    }
                }

                if (!ValidateTime()) return;//判断时间范围

                Dictionary<string, string> dic = new Dictionary<string, string>();

                // timeColumn names the column the begin and end bounds filter on; the bounds go
                // over as the editors' text.
                dic.Add("timeColumn", "SEND_DATE");
                dic.Add("beginDate", date_Start.Text);//查询开始时间
                dic.Add("endDate", date_End.Text);//查询结束时间


                if (!string.IsNullOrWhiteSpace(txt_SendInfo.Text))
                {
                    // The selector picks which sender field the text filters on; any selector text
                    // other than the first three falls through to the phone field.
                    if (cbe_SendInfo.Text.Equals("寄件人")) dic.Add("SEND_MAN", txt_SendInfo.Text);
                    else if (cbe_SendInfo.Text.Equals("寄件公司")) dic.Add("SEND_MAN_COMPANY", txt_SendInfo.Text);
                    else if (cbe_SendInfo.Text.Equals("寄件地址")) dic.Add("SEND_MAN_ADDRESS", txt_SendInfo.Text);
                    else dic.Add("SEND_MAN_PHONE", txt_SendInfo.Text);
                }


                if (!string.IsNullOrWhiteSpace(cbe_SEND_SITE.Text))//中心网点
                {
                    dic.Add("SEND_SITE", cbe_SEND_SITE.Text);//中心网点
                }
                if (!string.IsNullOrWhiteSpace(cbe_DISPATCH_SITE.Text))//派件网点
                {
                    dic.Add("DISPATCH_SITE", cbe_DISPATCH_SITE.Text);//派件网点
                }
                if (!string.IsNullOrWhiteSpace(cbe_CUSTOMER_NAME.Text))//委托单位
                {
                    dic.Add("CUSTOMER_NAME", cbe_CUSTOMER_NAME.Text);//客户账号
                }
               
                // Filters left empty are simply absent from the dictionary, which is wrapped as
                // JSON under TAB_SCAN_QRY.
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.generalService, MethodName.qryThisSTATION_DISP_SIGNRATE, json);//查询

                // Only a successful reply with rows replaces and rebinds the table; a failed or
                // empty reply clears the current rows but keeps the columns, so the grid shows
                // nothing.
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
                // A thrown error is logged and shown as a message, and the form stays open with
                // its current data.
                CloseWait();
                LogHelper.Error("查询出错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            CloseWait();
        }

        #endregion


        #region 导出
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Exports only the summary grid, named after the form; the detail grid is not exported
            // here.
            this.curDataSource1.ExportData(this.Name);
        }

        #endregion

        #region 退出
        public override void Exit()
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 验证时间
        /// </summary>
        /// <returns></returns>
        bool ValidateTime()
        {
            string strStartTime = date_Start.Text;
            string strEndTime = date_End.Text;
            // Each failure shows a message, focuses the field to correct and closes the wait
            // dialog before returning false, so callers can return at once.
            if (string.IsNullOrWhiteSpace(strStartTime) || string.IsNullOrWhiteSpace(strEndTime))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.date_Start.Focus();
                CloseWait();
                return false;
            }
            // Both values are parsed from the editors' yyyy-MM-dd HH:mm:ss text with
            // Convert.ToDateTime.
            if (Convert.ToDateTime(strEndTime) < Convert.ToDateTime(strStartTime))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.date_End.Focus();
                CloseWait();
                return false;
            }

            // TimeSpan.Days counts whole days only: 00:00:00 on day 1 to 23:59:59 on day 31 is 30
            // days and passes, while 00:00:00 on day 1 to 00:00:00 on day 32 is 31 and is refused.
            if ((Convert.ToDateTime(strEndTime) - Convert.ToDateTime(strStartTime)).Days >= 31)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.date_End.Focus();
                CloseWait();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 双击，触发查询
        /// </summary>
        private void gv_FineSta_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            DataRow dr = gv_FineSta.GetFocusedDataRow();
            if (dr == null) return;
            // RowCellClick fires on every click, so only a left double click on a data row goes
            // further; the hit test tells which column was clicked.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gv_FineSta.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                try
                {
                    base.ShowWait();
                    // Only the signed and unsigned count columns open details; clicks on other
                    // columns do nothing.
                    if (hitInfo.Column == SIGNCOUNT || hitInfo.Column == NOTSIGNCOUNT)//点击签收件数，查询签收记录
                    {
                        if (!ValidateTime()) return;//判断时间范围

                        string url = string.Empty;
                        Dictionary<string, string> dic = new Dictionary<string, string>();

                        // The filters are read from the controls as they are now, not as they were
                        // when the summary was built, so filters changed since then give details
                        // that may not match the clicked counts.
                        dic.Add("timeColumn", "SEND_DATE");
                        dic.Add("beginDate", date_Start.Text);//查询开始时间
                        dic.Add("endDate", date_End.Text);//查询结束时间


                        if (!string.IsNullOrWhiteSpace(txt_SendInfo.Text))
                        {
                            if (cbe_SendInfo.Text.Equals("寄件人")) dic.Add("SEND_MAN", txt_SendInfo.Text);
                            else if (cbe_SendInfo.Text.Equals("寄件公司")) dic.Add("SEND_MAN_COMPANY", txt_SendInfo.Text);
                            else if (cbe_SendInfo.Text.Equals("寄件地址")) dic.Add("SEND_MAN_ADDRESS", txt_SendInfo.Text);
                            else dic.Add("SEND_MAN_PHONE", txt_SendInfo.Text);
                        }

                        if (!string.IsNullOrWhiteSpace(cbe_SEND_SITE.Text))//中心网点
                        {
                            dic.Add("SEND_SITE", cbe_SEND_SITE.Text);//中心网点
                        }
                        // With the box ticked the site filter is dropped and the details cover
                        // every dispatch site; unticked, the focused row's site name narrows them.
                        if (!ck_ALLFINE.Checked)//如果为不勾选，则带网点
                        {
                            dic.Add("DISPATCH_SITE", gv_FineSta.GetFocusedRowCellValue(DISPATCH_SITE1).ToString());//派件网点
                        }
                        if (!string.IsNullOrWhiteSpace(cbe_CUSTOMER_NAME.Text))//委托单位
                        {
                            dic.Add("CUSTOMER_NAME", cbe_CUSTOMER_NAME.Text);//客户账号
                        }

                        // The clicked column selects the service method: the signed count lists
                        // signed waybills, the unsigned count the unsigned ones.
                        if (hitInfo.Column == SIGNCOUNT)
                        {
                            url = MethodName.qryThisSTATION_DISP_SIGNRATEOfSIGNSum;
                        }
                        else if (hitInfo.Column == NOTSIGNCOUNT)
                        {
                            url = MethodName.qryThisSTATION_DISP_SIGNRATEOfNotSIGNSum;
                        }
                        else return;


                        string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.generalService, url, json);

                        // Same rule as the summary search: rows replace and rebind dt_Detail,
                        // anything else clears it.
                        if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
                        {
                            dt_Detail = ds.Tables[0];
                            curDataSource2.DataSource = dt_Detail;
                        }
                        else
                        {
                            dt_Detail.Clear();
                        }
                    }
                }
                catch (Exception ex)
                {
                    CloseWait();
                    LogHelper.Error("查询明细出错：", ex);
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                CloseWait(); 

            }
        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// 选择日期
        /// </summary>
        private void cbx_SEND_DATE_EditValueChanged(object sender, EventArgs e)
        {
            // With no shift chosen the range is the whole chosen day, 00:00:00 to 23:59:59; with a
            // shift the day is parsed and offset by hours.
            if (string.IsNullOrWhiteSpace(cbx_CLASS.Text))
            {
                date_Start.Text = cbx_SEND_DATE.Text + " 00:00:00";
                date_End.Text = cbx_SEND_DATE.Text + " 23:59:59";
            }
            else if (string.IsNullOrWhiteSpace(cbx_SEND_DATE.Text))
            {
                return;
            }
            else if (cbx_CLASS.Text == "中班")
            {
                // For a chosen day, 中班 runs from 11:00:00 to 20:00:00 that same day.
                date_Start.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(11).ToString("yyyy-MM-dd HH:mm:ss");
                date_End.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(20).ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                // Any shift text other than 中班 is treated as 晚班: 21:00:00 that day to 12:00:00 the
                // next day, a 15-hour span.
                date_Start.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(21).ToString("yyyy-MM-dd HH:mm:ss");
                date_End.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddDays(1).AddHours(12).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// 选择班次
        /// </summary>
        private void cbx_CLASS_EditValueChanged(object sender, EventArgs e)
        {
            // Index 0 is 中班 and 1 is 晚班, by the order of the combo's items. That order must stay
            // in step with the text test in the date handler. An empty date leaves both times.
            if (string.IsNullOrWhiteSpace(cbx_SEND_DATE.Text))
            {
                return;
            }
            // Uses the same offsets as the date handler, 11 and 20 hours for index 0, 21 hours and
            // one day plus 12 hours for index 1; with no item selected the range is left as it is.
            if (cbx_CLASS.SelectedIndex == 0)
            {
                date_Start.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(11).ToString("yyyy-MM-dd HH:mm:ss");
                date_End.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(20).ToString("yyyy-MM-dd HH:mm:ss");
            }
            else if (cbx_CLASS.SelectedIndex == 1)
            {
                date_Start.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddHours(21).ToString("yyyy-MM-dd HH:mm:ss");
                date_End.Text = Convert.ToDateTime(cbx_SEND_DATE.Text).AddDays(1).AddHours(12).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

    }
}
