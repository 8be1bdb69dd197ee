/*
 * Drives editing of the grid gv4 on this form and sends selected bill keys to the bill server.
 * Picker buttons open FrmCutSearchCombox over des or allSite as a modal dialog. On OK with a
 * non-null Result, they copy the chosen site or destination and its superior finance center into
 * the focused row. Validating handlers resolve typed text through txtLeave, or an exact
 * destination match, and blank the editor when nothing matches. Click and editor handlers control
 * the BL_CHECKTWO and BL_SIGNCOME toggles, and bulk buttons write a flag or typed value to every
 * selected row. Two buttons post key lists for recalculation and for locking.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmCheckEditTwo : BaseFrm
    {

        #region 网点选择，修改20160131
        /// <summary>
        /// 目的地选择
        /// </summary>
        private void rep_DESTINATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // With an empty des the picker is never opened; a warning is shown instead.
            if (Utility.GetRowCount(des) > 0)
            {
                // Keys are the captions shown in the picker and values are the matching field
                // names in des.
                Dictionary<string, string> columnName = new Dictionary<string, string>();
                columnName.Add("网点编号", "SITE_CODE");
                columnName.Add("网点名称", "SITE_NAME");
                columnName.Add("目的地", "DESTINATION_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(des, columnName);
                f.StartPosition = FormStartPosition.CenterScreen;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.Result != null)
                    {
                        // The destination comes from the picked des row. Its SITE_NAME is then
                        // looked up in allSite so the next station and its finance center are
                        // filled as well. For example, a picked row with SITE_NAME X fills
                        // NEXT_STATION with X and NEXT_FINANCE_CENTER with X's
                        // SUPERIOR_FINANCE_CENTER from allSite.
                        gv4.SetFocusedRowCellValue(DESTINATION, f.Result["DESTINATION_NAME"].ToString());
                        // Single quotes are doubled so a name such as O'Neil becomes 'O''Neil' and
                        // stays a literal inside the DataTable.Select expression.
                        DataRow[] dr = allSite.Select("SITE_NAME='" + f.Result["SITE_NAME"].ToString().Replace("'", "''")
                            + "'");
                        // When allSite has no row with that name, only the destination cell
                        // changes and the next-station cells keep their old values.
                        if (dr.Length > 0)
                        {
                            gv4.SetFocusedRowCellValue(NEXT_STATION, dr[0]["SITE_NAME"].ToString());
                            gv4.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, dr[0]["SUPERIOR_FINANCE_CENTER"].ToString());
                        }
                    }
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here explicitly after each use.
                f.Close();
                f.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips,
            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 账单客户名
        /// </summary>
        private void rep_SEND_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same picker pattern over allSite. SEND_SITE and SEND_FINANCE_CENTER both come
            // straight from the picked row, so the picked row must carry SUPERIOR_FINANCE_CENTER
            // even though only code and name are shown.
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> columnName = new Dictionary<string, string>();
                columnName.Add("客户编号", "SITE_CODE");
                columnName.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(allSite, columnName);
                f.StartPosition = FormStartPosition.CenterScreen;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.Result != null)
                    {
                        gv4.SetFocusedRowCellValue(SEND_SITE, f.Result["SITE_NAME"].ToString());
                        gv4.SetFocusedRowCellValue(SEND_FINANCE_CENTER, f.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                f.Close();
                f.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips,
             MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 寄件网点选择
        /// </summary>
        private void rep_DISPATCH_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Fills DISPATCH_SITE and DISPATCH_FINANCE_CENTER from the picked allSite row.
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> columnName = new Dictionary<string, string>();
                columnName.Add("客户编号", "SITE_CODE");
                columnName.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(allSite, columnName);
                f.StartPosition = FormStartPosition.CenterScreen;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.Result != null)
                    {
                        gv4.SetFocusedRowCellValue(DISPATCH_SITE, f.Result["SITE_NAME"].ToString());
                        gv4.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, f.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                f.Close();
                f.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips,
             MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 下一站选择
        /// </summary>
        private void rep_NEXT_STATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Fills NEXT_STATION and NEXT_FINANCE_CENTER from the picked allSite row. Unlike the
            // destination picker, no second lookup is made.
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> columnName = new Dictionary<string, string>();
                columnName.Add("客户编号", "SITE_CODE");
                columnName.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(allSite, columnName);
                f.StartPosition = FormStartPosition.CenterScreen;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.Result != null)
                    {
                        gv4.SetFocusedRowCellValue(NEXT_STATION, f.Result["SITE_NAME"].ToString());
                        gv4.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, f.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                f.Close();
                f.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips,
             MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 上一站选择器
        /// </summary>
        private void btn_PreStation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Fills PRE_STATION and PRE_FINANCE_CENTER from the picked allSite row.
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> columnName = new Dictionary<string, string>();
                columnName.Add("客户编号", "SITE_CODE");
                columnName.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(allSite, columnName);
                f.StartPosition = FormStartPosition.CenterScreen;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.Result != null)
                    {
                        gv4.SetFocusedRowCellValue(PRE_STATION, f.Result["SITE_NAME"].ToString());
                        gv4.SetFocusedRowCellValue(PRE_FINANCE_CENTER, f.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                f.Close();
                f.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips,
             MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 上一站控制器
        /// </summary>
        private void btn_PreStation_Validating(object sender, CancelEventArgs e)
        {
            // txtLeave accepts either a site code or a site name. On a match only the finance
            // center is written here. On no match txtLeave has already blanked the editor and the
            // finance center keeps its old value.
            DataRow dr = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (dr != null)
            {
                gv4.SetFocusedRowCellValue(PRE_FINANCE_CENTER, dr["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// 目的地控制器
        /// </summary>
        private void rep_DESTINATION_Validating(object sender, CancelEventArgs e)
        {
            // A typed destination is accepted only on an exact DESTINATION_NAME match in des.
            // Unlike the picker, it does not update the next station.
            DataRow dr = null;
            TextEdit txtCommanText = sender as TextEdit;
            string text = txtCommanText.Text;
            DataRow gRow = gv4.GetDataRow(gv4.FocusedRowHandle);
            // With no focused data row, or an empty des, dr stays null and the editor text is
            // cleared below.
            if (gRow != null)
            {
                if (Utility.GetRowCount(des) > 0)
                {
                    DataRow[] rows = des.Select("DESTINATION_NAME ='" + text.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        dr = rows[0];
                    }
                }
            }
            // e.Cancel is never set, so an unmatched entry is blanked rather than holding focus in
            // the editor.
            if (dr == null)
            {
                txtCommanText.Text = "";
            }
        }

        /// <summary>
        /// 账单客户名
        /// </summary>
        private void rep_SEND_SITE_Validating(object sender, CancelEventArgs e)
        {
            // Resolves the typed send site and copies its finance center on a match.
            DataRow dr = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (dr != null)
            {
                gv4.SetFocusedRowCellValue(SEND_FINANCE_CENTER, dr["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// 寄件网点选择
        /// </summary>
        private void rep_DISPATCH_SITE_Validating(object sender, CancelEventArgs e)
        {
            // Resolves the typed dispatch site and copies its finance center on a match.
            DataRow dr = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (dr != null)
            {
                gv4.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, dr["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// 下一站选择
        /// </summary>
        private void rep_NEXT_STATION_Validating(object sender, CancelEventArgs e)
        {
            // Resolves the typed next station and copies its finance center on a match.
            DataRow dr = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (dr != null)
            {
                gv4.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, dr["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// 网点输入、离开触发控制器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="code">网点编号</param>
        /// <param name="name">网点名称</param>
        /// <param name="dt">网点</param>
        private DataRow txtLeave(object sender, string code, string name,DataTable dt)
        {
            // The typed text is tried against the code column first and the name column second,
            // and the first matching row is returned. For example, "A01" is returned by the code
            // pass when a row has SITE_CODE A01; otherwise a row named "A01" is looked for.
            // Comparison is an exact DataTable.Select equality.
            DataRow dr = null;
            TextEdit txtCommanText = sender as TextEdit;
            string text = txtCommanText.Text;
            DataRow gRow = gv4.GetDataRow(gv4.FocusedRowHandle);
            // If there is no focused data row or dt is empty, no lookup runs and the result is
            // null.
            if (gRow != null)
            {
                if (Utility.GetRowCount(dt) > 0)
                {
                    DataRow[] rows = dt.Select(code + " ='" + text.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        dr = rows[0];
                    }
                    else
                    {
                        DataRow[] rowss = dt.Select(name + " ='" + text.Replace("'", "''") + "'");
                        if (rowss.Length > 0)
                        {
                            dr = rowss[0];
                        }
                    }
                }
            }
            // Any unresolved entry is blanked here, so callers only need to handle the matched
            // case.
            if (dr == null)
            {
                txtCommanText.Text = "";
            }
            return dr;
        }
        #endregion

        #region 单选框使用方法

        /// <summary>
        /// Only direct children of the page are visited, so CheckEdits nested inside panels or
        /// group boxes on the page are not changed.
        /// </summary>
        private void PageClearCheck(XtraTabPage page, bool flg)
        {
           // flg 为true全选,false清除
            foreach (Control item in page.Controls)
            {
                if (item is CheckEdit)
                {
                    CheckEdit temp = item as CheckEdit;
                    temp.Checked = flg;
                }
            }
        }
        #endregion

        #region 计算按钮
        private void btn_ClearCheckO_Click(object sender, EventArgs e)
        {
        }
        private void btn_ClearCheck_Click(object sender, EventArgs e)
        {
        }
        private void btn_CheckCALC2_Click(object sender, EventArgs e)
        {
            // Nothing is written when no row is selected; the user is warned instead.
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int[] rows = gv4.GetSelectedRows();
                foreach (int row in rows)
                {
                    // Each selected row's BL_CALC2 is set to 1 through the grid rather than the
                    // DataTable.
                    gv4.SetRowCellValue(row, BL_CALC2, 1);
                }
            }
        }

        private void btn_UncheckCALC2_Click(object sender, EventArgs e)
        {
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int[] rows = gv4.GetSelectedRows();
                foreach (int row in rows)
                {
                    // Each selected row's BL_CALC2 is set back to 0.
                    gv4.SetRowCellValue(row, BL_CALC2, 0);
                }
            }
        }


        #endregion

        private void gv1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // These fields are check, sign and remark bookkeeping. A change to any other column
            // recalculates the row's fees through GetFee, while edits to these leave fees alone.
            List<string> checks = new List<string>() { "BL_CHECKTWO", "CHECKTWO_MAN", "CHECKTWO_DATE", "BL_SIGNCOME", "REMARK" };
            if (!checks.Contains(e.Column.FieldName))
            {
                DataRow row = gv4.GetDataRow(e.RowHandle);
                GetFee(row);
            }
        }


        private void gv1_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // Moving to another row is allowed only when ValidateRow returns true.
            e.Allow = ValidateRow();
        }

        private bool ValidateRow()
        {
            DataRow row = gv4.GetFocusedDataRow();
            return true;
        }

        private void btn_ServerCalc_Click(object sender, EventArgs e)
        {
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Recalculation needs both a selection and confirmation in the OK/Cancel prompt.
                if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ShowWait();
                    // Only the BILL_CODE and SCAN_SITE key pair is sent. The table is named before
                    // it is added to the DataSet that is serialized to JSON.
                    DataTable dtKeys = new DataTable();
                    dtKeys.Columns.Add("BILL_CODE");
                    dtKeys.Columns.Add("SCAN_SITE");
                    dtKeys.TableName = "TAB_ACCOUNT_LIST_UPT";
                    int[] rows = gv4.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        string billCode = gv4.GetRowCellValue(row, BILL_CODE.Name).ToString();
                        string scanSite = gv4.GetRowCellValue(row, SCAN_SITE.Name).ToString();
                        // The grid row is matched back to dtInfo by bill code and scan site, among
                        // rows whose BL_CALC is '0'. Exactly one match is required, so zero or
                        // duplicate matches leave that row out.
                        DataRow[] drTrans = dtInfo.Select("BILL_CODE = '" + billCode.Replace("'", "''") + "' AND SCAN_SITE='" + scanSite.Replace("'", "''") + "' AND BL_CALC='0'");
                        if (drTrans.Length == 1)
                        {
                            // Rows already flagged in BL_CHECKTWO or BL_CHECKALL are excluded from
                            // recalculation.
                            if (drTrans[0]["BL_CHECKTWO"].ToString().Equals("1") || drTrans[0]["BL_CHECKALL"].ToString().Equals("1"))
                            {
                            }
                            else
                            {
                                DataRow drKey = dtKeys.NewRow();
                                drKey["BILL_CODE"] = drTrans[0]["BILL_CODE"].ToString();
                                drKey["SCAN_SITE"] = drTrans[0]["SCAN_SITE"].ToString();
                                dtKeys.Rows.Add(drKey);
                            }
                        }
                    }
                    DataSet ds = new DataSet();
                    // If every selected row was filtered out, the wait indicator is closed and the
                    // method returns without calling the server.
                    if (Utility.GetRowCount(dtKeys) > 0)
                    {
                        ds.Tables.Add(dtKeys);
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择需要重算的数据！", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        CloseWait();
                        return;
                    }
                    string sign = JsonConvertHelper.MassDataSetConvertJson(ds);
                    DataSet item = HttpHelper.TransData(ServerName.bill, MethodName.saveTAB_ACCOUNT_LISTByBL_CALC, sign);
                    if (Utility.IsTranOK(item))
                    {
                        CloseWait();
                        // The wait estimate uses the selected row count, not the number of keys
                        // sent, and rounds up per 100 rows. For example, 250 selected gives
                        // 250/100 = 2, plus 1 for the remainder 50, so 3 minutes. 200 or fewer
                        // gives the plain message.
                        int cou = gv4.SelectedRowsCount;
                        if (cou > 200)
                        {
                            int minu = cou / 100;
                            if (cou % 100 != 0)
                                minu++;
                            XtraMessageBox.Show("重算完成！请于" + minu + "分钟后重新查询", ShowMessage.SystemTips,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            XtraMessageBox.Show("重算完成！请重新查询", ShowMessage.SystemTips,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
    
                    }
                    else
                    {
                        // The wait indicator is closed on both outcomes before the message box
                        // appears.
                        CloseWait();
                        XtraMessageBox.Show("重算失败！", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void btn_EditValue_Click(object sender, EventArgs e)
        {
            // Both the column choice and the value must be non-blank, or the click does nothing.
            if (!string.IsNullOrWhiteSpace(ddlFilter.Text) && !string.IsNullOrWhiteSpace(txtValue.Text))
            {
                string colname = string.Empty;
                // Maps the caption chosen in ddlFilter to the grid field name that receives the
                // value. For example, one caption maps to SETTLEMENT_WEIGHT.
                switch (ddlFilter.Text)
                {
                    case "目的地":
                        colname = "DESTINATION";
                        break;
                    case "上一站":
                        colname = "PRE_STATION";
                        break;
                    case "下一站":
                        colname = "NEXT_STATION";
                        break;
                    case "重量":
                        colname = "SETTLEMENT_WEIGHT";
                        break;
                    case "快件类型":
                        colname = "CLASS";
                        break;
                    case "派送方式":
                        colname = "DISPATCH_MODE";
                        break;
                    case "备注":
                        colname = "REMARK";
                        break;
                    case "寄件平级分拨中心":
                        colname = "SCAN_SITE3";
                        break;
                    case "目的平级分拨中心":
                        colname = "DESTINATION_CENTER";
                        break;
                }
                // When dtInfo is empty no row is touched, but the menu status is still set to
                // Edited afterwards.
                if (Utility.GetRowCount(dtInfo) > 0)
                {
                    ShowWait();
                    int[] rows = gv4.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        // Rows whose current BL_CHECKTWO is "1" keep their values. The others
                        // receive the trimmed text as a string.
                        if (gv4.GetRowCellValue(row, "BL_CHECKTWO").ToString().Equals("1"))
                        {
                            continue;
                        }
                        else
                            gv4.SetRowCellValue(row, colname, txtValue.Text.Trim());
                    }
                    CloseWait();
                }
                ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edited.ToString());
            }
        }
        /// <summary>
        /// Both toggle columns are switched here on a cell click rather than through an editor.
        /// </summary>
        private void gv4_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            //gv4的验证
            if (e.Column == BL_CHECKTWO)
            {
                DataRow gRow = gv4.GetFocusedDataRow();
                if (gRow != null)
                {
                    // The Original version is compared, so a row checked before the last accepted
                    // state cannot be unchecked. A row checked in this session can still be
                    // toggled back.
                    if (gRow["BL_CHECKTWO", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        return;
                    }
                    else
                    {
                        // Unchecking clears the checker name and date. Checking stamps the current
                        // employee name and the time formatted as yyyy-MM-dd HH:mm:ss.
                        if (e.CellValue.ToString().Equals("1"))
                        {
                            gv4.SetFocusedRowCellValue(BL_CHECKTWO, "0");
                            gv4.SetFocusedRowCellValue(CHECKTWO_MAN, "");
                            gv4.SetFocusedRowCellValue(CHECKTWO_DATE, "");
                        }
                        else
                        {
                            gv4.SetFocusedRowCellValue(BL_CHECKTWO, "1");
                            gv4.SetFocusedRowCellValue(CHECKTWO_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                            gv4.SetFocusedRowCellValue(CHECKTWO_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                    }
                }
            }
            if (e.Column == BL_SIGNCOME)
            {
                DataRow gRow = gv4.GetFocusedDataRow();
                // Rows whose Original BL_CHECKALL is "1" ignore the click without a message.
                if (gRow["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
                {
                    return;
                }
                // An Original BL_SIGNCOME of "1" cannot be cleared, and the user is warned.
                if (gRow["BL_SIGNCOME", DataRowVersion.Original].ToString().Equals("1"))
                {
                    XtraMessageBox.Show("已经付派费的不能取消！", ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Toggling needs a non-blank SIGN_SITE with BL_NECHECK and BL_SIGN both "1";
                // otherwise the click silently does nothing. The toggle reads the current value,
                // so repeated clicks switch between "1" and "0".
                if (!string.IsNullOrWhiteSpace(gRow["SIGN_SITE"].ToString())
                    && gRow["BL_NECHECK"].ToString().Equals("1")
                    && gRow["BL_SIGN"].ToString().Equals("1"))
                {
                    if (gRow["BL_SIGNCOME"].ToString().Equals("1"))
                    {
                        gv4.SetFocusedRowCellValue(BL_SIGNCOME, "0");
                    }
                    else
                    {
                        gv4.SetFocusedRowCellValue(BL_SIGNCOME, "1");
                    }
                }
            }
        }

        private void gv4_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The current BL_CHECKTWO value is read, not the Original one, so a row becomes
            // read-only for editors as soon as it is checked. The BL_CHECKTWO cell itself still
            // toggles, because that happens on click.
            DataRow gRow = gv4.GetFocusedDataRow();
            if (gRow != null)
            {
                if (gRow["BL_CHECKTWO"].ToString().Equals("1"))
                {
                    e.Cancel = true;
                }
            }
        }

        private void chk_Check_CheckedChanged(object sender, EventArgs e)
        {
            // The grid row count only gates the loop. The loop walks dtInfo.Rows directly, so rows
            // hidden by a grid filter are changed too.
            if (gv4.DataRowCount > 0)
            {
                foreach (DataRow row in dtInfo.Rows)
                {
                    // Rows checked in the Original version are left as they are in both
                    // directions.
                    if (row["BL_CHECKTWO", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        continue;
                    }
                    else
                    {
                        if (chk_Check.Checked)
                        {
                            // Integers 1 and 0 are written here, while the click handler writes
                            // "1" and "0". Readers compare through ToString, so both forms behave
                            // the same.
                            row["BL_CHECKTWO"] = 1;
                            row["CHECKTWO_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            row["CHECKTWO_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        else
                        {
                            row["BL_CHECKTWO"] = 0;
                            row["CHECKTWO_MAN"] = "";
                            row["CHECKTWO_DATE"] = "";
                        }
                    }
                }
            }
        }

        private void sb_lock_Click(object sender, EventArgs e)
        {

            // With no selected rows the click does nothing and shows no message.
            if (gv4.SelectedRowsCount > 0)
            {

                int[] rows = gv4.GetSelectedRows();
                List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                foreach (int row in rows)
                {
                    DataRow gRow = gv4.GetDataRow(row);
                    Dictionary<string, string> dit = new Dictionary<string, string>();
                    // Already locked rows are skipped. Each remaining row becomes a dictionary
                    // holding the lock flag, the modifier name, code and site, a timestamp, and
                    // the BILL_CODE and SCAN_SITE key pair.
                    if (!gRow["BL_LOCK"].ToString().Equals("1"))
                    {
                        dit["BL_LOCK"] = "1";
                        dit["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dit["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        dit["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dit["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dit["BILL_CODE"] = gRow["BILL_CODE"].ToString();
                        dit["SCAN_SITE"] = gRow["SCAN_SITE"].ToString();
                        list.Add(dit);
                    }
                }

                if (list.Count > 0)
                {
                    // The dictionaries are turned into table JSON under the name
                    // TAB_ACCOUNT_LIST_UPT and posted to saveTAB_TABLES on the bill server.
                    string param = JsonConvertHelper.DicToTableJson(list,
                      "TAB_ACCOUNT_LIST_UPT");
                    DataSet result = HttpHelper.TransData(ServerName.bill, "saveTAB_TABLES", param);
                    CloseWait();
                    if (Utility.IsTranOK(result))
                    {
                        XtraMessageBox.Show("锁账保存成功！", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // After a successful save, Serach reloads the data so the new lock state
                        // shows in the grid.
                        Serach();
                    }
                    else
                    {
                        Istool = false;
                        XtraMessageBox.Show("锁账保存失败！", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // If every selected row was already locked, nothing is sent and the user is
                    // told there is nothing to save.
                    Istool = false;
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips,
               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
