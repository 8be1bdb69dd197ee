/*
 * Backs the freight quote form's detail pane, where tab 0 works on in-use quotes (dt_usingResult,
 * curDataSource1) and tab 1 on overdue quotes (dt_overResult, curDataSource2). Selecting a quote
 * row fills its dispatch sites and loads its formulas into dt_Formulas and curDataSource3;
 * dispatch sites are cached on the matching dt_Disp row. The formula buttons (add, save, delete)
 * and the expression key handler run only after the quote table has no pending changes, and add
 * and save also need tab 0 to be selected. Saving sends all formula adds, edits and deletes to the
 * Offer server in one call and then reloads. Other members check for duplicate quotes, insert
 * operator text into the expression boxes, print the site text, bind the send-area lookup and
 * validate the header fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace TALTARIA
{
    public partial class FrmHeadRecSendAddendFreight:BaseFrm
    {
        /// <summary>
        /// 加载明细
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // Looks up the dispatch-area row for this quote by its QDA_QDRID; the id is placed
            // inside a DataTable filter expression.
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rows != null && rows.Length > 0)
            {
                // Sites are fetched from the server only when the dispatch-area row is already
                // persisted and this quote row has not been loaded yet. Otherwise the DISPSITENAME
                // value cached on the dispatch-area row is reused, and GetDispSite is what fills
                // that cache.
                if (rows[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != "1")
                {
                    string dispSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(dispSite))
                    {
                        // Remember whether the row was Unchanged before the display columns are
                        // written. AcceptChanges then puts it back to Unchanged. Without this, the
                        // row would show up in GetChanges on its table as a pending edit.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = dispSite;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    // This branch also covers a dispatch-area row that is still Added. Its
                    // DISPSITENAME is copied as it is.
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                }
            }
            // A persisted quote loads formulas by its own QE_ID. A new quote loads formulas only
            // when it is a copy (qe_Copy_Index "1"), and then by QE_OLD_ID. Any other new quote
            // leaves dt_Formulas as it was.
            if (row.RowState != DataRowState.Added)
            {
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> jsonDic = new Dictionary<string, string>();
                            jsonDic.Add("UPDATESTATUS", "1");
                            jsonDic.Add("FM_QEID", row["QE_ID"].ToString());
                            // The pairs are wrapped as a one-row table named
                            // T_FINANCE_FORMULAS_QRY, which is the request body for the formula
                            // query.
                            string conQprice = JsonConvertHelper.DicToTableJson(jsonDic, "T_FINANCE_FORMULAS_QRY");
                            DataSet resultDs = HttpHelper.TransData(ServerName.Offer
                                , MethodName.qryT_FINANCE_FORMULAS
                                , conQprice);
                            if (Utility.IsTranOK(resultDs))
                            {
                                dt_Formulas = resultDs.Tables[0];
                                // If the result has no columns at all, the fixed formula schema is
                                // added. This gives the grid binding and the MAX(FM_NAME) below
                                // real columns to work on.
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
                                // Marks the loaded rows Unchanged, so a later save sees only the
                                // user's edits in GetChanges.
                                dt_Formulas.AcceptChanges();
                                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                                {
                                    number = "0";
                                }
                                else
                                {
                                    // number holds the largest FM_NAME, or "0" when there are no
                                    // rows. When FM_NAME is a string column, as the columns added
                                    // above are, MAX compares text, so "9" ranks above "10".
                                    number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                                }
                                // Rebinds the formula grid to the newly loaded table and focuses
                                // its first row.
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
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
            }
            else
            {
                // A copied quote that has not been saved takes its formulas from the source
                // quote's id, QE_OLD_ID. The steps after the query match the persisted-row branch
                // above.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> jsonDic = new Dictionary<string, string>();
                            jsonDic.Add("UPDATESTATUS", "1");
                            jsonDic.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                            string conQprice = JsonConvertHelper.DicToTableJson(jsonDic, "T_FINANCE_FORMULAS_QRY");
                            DataSet resultDs = HttpHelper.TransData(ServerName.Offer
                                , MethodName.qryT_FINANCE_FORMULAS
                                , conQprice);
                            if (Utility.IsTranOK(resultDs))
                            {
                                dt_Formulas = resultDs.Tables[0];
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
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void sb_Check_Click(object sender, EventArgs e)
        {
            // Header fields must pass validation before the duplicate check queries the server.
            if (!ValitDataBox())
            {
                return;
            }
            try
            {
                StringBuilder sb = new StringBuilder();
                // Tab 0 checks in-use quotes (qry_Type "1") and binds the result to
                // curDataSource1. The other tab also sends the current time as QE_ENDDATE with
                // qry_Type "2" and binds the result to curDataSource2.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> jsonDic = new Dictionary<string, string>();
                    jsonDic.Add("UPDATESTATUS", "1");
                    jsonDic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    jsonDic.Add("QE_FEETYPE", strFeeType);
                    jsonDic.Add("qry_Type", "1");
                    string conQprice = JsonConvertHelper.DicToTableJson(jsonDic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.Offer
                        , MethodName.qryRepeatQprice
                        , conQprice);
                    // Three outcomes are possible: a successful query with rows is shown in the
                    // grid; a failed call shows the server-access message; a successful call with
                    // no rows reports that no duplicate was found.
                    if ((Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0])>0))
                    {
                        dt_usingResult = ds.Tables[0];
                        // The row flagged HINT_INDEX '1' is described in a message box and then
                        // removed from the table, so the grid lists only the other rows.
                        DataRow[] r = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (r.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + r[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + r[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + r[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + r[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + r[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + r[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + r[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(r[0]);
                        }
                        // Adds the three columns that LoadDetail writes into. AcceptChanges then
                        // leaves the loaded rows with no pending changes, which the formula
                        // buttons require before they will act.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.AcceptChanges();
                        curDataSource1.DataSource = dt_usingResult;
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
                    Dictionary<string, string> jsonDic = new Dictionary<string, string>();
                    jsonDic.Add("UPDATESTATUS", "1");
                    jsonDic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    jsonDic.Add("QE_FEETYPE", strFeeType);
                    // QE_ENDDATE is sent as local time in yyyy-MM-dd HH:mm:ss, so the overdue
                    // query is measured against the moment of the click.
                    jsonDic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    jsonDic.Add("qry_Type", "2");
                    string conQprice = JsonConvertHelper.DicToTableJson(jsonDic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.Offer
                        , MethodName.qryRepeatQprice
                        , conQprice);
                    if ((Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0])>0))
                    {
                        dt_overResult = ds.Tables[0];
                        DataRow[] r = dt_overResult.Select("HINT_INDEX = '1'");
                        if (r.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + r[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + r[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + r[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + r[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + r[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + r[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + r[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(r[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        curDataSource2.DataSource = dt_overResult;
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
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Inserts the clicked button's caption at the caret of the trimmed expression text. The
        /// caret is shifted left by the count of leading blanks that were removed and clamped to
        /// the trimmed length. For example, in "  ab" with the caret at 3, two blanks are removed,
        /// startIndex becomes 1 and the result is "a&lt;b". A caret inside trailing blanks lands at
        /// the end.
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btn = (sender as SimpleButton);
            int startIndex = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int endIndex = txt_FM_EXPRESSION.Text.Trim().Length;
            this.txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, startIndex) + btn.Text
                                          + txt_FM_EXPRESSION.Text.Trim().Substring(startIndex, endIndex - startIndex);
            this.txt_FM_EXPRESSION.Focus();
            // The caret goes one character past the insertion point, which is just after a
            // one-character caption.
            this.txt_FM_EXPRESSION.SelectionStart = startIndex + 1;
            this.txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// Same caret-adjusted insertion as btn_LessThan_Click, but for the formula text box
        /// txt_FM_TEXT.
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btn = (sender as SimpleButton);
            int startIndex = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int endIndex = txt_FM_TEXT.Text.Trim().Length;
            this.txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, startIndex) + btn.Text
                                          + txt_FM_TEXT.Text.Trim().Substring(startIndex, endIndex - startIndex);
            this.txt_FM_TEXT.Focus();
            this.txt_FM_TEXT.SelectionStart = startIndex + 1;
            this.txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// New formulas are only added on tab 0, only when quotes exist, and only when the quote
        /// table has no unsaved changes. If the focused formula row is itself new, it is validated
        /// and passed to SaveFormulas before another row is added.
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataTable dtDetail = dt_usingResult.GetChanges();
            if (Utility.GetRowCount(dtDetail) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow curRow = gv_Formulas.GetFocusedDataRow();
                if (curRow != null)
                {
                    if (curRow.RowState == DataRowState.Added)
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
        /// Saves formulas on tab 0 only. It requires formula rows, existing quotes and no unsaved
        /// quote changes, and it exits quietly when nothing in dt_Formulas has changed.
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
            // Commits any value still in the grid editor into its DataRow, so that GetChanges
            // below includes it.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            // ValidDateSave runs as well as the data checks, so the batch is sent only after it
            // passes.
            if (!ValidDateSave())
            {
                return;
            }
            try
            {
                SaveFormulas();
                DataTable dtAdd = dt_Formulas.Clone();
                DataTable dtModify = dt_Formulas.Clone();
                DataTable dtDelete = dt_Formulas.Clone();
                // GetChanges is taken after SaveFormulas, so any row changes that SaveFormulas
                // makes are included in the batch.
                DataTable dtdetail = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dtdetail) > 0)
                {
                    // Sorts each changed row into an add, update or delete table by its RowState;
                    // Clone gives each table the same schema with no rows.
                    foreach (DataRow row in dtdetail.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dtModify.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // A deleted row's values cannot be read, so RejectChanges restores it
                            // (in this GetChanges copy only) before it is imported into the delete
                            // table.
                            row.RejectChanges();
                            dtDelete.ImportRow(row);
                        }
                    }
                }
                // The three table names select the insert, update and delete parts of the batch
                // that saveFormulas receives as one JSON data set.
                dtAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                dtModify.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDelete.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds = new DataSet();
                ds.Tables.Add(dtAdd);
                ds.Tables.Add(dtModify);
                ds.Tables.Add(dtDelete);
                string conDate = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet resultDs = HttpHelper.TransData(ServerName.Offer
                    , MethodName.saveFormulas
                    , conDate);
                if (Utility.IsTranOK(resultDs))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful save, flagFormulas is reset and BindFormulas(0) reloads
                    // the list, so the grid shows the server's state.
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
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets flagFormulas the same way a successful save does, cancels pending edits in
            // the formula data source, and refocuses the first row.
            flagFormulas = 0;
            this.curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            this.curDataSource3.ModifyData();
        }

        /// <summary>
        /// Blocked while the quote table has unsaved changes. A formula row that was never saved is
        /// removed at once, because Delete on an Added row drops it from the table. A persisted row
        /// is deleted through curDataSource3, and only while the grid has a selected row.
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            if (row.RowState == DataRowState.Added)
            {
                row.Delete();
                gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    if (gv_Formulas.SelectedRowsCount > 0)
                    {
                            this.curDataSource3.DeleteData();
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
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }



        /// <summary>
        /// On tab 0 with quotes present, the first key pressed in an empty expression box starts a
        /// new formula row, but only when no formula rows exist yet. Other cases either warn or do
        /// nothing.
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                return;
            }
            if (Utility.GetRowCount(dt_Formulas) > 0 || !string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                return;
            }
            AddFormulasNewRow();
        }

        /// <summary>
        /// Prints the multi-line site text after converting it to a table with
        /// OfferHelper.TurnDataTable. The report receives the current user's site and employee name
        /// for its header fields.
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strtext = me_SiteText.Text;
                string[] printdetail = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods rep = new XrReportCenterBigGoods(printdetail);
                DataTable dt = OfferHelper.TurnDataTable(strtext);
                rep.DataSource = dt;
                rep.DataMember = dt.TableName;
                rep.DataAdapter = dt;
                rep.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            // When the send-area query for the fee type returns rows, dt_Send is replaced and the
            // lookup is rebound with QSR_ID as the value and QSR_RELATIONNAME as the display text.
            // An empty result clears the lookup and keeps the previous dt_Send.
            DataTable sendTable = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(sendTable) > 0)
            {
                dt_Send = sendTable;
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
        /// Binds the active tab's quotes to its own data source and gives groupControl1 to that
        /// source only. The other source's panel is set to null, so only one source drives the
        /// shared edit panel at a time.
        /// </summary>
        private void BindGridData()
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                this.curDataSource1.CurPanelControl = this.groupControl1;
                this.curDataSource2.CurPanelControl = null;
                this.curDataSource1.DataSource = dt_usingResult;
                this.curDataSource1.SetLockRow(false);
            }
            else
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                this.curDataSource1.CurPanelControl = null;
                this.curDataSource2.CurPanelControl = groupControl1;
                this.curDataSource2.DataSource = dt_overResult;
                this.curDataSource2.SetLockRow(false);
            }
            Utility.SetReadOnly(groupControl2.Controls, false);
        }

        /// <summary>
        /// 加载明细
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rows != null && rows.Length > 0)
            {
                if (rows[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != "1")
                {
                    string dispSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(dispSite))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = dispSite;
                        // Stores the integer 1. Its ToString() is "1", so the ISLOAD check above
                        // treats it the same as the string "1".
                        row["ISLOAD"] = 1;
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                }
            }
            if (row.RowState != DataRowState.Added)
            {
                BindFormulas(0);
            }
            else
            {
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    BindFormulas(1);
                }
            }
        }

        /// <summary>
        /// 获取派件区域对应的派件网点
        /// </summary>
        public string GetDispSite(string strID)
        {
            string selStr = strID;
            if (!string.IsNullOrWhiteSpace(selStr))
            {
                DataRow[] rows = dt_Disp.Select("QDR_ID='" + selStr + "'");
                try
                {
                    Dictionary<string, string> jsonDic = new Dictionary<string, string>();
                    jsonDic.Add("QDA_QDRID", selStr);
                    jsonDic.Add("UPDATESTATUS", "1");
                    string conQprice = JsonConvertHelper.DicToTableJson(jsonDic, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.Offer
                        , MethodName.qryT_FINANCE_DISAREA
                        , conQprice);
                    if ((Utility.IsTranOK(ds) && Utility.GetRowCount(ds)>0))
                    {
                        string strRelation = string.Empty;
                        DataTable dt = ds.Tables[0];
                        foreach (DataRow row in dt.Rows)
                        {
                            strRelation = strRelation + ";" + row["QDA_SITE"].ToString();
                        }
                        rows[0]["DISPSITENAME"] = strRelation + ";";
                        rows[0].AcceptChanges();
                        return rows[0]["DISPSITENAME"].ToString();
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

        /// <summary>
        /// Checks the header fields in a fixed order. At the first empty one it shows a message,
        /// focuses that control and returns false. Equal start and end dates pass, because only a
        /// start later than the end is rejected.
        /// </summary>
        public bool ValitDataBox()
        {
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cmb_SOONTYPE.Text))
            {
                XtraMessageBox.Show("派送方式不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmb_SOONTYPE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cmb_Class.Text))
            {
                XtraMessageBox.Show("班次不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmb_Class.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            // Both dates are parsed from their displayed text. DateTime.Parse throws on text it
            // cannot read, and sb_Check_Click calls this method before its try block.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
    }
}
