/*
 * Handles the detail side of the contract dispatch-fee form: querying repeated quotes, filling
 * dispatch sites and formula expressions for the focused quote row, editing and saving those
 * formulas, and printing site text. The selected tab picks the working set. Tab 0 uses
 * dt_usingResult, gv_UsingQprice and curDataSource1, and tab 1 uses dt_overResult,
 * gv_OverDueQprice and curDataSource2. The add, save and key handlers for formulas return early on
 * tab 1. When a quote row is loaded, LoadDetail fills its dispatch-site column through
 * GetDispSite, which caches the server's site list in dt_Disp, and then loads formulas into
 * dt_Formulas. Formula edits are refused while the quote table has unsaved changes, and a save
 * splits dt_Formulas' changes into add, update and delete tables sent in one server call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
	public partial class FrmContractDispFee : BaseFrm
	{
        /// <summary>
        /// Fills the dispatch-site column of a quote row and loads its formula expressions straight
        /// from the server into dt_Formulas. It does the same dispatch-site work as
        /// LoadDetail(DataRow) below, but runs the formula query inline instead of calling
        /// BindFormulas.
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            //根据派件区域获取派件网点           
            DataRow[] drDispRow = this.dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if ((drDispRow != null) && (drDispRow.Length > 0))
            {
                // A dispatch-area row not in Added state is refreshed from the server through
                // GetDispSite, which also stores the joined site names back into dt_Disp. An Added
                // row has not been accepted yet, so its locally held DISPSITENAME is copied
                // instead.
                if (drDispRow[0].RowState != DataRowState.Added)
                {
                    string strResult = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strResult))
                    {
                        row["QDR_RELATIONSITE"] = strResult;
                        row["ISLOAD"] = "1";
                        // Accepting here keeps the lookup-filled columns out of GetChanges, so the
                        // "save the left side first" checks in the formula buttons are not tripped
                        // by them. Because this runs before the RowState test below, an Added
                        // quote row that reaches this line becomes Unchanged and then loads
                        // formulas by its own QE_ID.
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = drDispRow[0]["DISPSITENAME"].ToString();
                }
            }

            // A saved quote row loads formulas by its own QE_ID. A new row loads them only when
            // qe_Copy_Index is "1", and then it uses QE_OLD_ID. A new row that is not a copy
            // leaves dt_Formulas and the formula grid as they were.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        //根据报价单查询表达式
                        Dictionary<string, string> dicCheck = new Dictionary<string, string>();
                        dicCheck.Add("UPDATESTATUS", "1");
                        dicCheck.Add("FM_QEID", row["QE_ID"].ToString());
                        // The filter dictionary is serialised as a one-row table named
                        // T_FINANCE_FORMULAS_QRY and sent to the FINANCE service. Every query
                        // built in this file carries UPDATESTATUS "1".
                        string strInfo = JsonConvertHelper.DicToTableJson(dicCheck, "T_FINANCE_FORMULAS_QRY");
                        DataSet dsUsing = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_FORMULAS, strInfo);
                        if (Utility.IsTranOK(dsUsing))
                        {
                            //绑定表格
                            dt_Formulas = dsUsing.Tables[0];
                            // When the returned table has no columns at all, the fixed formula
                            // schema is added. This lets the grid and editors bound to these
                            // column names still find them on an empty result.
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
                            // Marks every fetched row Unchanged, so the later GetChanges in the
                            // save handler picks up only edits made after loading.
                            dt_Formulas.AcceptChanges();
                            // number holds the largest FM_NAME as text, or "0" when the table has
                            // no rows.
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // Rebinding curDataSource3 switches the formula grid to the new table,
                            // and MoveFirst puts focus on its first formula before ModifyData is
                            // called.
                            this.curDataSource3.DataSource = dt_Formulas;
                            this.gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // When IsTranOK fails, dt_Formulas and the grid keep whatever they
                            // held before this call.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Copy branch: the new quote shows the formulas stored under QE_OLD_ID. After
                // AcceptChanges they appear as Unchanged rows, just as in the saved-quote branch.
                if (row["qe_Copy_Index"].ToString() == "1" && row.RowState == DataRowState.Added)
                {
                    try
                    {
                        if (row != null)
                        {
                            //根据原报价单查询表达式
                            Dictionary<string, string> dicCheck = new Dictionary<string, string>();
                            dicCheck.Add("UPDATESTATUS", "1");
                            dicCheck.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                            string strInfo = JsonConvertHelper.DicToTableJson(dicCheck, "T_FINANCE_FORMULAS_QRY");
                            DataSet dsUsing = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_FORMULAS, strInfo);
                            if (Utility.IsTranOK(dsUsing))
                            {
                                //绑定表格
                                dt_Formulas = dsUsing.Tables[0];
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
                                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                                {
                                    number = "0";
                                }
                                else
                                {
                                    number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                                }
                                this.curDataSource3.DataSource = dt_Formulas;
                                this.gv_Formulas.MoveFirst();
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
        }
        #region 事件
        /// <summary>
        /// Asks the server for repeated quotes for the current user's owner site and fee type, then
        /// shows them in the active tab's grid. Tab 0 sends qry_Type "1" and fills dt_usingResult.
        /// Tab 1 sends qry_Type "2" plus the current time as QE_ENDDATE and fills dt_overResult.
        /// Header validation runs first, before the try block.
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
                return;

            try
            {
                //重复结果
                StringBuilder strResult = new StringBuilder();
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    //查询重复报价
                    Dictionary<string, string> dicCheck = new Dictionary<string, string>();
                    dicCheck.Add("UPDATESTATUS", "1");
                    dicCheck.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicCheck.Add("QE_FEETYPE", strFeeType);
                    dicCheck.Add("qry_Type", "1");
                    string strInfo = JsonConvertHelper.DicToTableJson(dicCheck, "T_FINANCE_QPRICE_QRY");
                    DataSet dsUsing = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryRepeatQprice, strInfo);
                    // GetRowCount on Tables[0] is reached only when IsTranOK is true. This gives
                    // three outcomes: rows found, call failed, and success with no rows.
                    if (Utility.IsTranOK(dsUsing) && Utility.GetRowCount(dsUsing.Tables[0]) > 0)
                    {
                        dt_usingResult = dsUsing.Tables[0];
                        // Rows with HINT_INDEX '1' are the ones described in the message. Only the
                        // first is reported and then removed from the table, so it is not bound to
                        // the grid, while any further ones stay.
                        DataRow[] dr= dt_usingResult.Select("HINT_INDEX = '1'");
                        if(dr.Length > 0)
                        {
                            strResult.Append("详细：报价数据重复.\n");
                            strResult.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            strResult.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");  
                            strResult.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            strResult.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            strResult.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            strResult.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            strResult.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strResult.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            // Rows.Remove drops the row outright instead of marking it Deleted, so
                            // it never shows up in GetChanges.
                            dt_usingResult.Rows.Remove(dr[0]);
                        }
                        // QDR_RELATIONSITE and ISLOAD are the columns LoadDetail writes for each
                        // row. AcceptChanges then clears all row states, so the fresh result
                        // counts as unchanged for the GetChanges checks in the formula handlers.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.AcceptChanges();
                        this.gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(dsUsing))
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
                    //查询重复报价
                    Dictionary<string, string> dicCheck = new Dictionary<string, string>();
                    dicCheck.Add("UPDATESTATUS", "1");
                    dicCheck.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicCheck.Add("QE_FEETYPE", strFeeType);
                    // Only the overdue query carries QE_ENDDATE, set to the current local time in
                    // yyyy-MM-dd HH:mm:ss form.
                    dicCheck.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dicCheck.Add("qry_Type", "2");
                    string strInfo = JsonConvertHelper.DicToTableJson(dicCheck, "T_FINANCE_QPRICE_QRY");
                    DataSet dsUsing = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryRepeatQprice, strInfo);
                    if (Utility.IsTranOK(dsUsing) && Utility.GetRowCount(dsUsing.Tables[0]) > 0)
                    {
                        // Same handling as the tab 0 branch, but the result goes to dt_overResult
                        // and gc_OverDueQprice.
                        dt_overResult = dsUsing.Tables[0];
                        DataRow[] dr= dt_overResult.Select("HINT_INDEX = '1'");
                        if(dr.Length > 0)
                        {
                            strResult.Append("详细：报价数据重复.\n");
                            strResult.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            strResult.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");  
                            strResult.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            strResult.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            strResult.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            strResult.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            strResult.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strResult.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(dr[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        this.gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(dsUsing))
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
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Inserts the clicked button's caption into txt_FM_EXPRESSION at the caret. The caption is
        /// read from sender, so any SimpleButton wired to this handler inserts its own text.
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btnLabel = sender as SimpleButton;
            // The text is trimmed before insertion, so the caret is shifted left by the leading
            // whitespace removed and clamped to [0, trimmed length]. Example: text "  ab " with
            // SelectionStart 3 gives 3 - 2 = 1, then min(1, 2) = 1. The result is "a" + caption +
            // "b", and the trailing space is lost.
            int intCursor = Math.Max(0, Math.Min(this.txt_FM_EXPRESSION.SelectionStart - (this.txt_FM_EXPRESSION.Text.Length - this.txt_FM_EXPRESSION.Text.TrimStart().Length), this.txt_FM_EXPRESSION.Text.Trim().Length));
            int intLength = this.txt_FM_EXPRESSION.Text.Trim().Length;
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, intCursor)
                        + btnLabel.Text + this.txt_FM_EXPRESSION.Text.Trim().Substring(intCursor, intLength - intCursor);
            this.txt_FM_EXPRESSION.Focus();
            // The caret is placed one position past the insertion point, with no selection.
            this.txt_FM_EXPRESSION.SelectionStart = intCursor + 1;
            this.txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// Same insertion as btn_LessThan_Click, with the same trimming and caret clamping, but
        /// into txt_FM_TEXT.
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btnLabel = sender as SimpleButton;
            int intCursor = Math.Max(0, Math.Min(this.txt_FM_TEXT.SelectionStart - (this.txt_FM_TEXT.Text.Length - this.txt_FM_TEXT.Text.TrimStart().Length), this.txt_FM_TEXT.Text.Trim().Length));
            int intLength = this.txt_FM_TEXT.Text.Trim().Length;
            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, intCursor)
                        + btnLabel.Text + this.txt_FM_TEXT.Text.Trim().Substring(intCursor, intLength - intCursor);
            this.txt_FM_TEXT.Focus();
            this.txt_FM_TEXT.SelectionStart = intCursor + 1;
            this.txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// Starts a new formula row. It needs tab 0, at least one quote in dt_usingResult and no
        /// unsaved quote changes, each failure showing its own message except the silent return on
        /// tab 1.
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            //判断报价单是否有值
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, 
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                //如果表格有改变
                if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
                {
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, 
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // If the focused formula is an unsaved new row, it is validated and passed to
            // SaveFormulas before another row is added. A failed ValidData stops the handler, so
            // no second new row is created.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow row = this.gv_Formulas.GetFocusedDataRow();
                if (row != null)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        if (!ValidData())
                        {
                            return;
                        }
                        SaveFormulas();
                    }
                }
            }
            AddFormulasNewRow();
        }

        /// <summary>
        /// Sends all pending formula changes to the server. It returns quietly on tab 1, with no
        /// formulas or with nothing changed, and shows a message while quotes are missing or
        /// unsaved.
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {           
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }
            //判断报价单是否有值
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！",
                    ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                //如果表格有改变
                if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
                {
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！",
                        ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // UpdateCurrentRow pushes any edit still open in the grid into its DataRow. Without
            // it, the row being typed in would be missing from GetChanges.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }

            if (!ValidDateSave())
            {
                return;
            }

            try
            {
                SaveFormulas();
                // Clone copies only the schema, giving three empty tables with dt_Formulas'
                // columns to sort the changes into. dtChange is a separate copy from GetChanges,
                // taken after SaveFormulas has run.
                DataTable dtAdd = dt_Formulas.Clone();
                DataTable dtUpt = dt_Formulas.Clone();
                DataTable dtDel = dt_Formulas.Clone();
                DataTable dtChange = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dtChange) > 0)
                {
                    foreach (DataRow row in dtChange.Rows)
                    {
                        // ImportRow keeps each row's state, so rows in dtAdd stay Added and rows
                        // in dtUpt stay Modified.
                        if (row.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dtUpt.ImportRow(row);
                        }
                        // A Deleted row's current values cannot be read, so RejectChanges restores
                        // it to Unchanged on the dtChange copy before import. dtDel therefore
                        // carries the original values, while dt_Formulas still holds its Deleted
                        // row.
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            dtDel.ImportRow(row);
                        }
                    }
                }

                // The table names label each group inside the single JSON payload, and all three
                // tables are sent even when empty.
                dtAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                dtUpt.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDel.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet dsInfo = new DataSet();
                dsInfo.Tables.Add(dtAdd);
                dsInfo.Tables.Add(dtUpt);
                dsInfo.Tables.Add(dtDel);

                string strInfo = JsonConvertHelper.MassDataSetConvertJson(dsInfo);
                DataSet dsResult = HttpHelper.TransData(ServerName.FINANCE, MethodName.saveFormulas, strInfo);
                // On success flagFormulas is reset and the formulas are reloaded with
                // BindFormulas(0). On failure this handler accepts nothing, so dt_Formulas keeps
                // its pending changes.
                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    flagFormulas = 0;
                    //重新查询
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
        /// Discards formula edits through curDataSource3 and resets flagFormulas to 0, the same
        /// value a successful save leaves. It has no tab or quote checks.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            flagFormulas = 0;
            curDataSource3.CancelData();
            this.gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// Removes the focused formula, first refusing while the quote table has unsaved changes.
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            //如果表格有改变
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, 
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataRow row = this.gv_Formulas.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            // A row that was only added locally is dropped with Delete, which removes an Added row
            // outright and makes no server call. A saved row goes through
            // curDataSource3.DeleteData, and only when the grid has a selection.
            if (row.RowState == DataRowState.Added)
            {
                row.Delete();
                this.gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    if (this.gv_Formulas.SelectedRowsCount > 0)
                    {
                        curDataSource3.DeleteData();
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, 
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, 
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// On tab 0, with quotes present, a key pressed while there are no formulas and the
        /// expression box is empty creates the first formula row. On tab 1 the key press does
        /// nothing here.
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                //判断报价单是否有值
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, 
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                return;
            }

            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }


        }

        /// <summary>
        /// Previews the report built from the text in me_SiteText. OfferHelper.TurnDataTable turns
        /// that text into the report's table, and the current user's owner site and employee name
        /// are passed as report parameters.
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.me_SiteText.Text))
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, 
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string strInfo = this.me_SiteText.Text;
            string[] strParameter = { BaseInfoCommon.CurrentUser.OWNER_SITE, 
                                        BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
            XrReportCenterBigGoods siteCode = new XrReportCenterBigGoods(strParameter);
            DataTable dtInfo = OfferHelper.TurnDataTable(strInfo);
            siteCode.DataSource = dtInfo;
            siteCode.DataMember = dtInfo.TableName;
            siteCode.DataAdapter = dtInfo;
            siteCode.ShowPreview();
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Reloads the sending-area lookup for the current fee type. The editor's source and
        /// columns are cleared in both cases. With no rows the editor stays empty and dt_Send keeps
        /// the table it held before.
        /// </summary>
        private void BindSendArea()
        {
            DataTable dtSend = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dtSend) > 0)
            {
                this.dt_Send = dtSend;
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
                // The lookup stores QSR_ID as its value and shows QSR_RELATIONNAME.
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", this.txt_SendArea);
            }
            else
            {
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
            }
            this.dt_Send.AcceptChanges();
        }

        /// <summary>
        /// Loads the quote list for the selected tab and binds it. Only the active tab's data
        /// source gets groupControl1 as its CurPanelControl, and the other is set to null. The
        /// focused row's send area is then shown and its details loaded, before the grid moves to
        /// its first row.
        /// </summary>
        private void BindGridData()
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                this.dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                this.curDataSource1.CurPanelControl = groupControl1;
                this.curDataSource2.CurPanelControl = null;
                this.curDataSource1.DataSource = dt_usingResult;
                this.curDataSource1.SetLockRow(false);
            }
            else
            {
                this.dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                this.curDataSource1.CurPanelControl = null;
                this.curDataSource2.CurPanelControl = groupControl1;
                this.curDataSource2.DataSource = dt_overResult;
                this.curDataSource2.SetLockRow(false);
            }

            Utility.SetReadOnly(this.groupControl2.Controls, false);

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (this.gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag names the grid column whose value is copied into the
                    // send-area editor.
                    this.txt_SendArea.EditValue = this.gv_UsingQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                        LoadDetail(row);
                }
                this.gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (this.gv_OverDueQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = this.gv_OverDueQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                        LoadDetail(row);
                }
                this.gv_OverDueQprice.MoveFirst();
            }
        }
        #endregion

        #region 网点使用明细
        /// <summary>
        /// Same dispatch-site step as the two-argument overload, including accepting the row before
        /// the RowState test. Formulas are then loaded through BindFormulas, with 0 for a non-Added
        /// row and 1 for an Added row whose qe_Copy_Index is "1".
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            //根据派件区域获取派件网点           
            DataRow[] drDispRow = this.dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if ((drDispRow != null) && (drDispRow.Length > 0))
            {
                if (drDispRow[0].RowState != DataRowState.Added)
                {
                    string strResult = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strResult))
                    {
                        row["QDR_RELATIONSITE"] = strResult;
                        row["ISLOAD"] = "1";
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = drDispRow[0]["DISPSITENAME"].ToString();
                }
            }

            if (row.RowState != DataRowState.Added)
            {
                BindFormulas(0);
            }
            else
            {
                if (row["qe_Copy_Index"].ToString() == "1" && row.RowState == DataRowState.Added)
                {
                    BindFormulas(1);
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns a dispatch area's sites as one ';'-joined string and caches it in dt_Disp's
        /// DISPSITENAME. It returns null when the id is blank, the call fails, no site comes back,
        /// or an exception occurs. LoadDetail calls it only after finding a matching dt_Disp row,
        /// which the write to dtManager[0] relies on.
        /// </summary>
        public string GetDispSite(string strID)
        {
            string strBackValue = strID;
            if (!string.IsNullOrWhiteSpace(strBackValue))
            {
                DataRow[] dtManager = dt_Disp.Select("QDR_ID='" + strBackValue + "'");
                try
                {
                    //根据派件区域查询派件网点
                    Dictionary<string, string> dicCheck = new Dictionary<string, string>();
                    dicCheck.Add("QDA_QDRID", strBackValue);
                    dicCheck.Add("UPDATESTATUS", "1");
                    string strInfo = JsonConvertHelper.DicToTableJson(dicCheck, "T_FINANCE_DISAREA_QRY");
                    DataSet dsUsing = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryT_FINANCE_DISAREA, strInfo);
                    if (Utility.IsTranOK(dsUsing) && Utility.GetRowCount(dsUsing) > 0)
                    {
                        string strSiteName = string.Empty;
                        DataTable dtStation = dsUsing.Tables[0];
                        foreach (DataRow dr in dtStation.Rows)
                        {
                            // Each site is prefixed with ';', and one more ';' is added at the end
                            // below. So sites A and B give ";A;B;", and a single site A gives
                            // ";A;".
                            strSiteName = strSiteName + ";" + dr["QDA_SITE"].ToString();
                        }

                        dtManager[0]["DISPSITENAME"] = strSiteName + ";";
                        // Accepting the cached value keeps this lookup from leaving dt_Disp with a
                        // pending change.
                        dtManager[0].AcceptChanges();
                        return dtManager[0]["DISPSITENAME"].ToString();
                    }
                    return null;
                }
                catch (Exception)
                {
                    // Any exception in the block is reported as a failed server call, and the
                    // method returns null.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        #region 验证
        /// <summary>
        /// 验证
        /// </summary>
        /// <returns>true为通过；false为有错</returns>
        public bool ValitDataBox()
        {
            // Fields are checked in order: name, start date, end date, date order, use site. The
            // first failure shows its message, focuses that editor and returns false, so later
            // fields are not checked.
            if (string.IsNullOrEmpty(this.txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_QE_NAME.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.date_QE_STARTDATE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.date_QE_ENDDATE.Focus();
                return false;
            }
            else if (DateTime.Parse(this.date_QE_STARTDATE.Text) > DateTime.Parse(this.date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.date_QE_ENDDATE.Focus();
                return false;
            }
            else
            {
                // The use-site field is checked only after all date checks have passed.
                if (string.IsNullOrEmpty(this.ube_QE_USERSITENAME.Text))
                {
                    XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.ube_QE_USERSITENAME.Focus();
                    return false;
                }
            }
            return true;

        }
        #endregion
    }
}
