/*
 * Uploads, queries, exports and exits for a scan screen with one tab per scan stage. Save checks
 * that the client is online and makes sure the Scan, Scan\Read and Scan\Back folders exist. It
 * then copies the local BussInfo.db into Scan\Back and uses the selected tab's Name to choose an
 * upload routine. Each upload marks the rows of ds_first with DATA_FROM, sends them as JSON
 * through HttpHelper.TransData, and on success rewrites or deletes the local SQLite rows stored
 * under TableName. The forecast buttons fill three grids with waybill codes from the service, and
 * double-clicking a forecast row puts that code into a stage's code box and calls Add.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using System.Data;

namespace TALTARIA
{
    public partial class FrmWiredSpearScanOperation : BaseFrm
    {
        /// <summary>  
        /// 提交按钮  
        /// </summary> 
        public override void Save()
        {
            // When GlobalSystem.OffLine is set, nothing is backed up or uploaded, and only the
            // warning is shown.
            if (GlobalVariable.GlobalSystem.OffLine)
            {
                XtraMessageBox.Show("无法访问服务器，请连上网络后再尝试上传数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {

                // The page's Name selects the upload branch below, and the page's Text is stored
                // in the form's type field.
                string name = xtc_SaoMiao.SelectedTabPage.Name;
                type = xtc_SaoMiao.SelectedTabPage.Text;

                // Only the Back folder is written in this method, but all three folders are
                // created together so later code finds the full layout.
                if (System.IO.Directory.Exists(Application.StartupPath + @"\Scan"))
                {
                    if (!System.IO.Directory.Exists(Application.StartupPath + @"\Scan\Read"))
                    {
                        System.IO.Directory.CreateDirectory(Application.StartupPath + @"\Scan\Read");
                    }
                    if (!System.IO.Directory.Exists(Application.StartupPath + @"\Scan\Back"))
                    {
                        System.IO.Directory.CreateDirectory(Application.StartupPath + @"\Scan\Back");
                    }
                }
                else
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + @"\Scan");
                    System.IO.Directory.CreateDirectory(Application.StartupPath + @"\Scan\Read");
                    System.IO.Directory.CreateDirectory(Application.StartupPath + @"\Scan\Back");
                }
                #region 拷贝数据库文件
                // The path is built by plain concatenation, so Utility.dataPath has to end with a
                // path separator for the file to be found.
                string sourceFile = string.Format("{0}BussInfo.db", Utility.dataPath);
                // The backup name is 32 uppercase hex digits (a GUID with its dashes removed), a
                // dash, then the current time as yyyyMMddHHmmss. The GUID keeps names unique even
                // when two saves happen in the same second. Save has no try block, so if the copy
                // throws, the exception leaves Save and no upload is attempted.
                File.Copy(sourceFile, Application.StartupPath + @"\Scan\Back\" + Guid.NewGuid().ToString().Replace("-", "").ToUpper() + "-" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".db");
                #endregion

                // The cases match the page Name. The two combined tabs get their own routines, and
                // every tab not listed here falls to the OTHER service method and tables.
                switch (name)
                {
                    //收件保存
                    case "收件扫描":
                        #region 收件保存
                        // Each UploadScan call passes the service method, the JSON wrapper name
                        // for the payload, and a table name.
                        UploadScan(MethodName.saveTAB_SCAN_RECReEData, "TAB_SCAN_REC_ADD", "TAB_SCAN_REC");
                        #endregion
                        break;
                    //发件保存
                    case "发件扫描":
                        #region 发件保存
                        UploadScan(MethodName.saveTAB_SCAN_SENDReEData, "TAB_SCAN_SEND_ADD", "TAB_SCAN_SEND");
                        #endregion
                        break;
                    //收件加发件保存
                    case "收件加发件扫描":
                        #region 收件加发件保存
                        // The combined receive-and-dispatch tab sends both scan types in one
                        // request instead of using UploadScan.
                        SaveScanRecSend(TableName);
                        #endregion
                        break;
                    case "到件扫描":
                        #region 到件保存
                        UploadScan(MethodName.saveTAB_SCAN_COMEReEData, "TAB_SCAN_COME_ADD", "TAB_SCAN_COME");
                        #endregion
                        break;

                    //到件加派件保存
                    case "到件加派件扫描":
                        #region 到件加派件保存
                        // The combined arrival-and-delivery tab is handled the same way as the
                        // receive-and-dispatch case, with its own pair of tables.
                        SaveScanComeDisp(TableName);
                        #endregion
                        break;
                    //派件保存
                    case "派件扫描":
                        #region 派件保存
                        UploadScan(MethodName.saveTAB_SCAN_DISPReEData, "TAB_SCAN_DISP_ADD", "TAB_SCAN_DISP");
                        #endregion
                        break;
                    // Return-receipt dispatch reuses the dispatch service method and tables, so
                    // the server stores it like an ordinary dispatch scan.
                    case "回单发件扫描":
                        #region 回单发件保存
                        UploadScan(MethodName.saveTAB_SCAN_SENDReEData, "TAB_SCAN_SEND_ADD", "TAB_SCAN_SEND");
                        #endregion
                        break;
                    // Return-receipt arrival likewise reuses the arrival method and tables.
                    case "回单到件扫描":
                        #region 回单到件保存
                        UploadScan(MethodName.saveTAB_SCAN_COMEReEData, "TAB_SCAN_COME_ADD", "TAB_SCAN_COME");
                        #endregion
                        break;
                    //其他扫描保存
                    default:
                        #region 其他扫描保存
                        // Tabs such as bagging, unbagging and problem parcels all reach this
                        // branch.
                        UploadScan(MethodName.saveTAB_SCAN_OTHERReEData, "TAB_SCAN_OTHER_ADD", "TAB_SCAN_OTHER");
                        #endregion
                        break;
                }
            }
        }
        /// <summary>
        /// 上传扫描数据
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="tableNameAdd"></param>
        /// <param name="tableName"></param>
        private void UploadScan(string methodName, string tableNameAdd, string tableName)
        {
            // Any exception in serializing, sending or writing locally is caught below, so Save
            // never sees a failure from this method.
            try
            {
                // Utility.GetRowCount on the whole data set decides whether there is anything to
                // send. When it reports no rows, the message at the end is shown and no request is
                // made.
                if (Utility.GetRowCount(ds_first) > 0)
                {
                    // Every table in ds_first gets a DATA_FROM column if it is missing, and every
                    // row is stamped with the same fixed marker before serialization.
                    foreach (DataTable dt in ds_first.Tables)
                    {
                        if (!dt.Columns.Contains("DATA_FROM"))
                            dt.Columns.Add("DATA_FROM");
                        foreach (DataRow dr in dt.Rows)
                        {
                            dr["DATA_FROM"] = "电脑";
                        }
                    }
                    // Only Tables[0] is serialized, wrapped under the tableNameAdd name the server
                    // expects for the chosen stage.
                    string json = JsonConvertHelper.DicToTableJson(ds_first.Tables[0], tableNameAdd);
                    DataSet ds = HttpHelper.TransData(ServerName.Service, methodName, json);
                    // When IsTranOK fails, ds_first and the local table are left as they were, so
                    // the rows can be uploaded again later.
                    if (Utility.IsTranOK(ds))
                    {
                        FocusCodeBox();
                        int rowCountError = 0;//失败数
                        // The success count starts at the number of rows sent. Each row in the
                        // reply's first table counts as one failure. For example, 10 rows sent and
                        // 3 rows returned gives 7 succeeded and 3 failed.
                        int rowCountOK = ds_first.Tables[0].Rows.Count;//成功数
                        if (Utility.GetRowCount(ds.Tables[0]) > 0)
                        {
                            rowCountError = ds.Tables[0].Rows.Count;//失败数
                            // Clone copies only the schema, so dt ends up holding just the
                            // returned failures, rebuilt from the local rows.
                            DataTable dt = ds_first.Tables[0].Clone();
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                // Failures are matched back by BILL_CODE. When two local rows
                                // share a code, only the first match is imported.
                                DataRow[] drlist = ds_first.Tables[0].Select(" BILL_CODE='" + dr["BILL_CODE"].ToString() + "'");
                                if (drlist != null && drlist.Length > 0)
                                {
                                    dt.ImportRow(drlist[0]);
                                }
                            }
                            // The failed rows are written to the local table under TableName, and
                            // the in-memory scan table is then emptied.
                            sqlitebs.AddNewTable(dt, TableName);
                            ds_first.Tables[0].Clear();
                            rowCountOK = rowCountOK - rowCountError;
                        }
                        else
                        {
                            // When nothing failed, the in-memory table is cleared first, and that
                            // emptied table is what gets passed to AddNewTable.
                            ds_first.Tables[0].Clear();
                            sqlitebs.AddNewTable(ds_first.Tables[0], TableName);
                        }
                        // Init is called before the message, so the screen is reset by the time
                        // the success and failure counts are shown.
                        Init();
                        XtraMessageBox.Show("成功上传" + rowCountOK + "条数据,失败" + rowCountError + "条数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可保存的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                // The log entry is prefixed with the service method name. The database backup made
                // in Save already exists at this point.
                LogHelper.Error(methodName + "保存方法报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// 收发合并扫描
        /// </summary>
        /// <param name="tableName"></param>
        private void SaveScanRecSend(string tableName)
        {
            // Unlike UploadScan, this routine has no try block, so exceptions from the request or
            // the local delete go back to Save.
            if (Utility.GetRowCount(ds_first) < 1)
            {
                XtraMessageBox.Show("没有可保存的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
          
            // Rows are marked with DATA_FROM the same way UploadScan does it before they are split
            // by scan type.
            foreach (DataTable dt in ds_first.Tables)
            {
                if (!dt.Columns.Contains("DATA_FROM"))
                    dt.Columns.Add("DATA_FROM");
                foreach (DataRow dr in dt.Rows)
                {
                    dr["DATA_FROM"] = "电脑";
                }
            }
            DataSet dts = new DataSet();
            DataTable dtrec = new DataTable("TAB_SCAN_REC_ADD"), dtsend = new DataTable("TAB_SCAN_SEND_ADD");
            // Rows are split by SCAN_TYPE into receive and dispatch sets. CopyToDataTable throws
            // on an empty sequence, so when one type has no rows, the empty placeholder table
            // created above stays in its place.
            DataRow[] drlistrec = ds_first.Tables[0].Select("SCAN_TYPE='收件'");
            DataRow[] drlistsend = ds_first.Tables[0].Select("SCAN_TYPE='发件'");
            if (drlistrec.Length > 0)
            {
                dtrec = drlistrec.CopyToDataTable();
            }
            if (drlistsend.Length > 0)
            {
                dtsend = drlistsend.CopyToDataTable();
            }
            // Both names are set again after copying, so the JSON always carries the two _ADD
            // table names whichever branch produced each table.
            dtrec.TableName = "TAB_SCAN_REC_ADD";
            dtsend.TableName = "TAB_SCAN_SEND_ADD";
            dts.Tables.Add(dtrec);
            dts.Tables.Add(dtsend);
            // Both tables are serialized into one payload and sent in a single request to the
            // combined receive-and-dispatch method.
            string json = JsonConvertHelper.MassDataSetConvertJson(dts);
            DataSet ds = HttpHelper.TransData(ServerName.Service, MethodName.saveTAB_SCAN_REC_AND_SEND, json);
            // On failure nothing is shown and nothing local changes, so the scans remain for
            // another attempt.
            if (Utility.IsTranOK(ds))
            {
                FocusCodeBox();
                List<string> conditonlist = new List<string>();
                // The BILL_CODE of every row in Tables[0] is collected, whatever its SCAN_TYPE,
                // and those codes are deleted from the local table.
                foreach (DataRow dr in ds_first.Tables[0].Rows)
                {
                    conditonlist.Add(dr["BILL_CODE"].ToString());
                }
                sqlitebs.DeleteData(conditonlist, TableName, "BILL_CODE");
                // Clearing the whole data set empties every table in it, not just Tables[0].
                ds_first.Clear();
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 到件加派件
        /// </summary>
        /// <param name="tableName"></param>
        private void SaveScanComeDisp(string tableName)
        {
            // This routine mirrors SaveScanRecSend, but splits rows into arrival and delivery
            // types and calls the combined arrival-and-delivery method.
            if (Utility.GetRowCount(ds_first) < 1)
            {
                XtraMessageBox.Show("没有可保存的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
          
            foreach (DataTable dt in ds_first.Tables)
            {
                if (!dt.Columns.Contains("DATA_FROM"))
                    dt.Columns.Add("DATA_FROM");
                foreach (DataRow dr in dt.Rows)
                {
                    dr["DATA_FROM"] = "电脑";
                }
            }
            DataSet dts = new DataSet();
            DataTable dtcome = new DataTable("TAB_SCAN_COME_ADD"), dtdisp = new DataTable("TAB_SCAN_DISP_ADD");
            // The same empty-sequence guard applies here: a scan type with no rows is sent as the
            // empty placeholder table.
            DataRow[] drlistcome = ds_first.Tables[0].Select("SCAN_TYPE='到件'");
            DataRow[] drlistdisp = ds_first.Tables[0].Select("SCAN_TYPE='派件'");
            if (drlistcome.Length > 0)
            {
                dtcome = drlistcome.CopyToDataTable();
            }
            if (drlistdisp.Length > 0)
            {
                dtdisp = drlistdisp.CopyToDataTable();
            }
            dtcome.TableName = "TAB_SCAN_COME_ADD";
            dtdisp.TableName = "TAB_SCAN_DISP_ADD";
            dts.Tables.Add(dtcome);
            dts.Tables.Add(dtdisp);
            string json = JsonConvertHelper.MassDataSetConvertJson(dts);
            DataSet ds = HttpHelper.TransData(ServerName.Service, MethodName.saveTAB_SCAN_COME_AND_DISP, json);
            // As with the receive-and-dispatch case, success deletes every listed bill code from
            // local storage, and failure is silent.
            if (Utility.IsTranOK(ds))
            {
                FocusCodeBox();
                List<string> conditonlist = new List<string>();
                foreach (DataRow dr in ds_first.Tables[0].Rows)
                {
                    conditonlist.Add(dr["BILL_CODE"].ToString());
                }
                sqlitebs.DeleteData(conditonlist, TableName, "BILL_CODE");
                ds_first.Clear();
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 查询发件预报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_SendForecast_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, string> dics = new Dictionary<string, string>();

                string aging = string.Empty;
                // The aging box holds a number of hours. For example, "24" sends a SCAN_DATE of
                // now minus 24 hours, formatted by DateTime.ToString in the current culture.
                // Non-numeric text makes int.Parse throw, and the error is shown by the catch
                // below.
                if (!string.IsNullOrWhiteSpace(cb_SendAging.Text))
                {
                    aging = cb_SendAging.Text.Trim();
                    DateTime dt = DateTime.Now.AddHours(-int.Parse(aging));
                    dics.Add("SCAN_DATE", dt.ToString());
                }
                // Results are limited to scans recorded at this outlet's site, strSite.
                dics.Add("SCAN_SITE", strSite);

                // Index 0 asks the receive report for rows with both qryCome and qryNosend set.
                // Index 1 sends only qryNosend to the same report. Index 2 sends qryNosend to the
                // arrival report. For any other index, the grid is rebound to dt_forecast without
                // clearing it or making a request.
                if (cb_BL_SendState.SelectedIndex == 0)
                {
                    dics.Add("qryCome", "1");
                    dics.Add("qryNosend", "1");
                    // The table is cleared before the request, so a failed reply leaves an empty
                    // grid instead of the previous results.
                    dt_forecast.Rows.Clear();
                    string json = JsonConvertHelper.DicToTableJson(dics, "TAB_SCAN_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.Service, MethodName.qryTAB_SCANREC_REPORT, json);
                    if (Utility.IsTranOK(ds))
                    {
                        // Only BILL_CODE is copied from each returned row, because the forecast
                        // grids show waybill codes alone.
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            DataRow newrow = dt_forecast.NewRow();
                            newrow["BILL_CODE"] = dr["BILL_CODE"];
                            dt_forecast.Rows.Add(newrow);
                        }
                    }
                }
                else if (cb_BL_SendState.SelectedIndex == 1)
                {
                    dics.Add("qryNosend", "1");
                    string json = JsonConvertHelper.DicToTableJson(dics, "TAB_SCAN_QRY");
                    dt_forecast.Rows.Clear();
                    DataSet ds = HttpHelper.TransData(ServerName.Service, MethodName.qryTAB_SCANREC_REPORT, json);
                    if (Utility.IsTranOK(ds))
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            DataRow newrow = dt_forecast.NewRow();
                            newrow["BILL_CODE"] = dr["BILL_CODE"];
                            dt_forecast.Rows.Add(newrow);
                        }
                    }
                }
                else if (cb_BL_SendState.SelectedIndex == 2)
                {
                    dics.Add("qryNosend", "1");
                    string json = JsonConvertHelper.DicToTableJson(dics, "TAB_SCAN_QRY");
                    dt_forecast.Rows.Clear();
                    DataSet ds = HttpHelper.TransData(ServerName.Service, MethodName.qryTAB_SCANCOME_REPORT, json);
                    if (Utility.IsTranOK(ds))
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            DataRow newrow = dt_forecast.NewRow();
                            newrow["BILL_CODE"] = dr["BILL_CODE"];
                            dt_forecast.Rows.Add(newrow);
                        }
                    }
                }
                // Rebinding after every query makes the grid show dt_forecast even when no branch
                // ran.
                this.gc_Send.DataSource = dt_forecast;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 查询到件预报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_ComeForecast_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, string> dics = new Dictionary<string, string>();

                string aging = string.Empty;
                if (!string.IsNullOrWhiteSpace(cb_ComeAging.Text))
                {
                    aging = cb_ComeAging.Text.Trim();
                    dics.Add("SCAN_DATE", System.DateTime.Now.AddHours(-int.Parse(aging)).ToString());
                }
                // The arrival forecast filters on PRE_OR_NEXT_STATION equal to this site and
                // queries the dispatch report, not the receive report used by the dispatch
                // forecast.
                dics.Add("PRE_OR_NEXT_STATION", strSite);
                dics.Add("qryType1", "1");
                string json = JsonConvertHelper.DicToTableJson(dics, "TAB_SCAN_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.Service, MethodName.qryTAB_SCANSEND_REPORT, json);
                // Here the table is cleared only after the request returns, so if the request
                // throws, the previous rows stay on screen.
                dt_comeforecast.Rows.Clear();
                if (Utility.IsTranOK(ds))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        DataRow newrow = dt_comeforecast.NewRow();
                        newrow["BILL_CODE"] = dr["BILL_CODE"];
                        dt_comeforecast.Rows.Add(newrow);
                    }
                }
                this.gc_Come.DataSource = dt_comeforecast;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 查询派件预报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_DisForecast_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, string> dics = new Dictionary<string, string>();

                string aging = string.Empty;
                if (!string.IsNullOrWhiteSpace(cb_DisAging.Text))
                {
                    // This box is not trimmed like the others, but int.Parse accepts leading and
                    // trailing spaces by default, so the result is the same.
                    aging = cb_DisAging.Text;
                    dics.Add("SCAN_DATE", System.DateTime.Now.AddHours(-int.Parse(aging)).ToString());
                }
                // The delivery forecast sends qryNoDisp with this site to the arrival report.
                dics.Add("qryNoDisp", "1");
                dics.Add("SCAN_SITE", strSite);
                string json = JsonConvertHelper.DicToTableJson(dics, "TAB_SCAN_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.Service, MethodName.qryTAB_SCANCOME_REPORT, json);
                dt_dispforecast.Rows.Clear();
                if (Utility.IsTranOK(ds))
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        DataRow newrow = dt_dispforecast.NewRow();
                        newrow["BILL_CODE"] = dr["BILL_CODE"];
                        dt_dispforecast.Rows.Add(newrow);
                    }
                }
                this.gc_Dis.DataSource = dt_dispforecast;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK);

            }
        }
        /// <summary>
        /// 双击运单号复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Send_RowClick(object sender, RowClickEventArgs e)
        {
            // The handler acts only on a left double-click. Negative row handles, which DevExpress
            // grids use for group and special rows, are skipped.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
            {
                if (e.RowHandle >= 0)
                {
                    // The code is read from the BILL_CODEF column and placed in the dispatch code
                    // box before Add is called.
                    string code = this.gv_Send.GetRowCellValue(e.RowHandle, BILL_CODEF).ToString();
                    txt_SEND_BILLCODE.Text = code;
                    this.Add();
                }
            }
        }
        /// <summary>
        /// 双击运单号复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Come_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
            {
                if (e.RowHandle >= 0)
                {
                    // This is the same double-click handling for the arrival forecast grid,
                    // filling the arrival code box.
                    string code = this.gv_Come.GetRowCellValue(e.RowHandle, BILL_CODEF).ToString();
                    txt_COME_BILLCODE.Text = code;
                    this.Add();
                }
            }
        }
        /// <summary>
        /// 双击运单号复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Dis_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
            {
                if (e.RowHandle >= 0)
                {
                    // This is the same double-click handling for the delivery forecast grid,
                    // filling the delivery code box.
                    string code = this.gv_Dis.GetRowCellValue(e.RowHandle, BILL_CODEF).ToString();
                    txt_DISP_BILLCODE.Text = code;
                    this.Add();
                }
            }
        }  
        /// <summary>
        /// The exported data source is chosen by the selected tab's Name. A tab name not listed
        /// here exports nothing.
        /// </summary>
        public override void Export()
        {
            switch (xtc_SaoMiao.SelectedTabPage.Name)
            {
                case "收件扫描":
                    cds_rec.ExportData(this.Name);
                    break;
                case "发件扫描":
                    cds_send.ExportData(this.Name);
                    break;
                case "收件加发件扫描":
                    cds_rec_send.ExportData(this.Name);
                    break;
                case "到件扫描":
                    cds_come.ExportData(this.Name);
                    break;
                case "到件加派件扫描":
                    cds_come_disp.ExportData(this.Name);
                    break;
                case "派件扫描":
                    cds_disp.ExportData(this.Name);
                    break;
                case "装袋扫描":
                    cds_packbag.ExportData(this.Name);
                    break;
                case "拆袋扫描":
                    cds_unpackbag.ExportData(this.Name);
                    break;
                case "疑难件扫描":
                    cds_difficult.ExportData(this.Name);
                    break;
                case "货件留仓扫描":
                    cds_warehouse.ExportData(this.Name);
                    break;
                case "自提件扫描":
                    cds_Self.ExportData(this.Name);
                    break;
                case "到件确认扫描":
                    cds_comeconfirm.ExportData(this.Name);
                    break;
                case "发件确认扫描":
                    cds_SendConfirm.ExportData(this.Name);
                    break;
                case "回单发件扫描":
                    cds_returnsend.ExportData(this.Name);
                    break;
                case "回单到件扫描":
                    cds_returncome.ExportData(this.Name);
                    break;
                case "转件扫描":
                    cds_turn.ExportData(this.Name);
                    break;
            }
        }

        public override void Exit()
        {
            // Every stage grid is checked. A single unsent row in any of them triggers the
            // confirmation before the form closes.
            if (gv_RecScan.RowCount > 0 || gv_SendScan.RowCount > 0 || gv_Rec_Send.RowCount > 0
                || gv_ComeScan.RowCount > 0 || gv_Come_Disp.RowCount > 0 || gv_DispScan.RowCount > 0
                || gv_PackBag.RowCount > 0 || gv_UnPackBag.RowCount > 0 || gv_WareHouse.RowCount > 0
                || gv_Self.RowCount > 0 || gv_Difficult.RowCount > 0 || gv_ComeConfirm.RowCount > 0
                || gv_SendConfirm.RowCount > 0 || gv_ReturnSend.RowCount > 0 || gv_ReturnCome.RowCount > 0
                || gv_Turn.RowCount > 0
                )
            {
                // Cancel leaves the form open with its timer still running.
                if (XtraMessageBox.Show("本地有数据没有上传，确定要离开吗？", "系统提示", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    // timer1 is disposed before Close on both paths.
                    timer1.Dispose();
                    Close();
                }
            }
            else
            {
                timer1.Dispose();
                Close();
            }
        }
        #region
        /// <summary>
        /// ds_first is replaced with the local rows for the current employee code and the given
        /// scan type. Single quotes are doubled in both values, and a null type filters on an empty
        /// string.
        /// </summary>
        public void GetDtFirst(string type)
        {
            ds_first = sqlitebs.GetSqliteDataSet(this.TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}'", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''"), (type ?? string.Empty).Replace("'", "''"))); 
        }
        /// <summary>  
        /// 焦点定位方法  
        /// </summary> 
        private void FocusCodeBox()
        {
            // This uses the same tab-name switch as Export. Combined tabs and the turn tab each
            // have their own box, and an unknown tab name leaves focus where it is.
            switch (xtc_SaoMiao.SelectedTabPage.Name)
            {
                case "收件扫描":
                    txt_REC_BILLCODE.Focus();
                    break;
                case "发件扫描":
                    txt_SEND_BILLCODE.Focus();
                    break;
                case "收件加发件扫描":
                    txt_REC_SEND_BILLCODE.Focus();
                    break;
                case "到件扫描":
                    txt_COME_BILLCODE.Focus();
                    break;
                case "到件加派件扫描":
                    txt_COME_DISP_BILLCODE.Focus();
                    break;
                case "派件扫描":
                    txt_DISP_BILLCODE.Focus();
                    break;
                case "装袋扫描":
                    txt_PackBag_BILLCODE.Focus();
                    break;
                case "拆袋扫描":
                    txt_UnPackBag_BILLCODE.Focus();
                    break;
                case "疑难件扫描":
                    txt_Difficult_BILLCODE.Focus();
                    break;
                case "货件留仓扫描":
                    txt_WareHouse_BILLCODE.Focus();
                    break;
                case "自提件扫描":
                    txt_Self_BILLCODE.Focus();
                    break;
                case "到件确认扫描":
                    txt_ComeConfirm_BILLCODE.Focus();
                    break;
                case "发件确认扫描":
                    txt_SendConfirm_BILLCODE.Focus();
                    break;
                case "回单发件扫描":
                    txt_ReturnSend_BILLCODE.Focus();
                    break;
                case "回单到件扫描":
                    txt_ReturnCome_BILLCODE.Focus();
                    break;
                case "转件扫描":
                    turn_BILL_CODE.Focus();
                    break;
            }
        }
        #endregion
        /// <summary>  
        /// 行过滤  
        /// </summary> 
        /// <param name="code">运单号</param>
        /// <returns></returns>
        private bool RowFilter(DataTable table, string code)
        {
            // The method returns true when the code is absent, or when the table is null or empty,
            // so true means the code may be added. It returns false as soon as one row with that
            // BILL_CODE is found.
            bool filter = true;
            if (table != null && table.Rows.Count > 0)
            {
                DataRow[] dr = null;
                dr = table.Select(" BILL_CODE='" + code + "'");
                if (dr.Length > 0)
                {
                    return false;
                }
            }
            return filter;
        }
        /// <summary>  
        /// 快捷键事件  
        /// </summary> 
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys pressed with Ctrl are ignored here. Enter without Ctrl moves focus back to the
            // code box of the current tab.
            if (e.Control)
            {

            }
            else if (e.KeyCode == Keys.Enter)
            {
                FocusCodeBox();
            }
        }
        /// <summary>  
        /// 快捷键：F5扫描时间，F6快件类型，F7扫描单号，F8网点或人员，F9袋号或车牌号  
        /// </summary> 
        private void FrmWiredSpearScanOperation_KeyDown(object sender, KeyEventArgs e)
        {
            string[] tags;
            switch (e.KeyCode)
            {
                case Keys.F5: tags = new string[] { "SCAN_DATE" }; break;
                case Keys.F6: tags = new string[] { "REC_FAST_TYPE" }; break;
                case Keys.F7: FocusCodeBox(); return;
                case Keys.F8: tags = new string[] { "PRE_OR_NEXT_STATION", "DISPATCH_OR_SEND_MAN" }; break;
                case Keys.F9: tags = new string[] { "OWNER_BAG_NO", "TRUCK_NUM" }; break;
                default: return;
            }
            foreach (string tag in tags)
            {
                Control c = FindTagControl(xtc_SaoMiao.SelectedTabPage, tag);
                if (c != null)
                {
                    c.Focus();
                    return;
                }
            }
        }
        /// <summary>  
        /// 当前页中Tag为指定字段的控件  
        /// </summary> 
        private Control FindTagControl(Control parent, string tag)
        {
            foreach (Control c in parent.Controls)
            {
                if (tag.Equals(c.Tag)) return c;
                Control f = FindTagControl(c, tag);
                if (f != null) return f;
            }
            return null;
        }
        /// <summary>  
        /// 扫描时间自动更新  
        /// </summary> 
        private void timer1_Tick(object sender, EventArgs e)
        {
            CheckEdit[] cks = { ck_REC_uptDate, ck_SEND_uptDate, ck_REC_SEND_uptDate, ck_COME_uptDate, ck_COME_DISP_uptDate, ck_DISP_uptDate, ck_PackBag_uptDate, ck_UnPackBag_uptDate, ck_Difficult_uptDate, ck_WareHouse_uptDate, ck_Self_uptDate, ck_ComeConfirm_uptDate, ck_SendConfirm_uptDate, ck_ReturnSend_uptDate, ck_ReturnCome_uptDate };
            DateEdit[] des = { de_REC_SCANDATE, de_SEND_SCANDATE, de_REC_SEND_SCAN_DATE, de_COME_SCAN_DATE, de_COME_DISP_SCAN_DATE, de_DISP_SCAN_DATE, de_PackBag_SCAN_DATE, de_UnPackBag_SCAN_DATE, de_Difficult_SCAN_DATE, de_WareHouse_SCAN_DATE, de_Self_SCAN_DATE, de_ComeConfirm_SCAN_DATE, de_SendConfirm_SCAN_DATE, de_ReturnSend_SCAN_DATE, de_ReturnCome_SCAN_DATE };
            for (int i = 0; i < cks.Length; i++)
            {
                if (cks[i].Checked) des[i].DateTime = DateTime.Now;
            }
        }
        private void FrmWiredSpearScanOperation_Activated(object sender, EventArgs e)
        {
            FocusCodeBox();
        }
        private void FrmWiredSpearScanOperation_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Dispose();
        }
    }
}
