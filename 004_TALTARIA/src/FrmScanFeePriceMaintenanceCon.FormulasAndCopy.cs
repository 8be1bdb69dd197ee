/*
 * Runs the price-formula panel and quote copying on the scan-fee price form. Formulas for the
 * focused quote are loaded from the server into dt_Formulas, shown in gc_Formulas and mirrored
 * into three detail text boxes. Saves and deletes both go through the saveFormulas server method.
 * Both are refused while the quote grids on the left have unsaved edits, pending deletions or a
 * nonzero flag. Copying a quote clones the focused row under a unique "副本" name, gives it a new
 * dispatch-relation id from a server sequence and sets flag to 1 so the form treats the copy as
 * unsaved. Dispatch sites are held as ';'-delimited text in dt_Disp's DISPSITENAME column and are
 * fetched from the server or extended from the add-site dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// 功能说明:扫描费价格维护明细
    /// </summary>
    public partial class FrmScanFeePriceMaintenanceCon : BaseFrm
    {
        #region 价格公式
        /// <summary>
        /// Saves added and modified formula rows for the current quote. It does nothing on tab
        /// index 1 or when dt_Formulas has no rows. The quotes must exist and be saved, the formula
        /// table must have changes, and ValidData must pass before anything is sent.
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, System.EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
            }
            else
            {
                // UpdateCurrentRow pushes an edit still open in each quote grid into its
                // DataTable, so the GetChanges checks below see it.
                this.gv_UsingQprice.UpdateCurrentRow();
                this.gv_OverDueQprice.UpdateCurrentRow();
                if (Utility.GetRowCount(dt_Formulas) > 0)
                {
                    if (Utility.GetRowCount(dt_usingResult) <= 0)
                    {
                        XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (
                            (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0) ||
                    (Utility.GetRowCount(dt_Del) > 0) ||
                    (Utility.GetRowCount(dt_overResult.GetChanges()) > 0) ||
                    (flag != 0))
                    {
                        // Reached when either quote table has pending changes, the dt_Del field
                        // holds rows, or flag is nonzero (sb_Copy_Click sets it to 1). Formulas
                        // cannot be saved until the quote side is saved.
                        XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        this.gv_Formulas.UpdateCurrentRow();
                        // The formula grid's open edit is committed first, so a value typed but
                        // not yet left still counts as a change. With no changes the click does
                        // nothing.
                        if (Utility.GetRowCount(dt_Formulas.GetChanges()) > 0)
                        {
                            if (ValidData())//验证重量是否连续
                            {
                                #region 重量连续 拿到要修改的对象 然后传给服务器
                                try
                                {
                                    // SaveFormulas runs before the change set is taken below, so
                                    // whatever it writes into dt_Formulas is part of what gets
                                    // sent.
                                    SaveFormulas();
                                    gv_Formulas.UpdateCurrentRow();
                                    DataTable dt_Add = dt_Formulas.Clone();
                                    DataTable dt_Upt = dt_Formulas.Clone();
                                    // GetChanges returns only rows whose state is not Unchanged.
                                    // BindFormulas calls AcceptChanges after loading, so this
                                    // holds only the user's edits since the last load.
                                    DataTable dt_GetChinges = dt_Formulas.GetChanges();
                                    if (Utility.GetRowCount(dt_GetChinges) > 0)
                                    {
                                        // Clone copies only the schema, and ImportRow keeps each
                                        // row's RowState. Added rows go to the ADD table and
                                        // Modified rows to the UPT table, while Deleted rows are
                                        // not sent here.
                                        foreach (DataRow row in dt_GetChinges.Rows)
                                        {
                                            if (row.RowState == DataRowState.Added)
                                            {
                                                dt_Add.ImportRow(row);
                                            }
                                            if (row.RowState == DataRowState.Modified)
                                            {
                                                dt_Upt.ImportRow(row);
                                            }
                                        }
                                    }

                                    // The delete table is sent with no rows; formula deletions go
                                    // through btn_DeleteFormulas_Click instead. This local is
                                    // separate from the dt_Del field used in the checks above.
                                    DataTable dt_Del = dt_Formulas.Clone();
                                    dt_Add.TableName = "T_FINANCE_FORMULAS_ADD";
                                    dt_Upt.TableName = "T_FINANCE_FORMULAS_UPT";
                                    dt_Del.TableName = "T_FINANCE_FORMULAS_DEL";
                                    DataSet dataset = new DataSet();
                                    dataset.Tables.Add(dt_Add);
                                    dataset.Tables.Add(dt_Upt);
                                    dataset.Tables.Add(dt_Del);
                                    // The three tables are named after the server tables they
                                    // target and serialised together as one DataSet for a single
                                    // saveFormulas call.
                                    string json = JsonConvertHelper.MassDataSetConvertJson(dataset);
                                    DataSet ds = HttpHelper.TransData(ServerName.Common, MethodName.saveFormulas, json);
                                    if (Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        // On failure the method returns before rebinding, so the
                                        // unsaved changes stay in dt_Formulas and the user can try
                                        // again.
                                        return;
                                    }
                                    flagFormulas = 0;
                                    // Rebinding reloads the formulas from the server and accepts
                                    // changes, which leaves GetChanges empty until the next edit.
                                    BindFormulas();
                                    ClearFormulas();
                                    IsReadOnlyFormulas(true);
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                #endregion
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Undoes the edits on the focused formula row. Calling RejectChanges on a row that was
        /// never saved (Added) removes it from the table, while a modified row returns to its
        /// loaded values.
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            //用户撤销操作
            DataRow drRow = gv_Formulas.GetFocusedDataRow();
            if (drRow != null)
            {
                drRow.RejectChanges();
                gv_Formulas.RefreshData();

                // The focused row is read again after RefreshData, because rejecting an added row
                // removes it and focus moves to another row or to none.
                DataRow drFocuse = gv_Formulas.GetFocusedDataRow();
                if (drFocuse != null)
                {
                    IsReadOnlyFormulas(true);
                    txt_FM_NAME.Text = drFocuse["FM_NAME"].ToString();
                    txt_FM_EXPRESSION.Text = drFocuse["FM_EXPRESSION"].ToString();
                    txt_FM_TEXT.Text = drFocuse["FM_TEXT"].ToString();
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
            // The formula edit state and weight range are reset whatever branch ran. The detail
            // editors end read-only, even when they were just filled and made editable above.
            flagFormulas = 0;
            startWeight = 0;
            endWeight = 0;
            IsReadOnlyFormulas(true);
        }

        /// <summary>
        /// Deletes the focused formula, with the same unsaved-quote guard as the save button. A row
        /// not yet saved is dropped locally, while a saved row is deleted on the server after
        /// confirmation.
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, System.EventArgs e)
        {
            this.gv_UsingQprice.UpdateCurrentRow();
            this.gv_OverDueQprice.UpdateCurrentRow();
            if ((Utility.GetRowCount(dt_usingResult.GetChanges()) > 0) ||
                    (Utility.GetRowCount(dt_Del) > 0) ||
                    (Utility.GetRowCount(dt_overResult.GetChanges()) > 0) ||
                    (flag != 0))
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataRow drFocuse1 = gv_Formulas.GetFocusedDataRow();
                if (drFocuse1 == null)
                    return;
                // Calling Delete on an Added row removes it from dt_Formulas at once with no
                // server call. Focus then moves to the last row, and the detail boxes show that
                // row or are cleared when none is left.
                if (drFocuse1.RowState == DataRowState.Added)
                {
                    drFocuse1.Delete();
                    gv_Formulas.MoveLast();
                    DataRow drFocuse2 = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                    if (drFocuse2 != null)
                    {
                        txt_FM_NAME.Text = drFocuse2["FM_NAME"].ToString();
                        txt_FM_EXPRESSION.Text = drFocuse2["FM_EXPRESSION"].ToString();
                        txt_FM_TEXT.Text = drFocuse2["FM_TEXT"].ToString();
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
                        #region 删除行
                        if (gv_Formulas.SelectedRowsCount > 0)
                        {
                            if (XtraMessageBox.Show("确认删除吗？", ShowMessage.SystemTips, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                // flagFormulas is set to 3 during a server delete. It goes back to
                                // 0 only when the server reports success.
                                flagFormulas = 3;
                                DataRow drFocuse = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                if (drFocuse != null)
                                {
                                    //只要删除的不是最大的，就按下面限定，必须按每条开始重量顺序删除
                                    if (gv_Formulas.DataRowCount > 1)
                                    {
                                        // With more than one row, only the row holding the largest
                                        // FM_ENDWEIGHT may be deleted, which keeps the remaining
                                        // ranges contiguous. For rows 0–10, 10–20 and 20–30, only
                                        // 20–30 can be removed. The decimal.Parse throws on an
                                        // empty or non-numeric value, and the catch below shows
                                        // that message.
                                        if (GetMaxEndWeight() != decimal.Parse(drFocuse["FM_ENDWEIGHT"].ToString()))
                                        {
                                            XtraMessageBox.Show("必须按(重量)从大到小顺序删除！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                    }

                                    #region 传输后台
                                    // The server is told which row to delete by FM_ID and FM_QEID
                                    // only. They are sent as a one-row T_FINANCE_FORMULAS_DEL
                                    // table to the same saveFormulas method the save button uses.
                                    Dictionary<string, string> deldic = new Dictionary<string, string>();
                                    deldic.Add("FM_ID", drFocuse["FM_ID"].ToString());
                                    deldic.Add("FM_QEID", drFocuse["FM_QEID"].ToString());
                                    string tableDelJson_Log = JsonConvertHelper.DicToTableJson(deldic, "T_FINANCE_FORMULAS_DEL");
                                    DataSet del_Log = HttpHelper.TransData(ServerName.Common, MethodName.saveFormulas, tableDelJson_Log);
                                    if (Utility.IsTranOK(del_Log))
                                    {
                                        XtraMessageBox.Show("删除成功!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        flagFormulas = 0;
                                        startWeight = 0;
                                        endWeight = 0;
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("删除数据失败!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                    #endregion

                                    // Rebinding reloads the list from the server, so the deleted
                                    // row disappears only after the server has confirmed.
                                    BindFormulas();
                                }
                            }
                            else return;
                        }
                        else
                        {
                            XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Runs after a delete attempt that does not return early, including after an
                    // exception. It blanks and locks the detail editors that BindFormulas may have
                    // just filled.
                    ClearFormulas();
                    IsReadOnlyFormulas(true);
                }
            }
        }
        #endregion

        /// <summary>
        /// 绑定价格维护表达式列表
        /// </summary>
        public void BindFormulas()
        {
            // Loads the formulas of the quote focused on the currently selected tab into
            // dt_Formulas and gc_Formulas, and shows the first row in the detail boxes. When
            // neither tab name matches, or no quote is focused, nothing changes.
            try
            {
                DataRow drQEID = null;
                // TabName is a form member and is also read by GetStrName. Tab pages are told
                // apart by their Name, so a renamed page would match neither branch.
                TabName = tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价"))
                {
                    drQEID = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (TabName.Equals("已过时报价"))
                {
                    drQEID = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (drQEID != null)
                {
                    #region 绑定
                    Dictionary<string, string> dickey = new Dictionary<string, string>();
                    // The query filters by the quote's QE_ID sent as FM_QEID, together with
                    // UPDATESTATUS "1".
                    dickey.Add("UPDATESTATUS", "1");
                    dickey.Add("FM_QEID", drQEID["QE_ID"].ToString());
                    string tableJson = JsonConvertHelper.DicToTableJson(dickey, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.Common, MethodName.qryT_FINANCE_FORMULAS, tableJson);
                    // A failed call, or a reply without a T_FINANCE_FORMULAS table, goes to the
                    // else branch, which unbinds the grid and blanks the detail boxes.
                    if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_FORMULAS"))
                    {
                        dt_Formulas = ds.Tables[0];
                        // An empty reply can come back with no columns. The expected formula
                        // columns are then added, so the grid and the column lookups elsewhere in
                        // the form do not fail on a missing column.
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
                            dt_Formulas.Columns.Add("FM_TYPE");
                        }
                        // AcceptChanges marks every loaded row Unchanged. Without it the save
                        // button's GetChanges would report the whole loaded set as changes.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number takes the largest FM_NAME in the table as text, or "0" when
                            // there are no rows. It is set to empty when the query fails.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        gc_Formulas.DataSource = dt_Formulas;
                        if (Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            DataRow dr = gv_Formulas.GetDataRow(0);
                            // The boxes are filled between a read-only and an editable call.
                            // IsReadOnlyFormulas(false) still keeps txt_FM_NAME read-only.
                            IsReadOnlyFormulas(true);
                            txt_FM_NAME.Text = dr["FM_NAME"].ToString();
                            txt_FM_EXPRESSION.Text = dr["FM_EXPRESSION"].ToString();
                            txt_FM_TEXT.Text = dr["FM_TEXT"].ToString();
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
                        // The grid is unbound here, but dt_Formulas keeps the table from the
                        // previous load.
                        number = string.Empty;
                        gc_Formulas.DataSource = null;
                        IsReadOnlyFormulas(true);
                        txt_FM_NAME.Text = string.Empty;
                        txt_FM_EXPRESSION.Text = string.Empty;
                        txt_FM_TEXT.Text = string.Empty;
                        IsReadOnlyFormulas(false);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //行点击事件
        private void gv_Formulas_RowClick(object sender, RowClickEventArgs e)
        {
            // The Leave handler of the expression box is detached while the boxes are filled and
            // attached again at the end, so it does not run during the fill. Removing before
            // adding keeps a single subscription.
            this.txt_FM_EXPRESSION.Leave -= new System.EventHandler(this.txt_FM_EXPRESSION_Leave);
            DataRow drFocuse = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
            if (drFocuse != null)
            {
                txt_FM_NAME.Text = drFocuse["FM_NAME"].ToString();
                txt_FM_EXPRESSION.Text = drFocuse["FM_EXPRESSION"].ToString();
                txt_FM_TEXT.Text = drFocuse["FM_TEXT"].ToString();
                IsReadOnlyFormulas(false);
            }
            this.txt_FM_EXPRESSION.Leave += new System.EventHandler(this.txt_FM_EXPRESSION_Leave);
        }
        /// <summary>
        /// 清空价格公式明细里的控件
        /// </summary>
        public void ClearFormulas()
        {
            // Only the direct children of group_DetailFormulas are visited; editors inside nested
            // containers are not cleared. Controls that are not editors are skipped.
            foreach (Control ctrl in group_DetailFormulas.Controls)
            {
                if (ctrl is TextEdit)
                {
                    TextEdit text = (TextEdit)ctrl;
                    text.Text = "";
                }
                else if (ctrl is CheckEdit)
                {
                    CheckEdit check = (CheckEdit)ctrl;
                    check.Checked = false;
                }
                else if (ctrl is LookUpEdit)
                {
                    LookUpEdit slue = (LookUpEdit)ctrl;
                    slue.Text = "";
                    slue.EditValue = "";
                }
                else
                {
                    continue;
                }
            }
        }
        /// <summary>
        /// 将明细里的控件是否为只读
        /// </summary>
        /// <param name="flag"></param>
        public void IsReadOnlyFormulas(bool flag)
        {

            // Inside this method flag is the parameter, not the form's flag field, which marks
            // unsaved quote state.
            foreach (Control ctrl in group_DetailFormulas.Controls)
            {
                if (ctrl is TextEdit)
                {
                    TextEdit text = (TextEdit)ctrl;
                    text.Properties.ReadOnly = flag;
                }
                else if (ctrl is CheckEdit)
                {
                    CheckEdit check = (CheckEdit)ctrl;
                    check.Properties.ReadOnly = flag;
                }
                else if (ctrl is LookUpEdit)
                {
                    LookUpEdit slue = (LookUpEdit)ctrl;
                    slue.Properties.ReadOnly = flag;
                }
                else
                {
                    continue;
                }
            }
            // The name box is set read-only after the loop whatever flag is, so FM_NAME cannot be
            // typed through this panel.
            txt_FM_NAME.Properties.ReadOnly = true;
        }
        /// <summary>
        /// 在文本框中插入“<”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // Inserts the clicked button's caption at the caret of the trimmed expression text.
            // The caret is first shifted left by the leading whitespace, then clamped to
            // 0..trimmed length. With "  ab " and the caret at 3, the index is 1 and "<" gives
            // "a<b".
            SimpleButton btn = sender as SimpleButton;
            string txtExp = txt_FM_EXPRESSION.Text;
            int selectIndex = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txtExp.Length - txtExp.TrimStart().Length), txtExp.Trim().Length));
            int ltxt = txt_FM_EXPRESSION.Text.Trim().Length;
            // Leading and trailing whitespace is dropped from the stored text as a side effect of
            // each insert.
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, selectIndex) + btn.Text + txt_FM_EXPRESSION.Text.Trim().Substring(selectIndex, ltxt - selectIndex);
            txt_FM_EXPRESSION.Focus();
            // The caret is placed one character past the insert point, so it sits right after a
            // single-character caption.
            txt_FM_EXPRESSION.SelectionStart = selectIndex + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }
        /// <summary>
        /// 在文本框中插入“+”
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            string txtText = txt_FM_TEXT.Text;
            // Same insertion as btn_LessThan_Click, applied to the formula text box txt_FM_TEXT
            // instead of the expression box.
            int selectIndex = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txtText.Length - txtText.TrimStart().Length), txtText.Trim().Length));
            int ltxt = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, selectIndex) + btn.Text + txt_FM_TEXT.Text.Trim().Substring(selectIndex, ltxt - selectIndex);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = selectIndex + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// Fetches the dispatch sites of one dispatch-relation id, shows them in me_SiteText and
        /// stores them in that id's dt_Disp row. A blank id only clears the text box.
        /// </summary>
        public void GetDispSite(string strID)
        {
            string qdrID = strID;
            if (!string.IsNullOrWhiteSpace(qdrID))
            {
                // The quote is escaped nowhere in this filter, so strID must not contain a quote
                // character. The matching dt_Disp row is taken from index 0 below.
                DataRow[] dr = dt_Disp.Select("QDR_ID='" + qdrID + "'");
                try
                {
                    Dictionary<string, string> dicDis = new Dictionary<string, string>();
                    dicDis.Add("QDA_QDRID", qdrID);
                    dicDis.Add("UPDATESTATUS", "1");
                    string disJson = JsonConvertHelper.DicToTableJson(dicDis, "T_FINANCE_DISAREA_QRY");
                    // Server failures, and any exception in this block, end in the same "server
                    // access failed" message.
                    DataSet ds = HttpHelper.TransData(ServerName.Common, MethodName.qryT_FINANCE_DISAREA, disJson);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string showSite = string.Empty;
                        DataTable dt = ds.Tables[0];
                        foreach (DataRow row in dt.Rows)
                        {
                            // Each site is prefixed with ';' and one more is appended after the
                            // loop. Sites A and B become ";A;B;".
                            showSite = showSite + ";" + row["QDA_SITE"].ToString();
                        }
                        me_SiteText.Text = showSite + ";";
                        dr[0]["DISPSITENAME"] = showSite + ";";
                        // AcceptChanges on the dt_Disp row keeps this display value from counting
                        // as a pending change to that row.
                        dr[0].AcceptChanges();
                    }
                    else
                    {
                        me_SiteText.Text = string.Empty;
                    }
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                me_SiteText.Text = string.Empty;
            }
        }

        #region 追加场点
        /// <summary>
        /// Adds dispatch sites picked in FrmAddSendSite to every row of the in-use quote grid,
        /// whichever tab is selected. It does nothing when that grid is empty or the dialog returns
        /// no sites.
        /// </summary>
        private void sb_Additional_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    // The picked sites are built as ";X;Y;", with a separator on both ends.
                    string showSite = ";";
                    foreach (DataRow item in frm.dtDisp.Rows)
                    {
                        showSite = showSite + item["DESTINATION_NAME"].ToString() + ";";
                    }
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(i);
                        // Each quote row finds its dt_Disp entry through QDA_QDRID. Rows with no
                        // matching entry are left alone.
                        DataRow[] dr = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"] + "'");
                        if (dr != null & dr.Length > 0)
                        {
                            DataRow dataR = dr[0];
                            // An empty DISPSITENAME on a row that already exists on the server
                            // means its sites were never loaded. They are fetched first so the new
                            // sites are appended to them, not written in their place.
                            if (string.IsNullOrWhiteSpace(dataR["DISPSITENAME"].ToString()) && dataR.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dicDis = new Dictionary<string, string>();
                                    dicDis.Add("QDA_QDRID", dataR["QDR_ID"].ToString());
                                    dicDis.Add("UPDATESTATUS", "1");
                                    string disJson = JsonConvertHelper.DicToTableJson(dicDis, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.Common, MethodName.qryT_FINANCE_DISAREA, disJson);
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string stinput = string.Empty;
                                        DataTable dt = ds.Tables[0];
                                        foreach (DataRow rowTemp in dt.Rows)
                                        {
                                            // showSite starts with ';' and so is never blank,
                                            // which puts ';' before every fetched site. Fetched A
                                            // and B with picked X give ";A;B" + ";X;" = ";A;B;X;".
                                            if (!string.IsNullOrWhiteSpace(showSite))
                                            {
                                                stinput += ";";
                                            }
                                            stinput += rowTemp["QDA_SITE"].ToString();
                                        }
                                        dataR["DISPSITENAME"] = stinput + showSite;
                                    }
                                    else
                                    {
                                        dataR["DISPSITENAME"] = showSite;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // A server error stops the loop, so the rows before it keep
                                    // their new sites and the rows after it are not updated.
                                    return;
                                }
                            }
                            else
                            {
                                // The trailing ';' is trimmed before appending, because showSite
                                // begins with one. ";A;B;" plus ";X;" becomes ";A;B;X;".
                                dataR["DISPSITENAME"] = dataR["DISPSITENAME"].ToString().TrimEnd(';') + showSite;
                            }
                        }
                    }
                    // ShowDetail runs only after all rows have been updated.
                    ShowDetail();
                }
                frm.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// 复制报价 qeName 原来的名称length 验证后+1 eg :XX广州港牛精矿报价副本1 XX广州港牛精矿报价副本2
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="i"></param>
        public string GetStrName(string strName, int i)
        {
            //参数加1
            indexCpoy++;
            // indexCpoy and strqeName are form members that hold state across the recursion.
            // strName is checked against the quote names on the current tab, with single quotes
            // doubled for the filter. While the name exists, the first i characters get "副本" and
            // the next index. "ABC" with i=3 tries "ABC副本1", then "ABC副本2", and so on.
            if (TabName.Equals("使用中报价"))
            {
                //拿复制出来的报价名称查询
                DataRow[] dr = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                //是否有此报价 表示此名称存在 继续修改
                if (dr != null && dr.Length > 0)
                {
                    //修改名字
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The result is read from strqeName, not from the recursive return value. The
                    // caller must reset indexCpoy to 0 after each use.
                    GetStrName(strqeName, i);
                }
            }
            if (TabName.Equals("已过时报价"))
            {
                DataRow[] dr = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            return strqeName;
        }



        /// <summary>
        /// 复制报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // Copies the focused quote on the selected tab into a new unsaved row with a fresh
            // dispatch relation, and shows a copy of the current formulas in the grid.
            // ValitDataBox must pass first.
            if (!ValitDataBox())
                return;
            int oldFlag = flag;
            // flag = 1 marks the quote side as unsaved, which blocks formula save and delete until
            // it is saved. The old value is put back on the early exits below that restore it.
            flag = 1;
            CloseSort();
            TabName = tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价"))
            {

                #region 使用中报价
                // Clone gives an empty table with the quote schema. The focused row is imported
                // into it so its fields can be changed without touching the original row.
                DataTable dt = dt_usingResult.Clone();
                //获取当前行
                DataRow drCopy = gv_UsingQprice.GetFocusedDataRow();
                if (drCopy != null)
                {
                    DataRow drDisp = dt_Disp.NewRow();
                    string qdrID = string.Empty;
                    try
                    {
                        // The new QDR_ID comes from the server sequence SEQUENCE_DISPRELATION. An
                        // empty reply is handled like a server failure.
                        Dictionary<string, string> dicSequence = new Dictionary<string, string>();
                        dicSequence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicSequence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonTable = JsonConvertHelper.DicToTableJson(dicSequence, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.Common, MethodName.qryTAB_SEQUENCE, jsonTable);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            qdrID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (string.IsNullOrEmpty(qdrID))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        flag = oldFlag;
                        return;
                    }
                    drDisp["QDR_ID"] = qdrID;
                    drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    // The new relation takes its use site from ube_QE_USERSITENAME, including that
                    // editor's selected SITE_CODE.
                    drDisp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                    drDisp["QDR_FEETYPE"] = "扫描费(承包区)";
                    drDisp["QDR_RELATIONID"] = "1";

                    //添加数据到临时表中
                    dt.ImportRow(drCopy);

                    DataRow[] drsView = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string strName = drCopy["QE_NAME"].ToString();
                    int ltxt = strName.Length;
                    string strCopyName = GetStrName(strName, ltxt);
                    // Names longer than 25 characters are refused, and the counter and flag are
                    // restored. For a long source name the added "副本n" can push it past the limit.
                    if (strCopyName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        indexCpoy = 0;
                        flag = oldFlag;
                        return;
                    }
                    else
                    {
                        dt.Rows[0]["QE_NAME"] = strCopyName;
                    }
                    indexCpoy = 0;
                    // The copy records QE_COPY_INDEX "1" and the source quote's id in QE_OLD_ID.
                    // It points to the new relation, whose site text comes from the source's
                    // QDR_RELATIONSITE.
                    dt.Rows[0]["QE_COPY_INDEX"] = ("1");
                    dt.Rows[0]["QE_OLD_ID"] = drCopy["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = qdrID;
                    drDisp["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drDisp);
                    // Adding through ItemArray creates a new Added row in dt_usingResult, and
                    // MoveLast focuses that copy in the grid.
                    dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                // Both branches give a full copy of dt_Formulas, or null when it is null, so edits
                // in the grid do not change the loaded formulas.
                if (Utility.GetRowCount(dt_Formulas) > 0)
                {
                    dt_clone = dt_Formulas.Copy();
                }
                else
                {
                    dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                }
                #endregion
            }
            else if (TabName.Equals("已过时报价"))
            {
                #region 已过时报价
                // Same steps as the in-use branch, run against dt_overResult and gv_OverDueQprice.
                DataTable dt = dt_overResult.Clone();
                DataRow drCopy = gv_OverDueQprice.GetFocusedDataRow();
                if (drCopy != null)
                {
                    DataRow drDisp = dt_Disp.NewRow();
                    string qdrID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicSequence = new Dictionary<string, string>();
                        dicSequence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicSequence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonTable = JsonConvertHelper.DicToTableJson(dicSequence, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.Common, MethodName.qryTAB_SEQUENCE, jsonTable);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            qdrID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (string.IsNullOrEmpty(qdrID))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        flag = oldFlag;
                        return;
                    }
                    drDisp["QDR_ID"] = qdrID;
                    drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drDisp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                    drDisp["QDR_FEETYPE"] = "扫描费(承包区)";
                    drDisp["QDR_RELATIONID"] = "1";

                    //添加数据到临时表中
                    dt.ImportRow(drCopy);

                    DataRow[] drsView = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string strName = drCopy["QE_NAME"].ToString();
                    int ltxt = strName.Length;
                    string strCopyName = GetStrName(strName, ltxt);
                    if (strCopyName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        indexCpoy = 0;
                        flag = oldFlag;
                        return;
                    }
                    else
                    {
                        dt.Rows[0]["QE_NAME"] = strCopyName;
                    }
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = ("1");
                    dt.Rows[0]["QE_OLD_ID"] = drCopy["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = qdrID;
                    drDisp["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drDisp);
                    dt_overResult.Rows.Add(dt.Rows[0].ItemArray);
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
                #endregion
            }
            // The grid is bound to the formula copy, or unbound when it is null. flag ends at 1
            // even when no row was focused and nothing was copied.
            gc_Formulas.DataSource = dt_clone;
            flag = 1;
        }

    }
}
