/*
 * Handles three kinds of waybill scan entry on this form: receive plus send, arrival or
 * return-receipt arrival, and arrival plus dispatch. Each method reads and checks its tab's inputs
 * in a fixed order, stopping at the first failure with a message and focus on that control. It
 * then checks the trimmed bill code against the current user's saved scans through RowFilter and
 * fills the caller's new rows from the inputs and the current user. It queues those rows in the
 * shared dt_add and writes them to the SQLite table TableName through sqlitebs. Finally it clears
 * dt_add, reloads the shared ds_first and rebinds the tab's grid.
 */
namespace TALTARIA
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using System.Text;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Windows.Forms;

    #region << 类 >> 简易版快件扫描

    /// <summary>
    /// WiredSpearScanOperation - WiredSpearScanOperation
    /// </summary>
    public partial class FrmWiredSpearScanOperation : BaseFrm
    {
        //收件 扫描一次验证单号之后 记录到相应的info表中 
        #region 收件方法
        /// <summary> 收件方法 </summary>
        private void ScanRecSendAdd(DataRow rowrec, DataRow rowsend)
        {
            // The trimmed text is both what gets validated and what is stored as BILL_CODE in both
            // rows, so leading or trailing spaces from the scanner never reach the database.
            string _scanCode = txt_REC_SEND_BILLCODE.Text.Trim();

            // Only the bill code is checked before the duplicate lookup. The date, type, listing
            // and station checks run afterwards, so a repeated code is reported even when other
            // fields are still empty.
            if (_scanCode == "")
            {
                XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                txt_REC_SEND_BILLCODE.Focus();
                return;
            }
            else if ((_scanCode.Contains("'")) || (_scanCode.Contains(".")) || (_scanCode.Contains("/")) || (_scanCode.Contains("<")) || (_scanCode.Contains(">")))
            {
                XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                txt_REC_SEND_BILLCODE.Focus();
                return;
            }
            // Loads every saved scan of the current user, of all scan types, newest first. Single
            // quotes in the employee code are doubled so the value stays inside the quoted SQL
            // literal. Any earlier receive, send, arrival or dispatch row with this code can
            // therefore block the scan.
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
            if (Utility.GetRowCount(ds_first) > 0)
            {
                // A false result from RowFilter is treated as the code already being present. The
                // error sound plays and the text is selected, so the next scan overwrites it
                // instead of appending.
                bool falg = RowFilter(ds_first.Tables[0], _scanCode);
                if (!falg)
                {
                    VoiceNewHelper.PlayError();
                    XtraMessageBox.Show("该单号已存在！", "系统提示", MessageBoxButtons.OK);
                    txt_REC_SEND_BILLCODE.SelectAll();
                    txt_REC_SEND_BILLCODE.Focus();
                    return;
                }
            }
            // Trimming before IsNullOrWhiteSpace means whitespace-only input counts as empty. The
            // offending control is also reset to an empty string before focus returns to it.
            if (string.IsNullOrWhiteSpace(de_REC_SEND_SCAN_DATE.Text.Trim()))
            {
                XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                de_REC_SEND_SCAN_DATE.Text = string.Empty;
                de_REC_SEND_SCAN_DATE.Focus();
                return;
            }
            else if (string.IsNullOrWhiteSpace(cbo_REC_SEND_FAST_TYPE.Text.Trim()))
            {
                XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                cbo_REC_SEND_FAST_TYPE.Text = string.Empty;
                cbo_REC_SEND_FAST_TYPE.Focus();
                return;
            }
            else if (string.IsNullOrWhiteSpace(txt_REC_SEND_LISTING_CODE.Text.Trim()))
            {
                XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                txt_REC_SEND_LISTING_CODE.Text = string.Empty;
                txt_REC_SEND_LISTING_CODE.Focus();
                return;
            }
            else if (string.IsNullOrWhiteSpace(ube_REC_SEND_PRE_OR_NEXT_STATION.Text.Trim()))
            {
                XtraMessageBox.Show("下一站不能为空！", "系统提示", MessageBoxButtons.OK);
                ube_REC_SEND_PRE_OR_NEXT_STATION.Text = string.Empty;
                ube_REC_SEND_PRE_OR_NEXT_STATION.Focus();
                return;
            }
            else
            {
                // The receiver is required only while its checkbox is ticked. With the box
                // unticked, the receive row stores whatever the receiver editor holds, possibly an
                // empty string.
                if (ck_REC_SEND_DISPATCH_OR_SEND_MAN.Checked == true)
                {
                    if (string.IsNullOrWhiteSpace(ube_REC_SEND_DISPATCH_OR_SEND_MAN.Text.Trim()))
                    {
                        XtraMessageBox.Show("收件员不能为空！", "系统提示", MessageBoxButtons.OK);
                        ube_REC_SEND_DISPATCH_OR_SEND_MAN.Text = string.Empty;
                        ube_REC_SEND_DISPATCH_OR_SEND_MAN.Focus();
                        return;
                    }
                }

                // The receive row and the send row below get the same listing code, bill code and
                // scan time, so the pair can be matched later by bill code.
                rowrec["LISTING_CODE"] = txt_REC_SEND_LISTING_CODE.Text;
                rowrec["BILL_CODE"] = _scanCode;
                // The date text is parsed and re-emitted as "yyyy-MM-dd HH:mm:ss". Text that
                // passed the emptiness check but is not a valid date makes Convert.ToDateTime
                // throw a FormatException here, before any row is queued.
                rowrec["SCAN_DATE"] = Convert.ToDateTime(de_REC_SEND_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                rowrec["SCAN_TYPE"] = "收件";
                rowrec["DISPATCH_OR_SEND_MAN"] = ube_REC_SEND_DISPATCH_OR_SEND_MAN.Text;
                rowrec["FAST_TYPE"] = cbo_REC_SEND_FAST_TYPE.Text;
                rowrec["REMARK"] = txt_REC_SEND_REMARK.Text;
                rowrec["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                rowrec["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                rowrec["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                // DataRowCollection.Add only accepts rows created by this same table, so the
                // caller must build rowrec and rowsend with dt_add.NewRow.
                dt_add.Rows.Add(rowrec);

                // The send row records the next station where the receive row recorded the
                // receiver. Each row leaves the other's column unset.
                rowsend["LISTING_CODE"] = txt_REC_SEND_LISTING_CODE.Text;
                rowsend["BILL_CODE"] = _scanCode;
                rowsend["SCAN_DATE"] = Convert.ToDateTime(de_REC_SEND_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                rowsend["SCAN_TYPE"] = "发件";
                rowsend["PRE_OR_NEXT_STATION"] = ube_REC_SEND_PRE_OR_NEXT_STATION.Text;
                rowsend["FAST_TYPE"] = cbo_REC_SEND_FAST_TYPE.Text;
                rowsend["REMARK"] = txt_REC_SEND_REMARK.Text;
                rowsend["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                rowsend["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                rowsend["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                dt_add.Rows.Add(rowsend);

                // A ValidateIsInt result of 0 sends dt_add to AddNewTable. Any other result
                // inserts the queued rows into the existing table with TableInsert.
                int istabel = sqlitebs.ValidateIsInt(TableName);
                if (istabel == 0)
                {
                    sqlitebs.AddNewTable(dt_add, TableName);
                    VoiceNewHelper.PlayOK();
                }
                else
                {
                    int rint = 0;
                    try
                    {
                        // If TableInsert throws, the exception propagates out of this method.
                        // dt_add is emptied first, but the grid, bill code and remark
                        // are not reset.
                        sqlitebs.TableInsert(dt_add, TableName);
                        rint = 1;
                    }
                    catch (Exception e)
                    {
                        rint = 0;
                        dt_add.Clear();
                        throw e;
                    }
                    if (rint > 0)
                    {
                        VoiceNewHelper.PlayOK();
                    }
                    else
                    {
                        VoiceNewHelper.PlayError();
                    }
                }
                // Emptying the batch after saving means the next call writes only its own rows.
                // Without this, earlier rows would be written again.
                dt_add.Clear();

                // Reloading after the write puts the new rows into ds_first. The next duplicate
                // check and the grid then both see the codes just saved.
                ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
                if (ds_first != null)
                {
                    // Rewrites each SCAN_DATE in the loaded in-memory table as "yyyy-MM-dd
                    // HH:mm:ss" text for display. The stored rows are not touched.
                    foreach (DataRow dr in ds_first.Tables[0].Rows)
                    {
                        dr["SCAN_DATE"] = Convert.ToDateTime(dr["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    // Any filter the user applied to the grid is dropped before the fresh table is
                    // bound, so the new scan is visible.
                    cds_rec_send.RemoveFilter();
                    cds_rec_send.DataSource = ds_first.Tables[0];
                    // Only the bill code and remark are cleared. Date, fast type, listing code,
                    // station and receiver stay filled, so a batch of waybills can be scanned one
                    // after another.
                    txt_REC_SEND_BILLCODE.Text = string.Empty;//扫描单号清空
                    txt_REC_SEND_BILLCODE.Focus();
                    txt_REC_SEND_REMARK.Text = string.Empty;
                }
            }
        }
        #endregion 收件方法

        /// <summary> 到件 回单到件 扫描一次验证单号之后 记录到相应的info表中 </summary>
        /// <param name="row"></param>
        /// <param name="scanType"></param>
        #region <<到件，回单到件 方法>>
        private void ScanComeAdd(DataRow row, string scanType)
        {
            // scanType picks which tab's controls are read: "到件扫描" for arrival, "回单到件扫描" for
            // return-receipt arrival. code keeps its empty value unless one of the two branches
            // assigns it.
            string code = string.Empty;
            if (scanType == "到件扫描")
            {
                // For arrival, all field checks run before the duplicate lookup, in this order:
                // code, forbidden characters, date, fast type, listing code, previous station.
                code = txt_COME_BILLCODE.Text.Trim();
                if (string.IsNullOrWhiteSpace(code))
                {
                    XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_COME_BILLCODE.Focus();
                    return;
                }
                else if ((code.Contains("'")) || (code.Contains(".")) || (code.Contains("/")) || (code.Contains("<")) || (code.Contains(">")))
                {
                    XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                    txt_COME_BILLCODE.Focus();
                    return;
                }
                else if (string.IsNullOrWhiteSpace(de_COME_SCAN_DATE.Text.Trim()))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    de_COME_SCAN_DATE.Text = string.Empty;
                    de_COME_SCAN_DATE.Focus();
                    return;
                }
                else if (string.IsNullOrWhiteSpace(cbo_COME_FAST_TYPE.Text.Trim()))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    cbo_COME_FAST_TYPE.Text = string.Empty;
                    cbo_COME_FAST_TYPE.Focus();
                    return;
                }
                else if (string.IsNullOrWhiteSpace(txt_COME_LISTING_CODE.Text.Trim()))
                {
                    XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_COME_LISTING_CODE.Text = string.Empty;
                    txt_COME_LISTING_CODE.Focus();
                    return;
                }
                else if (string.IsNullOrWhiteSpace(ube_COME_PRE_OR_NEXT_STATION.Text.Trim()))
                {
                    XtraMessageBox.Show("上一网点不能为空！", "系统提示", MessageBoxButtons.OK);
                    ube_COME_PRE_OR_NEXT_STATION.Text = string.Empty;
                    ube_COME_PRE_OR_NEXT_STATION.Focus();
                    return;
                }
                //预报单扫描中判断 此次扫描单号否在预报中 在开始扫描
                if (ck_ComeForecast.Checked == true)
                {
                    //验证该章单号是否和预报相符
                    DataRow[] _dr = dt_comeforecast.Select("BILL_CODE='" + code + "'");
                    // A forecast match removes the first matching row from dt_comeforecast and
                    // records the code in dt_ComeCode. For example, with forecast codes A and B,
                    // scanning A leaves only B in the forecast grid.
                    if (_dr.Length > 0)
                    {
                        dt_comeforecast.Rows.Remove(_dr[0]);
                        gc_Come.DataSource = dt_comeforecast;
                        DataRow rowInfo = dt_ComeCode.NewRow();
                        rowInfo["BILL_CODE"] = code;
                        dt_ComeCode.Rows.Add(rowInfo);
                    }
                    else
                    {
                        // For a code not in the forecast, Cancel clears the input and stops. OK
                        // continues toward saving and also adds the code to the off-forecast list
                        // in txt_ComeText.
                        DialogResult _dresult = XtraMessageBox.Show("详细：该单号不在预报之中,是否继续！", "系统提示", MessageBoxButtons.OKCancel);
                        if (_dresult == DialogResult.Cancel)
                        {
                            txt_COME_BILLCODE.Text = string.Empty;
                            txt_COME_BILLCODE.Focus();
                            return;
                        }
                        //将扫描历史中的不在预报范围的单号记录再txt_ComeText
                        else
                        {
                            //记录之前验证单号是否在扫描历史中有记录 如有记录 跳出函数
                            if (Utility.GetRowCount(ds_first) > 0)
                            {
                                // Uses ds_first as the previous call left it, since no query has
                                // run yet in this call. If the code is already there, the method
                                // returns silently: nothing is saved and the code is not added to
                                // the text list.
                                DataRow[] _dr_score = ds_first.Tables[0].Select("BILL_CODE='" + code + "'");
                                if (_dr_score.Length > 0)
                                {
                                    return;
                                }
                            }
                            // Builds the off-forecast list from the trimmed box text, a newline if
                            // the box had text, then the code and a newline. For example, box
                            // "A\r\n" plus code B gives "A" + "\r\n" + "B\r\n" = "A\r\nB\r\n".
                            StringBuilder sr_local = new StringBuilder();
                            sr_local.Append(txt_ComeText.Text.Trim());
                            if (!string.IsNullOrEmpty(txt_ComeText.Text))
                            {
                                sr_local.Append(Environment.NewLine.ToString());
                            }
                            sr_local.Append(code + Environment.NewLine.ToString());
                            txt_ComeText.Text = sr_local.ToString();
                        }
                    }
                }
                // The shared type field is set here and read by both ds_first queries below,
                // limiting the duplicate check and the grid to arrival scans.
                type = "到件";
            }

            if (scanType == "回单到件扫描")
            {
                // Return-receipt arrival runs the same checks in the same order as arrival, but
                // never consults the forecast or txt_ComeText.
                code = txt_ReturnCome_BILLCODE.Text.Trim();
                if (string.IsNullOrWhiteSpace(code))
                {
                    XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_ReturnCome_BILLCODE.Focus();
                    return;
                }
                else if ((code.Contains("'")) || (code.Contains(".")) || (code.Contains("/")) || (code.Contains("<")) || (code.Contains(">")))
                {
                    XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                    txt_ReturnCome_BILLCODE.Focus();
                    return;
                }
                else if (string.IsNullOrWhiteSpace(de_ReturnCome_SCAN_DATE.Text.Trim()))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    de_ReturnCome_SCAN_DATE.Text = string.Empty;
                    de_ReturnCome_SCAN_DATE.Focus();
                    return;
                }
                else if (string.IsNullOrWhiteSpace(cbo_ReturnCome_FAST_TYPE.Text.Trim()))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    cbo_ReturnCome_FAST_TYPE.Text = string.Empty;
                    cbo_ReturnCome_FAST_TYPE.Focus();
                    return;
                }
                else if (string.IsNullOrWhiteSpace(txt_ReturnCome_LISTING_CODE.Text.Trim()))
                {
                    XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_ReturnCome_LISTING_CODE.Text = string.Empty;
                    txt_ReturnCome_LISTING_CODE.Focus();
                    return;
                }
                else if (string.IsNullOrWhiteSpace(ube_ReturnCome_PRE_OR_NEXT_STATION.Text.Trim()))
                {
                    XtraMessageBox.Show("上一网点不能为空！", "系统提示", MessageBoxButtons.OK);
                    ube_ReturnCome_PRE_OR_NEXT_STATION.Text = string.Empty;
                    ube_ReturnCome_PRE_OR_NEXT_STATION.Focus();
                    return;
                }
                // Return-receipt arrival uses the same type value as arrival, so the two tabs
                // share one duplicate scope and both store arrival rows.
                type = "到件";
            }

            // Unlike the other two methods, this lookup also filters on SCAN_TYPE. A code this
            // user earlier received or dispatched is therefore not a duplicate here; only an
            // earlier arrival by this user is.
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''"), type));
            if (Utility.GetRowCount(ds_first) > 0)
            {
                bool falg = RowFilter(ds_first.Tables[0], code);
                if (!falg)
                {
                    VoiceNewHelper.PlayError();
                    XtraMessageBox.Show("该单号已存在！", "系统提示", MessageBoxButtons.OK);
                    // On a duplicate, the arrival tab selects the code so the next scan overwrites
                    // it, while the return-receipt tab clears its input outright.
                    if (scanType == "到件扫描")
                    {
                        txt_COME_BILLCODE.SelectAll();
                        txt_COME_BILLCODE.Focus();
                    }
                    else if (scanType == "回单到件扫描")
                    {
                        txt_ReturnCome_BILLCODE.Text = string.Empty;
                        txt_ReturnCome_BILLCODE.Focus();
                    }
                    return;
                }
            }

            // Each tab fills the row from its own listing, date, station, fast type, truck number
            // and remark controls. Either way SCAN_TYPE is stored as arrival, and the date is
            // reformatted the same way as in the other methods.
            if (scanType == "到件扫描")
            {
                row["LISTING_CODE"] = txt_COME_LISTING_CODE.Text;
                row["BILL_CODE"] = code;
                row["SCAN_DATE"] = Convert.ToDateTime(de_COME_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["SCAN_TYPE"] = "到件";
                row["PRE_OR_NEXT_STATION"] = ube_COME_PRE_OR_NEXT_STATION.Text;
                row["FAST_TYPE"] = cbo_COME_FAST_TYPE.Text;
                row["TRUCK_NUM"] = ube_COME_TRUCK_NUM.Text;
                row["REMARK"] = txt_COME_REMARK.Text;
            }
            else if (scanType == "回单到件扫描")
            {
                row["LISTING_CODE"] = txt_ReturnCome_LISTING_CODE.Text;
                row["BILL_CODE"] = code;
                row["SCAN_DATE"] = Convert.ToDateTime(de_ReturnCome_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["SCAN_TYPE"] = "到件";
                row["PRE_OR_NEXT_STATION"] = ube_ReturnCome_PRE_OR_NEXT_STATION.Text;
                row["FAST_TYPE"] = cbo_ReturnCome_FAST_TYPE.Text;
                row["TRUCK_NUM"] = ube_ReturnCome_TRUCK_NUM.Text;
                row["REMARK"] = txt_ReturnCome_REMARK.Text;
            }
            // Site and user fields come from the logged-in user and are shared by both branches.
            // row must come from dt_add.NewRow for the Add to succeed.
            row["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
            row["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            row["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
            dt_add.Rows.Add(row);
            // Same save path as the other methods: AddNewTable when ValidateIsInt returns 0,
            // otherwise TableInsert on the existing table.
            int istabel = sqlitebs.ValidateIsInt(TableName);
            if (istabel == 0)
            {
                sqlitebs.AddNewTable(dt_add, TableName);
                VoiceNewHelper.PlayOK();
            }
            else
            {
                int rint = 0;
                try
                {
                    // A TableInsert failure empties dt_add and propagates, leaving the
                    // inputs unchanged.
                    sqlitebs.TableInsert(dt_add, TableName);
                    rint = 1;
                }
                catch (Exception e)
                {
                    rint = 0;
                    dt_add.Clear();
                    throw e;
                }
                if (rint > 0)
                {
                    VoiceNewHelper.PlayOK();
                }
                else
                {
                    VoiceNewHelper.PlayError();
                }
            }
            // Clears the batch so this row is not written again on the next scan.
            dt_add.Clear();

            // Reloads this user's arrival rows after the write. Both grids therefore list every
            // arrival by this user, whichever tab recorded it.
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''"), type));
            if (ds_first != null)
            {
                foreach (DataRow dr in ds_first.Tables[0].Rows)
                {
                    dr["SCAN_DATE"] = Convert.ToDateTime(dr["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                }
                // Only the grid and inputs of the tab that scanned are refreshed. The other tab
                // keeps whatever it showed before.
                if (scanType == "到件扫描")
                {
                    cds_come.DataSource = ds_first.Tables[0];
                    txt_COME_BILLCODE.Text = string.Empty;//扫描单号清空
                    txt_COME_BILLCODE.Focus();
                    txt_COME_REMARK.Text = string.Empty;
                }
                else if (scanType == "回单到件扫描")
                {
                    cds_returncome.DataSource = ds_first.Tables[0];
                    txt_ReturnCome_BILLCODE.Text = string.Empty;
                    txt_ReturnCome_BILLCODE.Focus();
                    txt_ReturnCome_REMARK.Text = string.Empty;
                }
            }
        }
        #endregion <<到件，回单到件方法>>

        /// <summary> 到件否 扫描一次验证单号 记录到相应的info表中 派件是首次派件扫描记录 </summary>
        /// <param name="rowcome"></param>
        /// <param name="rowdisp"></param>
        #region <<到件否方法>>
        private void ScanComeDispAdd(DataRow rowcome, DataRow rowdisp)
        {
            // Follows the same structure as the receive-and-send method, but produces an arrival
            // row paired with a dispatch row for one bill code.
            string _scanCode = txt_COME_DISP_BILLCODE.Text.Trim();

            if (_scanCode == "")
            {
                XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                txt_COME_DISP_BILLCODE.Focus();
                return;
            }
            else if ((_scanCode.Contains("'")) || (_scanCode.Contains(".")) || (_scanCode.Contains("/")) || (_scanCode.Contains("<")) || (_scanCode.Contains(">")))
            {
                XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                txt_COME_DISP_BILLCODE.Focus();
                return;
            }
            // As in the receive-and-send method, the duplicate check runs before the field checks
            // and spans all of this user's scan types. A code already received, sent, arrived or
            // dispatched by this user is rejected.
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
            if (Utility.GetRowCount(ds_first) > 0)
            {
                bool falg = RowFilter(ds_first.Tables[0], _scanCode);
                if (!falg)
                {
                    VoiceNewHelper.PlayError();
                    XtraMessageBox.Show("该单号已存在！", "系统提示", MessageBoxButtons.OK);
                    txt_COME_DISP_BILLCODE.SelectAll();
                    txt_COME_DISP_BILLCODE.Focus();
                    return;
                }
            }
            // Checks run in this order: date, fast type, listing code, previous station. The first
            // empty one is reset, focused and stops the scan.
            if (string.IsNullOrWhiteSpace(de_COME_DISP_SCAN_DATE.Text.Trim()))
            {
                XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                de_COME_DISP_SCAN_DATE.Text = string.Empty;
                de_COME_DISP_SCAN_DATE.Focus();
                return;
            }
            else if (string.IsNullOrWhiteSpace(cbo_COME_DISP_FAST_TYPE.Text.Trim()))
            {
                XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                cbo_COME_DISP_FAST_TYPE.Text = string.Empty;
                cbo_COME_DISP_FAST_TYPE.Focus();
                return;
            }
            else if (string.IsNullOrWhiteSpace(txt_COME_DISP_LISTING_CODE.Text.Trim()))
            {
                XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                txt_COME_DISP_LISTING_CODE.Text = string.Empty;
                txt_COME_DISP_LISTING_CODE.Focus();
                return;
            }
            else if (string.IsNullOrWhiteSpace(ube_COME_DISP_PRE_OR_NEXT_STATION.Text.Trim()))
            {
                XtraMessageBox.Show("上一网点不能为空！", "系统提示", MessageBoxButtons.OK);
                ube_COME_DISP_PRE_OR_NEXT_STATION.Text = string.Empty;
                ube_COME_DISP_PRE_OR_NEXT_STATION.Focus();
                return;
            }
            else
            {
                // The dispatcher is required only while its checkbox is ticked. Otherwise the
                // dispatch row stores whatever the editor holds.
                if (ck_COME_DISP_DISPATCH_OR_SEND_MAN.Checked == true)
                {
                    if (string.IsNullOrWhiteSpace(ube_COME_DISP_DISPATCH_OR_SEND_MAN.Text.Trim()))
                    {
                        XtraMessageBox.Show("派件员不能为空！", "系统提示", MessageBoxButtons.OK);
                        ube_COME_DISP_DISPATCH_OR_SEND_MAN.Text = string.Empty;
                        ube_COME_DISP_DISPATCH_OR_SEND_MAN.Focus();
                        return;
                    }
                }

                // The arrival row carries the previous station. The dispatch row below carries the
                // dispatcher instead, and both rows share the same listing code, bill code and
                // scan time.
                rowcome["LISTING_CODE"] = txt_COME_DISP_LISTING_CODE.Text;
                rowcome["BILL_CODE"] = _scanCode;
                rowcome["SCAN_DATE"] = Convert.ToDateTime(de_COME_DISP_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                rowcome["SCAN_TYPE"] = "到件";
                rowcome["PRE_OR_NEXT_STATION"] = ube_COME_DISP_PRE_OR_NEXT_STATION.Text;
                rowcome["FAST_TYPE"] = cbo_COME_DISP_FAST_TYPE.Text;
                rowcome["REMARK"] = txt_COME_DISP_REMARK.Text;
                rowcome["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                rowcome["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                rowcome["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                dt_add.Rows.Add(rowcome);

                // The dispatch row gets the same parsed date and remark as the arrival row. Both
                // rows must be created by dt_add.NewRow.
                rowdisp["LISTING_CODE"] = txt_COME_DISP_LISTING_CODE.Text;
                rowdisp["BILL_CODE"] = _scanCode;
                rowdisp["SCAN_DATE"] = Convert.ToDateTime(de_COME_DISP_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                rowdisp["SCAN_TYPE"] = "派件";
                rowdisp["DISPATCH_OR_SEND_MAN"] = ube_COME_DISP_DISPATCH_OR_SEND_MAN.Text;
                rowdisp["FAST_TYPE"] = cbo_COME_DISP_FAST_TYPE.Text;
                rowdisp["REMARK"] = txt_COME_DISP_REMARK.Text;
                rowdisp["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                rowdisp["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                rowdisp["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                dt_add.Rows.Add(rowdisp);

                // When ValidateIsInt returns 0 the batch goes to AddNewTable, otherwise
                // TableInsert writes both queued rows to the existing table.
                int istabel = sqlitebs.ValidateIsInt(TableName);
                if (istabel == 0)
                {
                    sqlitebs.AddNewTable(dt_add, TableName);
                    VoiceNewHelper.PlayOK();
                }
                else
                {
                    int rint = 0;
                    try
                    {
                        // If TableInsert throws, dt_add is emptied and the grid and
                        // inputs are not refreshed.
                        sqlitebs.TableInsert(dt_add, TableName);
                        rint = 1;
                    }
                    catch (Exception e)
                    {
                        rint = 0;
                        dt_add.Clear();
                        throw e;
                    }
                    if (rint > 0)
                    {
                        VoiceNewHelper.PlayOK();
                    }
                    else
                    {
                        VoiceNewHelper.PlayError();
                    }
                }
                // Empties the batch so the next call writes only its own pair.
                dt_add.Clear();

                // Reloads all of this user's scans so the new pair appears in the grid and in the
                // next duplicate check.
                ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
                if (ds_first != null)
                {
                    foreach (DataRow dr in ds_first.Tables[0].Rows)
                    {
                        dr["SCAN_DATE"] = Convert.ToDateTime(dr["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    // Drops any grid filter before binding the reloaded table. Only the bill code
                    // and remark are then cleared, keeping the other inputs for the next scan.
                    cds_come_disp.RemoveFilter();
                    cds_come_disp.DataSource = ds_first.Tables[0];
                    txt_COME_DISP_BILLCODE.Text = string.Empty;//扫描单号清空
                    txt_COME_DISP_BILLCODE.Focus();
                    txt_COME_DISP_REMARK.Text = string.Empty;
                }
            }
        }
        #endregion
    }
    #endregion << 类 >> 简易版快件扫描
}
