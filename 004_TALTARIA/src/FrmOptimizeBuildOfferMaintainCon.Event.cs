/*
 * Event handlers for a quote-maintenance form with three grids: current quotes (gv_UsingQprice),
 * overdue quotes (gv_OverDueQprice) and quote formulas (gv_Formulas). When an edit control loses
 * focus, its value is written into the focused row of the grid on the selected tab, matched by the
 * control's Tag against a column Name. The two quote grids' CellValueChanged handlers look up a
 * supplier id in dt_Send from the supplier name and then call ShowDetail. The leave handler
 * unsubscribes those handlers while it writes and resubscribes them before it returns. Formula
 * handlers copy the focused row into text boxes, validate edited rows before focus leaves, and add
 * a first formula row when none exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
namespace TALTARIA
{
    public partial class FrmOptimizeBuildOfferMaintainCon : BaseFrm
    {
        #region Events

        #region 文本键控
        /// <summary>
        /// 编辑控件离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_QE_NAME_Leave(object sender, EventArgs e)
        {
            // Unsubscribe first so that the SetFocusedRowCellValue calls below do not run the
            // supplier lookup and ShowDetail partway through an update. Removing and then
            // re-adding leaves exactly one subscription, even if the handler was not attached
            // before.
            this.gv_UsingQprice.CellValueChanged -= new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
            this.gv_OverDueQprice.CellValueChanged -= new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);

            if (sender as TextEdit != null)//判断控件类型
            {
                TextEdit txt = sender as TextEdit;
                // Read-only controls write nothing back, but the handlers must still be restored
                // before returning.
                if (txt.Properties.ReadOnly)
                {
                    this.gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                    this.gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                    return;
                }
                // Tab index 0 targets the current-quotes grid, and any other index targets the
                // overdue grid.
                if (tabInfo.SelectedTabPageIndex == 0)//当前面板是查看当前可用报价
                {
                    foreach (GridColumn col in this.gv_UsingQprice.Columns)
                    {
                        // Only the first column whose Name equals the control's Tag is written. If
                        // nothing matches, control falls through to the restore at the end.
                        if (col.Name == txt.Tag.ToString())
                        {
                            if (col.Name == "QSR_RELATIONNAME")//供应商特殊联动
                            {
                                // For the supplier, the control's EditValue (the id) goes into
                                // QSA_QSRID and its display text goes into the name column.
                                this.gv_UsingQprice.SetFocusedRowCellValue(QSA_QSRID, txt.EditValue);
                                this.gv_UsingQprice.SetFocusedRowCellValue(col, txt.Text);
                            }
                            else if (col.Name == "QDA_QDRID")//部门特殊联动
                            {
                                // For the department, the EditValue is written into the QDA_QDRID
                                // column itself, not the display text.
                                this.gv_UsingQprice.SetFocusedRowCellValue(QDA_QDRID, txt.EditValue);
                            }
                            else
                            {
                                // All other columns receive the control's displayed Text.
                                this.gv_UsingQprice.SetFocusedRowCellValue(col, txt.Text);
                            }

                            // Handlers are restored here because the early return skips the
                            // restore at the end of the method.
                            this.gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            this.gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
                else
                {
                    foreach (GridColumn col in this.gv_OverDueQprice.Columns)
                    {
                        // Columns in the overdue grid carry an "_Old" suffix, so a Tag of
                        // "QE_NAME" matches the column "QE_NAME_Old".
                        if (col.Name == txt.Tag.ToString() + "_Old")
                        {
                            if (col.Name == "QSR_RELATIONNAME_Old")//供应商特殊联动
                            {
                                this.gv_OverDueQprice.SetFocusedRowCellValue(QSA_QSRID_Old, txt.EditValue);
                                this.gv_OverDueQprice.SetFocusedRowCellValue(col, txt.Text);
                            }
                            else if (col.Name == "QDA_QDRID_Old")//部门特殊联动
                            {
                                this.gv_OverDueQprice.SetFocusedRowCellValue(QDA_QDRID_Old, txt.EditValue);
                            }
                            else
                            {
                                this.gv_OverDueQprice.SetFocusedRowCellValue(col, txt.Text);
                            }
                            this.gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            this.gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
            }
            else if (sender as CheckEdit != null)//判断控件类型
            {
                CheckEdit txt = sender as CheckEdit;
                if (txt.Properties.ReadOnly)
                {
                    this.gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                    this.gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                    return;
                }

                if (tabInfo.SelectedTabPageIndex == 0)//当前面板是查看当前可用报价
                {
                    foreach (GridColumn col in this.gv_UsingQprice.Columns)
                    {
                        if (col.Name == txt.Tag.ToString())
                        {
                            // Check boxes are stored as integer 1 or 0, not as a bool.
                            this.gv_UsingQprice.SetFocusedRowCellValue(col, txt.Checked ? 1 : 0);
                            this.gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            this.gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
                else
                {
                    foreach (GridColumn col in this.gv_OverDueQprice.Columns)
                    {
                        if (col.Name == txt.Tag.ToString() + "_Old")
                        {
                            // Same 1/0 encoding as the current-quotes grid, applied to the
                            // suffixed overdue column.
                            this.gv_OverDueQprice.SetFocusedRowCellValue(col, txt.Checked ? 1 : 0);
                            this.gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
                            this.gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
                            return;
                        }
                    }
                }
            }
            // Reached when the sender is neither a TextEdit nor a CheckEdit, or when no column
            // matched its Tag. The handlers are resubscribed here.
            this.gv_UsingQprice.CellValueChanged += new CellValueChangedEventHandler(gv_UsingQprice_CellValueChanged);
            this.gv_OverDueQprice.CellValueChanged += new CellValueChangedEventHandler(gv_OverDueQprice_CellValueChanged);
        }
        #endregion

        #region 报价公式项目
        /// <summary>
        /// 报价公式排序完成后 将第一行传入文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Formulas_EndSorting(object sender, EventArgs e)
        {
            //智能传入第一条数据
            this.gv_Formulas.MoveFirst();
        }
        #endregion
        #region 更换报价单行 切换供应商值
        /// <summary>
        /// 当前可用报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gv_UsingQprice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only a change to the supplier name triggers the id lookup, but every cell change
            // refreshes the detail through ShowDetail.
            if (e.Column == QSR_RELATIONNAME)
            {
                string QSRNAME = this.gv_UsingQprice.GetFocusedRowCellValue(QSR_RELATIONNAME).ToString();
                if (Utility.GetRowCount(dt_Send) > 0)
                {
                    // Single quotes are doubled to escape them in the DataTable.Select filter, so
                    // a name such as A'B becomes the literal 'A''B'.
                    DataRow[] drs = dt_Send.Select(" QSR_RELATIONNAME='" + QSRNAME.Replace("'", "''") + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        // If several rows share the name, the first one's QSR_ID is used. With no
                        // match, the existing id is left unchanged.
                        this.gv_UsingQprice.SetFocusedRowCellValue(QSA_QSRID, drs[0]["QSR_ID"]);
                    }
                }
            }
            ShowDetail();
        }

        /// <summary>
        /// 查看已经过期工序报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gv_OverDueQprice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Same lookup as for current quotes, but it reads and writes the overdue grid's "_Old"
            // columns.
            if (e.Column == QSR_RELATIONNAME_Old)
            {
                string QSRNAME = this.gv_OverDueQprice.GetFocusedRowCellValue(QSR_RELATIONNAME_Old).ToString();
                if (Utility.GetRowCount(dt_Send) > 0)
                {
                    DataRow[] drs = dt_Send.Select(" QSR_RELATIONNAME='" + QSRNAME.Replace("'", "''") + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        this.gv_OverDueQprice.SetFocusedRowCellValue(QSA_QSRID_Old, drs[0]["QSR_ID"]);
                    }
                }
            }
            ShowDetail();
        }
        #endregion

        #region 报价公式切换项目控件值
        /// <summary>
        /// 切换公示控件值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gv_Formulas_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Refreshes the three formula text boxes from the focused row. If there is no data
            // row, they keep their previous values.
            DataRow dr = this.gv_Formulas.GetDataRow(this.gv_Formulas.FocusedRowHandle);
            if (dr != null)
            {
                this.txt_FM_NAME.Text = dr["FM_NAME"].ToString();
                this.txt_FM_EXPRESSION.Text = dr["FM_EXPRESSION"].ToString();
                this.txt_FM_TEXT.Text = dr["FM_TEXT"].ToString();
            }
        }
        #endregion

        #region 点击启用字段 选择启用状态
        /// <summary>
        /// 单级点击一个启用字段 选择启用状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_UsingQprice_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // A click on the startup cell toggles it: "1" becomes "0", and any other value,
            // including "0", becomes "1". Values here are strings, unlike the integers written by
            // the check-box path.
            if (e.Column == QE_STARTUP)
            {
                this.gv_UsingQprice.SetFocusedRowCellValue(QE_STARTUP,
                    this.gv_UsingQprice.GetFocusedRowCellValue(QE_STARTUP).ToString() == "1" ? "0" : "1");
            }
        }
        #endregion

        #region 选择班次
        /// <summary>
        /// 班次选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repBtnTrans_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The picker opens only when shift types are loaded. The dictionary maps column
            // headers shown in the picker to DataTable column names.
            if (Utility.GetRowCount(dt_classtype) > 0)
            {
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("班次编号", "CLASS_CODE");
                dict.Add("班次名称", "CLASS_NAME");
                FrmCutSearchCombox frmCut = new FrmCutSearchCombox(dt_classtype, dict);
                frmCut.StartPosition = FormStartPosition.CenterScreen;
                if (frmCut.ShowDialog() == DialogResult.OK)
                {
                    if (frmCut.Result != null)
                    {
                        // Only the shift name is stored in QE_CLASS, not its code. The Tab
                        // keystroke moves focus on so the grid cell commits its value.
                        this.gv_UsingQprice.SetFocusedRowCellValue(QE_CLASS, frmCut.Result["CLASS_NAME"].ToString());//班次名称
                        SendKeys.Send("{tab}");
                    }
                }
                // The picker is closed and disposed whether the user confirms or cancels.
                frmCut.Close();
                frmCut.Dispose();
            }
        }
        #endregion

        #region 离开行前保存修改数据暂停行
        /// <summary>
        /// 离开报价公示行前保存修改数据暂停行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gv_Formulas_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // Only a focused row with pending edits (RowState other than Unchanged) is validated.
            // If ValidData fails, setting Allow to false keeps focus on that row.
            if (this.gv_Formulas.SelectedRowsCount > 0)
            {
                DataRow dr = this.gv_Formulas.GetFocusedDataRow();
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
        #endregion

        #region 键控事件
        /// <summary>
        /// 报价公式简写 回车是保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Active only on the current-quotes tab, and only after at least one quote exists.
            // Without quotes a message is shown; on other tabs the method simply returns.
            if (tabInfo.SelectedTabPageIndex == 0)//当前可用报价
            {
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else return;

            // Runs on every KeyDown, since no particular key is tested. A new formula row is added
            // only when the formula table is empty, the expression box is blank, and flag is 0.
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                if (string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
                {
                    if (flag == 0)
                        AddFormulasNewRow();
                }
            }
        }

        /// <summary>
        /// 报价公式表达式简写 离开控件前将值传给列表项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_FM_EXPRESSION_Leave(object sender, EventArgs e)
        {
            TextEdit t = sender as TextEdit;
            if (t != null)
            {
                // The text box's Tag names the formula grid column that receives its text in the
                // focused row. Senders that are not TextEdit are ignored.
                this.gv_Formulas.SetFocusedRowCellValue(t.Tag.ToString(), t.Text);
            }
        }
        #endregion
        #region 窗体进入激活事件
        /// <summary>
        /// 窗体进入激活事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmOptimizeBuildOfferMaintainCon_Activated(object sender, EventArgs e)
        {
        }
        #endregion
        #region 窗体关闭事件
        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmOptimizeBuildOfferMaintainCon_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        #endregion
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose (disposing true), not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed in every case so that its own resources are released.
            base.Dispose(disposing);
        }
    }
}
