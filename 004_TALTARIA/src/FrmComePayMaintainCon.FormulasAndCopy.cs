/*
 * Maintains the price formulas attached to the focused quote, and copies quotes. The quote can
 * come from either the in-use or the outdated quote grid. Formulas are loaded from the
 * WinMobileService for that quote and shown in gv_Formulas and the detail editors. The editors are
 * filled by clicking buttons that insert their caption at the caret. Added and modified formulas
 * are saved in one batch, while saved formulas are deleted one row at a time, largest end weight
 * first. Save and delete both refuse to run while the quote tables hold unsaved changes or `flag`
 * is non-zero; the copy handler sets `flag` when it adds a renamed quote, a new dispatch relation
 * and a copy of the current formulas. The handlers share the fields TabName, flag, flagFormulas,
 * number, indexCpoy, strqeName and dt_clone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace TALTARIA
{
    public partial class FrmComePayMaintainCon : BaseFrm
    {
         #region 公式维护
        /// <summary>
        /// 保存公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SaveFormulas_Click(object sender, EventArgs e) //保存
        {
            // Saving does nothing while the tab page at index 1 is selected.
            if (this.tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // Pending in-cell edits in both quote grids are committed first, so the GetChanges
            // checks below see them.
            this.gv_UsingQprice.UpdateCurrentRow();
            this.gv_OverDueQprice.UpdateCurrentRow();
            // With no formula rows loaded there is nothing to save, so it returns without a
            // message.
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }
           
            // Formulas are fetched by the focused quote's QE_ID, so an empty in-use quote table
            // leaves nothing to attach them to.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Any unsaved quote change blocks the save. That covers changed rows in either quote
            // table, rows in dt_Del, or a non-zero flag such as the copy handler sets. The quote
            // must be stored before its formulas.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0 || flag!=0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The formula grid's current edit is committed before checking for changes; with no
            // added or modified rows the save stops silently.
            this.gv_Formulas.UpdateCurrentRow();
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
                // SaveFormulas runs before the changes are collected, so anything it writes into
                // dt_Formulas is part of this upload.
                SaveFormulas();
                this.gv_Formulas.UpdateCurrentRow(); //避免刚输入完就保存的情况
                
                // Added rows go to the ADD table and Modified rows to the UPT table. Deleted rows
                // land in neither.
                DataTable dt_Formulas_Add = dt_Formulas.Clone();
                DataTable dt_Formulas_Upt = dt_Formulas.Clone();
                DataTable dtpaymentResult = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dtpaymentResult) > 0)
                {
                    foreach (DataRow dr in dtpaymentResult.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_Formulas_Add.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_Formulas_Upt.ImportRow(dr);
                        }
                    }
                }
                // The DEL table is sent with no rows; saved formulas are removed one at a time by
                // btn_DeleteFormulas_Click instead.
                DataTable dt_Formulas_Del = dt_Formulas.Clone();

                // The table names travel in the payload, which lets the single saveFormulas call
                // carry inserts, updates and deletes together.
                dt_Formulas_Add.TableName = "T_FINANCE_FORMULAS_ADD";
                dt_Formulas_Upt.TableName = "T_FINANCE_FORMULAS_UPT";
                dt_Formulas_Del.TableName = "T_FINANCE_FORMULAS_DEL";

                DataSet pMassDataSet = new DataSet();
                pMassDataSet.Tables.Add(dt_Formulas_Add);
                pMassDataSet.Tables.Add(dt_Formulas_Upt);
                pMassDataSet.Tables.Add(dt_Formulas_Del);

                // All three tables are serialized into one JSON document and sent in a single
                // request.
                string upLoadJson = JsonConvertHelper.MassDataSetConvertJson(pMassDataSet);

                DataSet ds = HttpHelper.TransData(ServerName.WinMobileService, MethodName.saveFormulas, upLoadJson);
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // On failure it returns before any reset, so the edited rows stay pending and
                    // the user can retry.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // After success the edit mode is reset and formulas are reloaded from the server.
                // ClearFormulas then empties the editors that BindFormulas has just filled, and
                // they are locked.
                flagFormulas = 0;
                BindFormulas();
                ClearFormulas();
                IsReadOnlyFormulas(true);
                
            }
            catch (Exception ex)
            {
                // Exceptions from SaveFormulas, serialization or the request are only reported,
                // and the pending rows stay as they were.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
         /// <summary>
         /// Discards the edits to the focused formula row. It then shows whichever row holds focus
         /// afterwards, and ends with edit mode reset and the editors locked.
         /// </summary>
         private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DataRow dr1 = gv_Formulas.GetFocusedDataRow();
            if (dr1 != null)
            {
                // RejectChanges restores a Modified row's original values but removes an Added row
                // from the table. Focus can therefore move, which is why the focused row is read
                // again after the refresh.
                dr1.RejectChanges();
                gv_Formulas.RefreshData();
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null)
                {
                    // The editors are loaded here, but the IsReadOnlyFormulas(true) at the end of
                    // the method leaves them locked whichever branch runs.
                    IsReadOnlyFormulas(true);
                    this.txt_FM_NAME.Text = dr["FM_NAME"].ToString();
                    this.txt_FM_EXPRESSION.Text = dr["FM_EXPRESSION"].ToString();
                    this.txt_FM_TEXT.Text = dr["FM_TEXT"].ToString();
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
            // flagFormulas, startWeight and endWeight go back to zero so no edit or weight range
            // carries over.
            this.flagFormulas = 0;
            this.startWeight = 0;
            this.endWeight = 0;
            IsReadOnlyFormulas(true);
        }
        /// <summary>
        /// 删除指定公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting uses the same guard as saving: quote-side changes or a non-zero flag must
            // be saved first.
            this.gv_UsingQprice.UpdateCurrentRow();
            this.gv_OverDueQprice.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0 || flag!=0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // A row never sent to the server is just removed locally, since Delete on an Added row
            // drops it outright and no request is made.
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                // Focus moves to the last remaining row and its values fill the editors; with no
                // rows left the editors are cleared.
                gv_Formulas.MoveLast();
                DataRow dr1 = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                if (dr1 != null)
                {
                    this.txt_FM_NAME.Text = dr1["FM_NAME"].ToString();
                    this.txt_FM_EXPRESSION.Text = dr1["FM_EXPRESSION"].ToString();
                    this.txt_FM_TEXT.Text = dr1["FM_TEXT"].ToString();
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
                    if (this.gv_Formulas.SelectedRowsCount > 0)
                    {
                        if (XtraMessageBox.Show("确认删除吗？", ShowMessage.SystemTips, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            // flagFormulas is set to 3 before the checks and the request, and goes
                            // back to 0 only when the server reports success.
                            this.flagFormulas = 3;
                            DataRow drDel = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                            if (drDel != null)
                            {
                                // With more than one formula row, only the row whose FM_ENDWEIGHT
                                // equals GetMaxEndWeight() may go. For bands 0–5, 5–10 and 10–20
                                // only the 10–20 row is accepted. decimal.Parse throws on an empty
                                // or non-numeric value, and the catch below reports it.
                                if (this.gv_Formulas.DataRowCount > 1)
                                {
                                    if (GetMaxEndWeight() != decimal.Parse(drDel["FM_ENDWEIGHT"].ToString()))
                                    {
                                        XtraMessageBox.Show("必须按(重量)从大到小顺序删除！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                }
                                // Only FM_ID and FM_QEID are sent, as a one-row
                                // T_FINANCE_FORMULAS_DEL table, through the same saveFormulas
                                // method the batch save uses.
                                Dictionary<string, string> condition = new Dictionary<string, string>();
                                condition.Add("FM_ID", drDel["FM_ID"].ToString());
                                condition.Add("FM_QEID", drDel["FM_QEID"].ToString());
                                string pJson = JsonConvertHelper.DicToTableJson(condition, "T_FINANCE_FORMULAS_DEL");
                                DataSet ds = HttpHelper.TransData(ServerName.WinMobileService, MethodName.saveFormulas, pJson);
                                if (Utility.IsTranOK(ds))
                                {
                                    XtraMessageBox.Show("删除成功!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.flagFormulas = 0;
                                    this.startWeight = 0;
                                    this.endWeight = 0;
                                }
                                else
                                {
                                    XtraMessageBox.Show("删除数据失败!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                // On success the grid is reloaded from the server so the deleted
                                // row disappears.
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
                // This runs after a success or a caught exception; the early returns inside the
                // try skip it and leave the editors as they were.
                ClearFormulas();
                IsReadOnlyFormulas(true);
            }
        }
        /// <summary>
        /// 绑定表达式
        /// </summary>
        public void BindFormulas()
        {
            try
            {
                DataRow drUsingResult = null;
                // TabName is refreshed here, and GetStrName later reads it to choose which quote
                // table to search.
                TabName = this.tabInfo.SelectedTabPage.Name;
                // The quote comes from the grid matching the tab name. With any other name
                // drUsingResult stays null and the method changes nothing.
                if (TabName.Equals("使用中报价"))
                {
                    drUsingResult = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (TabName.Equals("已过时报价"))
                {
                    drUsingResult = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (drUsingResult != null)
                {
                    Dictionary<string, string> condition=new Dictionary<string,string>();
                    // The query asks for the formulas whose FM_QEID equals the quote's QE_ID, sent
                    // as a T_FINANCE_FORMULAS_QRY table.
                    condition.Add("UPDATESTATUS","1");
                    condition.Add("FM_QEID", drUsingResult["QE_ID"].ToString());
                    string crmJson = JsonConvertHelper.DicToTableJson(condition, "T_FINANCE_FORMULAS_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.WinMobileService, MethodName.qryT_FINANCE_FORMULAS, crmJson);
                    
                    if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_FORMULAS"))
                    {
                        dt_Formulas = ds.Tables[0];
                        // An empty reply can arrive without columns. The expected columns are then
                        // added as untyped string columns so the grid binding and later column
                        // reads work.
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
                        // AcceptChanges marks every loaded row Unchanged, so the save's GetChanges
                        // later sees only the user's own edits.
                        dt_Formulas.AcceptChanges();
                        //FM_NAME最大值
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            // number becomes "0" with no formulas, otherwise the largest FM_NAME
                            // by the column's own comparison.
                            number = "0";
                        }
                        else
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        gc_Formulas.DataSource = dt_Formulas;
                        if (Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            // Row handle 0 is the first row in the grid's current order; its
                            // values fill the editors.
                            DataRow dr = gv_Formulas.GetDataRow(0);
                            IsReadOnlyFormulas(true);
                            this.txt_FM_NAME.Text = dr["FM_NAME"].ToString();
                            this.txt_FM_EXPRESSION.Text = dr["FM_EXPRESSION"].ToString();
                            this.txt_FM_TEXT.Text = dr["FM_TEXT"].ToString();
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
                        // empty string, not "0".
                        number = string.Empty;
                        this.gc_Formulas.DataSource = null;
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
        /// <summary>
        /// 表达式点击行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Formulas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // The Leave handler is detached while the row's values are written and reattached
            // afterwards, so txt_FM_EXPRESSION_Leave does not run during this load. Removing a
            // handler that is not subscribed does nothing, so the pair keeps the subscription
            // count unchanged.
            txt_FM_EXPRESSION.Leave -= new EventHandler(txt_FM_EXPRESSION_Leave);
            DataRow dr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
            if (dr != null)
            {
                this.txt_FM_NAME.Text = dr["FM_NAME"].ToString();
                this.txt_FM_EXPRESSION.Text = dr["FM_EXPRESSION"].ToString();
                this.txt_FM_TEXT.Text = dr["FM_TEXT"].ToString();
                IsReadOnlyFormulas(false);
            }
            txt_FM_EXPRESSION.Leave += new EventHandler(txt_FM_EXPRESSION_Leave);
        }
        /// <summary>
        /// 清空表达式
        /// </summary>
        public void ClearFormulas()
        {
            // Only direct child controls of group_DetailFormulas are reset; editors nested inside
            // other containers are not reached.
            foreach (var item in group_DetailFormulas.Controls)
            {
                if (item is TextEdit)
                {
                    TextEdit te = (TextEdit)item;
                    te.Text = "";
                }
                else if (item is CheckEdit)
                {
                    CheckEdit ce = (CheckEdit)item;
                    ce.Checked = false;
                }
                else if (item is LookUpEdit)
                {
                    LookUpEdit ce = (LookUpEdit)item;
                    ce.Text = "";
                    ce.EditValue = "";
                }
            }
        }
        /// <summary>
        /// 表达式编辑状态
        /// </summary>
        /// <param name="flag"></param>
        public void IsReadOnlyFormulas(bool flag)
        {
            // The flag is applied to the same direct children that ClearFormulas visits.
            foreach (var item in group_DetailFormulas.Controls)
            {
                if (item is TextEdit)
                {
                    TextEdit te = (TextEdit)item;
                    te.Properties.ReadOnly = flag;
                }
                else if (item is CheckEdit)
                {
                    CheckEdit ce = (CheckEdit)item;
                    ce.Properties.ReadOnly = flag;
                }
                else if (item is LookUpEdit)
                {
                    LookUpEdit ce = (LookUpEdit)item;
                    ce.Properties.ReadOnly = flag;
                }
            }
            // Whatever flag is passed, txt_FM_NAME always ends up read-only.
            txt_FM_NAME.Properties.ReadOnly = true;
        }
        /// <summary>
        /// <编辑第二个表达式角色输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // The clicked button's caption is what gets inserted, so one handler can serve every
            // operator button wired to it.
            SimpleButton sb = sender as SimpleButton;
            int len = this.txt_FM_EXPRESSION.Text.Trim().Length;
            // The caret position is shifted by the number of leading spaces and clamped to the
            // trimmed length. With text "  a+b " and the caret at 3, the leading count is 2 and
            // the trimmed length 3, so index is 1 and the result is "a<+b".
            int index = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (this.txt_FM_EXPRESSION.Text.Length - this.txt_FM_EXPRESSION.Text.TrimStart().Length), len));
            // The text is rebuilt from its trimmed form, so leading and trailing whitespace is
            // dropped on every insert.
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, index) + sb.Text + this.txt_FM_EXPRESSION.Text.Trim().Substring(index, len - index);
            this.txt_FM_EXPRESSION.Focus();
            // The caret is placed one character past the insertion point, right after the caption
            // when the caption is one character long.
            txt_FM_EXPRESSION.SelectionStart = index + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }
        /// <summary>
        /// <编辑第二个表达式角色输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            // Same caret-insert logic as btn_LessThan_Click, applied to txt_FM_TEXT.
            SimpleButton sb = sender as SimpleButton;
            int len = this.txt_FM_TEXT.Text.Trim().Length;
            int index = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (this.txt_FM_TEXT.Text.Length - this.txt_FM_TEXT.Text.TrimStart().Length), len));
            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, index) + sb.Text + this.txt_FM_TEXT.Text.Trim().Substring(index, len - index);
            this.txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = index + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }
        /// <summary>
        /// Fills me_SiteText with the dispatch sites stored on the server for a relation id, and
        /// caches the text in that relation's dt_Disp row.
        /// </summary>
        public void GetDispSite(string strID)
        {
            String strQDR_ID = strID;
            if (string.IsNullOrWhiteSpace(strQDR_ID))
            {
                this.me_SiteText.Text = string.Empty;
            }
            else
            {
                // drs holds the dt_Disp row for this relation id, which receives the built text
                // below.
                DataRow[] drs = this.dt_Disp.Select("QDR_ID='" + strQDR_ID + "'");
                try
                {
                    Dictionary<string, string> pDir = new System.Collections.Generic.Dictionary<string, string>();
                    pDir.Add("QDA_QDRID", strQDR_ID);
                    pDir.Add("UPDATESTATUS", "1");
                    string pJson = JsonConvertHelper.DicToTableJson(pDir, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.WinMobileService, MethodName.qryT_FINANCE_DISAREA, pJson);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string str = string.Empty;
                        DataTable dt = ds.Tables[0];
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Each site is prefixed with ';' and one more is added at the end, so
                            // sites A and B give ";A;B;".
                            str += ";" + dr["QDA_SITE"].ToString();
                        }
                        this.me_SiteText.Text = str + ";";
                        drs[0]["DISPSITENAME"] = str + ";";
                        // AcceptChanges keeps this display-only write from leaving the dt_Disp row
                        // Modified.
                        drs[0].AcceptChanges();
                    }
                    else
                    {
                        // With no sites returned the text box is cleared, but the cached
                        // DISPSITENAME is left unchanged.
                        this.me_SiteText.Text = string.Empty;
                    }
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion

        /// <summary>
        /// Appends destinations picked in FrmAddSendSite to the DISPSITENAME of each in-use quote's
        /// dispatch relation, then calls ShowDetail. Only the in-use grid is processed, whatever
        /// tab is selected.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (this.gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite pform = new FrmAddSendSite("disp");
                pform.ShowDialog();
                if (pform.dtDisp != null && pform.dtDisp.Rows.Count > 0)
                {
                    // strDisp starts and ends with ';', so picks X and Y give ";X;Y;".
                    string strDisp = ";";
                    foreach (DataRow dr in pform.dtDisp.Rows)
                    {
                        strDisp = strDisp + dr["DESTINATION_NAME"].ToString() + ";";
                    }
                    // The loop index is passed as a row handle, covering the in-use grid's rows in
                    // display order.
                    for (int i = 0; i < this.gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = this.gv_UsingQprice.GetDataRow(i);
                        DataRow[] drIndex = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (drIndex != null && drIndex.Length > 0)
                        {
                            DataRow DrIn = drIndex[0];
                            // The server is queried only when the cached name is blank and the row
                            // is not newly Added. Otherwise the existing text is extended in the
                            // else branch.
                            if (string.IsNullOrWhiteSpace(DrIn["DISPSITENAME"].ToString())&&DrIn.RowState!=DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> pDir = new System.Collections.Generic.Dictionary<string, string>();
                                    pDir.Add("QDA_QDRID", DrIn["QDR_ID"].ToString());
                                    pDir.Add("UPDATESTATUS", "1");
                                    string pJson = JsonConvertHelper.DicToTableJson(pDir, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.WinMobileService, MethodName.qryT_FINANCE_DISAREA, pJson);
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string str = string.Empty;
                                        DataTable dt = ds.Tables[0];
                                        foreach (DataRow drr in dt.Rows)
                                        {
                                            // strDisp is never blank because it starts with ';',
                                            // so every stored site gets a ';' prefix. Sites A and
                                            // B plus picks ";X;Y;" become ";A;B;X;Y;".
                                            if (!string.IsNullOrWhiteSpace(strDisp))
                                            {
                                                str += ";";
                                            }
                                            str += drr["QDA_SITE"].ToString();
                                        }
                                          DrIn["DISPSITENAME"] = str + strDisp;
                                    }
                                    else
                                    {
                                        // With no stored sites the relation gets just the picked
                                        // destinations, e.g. ";X;Y;".
                                        DrIn["DISPSITENAME"] =  strDisp;
                                    }
                                }
                                catch (Exception)
                                {
                                    // A failed query stops the whole loop. Rows already updated
                                    // keep their new text, and ShowDetail is not called.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            else
                            {
                                // Existing text loses its trailing ';' before the picks are
                                // appended, so ";A;B;" plus ";X;Y;" gives ";A;B;X;Y;".
                                DrIn["DISPSITENAME"] = DrIn["DISPSITENAME"].ToString().TrimEnd(';') + strDisp;
                            }
                        }
                    }
                    // ShowDetail runs once, after every relation has been updated.
                    ShowDetail();
                }
                pform.Dispose();
            }
        }
        #region 获取复制名称
        /// <summary>
        /// Builds a copy name that is unused in the current tab's quote table. The candidate is the
        /// first i characters of the name plus "副本" and the running counter indexCpoy. For "报价A"
        /// with i = 3, an existing "报价A" gives "报价A副本1", and if that exists too, "报价A副本2".
        /// </summary>
        public string GetStrName(String strName,int i)
        {
            // indexCpoy rises on every call, including recursive ones, so the caller must reset it
            // to 0 before the next copy.
            indexCpoy++;
            DataRow[] drs;
            if (TabName.Equals("使用中报价"))
            {
                // Single quotes are doubled for the Select filter, so a name like A'B is matched
                // as 'A''B'.
                drs = this.dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    // The recursive result is left in the strqeName field rather than returned
                    // here, so the final return reads the last candidate written.
                    GetStrName(strqeName, i);
                }
            }
            if (TabName.Equals("已过时报价"))
            {
                drs = this.dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drs != null && drs.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            return strqeName;
        }
        #endregion
        /// <summary>
        /// Copies the focused quote of the selected tab. The copy gets a unique name, a new
        /// dispatch relation id taken from a server sequence, and the currently bound formulas
        /// shown in the formula grid.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }
            // The previous flag is kept so it can be restored when the copy is abandoned on an
            // empty id or an over-long name.
            int oldFlag = flag;
            // A flag of 1 marks unsaved quote-side data, which makes the formula save and delete
            // handlers refuse to run.
            flag = 1;
            CloseSort();
            this.TabName = this.tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价"))
            {
                DataTable dt = dt_usingResult.Clone();
                DataRow drIn = gv_UsingQprice.GetFocusedDataRow();
                if (drIn != null)
                {
                    DataRow dr_Disp = dt_Disp.NewRow();
                    string strId = string.Empty;
                    try
                    {
                        Dictionary<string, string> pDir = new System.Collections.Generic.Dictionary<string, string>();
                        pDir.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        pDir.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string pJson = JsonConvertHelper.DicToTableJson(pDir, "TAB_SEQUENCE_QRY");
                        // The next value of the T_FINANCE_DISPRELATION sequence becomes the QDR_ID
                        // of the new relation row.
                        DataSet ds = HttpHelper.TransData(ServerName.WinMobileService, MethodName.qryTAB_SEQUENCE, pJson);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            strId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }

                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // A request that returns no id aborts the copy and restores flag.
                    if (string.IsNullOrEmpty(strId))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        flag = oldFlag;
                        return;
                    }

                    // The new relation takes its use site and site code from ube_QE_USERSITENAME,
                    // with a fixed fee type and relation id "1".
                    dr_Disp["QDR_ID"] = strId;
                    dr_Disp["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    dr_Disp["QDR_USESITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                    dr_Disp["QDR_FEETYPE"] = "到付款手续费(承包区)";
                    dr_Disp["QDR_RELATIONID"] = "1";
                    // ImportRow copies the focused quote's values into the schema-only clone, so
                    // dt.Rows[0] is the working copy.
                    dt.ImportRow(drIn);
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string strQeName = drIn["QE_NAME"].ToString();
                    // i is the original name's length, so every candidate from GetStrName is the
                    // original name plus a suffix.
                    int i = strQeName.Length;
                    String strName = GetStrName(strQeName,i);
                    // Copy names over 25 characters are refused. A 23-character name plus "副本1"
                    // makes 26, so it is rejected, and the counter and flag are reset.
                    if (strName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        indexCpoy = 0;
                        flag = oldFlag;
                        return;
                    }
                    // The counter is reset once the name is taken, ready for the next copy.
                    dt.Rows[0]["QE_NAME"] = strName;
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    // QE_OLD_ID keeps the source quote's QE_ID on the copy.
                    dt.Rows[0]["QE_OLD_ID"] = drIn["QE_ID"].ToString();
                    // The copy points at the new relation row through QDA_QDRID, and that
                    // relation's DISPSITENAME is seeded from the source's QDR_RELATIONSITE.
                    dt.Rows[0]["QDA_QDRID"] = strId;
                    dr_Disp["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    this.dt_Disp.Rows.Add(dr_Disp);

                    // Adding through ItemArray creates an Added row. It shows in GetChanges, so
                    // formula saving stays blocked until the quotes are saved.
                    this.dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);
                    // Focus moves to the last row so the grid shows the new copy.
                    gv_UsingQprice.MoveLast();
                }
                // Both branches store a Copy of dt_Formulas when it exists, rows and row states
                // included, and null otherwise.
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
                // Same copy steps as the in-use branch, applied to dt_overResult and
                // gv_OverDueQprice.
                DataTable dt = dt_overResult.Clone();
                DataRow drIn = gv_OverDueQprice.GetFocusedDataRow();
                if (drIn != null)
                {
                    DataRow dr_Disp = dt_Disp.NewRow();
                    string strId = string.Empty;
                    try
                    {
                        #region
                        Dictionary<string, string> pDir = new System.Collections.Generic.Dictionary<string, string>();
                        pDir.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        pDir.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string pJson = JsonConvertHelper.DicToTableJson(pDir, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.WinMobileService, MethodName.qryTAB_SEQUENCE, pJson);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            strId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        #endregion
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (string.IsNullOrEmpty(strId))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        flag = oldFlag;
                        return;
                    }
                    dr_Disp["QDR_ID"] = strId;
                    dr_Disp["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    dr_Disp["QDR_USESITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                    dr_Disp["QDR_FEETYPE"] = "到付款手续费(承包区)";
                    dr_Disp["QDR_RELATIONID"] = "1";
                    dt.ImportRow(drIn);
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string strQeName = drIn["QE_NAME"].ToString();
                    int i = strQeName.Length;
                    String strName = GetStrName(strQeName, i);
                    if (strName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        indexCpoy = 0;
                        flag = oldFlag;
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = strName;
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = drIn["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = strId;
                    dr_Disp["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    this.dt_Disp.Rows.Add(dr_Disp);
                    this.dt_overResult.Rows.Add(dt.Rows[0].ItemArray);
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
            // The formula grid is bound to dt_clone. If neither tab name matched, the value
            // dt_clone held before is bound.
            gc_Formulas.DataSource = dt_clone;
            // flag is left at 1 even when no quote row was focused and nothing was copied.
            flag = 1;
        }
    }
}
