/*
 * Manages the weight-banded price formulas tied to a quote, along with the form's copy-quote and
 * dispatch-site actions. Formulas for the quote focused in the "in use" or "outdated" tab are
 * loaded from the finance service into dt_Formulas. They are edited in gc_Formulas and the detail
 * boxes, then sent back through one save method as added, updated or deleted tables. Formula save
 * and delete are refused while the quote side has pending work: changes in dt_usingResult or
 * dt_overResult, rows in dt_Del, or a nonzero flag. Copying a quote sets flag to 1, so a copy
 * blocks formula saves until flag returns to 0.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmChargesPriceCon : BaseFrm
    {
        #region Events
        #region 保存表达式
        /// <summary>
        /// Sends all pending formula edits of the current quote in one request. Nothing happens on
        /// tab index 1 or with an empty formula table. A message stops the save when there are no
        /// quotes or the quote side has pending work. Otherwise the request goes out only when
        /// dt_Formulas has changes that pass ValidData.
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // Committing the focused row of both quote grids first makes a value still being typed
            // show up in the GetChanges checks below.
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 ||
                    Utility.GetRowCount(dt_Del) > 0 ||
                    Utility.GetRowCount(dt_overResult.GetChanges()) > 0 ||
                    flag != 0)
                {
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // The formula grid's current row is committed for the same reason before its own
            // GetChanges test.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            if (!ValidData())
            {
                return;
            }
            try
            {
                // SaveFormulas runs before the change set is collected, so any change it makes to
                // dt_Formulas is part of the request.
                SaveFormulas();
                gv_Formulas.UpdateCurrentRow();
                DataTable dtAddFormula = dt_Formulas.Clone();//增加
                DataTable dtUptFormulas = dt_Formulas.Clone();//修改
                // GetChanges returns only Added, Modified and Deleted rows, or null when there are
                // none, and ImportRow keeps each row's state. Deleted rows match neither test and
                // are not sent here; btn_DeleteFormulas_Click removes saved formulas with its own
                // request.
                DataTable dtDel = dt_Formulas.GetChanges();//获取所有做了修改的表
                if (Utility.GetRowCount(dtDel) > 0)
                {
                    foreach (DataRow rowAdd in dtDel.Rows)
                    {
                        if (rowAdd.RowState == DataRowState.Added)
                        {
                            dtAddFormula.ImportRow(rowAdd);
                        }
                        if (rowAdd.RowState == DataRowState.Modified)
                        {
                            dtUptFormulas.ImportRow(rowAdd);
                        }
                    }

                }
                // The delete table has the schema but no rows, so the payload still carries all
                // three tables.
                DataTable dtDelForm = dt_Formulas.Clone();//删除

                dtAddFormula.TableName = "T_FINANCE_FORMULAS_ADD";
                dtUptFormulas.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDelForm.TableName = "T_FINANCE_FORMULAS_DEL";

                DataSet dtts = new DataSet();
                dtts.Tables.Add(dtAddFormula);
                dtts.Tables.Add(dtUptFormulas);
                dtts.Tables.Add(dtDelForm);
                // The three tables are serialized together into one JSON payload, each under its
                // TableName.
                string strDataJso = JsonConvertHelper.MassDataSetConvertJson(dtts);

                DataSet ds = HttpHelper.TransData(ServerName.K9FinanceService, MethodName.saveFormulas, strDataJso);
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // On failure nothing is reloaded, so the edits stay pending in dt_Formulas and
                    // can be saved again.
                    return;
                }
                // After success the formulas are reloaded, which resets their row states.
                // ClearFormulas then empties the boxes BindFormulas just filled, and the boxes are
                // left read-only.
                flagFormulas = 0;
                BindFormulas();
                ClearFormulas();
                IsReadOnlyFormulas(true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 取消表达式
        /// <summary>
        /// Discards the edits of the focused formula row only; other pending rows keep their
        /// changes.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DataRow rows = (this.gv_Formulas.GetFocusedDataRow());
            if (rows != null)
            {
                // RejectChanges restores a modified row's original values and removes a row that
                // was added but never accepted. Focus can therefore move to another row, which is
                // why the focused row is read again after RefreshData.
                rows.RejectChanges();
                this.gv_Formulas.RefreshData();
                DataRow rowFocused = (this.gv_Formulas.GetFocusedDataRow());
                if (rowFocused != null)
                {
                    // The boxes are refilled from whichever row now has focus; either way they end
                    // read-only because of the call after the branches.
                    IsReadOnlyFormulas(true);
                    this.txt_FM_NAME.Text = rowFocused["FM_NAME"].ToString();
                    this.txt_FM_EXPRESSION.Text = rowFocused["FM_EXPRESSION"].ToString();
                    this.txt_FM_TEXT.Text = rowFocused["FM_TEXT"].ToString();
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
            // flagFormulas and both weight bounds go back to 0 whichever branch ran.
            flagFormulas = 0;
            startWeight = 0;
            endWeight = 0;
            IsReadOnlyFormulas(true);
            return;
        }
        #endregion
        #region 删除表达式
        /// <summary>
        /// Deletes the focused formula. An unsaved new row is dropped locally. A saved row is
        /// deleted on the server after confirmation, subject to the end-weight rule below.
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 ||
                Utility.GetRowCount(dt_Del) > 0 ||
                Utility.GetRowCount(dt_overResult.GetChanges()) > 0 ||
                flag != 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            var row = (this.gv_Formulas.GetFocusedDataRow());
            if (null == row)
            {
                return;
            }
            // Delete on an Added row removes it from the table at once, so no request is sent.
            // Focus then moves to the last row, whose values fill the boxes.
            if (row.RowState == DataRowState.Added)
            {
                row.Delete();
                gv_Formulas.MoveLast();
                DataRow rowFoucse = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                if (rowFoucse != null)
                {
                    this.txt_FM_NAME.Text = rowFoucse["FM_NAME"].ToString();
                    this.txt_FM_EXPRESSION.Text = rowFoucse["FM_EXPRESSION"].ToString();
                    this.txt_FM_TEXT.Text = rowFoucse["FM_TEXT"].ToString();
                    IsReadOnlyFormulas(false);
                }
                else
                {
                    ClearFormulas();
                }
                return;
            }
            try
            {
                if (gv_Formulas.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("确认删除吗？", ShowMessage.SystemTips, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        flagFormulas = 3;  //删除
                        DataRow rows = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                        if (rows != null)
                        {
                            // With two or more rows, the row's FM_ENDWEIGHT must equal the value
                            // from GetMaxEndWeight. For example, if that returns 10, a row ending
                            // at 5 is refused. decimal.Parse throws on an empty or non-numeric
                            // weight, and the catch below shows that as a message.
                            if (gv_Formulas.DataRowCount > 1)
                            {
                                if (GetMaxEndWeight() != decimal.Parse(rows["FM_ENDWEIGHT"].ToString()))
                                {
                                    XtraMessageBox.Show("必须按(重量)从大到小顺序删除！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }

                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("FM_ID", rows["FM_ID"].ToString());
                            dic.Add("FM_QEID", rows["FM_QEID"].ToString());
                            // Only FM_ID and FM_QEID are sent, as a one-row T_FINANCE_FORMULAS_DEL
                            // table, to the same saveFormulas method the save button uses.
                            string strData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_DEL");
                            DataSet ds = HttpHelper.TransData(ServerName.K9FinanceService, MethodName.saveFormulas, strData);
                            if (Utility.IsTranOK(ds))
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
                            // Reloading from the server drops the row from the grid. The
                            // clear-and-lock calls after the try also run after an exception has
                            // been reported, but not after the early returns.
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
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ClearFormulas();
            IsReadOnlyFormulas(true);
        }
        #endregion

        #region Functions
        #region 显示表达式界面
        /// <summary>
        /// Loads the formulas of the quote focused in the selected tab, which is chosen by the tab
        /// page Name, and binds them to gc_Formulas. With no focused row, or a tab of another name,
        /// nothing is requested and dt_Formulas keeps its earlier contents.
        /// </summary>
        public void BindFormulas()
        {
            try
            {
                DataRow row = null;
                TabName = this.tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价"))
                {
                    //当前报价
                    row = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);//当前行
                }
                else if (TabName.Equals("已过时报价"))
                {
                    //当前报价
                    row = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }

                if (null != row)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("FM_QEID", row["QE_ID"].ToString());
                    string strData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.K9FinanceService, MethodName.qryT_FINANCE_FORMULAS, strData);
                    // The reply must contain a table named T_FINANCE_FORMULAS, but the first table
                    // of the DataSet is the one used.
                    if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_FORMULAS"))
                    {
                        dt_Formulas = ds.Tables[0];
                        // An empty reply can come with no columns. Adding these ten string columns
                        // lets the grid bind and lets later code read FM_NAME, FM_EXPRESSION and
                        // FM_TEXT without a missing-column error.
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
                        // AcceptChanges marks the loaded rows Unchanged, so the save button's
                        // GetChanges sees only edits made after loading.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            number = "0";
                        }
                        else
                        {
                            // number takes the largest FM_NAME by the column's own comparison, or
                            // "0" when there are no rows; the empty filter covers every row.
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        this.gc_Formulas.DataSource = dt_Formulas;
                        if (Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            // GetDataRow(0) is the first row as the grid shows it, which under a
                            // sort need not be the table's first row.
                            DataRow row1 = gv_Formulas.GetDataRow(0);
                            IsReadOnlyFormulas(true);
                            this.txt_FM_NAME.Text = row1["FM_NAME"].ToString();
                            this.txt_FM_EXPRESSION.Text = row1["FM_EXPRESSION"].ToString();
                            this.txt_FM_TEXT.Text = row1["FM_TEXT"].ToString();
                            IsReadOnlyFormulas(false);
                        }
                        else
                        {
                            IsReadOnlyFormulas(true);
                            this.txt_FM_NAME.Text = string.Empty;
                            this.txt_FM_EXPRESSION.Text = string.Empty;
                            this.txt_FM_TEXT.Text = string.Empty;
                            IsReadOnlyFormulas(false);
                        }
                    }
                    else
                    {
                        // A failed or unexpected reply unbinds the grid and sets number to an
                        // empty string rather than "0".
                        number = string.Empty;
                        gc_Formulas.DataSource = null;
                        IsReadOnlyFormulas(true);
                        this.txt_FM_NAME.Text = string.Empty;
                        this.txt_FM_EXPRESSION.Text = string.Empty;
                        this.txt_FM_TEXT.Text = string.Empty;
                        IsReadOnlyFormulas(false);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 清空表达式设置
        /// <summary>
        /// Resets each direct child editor of group_DetailFormulas; editors nested inside other
        /// containers in the group are not visited.
        /// </summary>
        public void ClearFormulas()
        {
            foreach (Control c in group_DetailFormulas.Controls)
            {
                if (c is TextEdit)
                {
                    TextEdit txt = c as TextEdit;
                    txt.Text = "";
                }
                else if (c is CheckEdit)
                {
                    CheckEdit chk = c as CheckEdit;
                    chk.Checked = false;
                }
                else if (c is LookUpEdit)
                {
                    LookUpEdit lu = c as LookUpEdit;
                    lu.Text = "";
                    lu.EditValue = "";
                }
            }
        }
        #endregion
        #region 设置表达式重量是否可编辑
        /// <summary>
        /// Sets the read-only state of the same direct child editors, then forces txt_FM_NAME back
        /// to read-only, so this method never makes the name box editable. The parameter flag hides
        /// the form field of the same name inside this method.
        /// </summary>
        public void IsReadOnlyFormulas(bool flag)
        {
            foreach (Control c in group_DetailFormulas.Controls)
            {
                if (c is TextEdit)
                {
                    TextEdit txt = c as TextEdit;
                    txt.Properties.ReadOnly = flag;
                }
                else if (c is CheckEdit)
                {
                    CheckEdit chk = c as CheckEdit;
                    chk.Properties.ReadOnly = flag;
                }
                else if (c is LookUpEdit)
                {
                    LookUpEdit lu = c as LookUpEdit;
                    lu.Properties.ReadOnly = flag;
                }
            }
            txt_FM_NAME.Properties.ReadOnly = true;
        }
        #endregion

        #region 值
        /// <summary>
        /// Inserts the clicked button's caption into txt_FM_EXPRESSION at the caret and leaves the
        /// text trimmed. The caret index is reduced by the leading spaces Trim removes and clamped
        /// to the trimmed length. For example, "  a+b " with the caret at 4 gives index 2 and the
        /// result "a+" + caption + "b". The caret then goes one character past the index, just
        /// after a one-character caption.
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            int curIndex = Math.Max(0, Math.Min(this.txt_FM_EXPRESSION.SelectionStart - (this.txt_FM_EXPRESSION.Text.Length - this.txt_FM_EXPRESSION.Text.TrimStart().Length), this.txt_FM_EXPRESSION.Text.Trim().Length));
            int a = this.txt_FM_EXPRESSION.Text.Trim().Length;
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, curIndex) + btn.Text + this.txt_FM_EXPRESSION.Text.Trim().Substring(curIndex, a - curIndex);
            this.txt_FM_EXPRESSION.Focus();
            this.txt_FM_EXPRESSION.SelectionStart = curIndex + 1;
            this.txt_FM_EXPRESSION.SelectionLength = 0;
        }
        #endregion
        #region 运算符

        /// <summary>
        /// Same caret insertion as btn_LessThan_Click, applied to txt_FM_TEXT.
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            int curIndex = Math.Max(0, Math.Min(this.txt_FM_TEXT.SelectionStart - (this.txt_FM_TEXT.Text.Length - this.txt_FM_TEXT.Text.TrimStart().Length), this.txt_FM_TEXT.Text.Trim().Length));
            int a = this.txt_FM_TEXT.Text.Trim().Length;
            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, curIndex) + btn.Text + this.txt_FM_TEXT.Text.Trim().Substring(curIndex, a - curIndex);
            this.txt_FM_TEXT.Focus();
            this.txt_FM_TEXT.SelectionStart = curIndex + 1;
            this.txt_FM_TEXT.SelectionLength = 0;
        }
        #endregion
        #region 显示派送部门名称
        /// <summary>
        /// 显示部门
        /// </summary>
        public void GetDispSite(string strID)
        {
            // Shows the dispatch sites of relation id strID in me_SiteText and caches them in
            // DISPSITENAME of the matching dt_Disp row; a blank id only clears the box.
            string strDispID = strID;
            if (!string.IsNullOrWhiteSpace(strDispID))
            {
                DataRow[] disp = dt_Disp.Select("QDR_ID='" + strDispID + "'");
                try
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QDA_QDRID", strDispID);
                    dic.Add("UPDATESTATUS", "1");
                    string strData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.K9FinanceService, MethodName.qryT_FINANCE_DISAREA, strData);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string str = string.Empty;
                        DataTable dt = ds.Tables[0];
                        // Each site gets a leading ';' and one more is appended, so sites X and Y
                        // give ";X;Y;", the same form simpleButton2_Click builds.
                        foreach (DataRow r in dt.Rows)
                        {
                            str = str + ";" + r["QDA_SITE"].ToString();
                        }
                        this.me_SiteText.Text = str + ";";
                        disp[0]["DISPSITENAME"] = str + ";";
                        // AcceptChanges keeps this display value from counting as a pending change
                        // of dt_Disp.
                        disp[0].AcceptChanges();
                    }
                    else
                    {
                        this.me_SiteText.Text = string.Empty;
                    }
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                this.me_SiteText.Text = string.Empty;
            }
        }
        #endregion
        #region 批量增加派送部门
        /// <summary>
        /// Appends the sites picked in FrmAddSendSite to the dispatch site list of every quote row
        /// in the in-use grid, with the picks joined as ";C;D;". A saved row with a blank
        /// DISPSITENAME first loads its current sites from the server. Otherwise the picks are
        /// appended to the cached text, and repeated sites are not merged.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            //当前报价
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite dlg = new FrmAddSendSite("disp");
                dlg.ShowDialog();
                if (dlg.dtDisp != null && dlg.dtDisp.Rows.Count > 0)
                {
                    string str = ";";
                    foreach (DataRow r in dlg.dtDisp.Rows)
                    {
                        str = str + r["DESTINATION_NAME"].ToString() + ";";
                    }
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(i);
                        // Each quote row is matched to its dispatch relation by QDA_QDRID; rows
                        // with no match in dt_Disp are skipped.
                        DataRow[] disp = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"] + "'");
                        if (null != disp && disp.Length > 0)
                        {
                            DataRow rowDisp = disp[0];
                            if (string.IsNullOrWhiteSpace(rowDisp["DISPSITENAME"].ToString()) && rowDisp.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("QDA_QDRID", rowDisp["QDR_ID"].ToString());
                                    dic.Add("UPDATESTATUS", "1");
                                    string strData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.K9FinanceService, MethodName.qryT_FINANCE_DISAREA, strData);
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string strDisp = string.Empty;
                                        DataTable dt = ds.Tables[0];
                                        foreach (DataRow r in dt.Rows)
                                        {
                                            // str always begins with ';' here, so each server site
                                            // gets a leading ';'. Sites A and B with pick C give
                                            // ";A;B" + ";C;" = ";A;B;C;".
                                            if (!string.IsNullOrWhiteSpace(str))
                                            {
                                                strDisp += ";";
                                            }
                                            strDisp += r["QDA_SITE"].ToString();
                                        }
                                        rowDisp["DISPSITENAME"] = strDisp + str;
                                    }
                                    else
                                    {
                                        rowDisp["DISPSITENAME"] = str;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                        
                            }
                            else
                            {
                                // TrimEnd drops the trailing ';' before appending, so ";A;" plus
                                // ";C;" becomes ";A;C;" rather than ";A;;C;".
                                rowDisp["DISPSITENAME"] = rowDisp["DISPSITENAME"].ToString().TrimEnd(';') + str;
                            }
                        }
                    }
                    // The detail view is refreshed once, after every quote row has been updated.
                    ShowDetail();
                }
                dlg.Dispose();
            }
        }
        #endregion
        #region 复制--名称
        /// <summary>
        /// Finds a copy name unused in the current tab's quote table by appending "副本" and a
        /// counter to the first i characters of the name. indexCpoy grows on every call, recursive
        /// ones included, and the caller resets it to 0. The result is read from strqeName, so the
        /// caller must set strqeName to the start name first; a free name comes back unchanged.
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            indexCpoy += 1;
            if (TabName.Equals("使用中报价"))
            {
                // Single quotes in the name are doubled so the Select filter stays a valid string
                // literal.
                DataRow[] rs = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (null != rs && rs.Length > 0)
                {
                    // With name "A" and i = 1, the call sets indexCpoy to 1 and, if "A" exists,
                    // tries "A副本1". The recursive call raises indexCpoy to 2, so if "A副本1" is
                    // taken too the next candidate is "A副本2".
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }

            }
            if (TabName.Equals("已过时报价"))
            {
                DataRow[] rs = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (null != rs && rs.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            return strqeName;
        }
        #endregion
        #region 复制
        /// <summary>
        /// 复制
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Copies the focused quote of the current tab as a new unsaved row with a fresh
            // dispatch relation id, and shows a copy of the current formulas in gc_Formulas. flag
            // is set to 1 at the start and restored on the empty-id and name-length refusals. A
            // finished copy leaves flag at 1.
            if (!ValitDataBox())
            {
                return;
            }
            int oldFlag = flag;
            flag = 1;
            this.CloseSort();
            TabName = this.tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价"))
            {
                DataTable dtClone = dt_usingResult.Clone();
                DataRow drcopy = gv_UsingQprice.GetFocusedDataRow();
                if (null != drcopy)
                {
                    DataRow newRow = dt_Disp.NewRow();
                    string strID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strData = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        // The new QDR_ID comes from the server sequence SEQUENCE_DISPRELATION; an
                        // empty reply stops the copy.
                        DataSet ds = HttpHelper.TransData(ServerName.K9FinanceService, MethodName.qryTAB_SEQUENCE, strData);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            strID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (string.IsNullOrEmpty(strID))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        flag = oldFlag;
                        return;
                    }
                    newRow["QDR_ID"] = strID;
                    // The new relation row records the site chosen in ube_QE_USERSITENAME, reading
                    // SITE_CODE from its Result.
                    newRow["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    newRow["QDR_USESITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                    newRow["QDR_FEETYPE"] = "货款手续费(承包区)";
                    newRow["QDR_RELATIONID"] = "1";
                    // ImportRow puts a copy of the focused row into the empty clone, so
                    // dtClone.Rows[0] is that copy.
                    dtClone.ImportRow(drcopy);
                    DataRow[] rowdis = dt_Disp.Select(" QDR_ID='" + dtClone.Rows[0]["QDA_QDRID"].ToString() + "'");
                    strqeName = drcopy["QE_NAME"].ToString();
                    int i = strqeName.Length;
                    string strName = GetStrName(strqeName, i);
                    // A generated name over 25 characters stops the copy before any row is added.
                    if (strName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        indexCpoy = 0;
                        flag = oldFlag;
                        return;
                    }
                    // The copy gets the new name, QE_COPY_INDEX "1", the source QE_ID in QE_OLD_ID
                    // and the new relation id in QDA_QDRID. The new relation row takes its site
                    // text from the source's QDR_RELATIONSITE.
                    dtClone.Rows[0]["QE_NAME"] = strName;
                    indexCpoy = 0;
                    dtClone.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtClone.Rows[0]["QE_OLD_ID"] = drcopy["QE_ID"].ToString();
                    dtClone.Rows[0]["QDA_QDRID"] = strID;
                    newRow["DISPSITENAME"] = dtClone.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(newRow);
                    // Adding through ItemArray creates a new Added row, which the formula buttons'
                    // pending-change checks then detect; MoveLast focuses it.
                    dt_usingResult.Rows.Add(dtClone.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                // Both branches store a separate copy of dt_Formulas in dt_clone, or null when
                // dt_Formulas is null.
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
                //当前报价
                DataTable dtClone = dt_overResult.Clone();
                DataRow drcopy = gv_OverDueQprice.GetFocusedDataRow();
                if (null != drcopy)
                {
                    DataRow newRow = dt_Disp.NewRow();
                    string strID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strData = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.K9FinanceService, MethodName.qryTAB_SEQUENCE, strData);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            strID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (string.IsNullOrEmpty(strID))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        flag = oldFlag;
                        return;
                    }
                    newRow["QDR_ID"] = strID;
                    newRow["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    newRow["QDR_USESITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                    newRow["QDR_FEETYPE"] = "货款手续费(承包区)";
                    newRow["QDR_RELATIONID"] = "1";
                    dtClone.ImportRow(drcopy);
                    DataRow[] rowdis = dt_Disp.Select(" QDR_ID='" + dtClone.Rows[0]["QDA_QDRID"].ToString() + "'");
                    strqeName = drcopy["QE_NAME"].ToString();
                    int i = strqeName.Length;
                    string strName = GetStrName(strqeName, i);
                    if (strName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        indexCpoy = 0;
                        flag = oldFlag;
                        return;
                    }
                    dtClone.Rows[0]["QE_NAME"] = strName;
                    indexCpoy = 0;
                    dtClone.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtClone.Rows[0]["QE_OLD_ID"] = drcopy["QE_ID"].ToString();
                    dtClone.Rows[0]["QDA_QDRID"] = strID;
                    newRow["DISPSITENAME"] = dtClone.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(newRow);
                    dt_overResult.Rows.Add(dtClone.Rows[0].ItemArray);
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
            // The formula grid now shows dt_clone, so edits there do not change dt_Formulas. flag
            // is 1 even when no quote row had focus.
            this.gc_Formulas.DataSource = dt_clone;
            flag = 1;
        }
        #endregion
        #endregion
        #endregion
    }
}
