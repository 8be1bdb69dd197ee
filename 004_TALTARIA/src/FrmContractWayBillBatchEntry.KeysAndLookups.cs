/*
 * Handles keyboard navigation and lookup pickers for the batch waybill grid gv_BillBatch. On the
 * last row, Enter, Down or Tab validates and commits the row, copies several of its cells into
 * form fields, and appends a fresh row through AddRow. Up on the last row calls Revocation
 * instead. The lookup columns are pickup employee, payment type, destination, sending site, origin
 * and goods type. Each opens a FrmCutSearchCombox over a form-level DataTable, from either the
 * editor button or Ctrl+Enter. The chosen name is written into the focused cell, the whole result
 * row goes to SetBillRowValue, and a Tab is sent to move to the next cell. Typed text goes through
 * the Validating handlers to txtLeave, which shares the same tables and code/name column pairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using TALTARIA;

namespace TALTARIA
{
    public partial class FrmContractWayBillBatchEntry : BaseFrm
    {
        #region 公用事件 单据表格回车和回删
        /// <summary>
        /// Only acts when the focused row is the last one, so pressing these keys on earlier rows
        /// keeps the grid's normal navigation. Both branches end by committing the table and adding
        /// a row, and both set e.Handled only on that success path. On any other outcome the key
        /// reaches the grid as usual.
        /// </summary>
        private void gv_BillBatch_KeyDown(object sender, KeyEventArgs e)
        {
            #region 单据表格回车

            // Return, Down and Tab share one path. Down also satisfies the second branch's
            // condition on its own, whatever column has focus.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab)
            {
                // RowCount - 1 is the handle of the last visible row. With 5 rows, only
                // FocusedRowHandle 4 qualifies.
                if (gv_BillBatch.GetSelectedRows().Length > 0 && gv_BillBatch.FocusedRowHandle == gv_BillBatch.RowCount - 1)
                {
                    int rowid;
                    // REMARK is handled first, so a press in REMARK never reaches the
                    // last-visible-column branch, even if REMARK is that column.
                    if (gv_BillBatch.FocusedColumn.Name == "REMARK")
                    {
                        #region MyRegion
                        rowid = gv_BillBatch.FocusedRowHandle;

                        // Focus jumps back to BILL_CODE before validation. If validateRow fails,
                        // the caret still stays on BILL_CODE of the same row and no row is added.
                        gv_BillBatch.FocusedColumn = BILL_CODE;
                        //选中行编辑
                        if (validateRow(rowid))
                        {
                            // Clearing EDIT to "0" marks the row as no longer being edited. It
                            // must happen before CommintTable, so that the accepted state already
                            // holds the cleared flag.
                            gv_BillBatch.SetRowCellValue(rowid, "EDIT", "0");
                            CommintTable();

                            #region 保存最后编辑时取件员等信息
                            // These fields keep the just-finished row's values, presumably for
                            // AddRow or SetBillRowValue to read when filling the next row. A null
                            // cell becomes "", never null.
                            if (gv_BillBatch.GetRowCellValue(rowid, PAYMENT_TYPE) == null)
                                selete_type = "";
                            else
                                selete_type = gv_BillBatch.GetRowCellValue(rowid, PAYMENT_TYPE).ToString();

                            // The three dispatch fields are only refreshed when DESTINATION has a
                            // value. With an empty destination they keep whatever the previous
                            // committed row left in them.
                            if (gv_BillBatch.GetRowCellValue(rowid, DESTINATION) == null)
                                selete_des = "";
                            else
                            {
                                selete_des = gv_BillBatch.GetRowCellValue(rowid, DESTINATION).ToString();
                                if (gv_BillBatch.GetRowCellValue(rowid, DISPATCH_SITE) == null)
                                    select_dispsite = "";
                                else
                                    select_dispsite = gv_BillBatch.GetRowCellValue(rowid, DISPATCH_SITE).ToString();

                                if (gv_BillBatch.GetRowCellValue(rowid, PATCH_SITE_BILL) == null)
                                    select_dispcode = "";
                                else
                                    select_dispcode = gv_BillBatch.GetRowCellValue(rowid, PATCH_SITE_BILL).ToString();

                                if (gv_BillBatch.GetRowCellValue(rowid, DISPATCH_FINANCE_CENTER) == null)
                                    select_dispcenter = "";
                                else
                                    select_dispcenter = gv_BillBatch.GetRowCellValue(rowid, DISPATCH_FINANCE_CENTER).ToString();
                            }

                            if (gv_BillBatch.GetRowCellValue(rowid, CUSTOMER_NAME) == null)
                                selete_sendkehu = "";
                            else
                                selete_sendkehu = gv_BillBatch.GetRowCellValue(rowid, CUSTOMER_NAME).ToString();

                            if (gv_BillBatch.GetRowCellValue(rowid, MARKET_MAN) == null)
                                selete_Marker = "";
                            else
                                selete_Marker = gv_BillBatch.GetRowCellValue(rowid, MARKET_MAN).ToString();

                            if (gv_BillBatch.GetRowCellValue(rowid, SEND_MAN_PHONE) == null)
                                select_Phone1 = "";
                            else
                                select_Phone1 = gv_BillBatch.GetRowCellValue(rowid, SEND_MAN_PHONE).ToString();

                            if (gv_BillBatch.GetRowCellValue(rowid, SEND_MAN) == null)
                                selete_sendren = "";
                            else
                                selete_sendren = gv_BillBatch.GetRowCellValue(rowid, SEND_MAN).ToString();

                            if (gv_BillBatch.GetRowCellValue(rowid, SEND_MAN_ADDRESS) == null)
                                seletesendadree = "";
                            else
                                seletesendadree = gv_BillBatch.GetRowCellValue(rowid, SEND_MAN_ADDRESS).ToString();
                            #endregion

                            #region 新建空白行
                            (this.MdiParent as BaseFrm).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Add.ToString());
                            // The menu is switched to Add first, then a blank row is appended and
                            // flg is reset to 0 for the new row.
                            AddRow();
                            flg = 0;

                            // Marking the key handled stops the grid from also moving focus after
                            // the row was added.
                            e.Handled = true;
                            return;
                            #endregion
                        }
                        #endregion
                    }
                    else if (gv_BillBatch.FocusedColumn.Name == gv_BillBatch.VisibleColumns[gv_BillBatch.VisibleColumns.Count - 1].Name || e.KeyCode ==Keys.Down)
                    {
                        // Focus moves to BILL_CODE before the cell is read. As a result, the
                        // ValidateRowValue call below checks BILL_CODE's value, not the column the
                        // key was pressed in.
                        gv_BillBatch.FocusedColumn = BILL_CODE;
                        //选中行编辑
                        if (gv_BillBatch.GetSelectedRows().Length > 0)
                        {
                            rowid = gv_BillBatch.FocusedRowHandle;

                            // A Valite1 value of "1" makes this branch do nothing beyond the focus
                            // change above, so no commit and no new row.
                            if (gv_BillBatch.GetRowCellValue(rowid, Valite1).ToString() != "1")
                            {
                                string editMark = string.Empty;
                                // A missing EDIT flag is treated as "0", meaning not in edit mode,
                                // so validation is skipped and the row is committed directly.
                                if (gv_BillBatch.GetRowCellValue(rowid, EDIT) == null)
                                {
                                    editMark = "0";
                                }
                                else
                                {
                                    editMark = gv_BillBatch.GetRowCellValue(rowid, EDIT).ToString();
                                }
                                hideText.Focus();
                                //新增或修改情况下
                                if (!string.IsNullOrWhiteSpace(editMark) && editMark == "1")
                                {
                                    this.gv_BillBatch.Focus();
                                    string RowEditValue = string.Empty;
                                    if (gv_BillBatch.GetRowCellValue(rowid, gv_BillBatch.FocusedColumn) == null)
                                    {
                                        RowEditValue = string.Empty;
                                    }
                                    else
                                    {
                                        RowEditValue = gv_BillBatch.GetRowCellValue(rowid, gv_BillBatch.FocusedColumn).ToString();
                                    }

                                    // ValidateRowValue returns an empty string when the value
                                    // passes. Any other text is shown to the user and stops the
                                    // commit, leaving the row uncommitted and with EDIT unchanged.
                                    string message = ValidateRowValue(gv_BillBatch.FocusedColumn.Name, RowEditValue, rowid);
                                    if (string.IsNullOrWhiteSpace(message))
                                    {
                                        // A single-cell check passing is not enough: the whole row
                                        // must also pass validateRow, or the handler returns
                                        // without committing.
                                        if (!validateRow(rowid))
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(message, "系统提示", System.Windows.Forms.MessageBoxButtons.OK);
                                        return;
                                    }
                                }
                                // From here the steps match the REMARK path: clear EDIT, accept
                                // changes, remember the row's values, then add a row.
                                gv_BillBatch.SetRowCellValue(rowid, "EDIT", "0");
                                CommintTable();

                                #region 保存最后编辑时取件员等信息
                                if (gv_BillBatch.GetRowCellValue(rowid, PAYMENT_TYPE) == null)
                                    selete_type = "";
                                else
                                    selete_type = gv_BillBatch.GetRowCellValue(rowid, PAYMENT_TYPE).ToString();

                                // As in the REMARK path, the dispatch site, dispatch code and
                                // finance center fields only change when DESTINATION is non-null.
                                if (gv_BillBatch.GetRowCellValue(rowid, DESTINATION) == null)
                                    selete_des = "";
                                else
                                {
                                    selete_des = gv_BillBatch.GetRowCellValue(rowid, DESTINATION).ToString();
                                    if (gv_BillBatch.GetRowCellValue(rowid, DISPATCH_SITE) == null)
                                        select_dispsite = "";
                                    else
                                        select_dispsite = gv_BillBatch.GetRowCellValue(rowid, DISPATCH_SITE).ToString();

                                    if (gv_BillBatch.GetRowCellValue(rowid, PATCH_SITE_BILL) == null)
                                        select_dispcode = "";
                                    else
                                        select_dispcode = gv_BillBatch.GetRowCellValue(rowid, PATCH_SITE_BILL).ToString();

                                    if (gv_BillBatch.GetRowCellValue(rowid, DISPATCH_FINANCE_CENTER) == null)
                                        select_dispcenter = "";
                                    else
                                        select_dispcenter = gv_BillBatch.GetRowCellValue(rowid, DISPATCH_FINANCE_CENTER).ToString();
                                }

                                if (gv_BillBatch.GetRowCellValue(rowid, CUSTOMER_NAME) == null)
                                    selete_sendkehu = "";
                                else
                                    selete_sendkehu = gv_BillBatch.GetRowCellValue(rowid, CUSTOMER_NAME).ToString();

                                if (gv_BillBatch.GetRowCellValue(rowid, MARKET_MAN) == null)
                                    selete_Marker = "";
                                else
                                    selete_Marker = gv_BillBatch.GetRowCellValue(rowid, MARKET_MAN).ToString();

                                if (gv_BillBatch.GetRowCellValue(rowid, SEND_MAN_PHONE) == null)
                                    select_Phone1 = "";
                                else
                                    select_Phone1 = gv_BillBatch.GetRowCellValue(rowid, SEND_MAN_PHONE).ToString();

                                if (gv_BillBatch.GetRowCellValue(rowid, SEND_MAN) == null)
                                    selete_sendren = "";
                                else
                                    selete_sendren = gv_BillBatch.GetRowCellValue(rowid, SEND_MAN).ToString();

                                if (gv_BillBatch.GetRowCellValue(rowid, SEND_MAN_ADDRESS) == null)
                                    seletesendadree = "";
                                else
                                    seletesendadree = gv_BillBatch.GetRowCellValue(rowid, SEND_MAN_ADDRESS).ToString();
                                #endregion

                                //新增一行
                                (this.MdiParent as BaseFrm).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Add.ToString());
                                // The menu is set to Add before AddRow, and flg is reset, in the
                                // same order as the REMARK path.
                                AddRow();
                                flg = 0;

                                e.Handled = true;
                                return;
                            }
                        }
                    }
                }
            }
            #endregion

            #region 单据表格回删

            // Up on the last row undoes that row through Revocation rather than moving up. On any
            // other row, Up is left to the grid.
            if (e.KeyCode == Keys.Up)
            {
                if (gv_BillBatch.GetSelectedRows().Length > 0 && gv_BillBatch.FocusedRowHandle == gv_BillBatch.RowCount - 1)
                {
                    // Inside the Up branch the key test is always true, so the column does not
                    // matter: any column of the last row triggers the undo.
                    if (gv_BillBatch.FocusedColumn.Name == gv_BillBatch.VisibleColumns[gv_BillBatch.VisibleColumns.Count - 1].Name || e.KeyCode == Keys.Up)
                    {
                        Revocation();
                        (this.MdiParent as BaseFrm).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Revocation.ToString());
                        // MoveBy(RowCount) and MoveLast both put focus on whatever is now the
                        // final row after Revocation changed the row set. The key is not marked
                        // handled, so the grid still processes Up afterwards.
                        gv_BillBatch.MoveBy(gv_BillBatch.RowCount);
                        gv_BillBatch.MoveLast();
                    }
                }
            }
            #endregion
        }
        //公用事件-提交单据表
        private void CommintTable()
        {
            // AcceptChanges sets every row of BillGridDt to Unchanged and discards its original
            // versions. After this call, no earlier edit can be found through row states or
            // GetChanges.
            BillGridDt.AcceptChanges();
        }
        #endregion
        #region 界面控件事件       
        #region 取件员
        /// <summary>
        /// 取件员查询条件
        /// </summary>
        private void rep_Emp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // dt_emp is reloaded from the local SQLite store on every button press, so the picker
            // always shows the current contents of the ownerEmployee data.
            string siteCode = BaseInfoCommon.CurrentUser.OWNER_SITE;
            dt_emp = sqlitehelper.GetSqliteData("ownerEmployee", "");
            // With no employees the button does nothing: no dialog, no cell change.
            if (Utility.GetRowCount(dt_emp) > 0)
            {
                // Keys are the column captions shown in the picker. Values are the DataTable
                // columns they display.
                Dictionary<string, string> showColumns = new Dictionary<string, string>();
                showColumns.Add("取件员编号", "EMPLOYEE_CODE");
                showColumns.Add("取件员名称", "EMPLOYEE_NAME");

                FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_emp, showColumns);
                frmSearch.StartPosition = FormStartPosition.CenterScreen;
                // Only OK with a non-null Result writes to the grid. Cancel, or OK without a
                // selection, leaves the cell unchanged.
                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    if (frmSearch.Result != null)
                    {
                        // The cell receives the employee name, not the code. SetBillRowValue gets
                        // the whole selected row, tagged "取件员", to fill any related columns.
                        gv_BillBatch.SetFocusedRowCellValue(SEND_OWNER_RANGE, frmSearch.Result["EMPLOYEE_NAME"].ToString());
                        SetBillRowValue(frmSearch.Result, "取件员");
                        // SendKeys queues a Tab, which the grid processes after this handler
                        // returns, moving focus to the next cell.
                        SendKeys.Send("{tab}");
                    }
                }

                // The dialog is closed and disposed whether or not a value was chosen.
                frmSearch.Close();
                frmSearch.Dispose();
            }
        }
        #endregion
        #region 付款方式
        /// <summary>
        /// 付款方式查询条件
        /// </summary>
        private void rep_PayType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Unlike the employee lookup, dt_Pay is used as already loaded; it is not re-read on
            // each press. An empty table makes the button do nothing.
            if (Utility.GetRowCount(dt_Pay) > 0)
            {
                Dictionary<string, string> showColumns = new Dictionary<string, string>();
                showColumns.Add("支付方式编号", "MODE_CODE");
                showColumns.Add("支付方式名称", "MODE_NAME");

                FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_Pay, showColumns);
                frmSearch.StartPosition = FormStartPosition.CenterScreen;
                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    if (frmSearch.Result != null)
                    {
                        // The payment mode name, not MODE_CODE, is written into PAYMENT_TYPE. The
                        // full row goes to SetBillRowValue under "支付方式".
                        gv_BillBatch.SetFocusedRowCellValue(PAYMENT_TYPE, frmSearch.Result["MODE_NAME"].ToString());
                        SetBillRowValue(frmSearch.Result, "支付方式");
                        SendKeys.Send("{tab}");
                    }
                }

                frmSearch.Close();
                frmSearch.Dispose();
            }
        }
        #endregion
        #region 目的地
        /// <summary>
        /// 目的地查询条件
        /// </summary>
        private void rep_DES_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Uses the preloaded dt_Destination. When it has no rows, the button is inert.
            if (Utility.GetRowCount(dt_Destination) > 0)
            {
                Dictionary<string, string> showColumns = new Dictionary<string, string>();
                showColumns.Add("目的地编号", "DESTINATION_CODE");
                showColumns.Add("目的地名称", "DESTINATION_NAME");

                FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_Destination, showColumns);
                frmSearch.StartPosition = FormStartPosition.CenterScreen;
                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    if (frmSearch.Result != null)
                    {
                        // DESTINATION receives DESTINATION_NAME. Because the Enter handler reads
                        // DESTINATION to decide whether to refresh the dispatch fields, choosing a
                        // value here also affects what gets remembered for the next row.
                        gv_BillBatch.SetFocusedRowCellValue(DESTINATION, frmSearch.Result["DESTINATION_NAME"].ToString());
                        SetBillRowValue(frmSearch.Result, "目的地");
                        SendKeys.Send("{tab}");
                    }
                }

                frmSearch.Close();
                frmSearch.Dispose();
            }
        }
        #endregion
        #region 寄件网点
        /// <summary>
        /// 寄件网点查询条件
        /// </summary>
        private void rp_Send_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Uses the preloaded dt_Site. The chosen SITE_NAME also determines which entries the
            // origin picker (rp_SendDress) will list for this row.
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                Dictionary<string, string> showColumns = new Dictionary<string, string>();
                showColumns.Add("网点编号", "SITE_CODE");
                showColumns.Add("网点名称", "SITE_NAME");

                FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_Site, showColumns);
                frmSearch.StartPosition = FormStartPosition.CenterScreen;
                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    if (frmSearch.Result != null)
                    {
                        // SEND_SITE holds the site name. rp_SendDress later filters dt_Destination
                        // on SITE_NAME with exactly this text.
                        gv_BillBatch.SetFocusedRowCellValue(SEND_SITE, frmSearch.Result["SITE_NAME"].ToString());
                        SetBillRowValue(frmSearch.Result, "寄件网点");
                        SendKeys.Send("{tab}");
                    }
                }

                frmSearch.Close();
                frmSearch.Dispose();
            }
        }
        #endregion

        #region 取件员
        /// <summary>
        /// 取件员修改数据
        /// </summary>
        private void rep_Emp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each Validating handler passes txtLeave a label, the lookup table, the editor, and
            // the code and name columns. The pairs must match the columns of the table passed in.
            txtLeave("取件员", dt_emp, sender, "EMPLOYEE_CODE", "EMPLOYEE_NAME");

        }
        #endregion

        #region 支付方式
        /// <summary>
        /// 支付方式鼠标失去焦点修改数据
        /// </summary>
        private void rep_PayType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same pattern as the employee check, against dt_Pay with MODE_CODE and MODE_NAME.
            txtLeave("支付方式", dt_Pay, sender, "MODE_CODE", "MODE_NAME");
        }
        #endregion
        #region 目的地
        /// <summary>
        /// 目的地鼠标失去焦点修改数据
        /// </summary>
        private void rep_DES_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Checks typed destination text against dt_Destination using DESTINATION_CODE and
            // DESTINATION_NAME.
            txtLeave("目的地", dt_Destination, sender, "DESTINATION_CODE", "DESTINATION_NAME");
        }
        #endregion
        #region 寄件网点
        /// <summary>
        /// 寄件网点鼠标失去焦点修改数据
        /// </summary>
        private void rp_Send_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Checks typed site text against dt_Site using SITE_CODE and SITE_NAME.
            txtLeave("寄件网点", dt_Site, sender, "SITE_CODE", "SITE_NAME");
        }
        #endregion

        #region 取件员
        /// <summary>
        /// 取件员
        /// </summary>
        private void rep_Emp_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter opens the same picker as the editor button, so the lookup can be reached
            // without the mouse. A plain Enter is left to gv_BillBatch_KeyDown.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
            {
                string siteCode = BaseInfoCommon.CurrentUser.OWNER_SITE;
                // This overload is called with only the table name, while the button handler
                // passes an extra empty string. Both replace dt_emp before the picker opens.
                dt_emp = sqlitehelper.GetSqliteData("ownerEmployee");

                if (Utility.GetRowCount(dt_emp) > 0)
                {
                    Dictionary<string, string> showColumns = new Dictionary<string, string>();
                    showColumns.Add("取件员编号", "EMPLOYEE_CODE");
                    showColumns.Add("取件员名称", "EMPLOYEE_NAME");

                    FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_emp, showColumns);
                    frmSearch.StartPosition = FormStartPosition.CenterScreen;
                    if (frmSearch.ShowDialog() == DialogResult.OK)
                    {
                        if (frmSearch.Result != null)
                        {
                            gv_BillBatch.SetFocusedRowCellValue(SEND_OWNER_RANGE, frmSearch.Result["EMPLOYEE_NAME"].ToString());
                            SetBillRowValue(frmSearch.Result, "取件员");
                            SendKeys.Send("{tab}");
                        }
                    }

                    frmSearch.Close();
                    frmSearch.Dispose();
                }
                // Ctrl+Enter is consumed even when the table is empty or the dialog is cancelled,
                // so the grid's own Enter handling never sees it.
                e.Handled = true;
            }
        }
        #endregion
        #region 付款方式
        /// <summary>
        /// Keyboard twin of rep_PayType_ButtonClick. Ctrl+Enter opens the payment picker over
        /// dt_Pay and writes MODE_NAME into PAYMENT_TYPE.
        /// </summary>
        private void rep_PayType_KeyDown(object sender, KeyEventArgs e)
        {
            //付款方式
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
            {
                // An empty dt_Pay skips the dialog, but the key is still marked handled below.
                if (Utility.GetRowCount(dt_Pay) > 0)
                {
                    Dictionary<string, string> showColumns = new Dictionary<string, string>();
                    showColumns.Add("支付方式编号", "MODE_CODE");
                    showColumns.Add("支付方式名称", "MODE_NAME");

                    FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_Pay, showColumns);
                    frmSearch.StartPosition = FormStartPosition.CenterScreen;
                    if (frmSearch.ShowDialog() == DialogResult.OK)
                    {
                        if (frmSearch.Result != null)
                        {
                            gv_BillBatch.SetFocusedRowCellValue(PAYMENT_TYPE, frmSearch.Result["MODE_NAME"].ToString());
                            SetBillRowValue(frmSearch.Result, "支付方式");
                            SendKeys.Send("{tab}");
                        }
                    }

                    frmSearch.Close();
                    frmSearch.Dispose();
                }
                e.Handled = true;
            }
        }
        #endregion
        #region 目的地
        /// <summary>
        /// Keyboard twin of rep_DES_ButtonClick. Ctrl+Enter fills DESTINATION from dt_Destination.
        /// </summary>
        private void rep_DES_KeyDown(object sender, KeyEventArgs e)
        {
            //目的地
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
            {
                // An empty dt_Destination skips the dialog, but the key is still marked handled
                // below.
                if (Utility.GetRowCount(dt_Destination) > 0)
                {
                    Dictionary<string, string> showColumns = new Dictionary<string, string>();
                    showColumns.Add("目的地编号", "DESTINATION_CODE");
                    showColumns.Add("目的地名称", "DESTINATION_NAME");

                    FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_Destination, showColumns);
                    frmSearch.StartPosition = FormStartPosition.CenterScreen;
                    if (frmSearch.ShowDialog() == DialogResult.OK)
                    {
                        if (frmSearch.Result != null)
                        {
                            gv_BillBatch.SetFocusedRowCellValue(DESTINATION, frmSearch.Result["DESTINATION_NAME"].ToString());
                            SetBillRowValue(frmSearch.Result, "目的地");
                            SendKeys.Send("{tab}");
                        }
                    }

                    frmSearch.Close();
                    frmSearch.Dispose();
                }
                e.Handled = true;
            }
        }
        #endregion
        #region 寄件网点
        /// <summary>
        /// Keyboard twin of rp_Send_ButtonClick. Ctrl+Enter fills SEND_SITE from dt_Site.
        /// </summary>
        private void rp_Send_KeyDown(object sender, KeyEventArgs e)
        {
            //寄件网点
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
            {
                // An empty dt_Site skips the dialog, but the key is still marked handled below.
                if (Utility.GetRowCount(dt_Site) > 0)
                {
                    Dictionary<string, string> showColumns = new Dictionary<string, string>();
                    showColumns.Add("网点编号", "SITE_CODE");
                    showColumns.Add("网点名称", "SITE_NAME");

                    FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt_Site, showColumns);
                    frmSearch.StartPosition = FormStartPosition.CenterScreen;
                    if (frmSearch.ShowDialog() == DialogResult.OK)
                    {
                        if (frmSearch.Result != null)
                        {
                            gv_BillBatch.SetFocusedRowCellValue(SEND_SITE, frmSearch.Result["SITE_NAME"].ToString());
                            SetBillRowValue(frmSearch.Result, "寄件网点");
                            SendKeys.Send("{tab}");
                        }
                    }

                    frmSearch.Close();
                    frmSearch.Dispose();
                }
                e.Handled = true;
            }
        }
        #endregion

        #region 原寄地
        /// <summary>
        /// 原寄地
        /// </summary>
        private void rp_SendDress_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //原寄地与寄件网点关联
            string siteName = gv_BillBatch.GetFocusedRowCellValue(SEND_SITE).ToString();
            // With no sending site chosen, the origin picker does not open. The sending site has
            // to be set first.
            if (!string.IsNullOrWhiteSpace(siteName))
            {
                // Single quotes are doubled so the name is read as one DataTable.Select string
                // literal. A site named A'B becomes the filter SITE_NAME='A''B'.
                DataRow[] dtRow = dt_Destination.Select("SITE_NAME='" + siteName.Replace("'", "''") + "'");
                // CopyToDataTable is only called on a non-empty array. When no destination belongs
                // to the site, nothing opens.
                if (dtRow.Length > 0)
                {
                    // The picker works on a copy holding only this site's destinations, so the
                    // full dt_Destination is never narrowed.
                    DataTable dt = dtRow.CopyToDataTable();
                    if (Utility.GetRowCount(dt) > 0)
                    {
                        Dictionary<string, string> showColumns = new Dictionary<string, string>();
                        showColumns.Add("目的地编号", "DESTINATION_CODE");
                        showColumns.Add("目的地名称", "DESTINATION_NAME");

                        FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt, showColumns);
                        frmSearch.StartPosition = FormStartPosition.CenterScreen;
                        if (frmSearch.ShowDialog() == DialogResult.OK)
                        {
                            if (frmSearch.Result != null)
                            {
                                // The origin cell SEND_ADDRESS is filled from the destination
                                // name. The row goes to SetBillRowValue tagged "原寄地", separate
                                // from a real destination choice.
                                gv_BillBatch.SetFocusedRowCellValue(SEND_ADDRESS, frmSearch.Result["DESTINATION_NAME"].ToString());
                                SetBillRowValue(frmSearch.Result, "原寄地");
                                SendKeys.Send("{tab}");
                            }
                        }

                        frmSearch.Close();
                        frmSearch.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// 原寄地
        /// </summary>
        private void rp_SendDress_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter version of the origin picker. Unlike the button handler, it first checks
            // that dt_Destination has rows before reading SEND_SITE.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Return)
            {
                if (Utility.GetRowCount(dt_Destination) > 0)
                {
                    //原寄地与寄件网点关联
                    string siteName = gv_BillBatch.GetFocusedRowCellValue(SEND_SITE).ToString();
                    if (!string.IsNullOrWhiteSpace(siteName))
                    {
                        // Same quoting of the site name as in the button handler, so names
                        // containing apostrophes still filter correctly.
                        DataRow[] dtRow = dt_Destination.Select("SITE_NAME='" + siteName.Replace("'", "''") + "'");
                        if (dtRow.Length > 0)
                        {
                            DataTable dt = dtRow.CopyToDataTable();
                            if (Utility.GetRowCount(dt) > 0)
                            {
                                Dictionary<string, string> showColumns = new Dictionary<string, string>();
                                showColumns.Add("目的地编号", "DESTINATION_CODE");
                                showColumns.Add("目的地名称", "DESTINATION_NAME");

                                FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dt, showColumns);
                                frmSearch.StartPosition = FormStartPosition.CenterScreen;
                                if (frmSearch.ShowDialog() == DialogResult.OK)
                                {
                                    if (frmSearch.Result != null)
                                    {
                                        gv_BillBatch.SetFocusedRowCellValue(SEND_ADDRESS, frmSearch.Result["DESTINATION_NAME"].ToString());
                                        SetBillRowValue(frmSearch.Result, "原寄地");
                                        SendKeys.Send("{tab}");
                                    }
                                }

                                frmSearch.Close();
                                frmSearch.Dispose();
                            }
                        }
                    }
                }
                // The key is consumed whether or not the picker opened, including when no site is
                // set or no destination matches.
                e.Handled = true;
            }
        }
        #endregion
        #region 物品类型
        /// <summary>
        /// 物品查询条件
        /// </summary>
        private void rp_GoodsTYpe_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Goods type has only a button handler here, with no Ctrl+Enter or Validating
            // counterpart in this file. An empty dtgoodtype leaves the button inert.
            if (Utility.GetRowCount(dtgoodtype) > 0)
            {
                Dictionary<string, string> showColumns = new Dictionary<string, string>();
                showColumns.Add("物品编号", "GOODS_CODE");
                showColumns.Add("物品名称", "GOODS_NAME");

                FrmCutSearchCombox frmSearch = new FrmCutSearchCombox(dtgoodtype, showColumns);
                frmSearch.StartPosition = FormStartPosition.CenterScreen;
                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    if (frmSearch.Result != null)
                    {
                        // GOODS_TYPE receives GOODS_NAME, and the full row goes to SetBillRowValue
                        // under "物品类型". As in every picker, the Tab is sent only after a real
                        // selection.
                        gv_BillBatch.SetFocusedRowCellValue(GOODS_TYPE, frmSearch.Result["GOODS_NAME"].ToString());
                        SetBillRowValue(frmSearch.Result, "物品类型");
                        SendKeys.Send("{tab}");
                    }
                }

                frmSearch.Close();
                frmSearch.Dispose();
            }
        }
        #endregion
        #endregion

    }
}
