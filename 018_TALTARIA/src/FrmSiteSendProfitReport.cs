/*
 * Lets a finance-center user filter sending-site profit data by bill time, site, area,
 * distribution center and several type pickers, then fetches per-site summary rows from a remote
 * service into a banded grid. Double-clicking a summary row asks the service for that site's
 * waybill detail and switches to the detail tab. The detail query does not read the live controls;
 * it reuses filter values that the last successful search saved in the form's string fields, so
 * the detail matches the summary on screen. Load must run first: it fills the picker lookups from
 * local SQLite tables and binds the empty tables to the grids. The summary grid can also be
 * exported, or saved as xlsx and emailed to the address stored for the user's owner site.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    public partial class FrmSiteSendProfitReport : BaseFrm
    {
        public FrmSiteSendProfitReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads local SQLite lookup tables. Load uses it for the pickers and the mail handler uses
        /// it for the site's email.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Holds the summary rows. Serach replaces the instance with the server's table, so
        /// curDataSource1 is rebound each time instead of relying on the binding made in Load.
        /// </summary>
        DataTable dt_Source = new DataTable();
        /// <summary>
        /// Holds the detail rows, replaced and rebound the same way by the row-click handler.
        /// </summary>
        DataTable dt_Detail = new DataTable();
        DataTable dt_site = new DataTable();//网点数据
        DataTable dt_fenboCenter = new DataTable();//分拨中心数据
        /// <summary>
        /// Assigned twice in Load: first with every range, for the dispatch-area picker, then with
        /// only the owner site's province, for the send-area picker.
        /// </summary>
        DataTable dt_Range = new DataTable();

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        private static string EscapeQuote(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted literal in a SQLite
            // condition or a DataTable.Select expression, e.g. A'B becomes A''B. Null is returned
            // unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        private void FrmSiteSendProfitReport_Load(object sender, EventArgs e)
        {
            // The default window runs from 8:00:00 yesterday to 7:59:59 today, which is 23:59:59
            // long and passes the 31-day check in ValidateTime.
            date_begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 8:00:00");
            date_end.Text = DateTime.Now.ToString("yyyy-MM-dd 7:59:59");

            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            if (dt_site != null && dt_site.Rows.Count > 0)
                cb_SITE_NAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            // The finance center is fixed to the current user's owner site. The designer disables
            // this box, and its text becomes the SCAN_SITE filter in every query.
            this.cbe_CENTER_NAME.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;//财务中心
            // Offers only distribution centers whose SUPERIOR_SITE is the user's owner site.
            dt_fenboCenter = sqlitehelper.GetSqliteData("loginSiteOwner", " and SUPERIOR_SITE = '" + EscapeQuote(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            if (dt_fenboCenter != null && dt_fenboCenter.Rows.Count > 0)
                this.cbe_FenBoCenter.SetButtonEditConfig(dt_fenboCenter, LocalDataType.TAB_SITE);
            dt_Range = sqlitehelper.GetSqliteData("TAB_RANGE");
            if (Utility.GetRowCount(dt_Range) > 0)
            {
                this.cbe_DispArea.SetButtonEditConfig(dt_Range, LocalDataType.TAB_RANGE);
            }

            string strProvince = string.Empty;
            // A province is taken only when exactly one site row has the owner site's name. With
            // zero or several matches strProvince stays empty, and the next query filters on
            // PROVINCE=''.
            var siteRow = dt_site.Select(" SITE_NAME='" + EscapeQuote(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            if (siteRow.Length == 1)
            {
                strProvince = siteRow[0]["PROVINCE"].ToString();
            }
            dt_Range = sqlitehelper.GetSqliteData("TAB_RANGE", " and PROVINCE='" + EscapeQuote(strProvince) + "'");
            if (dt_Range != null && dt_Range.Rows.Count > 0)
            {
                cbe_AREA.SetButtonEditConfig(dt_Range, LocalDataType.TAB_RANGE);
            }
            // Binds the empty tables so both grids have a source before the first search.
            curDataSource1.DataSource = dt_Source;
            curDataSource2.DataSource = dt_Detail;
        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        private void Init()
        {
            dt_Source.Columns.Add("AREA_NAME");//所属区域
            dt_Source.Columns.Add("SUPERIOR_SITE");//所属分拨中心
            dt_Source.Columns.Add("SITE_CODE");//网点编号
            dt_Source.Columns.Add("SEND_SITE");//网点名称
            dt_Source.Columns.Add("PIAOSHU");//票数
            dt_Source.Columns.Add("PIECE");//件数
            dt_Source.Columns.Add("WEIGHT");//重量
            dt_Source.Columns.Add("TOPAYMENT_SHOU");//收到付款
            dt_Source.Columns.Add("TOPAYMENT_FU");//付到付款
            dt_Source.Columns.Add("GOODS_PAYMENT_SHOU");//收代收款
            dt_Source.Columns.Add("GOODS_PAYMENT_FU");//付代收款
            dt_Source.Columns.Add("REC_TOPAYMENT");//收到付款
            dt_Source.Columns.Add("REC_TOPAYMENT_CHARGE");//收到付款手续费
            dt_Source.Columns.Add("TRANSFER_FEE");//中转费
            dt_Source.Columns.Add("NET_MANAGE_FEE");//网管费
            dt_Source.Columns.Add("SCAN_FEE");//扫描费
            dt_Source.Columns.Add("INSURANCE_FEE");//保险费
            dt_Source.Columns.Add("CAR_FEE");//干线费
            dt_Source.Columns.Add("OTHER_COME_FEE");//其他应收款
            dt_Source.Columns.Add("SR_SUM");//小计
            dt_Source.Columns.Add("PAY_TOPAYMENT");//付到付款
            dt_Source.Columns.Add("PAY_TOPAYMENT_CHARGE");//付到付款手续费
            dt_Source.Columns.Add("DISPATCH_FEE");//派件费
            dt_Source.Columns.Add("OTHER_PAY_FEE");//其他应付费
            dt_Source.Columns.Add("CB_SUM");//小计
            dt_Source.Columns.Add("LIRUN");//利润

            dt_Detail.Columns.Add("RANGE_NAME");//所属区域
            dt_Detail.Columns.Add("SUPERIOR_SITE");//所属分拨中心
            dt_Detail.Columns.Add("SITE_CODE");//网点编号
            dt_Detail.Columns.Add("SEND_SITE");//网点名称
            dt_Detail.Columns.Add("PIAOSHU");//票数
            dt_Detail.Columns.Add("PIECE");//件数
            dt_Detail.Columns.Add("WEIGHT");//重量
            dt_Detail.Columns.Add("TOPAYMENT_SHOU");//收到付款
            dt_Detail.Columns.Add("TOPAYMENT_FU");//付到付款
            dt_Detail.Columns.Add("GOODS_PAYMENT_SHOU");//收代收款
            dt_Detail.Columns.Add("GOODS_PAYMENT_FU");//付代收款
            dt_Detail.Columns.Add("REC_TOPAYMENT");//收到付款
            dt_Detail.Columns.Add("REC_TOPAYMENT_CHARGE");//收到付款手续费
            dt_Detail.Columns.Add("TRANSFER_FEE");//中转费
            dt_Detail.Columns.Add("NET_MANAGE_FEE");//网管费
            dt_Detail.Columns.Add("SCAN_FEE");//扫描费
            dt_Detail.Columns.Add("INSURANCE_FEE");//保险费
            dt_Detail.Columns.Add("CAR_FEE");//干线费
            dt_Detail.Columns.Add("OTHER_COME_FEE");//其他应收款
            dt_Detail.Columns.Add("SR_SUM");//小计
            dt_Detail.Columns.Add("PAY_TOPAYMENT");//付到付款
            dt_Detail.Columns.Add("PAY_TOPAYMENT_CHARGE");//付到付款手续费
            dt_Detail.Columns.Add("DISPATCH_FEE");//派件费
            dt_Detail.Columns.Add("CB_SUM");//小计
            dt_Detail.Columns.Add("LIRUN");//利润
        }
        /// <summary>
        /// Snapshot of the filters used by the last successful search. gv_Summary_RowClick reads
        /// these, not the controls, so changing a picker after searching does not change the detail
        /// query for rows already shown.
        /// </summary>
        string strBeginTime = string.Empty;//开始时间
        string strEndTime = string.Empty;//结束时间
        string strFastType = string.Empty;//快件类型
        string strDispatchMode = string.Empty;//服务方式
        string strGoodsType = string.Empty;//物品类型
        string strDispArea = string.Empty;//派件区域
        string strStaType = string.Empty;//统计类型
        string strScanSite = string.Empty;//财务中心
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // The wait indicator is shown before validation, so every early exit below has to
            // close it.
            ShowWait();
            try
            {
                // ValidateTime runs inside the try, so a date text that Convert.ToDateTime cannot
                // parse is caught and reported by the catch below.
                if (!ValidateTime())
                {
                    CloseWait();
                    return;
                }
                // Only filters with a value are added. "全部" ("all") in a combo adds no key, so the
                // server applies no condition for that field.
                Dictionary<string, string> inDic = new Dictionary<string, string>();

                // Names the server-side column that beginDate and endDate bound.
                inDic.Add("timeColumn", "CREATE_DATE");
                inDic.Add("beginDate", this.date_begin.Text);
                inDic.Add("endDate", this.date_end.Text);
                if (!string.IsNullOrWhiteSpace(this.cbe_CENTER_NAME.Text))
                    inDic.Add("SCAN_SITE", cbe_CENTER_NAME.Text);
                if (!string.IsNullOrWhiteSpace(this.cb_SITE_NAME.Text))
                    inDic.Add("SEND_SITE", cb_SITE_NAME.Text);
                if (!string.IsNullOrWhiteSpace(this.cbe_AREA.Text))
                    inDic.Add("SEND_AREA", cbe_AREA.Text);
                if (!string.IsNullOrWhiteSpace(cb_status.Text) && !cb_status.Text.Equals("全部"))
                {
                    inDic.Add("CLASS", cb_status.Text);
                }
                if (!string.IsNullOrWhiteSpace(cbe_SEVICEWAY.Text) && !cbe_SEVICEWAY.Text.Equals("全部"))
                {
                    inDic.Add("DISPATCH_MODE", cbe_SEVICEWAY.Text);
                }
                if (!string.IsNullOrWhiteSpace(cbe_MaterialType.Text) && !cbe_MaterialType.Text.Equals("全部"))
                {
                    inDic.Add("GOODS_TYPE", cbe_MaterialType.Text);
                }
                if (!string.IsNullOrWhiteSpace(cbe_FenBoCenter.Text))
                {
                    inDic.Add("SUPERIOR_SITE", cbe_FenBoCenter.Text);
                }
                if (!string.IsNullOrWhiteSpace(cbe_DispArea.Text))
                {
                    inDic.Add("DISP_AREA", cbe_DispArea.Text);
                }
                // Statistic type counts only when a finance center is set. "发往省内" adds SCAN_SITE1
                // with IN_PROVINCE=1 and "发往省外" adds SCAN_SITE1 with OUT_PROVINCE=1; any other
                // text adds neither.
                if (!string.IsNullOrWhiteSpace(cbe_StaType.Text) && !cbe_StaType.Text.Equals("全部") && !string.IsNullOrWhiteSpace(cbe_CENTER_NAME.Text))
                {
                    if (cbe_StaType.Text.Equals("发往省内"))
                    {
                        inDic.Add("SCAN_SITE1", cbe_CENTER_NAME.Text);
                        inDic.Add("IN_PROVINCE", "1");
                    }
                    else
                    {
                        if (cbe_StaType.Text.Equals("发往省外"))
                        {
                            inDic.Add("SCAN_SITE1", cbe_CENTER_NAME.Text);
                            inDic.Add("OUT_PROVINCE", "1");
                        }
                    }
                }
                if (ck_SITE_IS_NULL.Checked)
                {
                    // The checkbox's designer Tag ("SITE_IS_NULL") is used as the key, so editing
                    // the Tag changes the key the server receives.
                    inDic.Add(ck_SITE_IS_NULL.Tag.ToString(), "1");
                }

                // Packs the dictionary as a one-table JSON condition named TAB_ACCOUNT_LIST_QRY,
                // the same shape the detail query builds.
                string queryCondition = JsonConvertHelper.DicToTableJson(inDic, "TAB_ACCOUNT_LIST_QRY");
                var ds = HttpHelper.TransData(ServerName.K9ONLINE, MethodName.qryIN_PROVINCE_SITE_SEND_LR, queryCondition);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The first result table replaces the summary table. An empty result
                        // clears the current table instead, so the grid keeps its columns and
                        // shows no rows.
                        dt_Source = ds.Tables[0];
                    }
                    else
                    {
                        dt_Source.Clear();
                    }
                    // The snapshot is taken only on success. After a failed search the old
                    // snapshot still matches the rows left in the grid.
                    strBeginTime = this.date_begin.Text.Trim();
                    strEndTime = this.date_end.Text.Trim();
                    strFastType = cb_status.Text;
                    strDispatchMode = cbe_SEVICEWAY.Text;
                    strGoodsType = cbe_MaterialType.Text;
                    strDispArea = cbe_DispArea.Text;
                    strStaType = cbe_StaType.Text;
                    strScanSite = cbe_CENTER_NAME.Text;
                    // Clears any grid filter from the previous result so the new rows are not
                    // hidden by it.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_Source;
                    // Marks all loaded rows unchanged.
                    dt_Source.AcceptChanges();
                }
                else
                {
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error("查询省内网点寄件利润表出错：", e);
                CloseWait();
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            CloseWait();
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Exports through curDataSource1, which is tied to the summary grid; the detail tab is
            // not exported here.
            curDataSource1.ExportData(Name);
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// 日期验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateTime()
        {
            string time1 = this.date_begin.Text;
            string time2 = this.date_end.Text;
            // Both texts must be non-blank. A blank value reports the error and focuses the begin
            // date.
            if (!string.IsNullOrWhiteSpace(time1) && !string.IsNullOrWhiteSpace(time2))
            {
                if (Convert.ToDateTime(time2) < Convert.ToDateTime(time1))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.date_end.Focus();
                    return false;
                }
                // TimeSpan.Days counts whole days only. A span of 30 days 23:59:59 gives 30 and
                // passes; exactly 31 days gives 31 and is rejected.
                if ((Convert.ToDateTime(time2) - Convert.ToDateTime(time1)).Days >= 31)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.date_end.Focus();
                    return false;
                }
                return true;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.date_begin.Focus();
                return false;
            }
        }

        private void gv_Summary_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Reacts only to a left double-click on a data row. Negative handles, such as
                // group rows, are ignored.
                if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
                {
                    DataRow dr = gv_Summary2.GetFocusedDataRow();
                    if (dr != null)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("timeColumn", "CREATE_DATE");
                        dic.Add("beginDate", strBeginTime);
                        dic.Add("endDate", strEndTime);
                        if (!string.IsNullOrWhiteSpace(strScanSite))
                        {
                            dic.Add("SCAN_SITE", strScanSite);
                        }
                        // Site, area and distribution center come from the clicked row, not from
                        // the pickers, so the detail is always for that summary line. The row's
                        // RANGE_NAME is sent as SEND_AREA.
                        dic.Add("SEND_SITE", dr["SEND_SITE"].ToString());//网点
                        dic.Add("SEND_AREA", dr["RANGE_NAME"].ToString());//所属区域
                        if (!string.IsNullOrWhiteSpace(strFastType) && !strFastType.Equals("全部"))//快件类型
                        {
                            dic.Add("CLASS", strFastType);
                        }
                        if (!string.IsNullOrWhiteSpace(strDispatchMode) && !strDispatchMode.Equals("全部"))//服务方式
                        {
                            dic.Add("DISPATCH_MODE", strDispatchMode);
                        }
                        if (!string.IsNullOrWhiteSpace(strGoodsType) && !strGoodsType.Equals("全部"))//物品类型
                        {
                            dic.Add("GOODS_TYPE", strGoodsType);
                        }
                        dic.Add("SUPERIOR_SITE", dr["SUPERIOR_SITE"].ToString());//所属分拨中心
                        if (!string.IsNullOrWhiteSpace(strDispArea))//派件区域
                        {
                            dic.Add("DISP_AREA", strDispArea);
                        }
                        // Repeats the statistic-type branching from Serach using the snapshot
                        // values, so the detail uses the same province flag as the summary.
                        if (!string.IsNullOrWhiteSpace(strStaType) && !strStaType.Equals("全部") && !string.IsNullOrWhiteSpace(strScanSite))//发往省内、发往省外
                        {
                            if (strStaType.Equals("发往省内"))
                            {
                                dic.Add("SCAN_SITE1", strScanSite);
                                dic.Add("IN_PROVINCE", "1");
                            }
                            else
                            {
                                if (strStaType.Equals("发往省外"))
                                {
                                    dic.Add("SCAN_SITE1", strScanSite);
                                    dic.Add("OUT_PROVINCE", "1");
                                }
                            }

                        }
                        string queryCondition = JsonConvertHelper.DicToTableJson(dic, "TAB_ACCOUNT_LIST_QRY");
                        var ds = HttpHelper.TransData(ServerName.K9ONLINE, MethodName.qryIN_PROVINCE_SITE_SEND_LR_DETAIL, queryCondition);
                        if (Utility.IsTranOK(ds))
                        {
                            // The first returned table becomes the detail source even when it has
                            // no rows.
                            dt_Detail = ds.Tables[0];
                            curDataSource2.DataSource = dt_Detail;
                        }
                        else//访问服务器失败
                        {
                            // On failure the old detail rows are cleared and the view stays on the
                            // summary tab, because the tab switch below is skipped.
                            dt_Detail.Clear();
                            XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Index 1 is the "明细" (detail) tab page.
                        xtraTabControl2.SelectedTabPageIndex = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //发送邮件
        private void btn_SendMail_Click(object sender, EventArgs e)
        {
            try
            {
                // RowCount counts the rows the view currently shows, so a grid filter that hides
                // every row also blocks sending.
                if (this.gv_Summary2.RowCount > 0)
                {
                    // A temp folder under the application directory, created if missing. The fixed
                    // file name below is overwritten on each send.
                    string sourcePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "tempfile";
                    if (!Directory.Exists(sourcePath))
                    {
                        Directory.CreateDirectory(sourcePath);
                    }
                    string fileName = sourcePath + "\\省内网点寄件利润表.xlsx";
                    string sendEmail = string.Empty;
                    // The recipient is the EMAIL column of the local site row for the owner site.
                    // If no row matches, the handler ends without exporting or showing a message.
                    DataTable dt = sqlitehelper.GetSqliteData("TAB_SITE", " and SITE_NAME='" + EscapeQuote(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                    if (Utility.GetRowCount(dt) > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        if (dr != null)
                        {
                            sendEmail = dr["EMAIL"].ToString();//网点邮箱
                            // Makes the export follow the view's ColumnAutoWidth setting, which
                            // the designer sets to false, so exported columns keep their set
                            // widths instead of being fitted to a page.
                            gv_Summary2.OptionsPrint.AutoWidth = gv_Summary2.OptionsView.ColumnAutoWidth;
                            this.gv_Summary2.ExportToXlsx(fileName);
                            // SendEmail.Send is treated as successful only when it returns "1";
                            // any other string shows the failure message.
                            string strResult = SendEmail.Send(sendEmail, "省内网点寄件利润表", this.date_begin.Text + "到" + this.date_end.Text + "省内网点寄件利润表", fileName);
                            if (strResult.Equals("1"))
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
    }
}
