/*
 * Manages the formula panel and the quote-copy actions of the freight maintenance form.
 * BindFormulas picks the quote focused on the current tab, either gv_UsingQprice or
 * gv_OverDueQprice depending on TabName. It loads that quote's formulas from the server into
 * gc_Formulas and fills the three detail editors from the first row. Row clicks, cancel and delete
 * refill or clear those editors, and IsReadOnlyFormulas locks or unlocks them. sb_Copy_Click adds
 * a renamed copy of the focused quote, linked to a new dt_Disp row, and shows a copy of the
 * current formulas, while sb_Additional_Click appends picked sites to each visible quote's
 * DISPSITENAME. The fields flag, flagFormulas, startWeight, endWeight, number, indexCpoy and
 * TabName carry state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;

namespace TALTARIA
{
    public partial class FrmTransFreightMaintenanceCon : BaseFrm
    {
        /// <summary>
        /// Discards the edits on the focused formula row and shows whatever row holds focus
        /// afterwards, or blank editors if none does. It then resets the formula edit state and
        /// leaves the editors read-only.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr != null)
            {
                // For a row that was modified, RejectChanges restores its original values. For a
                // row still in the Added state, RejectChanges removes it from the table, so the
                // grid's focus can move to another row or to none.
                dr.RejectChanges();
                gv_Formulas.RefreshData();
                // The focused row is read again because the row before RejectChanges may no longer
                // be in the table.
                DataRow dr2 = gv_Formulas.GetFocusedDataRow();
                if (dr2 != null)
                {
                    // The editors are unlocked while they are refilled and then locked again, but
                    // the lock set at the end of this handler is what remains.
                    IsReadOnlyFormulas(true);
                    txt_FM_NAME.Text = dr2["FM_NAME"].ToString();
                    txt_FM_EXPRESSION.Text = dr2["FM_EXPRESSION"].ToString();
                    txt_FM_TEXT.Text = dr2["FM_TEXT"].ToString();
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
            // Clearing flagFormulas and the weight bounds marks that no formula add or edit is in
            // progress.
            flagFormulas = 0;
            startWeight = 0;
            endWeight = 0;
            IsReadOnlyFormulas(true);
        }

        /// <summary>
        /// Deletes the focused formula row. A row never sent to the server is dropped locally. A
        /// saved row needs confirmation and must hold the largest end weight, and is then deleted
        /// on the server before the list is reloaded.
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // UpdateCurrentRow commits any in-progress cell edit in each quote grid to its
            // DataRow, so that GetChanges below sees that edit.
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();
            // The delete is refused while the quote grids have pending changes, rows queued in
            // dt_Del, or a non-zero flag. This stops a server delete while unsaved quote data
            // exists.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0 || flag != 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataRow drow = gv_Formulas.GetFocusedDataRow();
                if (drow == null)
                { //未选择任何行
                    return;
                }
                else
                { //选择行的RowState为Added，直接删除
                    // An Added row exists only in dt_Formulas, so Delete removes it outright and
                    // no server call is needed.
                    if (drow.RowState == DataRowState.Added)
                    {
                        drow.Delete();
                        //如果删除的是第一行，则刷新删除0行MoveNext无效
                        gv_Formulas.MoveLast();
                        // After the local removal, the editors show the row now focused (the last
                        // one), or are cleared when the grid is empty.
                        DataRow dr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                        if (dr != null)
                        {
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
                        try
                        {
                            if (gv_Formulas.SelectedRowsCount > 0)
                            {
                                if (XtraMessageBox.Show("确认删除吗？", ShowMessage.SystemTips, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    // flagFormulas is 3 while the delete runs and returns to 0
                                    // only after the server confirms it.
                                    flagFormulas = 3;
                                    DataRow dr = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                    if (dr != null)
                                    {
                                        // When more than one formula exists, only the row whose
                                        // FM_ENDWEIGHT equals GetMaxEndWeight() may be removed, so
                                        // weight bands are taken off from the top down. A single
                                        // remaining row can always be deleted. A non-numeric
                                        // FM_ENDWEIGHT makes decimal.Parse throw, which the catch
                                        // below reports.
                                        if (gv_Formulas.DataRowCount > 1)
                                        {
                                            if (GetMaxEndWeight() != decimal.Parse(dr["FM_ENDWEIGHT"].ToString()))
                                            {
                                                XtraMessageBox.Show("必须按(重量)从大到小顺序删除！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                return;
                                            }
                                        }
                                        // The server request carries only the formula id and its
                                        // quote id, packed as a T_FINANCE_FORMULAS_DEL table and
                                        // sent to the saveFormulas method.
                                        Dictionary<string, string> dicFormulas = new Dictionary<string, string>();
                                        dicFormulas.Add("FM_ID", dr["FM_ID"].ToString());
                                        dicFormulas.Add("FM_QEID", dr["FM_QEID"].ToString());
                                        string strSqlFormulas = JsonConvertHelper.DicToTableJson(dicFormulas, "T_FINANCE_FORMULAS_DEL");
                                        DataSet dsResultFormulas = HttpHelper.TransData(ServerName.T_FINANCE_FORMULAS, MethodName.saveFormulas, strSqlFormulas);
                                        if (Utility.IsTranOK(dsResultFormulas))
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
                                        // Reloading from the server replaces dt_Formulas, so the
                                        // deleted row disappears from the grid without any local
                                        // removal.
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
                        // This runs after a server delete and also after an exception, leaving the
                        // editors blank and locked. The early returns above skip it.
                        ClearFormulas();
                        IsReadOnlyFormulas(true);
                    }
                }
            }
        }

        /// <summary>
        /// Reloads gc_Formulas for the quote focused on the selected tab and shows the first
        /// formula in the editors. If no quote row is focused, nothing is changed. If the query
        /// fails or lacks the T_FINANCE_FORMULAS table, the grid is unbound and the editors
        /// emptied.
        /// </summary>
        public void BindFormulas()
        {
            try
            {

                DataRow drow = null;
                TabName = tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价"))
                {
                    drow = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                }
                else if (TabName.Equals("已过时报价"))
                {
                    drow = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                }
                if (drow != null)
                {
                    Dictionary<string, string> dicSql = new Dictionary<string, string>();
                    dicSql.Add("UPDATESTATUS", "1");
                    // Formulas are selected by the quote's QE_ID, sent as FM_QEID.
                    dicSql.Add("FM_QEID", drow["QE_ID"].ToString());
                    string strSql = JsonConvertHelper.DicToTableJson(dicSql, "T_FINANCE_FORMULAS_QRY");
                    DataSet dsResult = HttpHelper.TransData(ServerName.T_FINANCE_FORMULAS, MethodName.qryT_FINANCE_FORMULAS, strSql);
                    if (Utility.IsTranOK(dsResult) && dsResult.Tables.Contains("T_FINANCE_FORMULAS"))
                    {
                        dt_Formulas = dsResult.Tables[0];
                        // An empty result can arrive with no columns. Adding the ten expected
                        // columns lets the grid bind and lets later code read these fields without
                        // a missing-column error.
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
                        // AcceptChanges marks every loaded row as Unchanged, so later GetChanges
                        // calls return only edits made after this load.
                        dt_Formulas.AcceptChanges();
                        if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                        {
                            // number holds the largest FM_NAME found by DataTable.Compute, or "0"
                            // when there are no rows. On a failed query it is set to the empty
                            // string instead.
                            number = "0";
                        }
                        else
                        {
                            number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                        }
                        gc_Formulas.DataSource = dt_Formulas;
                        if (Utility.GetRowCount(dt_Formulas) > 0)
                        {
                            // Row handle 0 is the first row in the grid's current order.
                            DataRow dr = gv_Formulas.GetDataRow(0);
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
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the clicked formula row in the editors. The Leave handler of the expression editor
        /// is detached during the refill and attached again afterwards. Each removal is paired with
        /// one addition so the handler never ends up attached twice.
        /// </summary>
        private void gv_Formulas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            txt_FM_EXPRESSION.Leave -= txt_FM_EXPRESSION_Leave;
            DataRow drow = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
            if (drow != null)
            {
                txt_FM_NAME.Text = drow["FM_NAME"].ToString();
                txt_FM_EXPRESSION.Text = drow["FM_EXPRESSION"].ToString();
                txt_FM_TEXT.Text = drow["FM_TEXT"].ToString();
                IsReadOnlyFormulas(false);
       
            }
            txt_FM_EXPRESSION.Leave += txt_FM_EXPRESSION_Leave;
        }
        

        /// <summary>
        /// Blanks every editor placed directly in group_DetailFormulas. Editors nested inside child
        /// containers are not reached.
        /// </summary>
        public void ClearFormulas()
        {
            foreach (Control ctrl in group_DetailFormulas.Controls)
            {
                if (ctrl is TextEdit)
                {
                    TextEdit txt = (TextEdit)ctrl;
                    txt.Text = "";
                }
                else if (ctrl is CheckEdit)
                {
                    CheckEdit chk = (CheckEdit)ctrl;
                    chk.Checked = false;
                }
                else if (ctrl is LookUpEdit)
                {
                    LookUpEdit lke = (LookUpEdit)ctrl;
                    lke.Text = "";
                    lke.EditValue = "";
                }
            }
        }

        /// <summary>
        ///设置 详细页面是否只读
        /// </summary>
        /// <param name="flag"></param>
        public void IsReadOnlyFormulas(bool flag)
        {
            foreach (Control ctrl in group_DetailFormulas.Controls)
            {
                if (ctrl is TextEdit)
                {
                    TextEdit txt = (TextEdit)ctrl;
                    txt.Properties.ReadOnly = flag;
                }
                else if (ctrl is CheckEdit)
                {
                    CheckEdit chk = (CheckEdit)ctrl;
                    chk.Properties.ReadOnly = flag;
                }
                else if (ctrl is LookUpEdit)
                {
                    LookUpEdit lke = (LookUpEdit)ctrl;
                    lke.Properties.ReadOnly = flag;
                }
            }
            txt_FM_NAME.Properties.ReadOnly = true;
        }

        /// <summary>
        /// Inserts the caption of the clicked button into txt_FM_EXPRESSION at the caret and puts
        /// the caret just after it. For example, with text "a&gt;b", the caret at 1 and a button
        /// captioned "&lt;", the text becomes "a&lt;&gt;b" and the caret moves to 2.
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton sb = sender as SimpleButton;
            int tempLength = this.txt_FM_EXPRESSION.Text.Trim().Length;
            // The caret position is clamped to the trimmed length, so Substring stays within range
            // when the caret sat in trailing spaces.
            int tempStart = Math.Min(this.txt_FM_EXPRESSION.SelectionStart, tempLength);
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, tempStart) + sb.Text + this.txt_FM_EXPRESSION.Text.Trim().Substring(tempStart, tempLength - tempStart);
            this.txt_FM_EXPRESSION.Focus();
            // The caret moves forward by one position, which lands right after the caption only
            // when the caption is one character long.
            this.txt_FM_EXPRESSION.SelectionStart = tempStart + 1;
            this.txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// Inserts the clicked button's caption into txt_FM_TEXT at the caret in the same way as
        /// btn_LessThan_Click, including the trim and the clamp.
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton sb = sender as SimpleButton;
            int tempLength = this.txt_FM_TEXT.Text.Trim().Length;
            int tempStart = Math.Min(this.txt_FM_TEXT.SelectionStart, tempLength);
            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, tempStart) + sb.Text + this.txt_FM_TEXT.Text.Trim().Substring(tempStart, tempLength - tempStart);
            this.txt_FM_TEXT.Focus();
            this.txt_FM_TEXT.SelectionStart = tempStart + 1;
            this.txt_FM_TEXT.SelectionLength = 0;
        }
        /// <summary>
        /// Each time the form is activated, it records its namespace-qualified name in frmFullName
        /// and refreshes TabName from the selected tab page.
        /// </summary>
        private void FrmTransFreightMaintenanceCon_Activated(object sender, EventArgs e)
        {
            frmFullName = String.Format("{0}.{1}", this.GetType().Namespace, this.Name);
            TabName = tabInfo.SelectedTabPage.Name;
        }
        private void FrmTransFreightMaintenanceCon_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }
        #region 公式
        /// <summary>
        /// Lets the user pick sites in FrmAddSendSite and appends them to the DISPSITENAME of the
        /// dt_Disp row linked to each quote shown in gv_UsingQprice. It does nothing when that grid
        /// has no rows.
        /// </summary>
        private void sb_Additional_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    // The picked names are joined as ";A;B;", with a separator at both ends.
                    string strDisp = ";";
                    foreach (DataRow drdisp in frm.dtDisp.Rows)
                    {
                        strDisp = strDisp + drdisp["DESTINATION_NAME"].ToString() + ";";
                    }
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        // Each quote is matched to its dispatch-relation row through QDA_QDRID
                        // equal to QDR_ID, and only the first match is updated.
                        DataRow[] ra_qdr = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (ra_qdr != null && ra_qdr.Length > 0)
                        {
                            DataRow qdr = ra_qdr[0];
                            // A saved relation with an empty DISPSITENAME first gets its existing
                            // areas from the server. Other rows just append the new sites to their
                            // current text.
                            if (string.IsNullOrWhiteSpace(qdr["DISPSITENAME"].ToString()) && qdr.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dicSql = new Dictionary<string, string>();
                                    dicSql.Add("QDA_QDRID", qdr["QDR_ID"].ToString());
                                    dicSql.Add("UPDATESTATUS", "1");
                                    string strSql = JsonConvertHelper.DicToTableJson(dicSql, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsResult = HttpHelper.TransData(ServerName.T_FINANCE_DISAREA, MethodName.qryT_FINANCE_DISAREA, strSql);
                                    if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                                    {
                                        string strDispArea = string.Empty;
                                        foreach (DataRow drda in dsResult.Tables[0].Rows)
                                        {
                                            // strDisp always begins with ";", so each fetched site
                                            // is preceded by a separator. For example, sites A and
                                            // B plus picked ";X;" give ";A;B;X;".
                                            if (!string.IsNullOrWhiteSpace(strDisp)) strDispArea += ";";
                                            strDispArea += drda["QDA_SITE"].ToString();
                                        }

                                        qdr["DISPSITENAME"] = strDispArea + strDisp;
                                    }
                                    else
                                    {
                                        qdr["DISPSITENAME"] = strDisp;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // A server failure ends the loop, and relation rows handled
                                    // before it keep their new value.
                                    return;
                                }
                            }
                            else
                            {
                                // Trailing separators are trimmed before appending so they don't
                                // double. For example, "A;B;" plus ";X;" gives "A;B;X;".
                                qdr["DISPSITENAME"] = qdr["DISPSITENAME"].ToString().TrimEnd(';') + strDisp;//;;转;形式
                            }
                        }
                    }

                    ShowDetail();
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// Copies the quote focused on the current tab as a new row, linked to a new
        /// dispatch-relation row, and shows a copy of the current formulas for it. The form is then
        /// put into add mode. Nothing happens unless ValitDataBox() returns true.
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
            }
            else
            {
                // The previous flag is kept so the naming and sequence checks can restore it when
                // they abandon the copy.
                int oldFlag = flag;
                flag = 1;
                CloseSort();
                TabName = tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价"))
                {
                    // Clone copies only the schema, so after ImportRow the copied quote is
                    // dtb.Rows[0].
                    DataTable dtb = dt_usingResult.Clone();
                    DataRow drusing = gv_UsingQprice.GetFocusedDataRow();
                    if (drusing != null)
                    {
                        DataRow dr = dt_Disp.NewRow();
                        // 启动取号单号的SP
                        string strSequence = string.Empty;
                        try
                        {
                            Dictionary<string, string> dicSql = new Dictionary<string, string>();
                            dicSql.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicSql.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strSql = JsonConvertHelper.DicToTableJson(dicSql, "TAB_SEQUENCE_QRY");
                            // A new id for T_FINANCE_DISPRELATION is requested from the server. It
                            // becomes both the new relation's QDR_ID and the copy's QDA_QDRID,
                            // which links the two rows.
                            DataSet ds = HttpHelper.TransData(ServerName.TAB_SEQUENCE, MethodName.qryTAB_SEQUENCE, strSql);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                strSequence = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (string.IsNullOrEmpty(strSequence))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            flag = oldFlag;
                            return;
                        }
                        dr["QDR_ID"] = strSequence;
                        dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dr["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                        dr["QDR_FEETYPE"] = FeeType;
                        dr["QDR_RELATIONID"] = "1";
                        dtb.ImportRow(drusing);
                        DataRow[] drDispArr = dt_Disp.Select(" QDR_ID='" + dtb.Rows[0]["QDA_QDRID"].ToString() + "'");
                        string strName = drusing["QE_NAME"].ToString();
                        int i = strName.Length;

                        // GetStrName returns a name not yet used in this tab's result table, built
                        // by appending the copy marker and a counter. Names longer than 25
                        // characters abandon the copy.
                        string strNa = GetStrName(strName, i);
                        if (strNa.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            indexCpoy = 0;
                            flag = oldFlag;
                            return;
                        }
                        dtb.Rows[0]["QE_NAME"] = strNa;
                        // indexCpoy is reset so the next copy starts its counter at 1 again.
                        indexCpoy = 0;

                        // QE_OLD_ID records the source quote's id, and QE_COPY_INDEX marks the row
                        // as a copy.
                        dtb.Rows[0]["QE_COPY_INDEX"] = "1";
                        dtb.Rows[0]["QE_OLD_ID"] = drusing["QE_ID"].ToString();
                        dtb.Rows[0]["QDA_QDRID"] = strSequence;
                        // The new relation starts with the source quote's QDR_RELATIONSITE as its
                        // site list.
                        dr["DISPSITENAME"] = dtb.Rows[0]["QDR_RELATIONSITE"];
                        dt_Disp.Rows.Add(dr);
                        // Adding the copy through ItemArray creates a new row in the Added state
                        // in dt_usingResult. MoveLast then focuses it in the grid.
                        dt_usingResult.Rows.Add(dtb.Rows[0].ItemArray);
                        gv_UsingQprice.MoveLast();
                    }
                    // Both branches give dt_clone a copy of dt_Formulas, or null when dt_Formulas
                    // is null, so the grid shows the formulas without binding to dt_Formulas
                    // itself.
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
                    // Same steps as the branch above, applied to dt_overResult and
                    // gv_OverDueQprice.
                    DataTable dtb = dt_overResult.Clone();
                    DataRow drover = gv_OverDueQprice.GetFocusedDataRow();
                    if (drover != null)
                    {
                        DataRow dr = dt_Disp.NewRow();
                        // 启动取号单号的SP
                        string strSequence = string.Empty;
                        try
                        {
                            Dictionary<string, string> dicSql = new Dictionary<string, string>();
                            dicSql.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicSql.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strSql = JsonConvertHelper.DicToTableJson(dicSql, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.TAB_SEQUENCE, MethodName.qryTAB_SEQUENCE, strSql);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                strSequence = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (string.IsNullOrEmpty(strSequence))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            flag = oldFlag;
                            return;
                        }
                        dr["QDR_ID"] = strSequence;
                        dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dr["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                        dr["QDR_FEETYPE"] = FeeType;
                        dr["QDR_RELATIONID"] = "1";
                        dtb.ImportRow(drover);
                        DataRow[] drDispArr = dt_Disp.Select(" QDR_ID='" + dtb.Rows[0]["QDA_QDRID"].ToString() + "'");
                        string strName = drover["QE_NAME"].ToString();
                        int i = strName.Length;

                        string strNa = GetStrName(strName, i);
                        if (strNa.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            indexCpoy = 0;
                            flag = oldFlag;
                            return;
                        }
                        dtb.Rows[0]["QE_NAME"] = strNa;
                        indexCpoy = 0;

                        dtb.Rows[0]["QE_COPY_INDEX"] = "1";
                        dtb.Rows[0]["QE_OLD_ID"] = drover["QE_ID"].ToString();
                        dtb.Rows[0]["QDA_QDRID"] = strSequence;
                        dr["DISPSITENAME"] = dtb.Rows[0]["QDR_RELATIONSITE"];
                        dt_Disp.Rows.Add(dr);
                        dt_overResult.Rows.Add(dtb.Rows[0].ItemArray);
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
                // This runs even when no quote row was focused, so the formula copy is shown and
                // flag is set to 1 in that case too.
                gc_Formulas.DataSource = dt_clone;
                flag = 1;
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Add.ToString());
            }
            
        }

        #endregion
        /// <summary>
        /// Increments indexCpoy and, if strName already exists as a QE_NAME in the current tab's
        /// table, builds the first i characters plus "副本" plus the counter. It then checks that
        /// candidate by recursion and returns the field strqeName. For example, with "Q" and i = 1,
        /// where "Q" and "Q副本1" exist, the candidates are "Q副本1" and then "Q副本2", and the result is
        /// "Q副本2".
        /// </summary>
        public string GetStrName(string strName, int i)
        {
            indexCpoy++;
            if (TabName.Equals("使用中报价"))
            {
                // Single quotes are doubled so the name stays one string literal inside the
                // DataTable.Select filter.
                DataRow[] drQE = dt_usingResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drQE != null && drQE.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            if (TabName.Equals("已过时报价"))
            {
                DataRow[] drQE = dt_overResult.Select("QE_NAME='" + strName.Replace("'", "''") + "'");
                if (drQE != null && drQE.Length > 0)
                {
                    strqeName = strName.Substring(0, i) + "副本" + indexCpoy;
                    GetStrName(strqeName, i);
                }
            }
            return strqeName;
        }
    }
}
