/*
 * Drives the editing and locking side of the gv4 grid. Picker buttons and validators fill site,
 * destination and finance-center cells from the allSite and des tables. Toolbar buttons bulk-set
 * values on the selected rows, and two server calls either request fee recalculation or lock
 * accounts. Rows are identified by BILL_CODE plus SCAN_SITE, both in dtInfo and in the tables sent
 * to the server. A BL_CHECKALL value of "1" freezes a row: its loaded (Original) value blocks
 * toggling, and its current value stops cell editors from opening.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmCheckEdit : BaseFrm
    {
        /// <summary>
        /// Opens a search picker over the des table and writes the chosen destination into the
        /// focused row. It then derives the next station from the chosen row's SITE_NAME.
        /// </summary>
        private void rep_DESTINATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(des) > 0)
            {
                // Each entry pairs a caption key with a column name in des, and the pairs are
                // handed to the picker along with the table.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("网点编号", "SITE_CODE");
                dic.Add("网点名称", "SITE_NAME");
                dic.Add("目的地", "DESTINATION_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(des, dic);
                f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (f.Result != null)
                    {
                        // If the chosen row's SITE_NAME also exists in allSite, that site becomes
                        // NEXT_STATION and its SUPERIOR_FINANCE_CENTER fills NEXT_FINANCE_CENTER.
                        // Otherwise only DESTINATION changes.
                        gv4.SetFocusedRowCellValue(DESTINATION, f.Result["DESTINATION_NAME"].ToString());
                        DataRow[] dr = allSite.Select("SITE_NAME='" + f.Result["SITE_NAME"].ToString() + "'");
                        if (dr.Length > 0)
                        {
                            gv4.SetFocusedRowCellValue(this.NEXT_STATION, dr[0]["SITE_NAME"].ToString());
                            gv4.SetFocusedRowCellValue(this.NEXT_FINANCE_CENTER, dr[0]["SUPERIOR_FINANCE_CENTER"].ToString());
                        }
                    }
                }

                // Runs whether the dialog was confirmed or cancelled, so the picker form is
                // released on both paths.
                f.Close();
                f.Dispose();
            }
            else
            {
                // An empty lookup table never opens a picker; the user only gets a warning.
                DevExpress.XtraEditors.XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same picker pattern over allSite. The chosen site's name goes to SEND_SITE and its
        /// SUPERIOR_FINANCE_CENTER goes to SEND_FINANCE_CENTER in the focused row.
        /// </summary>
        private void rep_SEND_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("客户编号", "SITE_CODE");
                dic.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(allSite, dic);
                f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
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
                DevExpress.XtraEditors.XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same picker pattern as SEND_SITE, but it fills DISPATCH_SITE and
        /// DISPATCH_FINANCE_CENTER.
        /// </summary>
        private void rep_DISPATCH_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("客户编号", "SITE_CODE");
                dic.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(allSite, dic);
                f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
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
                DevExpress.XtraEditors.XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same picker pattern, filling NEXT_STATION and NEXT_FINANCE_CENTER. This is the same pair
        /// the destination picker can set indirectly.
        /// </summary>
        private void rep_NEXT_STATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("客户编号", "SITE_CODE");
                dic.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(allSite, dic);
                f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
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
                DevExpress.XtraEditors.XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same picker pattern, filling PRE_STATION and PRE_FINANCE_CENTER.
        /// </summary>
        private void btn_PreStation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("客户编号", "SITE_CODE");
                dic.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox f = new FrmCutSearchCombox(allSite, dic);
                f.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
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
                DevExpress.XtraEditors.XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// When the cell editor loses focus, txtLeave resolves the typed text to a site by code or
        /// by name. A match sets PRE_FINANCE_CENTER from that site; no match leaves the finance
        /// center as it was, and txtLeave empties the text.
        /// </summary>
        private void btn_PreStation_Validating(object sender, CancelEventArgs e)
        {

            DataRow dr = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (dr != null)
            {
                gv4.SetFocusedRowCellValue(PRE_FINANCE_CENTER, dr["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Accepts typed text only when it exactly equals a DESTINATION_NAME in des. Unlike
        /// txtLeave, it does not try a code lookup and writes no other cell.
        /// </summary>
        private void rep_DESTINATION_Validating(object sender, CancelEventArgs e)
        {
            DataRow dr = null;

            DevExpress.XtraEditors.TextEdit txt = sender as DevExpress.XtraEditors.TextEdit;
            string txtValue = txt.Text;

            DataRow focusedRow = this.gv4.GetDataRow(this.gv4.FocusedRowHandle);
            if (focusedRow != null)
            {
                if (Utility.GetRowCount(des) > 0)
                {
                    // Doubling single quotes keeps a typed apostrophe from ending the
                    // DataTable.Select string literal.
                    DataRow[] drs = des.Select("DESTINATION_NAME" + " ='" + txtValue.Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                    }
                }
            }
            // Text is also cleared when there is no focused data row or des is empty, because dr
            // stays null in those cases.
            if (dr == null)
            {
                txt.Text = "";
            }
        }

        /// <summary>
        /// Resolves typed SEND_SITE text through txtLeave and copies the matched site's finance
        /// center into SEND_FINANCE_CENTER.
        /// </summary>
        private void rep_SEND_SITE_Validating(object sender, CancelEventArgs e)
        {
            DataRow dr = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (dr != null)
            {
                gv4.SetFocusedRowCellValue(SEND_FINANCE_CENTER, dr["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Resolves typed DISPATCH_SITE text through txtLeave and copies the matched site's finance
        /// center into DISPATCH_FINANCE_CENTER.
        /// </summary>
        private void rep_DISPATCH_SITE_Validating(object sender, CancelEventArgs e)
        {
            DataRow dr = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (dr != null)
            {
                gv4.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, dr["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Resolves typed NEXT_STATION text through txtLeave and copies the matched site's finance
        /// center into NEXT_FINANCE_CENTER.
        /// </summary>
        private void rep_NEXT_STATION_Validating(object sender, CancelEventArgs e)
        {
            DataRow dr = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (dr != null)
            {
                gv4.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, dr["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Shared lookup for the site validators. It matches the editor text against the code
        /// column first and falls back to the name column, returning the first matching row. For
        /// example, typing a site code finds the row by code, while typing that site's name misses
        /// on code and hits on name. The editor text is emptied and null is returned when nothing
        /// matches, when dt is empty, or when gv4 has no focused data row.
        /// </summary>
        private DataRow txtLeave(object sender, string code, string name, DataTable dt)
        {
            DataRow dr = null;
            DevExpress.XtraEditors.TextEdit txt = sender as DevExpress.XtraEditors.TextEdit;
            string txtValue = txt.Text;

            DataRow focusedRow = this.gv4.GetDataRow(this.gv4.FocusedRowHandle);
            if (focusedRow != null)
            {
                if (Utility.GetRowCount(dt) > 0)
                {
                    DataRow[] drs = dt.Select(code + " ='" + txtValue.Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        dr = drs[0];
                    }
                    else
                    {
                        DataRow[] drs1 = dt.Select(name + " ='" + txtValue.Replace("'", "''") + "'");
                        if (drs1.Length > 0)
                        {
                            dr = drs1[0];
                        }
                    }
                }
            }
            if (dr == null)
            {
                txt.Text = "";
            }
            return dr;
        }

        /// <summary>
        /// Sets every CheckEdit placed directly on the tab page to flg. Check boxes nested inside
        /// other containers on the page are not reached, because only page.Controls is walked.
        /// </summary>
        private void PageClearCheck(DevExpress.XtraTab.XtraTabPage page, bool flg)
        {
            DevExpress.XtraEditors.CheckEdit chk;
            foreach (Control cl in page.Controls)
            {
                if (cl is DevExpress.XtraEditors.CheckEdit)
                {
                    chk = cl as DevExpress.XtraEditors.CheckEdit;
                    chk.Checked = flg;
                }
            }
        }

        private void btn_ClearCheckO_Click(object sender, EventArgs e)
        {
        }

        private void btn_ClearCheck_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets BL_CALC2 to 1 on every selected row; the uncheck button below writes 0 the same
        /// way. Each write goes through SetRowCellValue and so raises the grid's CellValueChanged.
        /// </summary>
        private void btn_CheckCALC2_Click(object sender, EventArgs e)
        {
            if (this.gv4.SelectedRowsCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            int[] rows = this.gv4.GetSelectedRows();
            foreach (var row in rows)
            {
                this.gv4.SetRowCellValue(row, BL_CALC2, Convert.ToInt32(1));
            }
        }

        private void btn_UncheckCALC2_Click(object sender, EventArgs e)
        {
            if (this.gv4.SelectedRowsCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            int[] rows = this.gv4.GetSelectedRows();
            foreach (var row in rows)
            {
                this.gv4.SetRowCellValue(row, BL_CALC2, Convert.ToInt32(0));
            }
        }

        /// <summary>
        /// Recalculates the row through GetFee after any cell change, except in the listed columns.
        /// Those are the check, sign and remark fields, which gv4_RowCellClick and chk_Check set,
        /// so toggling them does not trigger a fee recalculation.
        /// </summary>
        private void gv1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            List<string> notCalcCol = new List<string> { "BL_CHECKALL", "CHECKALL_MAN", "CHECKALL_DATE", "BL_SIGNCOME", "REMARK" };
            if (!notCalcCol.Contains(e.Column.FieldName))
            {
                DataRow dr = this.gv4.GetDataRow(e.RowHandle);
                GetFee(dr);
            }
        }

        /// <summary>
        /// Moving off a row is allowed only when ValidateRow returns true.
        /// </summary>
        private void gv1_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            e.Allow = ValidateRow();
        }

        private bool ValidateRow()
        {
            DataRow currDR = this.gv4.GetFocusedDataRow();

            return true;
        }

        /// <summary>
        /// Asks the server to recalculate fees for the selected rows. Only rows whose dtInfo entry
        /// has BL_CALC '0', matches exactly once on BILL_CODE plus SCAN_SITE, and is not
        /// BL_CHECKALL "1" are sent. They go as table TAB_ACCOUNT_LIST_UPT inside a DataSet
        /// serialized to JSON.
        /// </summary>
        private void btn_ServerCalc_Click(object sender, EventArgs e)
        {
            if (this.gv4.SelectedRowsCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
            {
                ShowWait();
                DataTable dtUpt = new DataTable();
                dtUpt.Columns.Add("BILL_CODE");
                dtUpt.Columns.Add("SCAN_SITE");
                dtUpt.TableName = "TAB_ACCOUNT_LIST_UPT";
                int[] oprs = this.gv4.GetSelectedRows();
                foreach (int opr in oprs)
                {
                    string billCode = this.gv4.GetRowCellValue(opr, this.BILL_CODE.Name).ToString();
                    string scanSite = this.gv4.GetRowCellValue(opr, this.SCAN_SITE.Name).ToString();

                    DataRow[] drs = dtInfo.Select("BILL_CODE = '" + billCode + "' AND SCAN_SITE='" + scanSite + "' AND BL_CALC='0'");
                    // Zero or several matches for the same bill code and scan site skip that row
                    // silently.
                    if (drs.Length == 1)
                    {
                        if (drs[0]["BL_CHECKALL"].ToString().Equals("1"))
                        {
                            continue;
                        }
                        DataRow dr = dtUpt.NewRow();
                        dr["BILL_CODE"] = drs[0]["BILL_CODE"].ToString();
                        dr["SCAN_SITE"] = drs[0]["SCAN_SITE"].ToString();
                        dtUpt.Rows.Add(dr);
                    }
                }
                DataSet ds = new DataSet();
                // If every selected row was filtered out, nothing is sent; the wait indicator is
                // closed before returning.
                if (Utility.GetRowCount(dtUpt) > 0)
                {
                    ds.Tables.Add(dtUpt);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择需要重算的数据！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    CloseWait();
                    return;
                }
                string strJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet resultDs = HttpHelper.TransData(ServerName.K9_SERVER, MethodName.saveTAB_ACCOUNT_LISTByBL_CALC, strJson);
                if (Utility.IsTranOK(resultDs))
                {
                    CloseWait();
                    // The suggested wait is counted from all selected rows, not from the rows
                    // actually sent. Above 200 rows it is the count divided by 1000, rounded up.
                    // For example, 250 gives 0 plus 1, so 1 minute, and 1500 gives 1 plus 1, so 2
                    // minutes. At 200 or fewer, the message just asks for a new query.
                    int i = this.gv4.SelectedRowsCount;
                    if (i>200)
                    {
                        int bz = i/1000;
                        if (i%1000!=0)
                        bz+=1;
                        DevExpress.XtraEditors.XtraMessageBox.Show("重算完成！请于"+bz+"分钟后重新查询", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                    else
                    {
                       DevExpress.XtraEditors.XtraMessageBox.Show("重算完成！请重新查询", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); 
                    }

                }
                else
                {
                    // The wait indicator is closed on both the success and failure paths before
                    // any message is shown.
                    CloseWait();
                    DevExpress.XtraEditors.XtraMessageBox.Show("重算失败！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Bulk-writes the trimmed txtValue text into the column picked in ddlFilter, for every
        /// selected row. It acts only when both inputs are non-blank, and each caption in the
        /// switch maps to one grid field name.
        /// </summary>
        private void btn_EditValue_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ddlFilter.Text) && !string.IsNullOrWhiteSpace(txtValue.Text))
            {
                string colName = string.Empty;
                switch (ddlFilter.Text)
                {
                    case "目的地":
                        colName = "DESTINATION";
                        break;
                    case "上一站":
                        colName = "PRE_STATION";
                        break;
                    case "下一站":
                        colName = "NEXT_STATION";
                        break;
                    case "重量":
                        colName = "SETTLEMENT_WEIGHT";
                        break;
                    case "快件类型":
                        colName = "CLASS";
                        break;
                    case "派送方式":
                        colName = "DISPATCH_MODE";
                        break;
                    case "备注":
                        colName = "REMARK";
                        break;
                    case "寄件平级分拨中心":
                        colName = "SCAN_SITE3";
                        break;
                    case "目的平级分拨中心":
                        colName = "DESTINATION_CENTER";
                        break;
                    default:
                        break;
                }
                if (Utility.GetRowCount(dtInfo) > 0)
                {
                    ShowWait();
                    int[] opr = this.gv4.GetSelectedRows();
                    foreach (int key in opr)
                    {
                        // Rows whose BL_CHECKTWO is "1" keep their current value.
                        if (this.gv4.GetRowCellValue(key, "BL_CHECKTWO").ToString().Equals("1"))
                        {
                            continue;
                        }
                        else
                            this.gv4.SetRowCellValue(key, colName, txtValue.Text.Trim());
                    }
                    CloseWait();
                }
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.UnSaved.ToString());
            }
        }

        /// <summary>
        /// Handles clicks on two flag columns. For BL_CHECKALL, it toggles the flag together with
        /// who checked it and when. For BL_SIGNCOME, it toggles the flag only when the sign
        /// conditions hold.
        /// </summary>
        private void gv4_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column == this.BL_CHECKALL)
            {
                DataRow dr = this.gv4.GetFocusedDataRow();
                if (dr != null)
                {
                    // A row saved as checked (Original version "1") cannot be unchecked here. Only
                    // rows checked during this session can be flipped back.
                    if (dr["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        return;
                    }
                    // The clicked cell value picks the direction. "1" clears the flag, user and
                    // time, and anything else sets "1" with the current employee and a "yyyy-MM-dd
                    // HH:mm:ss" timestamp.
                    if (e.CellValue.ToString().Equals("1"))
                    {
                        this.gv4.SetFocusedRowCellValue(this.BL_CHECKALL, "0");
                        this.gv4.SetFocusedRowCellValue(this.CHECKALL_MAN, "");
                        this.gv4.SetFocusedRowCellValue(this.CHECKALL_DATE, "");
                    }
                    else
                    {
                        this.gv4.SetFocusedRowCellValue(this.BL_CHECKALL, "1");
                        this.gv4.SetFocusedRowCellValue(this.CHECKALL_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        this.gv4.SetFocusedRowCellValue(this.CHECKALL_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                }
            }
            if (e.Column == this.BL_SIGNCOME)
            {
                DataRow dr = this.gv4.GetFocusedDataRow();
                if (dr["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
                {
                    return;
                }

                // A saved BL_SIGNCOME of "1" cannot be cleared. The "0" branch below can therefore
                // only undo a tick made since loading.
                if (dr["BL_SIGNCOME", DataRowVersion.Original].ToString().Equals("1"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("已经付派费的不能取消！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Toggling requires a non-blank SIGN_SITE together with BL_NECHECK "1" and BL_SIGN
                // "1"; otherwise the click does nothing.
                if (!String.IsNullOrWhiteSpace(dr["SIGN_SITE"].ToString()) && dr["BL_NECHECK"].ToString().Equals("1") && dr["BL_SIGN"].ToString().Equals("1"))
                {
                    if (dr["BL_SIGNCOME"].ToString().Equals("1"))
                    {
                        this.gv4.SetFocusedRowCellValue(this.BL_SIGNCOME, "0");
                    }
                    else
                    {
                        this.gv4.SetFocusedRowCellValue(this.BL_SIGNCOME, "1");
                    }
                }
            }
        }

        /// <summary>
        /// Uses the current value, not the Original one, so a row becomes read-only in editors as
        /// soon as BL_CHECKALL is ticked in this session. gv4_RowCellClick still toggles it,
        /// because it sets values through code rather than an editor.
        /// </summary>
        private void gv4_ShowingEditor(object sender, CancelEventArgs e)
        {
            DataRow dr = this.gv4.GetFocusedDataRow();
            if (dr != null)
            {
                if (dr["BL_CHECKALL"].ToString().Equals("1"))
                {

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Applies the chk_Check state to every row of dtInfo directly, including rows a grid
        /// filter hides, as long as the grid shows at least one row. Rows saved as checked are left
        /// untouched, and the others get the same flag, user and timestamp handling as a
        /// single-cell click.
        /// </summary>
        private void chk_Check_CheckedChanged(object sender, EventArgs e)
        {
            if (this.gv4.DataRowCount > 0)
            {
                foreach (DataRow dr in dtInfo.Rows)
                {
                    if (dr["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        continue;
                    }
                    if (chk_Check.Checked)
                    {
                        dr["BL_CHECKALL"] = 1;
                        dr["CHECKALL_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["CHECKALL_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        dr["BL_CHECKALL"] = 0;
                        dr["CHECKALL_MAN"] = "";
                        dr["CHECKALL_DATE"] = "";
                    }
                }
            }
        }

        /// <summary>
        /// Sends a lock request for the selected rows that do not already have BL_LOCK "1". Each
        /// row becomes a dictionary of the lock flag, modifier details and the BILL_CODE plus
        /// SCAN_SITE key, and the list is serialized as table TAB_ACCOUNT_LIST_UPT. With no
        /// selection, nothing happens.
        /// </summary>
        private void sb_lock_Click(object sender, EventArgs e)
        {
            if (this.gv4.SelectedRowsCount > 0)
            {
                int[] rowHandles = this.gv4.GetSelectedRows();
                List<Dictionary<string, string>> upts = new List<Dictionary<string, string>>();
                foreach (int rowhandle in rowHandles)
                {
                    DataRow dr = this.gv4.GetDataRow(rowhandle);
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    if (!dr["BL_LOCK"].ToString().Equals("1"))
                    {
                        dic["BL_LOCK"] = "1";
                        dic["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dic["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        dic["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dic["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dic["BILL_CODE"] = dr["BILL_CODE"].ToString();
                        dic["SCAN_SITE"] = dr["SCAN_SITE"].ToString();
                        upts.Add(dic);
                    }
                }
                if (upts.Count > 0)
                {
                    string strJson = JsonConvertHelper.DicToTableJson(upts, "TAB_ACCOUNT_LIST_UPT");
                    DataSet ds = HttpHelper.TransData(ServerName.K9_SERVER, "saveTAB_TABLES", strJson);
                    CloseWait();
                    // On success the grid is reloaded through Serach, so the new lock state is
                    // read back. On failure Istool is reset and the rows stay as they are.
                    if (Utility.IsTranOK(ds))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("锁账保存成功！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        Serach();
                    }
                    else
                    {
                        Istool = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show("锁账保存失败！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // All selected rows were already locked, so no request is made.
                    Istool = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
        }
    }
}
