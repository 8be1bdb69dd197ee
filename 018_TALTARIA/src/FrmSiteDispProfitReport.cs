/*
 * Shows a profit report for dispatch sites in two grids: summary rows on the first tab and waybill
 * detail on the second. On load, the filter pickers are filled from a local SQLite cache, and the
 * user's owner site is used to narrow the transfer-centre and dispatch-area lists. A search sends
 * the filter values as a JSON table to a remote service and binds the returned table to the
 * summary grid through curDataSource1. After a successful search, the filters used are copied into
 * the str* fields. Double-clicking a summary row combines those copies with the row's site, area
 * and superior site to fetch detail rows into curDataSource2. The mail button exports the summary
 * grid to an xlsx file and emails it to the address stored for the owner site.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// Report form that overrides BaseFrm's Serach, Export and Exit hooks; all its server calls run
    /// on the UI thread between ShowWait and CloseWait.
    /// </summary>
    public class FrmSiteDispProfitReport : BaseFrm
    {
        /// <summary>
        /// Reads cached lookup tables by name, with an optional extra SQL condition appended after
        /// an existing WHERE clause (each call passes a string starting with " and ").
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Summary rows bound to curDataSource1; Serach replaces this reference with the server's
        /// table whenever the result has rows, so any columns defined locally are discarded then.
        /// </summary>
        DataTable dt_Source = new DataTable();
        /// <summary>
        /// Detail rows bound to curDataSource2; gv_Summary_RowClick swaps this reference for each
        /// detail result.
        /// </summary>
        private DataTable dt_Detail = new DataTable();
        /// <summary>
        /// Full cached site list; the Load handler also uses it to find the province of the user's
        /// own site.
        /// </summary>
        DataTable dt_site = new DataTable();
        DataTable dt_fenboCenter = new DataTable();
        /// <summary>
        /// Ranges for the province of the user's site, shown in the dispatch-area picker.
        /// </summary>
        DataTable dt_Range = new DataTable();
        /// <summary>
        /// These eight fields hold the filters of the last successful search, so a later row
        /// double-click queries detail with the same criteria as the summary, even if the user has
        /// since changed the controls.
        /// </summary>
        string strBeginTime = string.Empty;
        string strEndTime = string.Empty;
        string strFastType = string.Empty;
        string strDispatchMode = string.Empty;
        string strGoodsType = string.Empty;
        string strSendArea = string.Empty;
        string strStaType = string.Empty;
        string strScanSite = string.Empty;
        public FrmSiteDispProfitReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL or
        /// DataTable.Select literal, e.g. O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the default time window and fills every picker before the grids are bound; the
        /// pickers are only configured when their lookup table has rows.
        /// </summary>
        private void FrmSiteSendProfitReport_Load(object sender, EventArgs e)
        {
            // The format keeps "8:00:00" literal apart from the culture time separator, so with
            // today as day N the window runs from day N-1 8:00:00 to day N 7:59:59, one day less
            // one second.
            this.date_begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 8:00:00");
            this.date_end.Text = DateTime.Now.ToString("yyyy-MM-dd 7:59:59");
            //初始化网点
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            if (dt_site != null && dt_site.Rows.Count > 0)this.cb_SITE_NAME.SetButtonEditConfig(dt_site , LocalDataType.TAB_SITE);
            //初始化分拨中心
            this.cbe_CENTER_NAME.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // Lists sites whose SUPERIOR_SITE is the user's owner site, which feeds the
            // transfer-centre picker.
            dt_fenboCenter = sqlitehelper.GetSqliteData("loginSiteOwner", " and SUPERIOR_SITE = '" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            if (dt_fenboCenter != null && dt_fenboCenter.Rows.Count > 0) this.cbe_FenBoCenter.SetButtonEditConfig(dt_fenboCenter, LocalDataType.TAB_SITE);
            //初始化寄件区域
            DataTable dt_area = sqlitehelper.GetSqliteData("TAB_RANGE");

            // GetRowCount is used here instead of an explicit null-and-count check; both lead to
            // the same guard.
            if (Utility.GetRowCount(dt_area) > 0)
            {
                this.cbe_AREA.SetButtonEditConfig(dt_area, LocalDataType.TAB_RANGE);
            }
            //初始化派件区域
            String dispatchArea = string.Empty;
            // Looks up the user's own site row to read its province for the dispatch-area list.
            DataRow[] rows = dt_site.Select(" SITE_NAME='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
            // Only a single match is trusted; zero or several matches leave dispatchArea empty,
            // and the range query below then filters on an empty province.
            if (rows.Length == 1)
            {
                dispatchArea = rows[0]["PROVINCE"].ToString();
            }
            dt_Range = sqlitehelper.GetSqliteData("TAB_RANGE", " and PROVINCE='" + EscapeSql(dispatchArea) + "'");
            if (dt_Range != null && dt_Range.Rows.Count > 0)
            {
                this.cbe_DispArea.SetButtonEditConfig(dt_Range, LocalDataType.TAB_RANGE);
            }

            // Binds the tables created at construction, so both grids start empty but have a
            // source before any search.
            curDataSource1.DataSource = dt_Source;
            curDataSource2.DataSource = dt_Detail;
        }

        /// <summary>
        /// Defines untyped (string) columns for both tables; the summary list includes
        /// OTHER_PAY_FEE, while the detail list ends at DISPATCH_FEE, CB_SUM and LIRUN.
        /// </summary>
        private void Init()
        {
            dt_Source.Columns.Add("AREA_NAME");       //所属区域
            dt_Source.Columns.Add("SUPERIOR_SITE");    //所属分拨中心
            dt_Source.Columns.Add("SITE_CODE");         //网点編码
            dt_Source.Columns.Add("SEND_SITE");        //网点名称
            dt_Source.Columns.Add("PIAOSHU");        //票数
            dt_Source.Columns.Add("PIECE");       //件数
            dt_Source.Columns.Add("WEIGHT");          //重量
            dt_Source.Columns.Add("TOPAYMENT_SHOU");           //收到付
            dt_Source.Columns.Add("TOPAYMENT_FU");          //付到付
            dt_Source.Columns.Add("GOODS_PAYMENT_SHOU");    //收代收款
            dt_Source.Columns.Add("GOODS_PAYMENT_FU");    //付代收款
            dt_Source.Columns.Add("REC_TOPAYMENT");        //往来小计收入
            dt_Source.Columns.Add("REC_TOPAYMENT_CHARGE");         //收到付款手续费
            dt_Source.Columns.Add("TRANSFER_FEE");          //中转费
            dt_Source.Columns.Add("NET_MANAGE_FEE");       //网管费
            dt_Source.Columns.Add("SCAN_FEE");   //扫描费
            dt_Source.Columns.Add("INSURANCE_FEE");    //保险费
            dt_Source.Columns.Add("CAR_FEE");    //干线费
            dt_Source.Columns.Add("OTHER_COME_FEE");      //其他应收费
            dt_Source.Columns.Add("SR_SUM"); //收入合计
            dt_Source.Columns.Add("PAY_TOPAYMENT");  //付TOPAYMENT款
            dt_Source.Columns.Add("PAY_TOPAYMENT_CHARGE");  //付代收款手续费
            dt_Source.Columns.Add("DISPATCH_FEE");  //派件费
            dt_Source.Columns.Add("OTHER_PAY_FEE"); //其他应付费
            dt_Source.Columns.Add("CB_SUM");  //成本合计
            dt_Source.Columns.Add("LIRUN");   //利润

            dt_Detail.Columns.Add("RANGE_NAME");       //所属区域
            dt_Detail.Columns.Add("SUPERIOR_SITE");    //所属分拨中心
            dt_Detail.Columns.Add("SITE_CODE");         //网点編码
            dt_Detail.Columns.Add("SEND_SITE");        //网点名称
            dt_Detail.Columns.Add("PIAOSHU");        //票数
            dt_Detail.Columns.Add("PIECE");       //件数
            dt_Detail.Columns.Add("WEIGHT");          //重量
            dt_Detail.Columns.Add("TOPAYMENT_SHOU");           //收到付
            dt_Detail.Columns.Add("TOPAYMENT_FU");          //付到付
            dt_Detail.Columns.Add("GOODS_PAYMENT_SHOU");    //收代收款
            dt_Detail.Columns.Add("GOODS_PAYMENT_FU");    //付代收款
            dt_Detail.Columns.Add("REC_TOPAYMENT");        //往来小计收入
            dt_Detail.Columns.Add("REC_TOPAYMENT_CHARGE");         //收到付款手续费
            dt_Detail.Columns.Add("TRANSFER_FEE");          //中转费
            dt_Detail.Columns.Add("NET_MANAGE_FEE");       //网管费
            dt_Detail.Columns.Add("SCAN_FEE");   //扫描费
            dt_Detail.Columns.Add("INSURANCE_FEE");    //保险费
            dt_Detail.Columns.Add("CAR_FEE");    //干线费
            dt_Detail.Columns.Add("OTHER_COME_FEE");      //其他应收费
            dt_Detail.Columns.Add("SR_SUM"); //收入合计
            dt_Detail.Columns.Add("PAY_TOPAYMENT");  //付TOPAYMENT款
            dt_Detail.Columns.Add("PAY_TOPAYMENT_CHARGE");  //付代收款手续费
            dt_Detail.Columns.Add("DISPATCH_FEE");  //派件费
            dt_Detail.Columns.Add("CB_SUM");  //成本合计
            dt_Detail.Columns.Add("LIRUN");   //利润
        }

        /// <summary>
        /// Validates the time range, collects the non-empty filters into a key/value dictionary,
        /// calls the summary service and rebinds the summary grid; each exit path closes the wait
        /// indicator.
        /// </summary>
        public override void Serach()
        {
            ShowWait();
            try
            {
                //验证时间是否为空、开始时间是否小于结束时间、以及时间范围为31天以内
                bool canSerch = ValidateTime();
                // ValidateTime has already shown its message and moved focus, so this path only
                // closes the wait indicator.
                if (canSerch == false)
                {
                    this.CloseWait();
                    return;
                }
                // timeColumn tells the service which date column the begin/end bounds apply to;
                // the bounds are sent as the raw editor text.
                Dictionary<string, string> param = new Dictionary<string, string>();
                param.Add("timeColumn", "CREATE_DATE");
                param.Add("beginDate", this.date_begin.Text);
                param.Add("endDate", this.date_end.Text);

                // cbe_CENTER_NAME is a disabled text box that Load fills with the owner site, so
                // SCAN_SITE is normally always sent.
                if (!string.IsNullOrWhiteSpace(this.cbe_CENTER_NAME.Text)) param.Add("SCAN_SITE", this.cbe_CENTER_NAME.Text);
                if (!string.IsNullOrWhiteSpace(this.cb_SITE_NAME.Text)) param.Add("DISPATCH_SITE", this.cb_SITE_NAME.Text);
                if (!string.IsNullOrWhiteSpace(this.cbe_AREA.Text)) param.Add("SEND_AREA", this.cbe_AREA.Text);  //寄件区域
                // The "全部" entry of a combo stands for no filter, so that key is left out rather
                // than sent with that value.
                if (!string.IsNullOrWhiteSpace(this.cb_status.Text) && !this.cb_status.Text.Equals("全部")) param.Add("CLASS", this.cb_status.Text);
                if (!string.IsNullOrWhiteSpace(this.cbe_SEVICEWAY.Text) && !this.cbe_SEVICEWAY.Text.Equals("全部")) param.Add("DISPATCH_MODE", this.cbe_SEVICEWAY.Text);
                if (!string.IsNullOrWhiteSpace(this.cbe_MaterialType.Text) && !this.cbe_MaterialType.Text.Equals("全部")) param.Add("GOODS_TYPE", this.cbe_MaterialType.Text);
                if (!string.IsNullOrWhiteSpace(this.cbe_FenBoCenter.Text)) param.Add("SUPERIOR_SITE", this.cbe_FenBoCenter.Text);
                if (!string.IsNullOrWhiteSpace(this.cbe_DispArea.Text)) param.Add("DISP_AREA", this.cbe_DispArea.Text);  //派件区域

                // The station-type filter needs a centre name; either choice sends the centre as
                // SCAN_SITE1 together with a province flag of "1", and any other value adds
                // nothing.
                if (!string.IsNullOrWhiteSpace(this.cbe_StaType.Text) && !this.cbe_StaType.Text.Equals("全部")
                    && !string.IsNullOrWhiteSpace(this.cbe_CENTER_NAME.Text))
                {
                    if (this.cbe_StaType.Text.Equals("发往省内"))
                    {
                        param.Add("SCAN_SITE1", this.cbe_CENTER_NAME.Text);
                        param.Add("IN_PROVINCE", "1");
                    }
                    else if (this.cbe_StaType.Text.Equals("发往省外"))
                    {
                        param.Add("SCAN_SITE1", this.cbe_CENTER_NAME.Text);
                        param.Add("OUT_PROVINCE", "1");
                    }
                }
                if (this.ck_SITE_IS_NULL.Checked)
                {
                    // The checkbox's designer Tag ("SITE_IS_NULL") serves as the parameter key, so
                    // renaming the Tag changes what the server receives.
                    param.Add(this.ck_SITE_IS_NULL.Tag.ToString(), "1");
                }

                // Wraps the dictionary as a one-table JSON payload named TAB_ACCOUNT_LIST_QRY, the
                // same shape the detail query uses.
                string conndic = JsonConvertHelper.DicToTableJson(param, "TAB_ACCOUNT_LIST_QRY");
                DataSet dsResult = HttpHelper.TransData(ServerName.TMDService, MethodName.qryIN_PROVINCE_SITE_DISP_LR, conndic);
                if (Utility.IsTranOK(dsResult))
                {
                    if (Utility.GetRowCount(dsResult) > 0)
                    {
                        // The server's table replaces dt_Source entirely; an empty result instead
                        // clears the rows of the current table but keeps its columns.
                        dt_Source = dsResult.Tables[0];
                    }
                    else
                    {
                        dt_Source.Clear();
                    }
                    // The snapshot is taken only after a successful call, so a failed search
                    // leaves the previous criteria for detail queries.
                    strBeginTime = this.date_begin.Text.Trim();
                    strEndTime = this.date_end.Text.Trim();
                    strFastType = this.cb_status.Text;
                    strDispatchMode = this.cbe_SEVICEWAY.Text;
                    strGoodsType = this.cbe_MaterialType.Text;
                    strSendArea = this.cbe_AREA.Text;
                    strStaType = this.cbe_StaType.Text;
                    strScanSite = this.cbe_CENTER_NAME.Text;
                    // The filter is removed before rebinding because dt_Source may now be a
                    // different table instance that the old filter expression does not fit.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_Source;
                    // Marks the freshly loaded rows as unchanged.
                    dt_Source.AcceptChanges();
                }
                else
                {
                    // On a failed call the previous summary rows and snapshot stay in place.
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }
            catch (Exception ex)
            {
                // An unparsable date typed into the editors makes ValidateTime throw, and the
                // exception lands here.
                LogHelper.Error("查询出错：", ex);
                CloseWait();
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Closes the wait indicator after a successful search.
            CloseWait();
        }

        public override void Export()
        {
            // Export is delegated to the summary data source, keyed by this form's Name, so only
            // the summary grid is exported this way.
            curDataSource1.ExportData(this.Name);
        }

        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// 验证时间是否为空、开始时间是否小于结束时间、以及时间范围为31天以内
        /// </summary>
        /// <returns></returns>
        private bool ValidateTime()
        {
            // Reads the editors' text, not their EditValue, so the checks parse whatever the
            // masked text shows.
            string beginTime = this.date_begin.Text;
            string endTime = this.date_end.Text;

            if (string.IsNullOrWhiteSpace(beginTime) || string.IsNullOrWhiteSpace(endTime))
            {
                XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.date_begin.Focus();
                return false;
            }
            else if (Convert.ToDateTime(endTime) < Convert.ToDateTime(beginTime))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.date_end.Focus();
                return false;
            }
            else if ((Convert.ToDateTime(endTime) - Convert.ToDateTime(beginTime)).Days >= 31)
            {
                XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.date_end.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the detail of one summary row and switches to the detail tab; all filters apart
        /// from those taken from the row come from the snapshot of the last successful search.
        /// </summary>
        private void gv_Summary_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Reacts only to a left double-click on a data row; a negative RowHandle marks
                // non-data rows such as group rows.
                if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
                {
                    // The clicked row is already focused by the click, so the focused row is the
                    // one whose detail is loaded.
                    DataRow row = this.gv_Summary2.GetFocusedDataRow();
                    if (row != null)
                    {
                        Dictionary<string, string> param = new Dictionary<string, string>();
                        param.Add("timeColumn", "CREATE_DATE");
                        // Uses the snapshot, not the editors, so the detail matches the summary
                        // that is on screen.
                        param.Add("beginDate", strBeginTime);
                        param.Add("endDate", strEndTime);

                        if (!string.IsNullOrWhiteSpace(strScanSite))
                        {
                            param.Add("SCAN_SITE", strScanSite);
                        }
                        // These names are the grid columns' FieldName values (the SEND_SITE and
                        // AREA_NAME columns are bound to DISPATCH_SITE and RANGE_NAME); a result
                        // table without them throws, and the exception goes to the catch below.
                        param.Add("DISPATCH_SITE", row["DISPATCH_SITE"].ToString());
                        param.Add("DISP_AREA", row["RANGE_NAME"].ToString());  //派件区域
                        if (!string.IsNullOrWhiteSpace(strFastType) && !strFastType.Equals("全部"))
                        {
                            param.Add("CLASS", strFastType);
                        }
                        if (!string.IsNullOrWhiteSpace(strDispatchMode) && !strDispatchMode.Equals("全部"))
                        {
                            param.Add("DISPATCH_MODE", strDispatchMode);
                        }
                        if (!string.IsNullOrWhiteSpace(strGoodsType) && !strGoodsType.Equals("全部"))
                        {
                            param.Add("GOODS_TYPE", strGoodsType);
                        }
                        // SUPERIOR_SITE always comes from the clicked row, replacing the
                        // transfer-centre filter of the search.
                        param.Add("SUPERIOR_SITE", row["SUPERIOR_SITE"].ToString());
                        if (!string.IsNullOrWhiteSpace(strSendArea)) //寄件区域
                        {
                            param.Add("SEND_AREA", strSendArea);
                        }
                        if (!string.IsNullOrWhiteSpace(strStaType) && !strStaType.Equals("全部")
                            && !string.IsNullOrWhiteSpace(strScanSite))
                        {
                            if (strStaType.Equals("发往省内"))
                            {
                                param.Add("SCAN_SITE1", strScanSite);
                                param.Add("IN_PROVINCE", "1");
                            }
                            else if (strStaType.Equals("发往省外"))
                            {
                                param.Add("SCAN_SITE1", strScanSite);
                                param.Add("OUT_PROVINCE", "1");
                            }
                        }

                        string conndic = JsonConvertHelper.DicToTableJson(param, "TAB_ACCOUNT_LIST_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.TMDService, MethodName.qryIN_PROVINCE_SITE_DISP_LR_DETAIL, conndic);
                        if (Utility.IsTranOK(dsResult))
                        {
                            // A successful call replaces the detail table and rebinds it; a
                            // failure clears the old rows, so stale detail never stays visible.
                            dt_Detail = dsResult.Tables[0];
                            curDataSource2.DataSource = dt_Detail;
                        }
                        else
                        {
                            dt_Detail.Clear();
                        }
                        // Tab index 1 is the detail tab; it is shown even when the call failed and
                        // the grid is empty.
                        this.xtraTabControl1.SelectedTabPageIndex = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Emails the current summary grid as an xlsx attachment to the mail address stored for the
        /// user's owner site; an empty grid only triggers a prompt to search first.
        /// </summary>
        private void btn_SendMail_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gv_Summary2.RowCount > 0)
                {
                    // BaseDirectory already ends with a separator, so the folder is "tempfile"
                    // next to the executable; it is created on first use.
                    string sFolder = AppDomain.CurrentDomain.BaseDirectory.ToString() + "tempfile";
                    if (!System.IO.Directory.Exists(sFolder))
                    {
                        System.IO.Directory.CreateDirectory(sFolder);

                    }
                    // The file name is fixed, so each send overwrites the previous export.
                    string filePath = sFolder + "\\省内网点派件利润表.xlsx";

                    String email = string.Empty;


                    // This local table hides the dt_site field and holds at most the rows for the
                    // owner site; if none is found, nothing is sent and no message is shown.
                    DataTable dt_site = sqlitehelper.GetSqliteData("TAB_SITE", " and SITE_NAME='" + EscapeSql(BaseInfoCommon.CurrentUser.OWNER_SITE) + "'");
                    if (Utility.GetRowCount(dt_site) > 0)
                    {
                        DataRow row = dt_site.Rows[0];
                        if (row != null)
                        {
                            email = row["EMAIL"].ToString();

                            // Copying ColumnAutoWidth (false in the designer) into the print
                            // option makes the exported sheet keep the grid's own column widths.
                            this.gv_Summary2.OptionsPrint.AutoWidth = this.gv_Summary2.OptionsView.ColumnAutoWidth;
                            this.gv_Summary2.ExportToXlsx(filePath);

                            // The subject text is fixed; the body uses the live date editors, not
                            // the search snapshot, so it can name a different range than the
                            // exported rows if the dates were edited after searching.
                            string strResult = SendEmail.Send(email, "省内网点派件利润表", this.date_begin.Text + "到" + this.date_end.Text + "省内网点派件利润表汇总信息", filePath);
                            // Send reports success with the string "1"; any other result is shown
                            // as a failure, and a null result throws here and reaches the catch.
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

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the filter panel docks at the top and the two-tab grid area fills the
        /// rest; gv_Summary2.RowClick and the form's Load event are wired here, and each grid's
        /// footer counts its first column and sums the numeric ones.
        /// </summary>
        private void InitializeComponent()
        {
            this.curDataSource1 = new CurDataSource();
            this.gc_Summary2 = new DevExpress.XtraGrid.GridControl();
            this.gv_Summary2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand82 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.AREA_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SUPERIOR_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand83 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SITE_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand84 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand85 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PIECE_NUMBER1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SETTLEMENT_WEIGHT2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand107 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REC_TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_GOODSPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_GOODSPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.WLXJ = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand86 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.NET_MANAGE_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TRANSFER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CAR_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OTHER_COME_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_GOODS_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.WEIGHT_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.INSURANCE_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_OPERATION_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_TURN_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PDA_TRANSFER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BUILD_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SRXJ = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DISPATCH_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OTHER_PAY_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_GOODS_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BACK_WEIGHT_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_OPERATION_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_TURN_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PDA_DISP_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CBXJ = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.LR = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gv_Detail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_SITE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PIECE_NUMBER2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPATCH_MODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CLASS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REC_TOPAYMENT_CHARGE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_GOODS_CHARGE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NET_MANAGE_FEE21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_FEE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.INSURANCE_FEE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CAR_FEE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OTHER_PAY_FEE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PAY_TOPAYMENT_CHARGE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PAY_GOODS_CHARGE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPATCH_FEE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OTHER_COME_FEE1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gc_Detail1 = new DevExpress.XtraGrid.GridControl();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource2 = new CurDataSource();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_SendMail = new DevExpress.XtraEditors.SimpleButton();
            this.cbe_CENTER_NAME = new DevExpress.XtraEditors.TextEdit();
            this.ck_SITE_IS_NULL = new DevExpress.XtraEditors.CheckEdit();
            this.cbe_StaType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_DispArea = new CurButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_FenBoCenter = new CurButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_MaterialType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SEVICEWAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cb_status = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_AREA = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cb_SITE_NAME = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SITE_IS_NULL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_StaType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DispArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_FenBoCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_MaterialType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEVICEWAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Summary2;
            this.curDataSource1.CurGridView = this.gv_Summary2;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_Summary2
            // 
            this.gc_Summary2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Summary2.Location = new System.Drawing.Point(2, 2);
            this.gc_Summary2.MainView = this.gv_Summary2;
            this.gc_Summary2.Name = "gc_Summary2";
            this.gc_Summary2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14});
            this.gc_Summary2.Size = new System.Drawing.Size(931, 287);
            this.gc_Summary2.TabIndex = 20;
            this.gc_Summary2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Summary2});
            // 
            // gv_Summary2
            // 
            this.gv_Summary2.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Summary2.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary2.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary2.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Summary2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand82,
            this.gridBand1,
            this.gridBand83,
            this.gridBand84,
            this.gridBand85,
            this.gridBand107,
            this.gridBand86,
            this.gridBand2,
            this.gridBand4});
            this.gv_Summary2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.AREA_NAME,
            this.SUPERIOR_SITE,
            this.SITE_CODE,
            this.SEND_SITE,
            this.PS,
            this.PIECE_NUMBER1,
            this.SETTLEMENT_WEIGHT2,
            this.REC_TOPAYMENT,
            this.PAY_TOPAYMENT,
            this.REC_GOODSPAYMENT,
            this.PAY_GOODSPAYMENT,
            this.WLXJ,
            this.NET_MANAGE_FEE2,
            this.TRANSFER_FEE,
            this.CAR_FEE,
            this.OTHER_COME_FEE,
            this.REC_TOPAYMENT_CHARGE,
            this.REC_GOODS_CHARGE,
            this.WEIGHT_FEE,
            this.SCAN_FEE,
            this.INSURANCE_FEE,
            this.REC_OPERATION_FEE,
            this.REC_TURN_FEE,
            this.PDA_TRANSFER_FEE,
            this.BUILD_FEE,
            this.SRXJ,
            this.DISPATCH_FEE,
            this.OTHER_PAY_FEE,
            this.PAY_TOPAYMENT_CHARGE,
            this.PAY_GOODS_CHARGE,
            this.BACK_WEIGHT_FEE,
            this.PAY_OPERATION_FEE,
            this.PAY_TURN_FEE,
            this.PDA_DISP_FEE,
            this.CBXJ,
            this.LR});
            this.gv_Summary2.FixedLineWidth = 1;
            this.gv_Summary2.GridControl = this.gc_Summary2;
            this.gv_Summary2.Name = "gv_Summary2";
            this.gv_Summary2.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Summary2.OptionsBehavior.Editable = false;
            this.gv_Summary2.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Summary2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Summary2.OptionsSelection.MultiSelect = true;
            this.gv_Summary2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Summary2.OptionsView.ColumnAutoWidth = false;
            this.gv_Summary2.OptionsView.ShowFooter = true;
            this.gv_Summary2.OptionsView.ShowGroupPanel = false;
            this.gv_Summary2.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Summary_RowClick);
            // 
            // gridBand82
            // 
            this.gridBand82.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand82.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand82.Columns.Add(this.AREA_NAME);
            this.gridBand82.Name = "gridBand82";
            this.gridBand82.VisibleIndex = 0;
            this.gridBand82.Width = 98;
            // 
            // AREA_NAME
            // 
            this.AREA_NAME.Caption = "所属区域";
            this.AREA_NAME.FieldName = "RANGE_NAME";
            this.AREA_NAME.Name = "AREA_NAME";
            this.AREA_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "AREA_NAME", "总数:{0}")});
            this.AREA_NAME.Visible = true;
            this.AREA_NAME.Width = 98;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.SUPERIOR_SITE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 1;
            this.gridBand1.Width = 107;
            // 
            // SUPERIOR_SITE
            // 
            this.SUPERIOR_SITE.Caption = "所属分拨中心";
            this.SUPERIOR_SITE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Name = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Visible = true;
            this.SUPERIOR_SITE.Width = 107;
            // 
            // gridBand83
            // 
            this.gridBand83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand83.Columns.Add(this.SITE_CODE);
            this.gridBand83.Name = "gridBand83";
            this.gridBand83.VisibleIndex = 2;
            this.gridBand83.Width = 75;
            // 
            // SITE_CODE
            // 
            this.SITE_CODE.Caption = "网点编号";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Name = "SITE_CODE";
            this.SITE_CODE.Visible = true;
            // 
            // gridBand84
            // 
            this.gridBand84.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand84.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand84.Columns.Add(this.SEND_SITE);
            this.gridBand84.Name = "gridBand84";
            this.gridBand84.VisibleIndex = 3;
            this.gridBand84.Width = 75;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "网点名称";
            this.SEND_SITE.FieldName = "DISPATCH_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            // 
            // gridBand85
            // 
            this.gridBand85.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand85.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand85.Caption = "运单信息";
            this.gridBand85.Columns.Add(this.PS);
            this.gridBand85.Columns.Add(this.PIECE_NUMBER1);
            this.gridBand85.Columns.Add(this.SETTLEMENT_WEIGHT2);
            this.gridBand85.Name = "gridBand85";
            this.gridBand85.VisibleIndex = 4;
            this.gridBand85.Width = 225;
            // 
            // PS
            // 
            this.PS.AppearanceCell.Options.UseTextOptions = true;
            this.PS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PS.Caption = "票数";
            this.PS.FieldName = "PS";
            this.PS.Name = "PS";
            this.PS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PS", "{0}")});
            this.PS.Visible = true;
            // 
            // PIECE_NUMBER1
            // 
            this.PIECE_NUMBER1.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE_NUMBER1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE_NUMBER1.Caption = "件数";
            this.PIECE_NUMBER1.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER1.Name = "PIECE_NUMBER1";
            this.PIECE_NUMBER1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "{0}")});
            this.PIECE_NUMBER1.Visible = true;
            // 
            // SETTLEMENT_WEIGHT2
            // 
            this.SETTLEMENT_WEIGHT2.AppearanceCell.Options.UseTextOptions = true;
            this.SETTLEMENT_WEIGHT2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SETTLEMENT_WEIGHT2.Caption = "重量";
            this.SETTLEMENT_WEIGHT2.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT2.Name = "SETTLEMENT_WEIGHT2";
            this.SETTLEMENT_WEIGHT2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "{0}")});
            this.SETTLEMENT_WEIGHT2.Visible = true;
            // 
            // gridBand107
            // 
            this.gridBand107.Caption = "往来";
            this.gridBand107.Columns.Add(this.REC_TOPAYMENT);
            this.gridBand107.Columns.Add(this.PAY_TOPAYMENT);
            this.gridBand107.Columns.Add(this.REC_GOODSPAYMENT);
            this.gridBand107.Columns.Add(this.PAY_GOODSPAYMENT);
            this.gridBand107.Columns.Add(this.WLXJ);
            this.gridBand107.Name = "gridBand107";
            this.gridBand107.VisibleIndex = 5;
            this.gridBand107.Width = 375;
            // 
            // REC_TOPAYMENT
            // 
            this.REC_TOPAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.REC_TOPAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC_TOPAYMENT.Caption = "收到付款";
            this.REC_TOPAYMENT.FieldName = "REC_TOPAYMENT";
            this.REC_TOPAYMENT.Name = "REC_TOPAYMENT";
            this.REC_TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_TOPAYMENT", "{0}")});
            this.REC_TOPAYMENT.Visible = true;
            // 
            // PAY_TOPAYMENT
            // 
            this.PAY_TOPAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.PAY_TOPAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PAY_TOPAYMENT.Caption = "付到付款";
            this.PAY_TOPAYMENT.FieldName = "PAY_TOPAYMENT";
            this.PAY_TOPAYMENT.Name = "PAY_TOPAYMENT";
            this.PAY_TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PAY_TOPAYMENT", "{0}")});
            this.PAY_TOPAYMENT.Visible = true;
            // 
            // REC_GOODSPAYMENT
            // 
            this.REC_GOODSPAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.REC_GOODSPAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC_GOODSPAYMENT.Caption = "收代收款";
            this.REC_GOODSPAYMENT.FieldName = "REC_GOODSPAYMENT";
            this.REC_GOODSPAYMENT.Name = "REC_GOODSPAYMENT";
            this.REC_GOODSPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_GOODSPAYMENT", "{0}")});
            this.REC_GOODSPAYMENT.Visible = true;
            // 
            // PAY_GOODSPAYMENT
            // 
            this.PAY_GOODSPAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.PAY_GOODSPAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PAY_GOODSPAYMENT.Caption = "付代收款";
            this.PAY_GOODSPAYMENT.FieldName = "PAY_GOODSPAYMENT";
            this.PAY_GOODSPAYMENT.Name = "PAY_GOODSPAYMENT";
            this.PAY_GOODSPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PAY_GOODSPAYMENT", "{0}")});
            this.PAY_GOODSPAYMENT.Visible = true;
            // 
            // WLXJ
            // 
            this.WLXJ.AppearanceCell.Options.UseTextOptions = true;
            this.WLXJ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WLXJ.Caption = "小计";
            this.WLXJ.FieldName = "WLXJ";
            this.WLXJ.Name = "WLXJ";
            this.WLXJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WLXJ", "{0}")});
            this.WLXJ.Visible = true;
            // 
            // gridBand86
            // 
            this.gridBand86.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand86.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand86.Caption = "收入";
            this.gridBand86.Columns.Add(this.NET_MANAGE_FEE2);
            this.gridBand86.Columns.Add(this.TRANSFER_FEE);
            this.gridBand86.Columns.Add(this.CAR_FEE);
            this.gridBand86.Columns.Add(this.OTHER_COME_FEE);
            this.gridBand86.Columns.Add(this.REC_TOPAYMENT_CHARGE);
            this.gridBand86.Columns.Add(this.REC_GOODS_CHARGE);
            this.gridBand86.Columns.Add(this.WEIGHT_FEE);
            this.gridBand86.Columns.Add(this.SCAN_FEE);
            this.gridBand86.Columns.Add(this.INSURANCE_FEE);
            this.gridBand86.Columns.Add(this.REC_OPERATION_FEE);
            this.gridBand86.Columns.Add(this.REC_TURN_FEE);
            this.gridBand86.Columns.Add(this.PDA_TRANSFER_FEE);
            this.gridBand86.Columns.Add(this.BUILD_FEE);
            this.gridBand86.Columns.Add(this.SRXJ);
            this.gridBand86.Name = "gridBand86";
            this.gridBand86.VisibleIndex = 6;
            this.gridBand86.Width = 1280;
            // 
            // NET_MANAGE_FEE2
            // 
            this.NET_MANAGE_FEE2.AppearanceCell.Options.UseTextOptions = true;
            this.NET_MANAGE_FEE2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NET_MANAGE_FEE2.Caption = "网管费";
            this.NET_MANAGE_FEE2.FieldName = "NET_MANAGE_FEE2";
            this.NET_MANAGE_FEE2.Name = "NET_MANAGE_FEE2";
            this.NET_MANAGE_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NET_MANAGE_FEE2", "{0}")});
            this.NET_MANAGE_FEE2.Visible = true;
            // 
            // TRANSFER_FEE
            // 
            this.TRANSFER_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.TRANSFER_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRANSFER_FEE.Caption = "中转费";
            this.TRANSFER_FEE.FieldName = "TRANSFER_FEE";
            this.TRANSFER_FEE.Name = "TRANSFER_FEE";
            this.TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRANSFER_FEE", "{0}")});
            this.TRANSFER_FEE.Visible = true;
            this.TRANSFER_FEE.Width = 91;
            // 
            // CAR_FEE
            // 
            this.CAR_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.CAR_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CAR_FEE.Caption = "干线费";
            this.CAR_FEE.FieldName = "CAR_FEE";
            this.CAR_FEE.Name = "CAR_FEE";
            this.CAR_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CAR_FEE", "{0}")});
            this.CAR_FEE.Visible = true;
            this.CAR_FEE.Width = 109;
            // 
            // OTHER_COME_FEE
            // 
            this.OTHER_COME_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.OTHER_COME_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OTHER_COME_FEE.Caption = "其他应收费";
            this.OTHER_COME_FEE.FieldName = "OTHER_COME_FEE";
            this.OTHER_COME_FEE.Name = "OTHER_COME_FEE";
            this.OTHER_COME_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_COME_FEE", "{0}")});
            this.OTHER_COME_FEE.Visible = true;
            this.OTHER_COME_FEE.Width = 117;
            // 
            // REC_TOPAYMENT_CHARGE
            // 
            this.REC_TOPAYMENT_CHARGE.AppearanceCell.Options.UseTextOptions = true;
            this.REC_TOPAYMENT_CHARGE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC_TOPAYMENT_CHARGE.Caption = "收到付款手续费";
            this.REC_TOPAYMENT_CHARGE.FieldName = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.Name = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_TOPAYMENT_CHARGE", "{0}")});
            this.REC_TOPAYMENT_CHARGE.Visible = true;
            this.REC_TOPAYMENT_CHARGE.Width = 122;
            // 
            // REC_GOODS_CHARGE
            // 
            this.REC_GOODS_CHARGE.AppearanceCell.Options.UseTextOptions = true;
            this.REC_GOODS_CHARGE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC_GOODS_CHARGE.Caption = "收代收款手续费";
            this.REC_GOODS_CHARGE.FieldName = "REC_GOODS_CHARGE";
            this.REC_GOODS_CHARGE.Name = "REC_GOODS_CHARGE";
            this.REC_GOODS_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_GOODS_CHARGE", "{0}")});
            this.REC_GOODS_CHARGE.Visible = true;
            this.REC_GOODS_CHARGE.Width = 108;
            // 
            // WEIGHT_FEE
            // 
            this.WEIGHT_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.WEIGHT_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WEIGHT_FEE.Caption = "称重费";
            this.WEIGHT_FEE.FieldName = "WEIGHT_FEE";
            this.WEIGHT_FEE.Name = "WEIGHT_FEE";
            this.WEIGHT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WEIGHT_FEE", "{0}")});
            this.WEIGHT_FEE.Visible = true;
            this.WEIGHT_FEE.Width = 82;
            // 
            // SCAN_FEE
            // 
            this.SCAN_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.SCAN_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SCAN_FEE.Caption = "扫描费";
            this.SCAN_FEE.FieldName = "SCAN_FEE";
            this.SCAN_FEE.Name = "SCAN_FEE";
            this.SCAN_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SCAN_FEE", "{0}")});
            this.SCAN_FEE.Visible = true;
            this.SCAN_FEE.Width = 82;
            // 
            // INSURANCE_FEE
            // 
            this.INSURANCE_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.INSURANCE_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.INSURANCE_FEE.Caption = "保险费";
            this.INSURANCE_FEE.FieldName = "INSURANCE_FEE";
            this.INSURANCE_FEE.Name = "INSURANCE_FEE";
            this.INSURANCE_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "INSURANCE_FEE", "{0}")});
            this.INSURANCE_FEE.Visible = true;
            this.INSURANCE_FEE.Width = 82;
            // 
            // REC_OPERATION_FEE
            // 
            this.REC_OPERATION_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.REC_OPERATION_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC_OPERATION_FEE.Caption = "收操作费";
            this.REC_OPERATION_FEE.FieldName = "REC_OPERATION_FEE";
            this.REC_OPERATION_FEE.Name = "REC_OPERATION_FEE";
            this.REC_OPERATION_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_OPERATION_FEE", "{0}")});
            this.REC_OPERATION_FEE.Visible = true;
            this.REC_OPERATION_FEE.Width = 82;
            // 
            // REC_TURN_FEE
            // 
            this.REC_TURN_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.REC_TURN_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC_TURN_FEE.Caption = "收转件费";
            this.REC_TURN_FEE.FieldName = "REC_TURN_FEE";
            this.REC_TURN_FEE.Name = "REC_TURN_FEE";
            this.REC_TURN_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_TURN_FEE", "{0}")});
            this.REC_TURN_FEE.Visible = true;
            this.REC_TURN_FEE.Width = 82;
            // 
            // PDA_TRANSFER_FEE
            // 
            this.PDA_TRANSFER_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.PDA_TRANSFER_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PDA_TRANSFER_FEE.Caption = "巴枪签收中转费";
            this.PDA_TRANSFER_FEE.FieldName = "PDA_TRANSFER_FEE";
            this.PDA_TRANSFER_FEE.Name = "PDA_TRANSFER_FEE";
            this.PDA_TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PDA_TRANSFER_FEE", "{0}")});
            this.PDA_TRANSFER_FEE.Visible = true;
            this.PDA_TRANSFER_FEE.Width = 98;
            // 
            // BUILD_FEE
            // 
            this.BUILD_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.BUILD_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BUILD_FEE.Caption = "发展基金";
            this.BUILD_FEE.FieldName = "BUILD_FEE";
            this.BUILD_FEE.Name = "BUILD_FEE";
            this.BUILD_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BUILD_FEE", "{0}")});
            this.BUILD_FEE.Visible = true;
            // 
            // SRXJ
            // 
            this.SRXJ.AppearanceCell.Options.UseTextOptions = true;
            this.SRXJ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SRXJ.Caption = "小计";
            this.SRXJ.FieldName = "SRXJ";
            this.SRXJ.Name = "SRXJ";
            this.SRXJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SRXJ", "{0}")});
            this.SRXJ.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "成本";
            this.gridBand2.Columns.Add(this.DISPATCH_FEE);
            this.gridBand2.Columns.Add(this.OTHER_PAY_FEE);
            this.gridBand2.Columns.Add(this.PAY_TOPAYMENT_CHARGE);
            this.gridBand2.Columns.Add(this.PAY_GOODS_CHARGE);
            this.gridBand2.Columns.Add(this.BACK_WEIGHT_FEE);
            this.gridBand2.Columns.Add(this.PAY_OPERATION_FEE);
            this.gridBand2.Columns.Add(this.PAY_TURN_FEE);
            this.gridBand2.Columns.Add(this.PDA_DISP_FEE);
            this.gridBand2.Columns.Add(this.CBXJ);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 7;
            this.gridBand2.Width = 925;
            // 
            // DISPATCH_FEE
            // 
            this.DISPATCH_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.DISPATCH_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISPATCH_FEE.Caption = "派件费";
            this.DISPATCH_FEE.FieldName = "DISPATCH_FEE";
            this.DISPATCH_FEE.Name = "DISPATCH_FEE";
            this.DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_FEE", "{0}")});
            this.DISPATCH_FEE.Visible = true;
            this.DISPATCH_FEE.Width = 111;
            // 
            // OTHER_PAY_FEE
            // 
            this.OTHER_PAY_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.OTHER_PAY_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OTHER_PAY_FEE.Caption = "其他应付费";
            this.OTHER_PAY_FEE.FieldName = "OTHER_PAY_FEE";
            this.OTHER_PAY_FEE.Name = "OTHER_PAY_FEE";
            this.OTHER_PAY_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_PAY_FEE", "{0}")});
            this.OTHER_PAY_FEE.Visible = true;
            this.OTHER_PAY_FEE.Width = 111;
            // 
            // PAY_TOPAYMENT_CHARGE
            // 
            this.PAY_TOPAYMENT_CHARGE.AppearanceCell.Options.UseTextOptions = true;
            this.PAY_TOPAYMENT_CHARGE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PAY_TOPAYMENT_CHARGE.Caption = "付到付款手续费";
            this.PAY_TOPAYMENT_CHARGE.FieldName = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE.Name = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PAY_TOPAYMENT_CHARGE", "{0}")});
            this.PAY_TOPAYMENT_CHARGE.Visible = true;
            this.PAY_TOPAYMENT_CHARGE.Width = 174;
            // 
            // PAY_GOODS_CHARGE
            // 
            this.PAY_GOODS_CHARGE.AppearanceCell.Options.UseTextOptions = true;
            this.PAY_GOODS_CHARGE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PAY_GOODS_CHARGE.Caption = "付代收货款手续费";
            this.PAY_GOODS_CHARGE.FieldName = "PAY_GOODS_CHARGE";
            this.PAY_GOODS_CHARGE.Name = "PAY_GOODS_CHARGE";
            this.PAY_GOODS_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PAY_GOODS_CHARGE", "{0}")});
            this.PAY_GOODS_CHARGE.Visible = true;
            this.PAY_GOODS_CHARGE.Width = 117;
            // 
            // BACK_WEIGHT_FEE
            // 
            this.BACK_WEIGHT_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.BACK_WEIGHT_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BACK_WEIGHT_FEE.Caption = "返重费";
            this.BACK_WEIGHT_FEE.FieldName = "BACK_WEIGHT_FEE";
            this.BACK_WEIGHT_FEE.Name = "BACK_WEIGHT_FEE";
            this.BACK_WEIGHT_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BACK_WEIGHT_FEE", "{0}")});
            this.BACK_WEIGHT_FEE.Visible = true;
            this.BACK_WEIGHT_FEE.Width = 82;
            // 
            // PAY_OPERATION_FEE
            // 
            this.PAY_OPERATION_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.PAY_OPERATION_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PAY_OPERATION_FEE.Caption = "付操作费";
            this.PAY_OPERATION_FEE.FieldName = "PAY_OPERATION_FEE";
            this.PAY_OPERATION_FEE.Name = "PAY_OPERATION_FEE";
            this.PAY_OPERATION_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PAY_OPERATION_FEE", "{0}")});
            this.PAY_OPERATION_FEE.Visible = true;
            this.PAY_OPERATION_FEE.Width = 82;
            // 
            // PAY_TURN_FEE
            // 
            this.PAY_TURN_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.PAY_TURN_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PAY_TURN_FEE.Caption = "付转件费";
            this.PAY_TURN_FEE.FieldName = "PAY_TURN_FEE";
            this.PAY_TURN_FEE.Name = "PAY_TURN_FEE";
            this.PAY_TURN_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PAY_TURN_FEE", "{0}")});
            this.PAY_TURN_FEE.Visible = true;
            this.PAY_TURN_FEE.Width = 82;
            // 
            // PDA_DISP_FEE
            // 
            this.PDA_DISP_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.PDA_DISP_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PDA_DISP_FEE.Caption = "巴枪签收派件费";
            this.PDA_DISP_FEE.FieldName = "PDA_DISP_FEE";
            this.PDA_DISP_FEE.Name = "PDA_DISP_FEE";
            this.PDA_DISP_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PDA_DISP_FEE", "{0}")});
            this.PDA_DISP_FEE.Visible = true;
            this.PDA_DISP_FEE.Width = 91;
            // 
            // CBXJ
            // 
            this.CBXJ.AppearanceCell.Options.UseTextOptions = true;
            this.CBXJ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CBXJ.Caption = "小计";
            this.CBXJ.FieldName = "CBXJ";
            this.CBXJ.Name = "CBXJ";
            this.CBXJ.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CBXJ", "{0}")});
            this.CBXJ.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Columns.Add(this.LR);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 8;
            this.gridBand4.Width = 75;
            // 
            // LR
            // 
            this.LR.AppearanceCell.Options.UseTextOptions = true;
            this.LR.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LR.Caption = "利润";
            this.LR.FieldName = "LR";
            this.LR.Name = "LR";
            this.LR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LR", "{0}")});
            this.LR.Visible = true;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit13.ValueChecked = 1D;
            this.repositoryItemCheckEdit13.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            this.repositoryItemCheckEdit14.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit14.ValueChecked = 1D;
            this.repositoryItemCheckEdit14.ValueUnchecked = 0D;
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7});
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_CODE,
            this.SEND_SITE1,
            this.DESTINATION,
            this.PIECE_NUMBER2,
            this.SETTLEMENT_WEIGHT,
            this.GOODS_TYPE,
            this.DISPATCH_MODE,
            this.CLASS,
            this.TOPAYMENT,
            this.GOODS_PAYMENT,
            this.REC_TOPAYMENT_CHARGE1,
            this.REC_GOODS_CHARGE1,
            this.NET_MANAGE_FEE21,
            this.SCAN_FEE1,
            this.INSURANCE_FEE1,
            this.CAR_FEE1,
            this.OTHER_COME_FEE1,
            this.PAY_TOPAYMENT_CHARGE1,
            this.PAY_GOODS_CHARGE1,
            this.DISPATCH_FEE1,
            this.OTHER_PAY_FEE1});
            this.gv_Detail.FixedLineWidth = 1;
            this.gv_Detail.GridControl = this.gc_Detail1;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Detail.OptionsBehavior.Editable = false;
            this.gv_Detail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Detail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Detail.OptionsSelection.MultiSelect = true;
            this.gv_Detail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Columns.Add(this.BILL_CODE);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 0;
            this.gridBand3.Width = 92;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 92;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "运单信息";
            this.gridBand5.Columns.Add(this.SEND_SITE1);
            this.gridBand5.Columns.Add(this.DESTINATION);
            this.gridBand5.Columns.Add(this.PIECE_NUMBER2);
            this.gridBand5.Columns.Add(this.SETTLEMENT_WEIGHT);
            this.gridBand5.Columns.Add(this.GOODS_TYPE);
            this.gridBand5.Columns.Add(this.DISPATCH_MODE);
            this.gridBand5.Columns.Add(this.CLASS);
            this.gridBand5.Columns.Add(this.TOPAYMENT);
            this.gridBand5.Columns.Add(this.GOODS_PAYMENT);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 1;
            this.gridBand5.Width = 772;
            // 
            // SEND_SITE1
            // 
            this.SEND_SITE1.Caption = "寄件网点";
            this.SEND_SITE1.FieldName = "SEND_SITE";
            this.SEND_SITE1.Name = "SEND_SITE1";
            this.SEND_SITE1.Visible = true;
            this.SEND_SITE1.Width = 98;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.Width = 98;
            // 
            // PIECE_NUMBER2
            // 
            this.PIECE_NUMBER2.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE_NUMBER2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE_NUMBER2.Caption = "件数";
            this.PIECE_NUMBER2.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER2.Name = "PIECE_NUMBER2";
            this.PIECE_NUMBER2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "{0}")});
            this.PIECE_NUMBER2.Visible = true;
            this.PIECE_NUMBER2.Width = 85;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.SETTLEMENT_WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_TYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.Width = 88;
            // 
            // DISPATCH_MODE
            // 
            this.DISPATCH_MODE.AppearanceCell.Options.UseTextOptions = true;
            this.DISPATCH_MODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISPATCH_MODE.Caption = "服务方式";
            this.DISPATCH_MODE.FieldName = "DISPATCH_MODE";
            this.DISPATCH_MODE.Name = "DISPATCH_MODE";
            this.DISPATCH_MODE.Visible = true;
            this.DISPATCH_MODE.Width = 85;
            // 
            // CLASS
            // 
            this.CLASS.AppearanceCell.Options.UseTextOptions = true;
            this.CLASS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CLASS.Caption = "快件类型";
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.Visible = true;
            this.CLASS.Width = 93;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.TOPAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT", "{0}")});
            this.TOPAYMENT.Visible = true;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_PAYMENT.Caption = "收代收款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "{0}")});
            this.GOODS_PAYMENT.Visible = true;
            // 
            // gridBand6
            // 
            this.gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand6.Caption = "寄件账单";
            this.gridBand6.Columns.Add(this.REC_TOPAYMENT_CHARGE1);
            this.gridBand6.Columns.Add(this.REC_GOODS_CHARGE1);
            this.gridBand6.Columns.Add(this.NET_MANAGE_FEE21);
            this.gridBand6.Columns.Add(this.SCAN_FEE1);
            this.gridBand6.Columns.Add(this.INSURANCE_FEE1);
            this.gridBand6.Columns.Add(this.CAR_FEE1);
            this.gridBand6.Columns.Add(this.OTHER_PAY_FEE1);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 2;
            this.gridBand6.Width = 616;
            // 
            // REC_TOPAYMENT_CHARGE1
            // 
            this.REC_TOPAYMENT_CHARGE1.AppearanceCell.Options.UseTextOptions = true;
            this.REC_TOPAYMENT_CHARGE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC_TOPAYMENT_CHARGE1.Caption = "收到付款手续费";
            this.REC_TOPAYMENT_CHARGE1.FieldName = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE1.Name = "REC_TOPAYMENT_CHARGE1";
            this.REC_TOPAYMENT_CHARGE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_TOPAYMENT_CHARGE", "{0}")});
            this.REC_TOPAYMENT_CHARGE1.Visible = true;
            this.REC_TOPAYMENT_CHARGE1.Width = 107;
            // 
            // REC_GOODS_CHARGE1
            // 
            this.REC_GOODS_CHARGE1.AppearanceCell.Options.UseTextOptions = true;
            this.REC_GOODS_CHARGE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC_GOODS_CHARGE1.Caption = "收代收款手续费";
            this.REC_GOODS_CHARGE1.FieldName = "REC_GOODS_CHARGE";
            this.REC_GOODS_CHARGE1.Name = "REC_GOODS_CHARGE1";
            this.REC_GOODS_CHARGE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_GOODS_CHARGE", "{0}")});
            this.REC_GOODS_CHARGE1.Visible = true;
            this.REC_GOODS_CHARGE1.Width = 106;
            // 
            // NET_MANAGE_FEE21
            // 
            this.NET_MANAGE_FEE21.AppearanceCell.Options.UseTextOptions = true;
            this.NET_MANAGE_FEE21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NET_MANAGE_FEE21.Caption = "网管费";
            this.NET_MANAGE_FEE21.FieldName = "NET_MANAGE_FEE2";
            this.NET_MANAGE_FEE21.Name = "NET_MANAGE_FEE21";
            this.NET_MANAGE_FEE21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NET_MANAGE_FEE2", "{0}")});
            this.NET_MANAGE_FEE21.Visible = true;
            // 
            // SCAN_FEE1
            // 
            this.SCAN_FEE1.AppearanceCell.Options.UseTextOptions = true;
            this.SCAN_FEE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SCAN_FEE1.Caption = "扫描费";
            this.SCAN_FEE1.FieldName = "SCAN_FEE";
            this.SCAN_FEE1.Name = "SCAN_FEE1";
            this.SCAN_FEE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SCAN_FEE", "{0}")});
            this.SCAN_FEE1.Visible = true;
            this.SCAN_FEE1.Width = 94;
            // 
            // INSURANCE_FEE1
            // 
            this.INSURANCE_FEE1.AppearanceCell.Options.UseTextOptions = true;
            this.INSURANCE_FEE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.INSURANCE_FEE1.Caption = "保险费";
            this.INSURANCE_FEE1.FieldName = "INSURANCE_FEE";
            this.INSURANCE_FEE1.Name = "INSURANCE_FEE1";
            this.INSURANCE_FEE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "INSURANCE_FEE", "{0}")});
            this.INSURANCE_FEE1.Visible = true;
            // 
            // CAR_FEE1
            // 
            this.CAR_FEE1.AppearanceCell.Options.UseTextOptions = true;
            this.CAR_FEE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CAR_FEE1.Caption = "干线费";
            this.CAR_FEE1.FieldName = "CAR_FEE";
            this.CAR_FEE1.Name = "CAR_FEE1";
            this.CAR_FEE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CAR_FEE", "{0}")});
            this.CAR_FEE1.Visible = true;
            this.CAR_FEE1.Width = 84;
            // 
            // OTHER_PAY_FEE1
            // 
            this.OTHER_PAY_FEE1.AppearanceCell.Options.UseTextOptions = true;
            this.OTHER_PAY_FEE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OTHER_PAY_FEE1.Caption = "其他应付费";
            this.OTHER_PAY_FEE1.FieldName = "OTHER_PAY_FEE";
            this.OTHER_PAY_FEE1.Name = "OTHER_PAY_FEE1";
            this.OTHER_PAY_FEE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_PAY_FEE", "{0}")});
            this.OTHER_PAY_FEE1.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand7.Caption = "派件账单";
            this.gridBand7.Columns.Add(this.PAY_TOPAYMENT_CHARGE1);
            this.gridBand7.Columns.Add(this.PAY_GOODS_CHARGE1);
            this.gridBand7.Columns.Add(this.DISPATCH_FEE1);
            this.gridBand7.Columns.Add(this.OTHER_COME_FEE1);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 3;
            this.gridBand7.Width = 359;
            // 
            // PAY_TOPAYMENT_CHARGE1
            // 
            this.PAY_TOPAYMENT_CHARGE1.AppearanceCell.Options.UseTextOptions = true;
            this.PAY_TOPAYMENT_CHARGE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PAY_TOPAYMENT_CHARGE1.Caption = "付到付款手续费";
            this.PAY_TOPAYMENT_CHARGE1.FieldName = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE1.Name = "PAY_TOPAYMENT_CHARGE1";
            this.PAY_TOPAYMENT_CHARGE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PAY_TOPAYMENT_CHARGE", "{0}")});
            this.PAY_TOPAYMENT_CHARGE1.Visible = true;
            this.PAY_TOPAYMENT_CHARGE1.Width = 107;
            // 
            // PAY_GOODS_CHARGE1
            // 
            this.PAY_GOODS_CHARGE1.AppearanceCell.Options.UseTextOptions = true;
            this.PAY_GOODS_CHARGE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PAY_GOODS_CHARGE1.Caption = "付代收款手续费";
            this.PAY_GOODS_CHARGE1.FieldName = "PAY_GOODS_CHARGE";
            this.PAY_GOODS_CHARGE1.Name = "PAY_GOODS_CHARGE1";
            this.PAY_GOODS_CHARGE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PAY_GOODS_CHARGE", "{0}")});
            this.PAY_GOODS_CHARGE1.Visible = true;
            this.PAY_GOODS_CHARGE1.Width = 102;
            // 
            // DISPATCH_FEE1
            // 
            this.DISPATCH_FEE1.AppearanceCell.Options.UseTextOptions = true;
            this.DISPATCH_FEE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISPATCH_FEE1.Caption = "付派件费";
            this.DISPATCH_FEE1.FieldName = "DISPATCH_FEE";
            this.DISPATCH_FEE1.Name = "DISPATCH_FEE1";
            this.DISPATCH_FEE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_FEE", "{0}")});
            this.DISPATCH_FEE1.Visible = true;
            // 
            // OTHER_COME_FEE1
            // 
            this.OTHER_COME_FEE1.AppearanceCell.Options.UseTextOptions = true;
            this.OTHER_COME_FEE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OTHER_COME_FEE1.Caption = "其他应收费";
            this.OTHER_COME_FEE1.FieldName = "OTHER_COME_FEE";
            this.OTHER_COME_FEE1.Name = "OTHER_COME_FEE1";
            this.OTHER_COME_FEE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_COME_FEE", "{0}")});
            this.OTHER_COME_FEE1.Visible = true;
            // 
            // gc_Detail1
            // 
            this.gc_Detail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Detail1.Location = new System.Drawing.Point(2, 2);
            this.gc_Detail1.MainView = this.gv_Detail;
            this.gc_Detail1.Name = "gc_Detail1";
            this.gc_Detail1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6});
            this.gc_Detail1.Size = new System.Drawing.Size(931, 287);
            this.gc_Detail1.TabIndex = 21;
            this.gc_Detail1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = 1D;
            this.repositoryItemCheckEdit6.ValueUnchecked = 0D;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = this.gc_Detail1;
            this.curDataSource2.CurGridView = this.gv_Detail;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 83);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(941, 320);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(935, 291);
            this.xtraTabPage1.Text = "汇总";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gc_Summary2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(935, 291);
            this.panelControl3.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(935, 291);
            this.xtraTabPage2.Text = "明细";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.gc_Detail1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(935, 291);
            this.panelControl4.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_SendMail);
            this.panelControl1.Controls.Add(this.cbe_CENTER_NAME);
            this.panelControl1.Controls.Add(this.ck_SITE_IS_NULL);
            this.panelControl1.Controls.Add(this.cbe_StaType);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.cbe_DispArea);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.cbe_FenBoCenter);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.cbe_MaterialType);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cbe_SEVICEWAY);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.cb_status);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cbe_AREA);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cb_SITE_NAME);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.date_end);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.date_begin);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(941, 83);
            this.panelControl1.TabIndex = 1;
            // 
            // btn_SendMail
            // 
            this.btn_SendMail.Location = new System.Drawing.Point(693, 34);
            this.btn_SendMail.Name = "btn_SendMail";
            this.btn_SendMail.Size = new System.Drawing.Size(75, 23);
            this.btn_SendMail.TabIndex = 71;
            this.btn_SendMail.Text = "发送邮件";
            this.btn_SendMail.Click += new System.EventHandler(this.btn_SendMail_Click);
            // 
            // cbe_CENTER_NAME
            // 
            this.cbe_CENTER_NAME.Enabled = false;
            this.cbe_CENTER_NAME.EnterMoveNextControl = true;
            this.cbe_CENTER_NAME.Location = new System.Drawing.Point(64, 35);
            this.cbe_CENTER_NAME.Name = "cbe_CENTER_NAME";
            this.cbe_CENTER_NAME.Size = new System.Drawing.Size(140, 20);
            this.cbe_CENTER_NAME.TabIndex = 70;
            this.cbe_CENTER_NAME.Tag = "SUPPLIER_NAME";
            // 
            // ck_SITE_IS_NULL
            // 
            this.ck_SITE_IS_NULL.Location = new System.Drawing.Point(534, 60);
            this.ck_SITE_IS_NULL.Name = "ck_SITE_IS_NULL";
            this.ck_SITE_IS_NULL.Properties.Caption = "过滤网点名称为空的数据";
            this.ck_SITE_IS_NULL.Size = new System.Drawing.Size(161, 19);
            this.ck_SITE_IS_NULL.TabIndex = 69;
            this.ck_SITE_IS_NULL.Tag = "SITE_IS_NULL";
            // 
            // cbe_StaType
            // 
            this.cbe_StaType.EditValue = "全部";
            this.cbe_StaType.Location = new System.Drawing.Point(428, 58);
            this.cbe_StaType.Name = "cbe_StaType";
            this.cbe_StaType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_StaType.Properties.Items.AddRange(new object[] {
            "全部",
            "发往省内",
            "发往省外"});
            this.cbe_StaType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_StaType.Size = new System.Drawing.Size(100, 20);
            this.cbe_StaType.TabIndex = 68;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(375, 60);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 67;
            this.labelControl11.Text = "统计类型";
            // 
            // cbe_DispArea
            // 
            this.cbe_DispArea.Config = null;
            this.cbe_DispArea.ConnectTxt = null;
            this.cbe_DispArea.Location = new System.Drawing.Point(268, 58);
            this.cbe_DispArea.Name = "cbe_DispArea";
            this.cbe_DispArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_DispArea.Result = null;
            this.cbe_DispArea.Searchcolumn = null;
            this.cbe_DispArea.Showtextcolumn = null;
            this.cbe_DispArea.Size = new System.Drawing.Size(100, 20);
            this.cbe_DispArea.SourceData = null;
            this.cbe_DispArea.TabIndex = 66;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(217, 60);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 65;
            this.labelControl10.Text = "派件区域";
            // 
            // cbe_FenBoCenter
            // 
            this.cbe_FenBoCenter.Config = null;
            this.cbe_FenBoCenter.ConnectTxt = null;
            this.cbe_FenBoCenter.Location = new System.Drawing.Point(64, 59);
            this.cbe_FenBoCenter.Name = "cbe_FenBoCenter";
            this.cbe_FenBoCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_FenBoCenter.Result = null;
            this.cbe_FenBoCenter.Searchcolumn = null;
            this.cbe_FenBoCenter.Showtextcolumn = null;
            this.cbe_FenBoCenter.Size = new System.Drawing.Size(140, 20);
            this.cbe_FenBoCenter.SourceData = null;
            this.cbe_FenBoCenter.TabIndex = 64;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(11, 61);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 63;
            this.labelControl9.Text = "分拨中心";
            // 
            // cbe_MaterialType
            // 
            this.cbe_MaterialType.EditValue = "全部";
            this.cbe_MaterialType.Location = new System.Drawing.Point(588, 35);
            this.cbe_MaterialType.Name = "cbe_MaterialType";
            this.cbe_MaterialType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_MaterialType.Properties.Items.AddRange(new object[] {
            "全部",
            "文件",
            "货样"});
            this.cbe_MaterialType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_MaterialType.Size = new System.Drawing.Size(100, 20);
            this.cbe_MaterialType.TabIndex = 62;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(536, 38);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 61;
            this.labelControl8.Text = "物品类型";
            // 
            // cbe_SEVICEWAY
            // 
            this.cbe_SEVICEWAY.EditValue = "全部";
            this.cbe_SEVICEWAY.Location = new System.Drawing.Point(428, 34);
            this.cbe_SEVICEWAY.Name = "cbe_SEVICEWAY";
            this.cbe_SEVICEWAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_SEVICEWAY.Properties.Items.AddRange(new object[] {
            "全部",
            "派送",
            "自提"});
            this.cbe_SEVICEWAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_SEVICEWAY.Size = new System.Drawing.Size(100, 20);
            this.cbe_SEVICEWAY.TabIndex = 60;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(375, 37);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 59;
            this.labelControl7.Text = "服务方式";
            // 
            // cb_status
            // 
            this.cb_status.EditValue = "全部";
            this.cb_status.Location = new System.Drawing.Point(268, 34);
            this.cb_status.Name = "cb_status";
            this.cb_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_status.Properties.Items.AddRange(new object[] {
            "全部",
            "汽运"});
            this.cb_status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_status.Size = new System.Drawing.Size(100, 20);
            this.cb_status.TabIndex = 58;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(217, 37);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 57;
            this.labelControl6.Text = "快件类型";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 37);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 56;
            this.labelControl5.Text = "财务中心";
            // 
            // cbe_AREA
            // 
            this.cbe_AREA.Config = null;
            this.cbe_AREA.ConnectTxt = null;
            this.cbe_AREA.Location = new System.Drawing.Point(628, 11);
            this.cbe_AREA.Name = "cbe_AREA";
            this.cbe_AREA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_AREA.Result = null;
            this.cbe_AREA.Searchcolumn = null;
            this.cbe_AREA.Showtextcolumn = null;
            this.cbe_AREA.Size = new System.Drawing.Size(140, 20);
            this.cbe_AREA.SourceData = null;
            this.cbe_AREA.TabIndex = 55;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(574, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 54;
            this.labelControl4.Text = "寄件区域";
            // 
            // cb_SITE_NAME
            // 
            this.cb_SITE_NAME.Config = null;
            this.cb_SITE_NAME.ConnectTxt = null;
            this.cb_SITE_NAME.Location = new System.Drawing.Point(428, 10);
            this.cb_SITE_NAME.Name = "cb_SITE_NAME";
            this.cb_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_SITE_NAME.Result = null;
            this.cb_SITE_NAME.Searchcolumn = null;
            this.cb_SITE_NAME.Showtextcolumn = null;
            this.cb_SITE_NAME.Size = new System.Drawing.Size(140, 20);
            this.cb_SITE_NAME.SourceData = null;
            this.cb_SITE_NAME.TabIndex = 53;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(374, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 52;
            this.labelControl3.Text = "网点名称";
            // 
            // date_end
            // 
            this.date_end.EditValue = null;
            this.date_end.Location = new System.Drawing.Point(228, 11);
            this.date_end.Name = "date_end";
            this.date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_end.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_end.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Size = new System.Drawing.Size(140, 20);
            this.date_end.TabIndex = 51;
            this.date_end.Tag = "endDate";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(210, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 50;
            this.labelControl2.Text = "至";
            // 
            // date_begin
            // 
            this.date_begin.EditValue = null;
            this.date_begin.Location = new System.Drawing.Point(64, 10);
            this.date_begin.Name = "date_begin";
            this.date_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Size = new System.Drawing.Size(140, 20);
            this.date_begin.TabIndex = 49;
            this.date_begin.Tag = "beginDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 48;
            this.labelControl1.Text = "账单时间";
            // 
            // FrmSiteDispProfitReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 403);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSiteDispProfitReport";
            this.Text = "省内网点派件利润表";
            this.Load += new System.EventHandler(this.FrmSiteSendProfitReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Detail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SITE_IS_NULL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_StaType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DispArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_FenBoCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_MaterialType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SEVICEWAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Binds dt_Source to gc_Summary2 and gv_Summary2; Serach rebinds it, and Export goes
        /// through it.
        /// </summary>
        private CurDataSource curDataSource1;
        /// <summary>
        /// Binds dt_Detail to gc_Detail1 and gv_Detail.
        /// </summary>
        private CurDataSource curDataSource2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Disabled and filled from the current user, so it acts as a fixed SCAN_SITE filter and as
        /// the centre for the station-type filter.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit cbe_CENTER_NAME;
        /// <summary>
        /// When checked, Serach sends its Tag as a parameter key with value "1".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_SITE_IS_NULL;
        /// <summary>
        /// Offers "全部", "发往省内" and "发往省外"; only the last two change the query, and only when a
        /// centre name is present.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbe_StaType;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private CurButtonEdit cbe_DispArea;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private CurButtonEdit cbe_FenBoCenter;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_MaterialType;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_SEVICEWAY;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cb_status;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurButtonEdit cbe_AREA;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurButtonEdit cb_SITE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit date_end;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_begin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_SendMail;
        private DevExpress.XtraGrid.GridControl gc_Summary2;
        /// <summary>
        /// RowClick here triggers the detail load, and this view is also the one exported for the
        /// mail.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Summary2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand82;
        /// <summary>
        /// Despite its name, this column is bound to RANGE_NAME, which the detail query reads from
        /// the clicked row.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn AREA_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUPERIOR_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand83;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand84;
        /// <summary>
        /// Despite its name, this column is bound to DISPATCH_SITE, which the detail query reads
        /// from the clicked row.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand85;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE_NUMBER1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SETTLEMENT_WEIGHT2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand107;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_GOODSPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_GOODSPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn WLXJ;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand86;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NET_MANAGE_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRANSFER_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CAR_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OTHER_COME_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_TOPAYMENT_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_GOODS_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn WEIGHT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INSURANCE_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_OPERATION_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_TURN_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PDA_TRANSFER_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BUILD_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SRXJ;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OTHER_PAY_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_TOPAYMENT_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_GOODS_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BACK_WEIGHT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_OPERATION_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_TURN_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PDA_DISP_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CBXJ;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn LR;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraGrid.GridControl gc_Detail1;
        /// <summary>
        /// Detail view filled by the row double-click; it has no event handlers of its own.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Detail;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE_NUMBER2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_MODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLASS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_TOPAYMENT_CHARGE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_GOODS_CHARGE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NET_MANAGE_FEE21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_FEE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INSURANCE_FEE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CAR_FEE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OTHER_PAY_FEE1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_TOPAYMENT_CHARGE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_GOODS_CHARGE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FEE1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OTHER_COME_FEE1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
    }
}
