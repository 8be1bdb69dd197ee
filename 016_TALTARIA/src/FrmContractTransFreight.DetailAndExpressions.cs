/*
 * Fills in and edits the detail side of the freight quote form. When a quote row is focused, it
 * copies the dispatch sites for the row's area onto the row and loads that quote's pricing
 * formulas from the server. Its buttons check for duplicate quotes, insert operators into the
 * formula text at the caret, add, delete, cancel and save formula rows, and print site codes. The
 * form holds two quote tables, dt_usingResult for the first tab and dt_overResult for the second.
 * Most formula actions run only on the first tab and refuse while dt_usingResult has unsaved
 * edits. Formula rows live in dt_Formulas behind curDataSource3, and a save posts all of their
 * pending changes in one call and then reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;



using DevExpress.XtraReports.UI;
using SimpleButton = DevExpress.XtraEditors.SimpleButton;

namespace TALTARIA
{
    public partial class FrmContractTransFreight : BaseFrm
    {
        /// <summary>
        /// Two-argument variant of LoadDetail. It fills QDR_RELATIONSITE the same way the
        /// one-argument LoadDetail does, but it queries the formulas itself instead of calling
        /// BindFormulas. A saved quote is queried by its QE_ID, and a new row marked as a copy
        /// (qe_Copy_Index "1") by the QE_OLD_ID of its source. Any other new row leaves dt_Formulas
        /// as it was.
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // Looks up the dispatch-area row cached in dt_Disp for this quote's QDA_QDRID; with no
            // match the site text on the quote row is not touched.
            DataRow[] drDisp = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drDisp != null && drDisp.Length > 0)
            {
                // A dispatch row that already exists outside this session gets its site list
                // fetched and cached by GetDispSite. A row added locally has no server sites, so
                // its cached DISPSITENAME is copied over instead.
                if (drDisp[0].RowState != DataRowState.Added)
                {
                    string yy = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(yy))
                    {
                        // Records whether the quote row was clean before the two writes. If it
                        // was, AcceptChanges returns it to Unchanged, so filling display columns
                        // does not show up in dt_usingResult.GetChanges(), which the formula
                        // buttons check before they run. A row that was already Modified stays
                        // Modified.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = yy;
                        row["ISLOAD"]= "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = drDisp[0]["DISPSITENAME"].ToString();
                }
            }
            // Only rows not in the Added state are queried by their own QE_ID.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    DataRow r = row;
                    if (r != null)
                    {
                        Dictionary<string, string> rnDic = new Dictionary<string, string>();
                        rnDic.Add("UPDATESTATUS", "1");
                        rnDic.Add("FM_QEID", row["QE_ID"].ToString());
                        // The request is a one-row table named T_FINANCE_FORMULAS_QRY holding the
                        // filter fields, serialized by JsonConvertHelper and sent to the
                        // qryT_FINANCE_FORMULAS method.
                        string param = JsonConvertHelper.DicToTableJson(rnDic, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.OTHER, MethodName.qryT_FINANCE_FORMULAS, param);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // A reply with no rows can also come back with no columns. The schema
                            // is then added by hand so the formula grid and the MAX below still
                            // find FM_NAME and the other fields. Columns added this way have
                            // string type.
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
                            // AcceptChanges marks the loaded rows Unchanged, so a later save sends
                            // only edits made after this load.
                            dt_Formulas.AcceptChanges();
                            if (null !=dt_Formulas && Utility.GetRowCount(dt_Formulas)>0)
                            {
                                // number holds the largest FM_NAME as text, or "0" when there are
                                // no formulas. For a string column MAX compares text, so "9" ranks
                                // above "10".
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();  
                            }
                            else
	                        {
                                number = "0";
	                        }
                            // Rebinds curDataSource3 to the new table and moves to the first
                            // formula, then calls ModifyData, the same sequence btn_Cancel_Click
                            // uses after discarding edits.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception during the request or rebinding is shown as a message;
                    // dt_Formulas is left as far as the code got.
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                try
                {
                    DataRow r = row;
                    if (r != null)
                    {
                        Dictionary<string, string> rnDic = new Dictionary<string, string>();
                        rnDic.Add("UPDATESTATUS", "1");
                        // Same query as the branch above, keyed by the source quote's id instead
                        // of the row's own.
                        rnDic.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                        string param = JsonConvertHelper.DicToTableJson(rnDic, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.OTHER, MethodName.qryT_FINANCE_FORMULAS, param);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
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
                            dt_Formulas.AcceptChanges();
                            if (null !=dt_Formulas && Utility.GetRowCount(dt_Formulas)>0)
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();  
                            }
                            else
	                        {
                                number = "0";
	                        }
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
           
        }

        /// <summary>
        /// 重复的报价
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // ValitDataBox gates the whole check; when it returns false nothing is sent.
            if (ValitDataBox())
            {
                try
                {
                    StringBuilder sb = new StringBuilder();
                    // The first tab asks for duplicates among quotes in use with qry_Type "1". The
                    // second tab adds the current time as QE_ENDDATE and sends qry_Type "2". Both
                    // send the user's owning site and the form's fee type.
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        Dictionary<string, string> rnDic = new Dictionary<string, string>();
                        rnDic.Add("UPDATESTATUS", "1");
                        rnDic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        rnDic.Add("QE_FEETYPE", strFeeType);
                        rnDic.Add("qry_Type", "1");
                        string param = JsonConvertHelper.DicToTableJson(rnDic, "T_FINANCE_QPRICE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.OTHER, MethodName.qryRepeatQprice, param);
                        // There are three outcomes. Returned rows replace dt_usingResult, a failed
                        // call reports a server error, and a successful empty reply reports that
                        // there are no duplicates.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                        {
                            dt_usingResult = ds.Tables[0];
                            // The server can mark a summary row with HINT_INDEX '1'. Only the
                            // first such row is shown, and it is then taken out with Rows.Remove
                            // rather than Delete, so it neither appears in the grid nor counts as
                            // a pending change.
                            DataRow[] dr = dt_usingResult.Select("HINT_INDEX = '1'");
                            if(dr.Length>0){
                                sb.Append("详细：报价数据重复.\n");
                                sb.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                                sb.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                                sb.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                                sb.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                                sb.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                                sb.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                                sb.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                                XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                                dt_usingResult.Rows.Remove(dr[0]);
                            }
                            // Adds the columns the rest of the form writes, such as site text,
                            // copy markers and ISLOAD. Only HINT_INDEX is checked first, because
                            // the reply may already carry it. AcceptChanges then leaves every row
                            // Unchanged, so the add, save and delete guards that read GetChanges
                            // do not treat the result as unsaved.
                            dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                            dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                            dt_usingResult.Columns.Add("QE_OLD_ID");
                            dt_usingResult.Columns.Add("QE_COPY_INDEX");
                            if (!dt_usingResult.Columns.Contains("HINT_INDEX")) dt_usingResult.Columns.Add("HINT_INDEX");
                            dt_usingResult.Columns.Add("ISLOAD");
                            dt_usingResult.AcceptChanges();
                            // Only the grid's DataSource is reassigned here; curDataSource1 is not
                            // touched.
                            gc_UsingQprice.DataSource = dt_usingResult;
                        }
                        else if (!Utility.IsTranOK(ds))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        Dictionary<string, string> rnDic = new Dictionary<string, string>();
                        rnDic.Add("UPDATESTATUS", "1");
                        rnDic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        rnDic.Add("QE_FEETYPE", strFeeType);
                        // The current time, formatted yyyy-MM-dd HH:mm:ss, is the end-date bound
                        // sent for the expired list.
                        rnDic.Add("QE_ENDDATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        rnDic.Add("qry_Type", "2");
                        string param = JsonConvertHelper.DicToTableJson(rnDic, "T_FINANCE_QPRICE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.OTHER, MethodName.qryRepeatQprice, param);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                        {
                            // Same handling as the first tab, applied to dt_overResult and
                            // gc_OverDueQprice.
                            dt_overResult = ds.Tables[0];
                            DataRow[] dr = dt_overResult.Select("HINT_INDEX = '1'");
                            if (dr.Length > 0) {
                                sb.Append("详细：报价数据重复.\n");
                                sb.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                                sb.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                                sb.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                                sb.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                                sb.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                                sb.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                                sb.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                                XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                dt_overResult.Rows.Remove(dr[0]);
                            }
                            dt_overResult.Columns.Add("QDR_RELATIONSITE");
                            dt_overResult.Columns.Add("QDR_RELATIONNAME");
                            dt_overResult.Columns.Add("QE_OLD_ID");
                            dt_overResult.Columns.Add("QE_COPY_INDEX");
                            if (!dt_overResult.Columns.Contains("HINT_INDEX")) dt_overResult.Columns.Add("HINT_INDEX");
                            dt_overResult.Columns.Add("ISLOAD");
                            dt_overResult.AcceptChanges();
                            gc_OverDueQprice.DataSource = dt_overResult;
                        }
                        else if (!Utility.IsTranOK(ds))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any exception, including one from the column additions, is shown as an error
                    // message.
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Handler for operator buttons on the expression box: it inserts the clicked button's
        /// caption at the caret, and the box's text comes back trimmed.
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // Maps the caret from the untrimmed text to the trimmed text by subtracting the count
            // of leading whitespace, then clamps it to 0..trimmed length. Example: text "  a<b "
            // (6 chars, 2 leading spaces), caret 4, caption "=". 4-2=2, the trimmed text "a<b" has
            // length 3, so the result is "a<" + "=" + "b" = "a<=b".
            int selectionStart = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int textLength = txt_FM_EXPRESSION.Text.Trim().Length;
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, selectionStart) + btn.Text + this.txt_FM_EXPRESSION.Text.Trim().Substring(selectionStart, textLength - selectionStart);
            this.txt_FM_EXPRESSION.Focus();
            // The box gets focus before the caret is placed. The caret moves forward by one, which
            // puts it right after the insert only for a one-character caption.
            txt_FM_EXPRESSION.SelectionStart = selectionStart + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// Same caret mapping and insertion as btn_LessThan_Click, applied to txt_FM_TEXT.
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            int selectionStart = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int textLength = txt_FM_TEXT.Text.Trim().Length;
            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, selectionStart) + btn.Text + this.txt_FM_TEXT.Text.Trim().Substring(selectionStart, textLength - selectionStart);
            this.txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = selectionStart + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }
        /// <summary>
        /// 添加新行
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas are added only on the first tab; on the second the button does nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // Adding needs at least one quote and no pending edits in dt_usingResult; each failed
            // condition shows its own warning.
            if (Utility.GetRowCount(dt_usingResult)<=0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (dt_Formulas.Rows.Count > 0)
            {
                // If the focused formula is itself still new, it must pass ValidData and go
                // through SaveFormulas before another row is added; failed validation cancels the
                // add. A focused row that is already saved is left alone.
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        if (ValidData() == false)
                        {
                            return;
                        }
                        SaveFormulas();
                    }
                }
            }
            // Every path that gets past the guards ends by adding a blank formula row.
            AddFormulasNewRow();
        }
        /// <summary>
        /// 保存计价公式
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // The guards run in order: first tab only, at least one formula, at least one quote,
            // and no unsaved quote edits. Only the last two show a message.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // UpdateCurrentRow pushes an edit still open in the grid into dt_Formulas. Without it,
            // the GetChanges check below could find nothing to save.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            // ValidDateSave can stop the save before anything is sent.
            if (ValidDateSave() == false)
            {
                return;
            }
            try
            {
                // SaveFormulas runs before the changes are collected, so whatever it writes into
                // dt_Formulas is included in what is sent.
                SaveFormulas();
                DataTable dtAdd, dtUpdate, dtDelete, dv_FormulaPrice1;
                dtAdd = dt_Formulas.Clone();
                dtUpdate = dt_Formulas.Clone();
                dtDelete = dt_Formulas.Clone();
                // GetChanges returns a copy that holds only the added, modified and deleted rows.
                // Each row is routed by its RowState into a clone with the same schema.
                dv_FormulaPrice1 = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dv_FormulaPrice1) > 0)
                {
                    foreach (DataRow dr in dv_FormulaPrice1.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtUpdate.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A deleted row's current values cannot be read, so RejectChanges
                            // restores the row on the copy, not on dt_Formulas. ImportRow can then
                            // put its fields into the delete table.
                            dr.RejectChanges();
                            dtDelete.ImportRow(dr);
                        }
                    }
                }
                // The table names tell the server which operation each set is for. All three
                // tables are sent, even when empty, in one saveFormulas call.
                dtAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                dtUpdate.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDelete.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds = new DataSet();
                ds.Tables.Add(dtAdd);
                ds.Tables.Add(dtUpdate);
                ds.Tables.Add(dtDelete);
                string strJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet dsRes = HttpHelper.TransData(ServerName.OTHER, MethodName.saveFormulas, strJson);
                if (Utility.IsTranOK(dsRes))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful save, flagFormulas is cleared and BindFormulas(0) reloads
                    // the formulas. On failure the local changes remain, so the user can save
                    // again.
                    flagFormulas = 0;
                    BindFormulas(0);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 回滚
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Clears flagFormulas and discards curDataSource3's pending edits, then goes back to
            // the first row and calls ModifyData, the same state a load leaves.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }
        /// <summary>
        /// 删除行
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting, like adding, is refused while dt_usingResult holds unsaved quote edits;
            // unlike adding, there is no tab check.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            // A formula that was never saved is just deleted. For an Added row, DataRow.Delete
            // removes it from the table outright, so nothing reaches the server. Focus then moves
            // to the last row.
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    // A saved formula is handed to curDataSource3.DeleteData, but only when the
                    // grid has a selection; the deletion reaches the server on the next save.
                    if (gv_Formulas.SelectedRowsCount > 0)
                    {
                        curDataSource3.DeleteData();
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
            }
        }


        /// <summary>
        /// On the second tab key presses are ignored. On the first tab, with no quotes loaded,
        /// every key press shows the warning.
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (Utility.GetRowCount(dt_usingResult)<=0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
	        {
                return;
	        }
            // With no formula rows and an empty box, the first key press adds a blank formula row
            // through AddFormulasNewRow.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }
        /// <summary>
        /// Prints the text in me_SiteText. OfferHelper.TurnDataTable turns the text into the
        /// report's data table, and the report receives the user's owning site and employee name.
        /// It opens in print preview, and blank text only shows a warning.
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string lineText = me_SiteText.Text;
                string[] strInfo = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods form = new XrReportCenterBigGoods(strInfo);
                DataTable dt = OfferHelper.TurnDataTable(lineText);
                form.DataSource = dt;
                form.DataMember = dt.TableName;
                form.DataAdapter = dt;
                form.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        #region 系统方法
        /// <summary>
        /// Reloads the send-area lookup for strFeeType, with QSR_ID as the value and
        /// QSR_RELATIONNAME as the display text. The old DataSource and columns are cleared first.
        /// On an empty result the lookup is only cleared and dt_Send keeps its earlier table.
        /// </summary>
        private void BindSendArea()
        {
            DataTable dt = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dt) > 0)
            {
                dt_Send = dt;
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
            }
            dt_Send.AcceptChanges();
        }
        /// <summary>
        /// Loads the list for the current tab and attaches the shared edit panel groupControl1 to
        /// that tab's data source while detaching it from the other, so the panel edits one list at
        /// a time.
        /// </summary>
        private void BindGridData()
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                curDataSource1.CurPanelControl = this.groupControl1;
                curDataSource2.CurPanelControl = null;
                curDataSource1.DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
            }
            else
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                curDataSource1.CurPanelControl = null;
                curDataSource2.CurPanelControl = this.groupControl1;
                curDataSource2.DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
            }
            // Makes the controls in groupControl2 editable again.
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // The send-area lookup takes the focused row's value from the column named in
                    // txt_SendArea.Tag. That row's details are loaded before the grid moves to its
                    // first row.
                    this.txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                this.gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                this.gv_OverDueQprice.MoveFirst();
            }
        }
        /// <summary>
        /// Fills QDR_RELATIONSITE from dt_Disp the same way as the two-argument overload, then
        /// leaves formula loading to BindFormulas.
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            DataRow[] drDisp = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drDisp != null && drDisp.Length > 0)
            {
                if (drDisp[0].RowState != DataRowState.Added)
                {
                    string yy = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(yy))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = yy;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = drDisp[0]["DISPSITENAME"].ToString();
                }
            }
            // BindFormulas gets 0 for a saved quote and 1 for a new row copied from another quote.
            // A new row that is not a copy keeps the formulas already shown.
            if (row.RowState != DataRowState.Added)
            {
                BindFormulas(0);
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                BindFormulas(1);
            }
        }
        /// <summary>
        /// Fetches every site in dispatch area strID, joining them with a leading ";" before each
        /// site and a closing ";" (sites A and B give ";A;B;"). It stores the text in the matching
        /// dt_Disp row's DISPSITENAME and returns it. A blank id, a failed call or no rows returns
        /// null. An exception, including a missing dt_Disp row, shows a server error and also
        /// returns null.
        /// </summary>
        public string GetDispSite(string strID)
        {
            string dispSite = strID;
            if (!string.IsNullOrWhiteSpace(dispSite))
            {
                DataRow[] drDisp = dt_Disp.Select("QDR_ID='" + dispSite + "'");  
                try
                {
                    Dictionary<string, string> dicAttr = new Dictionary<string, string>();
                    dicAttr.Add("QDA_QDRID", dispSite);
                    dicAttr.Add("UPDATESTATUS", "1");
                    string param = JsonConvertHelper.DicToTableJson(dicAttr, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.OTHER, MethodName.qryT_FINANCE_DISAREA, param);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string xsqyText = string.Empty;
                        DataTable dtDetail = ds.Tables[0];
                        foreach (DataRow dr in dtDetail.Rows)
                        {
                            xsqyText = xsqyText + ";" + dr["QDA_SITE"].ToString();
                        }
                        drDisp[0]["DISPSITENAME"] = xsqyText + ";";
                        // AcceptChanges keeps the cached site text from counting as a pending
                        // change in dt_Disp.
                        drDisp[0].AcceptChanges();
                        return drDisp[0]["DISPSITENAME"].ToString();
                    }
                    return null;
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }
            return null;
        }
        #endregion
    }
}
