/*
 * Handles closing the fee maintenance form and copies values from standalone editors into the
 * focused row of one of two grids. Exit first commits any in-progress grid edits. It then checks
 * both result tables and dt_Del for pending rows and asks the user before closing if any are
 * found. The leave handler chooses a grid by the selected tab, matches the editor's Tag to a
 * column name, and writes the value while both grids' CellValueChanged handlers are detached.
 * Dispose releases the designer components container.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    public partial class FrmDispFeeMaintenanceCon : BaseFrm
    {
        #region 按钮事件
        public override void Exit()
        {
            BaseFrm.Istool = false;
            // Pushes an edit still open in the focused row into the data source, so that
            // GetChanges below can see it. Without this, an unsaved cell edit could be missed and
            // the form would close without warning.
            this.gv_UsingQprice.UpdateCurrentRow();
            this.gv_OverDueQprice.UpdateCurrentRow();
            // DataTable.GetChanges returns null when the table has no added, modified or deleted
            // rows.
            DataTable Added_usingDT = dt_usingResult.GetChanges();
            DataTable Added_OverDT = dt_overResult.GetChanges();
            // Rows in any one of the three sources trigger the prompt. dt_Del is counted directly
            // rather than through GetChanges.
            if (Utility.GetRowCount(Added_usingDT) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(Added_OverDT) > 0)
            {
                // Only OK closes the form; Cancel keeps it open with its pending changes intact.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }
        #endregion

        #region 合同信息的保存
        /// <summary>
        /// 修改供应商名称后赋值供应商ID隐藏字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_QE_NAME_Leave(object sender, EventArgs e)
        {
            // Detaches both handlers so the SetFocusedRowCellValue writes below do not run the
            // grids' change logic. Every return path below reattaches both handlers, and any new
            // exit must do the same or the grids stop reacting to edits.
            gv_UsingQprice.CellValueChanged -= new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
            gv_OverDueQprice.CellValueChanged -= new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
            if (sender as DevExpress.XtraEditors.TextEdit != null)
            {
                TextEdit textEdit = sender as TextEdit;
                // A read-only editor writes nothing; the handlers are simply restored.
                if (textEdit.Properties.ReadOnly)
                {
                    gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                    gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                    return;
                }
                // Tab index 0 targets the using grid; every other tab targets the overdue grid.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    foreach (GridColumn column in gv_UsingQprice.Columns)
                    {
                        // The editor's Tag must equal the GridColumn.Name, not its field name. If
                        // no column matches, control falls through to the final reattach at the
                        // end.
                        if (column.Name == textEdit.Tag.ToString())
                        {
                            // For the supplier name, the editor's EditValue goes to the hidden
                            // QSA_QSRID column and its display Text goes to the name column.
                            if (column.Name == "QSR_RELATIONNAME")
                            {
                                gv_UsingQprice.SetFocusedRowCellValue(QSA_QSRID, textEdit.EditValue);//供应商名称ID
                                gv_UsingQprice.SetFocusedRowCellValue(column, textEdit.Text);//供应商名称
                            }
                            else if (column.Name == "QDA_QDRID")
                            {
                                // This column stores the editor's EditValue rather than its
                                // displayed Text.
                                gv_UsingQprice.SetFocusedRowCellValue(QDA_QDRID, textEdit.EditValue);
                            }
                            else
                            {
                                gv_UsingQprice.SetFocusedRowCellValue(column, textEdit.Text);

                            }
                            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
                else
                {
                    foreach (GridColumn column in gv_OverDueQprice.Columns)
                    {
                        // Overdue grid columns carry an "_Old" suffix. For example, Tag
                        // "QSR_RELATIONNAME" matches column "QSR_RELATIONNAME_Old".
                        if (column.Name == textEdit.Tag.ToString() + "_Old")
                        {
                            if (column.Name == "QSR_RELATIONNAME_Old")
                            {
                                // Mirrors the using-grid branch: the ID goes to the hidden _Old ID
                                // column and the text goes to the name column.
                                gv_OverDueQprice.SetFocusedRowCellValue(QSA_QSRID_Old, textEdit.EditValue);//供应商名称ID
                                gv_OverDueQprice.SetFocusedRowCellValue(column, textEdit.Text);//供应商名称
                            }
                            else if (column.Name == "QDA_QDRID_Old")
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(QDA_QDRID_Old, textEdit.EditValue);
                            }
                            else
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(column, textEdit.Text);

                            }
                            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
            }
            // Reached when the sender is not a TextEdit, or when a TextEdit matched no column.
            if (sender as DevExpress.XtraEditors.CheckEdit != null)
            {
                CheckEdit checkEdit = sender as CheckEdit;
                if (checkEdit.Properties.ReadOnly)
                {
                    gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                    gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                    return;
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    foreach (GridColumn column in gv_UsingQprice.Columns)
                    {
                        if (column.Name == checkEdit.Tag.ToString())
                        {

                            // Stores the check state as an integer, so a ticked box writes 1 and a
                            // cleared box writes 0.
                            gv_UsingQprice.SetFocusedRowCellValue(column, checkEdit.Checked ? 1 : 0);


                            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
                else
                {
                    foreach (GridColumn column in gv_OverDueQprice.Columns)
                    {
                        // Uses the same "_Old" suffix rule as the text editor branch.
                        if (column.Name == checkEdit.Tag.ToString() + "_Old")
                        {

                            gv_OverDueQprice.SetFocusedRowCellValue(column, checkEdit.Checked ? 1 : 0);


                            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
            }
            // Reached when the sender is neither editor type or no column matched. It restores the
            // handlers detached at the top.
            gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
            gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
        }
        #endregion

        private void FrmDispFeeMaintenanceCon_Activated(object sender, EventArgs e)
        {
           
        }

        private void FrmDispFeeMaintenanceCon_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer container. It is disposed only on explicit disposal and
            // only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the base form releases its own resources in both the disposing and
            // finalizing cases.
            base.Dispose(disposing);
        }
    }
}
