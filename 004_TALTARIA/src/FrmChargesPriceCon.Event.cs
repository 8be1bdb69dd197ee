/*
 * Event handlers for a quote form with two grids, one for usable quotes (tab 0) and one for
 * overdue quotes, plus a formula grid. Standalone editor boxes copy their value into the matching
 * column of whichever quote grid's focused row is current, using each editor's Tag to find the
 * column. Cell changes in the quote grids look up the relation ID by relation name in dt_Send and
 * refresh the detail panel through ShowDetail. Row focus changes are undone when the
 * flag/flagFormulas edit state is set and ValitDataBox fails or a formula edit is in progress. The
 * formula grid and its three text boxes are kept in step, and leaving an unsaved formula row
 * requires ValidData to pass.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    public partial class FrmChargesPriceCon : BaseFrm
    {
        #region 方法事件
        /// <summary>
        /// 输入框变更值事件
        /// </summary>
        private void txt_QE_NAME_Leave(object sender, EventArgs e)
        {
            // 去除重复代码产生的BUG
            this.gv_UsingQprice.CellValueChanged -= new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
            // Both CellValueChanged handlers are detached so the SetFocusedRowCellValue writes
            // below do not run the relation lookup and ShowDetail. Each return path below
            // reattaches both before leaving. Removing and then adding leaves exactly one
            // subscription even if a handler was already attached.
            this.gv_OverDueQprice.CellValueChanged -= new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);

            // The sender is either a TextEdit or a CheckEdit, and its Tag holds the name of the
            // grid column it edits. Tag.ToString() is called without a null check, so every editor
            // wired to this handler needs a Tag.
            if (sender as TextEdit != null)
            {
                TextEdit txt = sender as TextEdit;
                // 只读项，不处理
                if (txt.Properties.ReadOnly)
                {
                    // 添加重复代码
                    this.gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                    this.gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                    return;
                }
                // 可用的报价和
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // The first column whose Name equals the editor's Tag receives the value, and
                    // the method returns right after. If no column matches, control falls through
                    // to the CheckEdit test and then to the final reattach.
                    foreach (GridColumn col in this.gv_UsingQprice.Columns)
                    {
                        if (col.Name == txt.Tag.ToString())
                        {
                            // 关系人
                            if (col.Name == "QSR_RELATIONNAME")
                            {
                                // For the relation-name editor, EditValue is stored in QSA_QSRID
                                // and the displayed Text goes into the name column. Both cells are
                                // therefore set together without waiting for the dt_Send lookup in
                                // gv_UsingQprice_CellValueChanged.
                                this.gv_UsingQprice.SetFocusedRowCellValue(QSA_QSRID, txt.EditValue);
                                this.gv_UsingQprice.SetFocusedRowCellValue(col, txt.Text);
                            }
                            else if (col.Name == "QDA_QDRID")// 报价定案
                            {
                                // The quote decision column takes EditValue rather than Text, so
                                // it stores the editor's underlying value, not the caption.
                                this.gv_UsingQprice.SetFocusedRowCellValue(QDA_QDRID, txt.EditValue);
                            }
                            else
                            {
                                this.gv_UsingQprice.SetFocusedRowCellValue(col, txt.Text);
                            }
                            // 添加重复代码
                            this.gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                            this.gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
                else// 过期报价
                {
                    foreach (GridColumn col in this.gv_OverDueQprice.Columns)
                    {
                        // Overdue-grid columns carry an "_Old" suffix, so an editor tagged
                        // "QE_NAME" matches the column named "QE_NAME_Old". The same editors
                        // therefore serve both tabs.
                        if (col.Name == txt.Tag.ToString() + "_Old")
                        {
                            //关系人
                            if (col.Name == "QSR_RELATIONNAME_Old")
                            {
                                this.gv_OverDueQprice.SetFocusedRowCellValue(QSA_QSRID_Old, txt.EditValue);
                                this.gv_OverDueQprice.SetFocusedRowCellValue(col, txt.Text);
                            }
                            else if (col.Name == "QDA_QDRID_Old")// 报价定案
                            {
                                this.gv_OverDueQprice.SetFocusedRowCellValue(QDA_QDRID_Old, txt.EditValue);
                            }
                            else
                            {
                                this.gv_OverDueQprice.SetFocusedRowCellValue(col, txt.Text);
                            }
                            // 添加重复代码
                            this.gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                            this.gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
            }

            // A CheckEdit goes through the same Tag-to-column lookup as a TextEdit, but writes a
            // number instead of text.
            if (sender as CheckEdit != null)
            {
                CheckEdit flag = sender as CheckEdit;
                // 只读项，不处理
                if (flag.Properties.ReadOnly)
                {
                    // 添加重复代码
                    this.gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                    this.gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                    return;
                }
                // 可用的报价和
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    foreach (GridColumn col in this.gv_UsingQprice.Columns)
                    {
                        if (col.Name == flag.Tag.ToString())
                        {
                            // The check state is stored as an integer, 1 for checked and 0 for
                            // unchecked, not as a bool.
                            this.gv_UsingQprice.SetFocusedRowCellValue(col, flag.Checked ? 1 : 0);
                            // 添加重复代码
                            this.gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                            this.gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
                else// 过期报价
                {
                    foreach (GridColumn col in this.gv_OverDueQprice.Columns)
                    {
                        if (col.Name == flag.Tag.ToString() + "_Old")
                        {
                            this.gv_OverDueQprice.SetFocusedRowCellValue(col, flag.Checked ? 1 : 0);
                            // 添加重复代码
                            this.gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
                            this.gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
            }
            // 添加重复代码
            this.gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_UsingQprice_CellValueChanged);
            // This reattach is reached when no column matched the Tag or the sender was neither a
            // TextEdit nor a CheckEdit.
            this.gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(this.gv_OverDueQprice_CellValueChanged);            
        }

        /// <summary>
        /// 可用的报价表格编辑单元格中某项值，再设置关系人ID
        /// </summary>
        private void gv_UsingQprice_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only a change to the relation-name column triggers the ID lookup. Every other column
            // goes straight to ShowDetail.
            if (e.Column == QSR_RELATIONNAME)
            {
                string QSR_RELATIONNAME_Value = gv_UsingQprice.GetFocusedRowCellValue(QSR_RELATIONNAME).ToString();
                if (Utility.GetRowCount(this.dt_Send) > 0)
                {
                    // Single quotes are doubled for the DataTable filter syntax. For example, the
                    // name A'B becomes QSR_RELATIONNAME='A''B', which avoids breaking the
                    // expression.
                    DataRow[] rowsArray = this.dt_Send.Select(" QSR_RELATIONNAME='" + QSR_RELATIONNAME_Value.Replace("'", "''") + "'");
                    if (rowsArray != null && rowsArray.Length > 0)
                    {
                        // If several dt_Send rows share the name, the first one's QSR_ID wins. If
                        // none match, QSA_QSRID keeps its previous value.
                        this.gv_UsingQprice.SetFocusedRowCellValue(QSA_QSRID, rowsArray[0]["QSR_ID"]);
                    }
                }
            }
            // The detail panel is refreshed after every cell change in this grid, not only after
            // relation-name edits.
            ShowDetail();
        }

        /// <summary>
        /// 第一次加载表格行位置位置
        /// </summary>
        private void gv_UsingQprice_EndSorting(object sender, EventArgs e)
        {
            // After any sort, focus moves back to the first row.
            this.gv_UsingQprice.MoveFirst();
        }

        /// <summary>
        /// 当前行改变事件
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // This condition reduces to flag != 0 || flagFormulas == 1, so a plain browsing state
            // (flag 0, flagFormulas 0) skips validation.
            if ((flag == 0 && flagFormulas == 1) || flag != 0)
            {
                // Focus is pushed back when the detail boxes fail ValitDataBox, or whenever a
                // formula edit is pending (flagFormulas not 0), even if validation passes.
                if (!ValitDataBox() || flagFormulas != 0)
                {
                    // The handler is detached while FocusedRowHandle is reset. Without this,
                    // restoring the previous row would raise FocusedRowChanged again and re-enter
                    // this method.
                    this.gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                    this.gv_UsingQprice.FocusedRowHandle = e.PrevFocusedRowHandle;
                    this.gv_UsingQprice.SelectRow(this.gv_UsingQprice.FocusedRowHandle);
                    this.gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                    return;
                }
            }
            // ShowDetail is reached only when the move is allowed, so the detail boxes always
            // follow the row that actually keeps focus.
            ShowDetail();
        }

        private void gv_UsingQprice_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column == QE_STARTUP)
            {
                // Clicking the startup cell toggles its string value. "1" becomes "0", and any
                // other value, including "0" or empty, becomes "1".
                gv_UsingQprice.SetFocusedRowCellValue(QE_STARTUP, gv_UsingQprice.GetFocusedRowCellValue(QE_STARTUP).ToString() == "1" ? "0" : "1");
            }
        }

        private void repBtnTrans_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The class picker opens only when dt_classtype has rows. The dictionary maps the
            // picker's column captions to the CLASS_CODE and CLASS_NAME field names.
            if (Utility.GetRowCount(this.dt_classtype) > 0)
            {
                Dictionary<string, string> ColHeaderDic = new Dictionary<string, string>();

                ColHeaderDic.Add("班次编号", "CLASS_CODE");
                ColHeaderDic.Add("班次名称", "CLASS_NAME");
                FrmCutSearchCombox frmCutSearchCombox = new FrmCutSearchCombox(this.dt_classtype, ColHeaderDic);
                frmCutSearchCombox.StartPosition = FormStartPosition.CenterScreen;

                // The focused row's QE_CLASS is set to the chosen class name only on OK with a
                // non-null Result. The simulated Tab then moves input focus on, as a Tab press
                // would.
                if (frmCutSearchCombox.ShowDialog() == DialogResult.OK)
                {
                    if (frmCutSearchCombox.Result != null)
                    {
                        this.gv_UsingQprice.SetFocusedRowCellValue(QE_CLASS, frmCutSearchCombox.Result["CLASS_NAME"].ToString());                       
                        SendKeys.Send("{tab}");
                    }
                }
                // The dialog is closed and disposed on every path once it has been shown, whatever
                // the user chose.
                frmCutSearchCombox.Close();
                frmCutSearchCombox.Dispose();
            }
        }

        /// <summary>
        /// 过期报价表格编辑单元格中某项值，再设置关系人ID
        /// </summary>
        private void gv_OverDueQprice_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // This mirrors gv_UsingQprice_CellValueChanged for the overdue grid: it uses the
            // "_Old" columns but looks up the same dt_Send table.
            if (e.Column == QSR_RELATIONNAME_Old)
            {
                string QSR_RELATIONNAME_Value = gv_OverDueQprice.GetFocusedRowCellValue(QSR_RELATIONNAME_Old).ToString();
                if (Utility.GetRowCount(this.dt_Send) > 0)
                {
                    DataRow[] rowsArray = this.dt_Send.Select(" QSR_RELATIONNAME='" + QSR_RELATIONNAME_Value.Replace("'", "''") + "'");
                    if (rowsArray != null && rowsArray.Length > 0)
                    {
                        this.gv_OverDueQprice.SetFocusedRowCellValue(QSA_QSRID_Old, rowsArray[0]["QSR_ID"]);
                    }
                }
            }
            ShowDetail();
        }

        /// <summary>
        /// 第一次加载表格行位置位置
        /// </summary>
        private void gv_OverDueQprice_EndSorting(object sender, EventArgs e)
        {
            this.gv_OverDueQprice.MoveFirst();
        }

        /// <summary>
        /// 当前行改变事件
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Unlike the usable-grid handler, any non-zero flagFormulas triggers the check here,
            // not only the value 1.
            if (flag != 0 || flagFormulas != 0)
            {
                if (!ValitDataBox() || flagFormulas != 0)
                {
                    // The same detach-restore-reattach pattern as the usable grid keeps the focus
                    // reset from re-entering this handler.
                    this.gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                    this.gv_OverDueQprice.FocusedRowHandle = e.PrevFocusedRowHandle;
                    this.gv_OverDueQprice.SelectRow(this.gv_OverDueQprice.FocusedRowHandle);
                    this.gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged); 
                    return;
                }
            }
            ShowDetail();
        }


        #region 表单式报价公式相关

        /// <summary>
        /// 当前行值改变事件
        /// </summary>
        private void gv_Formulas_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any cell change copies the focused formula row's name, expression and description
            // into the three text boxes.
            DataRow dr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
            if (dr != null)
            {
                this.txt_FM_NAME.Text = dr["FM_NAME"].ToString();
                this.txt_FM_EXPRESSION.Text = dr["FM_EXPRESSION"].ToString();
                this.txt_FM_TEXT.Text = dr["FM_TEXT"].ToString();
            }
        }

        /// <summary>
        /// 离开当前行进行校验
        /// </summary>
        private void gv_Formulas_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            if (gv_Formulas.SelectedRowsCount > 0)
            {
                DataRow currRow = gv_Formulas.GetFocusedDataRow();
                // Only rows that are added, modified or deleted are validated. Unchanged rows can
                // always be left.
                if (currRow != null && currRow.RowState != DataRowState.Unchanged)
                {
                    if (ValidData())
                    {
                    }
                    else
                    {
                        // Setting Allow to false keeps focus on the current formula row until
                        // ValidData succeeds.
                        e.Allow = false;
                    }
                }
            }
        }

        /// <summary>
        /// 第一次加载表格行位置位置
        /// </summary>
        private void gv_Formulas_EndSorting(object sender, EventArgs e)
        {
            // After sorting, the formula grid returns focus to its first row.
            this.gv_Formulas.MoveFirst();
        }

        /// <summary>
        /// 当某一行被选择时
        /// </summary>
        private void gv_Formulas_RowClick(object sender, RowClickEventArgs e)
        {
            //解绑报价表达式的事件
            this.txt_FM_EXPRESSION.Leave -= new EventHandler(this.txt_FM_EXPRESSION_Leave);
            // 获取当前记录行
            DataRow dr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
            // A clicked row fills the formula text boxes and makes them editable. When no data row
            // is under focus, the boxes keep their old content and their read-only state.
            if (dr != null)
            {
                this.txt_FM_NAME.Text = dr["FM_NAME"].ToString();
                this.txt_FM_EXPRESSION.Text = dr["FM_EXPRESSION"].ToString();
                this.txt_FM_TEXT.Text = dr["FM_TEXT"].ToString();
                //设置可以被修改
                IsReadOnlyFormulas(false);
            }
            //绑定公式表达式
            this.txt_FM_EXPRESSION.Leave += new EventHandler(this.txt_FM_EXPRESSION_Leave);
        }

        /// <summary>
        /// 离开焦点时设置当前行的值
        /// </summary>
        private void txt_FM_EXPRESSION_Leave(object sender, EventArgs e)
        {
            //查询控件是否为空
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                // The expression box's Tag names the formula column, so the string overload of
                // SetFocusedRowCellValue writes the text into that field of the focused row.
                this.gv_Formulas.SetFocusedRowCellValue(txt.Tag.ToString(), txt.Text);
            }
        }

        /// <summary>
        /// 按快捷键插入表达式时若新记录条数为空
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">快捷键参数</param>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            //判断当前窗体整体状态
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // Keys are handled only on the usable-quote tab and only once at least one quote
                // row exists. After that, a new formula row is added only when dt_Formulas is
                // empty, the expression box is blank, and flag is 0.
                if (Utility.GetRowCount(this.dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                // On the overdue tab, key presses in the expression box never add a formula row.
                return;
            }

            //添加公式条数为空且光标在表达式、公式说明中时添加新条条目
            if (Utility.GetRowCount(this.dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text) && flag == 0)
            {
                // 添加新行
                AddFormulasNewRow();
            }
        }

        #endregion
        #endregion

    }
}
