/*
 * Deletes the scan records selected on the active scan tab from the local scan store through
 * sqlitebs, then reloads that tab's grid. Delete picks a handler from the tab page's Name. Every
 * handler needs at least one selected row and an OK on the confirmation box before it changes
 * anything. The send, arrival and dispatch handlers also move each deleted bill code from its
 * matched code table back to the pending forecast table, and drop it from the rescan text box. All
 * handlers share ds_first, TableName and sqlitebs, and the shared type field is written by some
 * handlers and read in reload filters by others, so the order in which handlers run affects later
 * reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// WY_扫描(有线笔)_SAM-SD-SWY0002
    /// </summary>
    public partial class FrmWiredSpearScanOperation
    {
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Dispatch goes by the tab page's Name, not its caption, so each page's Name must
            // match one of the literal strings below exactly.
            string name = xtc_SaoMiao.SelectedTabPage.Name;
            switch (name)
            {
                case "收件扫描":
                    DeleteScanRec();
                    break;
                // The plain send tab and the receipt send tab share one handler, which gets the
                // tab name so it can choose its branch; the two arrival tabs further down work the
                // same way.
                case "发件扫描":
                    DeleteScanSend(name);
                    break;
                case "收件加发件扫描":
                    DeleteScanRecSend();
                    break;
                case "到件扫描":
                    DeleteScanCome(name);
                    break;
                case "到件加派件扫描":
                    DeleteScanComeDisp();
                    break;
                case "派件扫描":
                    DeleteScanDisp();
                    break;
                case "回单发件扫描":
                    DeleteScanSend(name);
                    break;
                case "回单到件扫描":
                    DeleteScanCome(name);
                    break;
                // Any Name not matched above goes to DeleteScanOther. A name that none of its
                // branches recognises ends with no action and no message.
                default:
                    DeleteScanOther(name);
                    break;
            }
        }

        /// <summary>
        /// 删除收件扫描数据
        /// </summary>
        private void DeleteScanRec()
        {
            //如果选中行数大于0
            if (gv_RecScan.SelectedRowsCount > 0)
            {
                // Cancel leaves the store, the grids and all fields untouched; only OK goes on to
                // the delete.
                if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    List<string> codeList = new List<string>();
                    // Row handles come from the view and are read back through the same view, so
                    // the codes match the rows the user selected under the grid's current sort and
                    // filter.
                    int[] selRows = gv_RecScan.GetSelectedRows();
                    foreach (int row in selRows)
                    {
                        // Each selected row must hold a non-null bill code, because ToString is
                        // called on the cell value directly. The column is found through the grid
                        // column's FieldName.
                        string code = gv_RecScan.GetRowCellValue(row, REC_BILL_CODE.FieldName.ToString()).ToString();
                        codeList.Add(code);
                    }

                    ///DB根据条形码删除数据
                    sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                    // After the delete, the table is reloaded with no filter text, so the grid
                    // shows what the store now holds instead of a locally edited copy.
                    ds_first = sqlitebs.GetSqliteDataSet(TableName, null);
                    if (ds_first != null)
                    {
                        // The grid is rebound only when the reload returned a data set; otherwise
                        // the old binding stays as it was.
                        cds_rec.DataSource = ds_first.Tables[0];
                    }
                }
            }
            else
            {
                // Reached when nothing is selected: no confirmation appears and nothing is
                // deleted.
                XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// 删除发件扫描(发件扫描 回单发件扫描)
        /// </summary>
        /// <param name="scanType"></param>
        private void DeleteScanSend(string scanType)
        {
            // The two scan types are tested with separate ifs. Because the strings differ, at most
            // one branch runs, and any other value does nothing at all.
            if (scanType == "发件扫描")
            {
                if (gv_SendScan.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        // type is set only after OK, so a cancel keeps its earlier value; the
                        // reloads in DeleteScanOther filter on this shared field.
                        type = "发件";
                        // except starts as a copy of every line in the rescan box and loses each
                        // line equal to a deleted code; what is left is written back to the box
                        // after the reload.
                        List<string> except = new List<string>();
                        //获取预报重扫
                        string[] linecodes = txt_SendText.Lines;
                        foreach (string str in linecodes)
                        {
                            except.Add(str);
                        }

                        List<string> codeList = new List<string>();
                        StringBuilder sb = new StringBuilder();
                        int[] selRows = gv_SendScan.GetSelectedRows();
                        foreach (int row in selRows)
                        {
                            string code = gv_SendScan.GetRowCellValue(row, SEND_BILL_CODE.FieldName.ToString()).ToString();
                            codeList.Add(code);
                            //删除预报重扫
                            foreach (string str in linecodes)
                            {
                                // Each matching line triggers one Remove, and Remove drops the
                                // first equal entry, so duplicates go too. For example, lines A,
                                // B, A with A selected call Remove twice and leave only B. The
                                // comparison is exact and case-sensitive, so a line with extra
                                // spaces is kept.
                                if (str == code)
                                {
                                    except.Remove(str);
                                }
                            }

                            //删除预报
                            for (int i = dt_code.Rows.Count - 1; i >= 0; i--)
                            {
                                // The loop runs from the last row down because removing a row
                                // shifts the indices after it. For example, rows A, B, A matched
                                // on A lose index 2 and then index 0, which leaves B. Each removal
                                // adds a fresh forecast row, so a code matched twice returns to
                                // dt_forecast twice.
                                if (dt_code.Rows[i]["BILL_CODE"].ToString() == code)
                                {
                                    // Only BILL_CODE is filled on the new forecast row; its other
                                    // columns keep their column defaults.
                                    DataRow newRow = dt_forecast.NewRow();
                                    newRow["BILL_CODE"] = code;
                                    dt_forecast.Rows.Add(newRow);
                                    // dt_code and dt_forecast change in memory before the store
                                    // delete runs, so these moves stay in place whatever the
                                    // reload below returns.
                                    dt_code.Rows.Remove(dt_code.Rows[i]);
                                }
                            }
                        }

                        ///DB根据条形码删除数据
                        sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                        // GetDtFirst gets the type that was just set, and the code below then
                        // reads ds_first. The receive handler, by contrast, calls GetSqliteDataSet
                        // directly with no filter.
                        GetDtFirst(type);
                        if (ds_first != null)
                        {
                            // Three views are refreshed together: the send grid from the reload,
                            // the forecast grid from dt_forecast, and the rescan box from except.
                            cds_send.DataSource = ds_first.Tables[0];
                            gc_Send.DataSource = dt_forecast;
                            //编辑框只复制要保留的单号
                            foreach (string str in except)
                            {
                                // Every kept line is followed by a newline, so the rebuilt text
                                // always ends with one. For example, kept lines A and B become A,
                                // newline, B, newline.
                                sb.Append(str + Environment.NewLine);
                            }
                            // The box is rewritten only inside the non-null check. If the reload
                            // returned null, the box keeps its old lines even though dt_code has
                            // already lost the matches.
                            txt_SendText.Text = sb.ToString();
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
                }
            }

            // The receipt send branch has no forecast table or rescan box to update; it only
            // deletes and reloads.
            if (scanType == "回单发件扫描")
            {
                if (gv_ReturnSend.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        // type gets the same value as on the plain send tab, so both tabs reload
                        // through GetDtFirst with that value.
                        type = "发件";
                        List<string> codeList = new List<string>();
                        int[] selRows = gv_ReturnSend.GetSelectedRows();
                        foreach (int row in selRows)
                        {
                            // This branch reads the literal BILL_CODE field instead of a grid
                            // column's FieldName, so the view's data source must expose that exact
                            // column name.
                            string code = gv_ReturnSend.GetRowCellValue(row, "BILL_CODE").ToString();
                            codeList.Add(code);
                        }
                        ///DB根据条形码删除数据
                        sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                        GetDtFirst(type);
                        if (ds_first != null)
                        {
                            cds_returnsend.DataSource = ds_first.Tables[0];
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 删除 收件加发件扫描
        /// </summary>
        private void DeleteScanRecSend()
        {
            //如果选中行数大于0
            if (gv_Rec_Send.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    List<string> codeList = new List<string>();
                    int[] selRows = gv_Rec_Send.GetSelectedRows();
                    foreach (int row in selRows)
                    {
                        string code = gv_Rec_Send.GetRowCellValue(row, REC_SEND_BILL_CODE.FieldName.ToString()).ToString();
                        codeList.Add(code);
                    }

                    ///DB根据条形码删除数据
                    sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                    // Same delete and unfiltered reload as the receive handler; the combined tab
                    // has no forecast list to update.
                    ds_first = sqlitebs.GetSqliteDataSet(TableName, null);
                    if (ds_first != null)
                    {
                        cds_rec_send.DataSource = ds_first.Tables[0];
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// 删除到件扫描(到件扫描 回单到件扫描)
        /// </summary>
        /// <param name="scanType"></param>
        private void DeleteScanCome(string scanType)
        {
            if (scanType == "到件扫描")
            {
                if (gv_ComeScan.SelectedRowsCount > 0)
                {
                    // Here type is assigned before the confirmation box, so it changes even when
                    // the user cancels. The send handler assigns it only after OK.
                    type = "到件";
                    //确认删除
                    if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        // The rescan handling matches the send tab but works on txt_ComeText,
                        // dt_ComeCode and dt_comeforecast.
                        List<string> except = new List<string>();
                        //获取预报重扫
                        string[] linecodes = txt_ComeText.Lines;
                        foreach (string str in linecodes)
                        {
                            except.Add(str);
                        }

                        List<string> codeList = new List<string>();
                        StringBuilder sb = new StringBuilder();
                        int[] selRows = gv_ComeScan.GetSelectedRows();
                        foreach (int row in selRows)
                        {
                            string code = gv_ComeScan.GetRowCellValue(row, COME_BILL_CODE.FieldName.ToString()).ToString();
                            codeList.Add(code);
                            //删除预报重扫
                            foreach (string str in linecodes)
                            {
                                if (str == code)
                                {
                                    except.Remove(str);
                                }
                            }

                            //删除预报
                            for (int i = dt_ComeCode.Rows.Count - 1; i >= 0; i--)
                            {
                                // Matches are removed from dt_ComeCode from the end backward and
                                // copied into dt_comeforecast, so duplicates come back once per
                                // matching row.
                                if (dt_ComeCode.Rows[i]["BILL_CODE"].ToString() == code)
                                {
                                    DataRow newRow = dt_comeforecast.NewRow();
                                    newRow["BILL_CODE"] = code;
                                    dt_comeforecast.Rows.Add(newRow);
                                    dt_ComeCode.Rows.Remove(dt_ComeCode.Rows[i]);
                                }
                            }
                        }

                        ///DB根据条形码删除数据
                        sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                        GetDtFirst(type);
                        if (ds_first != null)
                        {
                            cds_come.DataSource = ds_first.Tables[0];
                            // After rebinding, focus moves to the first row. The RowCount check
                            // skips the move when no rows remain.
                            if (gv_ComeScan.RowCount > 0)
                            {
                                gv_ComeScan.MoveFirst();
                            }
                            // The forecast grid is rebound to dt_comeforecast so the returned
                            // codes show up as pending again.
                            gc_Come.DataSource = dt_comeforecast;
                            //编辑框只复制要保留的单号
                            foreach (string str in except)
                            {
                                sb.Append(str + Environment.NewLine);
                            }
                            txt_ComeText.Text = sb.ToString();
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
                }
            }

            if (scanType == "回单到件扫描")
            {
                if (gv_ReturnCome.SelectedRowsCount > 0)
                {
                    //确认删除
                    if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        // Receipt arrival works like receipt send: it deletes by the literal
                        // BILL_CODE column and reloads through GetDtFirst.
                        type = "到件";
                        List<string> codeList = new List<string>();
                        int[] selRows = gv_ReturnCome.GetSelectedRows();
                        foreach (int row in selRows)
                        {
                            string code = gv_ReturnCome.GetRowCellValue(row, "BILL_CODE").ToString();
                            codeList.Add(code);
                        }
                        ///DB根据条形码删除数据
                        sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                        GetDtFirst(type);
                        if (ds_first != null)
                        {
                            cds_returncome.DataSource = ds_first.Tables[0];
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 删除 到件加派件扫描
        /// </summary>
        private void DeleteScanComeDisp()
        {
            //如果选中行数大于0
            if (gv_Come_Disp.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    List<string> codeList = new List<string>();
                    int[] selRows = gv_Come_Disp.GetSelectedRows();
                    foreach (int row in selRows)
                    {
                        string code = gv_Come_Disp.GetRowCellValue(row, COME_DISP_BILL_CODE.FieldName.ToString()).ToString();
                        codeList.Add(code);
                    }

                    ///DB根据条形码删除数据
                    sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                    // The combined arrival and dispatch tab only deletes and reloads without a
                    // filter; there is no forecast handling.
                    ds_first = sqlitebs.GetSqliteDataSet(TableName, null);
                    if (ds_first != null)
                    {
                        cds_come_disp.DataSource = ds_first.Tables[0];
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// 删除派件扫描
        /// </summary>
        private void DeleteScanDisp()
        {
            if (gv_DispScan.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    // Dispatch follows the send tab pattern with txt_DispText, dt_DispCode and
                    // dt_dispforecast. It never sets type and reloads without a filter instead of
                    // calling GetDtFirst.
                    List<string> except = new List<string>();
                    //获取预报重扫
                    string[] linecodes = txt_DispText.Lines;
                    foreach (string str in linecodes)
                    {
                        except.Add(str);
                    }

                    List<string> codeList = new List<string>();
                    StringBuilder sb = new StringBuilder();
                    int[] selRows = gv_DispScan.GetSelectedRows();
                    foreach (int row in selRows)
                    {
                        string code = gv_DispScan.GetRowCellValue(row, DISP_BILL_CODE.FieldName.ToString()).ToString();
                        codeList.Add(code);
                        //删除预报重扫
                        foreach (string str in linecodes)
                        {
                            if (str == code)
                            {
                                except.Remove(str);
                            }
                        }

                        //删除预报
                        for (int i = dt_DispCode.Rows.Count - 1; i >= 0; i--)
                        {
                            // The backward scan keeps indices valid while matching rows move from
                            // dt_DispCode to dt_dispforecast.
                            if (dt_DispCode.Rows[i]["BILL_CODE"].ToString() == code)
                            {
                                DataRow newRow = dt_dispforecast.NewRow();
                                newRow["BILL_CODE"] = code;
                                dt_dispforecast.Rows.Add(newRow);
                                dt_DispCode.Rows.Remove(dt_DispCode.Rows[i]);
                            }
                        }
                    }

                    ///DB根据条形码删除数据
                    sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                    ds_first = sqlitebs.GetSqliteDataSet(TableName, null);
                    if (ds_first != null)
                    {
                        cds_disp.DataSource = ds_first.Tables[0];
                        // gc_Dis is rebound to the forecast table, and the rescan box is rebuilt
                        // from the kept lines.
                        gc_Dis.DataSource = dt_dispforecast;
                        //编辑框只复制要保留的单号
                        foreach (string str in except)
                        {
                            sb.Append(str + Environment.NewLine);
                        }
                        txt_DispText.Text = sb.ToString();
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlText(string value)
        {
            // Every single quote is doubled so the value can sit inside a single-quoted SQL
            // literal; for example, ab'c becomes ab''c. A null input returns null, which
            // string.Format renders as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 删除其他扫描
        /// </summary>
        /// <param name="scanType"></param>
        private void DeleteScanOther(string scanType)
        {
            // Each branch here follows the same steps. It deletes the selected codes, then reloads
            // only the rows for the current user's employee code and the shared type value, newest
            // SCAN_DATE first.
            if (scanType == "装袋扫描")
            {
                if (gv_PackBag.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        List<string> codeList = new List<string>();
                        int[] selRows = gv_PackBag.GetSelectedRows();
                        foreach (int row in selRows)
                        {
                            string code = gv_PackBag.GetRowCellValue(row, "BILL_CODE").ToString();
                            codeList.Add(code);
                        }
                        ///DB根据条形码删除数据
                        sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                        // Both values are escaped before they go inside quotes. This handler never
                        // assigns type, so the filter uses whatever value the shared field last
                        // received. BaseInfoCommon.CurrentUser must be set, since its
                        // EMPLOYEE_CODE is read directly.
                        ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}' order by SCAN_DATE DESC ", EscapeSqlText(BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString()), EscapeSqlText(type)));
                        if (ds_first != null)
                        {
                            // The bag grid is rebound only when the filtered reload returned a
                            // data set.
                            cds_packbag.DataSource = ds_first.Tables[0];
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
                }
            }

            // The unpack bag tab: same steps as the bag tab, rebinding cds_unpackbag.
            if (scanType == "拆袋扫描")
            {
                if (gv_UnPackBag.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        List<string> codeList = new List<string>();
                        int[] selRows = gv_UnPackBag.GetSelectedRows();
                        foreach (int row in selRows)
                        {
                            string code = gv_UnPackBag.GetRowCellValue(row, "BILL_CODE").ToString();
                            codeList.Add(code);
                        }

                        ///DB根据条形码删除数据
                        sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                        ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}' order by SCAN_DATE DESC ", EscapeSqlText(BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString()), EscapeSqlText(type)));
                        if (ds_first != null)
                        {
                            cds_unpackbag.DataSource = ds_first.Tables[0];
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
                }
            }

            // The difficult item tab: same delete and filtered reload, rebinding cds_difficult.
            if (scanType == "疑难件扫描")
            {
                if (gv_Difficult.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        List<string> codeList = new List<string>();
                        int[] selRows = gv_Difficult.GetSelectedRows();
                        foreach (int row in selRows)
                        {
                            string code = gv_Difficult.GetRowCellValue(row, "BILL_CODE").ToString();
                            codeList.Add(code);
                        }

                        ///DB根据条形码删除数据
                        sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                        ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}' order by SCAN_DATE DESC ", EscapeSqlText(BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString()), EscapeSqlText(type)));
                        if (ds_first != null)
                        {
                            cds_difficult.DataSource = ds_first.Tables[0];
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
                }
            }

            // The warehouse hold tab: same steps, rebinding cds_warehouse.
            if (scanType == "货件留仓扫描")
            {
                if (gv_WareHouse.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        List<string> codeList = new List<string>();
                        int[] selRows = gv_WareHouse.GetSelectedRows();
                        foreach (int row in selRows)
                        {
                            string code = gv_WareHouse.GetRowCellValue(row, "BILL_CODE").ToString();
                            codeList.Add(code);
                        }

                        ///DB根据条形码删除数据
                        sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                        ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}' order by SCAN_DATE DESC ", EscapeSqlText(BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString()), EscapeSqlText(type)));
                        if (ds_first != null)
                        {
                            cds_warehouse.DataSource = ds_first.Tables[0];
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
                }

            }
            // The self pickup tab: same steps, rebinding cds_Self.
            if (scanType == "自提件扫描")
            {
                if (gv_Self.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        List<string> codeList = new List<string>();
                        int[] selRows = gv_Self.GetSelectedRows();
                        foreach (int row in selRows)
                        {
                            string code = gv_Self.GetRowCellValue(row, "BILL_CODE").ToString();
                            codeList.Add(code);
                        }

                        ///DB根据条形码删除数据
                        sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                        ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}' order by SCAN_DATE DESC ", EscapeSqlText(BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString()), EscapeSqlText(type)));
                        if (ds_first != null)
                        {
                            cds_Self.DataSource = ds_first.Tables[0];
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
                }

            }
            // The arrival confirm tab: same steps, rebinding cds_comeconfirm. It filters on type,
            // just like the other branches here.
            if (scanType == "到件确认扫描")
            {
                if (gv_ComeConfirm.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        List<string> codeList = new List<string>();
                        int[] selRows = gv_ComeConfirm.GetSelectedRows();
                        foreach (int row in selRows)
                        {
                            string code = gv_ComeConfirm.GetRowCellValue(row, "BILL_CODE").ToString();
                            codeList.Add(code);
                        }

                        ///DB根据条形码删除数据
                        sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                        ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}' order by SCAN_DATE DESC ", EscapeSqlText(BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString()), EscapeSqlText(type)));
                        if (ds_first != null)
                        {
                            cds_comeconfirm.DataSource = ds_first.Tables[0];
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
                }

            }
            // The send confirm tab: same steps, rebinding cds_SendConfirm.
            if (scanType == "发件确认扫描")
            {
                if (gv_SendConfirm.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        List<string> codeList = new List<string>();
                        int[] selRows = gv_SendConfirm.GetSelectedRows();
                        foreach (int row in selRows)
                        {
                            string code = gv_SendConfirm.GetRowCellValue(row, "BILL_CODE").ToString();
                            codeList.Add(code);
                        }

                        ///DB根据条形码删除数据
                        sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                        ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}' order by SCAN_DATE DESC ", EscapeSqlText(BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString()), EscapeSqlText(type)));
                        if (ds_first != null)
                        {
                            cds_SendConfirm.DataSource = ds_first.Tables[0];
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
                }

            }
            // The transfer tab is the last branch checked; any name still unmatched after it
            // leaves this method with no effect.
            if (scanType == "转件扫描")
            {
                if (gv_Turn.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        List<string> codeList = new List<string>();
                        int[] selRows = gv_Turn.GetSelectedRows();
                        foreach (int row in selRows)
                        {
                            string code = gv_Turn.GetRowCellValue(row, "BILL_CODE").ToString();
                            codeList.Add(code);
                        }

                        ///DB根据条形码删除数据
                        sqlitebs.DeleteData(codeList, TableName, "BILL_CODE");
                        ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}' order by SCAN_DATE DESC ", EscapeSqlText(BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString()), EscapeSqlText(type)));
                        if (ds_first != null)
                        {
                            cds_turn.DataSource = ds_first.Tables[0];
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
                }

            }
        }

    }
}
