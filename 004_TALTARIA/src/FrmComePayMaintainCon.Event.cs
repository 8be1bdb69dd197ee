/*
 * Event handlers for a form that edits two price grids and a formulas grid, keeping standalone
 * editors and grid cells in step. One price grid sits on the first tab. The other is used on any
 * other tab, and its column names carry an "_Old" suffix. Leaving a text or check editor writes
 * its value into the focused row of the current tab's grid. The grids' CellValueChanged handlers
 * are detached while that write runs, and re-attached on each return path. Those handlers fill in
 * the relation id from dt_Send and refresh the detail through ShowDetail, while formula-row edits
 * flow back and forth between gv_Formulas and its text editors.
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

namespace TALTARIA
{
    public partial class FrmComePayMaintainCon : BaseFrm
    {
        /// <summary>
        /// Each editor's Tag holds the name of the grid column it edits. On the first tab, Tag
        /// "QE_NAME" matches column "QE_NAME"; on any other tab it matches "QE_NAME_Old". Only the
        /// first matching column is written, then the method returns.
        /// </summary>
        private void txt_QE_NAME_Leave(object sender, EventArgs e)
        {
            // Detaching first keeps the writes below from running the lookup and ShowDetail in the
            // CellValueChanged handlers. Each return adds them back, so every -= here has a
            // matching +=.
            gv_UsingQprice.CellValueChanged -= new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
            gv_OverDueQprice.CellValueChanged -= new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
            if (sender as TextEdit != null)
            {
                TextEdit tex = sender as TextEdit;
                // Read-only editors change nothing, but the handlers must still be re-attached
                // before leaving.
                if (tex.Properties.ReadOnly)
                {
                    gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                    gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                    return;
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    foreach (GridColumn col in gv_UsingQprice.Columns)
                    {
                        // Tag must be set on every bound editor, because ToString is called on it
                        // for each column checked.
                        if (col.Name == tex.Tag.ToString())
                        {
                            if (col.Name == "QSR_RELATIONNAME")
                            {
                                // For the relation name, the editor's EditValue carries the id
                                // into QSA_QSRID and its Text carries the display name into the
                                // name column.
                                gv_UsingQprice.SetFocusedRowCellValue(QSA_QSRID, tex.EditValue);
                                gv_UsingQprice.SetFocusedRowCellValue(col, tex.Text);
                            }
                            else if (col.Name == "QDA_QDRID")
                            {
                                // Only the id is written here, because the column and the target
                                // cell are the same.
                                gv_UsingQprice.SetFocusedRowCellValue(QDA_QDRID, tex.EditValue);
                            }
                            else
                            {
                                gv_UsingQprice.SetFocusedRowCellValue(col, tex.Text);
                            }
                            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
                else
                {
                    foreach (GridColumn col in gv_OverDueQprice.Columns)
                    {
                        // The "_Old" suffix maps the shared editor onto the second grid's column,
                        // for example Tag "QSR_RELATIONNAME" becomes "QSR_RELATIONNAME_Old".
                        if (col.Name == tex.Tag.ToString() + "_Old")
                        {
                            if (col.Name == "QSR_RELATIONNAME_Old")
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(QSA_QSRID_Old, tex.EditValue);
                                gv_OverDueQprice.SetFocusedRowCellValue(col, tex.Text);
                            }
                            else if (col.Name == "QDA_QDRID_Old")
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(QDA_QDRID_Old, tex.EditValue);
                            }
                            else
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(col, tex.Text);
                            }
                            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
            }
            // Check editors store an integer, 1 when checked and 0 when not, using the same tab
            // and Tag matching as the text editors.
            if (sender as CheckEdit != null)
            {
                CheckEdit tex = sender as CheckEdit;
                if (tex.Properties.ReadOnly)
                {
                    gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                    gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                    return;
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    foreach (GridColumn col in gv_UsingQprice.Columns)
                    {
                        if (col.Name == tex.Tag.ToString())
                        {
                            gv_UsingQprice.SetFocusedRowCellValue(col, tex.Checked ? 1 : 0);
                            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
                else
                {
                    foreach (GridColumn col in gv_OverDueQprice.Columns)
                    {
                        if (col.Name == tex.Tag.ToString() + "_Old")
                        {
                            gv_OverDueQprice.SetFocusedRowCellValue(col, tex.Checked ? 1 : 0);
                            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
            }
            // Reached when the sender is neither editor type or no column name matched the Tag, so
            // the handlers are restored here as well.
            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
        }

        /// <summary>
        /// After a re-sort, focus moves to the first row of the sorted order.
        /// </summary>
        private void gv_Formulas_EndSorting(object sender, EventArgs e)
        {
            gv_Formulas.MoveFirst();
        }

        /// <summary>
        /// When the relation name changes, the matching row in dt_Send supplies QSR_ID for
        /// QSA_QSRID. If dt_Send is empty or has no matching name, the id stays as it was.
        /// ShowDetail runs for a change in any column.
        /// </summary>
        private void gv_UsingQprice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == QSR_RELATIONNAME)
            {
                String dayNname = gv_UsingQprice.GetFocusedRowCellValue(QSR_RELATIONNAME).ToString();
                if (Utility.GetRowCount(dt_Send) > 0)
                {
                    // Single quotes are doubled for the DataTable filter syntax, so a name a'b
                    // becomes 'a''b'. When names repeat, only the first returned row is used.
                    DataRow[] drArr = dt_Send.Select(" QSR_RELATIONNAME='" + dayNname.Replace("'", "''") + "'");
                    if (drArr != null && drArr.Length > 0)
                    {
                        gv_UsingQprice.SetFocusedRowCellValue(QSA_QSRID, drArr[0]["QSR_ID"]);
                    }
                }
            }
            ShowDetail();
        }

        /// <summary>
        /// Same lookup as the first grid, but it writes into the "_Old" id column of the second
        /// grid.
        /// </summary>
        private void gv_OverDueQprice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == QSR_RELATIONNAME_Old)
            {
                String dayNname = gv_OverDueQprice.GetFocusedRowCellValue(QSR_RELATIONNAME_Old).ToString();
                if (Utility.GetRowCount(dt_Send) > 0)
                {
                    DataRow[] drArr = dt_Send.Select(" QSR_RELATIONNAME='" + dayNname.Replace("'", "''") + "'");
                    if (drArr != null && drArr.Length > 0)
                    {
                        gv_OverDueQprice.SetFocusedRowCellValue(QSA_QSRID_Old, drArr[0]["QSR_ID"]);
                    }
                }
            }
            ShowDetail();
        }

        /// <summary>
        /// Copies the focused formula row into the three editors. When no data row is focused, the
        /// editors keep their current text.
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
        /// Clicking QE_STARTUP flips the value between "1" and "0". Any value other than "1"
        /// becomes "1".
        /// </summary>
        private void gv_UsingQprice_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column == QE_STARTUP)
            {
                gv_UsingQprice.SetFocusedRowCellValue(QE_STARTUP, gv_UsingQprice.GetFocusedRowCellValue(QE_STARTUP).ToString() == "1" ? "0" : "1");
            }
        }

        /// <summary>
        /// Opens a search picker over dt_classtype only when it has rows. The dictionary pairs the
        /// picker's two display captions with the CLASS_CODE and CLASS_NAME columns.
        /// </summary>
        private void repBtnTrans_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dt_classtype) > 0)
            {
                Dictionary<String, String> dic = new Dictionary<string, string>();
                dic.Add("班次编号", "CLASS_CODE");
                dic.Add("班次名称", "CLASS_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_classtype, dic);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        // Only the class name is stored in QE_CLASS, not the code.
                        gv_UsingQprice.SetFocusedRowCellValue(QE_CLASS, frm.Result["CLASS_NAME"].ToString());
                        // The simulated Tab press moves focus onward from the edited cell.
                        SendKeys.Send("{tab}");
                    }
                }
                // The picker is closed and disposed whether the user confirmed or cancelled.
                frm.Close();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Writes the editor text into the focused formula row's column named by the editor's Tag,
        /// the reverse of gv_Formulas_CellValueChanged.
        /// </summary>
        private void txt_FM_EXPRESSION_Leave(object sender, EventArgs e)
        {
            TextEdit tc = sender as TextEdit;
            if (tc != null)
            {
                gv_Formulas.SetFocusedRowCellValue(tc.Tag.ToString(), tc.Text);
            }
        }

        /// <summary>
        /// Leaving a formula row is blocked only when that row is added or modified and ValidData
        /// fails. Unchanged rows can always be left.
        /// </summary>
        private void gv_Formulas_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            if (gv_Formulas.SelectedRowsCount > 0)
            {
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null && dr.RowState != DataRowState.Unchanged)
                {
                    if (!ValidData())
                    {
                        e.Allow = false;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Only the first tab reacts to key presses. If that tab has no quote rows yet, a message
        /// tells the user to maintain quotes before their expressions, and nothing else happens.
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                return;
            }

            // The first key pressed in an empty expression box creates a formula row, but only
            // when there are no formulas yet and flag is 0.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text) && flag == 0)
            {

                AddFormulasNewRow();
            }
        }

        #region 释放资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call and only when it was
            // created, then the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
