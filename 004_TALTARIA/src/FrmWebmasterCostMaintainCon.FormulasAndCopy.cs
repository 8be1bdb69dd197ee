/*
 * Handles the formula panel and the quote-copy actions of the cost maintenance form. The work is
 * done on form-level tables: quotes in dt_usingResult and dt_overResult, relation rows in dt_Disp,
 * and the focused quote's formulas in dt_Formulas. BindFormulas loads the formulas of the quote
 * focused on the selected tab from the finance service and feeds both the grid and the detail
 * editors; ClearFormulas and IsReadOnlyFormulas reset and lock those editors. Saving or deleting
 * formulas is refused while the quote side has changed rows, queued deletions or a nonzero flag,
 * and both reload through BindFormulas after a successful server call. Copying a quote adds
 * unsaved quote and relation rows, sets flag to 1 and shows a copy of the current formulas.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using System.Data.SqlClient;

namespace TALTARIA
{
    public partial class FrmWebmasterCostMaintainCon : BaseFrm
    {
        /// <summary>
        /// 保存表达式
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Runs only when the selected tab is not at index 1; with index 1 selected, the click
            // does nothing.
            if (tabInfo.SelectedTabPageIndex != 1)//报价-表达式维护
            {
                // Commits any cell still being edited in both quote grids into their DataRows, so
                // the GetChanges checks below see it.
                gv_UsingQprice.UpdateCurrentRow();
                gv_OverDueQprice.UpdateCurrentRow();
                // An empty formula table ends the save with no message.
                if (Utility.GetRowCount(dt_Formulas) <= 0)
                {
                    return;
                }
                // Formulas belong to a quote, so an empty in-use quote table stops the save with a
                // prompt to maintain quotes first.
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Blocks while the quote side has pending work: changed rows in either quote
                // table, rows queued in dt_Del, or a nonzero flag, which sb_Copy_Click sets to 1.
                if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 ||
                    Utility.GetRowCount(dt_Del) > 0 ||
                    Utility.GetRowCount(dt_overResult.GetChanges()) > 0 ||
                    flag != 0)
                {
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Pushes the formula grid's open edit into dt_Formulas; if no row is then added or
                // modified, there is nothing to send.
                gv_Formulas.UpdateCurrentRow();
                if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
                {
                    return;
                }
                // ValidData decides whether the formula rows may be sent; when it returns false,
                // the save ends here without further action in this method.
                if (!ValidData())
                {
                    return;
                }
                try
                {
                    // SaveFormulas runs before the changed rows are collected, and the grid row is
                    // committed again afterwards, so the split below sees the state both leave
                    // behind.
                    SaveFormulas();//插入、更新
                    gv_Formulas.UpdateCurrentRow();
                    // Clone copies only the schema, giving empty tables with dt_Formulas' columns.
                    // ImportRow keeps each row's RowState, so added rows go to dtAdd and modified
                    // ones to dtUpdate. Deleted rows in the change set match neither test and are
                    // not sent.
                    DataTable dtAdd = dt_Formulas.Clone();
                    DataTable dtUpdate = dt_Formulas.Clone();
                    DataTable dtget = dt_Formulas.GetChanges();
                    if (Utility.GetRowCount(dtget) > 0)
                    {
                        foreach (DataRow row in dtget.Rows)
                        {
                            if (row.RowState == DataRowState.Added)
                            {
                                dtAdd.ImportRow(row);
                            }
                            if (row.RowState == DataRowState.Modified)
                            {
                                dtUpdate.ImportRow(row);
                            }
                        }
                    }
                    // dtDel gets no rows here. Stored formulas are deleted in
                    // btn_DeleteFormulas_Click, which calls the same service method with a one-row
                    // T_FINANCE_FORMULAS_DEL table.
                    DataTable dtDel = dt_Formulas.Clone();
                    //表名声明以T_FINANCE开头
                    dtAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                    dtUpdate.TableName = "T_FINANCE_FORMULAS_UPT";
                    dtDel.TableName = "T_FINANCE_FORMULAS_DEL";
                    // The three tables are serialized together into one request to the
                    // saveFormulas service method; the table names label each set for the service.
                    DataSet ds = new DataSet();
                    //把数据表添加到数据集中
                    ds.Tables.Add(dtAdd);
                    ds.Tables.Add(dtUpdate);
                    ds.Tables.Add(dtDel);
                    string configation = JsonConvertHelper.MassDataSetConvertJson(ds);
                    DataSet backDataSet = HttpHelper.TransData(ServerName.FINANCEService, MethodName.saveFormulas, configation);
                    // On failure the method returns before the rebind, so dt_Formulas keeps its
                    // pending changes and the save can be tried again.
                    if (Utility.IsTranOK(backDataSet))
                    {
                        XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // BindFormulas reloads from the server and fills the editors from the first
                    // row. ClearFormulas then empties them again, and IsReadOnlyFormulas(true)
                    // locks them until a row click or another action unlocks them.
                    flagFormulas = 0;//保存之后，重置标示为0
                    BindFormulas();
                    ClearFormulas();
                    IsReadOnlyFormulas(true);
                }
                catch (Exception ex)
                {
                    // Any exception from the helpers, the serialization or the service call is
                    // shown as a message; dt_Formulas keeps its pending changes.
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// 取消表达式输入
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Reverts only the focused row. RejectChanges on a modified row restores its original
            // values; on an added row it removes the row from the table, so the focus can land on
            // another row.
            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row != null)
            {
                row.RejectChanges();
                gv_Formulas.RefreshData();
                // The focused row is read again after RefreshData because the reverted row may be
                // gone; the editors show that row, or are cleared if there is none.
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null)
                {
                    IsReadOnlyFormulas(true);
                    txt_FM_NAME.Text = dr["FM_NAME"].ToString();
                    txt_FM_EXPRESSION.Text = dr["FM_EXPRESSION"].ToString();
                    txt_FM_TEXT.Text = dr["FM_TEXT"].ToString();
                    IsReadOnlyFormulas(false);
                }
                else
                {
                    ClearFormulas();
                }
            }
            else
            {
                ClearFormulas();
            }
            // Resets the formula edit mode and the begin/end weight pair in every path, then locks
            // the detail editors whichever branch ran above.
            flagFormulas = 0;
            startWeight = 0;
            endWeight = 0;
            IsReadOnlyFormulas(true);
        }
        /// <summary>
        /// 删除表达式
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Same guard as the save handler: commits open quote-grid edits, then refuses while
            // quote rows are changed, queued in dt_Del, or flag is nonzero.
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();
            //不允许删除过程中中去修改源数据
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 ||
                Utility.GetRowCount(dt_Del) > 0 ||
                Utility.GetRowCount(dt_overResult.GetChanges()) > 0 ||
                flag != 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // A row added but never saved exists only locally. Delete on an Added row removes it
            // from dt_Formulas, so no confirmation or server call is needed.
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                // Focus moves to the last remaining row and the editors show it; with no rows
                // left, they are cleared.
                gv_Formulas.MoveLast();
                DataRow _dr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                if (_dr != null)
                {
                    txt_FM_NAME.Text = _dr["FM_NAME"].ToString();
                    txt_FM_EXPRESSION.Text = _dr["FM_EXPRESSION"].ToString();
                    txt_FM_TEXT.Text = _dr["FM_TEXT"].ToString();
                    IsReadOnlyFormulas(false);
                }
                else
                {
                    ClearFormulas();
                }
            }
            else
            {
                try
                {
                    // SelectedRowsCount only gates this path; the row actually deleted is the
                    // focused one.
                    if (gv_Formulas.SelectedRowsCount > 0)
                    {
                        //询问是否删除
                        if (XtraMessageBox.Show("确认删除吗？", ShowMessage.SystemTips, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            // flagFormulas 3 marks a delete in progress; it is reset to 0 only
                            // after the server reports success.
                            flagFormulas = 3;
                            DataRow row = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                            if (row != null)
                            {
                                //检查是否是按重量从大到小顺序删除
                                if (gv_Formulas.DataRowCount > 1)
                                {
                                    if (GetMaxEndWeight() != decimal.Parse(row["FM_ENDWEIGHT"].ToString()))
                                    {
                                        // Returning here, or after a failed delete or a declined
                                        // confirmation, skips the clear-and-lock at the end of the
                                        // method, so the editors stay as they were.
                                        XtraMessageBox.Show("必须按(重量)从大到小顺序删除！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                }
                                //设置参数
                                Dictionary<String, string> dic = new Dictionary<string, string>();
                                dic.Add("FM_ID", row["FM_ID"].ToString());
                                dic.Add("FM_QEID", row["FM_QEID"].ToString());
                                string configation = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_DEL");
                                //删除数据
                                DataSet backDataSetDel = HttpHelper.TransData(ServerName.FINANCEService, MethodName.saveFormulas, configation);
                                if (Utility.IsTranOK(backDataSetDel))
                                {
                                    XtraMessageBox.Show("删除成功!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    flagFormulas = 0;//保存之后，重置标示为0
                                    startWeight = 0;
                                    endWeight = 0;
                                }
                                else
                                {
                                    XtraMessageBox.Show("删除数据失败!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                // Reloads the focused quote's formulas so the grid no longer shows
                                // the deleted row.
                                BindFormulas();
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Reached after a successful delete or after an exception, since the catch does
                // not return; in both cases the editors end empty and locked.
                ClearFormulas();
                IsReadOnlyFormulas(true);
            }
        }
        /// <summary>
        /// 绑定表达式
        /// </summary>
        public void BindFormulas()
        {
            //获取该报信息
            try
            {
                // The quote row is taken from the grid of the selected tab, matched by the tab
                // page's Name. Any other tab leaves drQuote null, and the method then changes
                // nothing.
                DataRow drQuote = null;
                TabName = tabInfo.SelectedTabPage.Name;//tab选中页的Name
                if (TabName.Equals("使用中报价"))
                {
                    drQuote = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);//焦点所在行
                }
                else if (TabName.Equals("已过时报价"))
                {
                    drQuote = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (drQuote != null)
                {
                    //获取服务器数据
                    //设置参数
                    Dictionary<String, string> dic = new Dictionary<String, string>();
                    // The query sends UPDATESTATUS 1 and the quote's QE_ID as FM_QEID, selecting
                    // that quote's formulas.
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("FM_QEID", drQuote["QE_ID"].ToString());
                    string configation = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    //加载表达式
                    DataSet ds = HttpHelper.TransData(ServerName.FINANCEService, MethodName.qryT_FINANCE_FORMULAS, configation);
                    // Success needs a T_FINANCE_FORMULAS table in the reply; the reply's first
                    // table is then the one bound.
                    if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_FORMULAS"))
                    {
                        dt_Formulas = ds.Tables[0];
                        // A reply with no columns gets the formula schema added, so the grid
                        // binding and column lookups such as row["FM_NAME"] still work on an empty
                        // result.
                        if (dt_Formulas.Columns.Count == 0)
                        {
                            dt_Formulas.Columns.Add("FM_ID");
                            dt_Formulas.Columns.Add("FM_NAME");
                            dt_Formulas.Columns.Add("FM_EXPRESSION");
                            dt_Formulas.Columns.Add("FM_TEXT");
                            dt_Formulas.Columns.Add("FM_BEGINWEIGHT");
                            dt_Formulas.Columns.Add("FM_ENDWEIGHT");
                            dt_Formulas.Columns.Add("FM_FLAG");
                            dt_Formulas.Columns.Add("FM_QEID");
                            dt_Formulas.Columns.Add("FM_QENAME");
                            dt_Formulas.Columns.Add("FM_TYPE");//主机类型
                        }
                        // Marks every fetched row Unchanged, so GetChanges in the save handler
                        // returns only edits made after loading.
                        dt_Formulas.AcceptChanges();
                        // number holds "0" when there are no formulas; otherwise it holds the
                        // largest FM_NAME value, as DataTable.Compute evaluates MAX for that
                        // column's type.
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        gc_Formulas.DataSource = dt_Formulas;
                        if (Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            // The editors show the grid's row 0. IsReadOnlyFormulas(false) then
                            // leaves every field editable except txt_FM_NAME, which that method
                            // always locks.
                            DataRow row = gv_Formulas.GetDataRow(0);
                            IsReadOnlyFormulas(true);
                            txt_FM_NAME.Text = row["FM_NAME"].ToString();
                            txt_FM_EXPRESSION.Text = row["FM_EXPRESSION"].ToString();
                            txt_FM_TEXT.Text = row["FM_TEXT"].ToString();
                            IsReadOnlyFormulas(false);
                        }
                        else
                        {
                            IsReadOnlyFormulas(true);
                            txt_FM_NAME.Text = string.Empty;
                            txt_FM_EXPRESSION.Text = string.Empty;
                            txt_FM_TEXT.Text = string.Empty;
                            IsReadOnlyFormulas(false);
                        }
                    }
                    else
                    {
                        // On a failed reply, or one without the formula table, the grid is unbound
                        // and number becomes empty rather than "0".
                        number = string.Empty;
                        gc_Formulas.DataSource = null;
                        IsReadOnlyFormulas(true);
                        txt_FM_NAME.Text = string.Empty;
                        txt_FM_EXPRESSION.Text = string.Empty;
                        txt_FM_TEXT.Text = string.Empty;
                        IsReadOnlyFormulas(false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported, but dt_Formulas and the grid keep whatever state they had
                // reached before the exception.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 选择某一行
        /// </summary>
        private void gv_Formulas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // txt_FM_EXPRESSION_Leave is unhooked while the editors are filled from the clicked
            // row and hooked again afterwards; the -= then += pair leaves one subscription if
            // exactly one existed before.
            txt_FM_EXPRESSION.Leave -= new EventHandler(txt_FM_EXPRESSION_Leave);
            DataRow dr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
            if (dr != null)
            {
                txt_FM_NAME.Text = dr["FM_NAME"].ToString();
                txt_FM_EXPRESSION.Text = dr["FM_EXPRESSION"].ToString();
                txt_FM_TEXT.Text = dr["FM_TEXT"].ToString();
                // Unlocks the editors for the clicked row, except txt_FM_NAME.
                IsReadOnlyFormulas(false);
            }
            txt_FM_EXPRESSION.Leave += new EventHandler(txt_FM_EXPRESSION_Leave);
        }
        /// <summary>
        /// 清除表达式详细TEXT内容
        /// </summary>
        public void ClearFormulas()
        {
            // Walks only the direct children of group_DetailFormulas, so editors nested in other
            // containers keep their values. Text editors get empty text and check boxes are
            // unchecked.
            foreach (Control c in group_DetailFormulas.Controls)
            {
                if (c is TextEdit)
                {
                    TextEdit textedit = (TextEdit)c;
                    textedit.Text = "";
                }
                else if (c is CheckEdit)
                {
                    CheckEdit checkEdit = (CheckEdit)c;
                    checkEdit.Checked = false;
                }
                else if (c is LookUpEdit)
                {
                    LookUpEdit lookUpEdit = (LookUpEdit)c;
                    lookUpEdit.Text = "";
                    lookUpEdit.EditValue = "";
                }
            }
        }
        /// <summary>
        /// 是否只读
        /// </summary>
        public void IsReadOnlyFormulas(bool flag)
        {
            // Applies the flag to the same direct children that ClearFormulas walks.
            foreach (Control c in group_DetailFormulas.Controls)
            {
                if (c is TextEdit)
                {
                    TextEdit textedit = (TextEdit)c;
                    textedit.Properties.ReadOnly = flag;
                }
                else if (c is CheckEdit)
                {
                    CheckEdit checkEdit = (CheckEdit)c;
                    checkEdit.Properties.ReadOnly = flag;
                }
                else if (c is LookUpEdit)
                {
                    LookUpEdit lookUpEdit = (LookUpEdit)c;
                    lookUpEdit.Properties.ReadOnly = flag;
                }
            }
            // Runs after the loop, so txt_FM_NAME stays read-only even when flag is false.
            txt_FM_NAME.Properties.ReadOnly = true;
        }
        /// <summary>
        /// 输入小于
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // Inserts the clicked button's caption at the caret of txt_FM_EXPRESSION, working on
            // the trimmed text.
            SimpleButton button = sender as SimpleButton;
            int selectionStart = txt_FM_EXPRESSION.SelectionStart;
            int length = txt_FM_EXPRESSION.Text.Trim().Length;
            // The caret index is shifted left by the count of leading whitespace and clamped to
            // the range 0 to the trimmed length. Example: text "  ab" with the caret at 3 gives 3
            // - 2 = 1, so the caption lands between a and b and the result has no surrounding
            // spaces.
            selectionStart -= txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length;
            selectionStart = Math.Max(0, Math.Min(selectionStart, length));
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, selectionStart) +
            button.Text + txt_FM_EXPRESSION.Text.Trim().Substring(selectionStart, length - selectionStart);
            txt_FM_EXPRESSION.Focus();
            // The caret goes one character past the insertion point, which is just after the
            // caption when the caption is one character long.
            txt_FM_EXPRESSION.SelectionStart = selectionStart + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }
        /// <summary>
        /// 输入加号
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            // Same caret insertion as btn_LessThan_Click, applied to txt_FM_TEXT: leading
            // whitespace is taken off the caret offset, the offset is clamped, and the caption is
            // inserted into the trimmed text.
            SimpleButton button = sender as SimpleButton;
            int selectionStart = txt_FM_TEXT.SelectionStart;
            int length = txt_FM_TEXT.Text.Trim().Length;
            selectionStart -= txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length;
            selectionStart = Math.Max(0, Math.Min(selectionStart, length));
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, selectionStart) +
            button.Text + txt_FM_TEXT.Text.Trim().Substring(selectionStart, length - selectionStart);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = selectionStart + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }
        /// <summary>
        /// 绑定分摊站点
        /// </summary>
        /// <param name="strID"></param>
        public void GetDispSite(string strID)
        {
            // Takes a relation ID (QDR_ID) and shows its apportion sites in me_SiteText; a blank
            // ID just clears the box.
            string strqdrid = strID;
            if (!string.IsNullOrWhiteSpace(strqdrid))
            {
                // The relation row in dt_Disp is found by QDR_ID, with the ID placed inside quotes
                // in the filter text.
                DataRow[] drsRelation = dt_Disp.Select("QDR_ID='" + strqdrid + "'");
                try
                {
                    Dictionary<String, string> dic = new Dictionary<String, string>();
                    dic.Add("QDA_QDRID", strqdrid);
                    dic.Add("UPDATESTATUS", "1");
                    string configation = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                    // Sites come from the qryT_FINANCE_DISAREA service, filtered by QDA_QDRID.
                    DataSet ds = HttpHelper.TransData(ServerName.FINANCEService, MethodName.qryT_FINANCE_DISAREA, configation);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string strName = string.Empty;
                        DataTable dt = ds.Tables[0];
                        // Each site is prefixed with ';' and a final ';' is added. Example: sites
                        // A and B give ";A;B;".
                        foreach (DataRow dr in dt.Rows)
                        {
                            strName = strName + ";" + dr["QDA_SITE"].ToString();
                        }
                        me_SiteText.Text = strName + ";";
                        // The list is stored in the relation row's DISPSITENAME, and AcceptChanges
                        // marks the row unchanged, so this fill is not reported by GetChanges on
                        // dt_Disp.
                        drsRelation[0]["DISPSITENAME"] = strName + ";";
                        drsRelation[0].AcceptChanges();
                    }
                    else
                    {
                        // No rows or a failed reply clears the box but leaves DISPSITENAME as it
                        // was.
                        me_SiteText.Text = string.Empty;
                    }
                }
                catch (Exception)
                {
                    // Any exception inside the try is shown with the same server-failure text.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                me_SiteText.Text = string.Empty;
            }
        }
        /// <summary>
        /// 批量设置分摊站点
        /// </summary>
        private void sb_Additional_Click(object sender, EventArgs e)
        {
            // Acts only when the in-use quote grid has rows. The dialog's dtDisp is read after
            // ShowDialog returns, and a null or empty table means nothing changes.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    // sendSite starts and ends with ';'. Example: picked sites X and Y give
                    // ";X;Y;".
                    string sendSite = ";";
                    foreach (DataRow dr in frm.dtDisp.Rows)
                    {
                        sendSite = sendSite + dr["DESTINATION_NAME"].ToString() + ";";
                    }
                    // Every row of gv_UsingQprice gets the picked sites appended to its relation
                    // row in dt_Disp, found through the quote's QDA_QDRID; quotes with no relation
                    // row are skipped.
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow drQuote = gv_UsingQprice.GetDataRow(i);
                        DataRow[] drsRelation = dt_Disp.Select(" QDR_ID='" + drQuote["QDA_QDRID"] + "'");
                        if (drsRelation != null && drsRelation.Length > 0)
                        {
                            DataRow dr = drsRelation[0];
                            // A blank DISPSITENAME on a row that is not newly added is first
                            // filled from the server's stored sites, then the picks are appended.
                            // Each stored site gets a ';' before it because sendSite is never
                            // blank. Example: stored A and B with picks X and Y give ";A;B;X;Y;".
                            if (string.IsNullOrWhiteSpace(dr["DISPSITENAME"].ToString()) && dr.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<String, string> dic = new Dictionary<String, string>();
                                    dic.Add("QDA_QDRID", dr["QDR_ID"].ToString());
                                    dic.Add("UPDATESTATUS", "1");
                                    string configation = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.FINANCEService, MethodName.qryT_FINANCE_DISAREA, configation);
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string strName = string.Empty;
                                        DataTable dt = ds.Tables[0];
                                        foreach (DataRow dr1 in dt.Rows)
                                        {
                                            if (!string.IsNullOrWhiteSpace(sendSite))
                                            {
                                                strName = strName + ";";
                                            }
                                            strName = strName + dr1["QDA_SITE"].ToString();
                                        }
                                        dr["DISPSITENAME"] = strName + sendSite;
                                    }
                                    else
                                    {
                                        // With no stored sites, the list is just the picks.
                                        dr["DISPSITENAME"] = sendSite;
                                    }
                                }
                                catch (Exception)
                                {
                                    // A server error stops the loop: rows already handled stay
                                    // updated, and ShowDetail is not called.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            else
                            {
                                // A filled list loses its trailing ';' before the picks are
                                // appended. Example: ";A;" with picks X and Y becomes ";A;X;Y;".
                                dr["DISPSITENAME"] = dr["DISPSITENAME"].ToString().TrimEnd(';') + sendSite;
                            }
                        }
                    }
                    // ShowDetail runs once, after all rows are updated.
                    ShowDetail();
                }
            }
        }
        /// <summary>
        /// 复制按纽实现功能
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // 做页面校验
            if (!ValitDataBox())
            {
                // ValitDataBox must pass before any state changes.
                return;
            }
            // The previous flag is kept so that early exits can restore it. flag 1 counts as
            // unsaved quote data, which the formula save and delete handlers refuse to work past.
            var prevFlag = flag;
            flag = 1;
            CloseSort();
            TabName = tabInfo.SelectedTabPage.Name;//tab选中页的Name
            if (TabName.Equals("使用中报价"))
            {
                DataTable dtQuoteUsing = dt_usingResult.Clone();
                DataRow drCur = gv_UsingQprice.GetFocusedDataRow();
                if (drCur != null)
                {
                    // The new relation row's key is taken from the SEQUENCE_DISPRELATION sequence
                    // of T_FINANCE_DISPRELATION, through the qryTAB_SEQUENCE service.
                    DataRow drRelation = dt_Disp.NewRow();
                    string seqValue = string.Empty;
                    //设置参数
                    try
                    {
                        Dictionary<String, string> dic = new Dictionary<String, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string configation = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet seqDs = HttpHelper.TransData(ServerName.FINANCEService, MethodName.qryTAB_SEQUENCE, configation);
                        if (Utility.IsTranOK(seqDs) && Utility.GetRowCount(seqDs) > 0)
                        {
                            seqValue = seqDs.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // An empty sequence value cancels the copy and restores the old flag before
                    // any row is added.
                    if (string.IsNullOrEmpty(seqValue))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        flag = prevFlag;
                        return;
                    }
                    // The relation row is filled from the using-site editor: QDR_USESITE from its
                    // text and QDR_USESITECODE from its selected SITE_CODE, with a fixed fee type
                    // and relation ID.
                    drRelation["QDR_ID"] = seqValue;
                    drRelation["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drRelation["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                    drRelation["QDR_FEETYPE"] = "网管费(承包区)";
                    drRelation["QDR_RELATIONID"] = "1";
                    // ImportRow copies the focused quote into the schema-only clone, so its name
                    // and keys can be changed without touching the original row.
                    dtQuoteUsing.ImportRow(drCur);
                    DataRow[] drsRelation = dt_Disp.Select(" QDR_ID='" + dtQuoteUsing.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string strName = drCur["QE_NAME"].ToString();
                    int length = strName.Length;
                    // GetStrName builds a name not already in dt_usingResult by appending 副本 and a
                    // counter. A result over 25 characters cancels the copy and restores flag.
                    string mrystr = GetStrName(strName, length);
                    if (mrystr.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        flag = prevFlag;
                        indexCpoy = 0;
                        return;
                    }
                    // The copy points back to its source through QE_OLD_ID, carries QE_COPY_INDEX
                    // 1, and links to the new relation row through QDA_QDRID. The relation's
                    // DISPSITENAME is taken from the source's QDR_RELATIONSITE.
                    dtQuoteUsing.Rows[0]["QE_NAME"] = mrystr;
                    indexCpoy = 0;
                    dtQuoteUsing.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtQuoteUsing.Rows[0]["QE_OLD_ID"] = drCur["QE_ID"].ToString();
                    dtQuoteUsing.Rows[0]["QDA_QDRID"] = seqValue;
                    drRelation["DISPSITENAME"] = dtQuoteUsing.Rows[0]["QDR_RELATIONSITE"];
                    // Both rows go into the live tables with Added state; adding the ItemArray
                    // creates a new row in dt_usingResult from the clone's values.
                    dt_Disp.Rows.Add(drRelation);
                    dt_usingResult.Rows.Add(dtQuoteUsing.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                // The formulas shown for the copy are a Copy of dt_Formulas, with its schema, rows
                // and row states, held in dt_clone; a null table stays null.
                if (Utility.GetRowCount(dt_Formulas) > 0)
                {
                    dt_clone = dt_Formulas.Copy();
                }
                else
                {
                    dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                }
            }
            else if (TabName.Equals("已过时报价"))
            {
                // Same steps as the in-use branch, applied to dt_overResult and gv_OverDueQprice;
                // here GetStrName checks names against dt_overResult.
                DataTable dtQuoteOver = dt_overResult.Clone();
                DataRow drCur = gv_OverDueQprice.GetFocusedDataRow();
                if (drCur != null)
                {
                    DataRow drRelation = dt_Disp.NewRow();
                    string seqValue = string.Empty;
                    //设置参数
                    try
                    {
                        Dictionary<String, string> dic = new Dictionary<String, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string configation = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet seqDs = HttpHelper.TransData(ServerName.FINANCEService, MethodName.qryTAB_SEQUENCE, configation);
                        if (Utility.IsTranOK(seqDs) && Utility.GetRowCount(seqDs) > 0)
                        {
                            seqValue = seqDs.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    if (string.IsNullOrEmpty(seqValue))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        flag = prevFlag;
                        return;
                    }
                    drRelation["QDR_ID"] = seqValue;
                    drRelation["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drRelation["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                    drRelation["QDR_FEETYPE"] = "网管费(承包区)";
                    drRelation["QDR_RELATIONID"] = "1";
                    dtQuoteOver.ImportRow(drCur);
                    DataRow[] drsRelation = dt_Disp.Select(" QDR_ID='" + dtQuoteOver.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string strName = drCur["QE_NAME"].ToString();
                    int length = strName.Length;
                    string mrystr = GetStrName(strName, length);
                    if (mrystr.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        flag = prevFlag;
                        indexCpoy = 0;
                        return;
                    }
                    dtQuoteOver.Rows[0]["QE_NAME"] = mrystr;
                    indexCpoy = 0;
                    dtQuoteOver.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtQuoteOver.Rows[0]["QE_OLD_ID"] = drCur["QE_ID"].ToString();
                    dtQuoteOver.Rows[0]["QDA_QDRID"] = seqValue;
                    drRelation["DISPSITENAME"] = dtQuoteOver.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drRelation);
                    dt_overResult.Rows.Add(dtQuoteOver.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                if (Utility.GetRowCount(dt_Formulas) > 0)
                {
                    dt_clone = dt_Formulas.Copy();
                }
                else
                {
                    dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                }
            }
            // The formula grid is switched to dt_clone without rebinding dt_Formulas. flag ends at
            // 1 whether or not a row was focused.
            gc_Formulas.DataSource = dt_clone;
            flag = 1;
        }
        /// <summary>
        /// 字符加帽
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public string GetStrName(string strName, int i)
        {
            // indexCpoy counts attempts within one copy, and the callers set it to 0 around use.
            // Each call that finds strName taken stores the first i characters + 副本 + the counter
            // in strqeName, then checks that candidate by recursing with the same i. Example: with
            // "A" and "A副本1" both taken, the result is "A副本2".
            indexCpoy++;
            if (TabName.Equals("使用中报价"))
            {
                // Single quotes are doubled so the name stays a valid DataTable.Select string
                // literal.
                DataRow[] drNames = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drNames != null && drNames.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            if (TabName.Equals("已过时报价"))
            {
                DataRow[] drNames = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drNames != null && drNames.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            // Returns the field strqeName, as set by the last call that found a clash.
            return strqeName;
        }
    }
}
