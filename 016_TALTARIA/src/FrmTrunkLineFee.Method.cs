/*
 * Partial form code for a fee screen. It queries repeated quotes from the Finance server into one
 * of two grids by tab: tab 0 fills dt_usingResult and tab 1 fills dt_overResult. It loads and
 * edits the pricing formulas of one quote row through dt_Formulas and curDataSource3, and previews
 * a printed report from free text. The quote query must run before the formula handlers do
 * anything. They check dt_usingResult for rows and for unsaved edits before acting on dt_Formulas.
 * LoadDetail swaps in a fresh dt_Formulas for the chosen quote. The save handler sends the table's
 * pending inserts, updates and deletes and then rebinds through BindFormulas(0).
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using TALTARIA;

namespace TALTARIA
{
    public partial class FrmTrunkLineFee
    {
        #region [报价使用与超期使用界面加载]
        /// <summary>
        /// 加载详细信息
        /// </summary>
        /// <param name="row"></param>
        /// <param name="i"></param>
        private void LoadDetail(DataRow row,int i)
        {
            // Finds the dispatch row this quote row points to: dt_Disp's QDR_ID must equal the
            // quote's QDA_QDRID. When nothing matches, the relation-site columns are left as they
            // are.
            DataRow[] arr_row = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (arr_row != null && arr_row.Length > 0)
            {
                // A dispatch row that is already stored has its site list fetched through
                // GetDispSite. A new, unsaved dispatch row has no stored sites yet, so its own
                // DISPSITENAME is copied instead.
                if (arr_row[0].RowState != DataRowState.Added)
                {
                    string strSite = GetDispSite(row["QDA_QDRID"].ToString());

                    if (!string.IsNullOrWhiteSpace(strSite))
                    {
                        // Records the state before writing, because the two assignments below turn
                        // an Unchanged row into Modified.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strSite;
                        row["ISLOAD"] = "1";
                        // Accepting again keeps the display-only columns QDR_RELATIONSITE and
                        // ISLOAD out of GetChanges. Otherwise the formula handlers would see
                        // unsaved quote data and refuse with the "save the left side first"
                        // message. A row that was already Modified or Added keeps its state.
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = arr_row[0]["DISPSITENAME"].ToString();
                }
            }

            // A saved quote loads the formulas stored under its own QE_ID. A new row loads
            // formulas only when qe_Copy_Index is "1", and then reads them under QE_OLD_ID. Any
            // other new row leaves dt_Formulas and the grid unchanged.
            if (row.RowState != DataRowState.Added)
            {
                #region [报价表达式]
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dicParam = new Dictionary<string, string>();
                        // The query goes out as a one-row JSON table named T_FINANCE_FORMULAS_QRY,
                        // built from these key/value pairs.
                        dicParam.Add("UPDATESTATUS", "1");
                        dicParam.Add("FM_QEID", row["QE_ID"].ToString());
                        string strJsonFormulas = JsonConvertHelper.DicToTableJson(
                        dicParam, "T_FINANCE_FORMULAS_QRY");

                        DataSet ds_resultFormulas = HttpHelper.TransData(ServerName.Finance,
                        TALTARIA.MethodName.qryT_FINANCE_FORMULAS, strJsonFormulas);
                        if (Utility.IsTranOK(ds_resultFormulas))
                        {
                            dt_Formulas = ds_resultFormulas.Tables[0];
                            // An empty reply can come back with no schema. The ten formula columns
                            // are added so the grid bindings and later column lookups, such as
                            // FM_NAME in Compute, still find their fields.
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
                            // Marks every loaded row Unchanged, so only edits made after loading
                            // appear in dt_Formulas.GetChanges() when saving.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                // number holds the largest FM_NAME loaded, or "0" when there are
                                // no rows. For FM_NAME values 1, 2 and 3, MAX gives 3 and number
                                // becomes "3".
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // Rebinds the formula source to the new table and puts the grid on its
                            // first row. It then calls ModifyData, the same three-step sequence
                            // the cancel handler uses after CancelData.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // The message text says access to the server failed. It is shown when
                            // the transfer result fails Utility.IsTranOK, and the previous
                            // formulas stay bound.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion
            }
            else
            {
                // Only a copied quote reaches this query. QE_OLD_ID is the quote it was copied
                // from, so the copy starts with that quote's formulas.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    #region [报价表达式]
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> dicParam = new Dictionary<string, string>();
                            dicParam.Add("UPDATESTATUS", "1");
                            dicParam.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                            string strJsonFormulas = JsonConvertHelper.DicToTableJson(
                            dicParam, "T_FINANCE_FORMULAS_QRY");
                            DataSet ds_resultFormulas = HttpHelper.TransData(ServerName.Finance,
                            TALTARIA.MethodName.qryT_FINANCE_FORMULAS, strJsonFormulas);
                            if (Utility.IsTranOK(ds_resultFormulas))
                            {
                                // Same handling as the saved-quote branch: it gives the empty
                                // table a schema, accepts the changes, derives number and rebinds
                                // the grid.
                                dt_Formulas = ds_resultFormulas.Tables[0];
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
                                curDataSource3.DataSource = dt_Formulas;
                                gv_Formulas.MoveFirst();
                                curDataSource3.ModifyData();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// 查询报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // ValitDataBox must pass first. When it fails, neither grid is queried.
            if (!ValitDataBox())
                return;
            try
            {
                StringBuilder sb = new StringBuilder();
                // Tab 0 asks qryRepeatQprice for quotes in use (qry_Type "1"). The other tab asks
                // for overdue ones (qry_Type "2"), passing the current time as QE_ENDDATE. Both
                // filter on the user's OWNER_SITE and the form's strFeeType.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> dicParam = new Dictionary<string, string>();
                    dicParam.Add("UPDATESTATUS", "1");
                    dicParam.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicParam.Add("QE_FEETYPE", strFeeType);
                    dicParam.Add("qry_Type", "1");
                    string strJson = JsonConvertHelper.DicToTableJson(
                    dicParam, "T_FINANCE_QPRICE_QRY");
                    DataSet ds_result = HttpHelper.TransData(ServerName.Finance,
                    TALTARIA.MethodName.qryRepeatQprice, strJson);
                    // Rows are only taken when the call succeeded and returned at least one row. A
                    // successful call with no rows shows the "no repeated quotes" message, and the
                    // grid keeps its old data source.
                    if (Utility.IsTranOK(ds_result) && Utility.GetRowCount(ds_result.Tables[0]) > 0)
                    {
                        dt_usingResult = ds_result.Tables[0];
                        #region [批量查询，存在的失效数据]
                        // Rows flagged HINT_INDEX '1' mark duplicate quote data. Only the first
                        // one is described to the user (name, send region and sites, transport
                        // class, UPDATEMAN, using site) and then dropped from the table. Any
                        // further flagged rows stay in the grid.
                        DataRow[] row_result = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (row_result.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + row_result[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + row_result[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + row_result[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + row_result[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + row_result[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + row_result[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + row_result[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(),
                            ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(row_result[0]);
                        }
                        #endregion

                        // These three columns are for LoadDetail, which fills the relation site
                        // and ISLOAD for each row.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // Accepting here turns the removal and the new columns into the baseline.
                        // Every row starts Unchanged, so dt_usingResult.GetChanges() stays empty
                        // until the user edits a quote.
                        dt_usingResult.AcceptChanges();

                        gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(ds_result))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    Dictionary<string, string> dicParam = new Dictionary<string, string>();
                    dicParam.Add("UPDATESTATUS", "1");
                    dicParam.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicParam.Add("QE_FEETYPE", strFeeType);
                    // The overdue query is anchored to the client clock at click time, in the
                    // format yyyy-MM-dd HH:mm:ss.
                    dicParam.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dicParam.Add("qry_Type", "2");
                    string strJson = JsonConvertHelper.DicToTableJson(
                    dicParam, "T_FINANCE_QPRICE_QRY");
                    DataSet ds_result = HttpHelper.TransData(ServerName.Finance,
                    TALTARIA.MethodName.qryRepeatQprice, strJson);
                    if (Utility.IsTranOK(ds_result) && Utility.GetRowCount(ds_result.Tables[0]) > 0)
                    {
                        dt_overResult = ds_result.Tables[0];

                        #region [批量查询，存在的失效数据]
                        // Same duplicate handling as tab 0: the first HINT_INDEX '1' row is
                        // reported and removed.
                        DataRow[] row_result = dt_overResult.Select("HINT_INDEX = '1'");
                        if (row_result.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + row_result[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + row_result[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + row_result[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + row_result[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + row_result[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + row_result[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + row_result[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(),
                            ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(row_result[0]);
                        }
                        #endregion

                        // Gives the overdue table the same extra columns and Unchanged baseline as
                        // the in-use table.
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();

                        gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(ds_result))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region [报价表达式的相关方法]
        /// <summary>
        /// 表达式处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // Inserts the clicked button's caption into the expression box at the caret, measured
            // against the trimmed text. The leading whitespace count is subtracted from
            // SelectionStart, and the result is clamped to the range 0 to the trimmed length.
            // Example: text "  a+b " with the caret at 4 gives 2 leading spaces and index 2. The
            // trimmed "a+b" becomes "a+<b", and the caret goes to 3.
            SimpleButton sbtn = sender as SimpleButton;
            int index = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int length = txt_FM_EXPRESSION.Text.Trim().Length;
            // The whole box is rewritten from the trimmed text, so each insertion also drops any
            // leading and trailing spaces.
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, index) +
            sbtn.Text + txt_FM_EXPRESSION.Text.Trim().Substring(index, length - index);
            txt_FM_EXPRESSION.Focus();
            // index + 1 puts the caret right after a one-character caption.
            txt_FM_EXPRESSION.SelectionStart = index + 1; //设置光标的位置
            txt_FM_EXPRESSION.SelectionLength = 0;//设置选中文本的长度
        }

        /// <summary>
        /// 表达式显示处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            // Same caret-relative insertion as the expression box, applied to the display-text box
            // txt_FM_TEXT. Example: text "x" with the caret at 1 and caption "+" gives "x+", with
            // the caret at 2.
            SimpleButton sbtn = sender as SimpleButton;
            int index = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int length = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, index) +
            sbtn.Text + txt_FM_TEXT.Text.Trim().Substring(index, length - index);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = index + 1; //设置光标的位置
            txt_FM_TEXT.SelectionLength = 0;//设置选中文本的长度
        }

        /// <summary>
        /// 添加表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas can only be added on the in-use tab. On the overdue tab the button does
            // nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
                return;

            // A formula belongs to a quote, so quotes must be loaded in dt_usingResult first.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！",
                ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Any pending edit to the quote grid blocks formula work until the quote side is
            // saved.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！",
                ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow row = gv_Formulas.GetFocusedDataRow();
                if (row != null)
                {
                    // A focused row in the Added state is the previous new formula. It must pass
                    // ValidData and go through SaveFormulas before another blank row is added, so
                    // at most one unvalidated new row is pending at a time.
                    if (row.RowState == DataRowState.Added)
                    {
                        if (!ValidData())//验证最后添加的表达式，如要添加新的表达式
                            return;
                        SaveFormulas();
                    }
                }
            }
            // Reached when there are no formula rows, when no row is focused, when the focused row
            // is already stored, or after the new row was validated.
            AddFormulasNewRow();
        }

        /// <summary>
        /// 保存表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
                return;

            // With no formula rows there is nothing to send, so the handler returns without a
            // message.
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！",
                ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！",
                ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Pushes the grid's active editor value into the focused DataRow. Without it, the last
            // cell typed would be missing from GetChanges below.
            gv_Formulas.UpdateCurrentRow();

            // When no formula rows are pending, validation and the server call are skipped.
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }

            if (!ValidDateSave())
                return;
            try
            {
                SaveFormulas();
                // Splits the pending changes into three tables with the same schema as
                // dt_Formulas, one each for inserts, updates and deletes. The save call always
                // sends all three, even when some are empty.
                DataTable dtInsert = dt_Formulas.Clone();
                DataTable dtUpdate = dt_Formulas.Clone();
                DataTable dtDelete = dt_Formulas.Clone();
                DataTable dtChange = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dtChange) > 0)
                {
                    foreach (DataRow row in dtChange.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dtInsert.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dtUpdate.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's current values cannot be read. RejectChanges on this
                            // copy from GetChanges restores the original values so ImportRow
                            // carries the key fields. dt_Formulas itself is not touched.
                            row.RejectChanges();
                            dtDelete.ImportRow(row);
                        }
                    }
                }

                // Each table is named for its operation (ADD, UPT, DEL) before the three are
                // packed into one JSON payload for saveFormulas.
                dtInsert.TableName = "T_FINANCE_FORMULAS_ADD";
                dtUpdate.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDelete.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds_Save = new DataSet();
                ds_Save.Tables.Add(dtInsert);
                ds_Save.Tables.Add(dtUpdate);
                ds_Save.Tables.Add(dtDelete);
                string strJsonSave = JsonConvertHelper.MassDataSetConvertJson(ds_Save);
                DataSet ds_resultSave = HttpHelper.TransData(ServerName.Finance,
                TALTARIA.MethodName.saveFormulas, strJsonSave);
                if (Utility.IsTranOK(ds_resultSave))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a good save, flagFormulas is reset and the formulas are reloaded
                    // through BindFormulas(0). On failure, dt_Formulas keeps its pending changes
                    // so the user can try again.
                    flagFormulas = 0;
                    BindFormulas(0);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 取消表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets flagFormulas, asks curDataSource3 to cancel, and then runs the same
            // MoveFirst/ModifyData sequence used after loading.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting is refused while the quote grid has unsaved edits, the same guard the add
            // and save handlers use.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！",
                ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row == null)
                return;
            // A new row that was never sent is simply deleted, which leaves no row for the save to
            // send. The focus then moves to the last remaining row.
            if (row.RowState == DataRowState.Added)
            {
                row.Delete();
                gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    // A stored formula is deleted through curDataSource3, and only when the grid
                    // has a selected row. Otherwise the user is asked to pick one.
                    if (gv_Formulas.SelectedRowsCount > 0)
                    {
                        curDataSource3.DeleteData();
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk);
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
        /// 添加新表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs on every key press in the expression box. On tab 1 it does nothing. On tab 0
            // with no quotes loaded, it shows the "maintain a quote first" message on each key.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！",
                    ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                return;
            }
            // Typing into an empty box while dt_Formulas has no rows starts the first formula row
            // automatically, so the user does not have to press Add first.
            if (Utility.GetRowCount(dt_Formulas) <= 0 &&
                string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }

        #endregion

        #region [提单打印]

        /// <summary>
        /// 提单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // The report is only built when the site text box has non-blank content.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strInfo = me_SiteText.Text;
                // The user's OWNER_SITE and EMPLOYEE_NAME go to the report constructor, in that
                // order.
                string[] strArr = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE,
                BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods xrReport = new XrReportCenterBigGoods(strArr);
                // OfferHelper.TurnDataTable turns the typed text into the report's table.
                // DataMember is set to that table's name so the report binds to it.
                DataTable dt_train = OfferHelper.TurnDataTable(strInfo);
                xrReport.DataSource = dt_train;
                xrReport.DataMember = dt_train.TableName;
                xrReport.DataAdapter = dt_train;
                xrReport.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips,
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
