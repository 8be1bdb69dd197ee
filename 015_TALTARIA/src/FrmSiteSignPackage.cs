/*
 * Drives a report of dispatch and sign counts per next station for a scan center, shown in a
 * summary grid and a detail grid. Load fills the site pickers from the local TAB_SITE table and
 * presets the filters from the current user, and the date and shift handlers rewrite the three
 * time editors. Serach sends the filters as a TAB_SCAN_QRY JSON table to the server's summary
 * method and binds the result to dt_Summary through DS_Summary. Double-clicking a summary cell
 * repeats the same filters, adds the clicked station unless ck_All is checked, picks a detail
 * method by the clicked column, and binds the result to dt_Detail. The export button writes out
 * whichever grid comSelect names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;



namespace TALTARIA
{
    public partial class FrmSiteSignPackage : BaseFrm
    {
        /// <summary>
        /// Reads local site tables through GetSqliteData; it is used only in Load.
        /// </summary>
        SQLiteBusiness sqlHttpler = new SQLiteBusiness();

        String strDateBegin = string.Empty;
        String strDateEnd = string.Empty;
        String strLastTime = string.Empty;

        /// <summary>
        /// Bound to DS_Summary by Serach; it is replaced by each non-empty result and emptied in
        /// place on an empty one.
        /// </summary>
        DataTable dt_Summary = new DataTable();
        /// <summary>
        /// Handled the same way as dt_Summary, but filled by a double-click on the summary grid.
        /// </summary>
        DataTable dt_Detail = new DataTable();

        /// <summary>
        /// Holds all TAB_SITE rows, used both for the next-station picker and to find the user's
        /// own site.
        /// </summary>
        DataTable dt_site = new DataTable();
        

        public FrmSiteSignPackage()
        {
            InitializeComponent();
        }

        private void FrmSiteSignPackage_Load(object sender, EventArgs e)
        {
            // date_change shows the server date from CurrentUser, not the local clock.
            date_change.Text = BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyy-MM-dd");
            dt_site = sqlHttpler.GetSqliteData("TAB_SITE");
            // Only center-type sites of the user's finance center are offered as scan centers.
            // Single quotes are doubled so a name cannot break the filter literal. With no match,
            // the picker gets no lookup data.
            DataTable dt_SCAN_SITE = sqlHttpler.GetSqliteData("TAB_SITE", "and superior_finance_center='" + (BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER ?? string.Empty).Replace("'", "''") + "' and TYPE = '中心'");
            if (Utility.GetRowCount(dt_SCAN_SITE) > 0)
            {
                cur_SCAN_SITE.SetButtonEditConfig(dt_SCAN_SITE, LocalDataType.TAB_SITE);
            }
            // Center users may choose any next station. Other users are pinned to their own site
            // and the editor is disabled, so Serach always sends that site.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心"))
            {
                if (Utility.GetRowCount(dt_site) > 0)
                {
                    cur_PRE_OR_NEXT_STATION.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                }
            }
            else
            {
                cur_PRE_OR_NEXT_STATION.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                cur_PRE_OR_NEXT_STATION.Enabled = false;
            }
            // For site users, the scan center is preset to the SUPERIOR_SITE of the row whose
            // SITE_NAME is their own site. With no such row, the scan center stays as set above.
            if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
            {
                if (Utility.GetRowCount(dt_site) > 0)
                {
                    DataRow[] drNowSite = dt_site.Select("SITE_NAME='" + (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''") + "'");
                    if (drNowSite.Length > 0)
                    {
                        cur_SCAN_SITE.Text = drNowSite[0]["SUPERIOR_SITE"].ToString();
                    }
                }
            }
            // cbe_Center is read-only in the designer and Serach does not send it, so this value
            // is only for display.
            cbe_Center.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            // These three lines run last and use the local clock, so the windows start on the
            // local day even though date_change shows the server date.
            date_Begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            date_Last.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
        }

        /// <summary>
        /// Validates in order: both scan times present, end not before begin, scan center present.
        /// Each failed check shows a message and sends nothing.
        /// </summary>
        public override void Serach()
        {
            base.ShowWait();
            try
            {
                Dictionary<String, String> dic = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(date_Begin.Text) && !string.IsNullOrWhiteSpace(date_End.Text))
                {
                        if (Convert.ToDateTime(date_End.Text) >= Convert.ToDateTime(date_Begin.Text))
                        {
                            // timeColumn names the column that the beginDate/endDate range applies
                            // to. The scan-site and next-station keys come from the editors' Tag
                            // values in the designer, so changing a Tag changes the request field.
                            dic.Add("timeColumn", "SCAN_DATE");
                            dic.Add("beginDate", date_Begin.Text);
                            dic.Add("endDate", date_End.Text);
                            if (!string.IsNullOrWhiteSpace(cur_SCAN_SITE.Text))
                            {
                                dic.Add(cur_SCAN_SITE.Tag.ToString(), cur_SCAN_SITE.Text);
                            }
                            else 
                            {
                                // The wait form is closed before the message because return skips
                                // the CloseWait at the end.
                                base.CloseWait();
                                XtraMessageBox.Show("扫描网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                cur_SCAN_SITE.Focus();
                                return;
                            }
                            if (!string.IsNullOrWhiteSpace(cur_PRE_OR_NEXT_STATION.Text))
                            {
                                dic.Add(cur_PRE_OR_NEXT_STATION.Tag.ToString(), cur_PRE_OR_NEXT_STATION.Text);
                            }
                            // A second range on SIGN_DATE starts at the scan begin time and ends
                            // at the sign cutoff date_Last; with no cutoff, no sign range is sent.
                            if (!string.IsNullOrWhiteSpace(date_Last.Text))
                            {
                                dic.Add("timeColumn1", "SIGN_DATE");
                                dic.Add("beginDate1", date_Begin.Text);
                                dic.Add("endDate1", date_Last.Text);
                            }

                            // The dictionary becomes a JSON table named TAB_SCAN_QRY for the
                            // server method.
                            String strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_QRY");
                            DataSet res = HttpHelper.TransData(ServerName.SERVERNEW, MethodName.qrySTATION_DISP_SIGN_SUM, strJson);
                            if (Utility.IsTranOK(res))
                            {
                                // On an empty result the old table is kept and only its rows are
                                // cleared, so the grid keeps its columns; otherwise the server's
                                // table replaces it.
                                if (Utility.GetRowCount(res.Tables[0]) == 0)
                                {
                                    dt_Summary.Rows.Clear();
                                }
                                else
                                {
                                    dt_Summary = res.Tables[0];
                                }
                                // Any grid filter is dropped before rebinding, and AcceptChanges
                                // marks the loaded rows as unchanged.
                                DS_Summary.RemoveFilter();
                                DS_Summary.DataSource = dt_Summary;
                                dt_Summary.AcceptChanges();
                            }
                            else
                            {
                                base.CloseWait();
                                XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Istool is cleared here on server failure and also on any
                                // exception.
                                Istool = false;
                                return;
                            }
                        }
                        else
                        {
                            // This branch and the empty-time branch fall through to the CloseWait
                            // at the end.
                            XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            date_End.Focus();
                        }
                }
                else
                {
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_Begin.Focus();
                }
            }
            catch (Exception ex)
            {
                // Date text that cannot be parsed makes Convert.ToDateTime throw, which lands
                // here; the message is logged and shown.
                Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            base.CloseWait();
        }

        public override void Exit()
        {
            // Exit closes the form.
            this.Close();
        }

        private void gv_Summary_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Acts only on a left double-click on a data row; negative row handles belong to
                // group or special rows.
                if (e.Button == MouseButtons.Left && e.Clicks == 2
                        && e.RowHandle >= 0)
                {
                    DataRow row = gv_Summary.GetFocusedDataRow();
                    if (row != null)
                    {
                        // Takes the station name from the clicked row and uses it as the detail
                        // filter unless ck_All is checked.
                        string stationName = gv_Summary.GetFocusedRowCellValue(PRE_OR_NEXT_STATION1).ToString();

                        Dictionary<String, String> dic = new Dictionary<string, string>();
                        // Uses the same checks and keys as Serach, except that the next-station
                        // editor is not sent and no wait form is shown.
                        if (!string.IsNullOrWhiteSpace(date_Begin.Text) && !string.IsNullOrWhiteSpace(date_End.Text))
                        {
                            if (Convert.ToDateTime(date_End.Text) >= Convert.ToDateTime(date_Begin.Text))
                            {
                                dic.Add("timeColumn", "SCAN_DATE");
                                dic.Add("beginDate", date_Begin.Text);
                                dic.Add("endDate", date_End.Text);
                                if (!string.IsNullOrWhiteSpace(cur_SCAN_SITE.Text))
                                {
                                    dic.Add(cur_SCAN_SITE.Tag.ToString(), cur_SCAN_SITE.Text);
                                }
                                else
                                {
                                    XtraMessageBox.Show("扫描网点不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    cur_SCAN_SITE.Focus();
                                    return;
                                }
                               
                                if (!string.IsNullOrWhiteSpace(date_Last.Text))
                                {
                                    dic.Add("timeColumn1", "SIGN_DATE");
                                    dic.Add("beginDate1", date_Begin.Text);
                                    dic.Add("endDate1", date_Last.Text);
                                }
                                if (!ck_All.Checked)
                                {
                                    dic.Add("PRE_OR_NEXT_STATION", stationName);
                                }
                               // The focused column picks the detail method. For example,
                               // double-clicking the PROBLEM_COUNT cell of a station's row calls
                               // qryPROBLEM_COUNT_DETAIL for that station. COUNT1, SIGN_RATE and
                               // any other column, including the station name, use
                               // qryCENTER_SEND_COUNT_DETAIL.
                               String methed = string.Empty;
                                if (gv_Summary.FocusedColumn.Name.Equals("COUNT1"))
                                {
                                    methed = MethodName.qryCENTER_SEND_COUNT_DETAIL;
                                }
                                else if (gv_Summary.FocusedColumn.Name.Equals("SIGN_RATE"))
                                {
                                    methed = MethodName.qryCENTER_SEND_COUNT_DETAIL;
                                }
                                else if (gv_Summary.FocusedColumn.Name.Equals("NORMAL_SIGN_COUNT"))
                                {
                                    methed = MethodName.qryNORMAL_SIGN_DETAIL;
                                }
                                else if (gv_Summary.FocusedColumn.Name.Equals("PROBLEM_COUNT"))
                                {
                                    methed = MethodName.qryPROBLEM_COUNT_DETAIL;
                                }
                                else if (gv_Summary.FocusedColumn.Name.Equals("OVERTIME_SIGN_COUNT"))
                                {
                                    methed = MethodName.qryOVERTIME_SIGN_DETAIL;
                                }
                                else if (gv_Summary.FocusedColumn.Name.Equals("UNSIGN_COUNT"))
                                {
                                    methed = MethodName.qryNO_DISP_DETAIL;
                                }
                                else
                                {
                                    methed = MethodName.qryCENTER_SEND_COUNT_DETAIL;
                                }
                                String strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SCAN_QRY");
                                DataSet res = HttpHelper.TransData(ServerName.SERVERNEW, methed, strJson);
                                if (Utility.IsTranOK(res))
                                {
                                    // Uses the same empty-result handling as Serach.
                                    if (Utility.GetRowCount(res.Tables[0]) == 0)
                                    {
                                        dt_Detail.Rows.Clear();
                                    }
                                    else
                                    {
                                        dt_Detail = res.Tables[0];
                                    }
                                    DS_Detail.RemoveFilter();
                                    DS_Detail.DataSource = dt_Detail;
                                    dt_Detail.AcceptChanges();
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
                                XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                date_End.Focus();
                                
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            date_Begin.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void date_change_EditValueChanged(object sender, EventArgs e)
        {
            // With no shift chosen, each window covers the whole selected day. The time is joined
            // onto date_change.Text, which the designer formats as yyyy-MM-dd.
            if (string.IsNullOrWhiteSpace(cbe_CLASS.Text))
            {
                date_Begin.Text = date_change.Text + " 00:00:00";
                date_End.Text = date_change.Text + " 23:59:59";
                date_Last.Text = date_change.Text + " 23:59:59";
            }
            else if (!string.IsNullOrWhiteSpace(date_change.Text))
            {
                // For a day D, 中班 scans from D 11:00:00 to D 20:00:00 with a sign cutoff of D
                // 23:59:59. The other shift, 晚班, scans from D 21:00:00 to D+1 12:00:00 with a
                // cutoff of D+1 14:00:00. Convert.ToDateTime of date-only text gives midnight, so
                // AddHours counts from 00:00.
                if (cbe_CLASS.Text == "中班")
                {
                    date_Last.Text = Convert.ToDateTime(date_change.Text).ToString("yyyy-MM-dd 23:59:59");
                    date_Begin.Text = Convert.ToDateTime(date_change.Text).AddHours(11).ToString("yyyy-MM-dd HH:mm:ss");
                    date_End.Text = Convert.ToDateTime(date_change.Text).AddHours(20).ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    date_Last.Text = Convert.ToDateTime(date_change.Text).AddDays(1).ToString("yyyy-MM-dd 14:00:00");
                    date_Begin.Text = Convert.ToDateTime(date_change.Text).AddHours(21).ToString("yyyy-MM-dd HH:mm:ss");
                    date_End.Text = Convert.ToDateTime(date_change.Text).AddDays(1).AddHours(12).ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            

            
        }

        /// <summary>
        /// Gives the same windows as the shift branch of date_change_EditValueChanged, built here
        /// from fixed clock strings. The lists hold only two shifts, so the else branch means 晚班.
        /// An empty date_change leaves the windows as they were.
        /// </summary>
        private void cbe_CLASS_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(date_change.Text))
            {
                return;
            }

            if (cbe_CLASS.Text == "中班")
            {
                date_Last.Text = Convert.ToDateTime(date_change.Text).ToString("yyyy-MM-dd 23:59:59");
                // Joining onto date_change.Text works because its yyyy-MM-dd display format plus
                // the clock string matches the yyyy-MM-dd HH:mm:ss layout that date_Begin expects.
                date_Begin.Text = date_change.Text + " 11:00:00";
                date_End.Text = date_change.Text + " 20:00:00";
            }
            else
            {
                date_Last.Text = Convert.ToDateTime(date_change.Text).AddDays(1).ToString("yyyy-MM-dd 14:00:00");
                date_Begin.Text = date_change.Text + " 21:00:00";
                date_End.Text = Convert.ToDateTime(date_change.Text).AddDays(1).ToString("yyyy-MM-dd 12:00:00");
            }
        }

        private void btn_Export_Click(object sender, EventArgs e)
        {
            // Index 0 is the first item, 汇总数据, which is also the designer default. Any other
            // index, including none, exports the detail grid. The form Name is passed to
            // ExportData.
            if (comSelect.SelectedIndex == 0)
            {
                DS_Summary.ExportData(this.Name);
            }
            else
            {
                DS_Detail.ExportData(this.Name);
            }
            
        }

    }
}
