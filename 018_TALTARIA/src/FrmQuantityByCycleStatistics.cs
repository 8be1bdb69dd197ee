/*
 * Builds a goods-volume summary by cycle. Load fills the site and range pickers from local SQLite
 * tables, and site-type users are limited to their own site. Serach clears the grid and calls
 * BindGrid. BindGrid checks the filters, gathers them into a dictionary whose keys mostly come
 * from control Tags, serializes it to JSON, calls one of eight server methods chosen by cycle and
 * statistics type, and binds the first returned table through curDataSource_Summary. The mail
 * handler exports whatever the grid shows to xlsx and mails it to the login site's address,
 * rebuilding the date range the same way BindGrid does.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace TALTARIA
{
    public partial class FrmQuantityByCycleStatistics : BaseFrm
    {
        /// <summary>
        /// Local SQLite reader, used by Load for the picker data and by the mail handler for the
        /// site's email address.
        /// </summary>
        SQLiteBusiness sqlite = new SQLiteBusiness();
        /// <summary>
        /// 数据源
        /// </summary>
        DataTable dt_data = new DataTable();
        /// <summary>
        /// 寄件网点
        /// </summary>
        DataTable dt_SendSite = new DataTable();
        /// <summary>
        /// 寄件区域
        /// </summary>
        DataTable dt_SendRangeName = new DataTable();
        public FrmQuantityByCycleStatistics()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults the range to yesterday 8:00 through today 7:59. With both time boxes checked,
        /// BindGrid turns this into one 24-hour window ending at 7:59:59 today.
        /// </summary>
        private void FrmQuantityByCycleStatistics_Load(object sender, EventArgs e)
        {
            date_start.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            date_start2.EditValue = "8:00";
            date_end.Text = DateTime.Now.ToString("yyyy-MM-dd");
            date_end2.EditValue = "7:59";

            // Loaded for every user, but it feeds the pickers only in the non-site branch below.
            dt_SendSite = sqlite.GetSqliteData("loginSiteOwner");
            // Users whose TYPE contains "网点" get pickers holding only their own site. If their
            // site is not found locally, both site pickers stay unconfigured.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                // Single quotes are doubled so the site name can be embedded in the SQL fragment,
                // and a null OWNER_SITE becomes an empty string.
                DataTable dt_MySite = sqlite.GetSqliteData("loginSiteOwner", " and SITE_NAME='" + (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''") + "'");
                if (Utility.GetRowCount(dt_MySite) > 0)
                {
                    cub_SEND_SITE.SetButtonEditConfig(dt_MySite, LocalDataType.TAB_SITE);
                    cub_DISPATCH_SITE.SetButtonEditConfig(dt_MySite, LocalDataType.TAB_SITE);
                }
            }
            else
            {
                if (Utility.GetRowCount(dt_SendSite) > 0)
                {
                    cub_SEND_SITE.SetButtonEditConfig(dt_SendSite, LocalDataType.TAB_SITE);
                    cub_DISPATCH_SITE.SetButtonEditConfig(dt_SendSite, LocalDataType.TAB_SITE);
                }
            }
            // The same range table backs both the send-range and dispatch-range pickers.
            dt_SendRangeName = sqlite.GetSqliteData("TAB_RANGE");
            if (Utility.GetRowCount(dt_SendRangeName) > 0)
            {
                cub_SendRANGENAME.SetButtonEditConfig(dt_SendRangeName, LocalDataType.TAB_RANGE);
                cub_DISPATCH_RANGE_NAME.SetButtonEditConfig(dt_SendRangeName, LocalDataType.TAB_RANGE);
            }
        }
        /// <summary>
        /// Opens the wait indicator and clears the previous rows before querying. BindGrid is
        /// responsible for closing the indicator on every path.
        /// </summary>
        public override void Serach()
        {
            base.ShowWait();
            dt_data.Rows.Clear();
            BindGrid();
        }
        /// <summary>
        /// Validates the filters, builds the request, picks the server method and rebinds the grid.
        /// Each early return closes the wait indicator itself, and any exception is logged and
        /// shown as a message.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                Dictionary<string, string> WebParaDic = new Dictionary<string, string>();
                #region 查询参数
                // The time box is used only when its checkbox is ticked; otherwise the whole day
                // is covered. With "8:00" the start becomes "<date> 8:00:00", and unchecked it
                // becomes "<date> 00:00:00". The end gets ":59" or 23:59:59 the same way, so
                // "7:59" becomes 7:59:59.
                string startDate = date_start.Text + " " + (ck_date1.Checked ? date_start2.Text + ":00" : "00:00:00");
                string endDate = date_end.Text + " " + (ck_date2.Checked ? date_end2.Text + ":59" : "23:59:59");
                // Empty dates are caught here, after the strings are built. At that point the
                // strings would hold only the time part.
                if (string.IsNullOrWhiteSpace(date_start.Text) || string.IsNullOrWhiteSpace(date_end.Text))
                {
                    base.CloseWait();
                    XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    date_start.Focus();
                    return;
                }
                // Convert.ToDateTime throws on text it cannot parse, and the catch block below
                // reports that to the user.
                if (Convert.ToDateTime(endDate) < Convert.ToDateTime(startDate))
                {
                    base.CloseWait();
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                    date_end.Focus();
                    return;
                }
                if (cmb_StatisticsCycle.SelectedIndex == 0)
                {
                    // Only the by-date cycle is limited here. TimeSpan.Days truncates, so 30 days
                    // 23 hours passes and exactly 31 days is rejected.
                    if ((Convert.ToDateTime(endDate) - Convert.ToDateTime(startDate)).Days >= 31)
                    {
                        base.CloseWait();
                        XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        date_end.Focus();
                        return;
                    }
                }
                // The editor's text entry is disabled, so the index is normally 0 (send date) or 1
                // (register date). Each choice sends its own column name and isContrast flag.
                if (cmb_date.SelectedIndex == 0)
                {
                    WebParaDic.Add("timeColumn", "SEND_DATE");
                    WebParaDic.Add("isContrast", "1");
                }
                else if (cmb_date.SelectedIndex == 1)
                {
                    WebParaDic.Add("timeColumn", "REGISTER_DATE");
                    WebParaDic.Add("isContrast", "2");
                }
                // The keys come from the Tags set in the designer ("beginDate" and "endDate").
                WebParaDic.Add(date_start.Tag.ToString(), startDate);
                WebParaDic.Add(date_end.Tag.ToString(), endDate);
                // Site users must fill at least one of the two site boxes; any non-empty text
                // passes this check.
                if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
                {
                    if (string.IsNullOrWhiteSpace(cub_SEND_SITE.Text) && string.IsNullOrWhiteSpace(cub_DISPATCH_SITE.Text))
                    {
                        base.CloseWait();
                        XtraMessageBox.Show("必须查询寄件网点或者派件网点为登陆网点的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cub_SEND_SITE.Focus();
                        return;
                    }
                }
                // Empty filters are left out of the request. Each key comes from the control's
                // Tag, and none of these Tags equals a fixed key added elsewhere, so
                // Dictionary.Add sees no duplicates.
                if (!string.IsNullOrWhiteSpace(cub_SendRANGENAME.Text))
                {
                    WebParaDic.Add(cub_SendRANGENAME.Tag.ToString(), cub_SendRANGENAME.Text);
                }
                if (!string.IsNullOrWhiteSpace(cub_SEND_SITE.Text))
                {
                    WebParaDic.Add(cub_SEND_SITE.Tag.ToString(), cub_SEND_SITE.Text);
                }
                if (!string.IsNullOrWhiteSpace(cmb_SOON_PIECE_TYPE.Text))
                {
                    WebParaDic.Add(cmb_SOON_PIECE_TYPE.Tag.ToString(), cmb_SOON_PIECE_TYPE.Text);
                }
                if (!string.IsNullOrWhiteSpace(cmb_DISPATCH_MODE.Text))
                {
                    WebParaDic.Add(cmb_DISPATCH_MODE.Tag.ToString(), cmb_DISPATCH_MODE.Text);
                }
                if (!string.IsNullOrWhiteSpace(cmb_GoodsType.Text))
                {
                    WebParaDic.Add(cmb_GoodsType.Tag.ToString(), cmb_GoodsType.Text);
                }
                if (!string.IsNullOrWhiteSpace(cub_DISPATCH_RANGE_NAME.Text))
                {
                    WebParaDic.Add(cub_DISPATCH_RANGE_NAME.Tag.ToString(), cub_DISPATCH_RANGE_NAME.Text);
                }
                if (!string.IsNullOrWhiteSpace(cub_DISPATCH_SITE.Text))
                {
                    WebParaDic.Add(cub_DISPATCH_SITE.Tag.ToString(), cub_DISPATCH_SITE.Text);
                }
                // Added for every user, carrying the current user's SUPERIOR_FINANCE_CENTER value.
                WebParaDic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
                {
                    WebParaDic.Add("IS_SITE", "1");
                }
                #endregion 查询参数
                //JSON
                string paraJSON = JsonConvertHelper.DicToTableJson(WebParaDic, "TAB_BILL_QRY");
                // Cycle index 0–3 (date, week, month, quarter) and type index 0/1 (send, dispatch)
                // choose one of eight query methods. Any other combination leaves dset null.
                DataSet dset = null;
                if (cmb_StatisticsCycle.SelectedIndex == 0)
                {
                    if (cmb_StatisticsType.SelectedIndex == 0)
                    {
                        dset = HttpHelper.TransData(ServerName.BillManage, MethodName.qryGOODSCOUNT_SUM_SEND_DATE, paraJSON);
                    }
                    else if (cmb_StatisticsType.SelectedIndex == 1)
                    {
                        dset = HttpHelper.TransData(ServerName.BillManage, MethodName.qryGOODSCOUNT_SUM_DISP_DATE, paraJSON);
                    }
                }
                else if (cmb_StatisticsCycle.SelectedIndex == 1)
                {
                    if (cmb_StatisticsType.SelectedIndex == 0)
                    {
                        dset = HttpHelper.TransData(ServerName.BillManage, MethodName.qryGOODSCOUNT_SUM_SEND_WEEK, paraJSON);
                    }
                    else if (cmb_StatisticsType.SelectedIndex == 1)
                    {
                        dset = HttpHelper.TransData(ServerName.BillManage, MethodName.qryGOODSCOUNT_SUM_DISP_WEEK, paraJSON);
                    }
                }
                else if (cmb_StatisticsCycle.SelectedIndex == 2)
                {
                    if (cmb_StatisticsType.SelectedIndex == 0)
                    {
                        dset = HttpHelper.TransData(ServerName.BillManage, MethodName.qryGOODSCOUNT_SUM_SEND_MONTH, paraJSON);
                    }
                    else if (cmb_StatisticsType.SelectedIndex == 1)
                    {
                        dset = HttpHelper.TransData(ServerName.BillManage, MethodName.qryGOODSCOUNT_SUM_DISP_MONTH, paraJSON);
                    }
                }
                else if (cmb_StatisticsCycle.SelectedIndex == 3)
                {
                    if (cmb_StatisticsType.SelectedIndex == 0)
                    {
                        dset = HttpHelper.TransData(ServerName.BillManage, MethodName.qryGOODSCOUNT_SUM_SEND_QUARTER, paraJSON);
                    }
                    else if (cmb_StatisticsType.SelectedIndex == 1)
                    {
                        dset = HttpHelper.TransData(ServerName.BillManage, MethodName.qryGOODSCOUNT_SUM_DISP_QUARTER, paraJSON);
                    }
                }
                // On success the first returned table replaces dt_data. AcceptChanges marks its
                // rows unchanged, and the filter is cleared before rebinding so earlier grid
                // filters do not hide the new rows.
                if (Utility.IsTranOK(dset))
                {
                    dt_data = dset.Tables[0];
                    dt_data.AcceptChanges();
                    curDataSource_Summary.RemoveFilter();
                    curDataSource_Summary.DataSource = dt_data;
                }
                else
                {
                    base.CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.Error("查询货量按周期统计表报错", ex);
                base.CloseWait();
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after success, after a failed transfer and after the catch block. It does not
            // run after the early returns, which close the indicator themselves.
            base.CloseWait();
        }
        /// <summary>
        /// Export is handed to the data-source component, which receives the form's Name.
        /// </summary>
        public override void Export()
        {
            curDataSource_Summary.ExportData(this.Name);
        }
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// Requires rows in the grid. The address comes from TAB_SITE, a different table from the
        /// one Load reads. If the login site has no row there, the handler ends without a message.
        /// </summary>
        private void btn_SendMail_Click(object sender, EventArgs e)
        {
            try
            {
                //生成临时excel文件路径
                if (gv_Summary1.RowCount > 0)
                {
                    // Creates a tempfile folder under the application base directory if needed.
                    // The attachment has a fixed name, so each send reuses the same path.
                    string temppath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "tempfile";
                    if (!System.IO.Directory.Exists(temppath))
                    {
                        System.IO.Directory.CreateDirectory(temppath);
                    }
                    string fileNameAttach = temppath + "\\" + "货量按周期统计表.xlsx";
                    string ToMail = string.Empty;
                    //查询出登录网点的邮箱
                    DataTable dt_MySite = sqlite.GetSqliteData("TAB_SITE", " and SITE_NAME='" + (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''") + "'");
                    if (Utility.GetRowCount(dt_MySite) > 0)
                    {
                        DataRow drMySite = dt_MySite.Rows[0];
                        if (drMySite != null)
                        {
                            ToMail = drMySite["EMAIL"].ToString();
                            //导出excel
                            gv_Summary1.OptionsPrint.AutoWidth = gv_Summary1.OptionsView.ColumnAutoWidth;
                            // Just before this, the print AutoWidth was set to match the on-screen
                            // ColumnAutoWidth so the xlsx keeps the view's column sizing.
                            gv_Summary1.ExportToXlsx(fileNameAttach);

                            // Built from the controls' current values with the same rules as
                            // BindGrid, so it reflects what the boxes show now. That may differ
                            // from the range of the query behind the grid.
                            string startDate = date_start.Text + " " + (ck_date1.Checked ? date_start2.Text + ":00" : "00:00:00");
                            string endDate = date_end.Text + " " + (ck_date2.Checked ? date_end2.Text + ":59" : "23:59:59");
                            //发送邮件:邮件，主题，内容，附件
                            string sendmailres = SendEmail.Send(ToMail, "货量按周期统计表", startDate + "到" + endDate + "货量按周期统计表", fileNameAttach);
                            // SendEmail.Send signals success with "1"; any other result is
                            // reported as a failure.
                            if (sendmailres.Equals("1"))
                            {
                                XtraMessageBox.Show("邮件发送成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                XtraMessageBox.Show("邮件发送失败！请在网点维护页面检查邮箱是否正确！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可发送的数据！请查询后再发！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("发送邮件出错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Updates the hint for the chosen cycle. Index 3 and any other value not matched above,
        /// including -1, show the quarter text.
        /// </summary>
        private void cmb_StatisticsCycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_StatisticsCycle.SelectedIndex == 0)
            {
                lbe_title.Text = "提示：按日期统计只能查31天的数据";
            }
            else if (cmb_StatisticsCycle.SelectedIndex == 1)
            {
                lbe_title.Text = "提示：按星期统计只能查1年内的数据";
            }
            else if (cmb_StatisticsCycle.SelectedIndex == 2)
            {
                lbe_title.Text = "提示：按月份统计只能查1年内的数据";
            }
            else
            {
                lbe_title.Text = "提示：按季度统计只能查1年内的数据";
            }
        }

        /// <summary>
        /// Unticking disables the start time box, and BindGrid then uses 00:00:00 as the start
        /// time.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            date_start2.Enabled = ck_date1.Checked;
        }

        /// <summary>
        /// Unticking disables the end time box, and BindGrid then uses 23:59:59 as the end time.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            date_end2.Enabled = ck_date2.Checked;
        }
    }
}
