/*
 * Handles the Enter key in each scan tab's code box by calling Add, which picks a handler from the
 * selected tab's Name. The receive and send handlers shown here check the scanned code and the
 * required fields, and reject a code already stored for the current user. They then fill one row
 * of the shared dt_add table and write it to the local SQLite table TableName, choosing
 * AddNewTable or TableInsert from ValidateIsInt, and play a sound. Afterwards they clear dt_add
 * and reload the user's scans into the tab's grid source. ds_first is shared between calls: it
 * serves as the duplicate pool and is reloaded after every save. Send scans can also be matched
 * against the forecast list dt_forecast, which moves matched codes to dt_code and collects
 * unmatched ones in txt_SendText.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 无线扫描配送操作
    /// </summary>
    public partial class FrmWiredSpearScanOperation : BaseFrm
    {
        /// <summary>
        /// 增加单号
        /// </summary>
        private void txt_COME_DISP_BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            // Every KeyDown handler in this file does only this: Enter calls Add. Add chooses its
            // work from the selected tab, not from which box raised the event, so a handler wired
            // to a box on another tab still runs the selected tab's scan.
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }

        private void txt_DISP_BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }

        private void txt_PackBag_BILL_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }

        private void txt_UnPackBag_BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }

        private void txt_Difficult_BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }

        private void txt_WareHouse_BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }

        private void txt_Self_BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }

        private void txt_ComeConfirm_BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }

        private void txt_SendConfirm__BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }

        private void txt_ReturnSend_BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }
        private void txt_ReturnCome_BILLCODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }
        /// <summary>
        /// Like the box handlers above, this routes Enter to Add without looking at the sender.
        /// </summary>
        private void turn_BILL_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Add();
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public override void Add()
        {
            // The row comes from dt_add, so it has dt_add's columns. It joins dt_add only after
            // the handler's checks pass; if the handler returns early, the row is simply dropped.
            DataRow row = dt_add.NewRow();
            // The match uses the tab page's Name, not its caption. A tab whose Name differs from
            // these strings falls through to the default branch.
            string scanType = xtc_SaoMiao.SelectedTabPage.Name;
            switch (scanType)
            {
                case "收件扫描": ScanRecAdd(row); break;
                // The normal send tab and the return-slip send tab share ScanSendAdd. The scanType
                // argument tells it which tab's controls to read.
                case "发件扫描": ScanSendAdd(row, scanType); break;
                // The combined receive-plus-send scan gets a second fresh row from dt_add, one for
                // each record it may write.
                case "收件加发件扫描": ScanRecSendAdd(row, dt_add.NewRow()); break;
                case "到件扫描": ScanComeAdd(row, scanType); break;
                case "到件加派件扫描": ScanComeDispAdd(row, dt_add.NewRow()); break;
                case "派件扫描": ScanDispAdd(row); break;
                case "回单发件扫描": ScanSendAdd(row, scanType); break;
                case "回单到件扫描": ScanComeAdd(row, scanType); break;
                // Every tab Name not listed above goes to ScanOtherAdd, which also receives the
                // tab Name.
                default: ScanOtherAdd(row, scanType); break;
            }
        }

        /// <summary>
        /// 收件扫描添加操作
        /// </summary>
        private void ScanRecAdd(DataRow row)
        {
            // Trimming drops spaces or padding around the scanned text, so " A1 " and "A1" are
            // treated as the same code.
            string bill_code = txt_REC_BILLCODE.Text.Trim();
            if (string.IsNullOrWhiteSpace(bill_code))
            {
                XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                txt_REC_BILLCODE.Focus(); return;
            }
            // A code holding a single quote, dot, slash or angle bracket is rejected before any
            // lookup or save takes place.
            if (bill_code.Contains("'") || bill_code.Contains(".") || bill_code.Contains("/")
                || bill_code.Contains("<") || bill_code.Contains(">"))
            {
                XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                txt_REC_BILLCODE.Focus(); return;
            }
            //判断编号在当前用户下是否已存在
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
            // This check draws on ds_first, just loaded with every scan type for this user, newest
            // first. A false result from RowFilter is treated as a duplicate: the error sound
            // plays and the code is selected, so the next scan types over it. With no rows, the
            // check is skipped.
            if (Utility.GetRowCount(ds_first) > 0)
            {
                if (!RowFilter(ds_first.Tables[0], bill_code))
                {
                    VoiceNewHelper.PlayError();
                    XtraMessageBox.Show("该单号已存在！", "系统提示", MessageBoxButtons.OK);
                    txt_REC_BILLCODE.SelectAll(); txt_REC_BILLCODE.Focus(); return;
                }
            }

            // Required fields are checked only after the duplicate check, so a duplicate is
            // reported even while other fields are still empty.
            if (string.IsNullOrWhiteSpace(de_REC_SCANDATE.Text))
            {
                XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                // The field is set to empty so that whitespace-only text left behind does not look
                // filled in.
                de_REC_SCANDATE.Text = string.Empty;
                de_REC_SCANDATE.Focus(); return;
            }

            if (string.IsNullOrWhiteSpace(cbo_REC_FAST_TYPE.Text))
            {
                XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                cbo_REC_FAST_TYPE.Text = string.Empty;
                cbo_REC_FAST_TYPE.Focus(); return;
            }

            if (string.IsNullOrWhiteSpace(txt_REC_LISTING_CODE.Text))
            {
                XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                txt_REC_LISTING_CODE.Text = string.Empty;
                txt_REC_LISTING_CODE.Focus(); return;
            }
            if (string.IsNullOrWhiteSpace(ube_REC_DISPATCH_OR_SEND_MAN.Text))
            {
                XtraMessageBox.Show("收件员不能为空！", "系统提示", MessageBoxButtons.OK);
                ube_REC_DISPATCH_OR_SEND_MAN.Text = string.Empty;
                ube_REC_DISPATCH_OR_SEND_MAN.Focus(); return;
            }

            // From here on the row is filled only from values that have passed the checks above.
            row["LISTING_CODE"] = txt_REC_LISTING_CODE.Text;
            row["BILL_CODE"] = bill_code;
            // Convert.ToDateTime parses the editor text in the current culture and throws if it
            // cannot. The value is stored as zero-padded 24-hour text, so 3:05 PM becomes
            // "15:05:00" and string order matches time order for the ORDER BY SCAN_DATE used in
            // the reloads.
            row["SCAN_DATE"] = Convert.ToDateTime(de_REC_SCANDATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
            row["SCAN_TYPE"] = "收件";
            row["DISPATCH_OR_SEND_MAN"] = ube_REC_DISPATCH_OR_SEND_MAN.Text;
            row["FAST_TYPE"] = cbo_REC_FAST_TYPE.Text;
            row["REMARK"] = txt_REC_REMARK.Text;
            // Site, name and code come from the logged-in user. SCAN_MAN_CODE is the column the
            // reload queries filter on.
            row["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
            row["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            row["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
            dt_add.Rows.Add(row);
            // When ValidateIsInt returns 0, dt_add goes through AddNewTable; any other value uses
            // TableInsert. dt_add is cleared after each save, so it normally carries only this
            // row.
            int result = sqlitebs.ValidateIsInt(TableName);
            if (result == 0)
            {
                sqlitebs.AddNewTable(dt_add, TableName);
                VoiceNewHelper.PlayOK();
            }
            else
            {
                int results = 0;
                // An insert failure empties dt_add and is rethrown, so it leaves Add without
                // playing a sound or refreshing the grid.
                try
                {
                    sqlitebs.TableInsert(dt_add, TableName);
                    results = 1;
                }
                catch (Exception ex)
                {
                    results = 0;
                    dt_add.Clear();
                    throw ex;
                }
                if (results > 0)
                {
                    VoiceNewHelper.PlayOK();
                }
                else
                {
                    VoiceNewHelper.PlayError();
                }
            }
            // dt_add is cleared so the next scan does not send this row again.
            dt_add.Clear();
            // Reloading makes both the grid and the next duplicate check include the row just
            // saved.
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''")));
            if (ds_first != null)
            {
                foreach (DataRow rows in ds_first.Tables[0].Rows)
                {
                    // SCAN_DATE is rewritten only in the loaded copy, so the grid shows the same
                    // text format the rows were saved in.
                    rows["SCAN_DATE"] = Convert.ToDateTime(rows["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                }
                // Any filter left on cds_rec is removed before the new table is bound, so the new
                // scan is not hidden.
                cds_rec.RemoveFilter();
                cds_rec.DataSource = ds_first.Tables[0];
                // Only the code and remark are reset. Listing code, date, parcel type and courier
                // stay, so a run of scans reuses them.
                txt_REC_BILLCODE.Text = string.Empty; txt_REC_BILLCODE.Focus(); txt_REC_REMARK.Text = string.Empty;
            }
        }

        /// <summary>
        /// 发件扫描添加操作
        /// </summary>
        private void ScanSendAdd(DataRow row, string scanType)
        {
            // bill_code stays empty unless scanType matches one of the two branches. Add only
            // calls this method with those two values.
            string bill_code = string.Empty;
            if (scanType == "发件扫描")
            {
                bill_code = txt_SEND_BILLCODE.Text.Trim();
                if (string.IsNullOrWhiteSpace(bill_code))
                {
                    XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_SEND_BILLCODE.Focus(); return;
                }
                if (bill_code.Contains("'") || bill_code.Contains(".") || bill_code.Contains("/")
                || bill_code.Contains("<") || bill_code.Contains(">"))
                {
                    XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                    txt_SEND_BILLCODE.Focus(); return;
                }
                if (string.IsNullOrWhiteSpace(de_SEND_SCANDATE.Text))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    de_SEND_SCANDATE.Text = string.Empty;
                    de_SEND_SCANDATE.Focus(); return;
                }

                if (string.IsNullOrWhiteSpace(cbo_SEND_FAST_TYPE.Text))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    cbo_SEND_FAST_TYPE.Text = string.Empty;
                    cbo_SEND_FAST_TYPE.Focus(); return;
                }

                if (string.IsNullOrWhiteSpace(txt_SEND_LISTING_CODE.Text))
                {
                    XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_SEND_LISTING_CODE.Text = string.Empty;
                    txt_SEND_LISTING_CODE.Focus(); return;
                }
                if (string.IsNullOrWhiteSpace(ube_SEND_PRE_OR_NEXT_STATION.Text))
                {
                    XtraMessageBox.Show("下一站不能为空！", "系统提示", MessageBoxButtons.OK);
                    ube_SEND_PRE_OR_NEXT_STATION.Text = string.Empty;
                    ube_SEND_PRE_OR_NEXT_STATION.Focus(); return;
                }
                // A transfer code is required only while its checkbox is ticked.
                if (ck_SEND_TRANSFERE_BILL_CODE.Checked)
                {
                    if (string.IsNullOrWhiteSpace(txt_SEND_TRANSFERE_BILL_CODE.Text))
                    {
                        XtraMessageBox.Show("转出单号不能为空！", "系统提示", MessageBoxButtons.OK);
                        txt_SEND_TRANSFERE_BILL_CODE.Text = string.Empty;
                        txt_SEND_TRANSFERE_BILL_CODE.Focus(); return;
                    }
                }
                // With forecast checking on, a code found in dt_forecast has its first matching
                // row removed and the grid rebound, and the code is added to dt_code. A code that
                // is not found needs the user's confirmation; Cancel clears the box and stops the
                // scan.
                // A code already stored as a send scan skips forecast matching and is rejected by
                // the duplicate check below.
                DataSet ds_sent = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''"), "发件"));
                bool sent = Utility.GetRowCount(ds_sent) > 0 && !RowFilter(ds_sent.Tables[0], bill_code);
                if (ck_SendForecast.Checked && !sent)
                {
                    // The quote check above keeps bill_code from ending the quoted literal in this
                    // filter expression.
                    DataRow[] dr = dt_forecast.Select("BILL_CODE='" + bill_code + "'");
                    if (dr.Length > 0)
                    {
                        dt_forecast.Rows.Remove(dr[0]);
                        gc_Send.DataSource = dt_forecast;
                        DataRow row_Code = dt_code.NewRow();
                        row_Code["BILL_CODE"] = bill_code;
                        dt_code.Rows.Add(row_Code);
                    }
                    else
                    {
                        if (XtraMessageBox.Show("详细：该单号不在预报之中,是否继续！", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        {
                            txt_SEND_BILLCODE.Text = string.Empty;
                            txt_SEND_BILLCODE.Focus();
                            return;
                        }
                        // ds_sent holds this user's send scans only, so codes stored by other
                        // scan types do not stop the scan here.
                        if (Utility.GetRowCount(ds_sent) > 0 && ds_sent.Tables[0].Select("BILL_CODE='" + bill_code + "'").Length > 0) { return; }
                        // The unmatched code is added to txt_SendText, one code per line. For
                        // example, "A1" becomes "A1\r\nB2\r\n" after B2. The next time, Trim drops
                        // that trailing newline first, so adding C3 gives "A1\r\nB2\r\nC3\r\n"
                        // without blank lines.
                        StringBuilder sb = new StringBuilder();
                        sb.Append(txt_SendText.Text.Trim());
                        if (!string.IsNullOrEmpty(txt_SendText.Text)) sb.Append(Environment.NewLine);
                        sb.Append(bill_code + Environment.NewLine);
                        txt_SendText.Text = sb.ToString();
                    }
                }
                // type is a field read by the queries below. Both send branches set it to "发件", so
                // normal and return-slip send scans share one duplicate pool and one stored scan
                // type.
                type = "发件";
            }
            // The return-slip branch runs the same checks on its own controls but skips forecast
            // matching.
            if (scanType == "回单发件扫描")
            {
                bill_code = txt_ReturnSend_BILLCODE.Text.Trim();
                if (string.IsNullOrWhiteSpace(bill_code))
                {
                    XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_ReturnSend_BILLCODE.Focus(); return;
                }
                if (bill_code.Contains("'") || bill_code.Contains(".") || bill_code.Contains("/")
                || bill_code.Contains("<") || bill_code.Contains(">"))
                {
                    XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                    txt_ReturnSend_BILLCODE.Focus(); return;
                }
                if (string.IsNullOrWhiteSpace(de_ReturnSend_SCAN_DATE.Text))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    de_ReturnSend_SCAN_DATE.Text = string.Empty;
                    de_ReturnSend_SCAN_DATE.Focus(); return;
                }
                if (string.IsNullOrWhiteSpace(cbo_ReturnSend_FAST_TYPE.Text))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    cbo_ReturnSend_FAST_TYPE.Text = string.Empty;
                    cbo_ReturnSend_FAST_TYPE.Focus(); return;
                }
                if (string.IsNullOrWhiteSpace(txt_ReturnSend_LISTING_CODE.Text))
                {
                    XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_ReturnSend_LISTING_CODE.Text = string.Empty;
                    txt_ReturnSend_LISTING_CODE.Focus(); return;
                }
                if (string.IsNullOrWhiteSpace(ube_ReturnSend_PRE_OR_NEXT_STATION.Text))
                {
                    XtraMessageBox.Show("下一站不能为空！", "系统提示", MessageBoxButtons.OK);
                    ube_ReturnSend_PRE_OR_NEXT_STATION.Text = string.Empty;
                    ube_ReturnSend_PRE_OR_NEXT_STATION.Focus(); return;
                }
                if (ck_ReturnSend_TRANSFERE_BILL_CODE.Checked)
                {
                    if (string.IsNullOrWhiteSpace(txt_ReturnSend_TRANSFERE_BILL_CODE.Text))
                    {
                        XtraMessageBox.Show("转出单号不能为空！", "系统提示", MessageBoxButtons.OK);
                        txt_ReturnSend_TRANSFERE_BILL_CODE.Text = string.Empty;
                        txt_ReturnSend_TRANSFERE_BILL_CODE.Focus(); return;
                    }
                }
                type = "发件";
            }

            //判断编号在当前用户下是否已存在
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''"), type));
            // Here the duplicate pool is filtered by scan type as well as user, so a code already
            // stored as a receive scan can still be sent.
            if (Utility.GetRowCount(ds_first) > 0)
            {
                if (!RowFilter(ds_first.Tables[0], bill_code))
                {
                    VoiceNewHelper.PlayError();
                    XtraMessageBox.Show("该单号已存在！", "系统提示", MessageBoxButtons.OK);
                    // Unlike the receive tab, a duplicate here clears the box instead of selecting
                    // it. Only the tab being scanned is reset.
                    if (scanType == "发件扫描")
                    {
                        txt_SEND_BILLCODE.Text = string.Empty;
                        txt_SEND_BILLCODE.Focus();
                    }
                    else if (scanType == "回单发件扫描")
                    {
                        txt_ReturnSend_BILLCODE.Text = string.Empty;
                        txt_ReturnSend_BILLCODE.Focus();
                    }
                    return;
                }
            }



            //背景给值
            if (scanType == "发件扫描")
            {
                // Each branch copies its own tab's listing code, date, next station, parcel type,
                // transfer code and truck number into the row.
                row["LISTING_CODE"] = txt_SEND_LISTING_CODE.Text;
                row["BILL_CODE"] = bill_code;
                row["SCAN_DATE"] = Convert.ToDateTime(de_SEND_SCANDATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["SCAN_TYPE"] = "发件";
                row["PRE_OR_NEXT_STATION"] = ube_SEND_PRE_OR_NEXT_STATION.Text;
                row["FAST_TYPE"] = cbo_SEND_FAST_TYPE.Text;//快件类型
                row["TRANSFERE_BILL_CODE"] = txt_SEND_TRANSFERE_BILL_CODE.Text;
                row["TRUCK_NUM"] = ube_SEND_TRUCK_NUM.Text;
                row["REMARK"] = txt_SEND_REMARK.Text;
            }
            else if (scanType == "回单发件扫描")
            {
                row["LISTING_CODE"] = txt_ReturnSend_LISTING_CODE.Text;
                row["BILL_CODE"] = bill_code;
                row["SCAN_DATE"] = Convert.ToDateTime(de_ReturnSend_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["SCAN_TYPE"] = "发件";
                row["PRE_OR_NEXT_STATION"] = ube_ReturnSend_PRE_OR_NEXT_STATION.Text;
                row["TRANSFERE_BILL_CODE"] = txt_ReturnSend_TRANSFERE_BILL_CODE.Text;
                row["FAST_TYPE"] = cbo_ReturnSend_FAST_TYPE.Text;//快件类型
                row["TRUCK_NUM"] = ube_ReturnSend_TRUCK_NUM.Text;
                row["REMARK"] = txt_ReturnSend_REMARK.Text;
            }
            // User fields are set the same way for both send tabs.
            row["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
            row["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            row["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
            dt_add.Rows.Add(row);
            // This save follows the same path as the receive scan: 0 uses AddNewTable, other
            // values use TableInsert, and an insert failure is rethrown.
            int result = sqlitebs.ValidateIsInt(TableName);
            if (result == 0)
            {
                sqlitebs.AddNewTable(dt_add, TableName);
                VoiceNewHelper.PlayOK();
            }
            else
            {
                int results = 0;
                try
                {
                    sqlitebs.TableInsert(dt_add, TableName);
                    results = 1;
                }
                catch (Exception ex)
                {
                    results = 0;
                    dt_add.Clear();
                    throw ex;
                }
                if (results > 0)
                {
                    VoiceNewHelper.PlayOK();
                }
                else
                {
                    VoiceNewHelper.PlayError();
                }
            }
            // dt_add is cleared so the next scan starts with an empty batch.
            dt_add.Clear();
            // The reload uses the same user and type filter as the duplicate check, so the grid
            // shows exactly the pool that the next scan is checked against.
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}' order by SCAN_DATE DESC ", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''"), type));
            if (ds_first != null)
            {
                foreach (DataRow rows in ds_first.Tables[0].Rows)
                {
                    rows["SCAN_DATE"] = Convert.ToDateTime(rows["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                }
                // The reloaded table is bound to the grid source of the tab that scanned.
                if (scanType == "发件扫描")
                {
                    cds_send.DataSource = ds_first.Tables[0];
                    txt_SEND_BILLCODE.Text = string.Empty;
                    txt_SEND_BILLCODE.Focus();
                    // After a save, the code, transfer code and remark are cleared, while listing
                    // code, date, station and truck carry over to the next scan.
                    txt_SEND_TRANSFERE_BILL_CODE.Text = string.Empty;
                    txt_SEND_REMARK.Text = string.Empty;
                }
                else if (scanType == "回单发件扫描")
                {
                    cds_returnsend.DataSource = ds_first.Tables[0];
                    txt_ReturnSend_BILLCODE.Text = string.Empty;
                    txt_ReturnSend_BILLCODE.Focus();
                    txt_ReturnSend_TRANSFERE_BILL_CODE.Text = string.Empty;
                    txt_ReturnSend_REMARK.Text = string.Empty;
                }
            }
        }

    }
}
