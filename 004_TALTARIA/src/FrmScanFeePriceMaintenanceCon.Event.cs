/*
 * Event handlers for a quote maintenance form with two tabs: tab index 0 edits rows of
 * gv_UsingQprice, and any other tab edits gv_OverDueQprice, whose columns carry an "_Old" suffix.
 * Standalone editors copy their values into the focused grid row when they lose focus, matching
 * the editor's Tag to a grid column Name. Grid CellValueChanged handlers resolve a relation name
 * to its QSR_ID through dt_Send and then call ShowDetail. txt_QE_NAME_Leave detaches those
 * handlers during its own writes and reattaches them before it returns. Formula-grid handlers keep
 * the text boxes in step with the focused formula row, refuse to leave a changed row that fails
 * ValidData, and can add the first formula row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
	/// <summary>
	/// 文件名：FrmScanFeePriceMaintenanceCon.cs
	/// 描述：产品扫描常态报价单维护
	/// 创建时间：2013-11-27
	/// </summary>
	public partial class FrmScanFeePriceMaintenanceCon : BaseFrm
	{
        #region 产品扫描：常态报价使用：客户现场名称值发生变化离开时，给相同数据的单据赋值相同的值
        /// <summary>
        /// 产品扫描：常态报价使用：客户现场名称值发生变化离开时，给相同数据的单据赋值相同的值
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void ube_QE_USERSITENAME_Leave(object sender, EventArgs e)
        {
            DataRow workRow;

            // Tab index 0 targets the using-quote grid; every other index targets the overdue
            // grid.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                workRow = gv_UsingQprice.GetFocusedDataRow();
                // Nothing is written when no row is focused or the lookup has no selected record,
                // so typed text that was never picked leaves the row as it was.
                if (workRow == null || ube_QE_USERSITENAME.Result == null) return;
                // The name comes from the editor text, while the code and id come from the
                // selected record's SE_CODE and SE_ID, stored as strings.
                workRow["QE_USERSITENAME"] = ube_QE_USERSITENAME.Text;
                workRow["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SE_CODE"].ToString();
                workRow["QE_USERSITEID"] = ube_QE_USERSITENAME.Result["SE_ID"].ToString();
            }
            else
            {
                // The overdue grid's data rows use the same field names here; only its grid column
                // objects carry the "_Old" suffix.
                workRow = gv_OverDueQprice.GetFocusedDataRow();
                if (workRow == null || ube_QE_USERSITENAME.Result == null) return;
                workRow["QE_USERSITENAME"] = ube_QE_USERSITENAME.Text;
                workRow["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SE_CODE"].ToString();
                workRow["QE_USERSITEID"] = ube_QE_USERSITENAME.Result["SE_ID"].ToString();
            }    
        }
        #endregion

        #region 客户现场名称值发生离开响应事件
        /// <summary>
        /// 客户现场名称值发生离开响应事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void txt_QE_NAME_Leave(object sender, EventArgs e)
        {
            // Both handlers are detached so the writes below do not run the relation lookup and
            // ShowDetail. Each return path below adds them back once, which keeps a single
            // subscription per grid.
            gv_UsingQprice.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
            gv_OverDueQprice.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
            // A CheckEdit is not a TextEdit in DevExpress, so each editor type reaches only its
            // own branch.
            if ((sender as TextEdit) != null)
            {
                TextEdit textEdit = sender as TextEdit;
                // A read-only editor restores the handlers and exits without writing anything.
                if (textEdit.Properties.ReadOnly)
                {
                    gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                    gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                    return;
                }

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    foreach (GridColumn gc in gv_UsingQprice.Columns)
                    {
                        // The Tag must hold the target column Name. On tab 0 it is matched as is,
                        // so Tag "QSR_RELATIONNAME" matches column QSR_RELATIONNAME. On the other
                        // tab it matches QSR_RELATIONNAME_Old instead.
                        if (gc.Name == textEdit.Tag.ToString())
                        {
                            // For the relation column, the editor's EditValue goes into QSA_QSRID
                            // as the id, and its Text goes into the name column. The id is written
                            // first.
                            if (gc.Name == "QSR_RELATIONNAME")
                            {
                                gv_UsingQprice.SetFocusedRowCellValue(QSA_QSRID, textEdit.EditValue);
                                gv_UsingQprice.SetFocusedRowCellValue(gc, textEdit.Text);
                            }
                            else if (gc.Name == "QDA_QDRID")
                            {
                                // This column receives EditValue rather than the displayed text.
                                gv_UsingQprice.SetFocusedRowCellValue(QDA_QDRID, textEdit.EditValue);
                            }
                            else
                            {
                                gv_UsingQprice.SetFocusedRowCellValue(gc, textEdit.Text);
                            }

                            // Only the first column whose Name matches is written before the
                            // handlers are restored and the method returns.
                            gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
                else
                {
                    // This loop mirrors the tab 0 loop against the overdue grid, with "_Old"
                    // appended to the Tag before comparing.
                    foreach (GridColumn gc in gv_OverDueQprice.Columns)
                    {
                        if (gc.Name == textEdit.Tag.ToString() + "_Old")
                        {
                            if (gc.Name == "QSR_RELATIONNAME_Old")
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(QSA_QSRID_Old, textEdit.EditValue);
                                gv_OverDueQprice.SetFocusedRowCellValue(gc, textEdit.Text);
                            }
                            else if (gc.Name == "QDA_QDRID_Old")
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(QDA_QDRID_Old, textEdit.EditValue);
                            }
                            else
                            {
                                gv_OverDueQprice.SetFocusedRowCellValue(gc, textEdit.Text);
                            }
                            gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
            }

            // Execution also reaches this point when a TextEdit's Tag matched no column. That
            // TextEdit then fails this check and falls through to the final reattach.
            if ((sender as CheckEdit) != null)
            {
                CheckEdit checkEdit = sender as CheckEdit;
                if (checkEdit.Properties.ReadOnly)
                {
                    gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                    gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                    return;
                }

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    foreach (GridColumn gc in gv_UsingQprice.Columns)
                    {
                        if (gc.Name == checkEdit.Tag.ToString())
                        {
                            // A check state is stored as the integer 1 or 0. QE_STARTUP, by
                            // contrast, is toggled with the strings "1" and "0" in the
                            // RowCellClick handler.
                            gv_UsingQprice.SetFocusedRowCellValue(gc, checkEdit.Checked == true ? 1 : 0);

                            gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
                else
                {
                    foreach (GridColumn gc in gv_OverDueQprice.Columns)
                    {
                        if (gc.Name == checkEdit.Tag.ToString() + "_Old")
                        {
                            gv_OverDueQprice.SetFocusedRowCellValue(gc, checkEdit.Checked == true ? 1 : 0);
                            gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
            }

            // Execution reaches this point when no column matched or the sender is neither editor
            // type. No cell was written, and the handlers are restored.
            gv_UsingQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
            gv_OverDueQprice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
        }
        #endregion

        #region 自定义表达式getfouus事件
        /// <summary>
        /// Method_gv_Formulas_EndSorting
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void gv_Formulas_EndSorting(object sender, EventArgs e)
        {
            // After a sort, focus returns to the first formula row.
            gv_Formulas.MoveFirst();
        } 
        #endregion

        #region 常态报价使用CellValueChanged
        private void gv_UsingQprice_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only a change to the relation-name column triggers the id lookup. Changes to any
            // other column go straight to ShowDetail.
            if (e.Column == QSR_RELATIONNAME)
            {
                string sIIM_CODE = gv_UsingQprice.GetFocusedRowCellValue(QSR_RELATIONNAME).ToString();

                if (Utility.GetRowCount(dt_Send) > 0)
                {
                    // Single quotes are doubled to escape them in the DataTable.Select filter. For
                    // example, A'B becomes 'A''B'.
                    DataRow[] rows = dt_Send.Select(" QSR_RELATIONNAME='" + sIIM_CODE.Replace("'", "''") + "'");

                    if (rows != null && rows.Length > 0)
                    {
                        // The QSR_ID of the first matching row is copied. Setting QSA_QSRID raises
                        // CellValueChanged again for a different column, so this handler runs once
                        // more and skips the lookup.
                        gv_UsingQprice.SetFocusedRowCellValue(QSA_QSRID, rows[0]["QSR_ID"]);
                    }
                }
            }
            // ShowDetail runs after every cell change in this grid, whether or not a lookup
            // happened.
            ShowDetail();
        }
        #endregion

        #region 常态报价未使用女CellValueChanged
        private void gv_OverDueQprice_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // This handler mirrors the using-grid handler. The "_Old" columns are read here, but
            // dt_Send is still filtered on the unsuffixed QSR_RELATIONNAME field.
            if (e.Column == QSR_RELATIONNAME_Old)
            {
                string sIIM_CODE = gv_OverDueQprice.GetFocusedRowCellValue(QSR_RELATIONNAME_Old).ToString();

                if (Utility.GetRowCount(dt_Send) > 0)
                {
                    DataRow[] rows = dt_Send.Select(" QSR_RELATIONNAME='" + sIIM_CODE.Replace("'", "''") + "'");

                    if (rows != null && rows.Length > 0)
                    {
                        gv_OverDueQprice.SetFocusedRowCellValue(QSA_QSRID_Old, rows[0]["QSR_ID"]);
                    }
                }
            }
            ShowDetail();
        }
        #endregion

        #region 自定义表达式焦点行移动切换事件
        private void gv_Formulas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The focused formula row's name, expression and text are copied into the three text
            // boxes. A null row leaves the boxes unchanged.
            DataRow FocusedRow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);

            if (FocusedRow != null)
            {
                this.txt_FM_NAME.Text = FocusedRow["FM_NAME"].ToString();
                this.txt_FM_EXPRESSION.Text = FocusedRow["FM_EXPRESSION"].ToString();
                this.txt_FM_TEXT.Text = FocusedRow["FM_TEXT"].ToString();
            }
        }
        #endregion

        #region 常态报价使用CellClick事件
        /// <summary>
        /// Method_gv_UsingQprice_RowCellClick
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void gv_UsingQprice_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Clicking QE_STARTUP toggles the value: "1" becomes "0", and any other value,
            // including an empty one, becomes "1".
            if (e.Column == QE_STARTUP)
            {
                gv_UsingQprice.SetFocusedRowCellValue(QE_STARTUP, gv_UsingQprice.GetFocusedRowCellValue(QE_STARTUP).ToString() == "1" ? "0" : "1");
            }
        } 
        #endregion

        #region 班次类型下拉框按钮按下响应事件
        private void repBtnTrans_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The picker opens only when dt_classtype has rows. Otherwise the button press does
            // nothing.
            if (Utility.GetRowCount(dt_classtype) > 0)
            {
                Dictionary<string, string> Columns = new Dictionary<string, string>();
                // Keys are the column captions shown in the picker; values are the dt_classtype
                // field names.
                Columns.Add("班次编号", "CLASS_CODE");
                Columns.Add("班次名称", "CLASS_NAME");
                FrmCutSearchCombox CustomerSearch = new FrmCutSearchCombox(dt_classtype, Columns);
                CustomerSearch.StartPosition = FormStartPosition.CenterScreen;

                if (CustomerSearch.ShowDialog() == DialogResult.OK)
                {
                    if (CustomerSearch.Result != null)
                    {
                        // Only CLASS_NAME is stored in QE_CLASS. The Tab keystroke then moves
                        // focus on from the cell.
                        gv_UsingQprice.SetFocusedRowCellValue(QE_CLASS,  CustomerSearch.Result["CLASS_NAME"].ToString());
                        SendKeys.Send("{tab}");
                    }
                }

                // The dialog is closed and disposed whatever the result, including Cancel.
                CustomerSearch.Close();
                CustomerSearch.Dispose();
            }
        } 
        #endregion

        #region 自定义表达式保存离开行事件
        private void gv_Formulas_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            if (gv_Formulas.SelectedRowsCount > 0)
            {
                //取得选择行
                DataRow focusedRow = gv_Formulas.GetFocusedDataRow();

                // Validation runs only when the focused row is in any state other than Unchanged,
                // so untouched rows can be left freely.
                if (focusedRow != null && focusedRow.RowState != DataRowState.Unchanged)
                {
                    if (ValidData())
                    {
                    }
                    else
                    {
                        // Refusing the row change keeps focus on the invalid row until ValidData
                        // passes.
                        e.Allow = false;
                    }
                }
            }
        } 
        #endregion

        #region 自定义表达式表达式输入事件,新增自动复制前一行产品类型属性
        /// <summary>
        /// 自定义表达式表达式输入事件,新增自动复制前一行产品类型属性
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            //注意用户未添加任何报价单的时候，请选择对应的报价单并点击确定报价按钮！
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // On tab 0, keys are refused with a message until dt_usingResult has at least one
                // quote row. On any other tab the handler exits at once.
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
                return;

            // A formula row is added only when there are no formulas, the expression box is empty
            // and flag is 0. This lets the first key press in an empty grid create a row to hold
            // the expression.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text) && flag == 0)
            {
                AddFormulasNewRow();
            }             
        } 
        #endregion

        #region 自定义表达式表达式离开事件,汇报焦点行对应产品类型的数据并进行上报
        /// <summary>
        /// 自定义表达式表达式离开事件,汇报焦点行对应产品类型的数据并进行上报
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void txt_FM_EXPRESSION_Leave(object sender, EventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;

            if (textEdit != null)
            {
                // The editor's Tag names the gv_Formulas field that receives the text. It is
                // written to the focused row.
                gv_Formulas.SetFocusedRowCellValue(textEdit.Tag.ToString(), textEdit.Text);
            }
        } 
        #endregion

        #region 资源释放
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on explicit disposal, before
            // the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }  
        #endregion
	}
}
