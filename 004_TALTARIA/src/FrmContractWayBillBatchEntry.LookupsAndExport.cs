/*
 * Fills cells of the focused gv_BillBatch row from lookups and guards row changes. A picker button
 * or Ctrl+Enter on an in-cell editor opens FrmCutSearchCombox over an in-memory DataTable, and the
 * picked row is written to the grid through SetFocusedRowCellValue and SetBillRowValue, then
 * SendKeys tabs onward. Phone editors fill sender or receiver cells from the first matching
 * customer row when they are validated. Before the focused row is left, a row whose EDIT cell is
 * "1" must pass ValidateRowValue and validateRow before it is committed; otherwise the move is
 * blocked. The fields flg and revUnFocus decide whether that check runs at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmContractWayBillBatchEntry : BaseFrm
    {
        /// <summary>
        /// Picker button for the CLASS cell. The dialog only opens when dtfasttype has rows, so an
        /// empty table makes the click do nothing.
        /// </summary>
        private void rp_fastTYpe_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dtfasttype) > 0)
            {
                // Each key is the caption shown in the picker and each value is the DataTable
                // column behind it; the value names must exist in dtfasttype, because fra.Result
                // is later read by "TYPE_NAME".
                Dictionary<string, string> columns = new Dictionary<string, string>();
                columns.Add("快件编号", "TYPE_CODE");
                columns.Add("快件类型", "TYPE_NAME");
                FrmCutSearchCombox fra = new FrmCutSearchCombox(dtfasttype, columns);
                fra.StartPosition = FormStartPosition.CenterScreen;
                // Cells change only when the dialog returns OK and a row was picked, so cancelling
                // or closing it leaves the grid row untouched.
                if (fra.ShowDialog() == DialogResult.OK)
                {
                    if (fra.Result != null)
                    {
                        gv_BillBatch.SetFocusedRowCellValue(CLASS, fra.Result["TYPE_NAME"].ToString());
                        // Hands the whole picked row to SetBillRowValue with a caption, so columns
                        // other than TYPE_NAME can also reach the grid row.
                        SetBillRowValue(fra.Result, "物品名称");
                        // Sends a Tab keystroke, which moves focus to the next cell the same way a
                        // user pressing Tab would.
                        System.Windows.Forms.SendKeys.Send("{tab}");
                    }
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here explicitly after every use.
                fra.Close();
                fra.Dispose();
            }
        }

        /// <summary>
        /// Ctrl+Enter on the GOODS_TYPE editor opens a goods picker over dtgoodtype. Modifiers must
        /// equal Control exactly, so Ctrl+Shift+Enter does not trigger it.
        /// </summary>
        private void rp_GoodsTYpe_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.Return))
            {
                if (Utility.GetRowCount(dtgoodtype) > 0)
                {
                    Dictionary<string, string> columns = new Dictionary<string, string>();
                    columns.Add("物品编号", "GOODS_CODE");
                    columns.Add("物品名称", "GOODS_NAME");
                    FrmCutSearchCombox fra = new FrmCutSearchCombox(dtgoodtype, columns);
                    fra.StartPosition = FormStartPosition.CenterScreen;
                    if (fra.ShowDialog() == DialogResult.OK)
                    {
                        if (fra.Result != null)
                        {
                            // GOODS_TYPE receives the picked GOODS_NAME value rather than
                            // GOODS_CODE.
                            gv_BillBatch.SetFocusedRowCellValue(GOODS_TYPE, fra.Result["GOODS_NAME"].ToString());
                            SetBillRowValue(fra.Result, "物品类型");
                            System.Windows.Forms.SendKeys.Send("{tab}");
                        }
                    }
                    fra.Close();
                    fra.Dispose();
                }
                // The keystroke is marked handled even when dtgoodtype is empty and no dialog
                // opens, so the editor never gets Ctrl+Enter.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keyboard twin of rp_fastTYpe_ButtonClick: Ctrl+Enter runs the same picker and writes the
        /// same cells.
        /// </summary>
        private void rp_fastTYpe_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.Return))
            {

                if (Utility.GetRowCount(dtfasttype) > 0)
                {
                    Dictionary<string, string> columns = new Dictionary<string, string>();
                    columns.Add("快件编号", "TYPE_CODE");
                    columns.Add("快件类型", "TYPE_NAME");
                    FrmCutSearchCombox fra = new FrmCutSearchCombox(dtfasttype, columns);
                    fra.StartPosition = FormStartPosition.CenterScreen;
                    if (fra.ShowDialog() == DialogResult.OK)
                    {
                        if (fra.Result != null)
                        {
                            gv_BillBatch.SetFocusedRowCellValue(CLASS, fra.Result["TYPE_NAME"].ToString());
                            SetBillRowValue(fra.Result, "物品名称");
                            System.Windows.Forms.SendKeys.Send("{tab}");
                        }
                    }
                    fra.Close();
                    fra.Dispose();
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs before the focused row changes. The check only runs while flg is 0; revUnFocus
        /// equal to 1 skips it once, because it is reset to 0 at the end of every pass where flg is
        /// 0.
        /// </summary>
        private void gv_BillBatch_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            if (flg == 0)
            {
                if (revUnFocus != 1)
                {
                    // Nothing is validated when the grid has no selected row.
                    if (gv_BillBatch.GetSelectedRows().Length > 0)
                    {
                        int rowIndex = gv_BillBatch.FocusedRowHandle;
                        string edit = string.Empty;
                        // A null EDIT cell is treated as "0", so only rows explicitly marked "1"
                        // are checked.
                        if (gv_BillBatch.GetRowCellValue(rowIndex, EDIT) == null)
                        {
                            edit = "0";
                        }
                        else
                        {
                            edit = gv_BillBatch.GetRowCellValue(rowIndex, EDIT).ToString();
                        }
                        if ((!string.IsNullOrWhiteSpace(edit)) && (edit == "1"))
                        {
                            // The focused cell is validated first; a null cell value is sent as an
                            // empty string.
                            string value = gv_BillBatch.GetRowCellValue(rowIndex, gv_BillBatch.FocusedColumn) == null ? "" : gv_BillBatch.GetRowCellValue(rowIndex, gv_BillBatch.FocusedColumn).ToString();
                            // A non-empty return from ValidateRowValue is a message for the user,
                            // and an empty or whitespace string means the cell passed.
                            string str = ValidateRowValue(gv_BillBatch.FocusedColumn.Name, value, rowIndex);
                            if (string.IsNullOrWhiteSpace(str))
                            {
                                // The whole row is validated only after the focused cell passes.
                                // When it passes, EDIT is set back to "0" before CommintTable, so
                                // the row is not checked again on the next leave.
                                if (validateRow(rowIndex))
                                {
                                    gv_BillBatch.SetRowCellValue(rowIndex, "EDIT", "0");
                                    CommintTable();
                                }
                                else
                                {
                                    // Setting Allow to false keeps focus on the current row until
                                    // the row validates.
                                    e.Allow = false;
                                    flg = 0;
                                }
                            }
                            else
                            {
                                e.Allow = false;
                                flg = 0;
                                // Focus is put back on the row before the message box shows the
                                // text returned by ValidateRowValue.
                                gv_BillBatch.FocusedRowHandle = rowIndex;
                                XtraMessageBox.Show(str, "系统提示", MessageBoxButtons.OK);
                            }
                        }

                    }
                }
                revUnFocus = 0;
            }
        }

        /// <summary>
        /// Export hands the form's Name to curDataSource1.ExportData.
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// Customer picker button over dt_Cus. It writes CUSTOMER_NAME to the grid and hands the
        /// picked row to SetBillRowValue.
        /// </summary>
        private void rp_Cus_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dt_Cus) > 0)
            {
                Dictionary<string, string> columns = new Dictionary<string, string>();
                columns.Add("客户编号", "CUSTOMER_CODE");
                columns.Add("客户名称", "CUSTOMER_NAME");
                FrmCutSearchCombox fra = new FrmCutSearchCombox(dt_Cus, columns);
                fra.StartPosition = FormStartPosition.CenterScreen;
                if (fra.ShowDialog() == DialogResult.OK)
                {
                    if (fra.Result != null)
                    {
                        gv_BillBatch.SetFocusedRowCellValue(CUSTOMER_NAME, fra.Result["CUSTOMER_NAME"].ToString());
                        SetBillRowValue(fra.Result, "客户名称");
                        System.Windows.Forms.SendKeys.Send("{tab}");
                    }
                }
                fra.Close();
                fra.Dispose();
            }
        }

        /// <summary>
        /// Keyboard twin of rp_Cus_ButtonClick. It acts on Ctrl+Enter and always swallows that
        /// keystroke, even when dt_Cus is empty.
        /// </summary>
        private void rp_Cus_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.Return))
            {
                if (Utility.GetRowCount(dt_Cus) > 0)
                {
                    Dictionary<string, string> columns = new Dictionary<string, string>();
                    columns.Add("客户编号", "CUSTOMER_CODE");
                    columns.Add("客户名称", "CUSTOMER_NAME");
                    FrmCutSearchCombox fra = new FrmCutSearchCombox(dt_Cus, columns);
                    fra.StartPosition = FormStartPosition.CenterScreen;
                    if (fra.ShowDialog() == DialogResult.OK)
                    {
                        if (fra.Result != null)
                        {
                            gv_BillBatch.SetFocusedRowCellValue(CUSTOMER_NAME, fra.Result["CUSTOMER_NAME"].ToString());
                            SetBillRowValue(fra.Result, "客户名称");
                            System.Windows.Forms.SendKeys.Send("{tab}");
                        }
                    }
                    fra.Close();
                    fra.Dispose();
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// On leaving the customer editor, hands the editor, dt_Cus and the code and name column
        /// names to txtLeave. e.Cancel is never set, so focus is always allowed to move.
        /// </summary>
        private void rp_Cus_Validating(object sender, CancelEventArgs e)
        {
            txtLeave("客户名称", dt_Cus, sender, "CUSTOMER_CODE", "CUSTOMER_NAME");
        }
        /// <summary>
        /// Goods-name picker button over dtgoodsname, writing the GOODS_NAME cell.
        /// </summary>
        private void qp_goodsname_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dtgoodsname) > 0)
            {
                Dictionary<string, string> columns = new Dictionary<string, string>();
                columns.Add("物品编号", "GOODS_CODE");
                columns.Add("物品名称", "GOODS_NAME");
                FrmCutSearchCombox fra = new FrmCutSearchCombox(dtgoodsname, columns);
                fra.StartPosition = FormStartPosition.CenterScreen;
                if (fra.ShowDialog() == DialogResult.OK)
                {
                    if (fra.Result != null)
                    {
                        gv_BillBatch.SetFocusedRowCellValue(GOODS_NAME, fra.Result["GOODS_NAME"].ToString());
                        SetBillRowValue(fra.Result, "物品名称");
                        System.Windows.Forms.SendKeys.Send("{tab}");
                    }
                }
                fra.Close();
                fra.Dispose();
            }
        }

        /// <summary>
        /// Keyboard twin of qp_goodsname_ButtonClick, triggered by Ctrl+Enter.
        /// </summary>
        private void qp_goodsname_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.Return))
            {
                if (Utility.GetRowCount(dtgoodsname) > 0)
                {
                    Dictionary<string, string> columns = new Dictionary<string, string>();
                    columns.Add("物品编号", "GOODS_CODE");
                    columns.Add("物品名称", "GOODS_NAME");
                    FrmCutSearchCombox fra = new FrmCutSearchCombox(dtgoodsname, columns);
                    fra.StartPosition = FormStartPosition.CenterScreen;
                    if (fra.ShowDialog() == DialogResult.OK)
                    {
                        if (fra.Result != null)
                        {
                            gv_BillBatch.SetFocusedRowCellValue(GOODS_NAME, fra.Result["GOODS_NAME"].ToString());
                            SetBillRowValue(fra.Result, "物品名称");
                            System.Windows.Forms.SendKeys.Send("{tab}");
                        }
                    }
                    fra.Close();
                    fra.Dispose();
                }
                e.Handled = true;

            }
        }


        /// <summary>
        /// Employee picker over dt_emp for the MARKET_MAN cell, which is filled with EMPLOYEE_NAME
        /// rather than EMPLOYEE_CODE.
        /// </summary>
        private void rp_markerman_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dt_emp) > 0)
            {
                Dictionary<string, string> columns = new Dictionary<string, string>();
                columns.Add("员工编号", "EMPLOYEE_CODE");
                columns.Add("员工名称", "EMPLOYEE_NAME");
                FrmCutSearchCombox fra = new FrmCutSearchCombox(dt_emp, columns);
                fra.StartPosition = FormStartPosition.CenterScreen;
                if (fra.ShowDialog() == DialogResult.OK)
                {
                    if (fra.Result != null)
                    {
                        gv_BillBatch.SetFocusedRowCellValue(MARKET_MAN, fra.Result["EMPLOYEE_NAME"].ToString());
                        SetBillRowValue(fra.Result, "市场专员");
                        System.Windows.Forms.SendKeys.Send("{tab}");
                    }
                }
                fra.Close();
                fra.Dispose();
            }
        }

        /// <summary>
        /// Keyboard twin of rp_markerman_ButtonClick, triggered by Ctrl+Enter.
        /// </summary>
        private void rp_markerman_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.Return))
            {

                if (Utility.GetRowCount(dt_emp) > 0)
                {
                    Dictionary<string, string> columns = new Dictionary<string, string>();
                    columns.Add("员工编号", "EMPLOYEE_CODE");
                    columns.Add("员工名称", "EMPLOYEE_NAME");
                    FrmCutSearchCombox fra = new FrmCutSearchCombox(dt_emp, columns);
                    fra.StartPosition = FormStartPosition.CenterScreen;
                    if (fra.ShowDialog() == DialogResult.OK)
                    {
                        if (fra.Result != null)
                        {
                            gv_BillBatch.SetFocusedRowCellValue(MARKET_MAN, fra.Result["EMPLOYEE_NAME"].ToString());
                            SetBillRowValue(fra.Result, "市场专员");
                            System.Windows.Forms.SendKeys.Send("{tab}");
                        }
                    }
                    fra.Close();
                    fra.Dispose();
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// A click on the BL_INDENTURE or BL_MESSAGE cell flips its value. Only "1" turns into "0",
        /// and any other text, such as "0" or an empty string, becomes "1".
        /// </summary>
        private void gv_BillBatch_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.Name == "BL_INDENTURE")
            {
                // The value is read from the focused row. The clicked cell's own row is not used,
                // so this relies on the click having already moved focus to that row.
                string BL_INDENTURE_value = gv_BillBatch.GetFocusedRowCellValue(BL_INDENTURE).ToString();
                gv_BillBatch.SetFocusedRowCellValue(BL_INDENTURE, (BL_INDENTURE_value == "1") ? "0" : "1");
            }
            if (e.Column.Name == "BL_MESSAGE")
            {
                string BL_MESSAGE_value = gv_BillBatch.GetFocusedRowCellValue(BL_MESSAGE).ToString();
                gv_BillBatch.SetFocusedRowCellValue(BL_MESSAGE, (BL_MESSAGE_value == "1") ? "0" : "1");
            }
        }
        /// <summary>
        /// On leaving the goods-name editor, hands the editor, dtgoodsname and the goods column
        /// names to txtLeave.
        /// </summary>
        private void qp_goodsname_Validating(object sender, CancelEventArgs e)
        {
            txtLeave("物品名称", dtgoodsname, sender, "GOODS_CODE", "GOODS_NAME");
        }

        /// <summary>
        /// On leaving the sender-phone editor, the typed text is looked up in dt_Cus by
        /// CUSTOMER_PHONE1, and the customer and sender cells of the focused row are filled.
        /// </summary>
        private void qq_SendPhone_Validating(object sender, CancelEventArgs e)
        {
            TextEdit txtedit = sender as TextEdit;
            string Phone = txtedit.Text;
            // A blank or whitespace phone skips the lookup, so typed-over cells are kept.
            if (!string.IsNullOrWhiteSpace(Phone))
            {
                if (Utility.GetRowCount(dt_Cus) > 0)
                {
                    // Single quotes are doubled because DataTable.Select parses a filter
                    // expression. For example, the text O'B becomes CUSTOMER_PHONE1 ='O''B', which
                    // compares as the literal O'B.
                    DataRow[] dr = dt_Cus.Select("CUSTOMER_PHONE1 ='" + Phone.Replace("'", "''") + "'");
                    // When several customers share the phone, only the first match is used; with
                    // no match the row is left as it was.
                    if (dr.Length > 0)
                    {
                        gv_BillBatch.SetFocusedRowCellValue(CUSTOMER_NAME, dr[0]["CUSTOMER_NAME"].ToString());
                        // SEND_MAN is taken from the customer's OPERATION_EMPLOYEE column, and
                        // SEND_MAN_COMPANY from CUSTOMER_FULL_NAME.
                        gv_BillBatch.SetFocusedRowCellValue(SEND_MAN, dr[0]["OPERATION_EMPLOYEE"].ToString());
                        gv_BillBatch.SetFocusedRowCellValue(SEND_MAN_PHONE, dr[0]["CUSTOMER_PHONE1"].ToString());
                        gv_BillBatch.SetFocusedRowCellValue(SEND_MAN_COMPANY, dr[0]["CUSTOMER_FULL_NAME"].ToString());
                        gv_BillBatch.SetFocusedRowCellValue(SEND_MAN_ADDRESS, dr[0]["CUS_SEND_ADDRESS"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Receiver-side counterpart: the typed phone is matched against ACCEPT_MAN_PHONE in
        /// dr_RecCustomer, and the four receiver cells are copied from the first match.
        /// </summary>
        private void qq_DispPhone_Validating(object sender, CancelEventArgs e)
        {
            TextEdit txtedit = sender as TextEdit;
            string Phone = txtedit.Text;
            if (!string.IsNullOrWhiteSpace(Phone))
            {
                if (Utility.GetRowCount(dr_RecCustomer) > 0)
                {
                    // Quotes are escaped the same way as in the sender lookup, so a phone
                    // containing a single quote is compared literally.
                    DataRow[] dr = dr_RecCustomer.Select("ACCEPT_MAN_PHONE ='" + Phone.Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        gv_BillBatch.SetFocusedRowCellValue(ACCEPT_MAN, dr[0]["ACCEPT_MAN"].ToString());
                        gv_BillBatch.SetFocusedRowCellValue(ACCEPT_MAN_ADDRESS, dr[0]["ACCEPT_MAN_ADDRESS"].ToString());
                        gv_BillBatch.SetFocusedRowCellValue(ACCEPT_MAN_COMPANY, dr[0]["ACCEPT_MAN_COMPANY"].ToString());
                        gv_BillBatch.SetFocusedRowCellValue(ACCEPT_MAN_PHONE, dr[0]["ACCEPT_MAN_PHONE"].ToString());
                    }

                }
            }
        }
        /// <summary>
        /// Disposes the components container only on an explicit Dispose (disposing true), then
        /// always calls the base form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
