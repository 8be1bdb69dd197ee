/*
 * Keeps three grids on the form in step with the detail editors beside them: the current quotation
 * grid on tab 0, the overdue quotation grid on any other tab, and a formulas grid. Editors write
 * their values back into the focused row of the grid that belongs to the selected tab. When a
 * relation name changes, its QSR_ID is looked up in dt_Send and copied into the row.
 * txt_QE_NAME_Leave detaches both CellValueChanged handlers while it writes and re-attaches them
 * before each return. The formulas grid will not let focus leave a modified row until ValidData
 * passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace TALTARIA
{
    public partial class FrmWebmasterCostMaintainCon : BaseFrm
    {
        /// <summary>
        /// gv_UsingQprice_CellValueChanged 使用数据改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_UsingQprice_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only a relation-name edit triggers the id lookup. Every column change, including
            // this one, still ends in ShowDetail below.
            if (e.Column == QSR_RELATIONNAME)
            {
                string relName = gv_UsingQprice.GetFocusedRowCellValue(QSR_RELATIONNAME).ToString();
                if (Utility.GetRowCount(dt_Send) > 0)
                {
                    // Single quotes are doubled so that a name like O'Neil becomes O''Neil inside
                    // the DataTable filter expression; an undoubled quote would break the Select
                    // filter. If several rows share the name, the first row's QSR_ID is used.
                    DataRow[] rows = dt_Send.Select(" QSR_RELATIONNAME='" + relName.Replace("'", "''") + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        gv_UsingQprice.SetFocusedRowCellValue(QSA_QSRID, rows[0]["QSR_ID"]);
                    }
                }
            }
            ShowDetail();
        }

        /// <summary>
        /// gv_UsingQprice_RowCellClick 切换启用状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_UsingQprice_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Clicking the startup cell toggles the stored string. "1" becomes "0", and any other
            // value, including "0", becomes "1".
            if (e.Column == QE_STARTUP)
            {
                gv_UsingQprice.SetFocusedRowCellValue(QE_STARTUP,
                    gv_UsingQprice.GetFocusedRowCellValue(QE_STARTUP).ToString() == "1" ? "0" : "1");
            }
        }
        /// <summary>
        /// repBtnTrans_ButtonClick 班次
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repBtnTrans_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker opens only when the class-type table has rows; otherwise the button click
            // does nothing.
            if (Utility.GetRowCount(dt_classtype) > 0)
            {
                // Keys are the Chinese captions the picker shows, and values are the dt_classtype
                // column names they map to (class code and class name).
                System.Collections.Generic.Dictionary<string, string> ShowHeader = new System.Collections.Generic.Dictionary<string, string>();
                ShowHeader.Add("班次编号", "CLASS_CODE");
                ShowHeader.Add("班次名称", "CLASS_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_classtype, ShowHeader);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        // Only the class name is written into QE_CLASS; the selected code is not
                        // stored.
                        gv_UsingQprice.SetFocusedRowCellValue(QE_CLASS, frm.Result["CLASS_NAME"].ToString());
                        // Simulates a Tab key press so focus leaves the button editor after a
                        // selection.
                        SendKeys.Send("{tab}");
                    }
                }
                // Close and Dispose run whether the dialog was accepted or cancelled.
                frm.Close();
                frm.Dispose();
            }
        }
        private void txt_FM_EXPRESSION_Leave(object sender, EventArgs e)
        {
            // The editor's Tag holds the name of the grid column that receives its text when focus
            // leaves.
            DevExpress.XtraEditors.TextEdit txtBox = sender as DevExpress.XtraEditors.TextEdit;
            if (txtBox != null)
            {
                gv_Formulas.SetFocusedRowCellValue(txtBox.Tag.ToString(), txtBox.Text);
            }
        }
        private void gv_Formulas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Whenever any formula cell changes, the name, expression and text editors are
            // refilled from the focused row.
            DataRow row = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
            if (row != null)
            {
                txt_FM_NAME.Text = row["FM_NAME"].ToString();
                txt_FM_EXPRESSION.Text = row["FM_EXPRESSION"].ToString();
                txt_FM_TEXT.Text = row["FM_TEXT"].ToString();
            }
        }
        private void gv_Formulas_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Guard on leaving a formula row: rows that are new, modified or deleted must pass
            // ValidData first. Unchanged rows are never validated.
            if (gv_Formulas.SelectedRowsCount > 0)
            {
                DataRow row = gv_Formulas.GetFocusedDataRow();
                if (row != null && row.RowState != DataRowState.Unchanged)
                {
                    if (ValidData())
                    { }
                    else
                    {
                        // Setting Allow to false keeps focus on the invalid row.
                        e.Allow = false;
                    }
                }
            }
        }

        private void gv_OverDueQprice_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Mirrors gv_UsingQprice_CellValueChanged for the overdue grid. It uses the _Old
            // columns but the same dt_Send lookup and quote escaping.
            if (e.Column == QSR_RELATIONNAME_Old)
            {
                string relName = gv_OverDueQprice.GetFocusedRowCellValue(QSR_RELATIONNAME_Old).ToString();
                if (Utility.GetRowCount(dt_Send) > 0)
                {
                    DataRow[] rows = dt_Send.Select(" QSR_RELATIONNAME='" + relName.Replace("'", "''") + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        gv_OverDueQprice.SetFocusedRowCellValue(QSA_QSRID_Old, rows[0]["QSR_ID"]);
                    }
                }
            }
            ShowDetail();
        }

        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Automatic formula creation only applies on tab 0; on any other tab the key press is
            // ignored here. On tab 0 a quotation result must exist first, otherwise the message
            // asks the user to maintain the quotation before its expression.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (!(Utility.GetRowCount(dt_usingResult) > 0))
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            { return; }
            // A new formula row is added only when all three hold: the formula table is empty, the
            // expression box is blank and flag is 0. For example, the first key press in an empty
            // box for a quotation with no formulas creates the row.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text)
                    && flag == 0)
            {
                AddFormulasNewRow();
            }
        }
        private void gv_Formulas_EndSorting(object sender, EventArgs e)
        {
            // After a sort, focus returns to the first row instead of staying on the re-positioned
            // row.
            gv_Formulas.MoveFirst();
        }

        private void ube_QE_USERSITENAME_Leave(object sender, EventArgs e)
        {
            DataRow row;
            // The selected tab picks the target grid: index 0 writes to the current grid, any
            // other index writes to the overdue grid. Nothing is written when no row is focused or
            // no site has been picked.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                row = gv_UsingQprice.GetFocusedDataRow();
                if (row == null || ube_QE_USERSITENAME.Result == null) return;
                // The display text becomes the name, while code and ID come from the picker's
                // SE_CODE and SE_ID columns and are stored as strings.
                row["QE_USERSITENAME"] = ube_QE_USERSITENAME.Text;
                row["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SE_CODE"].ToString();
                row["QE_USERSITEID"] = ube_QE_USERSITENAME.Result["SE_ID"].ToString();
            }
            else
            {
                row = gv_OverDueQprice.GetFocusedDataRow();
                if (row == null || ube_QE_USERSITENAME.Result == null) return;
                row["QE_USERSITENAME"] = ube_QE_USERSITENAME.Text;
                row["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SE_CODE"].ToString();
                row["QE_USERSITEID"] = ube_QE_USERSITENAME.Result["SE_ID"].ToString();
            }
        }

        private void txt_QE_NAME_Leave(object sender, EventArgs e)
        {
            // Both handlers are detached so the SetFocusedRowCellValue calls below do not re-run
            // the dt_Send lookup and ShowDetail while values are written back. Both are attached
            // again before each return.
            gv_UsingQprice.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
            gv_OverDueQprice.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
            if (sender as DevExpress.XtraEditors.TextEdit != null)
            {
                DevExpress.XtraEditors.TextEdit txtBox = sender as DevExpress.XtraEditors.TextEdit;
                // Read-only editors change nothing; the handlers are restored and the method
                // exits.
                if (txtBox.Properties.ReadOnly)
                {
                    gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                    gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                    return;
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn item in gv_UsingQprice.Columns)
                    {
                        GridColumn itemCol = (GridColumn)item;
                        // The Tag must equal the column's Name exactly, not its field name.
                        if (itemCol.Name == txtBox.Tag.ToString())
                        {
                            if (itemCol.Name == "QSR_RELATIONNAME")
                            {
                                // For relation name, the editor's EditValue goes into QSA_QSRID
                                // and its text into the name column. This sets the id directly,
                                // because the lookup handler is detached at this point.
                                gv_UsingQprice.SetFocusedRowCellValue(QSA_QSRID, txtBox.EditValue);
                                gv_UsingQprice.SetFocusedRowCellValue(itemCol, txtBox.Text);
                            }
                            else if (itemCol.Name == "QDA_QDRID")
                            {
                                // For QDA_QDRID only the EditValue is stored, not the displayed
                                // text.
                                gv_UsingQprice.SetFocusedRowCellValue(QDA_QDRID, txtBox.EditValue);
                            }
                            else
                            {
                                gv_UsingQprice.SetFocusedRowCellValue(itemCol, txtBox.Text);
                            }
                            gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
                else
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn item in gv_OverDueQprice.Columns)
                    {
                        GridColumn itemCol = (GridColumn)item;
                        // Overdue columns carry an "_Old" suffix, so a Tag of "QE_NAME" matches
                        // the column named "QE_NAME_Old".
                        if (itemCol.Name == txtBox.Tag.ToString() + "_Old")
                        {
                            if (itemCol.Name == "QSR_RELATIONNAME_Old")
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(QSA_QSRID_Old, txtBox.EditValue);
                                gv_OverDueQprice.SetFocusedRowCellValue(itemCol, txtBox.Text);
                            }
                            else if (itemCol.Name == "QDA_QDRID_Old")
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(QDA_QDRID_Old, txtBox.EditValue);
                            }
                            else
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(itemCol, txtBox.Text);
                            }
                            gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }

            }
            // Check editors follow the same Tag-to-column matching, but they store the integer 1
            // or 0 from Checked rather than text.
            if (sender as DevExpress.XtraEditors.CheckEdit != null)
            {
                DevExpress.XtraEditors.CheckEdit txtBox = sender as DevExpress.XtraEditors.CheckEdit;
                if (txtBox.Properties.ReadOnly)
                {
                    gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                    gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                    return;
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn item in gv_UsingQprice.Columns)
                    {
                        GridColumn itemCol = (GridColumn)item;
                        if (itemCol.Name == txtBox.Tag.ToString())
                        {
                            gv_UsingQprice.SetFocusedRowCellValue(itemCol, txtBox.Checked ? 1 : 0);
                            gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
                else
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn item in gv_OverDueQprice.Columns)
                    {
                        GridColumn itemCol = (GridColumn)item;
                        if (itemCol.Name == txtBox.Tag.ToString() + "_Old")
                        {
                            gv_OverDueQprice.SetFocusedRowCellValue(itemCol, txtBox.Checked ? 1 : 0);
                            gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }

            }
            // Reached when the sender is neither editor type, or when no column name matched the
            // Tag. The handlers are restored here as well.
            gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
            gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
        }

        private void FrmWebmasterCostMaintainCon_Activated(object sender, EventArgs e)
        {
            
        }

        private void FrmWebmasterCostMaintainCon_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer's components container only on an explicit Dispose (disposing
        /// true), then lets the base form dispose itself.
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
