/*
 * Handles the batch buttons and grid events of the fee-maintenance form for its in-use and expired
 * quote tabs. Batch copy duplicates the selected quotes of the current tab. Each copy gets a new
 * sequence ID from the server and a matching new row in dt_Disp, and afterwards a copy of the
 * formula table is bound to the formula grid. Batch date writes the start date, the end date or
 * both onto the selected rows and stamps who made the update. Both set the shared flag field,
 * which the FocusedRowChanged handlers read to decide whether ValitDataBox must pass before focus
 * may leave a row. Other handlers keep related cells, the formula text boxes and the site fields
 * in step with the focused row, and refresh the detail panel through ShowDetail.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmDispFeeMaintenanceCon : BaseFrm
    {
        #region 按钮事件
        /// <summary>
        /// 批量复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Copying starts only when ValitDataBox passes for the current detail input; if it
            // fails, nothing below runs.
            if (ValitDataBox())
            {
                CloseSort();
                TabName = tabInfo.SelectedTabPage.Name;
                if (XtraMessageBox.Show("确定要复制选择的[" + TabName + "]吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    // flag is set to 1 before any row is added, so the FocusedRowChanged handlers
                    // treat the form as having pending edits from here on, including during the
                    // focus move that MoveLast makes further down.
                    flag = 1;
                    // dtTempt takes only the column layout of dt_usingResult, and the expired tab
                    // uses the same layout. The selected rows are imported into it as copies, so
                    // the edits made below change the copies and not the rows behind the grid.
                    int[] rows = null;
                    //选择行
                    DataTable dtTempt = dt_usingResult.Clone();
                    if (TabName.Equals("使用中报价"))
                    {
                        // GetSelectedRows returns grid row handles, and GetDataRow maps each
                        // handle to its underlying DataRow.
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int item in rows)
                        {
                            int i = item;
                            DataRow dr = gv_UsingQprice.GetDataRow(i);
                            dtTempt.ImportRow(dr);
                        }
                        // Each pass needs one server round trip for a new sequence value, then
                        // turns the copied row into a new quote linked to a new relation row in
                        // dt_Disp.
                        foreach (DataRow dr in dtTempt.Rows)
                        {
                            DataRow drDisp = dt_Disp.NewRow();
                            string rand = string.Empty;
                            try
                            {
                                Dictionary<string, string> dicT = new Dictionary<string, string>();
                                dicT.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicT.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string tableJosn = JsonConvertHelper.DicToTableJson(dicT, "TAB_SEQUENCE_QRY");
                                // Asks the DICTIONARY service for the next value of the relation
                                // sequence; rand stays empty if the call reports failure or
                                // returns no rows.
                                DataSet ds = HttpHelper.TransData(ServerName.DICTIONARY, MethodName.qryTAB_SEQUENCE, tableJosn);
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    rand = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                // A thrown exception returns from the whole handler. Rows copied
                                // in earlier passes stay in dt_Disp and dt_usingResult, but the
                                // formula rebinding and the menu update below are skipped.
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            // An empty sequence value only ends the loop, so the copies made so
                            // far are kept and the formula and menu steps still run.
                            if (string.IsNullOrEmpty(rand))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                            // The new relation row is keyed by the sequence value and takes its
                            // use site from the site editor, whose Result must be non-null here so
                            // that SITE_CODE can be read.
                            drDisp["QDR_ID"] = rand;
                            drDisp["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                            drDisp["QDR_USESITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drDisp["QDR_FEETYPE"] = FeeType;
                            drDisp["QDR_RELATIONID"] = "1";
                            string newName = dr["QE_NAME"].ToString();
                            int cnt = newName.Length;
                            // 截取字符串
                            string str = GetStrName(newName, cnt);
                            // GetStrName builds the name for the copy from the source QE_NAME and
                            // its length. A result longer than 25 characters stops the loop at
                            // this row, and copies made before it are kept.
                            if (str.Length > 25)
                            {
                                XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                indexCpoy = 0;
                                break;
                            }
                            dr["QE_NAME"] = str;
                            indexCpoy = 0;
                            DataRow[] drsDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            // Pointing QDA_QDRID at rand ties the copied quote to the relation row
                            // created in this pass; the lookup on the line above must run first,
                            // while the old ID is still there.
                            dr["QDA_QDRID"] = rand;
                            // On this tab the relation row's DISPSITENAME comes from the quote's
                            // own QDR_RELATIONSITE column.
                            drDisp["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            // QE_OLD_ID keeps the QE_ID of the source quote and QE_COPY_INDEX
                            // marks the row as a copy; QE_ID itself is carried over unchanged in
                            // the copied values.
                            dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                            dr["QE_COPY_INDEX"] = "1";
                            dt_Disp.Rows.Add(drDisp);
                            // Adding dr.ItemArray creates a new row in dt_usingResult from the
                            // edited copy's values, so the originally selected row keeps its name
                            // and IDs. For example, copying two selected rows appends two quotes
                            // and two relation rows.
                            dt_usingResult.Rows.Add(dr.ItemArray);
                        }
                        //表达式
                        if (Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            // Both branches bind a copy of dt_Formulas, or null when there is no
                            // formula table, so later edits in the formula grid change dt_clone
                            // and leave dt_Formulas as it is.
                            dt_clone = dt_Formulas.Copy();
                        }
                        else
                        {
                            dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                        }

                        // MoveLast moves focus to the last grid row, and because flag is already 1
                        // this move goes through the validation in FocusedRowChanged.
                        gv_UsingQprice.MoveLast();
                    }
                    else if (TabName.Equals("已过时报价"))
                    {
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int item in rows)
                        {
                            int i = item;
                            DataRow dr = gv_OverDueQprice.GetDataRow(i);
                            dtTempt.ImportRow(dr);
                        }
                        foreach (DataRow dr in dtTempt.Rows)
                        {
                            DataRow drDisp = dt_Disp.NewRow();
                            string rand = string.Empty;
                            try
                            {
                                Dictionary<string, string> dicT = new Dictionary<string, string>();
                                dicT.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicT.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                                string tableJosn = JsonConvertHelper.DicToTableJson(dicT, "TAB_SEQUENCE_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.DICTIONARY, MethodName.qryTAB_SEQUENCE, tableJosn);
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    rand = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            if (string.IsNullOrEmpty(rand))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                            drDisp["QDR_ID"] = rand;
                            drDisp["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                            drDisp["QDR_USESITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drDisp["QDR_FEETYPE"] = FeeType;
                            drDisp["QDR_RELATIONID"] = "1";
                            string newName = dr["QE_NAME"].ToString();
                            int cnt = newName.Length;
                            // 截取字符串
                            string str = GetStrName(newName, cnt);
                            if (str.Length > 25)
                            {
                                XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                indexCpoy = 0;
                                break;
                            }
                            dr["QE_NAME"] = str;
                            indexCpoy = 0;
                            // The old QDA_QDRID is used to find the source quote's relation row in
                            // dt_Disp before the next line replaces it; the single quotes in the
                            // filter wrap the ID as a string literal.
                            DataRow[] drsDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString()+"'");
                            dr["QDA_QDRID"] = rand;
                            // When a matching relation row exists, its DISPSITENAME goes to both
                            // the quote and the new relation row. With no match, the quote keeps
                            // its QDR_RELATIONSITE and the new relation row leaves DISPSITENAME
                            // unset.
                            if (drsDisp != null && drsDisp.Length > 0)
                            {
                                dr["QDR_RELATIONSITE"] = drsDisp[0]["DISPSITENAME"];
                                drDisp["DISPSITENAME"] = drsDisp[0]["DISPSITENAME"];
                            }
                            
                            dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                            dr["QE_COPY_INDEX"] = "1";
                            dt_Disp.Rows.Add(drDisp);
                            // Copies of expired quotes are appended to dt_overResult, so they stay
                            // on the expired tab.
                            dt_overResult.Rows.Add(dr.ItemArray);
                        }
                        //表达式
                        if (Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            dt_clone = dt_Formulas.Copy();
                        }
                        else
                        {
                            dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                        }
                        gv_OverDueQprice.MoveLast();
                    }
                    // dt_clone is bound for either tab; if the tab name matched neither branch, it
                    // keeps whatever it held before.
                    gc_Formulas.DataSource = dt_clone;
                    // The menu then switches to the AddFirst status through the MDI parent, which
                    // must be a BaseFrm for the cast to succeed.
                    flag = 1;
                    ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.AddFirst.ToString());
                }
            }
        }
        /// <summary>
        /// 批量修改日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Unlike batch copy, this path does not call ValitDataBox; after confirmation it
            // writes straight into the selected rows of the current tab.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // IsEnableCtrl records whether at least one of the two checkboxes is ticked; only
                // then is success reported and the flag changed.
                bool IsEnableCtrl = false;
                //启用时间
                int[] rows = null;
                TabName = tabInfo.SelectedTabPage.Name;
                // Start and end dates are handled in two separate passes, so with both boxes
                // ticked each selected row is visited twice and its update stamp is written twice.
                if (ck_Enable.Checked)
                {
                    //选择行
                    if (TabName.Equals("使用中报价"))
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int item in rows)
                        {
                            int i = item;
                            DataRow dr = gv_UsingQprice.GetDataRow(i);
                            // The date is stored as the trimmed editor text, not as a parsed date,
                            // and the same text is mirrored into the start-date editor of the
                            // detail panel.
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // Each touched row records the current user's site, name and codes,
                            // plus the local time as text in yyyy-MM-dd HH:mm:ss form.
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else if (TabName.Equals("已过时报价"))
                    {
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int item in rows)
                        {
                            int i = item;
                            DataRow dr = gv_OverDueQprice.GetDataRow(i);
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    IsEnableCtrl = true;
                }
                // This pass mirrors the start-date pass. It writes date_End's text to QE_ENDDATE
                // and to the end-date editor of the detail panel.
                if (ck_End.Checked)
                {
                    //选择行
                    if (TabName.Equals("使用中报价"))
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int item in rows)
                        {
                            int i = item;
                            DataRow dr = gv_UsingQprice.GetDataRow(i);
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else if (TabName.Equals("已过时报价"))
                    {
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int item in rows)
                        {
                            int i = item;
                            DataRow dr = gv_OverDueQprice.GetDataRow(i);
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    IsEnableCtrl = true;
                }
                // Success depends only on a ticked checkbox: if a box is ticked but no rows are
                // selected, the loops do nothing and the message and flag 4 still follow.
                if (IsEnableCtrl)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // A flag of 4 counts as a pending edit for the FocusedRowChanged checks, and
                    // the menu moves to the NextAdd status.
                    flag = 4;
                    ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.NextAdd.ToString());
                }
            }
        }
        #endregion

        #region 当前行改变提示保存
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A row change is checked only when flag is nonzero or flagFormulas is 1; otherwise
            // the detail panel simply follows the new row.
            if (flag != 0 || flagFormulas == 1)
            {
                // Any nonzero flagFormulas forces the revert even when ValitDataBox passes; for
                // example, with flagFormulas at 1, focus always returns to the previous row.
                if (ValitDataBox() == false || flagFormulas != 0)
                {
                    // The handler detaches itself while it restores the previous row handle,
                    // because setting FocusedRowHandle raises FocusedRowChanged again and would
                    // re-enter this check. It is attached again before returning.
                    gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                    gv_UsingQprice.FocusedRowHandle = e.PrevFocusedRowHandle;
                    // SelectRow highlights the restored row again so that the selection matches
                    // the focus.
                    gv_UsingQprice.SelectRow(gv_UsingQprice.FocusedRowHandle);
                    gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                    return;
                }
            }
            // ShowDetail runs only when the move is accepted, and loads the newly focused quote
            // into the detail panel.
            ShowDetail();
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // This is the same guard as in the in-use grid, except that it is entered for any
            // nonzero flagFormulas rather than only for 1.
            if (flag != 0 || flagFormulas != 0)
            {
                if (ValitDataBox() == false || flagFormulas != 0)
                {
                    gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                    gv_OverDueQprice.FocusedRowHandle = e.PrevFocusedRowHandle;
                    gv_OverDueQprice.SelectRow(gv_OverDueQprice.FocusedRowHandle);
                    gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                    return;
                }
            }
            ShowDetail();
        }
        #endregion

        #region 解决排序后焦点不知道在第几行,直接跳转到第一行
        private void gv_UsingQprice_EndSorting(object sender, EventArgs e)
        {
            // MoveFirst changes the focused row and so raises FocusedRowChanged, whose save check
            // may refuse the move.
            gv_UsingQprice.MoveFirst();
        }

        private void gv_OverDueQprice_EndSorting(object sender, EventArgs e)
        {
            gv_OverDueQprice.MoveFirst();
        }
        #endregion

        #region 单元格改变事件
        private void gv_UsingQprice_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Editing the relation-name column looks the name up in dt_Send and writes the
            // matching QSR_ID into QSA_QSRID of the focused row.
            if (e.Column == QSR_RELATIONNAME)
            {
                string gang = gv_UsingQprice.GetFocusedRowCellValue(QSR_RELATIONNAME).ToString();
                if (Utility.GetRowCount(dt_Send) > 0)
                {
                    // Single quotes are doubled for DataTable.Select filter syntax, so a name A'B
                    // is matched as 'A''B'. When several rows share the name, only the first is
                    // used; with no match, QSA_QSRID stays as it was.
                    DataRow[] dr = dt_Send.Select(" QSR_RELATIONNAME='" + gang.Replace("'", "''") + "'");
                    if (dr != null && dr.Length > 0)
                    {
                        gv_UsingQprice.SetFocusedRowCellValue(QSA_QSRID, dr[0]["QSR_ID"]);
                    }
                }
            }
            // ShowDetail runs after every cell change, not just after relation-name edits.
            ShowDetail();
        }

        private void gv_UsingQprice_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column == QE_STARTUP)
            {
                // Clicking the QE_STARTUP cell toggles it: "1" becomes "0", and any other value,
                // including an empty one, becomes "1".
                gv_UsingQprice.SetFocusedRowCellValue(QE_STARTUP, gv_UsingQprice.GetFocusedRowCellValue(QE_STARTUP).ToString() == "1" ? "0" : "1");
            }
        }
        #endregion

        #region 班次弹框
        private void repBtnTrans_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The class picker opens only when dt_classtype has rows; otherwise the button does
            // nothing.
            if (Utility.GetRowCount(dt_classtype) > 0)
            {
                // The dictionary maps the picker's column captions to dt_classtype column names.
                Dictionary<string, string> dicheader = new Dictionary<string, string>();
                dicheader.Add("班次编号", "CLASS_CODE");
                dicheader.Add("班次名称", "CLASS_NAME");
                FrmCutSearchCombox fm = new FrmCutSearchCombox(dt_classtype, dicheader);
                fm.StartPosition = FormStartPosition.CenterScreen;
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    if (fm.Result != null)
                    {
                        // Only CLASS_NAME is written into the focused in-use row; a Tab keystroke
                        // is then sent to move input focus on from the editor.
                        gv_UsingQprice.SetFocusedRowCellValue(QE_CLASS, fm.Result["CLASS_NAME"].ToString());
                        SendKeys.Send("{tab}");
                    }
                }
                // The dialog is closed and disposed whatever its result.
                fm.Close();
                fm.Dispose();
            }
        }
        #endregion

        #region 表达式TextEdit失去焦点时为公式绑定值
        private void txt_FM_EXPRESSION_Leave(object sender, EventArgs e)
        {
            // Any TextEdit wired to this handler must carry the name of a formula column in a
            // non-null Tag; its text is written into that column of the focused formula row.
            TextEdit txt = sender as TextEdit;
            if (txt != null)
            {
                gv_Formulas.SetFocusedRowCellValue(txt.Tag.ToString(), txt.Text);
            }
        }
        #endregion

        #region 表达式单元格改变的事件

        private void gv_Formulas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Each formula cell change reloads the name, expression and text boxes from the
            // focused row, so values written by the Leave handler flow back into the editors.
            DataRow dr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
            if (dr != null)
            {
                this.txt_FM_NAME.Text = dr["FM_NAME"].ToString();
                this.txt_FM_EXPRESSION.Text = dr["FM_EXPRESSION"].ToString();
                this.txt_FM_TEXT.Text = dr["FM_TEXT"].ToString();
            }
        }
        #endregion

        #region 表达式当前行改变对错误的数据进行一个验证
        private void gv_Formulas_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Validation runs only when a row is selected and the focused formula row has a
            // RowState other than Unchanged, such as a newly added or edited row.
            if (gv_Formulas.SelectedRowsCount > 0)
            {
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null && dr.RowState != DataRowState.Unchanged)
                {
                    if (ValidData() == false)
                    {
                        // A failed ValidData sets Allow to false, which keeps focus on this
                        // formula row.
                        e.Allow = false;
                    }
                }
            }
        }
        #endregion

        #region 已过时的报价单元格改变事件
        private void gv_OverDueQprice_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == QSR_RELATIONNAME_Old)
            {
                string gang = gv_OverDueQprice.GetFocusedRowCellValue(QSR_RELATIONNAME_Old).ToString();
                if (Utility.GetRowCount(dt_Send) > 0)
                {
                    DataRow[] dr = dt_Send.Select(" QSR_RELATIONNAME='" + gang.Replace("'", "''") + "'");
                    if (dr != null && dr.Length > 0)
                    {
                        gv_OverDueQprice.SetFocusedRowCellValue(QSA_QSRID_Old, dr[0]["QSR_ID"]);
                    }
                }
            }
            ShowDetail();
        }
        #endregion

        #region 在表达式输入框按键时添加新的一行
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the first tab, index 0, accepts formula input; on any other tab the key press
            // is ignored.
            int a = tabInfo.SelectedTabPageIndex;
            if (a == 0)
            {
                // Formulas need at least one in-use quote; with none, a warning is shown and no
                // row is added.
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else { return; }
            // A new formula row is added only when there are no formulas yet, the expression box
            // is blank and flag is 0. So the first key pressed into an empty box on an unchanged
            // form creates the first row.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text) && flag == 0)
            {
                AddFormulasNewRow();
            }

        }
        #endregion

        #region 解决表达式排序后焦点不知道在第几行,直接跳转到第一行
        private void gv_Formulas_EndSorting(object sender, EventArgs e)
        {
            gv_Formulas.MoveFirst();
        }
        #endregion

        #region 串发活动位置给使用地赋值
        private void ube_QE_USERSITENAME_Leave(object sender, EventArgs e)
        {
            DataRow dr;
            // Index 0 writes to the in-use grid; any other index writes to the expired grid.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dr = gv_UsingQprice.GetFocusedDataRow();
                // Nothing is written when no row is focused or the site editor has no Result;
                // otherwise the site name, SE_CODE and SE_ID go into the row's QE_USERSITE
                // columns.
                if (dr == null || this.ube_QE_USERSITENAME.Result == null) return;
                dr["QE_USERSITENAME"] = this.ube_QE_USERSITENAME.Text;
                dr["QE_USERSITECODE"] = this.ube_QE_USERSITENAME.Result["SE_CODE"].ToString();
                dr["QE_USERSITEID"] = this.ube_QE_USERSITENAME.Result["SE_ID"].ToString();
            }
            else
            {
                dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr == null || this.ube_QE_USERSITENAME.Result == null) return;
                dr["QE_USERSITENAME"] = this.ube_QE_USERSITENAME.Text;
                dr["QE_USERSITECODE"] = this.ube_QE_USERSITENAME.Result["SE_CODE"].ToString();
                dr["QE_USERSITEID"] = this.ube_QE_USERSITENAME.Result["SE_ID"].ToString();
            }
        }
        #endregion
    }
}
