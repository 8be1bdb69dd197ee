/*
 * Copies values between the freight-price grids and their edit controls, and relays grid changes
 * into detail refreshes, lookups and validation. A control's Leave handler finds the grid column
 * whose name matches the control's Tag and writes into the focused row. Tab page 0 targets
 * gv_UsingQprice; any other tab targets gv_OverDueQprice, whose column names carry an "_Old"
 * suffix. The grids' CellValueChanged handlers are detached while the controls write back and
 * reattached before the handler exits, so those writes do not start the relation lookup or
 * ShowDetail. The formula grid and its text boxes keep each other in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmTransFreightMaintenanceCon : BaseFrm
    {
        /// <summary>
        /// Writes a TextEdit's or CheckEdit's value into the focused row of the active tab's grid,
        /// in the column named by the control's Tag. Every exit path reattaches both
        /// CellValueChanged handlers.
        /// </summary>
        private void ube_QE_USERSITENAME_Leave(object sender, EventArgs e)
        {
            // Detaching first keeps the writes below from running the lookup and ShowDetail in the
            // CellValueChanged handlers. Removing a delegate that is not attached does nothing, so
            // the later += leaves exactly one subscription.
            gv_UsingQprice.CellValueChanged -= new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
            gv_OverDueQprice.CellValueChanged -= new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
            if (sender as TextEdit != null)
            {
                TextEdit sdr = sender as TextEdit;
                // A read-only editor cannot have changed anything, so the handlers are restored
                // and nothing is written.
                if (sdr.Properties.ReadOnly)
                {
                    gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                    gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                    return;
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    foreach (GridColumn gc in gv_UsingQprice.Columns)
                    {
                        if (gc.Name == sdr.Tag.ToString())
                        {
                            // A relation-name editor carries the record id in EditValue and the
                            // label in Text. The id goes to the hidden id column and the label to
                            // the name column.
                            if (gc.Name == "QSR_RELATIONNAME")
                            {
                                gv_UsingQprice.SetFocusedRowCellValue(QSA_QSRID, sdr.EditValue);
                                gv_UsingQprice.SetFocusedRowCellValue(gc, sdr.Text);
                            }
                            else if (gc.Name == "QDR_RELATIONNAME")
                            {
                                gv_UsingQprice.SetFocusedRowCellValue(QDA_QDRID, sdr.EditValue);
                                gv_UsingQprice.SetFocusedRowCellValue(gc, sdr.Text);
                            }
                            else if (gc.Name == "QDA_QDRID")
                            {
                                // For the id column itself only EditValue is stored, never the
                                // display text.
                                gv_UsingQprice.SetFocusedRowCellValue(QDA_QDRID, sdr.EditValue);
                            }
                            else
                            {
                                gv_UsingQprice.SetFocusedRowCellValue(gc, sdr.Text);
                            }
                            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
                else
                {
                    // On the other tab the Tag is matched with "_Old" appended. For example, Tag
                    // "QE_CLASS" matches column "QE_CLASS_Old".
                    foreach (GridColumn gc in gv_OverDueQprice.Columns)
                    {
                        if (gc.Name == sdr.Tag.ToString() + "_Old")
                        {
                            if (gc.Name == "QSR_RELATIONNAME_Old")
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(QSA_QSRID_Old, sdr.EditValue);
                                gv_OverDueQprice.SetFocusedRowCellValue(gc, sdr.Text);
                            }
                            else if (gc.Name == "QDR_RELATIONNAME_Old")
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(QDA_QDRID_Old, sdr.EditValue);
                                gv_OverDueQprice.SetFocusedRowCellValue(gc, sdr.Text);
                            }
                            else if (gc.Name == "QDA_QDRID_Old")
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(QDA_QDRID_Old, sdr.EditValue);
                            }
                            else
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(gc, sdr.Text);
                            }
                            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
            }
            // A CheckEdit is not a TextEdit, so a sender is handled by at most one of the two
            // blocks. A TextEdit whose Tag matched no column falls through to the final reattach.
            if (sender as CheckEdit != null)
            {
                CheckEdit check = sender as CheckEdit;
                if (check.Properties.ReadOnly)
                {
                    gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                    gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                    return;
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    foreach (GridColumn gc in gv_UsingQprice.Columns)
                    {
                        if (gc.Name == check.Tag.ToString())
                        {
                            // The checkbox state is stored as the integer 1 or 0, not as a bool.
                            gv_UsingQprice.SetFocusedRowCellValue(gc, check.Checked ? 1 : 0);
                            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
                else
                {
                    foreach (GridColumn gc in gv_OverDueQprice.Columns)
                    {
                        if (gc.Name == check.Tag.ToString() + "_Old")
                        {
                            gv_OverDueQprice.SetFocusedRowCellValue(gc, check.Checked ? 1 : 0);
                            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
            }
            // Reached when the sender is neither editor type, or when no column matched its Tag.
            // The handlers still have to be restored here.
            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
        }

        /// <summary>
        /// Writes the selected site's name and SITE_CODE straight into the focused DataRow of the
        /// active tab's grid. A null row, with nothing focused, is skipped.
        /// </summary>
        private void ube_QE_USERSITENAME_Leave_1(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    dr["QE_USERSITENAME"] = this.ube_QE_USERSITENAME.Text;
                    dr["QE_USERSITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                }
            }
            else
            {
                DataRow dr = this.gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    dr["QE_USERSITENAME"] = this.ube_QE_USERSITENAME.Text;
                    dr["QE_USERSITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                }
            }
        }

        /// <summary>
        /// When the sender-relation name changes, the matching QSR_ID from dt_Send is copied into
        /// QSA_QSRID. ShowDetail runs for a change in any column.
        /// </summary>
        private void gv_UsingQprice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == QSR_RELATIONNAME)
            {
                string strsend = gv_UsingQprice.GetFocusedRowCellValue(QSR_RELATIONNAME).ToString();
                if (Utility.GetRowCount(dt_Send) > 0)
                {
                    // Single quotes are doubled for the DataTable.Select filter syntax. For
                    // example, the name O'Neil becomes QSR_RELATIONNAME='O''Neil'. If several rows
                    // share the name, the first one wins.
                    DataRow[] findSend = dt_Send.Select(" QSR_RELATIONNAME='" + strsend.Replace("'", "''") + "'");
                    if (findSend != null && findSend.Length > 0)
                    {
                        gv_UsingQprice.SetFocusedRowCellValue(QSA_QSRID, findSend[0]["QSR_ID"]);
                    }
                }
            }
            ShowDetail();
        }

        /// <summary>
        /// A click on the QE_STARTUP cell flips its value. "1" becomes "0", and any other value,
        /// including "0" or empty, becomes "1".
        /// </summary>
        private void gv_UsingQprice_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column == QE_STARTUP)
            {
                gv_UsingQprice.SetFocusedRowCellValue(QE_STARTUP, gv_UsingQprice.GetFocusedRowCellValue(QE_STARTUP).ToString() == "1" ? "0" : "1");
            }
        }

        /// <summary>
        /// Opens a search dialog over dt_classtype showing code and name columns. On OK with a
        /// selection, the class name is stored in QE_CLASS. When dt_classtype has no rows, nothing
        /// opens.
        /// </summary>
        private void repBtnTrans_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dt_classtype) > 0)
            {
                Dictionary<string, string> columns = new Dictionary<string, string>();
                columns.Add("班次编号", "CLASS_CODE");
                columns.Add("班次名称", "CLASS_NAME");
                FrmCutSearchCombox vote = new FrmCutSearchCombox(dt_classtype,columns);
                vote.StartPosition = FormStartPosition.CenterScreen;
                if (vote.ShowDialog() == DialogResult.OK)
                {
                    if (vote.Result != null)
                    {
                        gv_UsingQprice.SetFocusedRowCellValue(QE_CLASS, vote.Result["CLASS_NAME"].ToString());
                        // 发送按键通知系统切换
                        SendKeys.Send("{tab}");
                    }
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is closed and
                // disposed here whether or not a choice was made.
                vote.Close();
                vote.Dispose();
            }
        }

        /// <summary>
        /// Stores the editor's text in the formula-grid column named by its Tag.
        /// gv_Formulas_CellValueChanged then copies the row back into the three text boxes.
        /// </summary>
        private void txt_FM_EXPRESSION_Leave(object sender, EventArgs e)
        {
            TextEdit edit = sender as TextEdit;
            if (edit != null)
            {
                gv_Formulas.SetFocusedRowCellValue(edit.Tag.ToString(), edit.Text);
            }
        }

        /// <summary>
        /// Reloads name, expression and text boxes from the focused formula row after any cell
        /// edit, so the boxes match the stored values.
        /// </summary>
        private void gv_Formulas_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow dr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
            if (dr != null)
            {
                txt_FM_NAME.Text = dr["FM_NAME"].ToString();
                txt_FM_EXPRESSION.Text = dr["FM_EXPRESSION"].ToString();
                txt_FM_TEXT.Text = dr["FM_TEXT"].ToString();
            }
        }

        /// <summary>
        /// Keeps focus on a formula row that was added or modified when ValidData fails. Unchanged
        /// rows, or a view with no selected rows, leave freely.
        /// </summary>
        private void gv_Formulas_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            if (gv_Formulas.SelectedRowsCount > 0)
            {
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null && dr.RowState != DataRowState.Unchanged)
                {
                    if (ValidData())
                    {

                    }
                    else
                    {
                        e.Allow = false;
                    }
                }
            }
        }

        private void gv_OverDueQprice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == QSR_RELATIONNAME_Old)
            {
                string strsend = gv_OverDueQprice.GetFocusedRowCellValue(QSR_RELATIONNAME_Old).ToString();
                if (Utility.GetRowCount(dt_Send) > 0)
                {
                    DataRow[] findSend = dt_Send.Select(" QSR_RELATIONNAME='" + strsend.Replace("'", "''") + "'");
                    if (findSend != null && findSend.Length > 0)
                    {
                        gv_OverDueQprice.SetFocusedRowCellValue(QSA_QSRID_Old, findSend[0]["QSR_ID"]);
                    }
                }
            }
            ShowDetail();
        }

        /// <summary>
        /// Key presses in the expression box matter only on tab page 0. A price row must exist
        /// before any expression can be entered.
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex != 0) return;
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The first formula row is created on demand, and only when the table is empty, the
            // box is blank and flag is 0. Later key presses therefore do not add rows.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text) && flag == 0)
            {
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// After a re-sort the focus goes back to the first row, so the text boxes follow a
        /// definite row.
        /// </summary>
        private void gv_Formulas_EndSorting(object sender, EventArgs e)
        {
            gv_Formulas.MoveFirst();
        }

        /// <summary>
        /// Sends the given QSA_QSRID, wrapped as a one-row table named T_FINANCE_SENDAREA_QRY in
        /// JSON, to the base-data server's qrySENDAREA_COUNT method and returns the DataSet it gets
        /// back.
        /// </summary>
        private DataSet GetSendCount(string strid)
        {
            Dictionary<string, string> dicOperateType = new Dictionary<string, string>();
            dicOperateType.Add("QSA_QSRID", strid);
            string jsonOperateType = JsonConvertHelper.DicToTableJson(dicOperateType, "T_FINANCE_SENDAREA_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.BASEDATASERVER, MethodName.qrySENDAREA_COUNT, jsonOperateType);
            return ds;
        }

        /// <summary>
        /// Same request shape as GetSendCount, but keyed by QDA_QDRID, sent as
        /// T_FINANCE_DISAREA_QRY to the qryDISPAREA_COUNT method.
        /// </summary>
        private DataSet GetDispCount(string strid)
        {
            Dictionary<string, string> dicOperateType = new Dictionary<string, string>();
            dicOperateType.Add("QDA_QDRID", strid);
            string jsonOperateType = JsonConvertHelper.DicToTableJson(dicOperateType, "T_FINANCE_DISAREA_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.BASEDATASERVER, MethodName.qryDISPAREA_COUNT, jsonOperateType);
            return ds;
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release its own resources.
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
