/*
 * Handles the buttons and grid editors of a form that works on waybill rows shown in gv6 and held
 * in dtInfo. Fee recalculation first maps the selected grid rows to dtInfo rows by bill code. It
 * then writes an electronic surcharge into each of them from the dtElectronicPrice list, skipping
 * rows whose BL_CHECKALL is 1. Site and destination cells are filled either from a search dialog
 * over the allSite or des tables or by checking typed text against those tables, and each site
 * choice also fills the matching finance-center cell from SUPERIOR_FINANCE_CENTER. Other buttons
 * set the BL_CALC2 cell on selected rows, and the search override runs only for headquarters users
 * before rebinding the data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Linq;
using DevExpress.XtraPrinting;


namespace TALTARIA
{
    public partial class FrmHQCheckEditElectronic : BaseFrm
    {
        #region 按钮事件

        #region 退出
        private void simpleButton2_Click(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Recalculates the electronic surcharge for the grid's selected rows, but only when the
        /// first tab page is active; on any other tab the click does nothing. An empty selection
        /// stops with a warning, and the user must confirm before anything changes.
        /// </summary>
        private void btn_FEE_Click(object sender, EventArgs e)
        {
            if (xtAll.SelectedTabPageIndex == 0)
            {
                if (gv6.SelectedRowsCount == 0)
                {
                    XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                {
                    ShowWait();
                    try
                    {
                    // Every selected handle is turned into its dtInfo row before any fee is
                    // written, so the second loop works on a fixed list of rows rather than
                    // reading grid handles while rows are being updated.
                    int[] selectedIndicces = gv6.GetSelectedRows();
                    List<DataRow> rows = new List<DataRow>();
                    foreach (int i in selectedIndicces)
                    {
                        string code = gv6.GetRowCellValue(i, BILL_CODE.Name).ToString();
                        // Rows are found by BILL_CODE. If several dtInfo rows share a code, only
                        // the first is recalculated, and a code with no match is skipped without
                        // notice.
                        DataRow[] dr = dtInfo.Select("BILL_CODE = '" + code + "'");
                        if (dr.Length > 0)
                        {
                            rows.Add(dr[0]);
                        }
                    }                  
                    foreach (DataRow row in rows)
                    {
                        // Rows whose BL_CHECKALL holds the text 1 keep their existing fee
                        // untouched.
                        if (row["BL_CHECKALL"].ToString().Equals("1"))
                        {
                            continue;
                        }
                        else
                        {
                            GetFee(row);
                        }

                    }
                    }
                    finally
                    {
                        CloseWait();
                    }
                    XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                }
            }
        }


        /// <summary>
        /// Writes ELECTRONIC_SUB_FEE on the given row from the first dtElectronicPrice entry whose
        /// REMOTE_TYPE_NAME and PRODUCT_NAME both equal the row's values. When there is no match,
        /// or the price table is empty, the fee is reset to 0 rather than left as it was.
        /// </summary>
        private void GetFee(DataRow row)
        {
            decimal ELECTRONIC_SUB_FEE = 0;
            if (Utility.GetRowCount(dtElectronicPrice) > 0)
            {
                var exp = dtElectronicPrice.AsEnumerable().Where(q => q.Field<string>("REMOTE_TYPE_NAME").Equals(row["REMOTE_TYPE_NAME"].ToString()) && q.Field<string>("PRODUCT_NAME").Equals(row["PRODUCT_NAME"].ToString()));

                if (exp.Any())
                {
                    // Only the first matching price row is used; any later matches with other
                    // prices are ignored.
                    var times = exp.GetEnumerator();
                    if (times.MoveNext())
                    {
                        // The charged count is the piece count minus one, capped at 77. With a
                        // SELL_PRICE of 2: 5 pieces give 2 × 4 = 8, 77 pieces give 2 × 76 = 152,
                        // and 78 or 100 pieces both give 2 × 77 = 154; a single piece gives 0.
                        if (Convert.ToDecimal(row["PIECE_NUMBER"].ToString()) > 77)
                        {
                            ELECTRONIC_SUB_FEE = Convert.ToDecimal(times.Current["SELL_PRICE"].ToString()) * 77;
                        }
                        else
                        {
                            ELECTRONIC_SUB_FEE = Convert.ToDecimal(times.Current["SELL_PRICE"].ToString()) * (Convert.ToDecimal(row["PIECE_NUMBER"].ToString()) - 1);
                        }
                    }
                }
            }
            row["ELECTRONIC_SUB_FEE"] = ELECTRONIC_SUB_FEE;
        }

        /// <summary>
        /// Opens a searchable picker over des, with captions mapped to SITE_CODE, SITE_NAME and
        /// DESTINATION_NAME, and writes the chosen destination into the focused row. The picked
        /// SITE_NAME is then looked up in allSite. NEXT_STATION and NEXT_FINANCE_CENTER are filled
        /// only when that site is found, so a destination whose site is missing from allSite
        /// changes only the DESTINATION cell.
        /// </summary>
        private void rep_DESTINATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(des) > 0)
            {
                Dictionary<string, string> diclist = new Dictionary<string, string>();
                diclist.Add("网点编号", "SITE_CODE");
                diclist.Add("网点名称", "SITE_NAME");
                diclist.Add("目的地", "DESTINATION_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(des, diclist);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        gv6.SetFocusedRowCellValue(DESTINATION, frm.Result["DESTINATION_NAME"].ToString());
                        DataRow[] row = allSite.Select("SITE_NAME='" + frm.Result["SITE_NAME"].ToString() + "'");
                        if (row.Length > 0)
                        {
                            gv6.SetFocusedRowCellValue(NEXT_STATION, row[0]["SITE_NAME"].ToString());
                            gv6.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, row[0]["SUPERIOR_FINANCE_CENTER"].ToString());
                        }
                    }
                }
                // The dialog is closed and disposed on every outcome, including cancel or a null
                // Result.
                frm.Close();
                frm.Dispose();
            }
            else
            {
                // Shown when des has no rows, so the picker never opens empty.
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Picker over allSite that sets SEND_SITE and SEND_FINANCE_CENTER on the focused row from
        /// the chosen site's SITE_NAME and SUPERIOR_FINANCE_CENTER.
        /// </summary>
        private void rep_SEND_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> diclist = new Dictionary<string, string>();
                diclist.Add("客户编号", "SITE_CODE");
                diclist.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(allSite, diclist);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        gv6.SetFocusedRowCellValue(SEND_SITE, frm.Result["SITE_NAME"].ToString());
                        gv6.SetFocusedRowCellValue(SEND_FINANCE_CENTER, frm.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same allSite picker flow; the finance-center cell written here is
        /// DISPATCH_FINANCE_CENTER.
        /// </summary>
        private void rep_DISPATCH_SITE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> diclist = new Dictionary<string, string>();
                diclist.Add("客户编号", "SITE_CODE");
                diclist.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(allSite, diclist);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        gv6.SetFocusedRowCellValue(DISPATCH_SITE, frm.Result["SITE_NAME"].ToString());
                        gv6.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, frm.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }



        /// <summary>
        /// Same picker flow, filling NEXT_STATION and NEXT_FINANCE_CENTER, which is also the pair
        /// the destination picker fills.
        /// </summary>
        private void rep_NEXT_STATION_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(allSite) > 0)
            {
                Dictionary<string, string> diclist = new Dictionary<string, string>();
                diclist.Add("客户编号", "SITE_CODE");
                diclist.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(allSite, diclist);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        gv6.SetFocusedRowCellValue(NEXT_STATION, frm.Result["SITE_NAME"].ToString());
                        gv6.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, frm.Result["SUPERIOR_FINANCE_CENTER"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion


        #region 编辑框事件

        /// <summary>
        /// Accepts typed text only if it exactly equals a DESTINATION_NAME in des; otherwise the
        /// editor is emptied. e.Cancel is never set, so focus always leaves the editor, and no
        /// other cell is changed.
        /// </summary>
        private void rep_DESTINATION_Validating(object sender, CancelEventArgs e)
        {
            DataRow resultRow = null;
            var text = sender as DevExpress.XtraEditors.TextEdit;
            String inputString = text.Text;
            DataRow dr = gv6.GetDataRow(gv6.FocusedRowHandle);
            if (dr != null)
            {
                if (Utility.GetRowCount(des) > 0)
                { 
                    // Single quotes are doubled so the typed text stays inside the
                    // DataTable.Select string literal; for example, O'Hare becomes O''Hare.
                    DataRow[] drs = des.Select("DESTINATION_NAME ='" + (inputString ?? string.Empty).Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        resultRow = drs[0];
                    }
                }
            }
            if (resultRow == null)
            {
                text.Text = "";
            }
        }

        /// <summary>
        /// When the typed value resolves to an allSite row, its SUPERIOR_FINANCE_CENTER is copied
        /// into SEND_FINANCE_CENTER. On no match, txtLeave has already cleared the text and the
        /// finance center is left as it was.
        /// </summary>
        private void rep_SEND_SITE_Validating(object sender, CancelEventArgs e)
        {
            DataRow resultRow = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (resultRow != null)
            {
                gv6.SetFocusedRowCellValue(SEND_FINANCE_CENTER, resultRow["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Same rule as for the sending site, writing DISPATCH_FINANCE_CENTER.
        /// </summary>
        private void rep_DISPATCH_SITE_Validating(object sender, CancelEventArgs e)
        {
            DataRow resultRow = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (resultRow != null)
            {
                gv6.SetFocusedRowCellValue(DISPATCH_FINANCE_CENTER, resultRow["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Same rule, writing NEXT_FINANCE_CENTER.
        /// </summary>
        private void rep_NEXT_STATION_Validating(object sender, CancelEventArgs e)
        {
            DataRow resultRow = txtLeave(sender, "SITE_CODE", "SITE_NAME", allSite);
            if (resultRow != null)
            {
                gv6.SetFocusedRowCellValue(NEXT_FINANCE_CENTER, resultRow["SUPERIOR_FINANCE_CENTER"].ToString());
            }
        }

        /// <summary>
        /// Resolves an editor's text to a row of dt by trying the code column first and the name
        /// column only when no code matches. So text that is one site's code and another site's
        /// name picks the code match, and among duplicates the first hit wins. With no focused data
        /// row, an empty table or no match, it clears the editor and returns null, which the
        /// callers use to skip the finance-center update.
        /// </summary>
        private DataRow txtLeave(object sender, string code, string name, DataTable dt)
        {
            DataRow resultRow = null;
            var text = sender as DevExpress.XtraEditors.TextEdit;
            String inputString = text.Text;
            string escapedInput = (inputString ?? string.Empty).Replace("'", "''");
            DataRow dr = gv6.GetDataRow(gv6.FocusedRowHandle);
            if (dr != null)
            {

                if (Utility.GetRowCount(dt) > 0)
                {
                    DataRow[] drs = dt.Select(code + " ='" + escapedInput + "'");
                    if (drs.Length > 0)
                    {
                        resultRow = drs[0];
                    }
                    else
                    {
                        DataRow[] drs2 = dt.Select(name + " ='" + escapedInput + "'");
                        if (drs2.Length > 0)
                        {
                            resultRow = drs2[0];
                        }
                    }
                }
            }
            if (resultRow == null)
            {
                text.Text = "";
            }
            return resultRow;
        }
        #endregion






        #region 包含事件
        /// <summary>
        /// Shows the clicked button's own ContextMenuStrip at the current cursor position in screen
        /// coordinates, so the button works like a drop-down menu.
        /// </summary>
        void btn_EDIT_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)sender;
            btn.ContextMenuStrip.Show(MousePosition);

        }
        #endregion


        #region 根据订单号模糊查询
        /// <summary>
        /// Empties the bill-code search box; no query is rerun here.
        /// </summary>
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            mme_ACCD_BILLCODE.Text = string.Empty;
        }
        #endregion

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets BL_CALC2 to 1 in the grid cells of every selected row, with the same warning when
        /// nothing is selected. Nothing is written back to storage in this method.
        /// </summary>
        private void btn_CheckCALC2_Click(object sender, EventArgs e)
        {
            if (gv6.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int[] selectedIndicces = gv6.GetSelectedRows();
            foreach (int i in selectedIndicces)
            {
                gv6.SetRowCellValue(i, BL_CALC2, 1);
            }

        }

        /// <summary>
        /// Counterpart that sets BL_CALC2 to 0 on the selected rows.
        /// </summary>
        private void btn_UncheckCALC2_Click(object sender, EventArgs e)
        {
            if (gv6.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int[] selectedIndicces = gv6.GetSelectedRows();
            foreach (int i in selectedIndicces)
            {
                gv6.SetRowCellValue(i, BL_CALC2, 0);
            }
        }
        /// <summary>
        /// Refreshes the screen only for users whose OWNER_SITE is the headquarters site; for
        /// everyone else the search does nothing.
        /// </summary>
        public override void Serach()
        {
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                return;
            }

            // ModifyData runs first, then the parent's menu is switched to read-only, and only
            // after that is the data rebound through BindDate.
            curDataSource1.ModifyData();
            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.ReadOnly.ToString());
            BindDate();
        }
    }
}
