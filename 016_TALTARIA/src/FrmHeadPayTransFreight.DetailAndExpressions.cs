/*
 * Backs the detail and formula-expression side of a freight quote form, where tabInfo page 0 holds
 * quotes in use (dt_usingResult) and page 1 holds overdue quotes (dt_overResult). BindGridData
 * loads the list for the active tab and passes the focused quote to LoadDetail. LoadDetail fills
 * the quote's dispatch sites from dt_Disp, asking the server through GetDispSite when needed, and
 * then loads that quote's formulas into dt_Formulas, which is bound through curDataSource3. The
 * formula buttons add, save, cancel and delete rows in dt_Formulas. Adding, saving and expression
 * typing refuse to run while dt_usingResult is empty, and adding, saving and deleting also refuse
 * while it has unsaved changes. sb_Check_Click asks the server for duplicate quotes, and two
 * buttons insert operator captions at the caret of the expression text boxes.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraTreeList.Nodes;

namespace TALTARIA
{
    public partial class FrmHeadPayTransFreight : BaseFrm
    {
        /// <summary>
        /// 加载报价详细数据
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row, int i)
        {
            // The filter is built by joining the quote's QDA_QDRID into a quoted string. Only the
            // first matching dispatch-area row in dt_Disp is used.
            DataRow[] DispRow = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (DispRow != null && DispRow.Length > 0)
            {
                // A dispatch-area row that is already saved gets its site list fetched from the
                // server. A row added locally already holds its sites in DISPSITENAME, which is
                // copied across unchanged.
                if (DispRow[0].RowState != DataRowState.Added)
                {
                    string strSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strSite))
                    {
                        // The row state is recorded before the writes. If the row was Unchanged,
                        // AcceptChanges resets it, so these display-only columns do not show up in
                        // the GetChanges checks that block adding and saving formulas. A row that
                        // already had edits stays Modified.
                        bool wasUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strSite;
                        // ISLOAD set to "1" marks that the site list for this quote has been
                        // filled in.
                        row["ISLOAD"] = "1";
                        if (wasUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }

                }
                else
                {
                    // No AcceptChanges follows this write, so an Unchanged quote row becomes
                    // Modified here.
                    row["QDR_RELATIONSITE"] = DispRow[0]["DISPSITENAME"].ToString();
                }
            }

            // A saved quote loads the formulas for its own QE_ID. A new quote loads formulas only
            // when qe_Copy_Index is "1", and then it uses QE_OLD_ID. An added quote that is not a
            // copy leaves dt_Formulas as it was.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        // UPDATESTATUS "1" and FM_QEID are packed into a single-row JSON table
                        // named T_FINANCE_FORMULAS_QRY for the formula query.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        dic.Add("FM_QEID", row["QE_ID"].ToString());
                        string strData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");

                        DataSet ds = HttpHelper.TransData(ServerName.FinanceModule, MethodName.qryT_FINANCE_FORMULAS, strData);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // An empty result with no schema gets the formula columns added. This
                            // lets the grid, Compute and any new rows find the fields they expect.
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
                            // Accepting here makes the loaded rows Unchanged, so the GetChanges
                            // call in btn_SaveFormulas_Click sees only what the user edits
                            // afterwards.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                // With no formulas, the shared field number is "0". Otherwise it
                                // holds the largest FM_NAME value.
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // The table is bound and focus moves to the first row before
                            // ModifyData runs. btn_Cancel_Click uses the same sequence.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // On a failed call, dt_Formulas and its binding keep their previous
                            // contents.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from conversion or transport are shown in a message and not
                    // rethrown.
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            else
            {
                // This copy branch repeats the lookup above, but queries by QE_OLD_ID so that a
                // copied quote starts with the source quote's formulas.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("UPDATESTATUS", "1");
                            dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                            string strData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");

                            DataSet ds = HttpHelper.TransData(ServerName.FinanceModule, MethodName.qryT_FINANCE_FORMULAS, strData);
                            if (Utility.IsTranOK(ds))
                            {
                                // The schema is patched the same way for an empty result, so the
                                // copied quote can still take new formula rows.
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
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        /// <summary>
        /// Checks for duplicate quotes for the current user's site and fee type. The header fields
        /// must pass ValitDataBox first.
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // ValitDataBox has already shown a message and focused the failing field, so this just
            // returns.
            if (!ValitDataBox())
            {
                return;
            }

            try
            {
                //验证报价是否重复
                StringBuilder strInfo = new StringBuilder();
                // Page 0 queries in-use quotes with qry_Type "1". Page 1 queries overdue quotes
                // with qry_Type "2" and also sends the current time as QE_ENDDATE.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> dicIn = new Dictionary<string, string>();
                    dicIn.Add("UPDATESTATUS", "1");
                    dicIn.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicIn.Add("QE_FEETYPE", strFeeType);
                    dicIn.Add("qry_Type", "1");
                    string strData = JsonConvertHelper.DicToTableJson(dicIn, "T_FINANCE_QPRICE_QRY");
                    DataSet dsSend = HttpHelper.TransData(ServerName.FinanceModule, MethodName.qryRepeatQprice, strData);
                    // The three branches are: success with rows, transport failure, and success
                    // with no rows (no duplicates).
                    if (Utility.IsTranOK(dsSend) && Utility.GetRowCount(dsSend.Tables[0]) > 0)
                    {
                        dt_usingResult = dsSend.Tables[0];
                        // The row flagged HINT_INDEX '1' holds the duplicate summary. Only the
                        // first such row is shown, and it is then removed so it does not appear in
                        // the grid.
                        DataRow[] rows = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (rows.Length > 0)
                        {
                            strInfo.Append("详细：报价数据重复.\n");
                            strInfo.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            strInfo.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            strInfo.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            strInfo.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            strInfo.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            strInfo.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            strInfo.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strInfo.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(rows[0]);
                        }
                        // These are the columns LoadDetail writes to. Columns.Add throws
                        // DuplicateNameException if the server already returned one of them, and
                        // the catch below would then show that message.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // Accepting marks the remaining rows Unchanged, so the "save left data
                        // first" guards do not treat the fresh result as pending edits.
                        dt_usingResult.AcceptChanges();
                        // The result is bound straight to the grid control, not through
                        // curDataSource1.
                        gc_UsingQprice.DataSource = dt_usingResult;

                    }
                    else if (!Utility.IsTranOK(dsSend))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    Dictionary<string, string> dicIn = new Dictionary<string, string>();
                    dicIn.Add("UPDATESTATUS", "1");
                    dicIn.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicIn.Add("QE_FEETYPE", strFeeType);
                    // The end date is sent as local time in the format yyyy-MM-dd HH:mm:ss.
                    dicIn.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dicIn.Add("qry_Type", "2");
                    string strData = JsonConvertHelper.DicToTableJson(dicIn, "T_FINANCE_QPRICE_QRY");
                    DataSet dsSend = HttpHelper.TransData(ServerName.FinanceModule, MethodName.qryRepeatQprice, strData);
                    if (Utility.IsTranOK(dsSend) && Utility.GetRowCount(dsSend.Tables[0]) > 0)
                    {
                        dt_overResult = dsSend.Tables[0];
                        DataRow[] rows = dt_overResult.Select("HINT_INDEX = '1'");
                        if (rows.Length > 0)
                        {
                            strInfo.Append("详细：报价数据重复.\n");
                            strInfo.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            strInfo.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            strInfo.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            strInfo.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            strInfo.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            strInfo.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            strInfo.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strInfo.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_overResult.Rows.Remove(rows[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        // The overdue result gets the same extra columns and AcceptChanges as the
                        // in-use one before it is bound.
                        gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(dsSend))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Inserts the clicked button's caption into txt_FM_EXPRESSION at the caret. It works on
        /// the trimmed text, so leading and trailing spaces are dropped.
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            // The caret is shifted left by the count of leading spaces that TrimStart removes,
            // then clamped to [0, trimmed length]. Example: text "  ab " with the caret at 3 gives
            // 3-2=1, and min(1,2)=1, so "<" produces "a<b".
            int i = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int j = this.txt_FM_EXPRESSION.Text.Trim().Length;

            // Substring(i, j - i) is everything after the insertion point in the trimmed text.
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, i) + btn.Text + this.txt_FM_EXPRESSION.Text.Trim().Substring(i, j - i);

            this.txt_FM_EXPRESSION.Focus();

            // The caret is placed one position past the insertion point and nothing is selected.
            txt_FM_EXPRESSION.SelectionStart = i + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            // Same caret arithmetic as btn_LessThan_Click, applied to txt_FM_TEXT.
            int i = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int j = this.txt_FM_TEXT.Text.Trim().Length;

            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, i) + btn.Text + this.txt_FM_TEXT.Text.Trim().Substring(i, j - i);

            this.txt_FM_TEXT.Focus();

            txt_FM_TEXT.SelectionStart = i + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas can be added only on the in-use page. On the overdue page the click does
            // nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }

            // A formula belongs to a quote, so there must be in-use quotes, and none of them may
            // have unsaved changes.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // If the focused formula is a new, unsaved row, it is validated and passed to
            // SaveFormulas before another row is added. If validation fails, no new row is
            // created.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow focusRow = gv_Formulas.GetFocusedDataRow();
                if (focusRow != null)
                {
                    if (focusRow.RowState == DataRowState.Added)//如果焦点行为新增行
                    {
                        if (!ValidData())//验证焦点行数据有效性
                            return;

                        SaveFormulas();//保存

                    }
                }
            }
            // This line is also reached when dt_Formulas is empty or the focused row was loaded
            // from the server.
            AddFormulasNewRow();
        }

        /// <summary>
        /// Sends the added, modified and deleted formula rows to the server in one call, after the
        /// same quote guards used for adding.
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
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // UpdateCurrentRow commits the value still in the grid editor into the focused
            // DataRow, so GetChanges below can see it.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            // ValidDateSave must pass, otherwise nothing is sent.
            if (!ValidDateSave())
            {
                return;
            }
            try
            {
                SaveFormulas();//保存

                // Clone copies only the schema, giving three empty tables with dt_Formulas'
                // columns.
                DataTable dt_FormulasAdd = dt_Formulas.Clone();
                DataTable dt_FormulasUpt = dt_Formulas.Clone();
                DataTable dt_FormulasDel = dt_Formulas.Clone();
                // GetChanges returns a separate table, so the state handling below does not alter
                // the rows in dt_Formulas.
                DataTable dtchange = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dtchange) > 0)
                {
                    // Each changed row is routed by its RowState into exactly one of the three
                    // tables.
                    foreach (DataRow row in dtchange.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dt_FormulasAdd.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dt_FormulasUpt.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row exposes only its original values. RejectChanges
                            // restores it to Unchanged in the change copy, so ImportRow brings
                            // over a readable row that carries the deleted key.
                            row.RejectChanges();
                            dt_FormulasDel.ImportRow(row);
                        }
                    }
                }
                // The server tells inserts, updates and deletes apart by these table names. All
                // three tables are sent even when some are empty.
                dt_FormulasAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                dt_FormulasUpt.TableName = "T_FINANCE_FORMULAS_UPT";
                dt_FormulasDel.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet dt = new DataSet();
                dt.Tables.Add(dt_FormulasAdd);
                dt.Tables.Add(dt_FormulasUpt);
                dt.Tables.Add(dt_FormulasDel);
                string strData = JsonConvertHelper.MassDataSetConvertJson(dt);
                DataSet ds = HttpHelper.TransData(ServerName.FinanceModule, MethodName.saveFormulas, strData);
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // On success, flagFormulas is reset and BindFormulas(0) is called, the same
                    // call LoadDetail uses for saved quotes.
                    flagFormulas = 0;
                    BindFormulas(0);
                }
                else
                {
                    // On failure there is no rebind, so the edits stay in dt_Formulas.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets flagFormulas, cancels through curDataSource3, then refocuses the first row
            // with the same MoveFirst and ModifyData sequence used after loading.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {


            // Deleting a formula is also blocked while the quote list has unsaved changes.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row == null)
                return;
            // Delete on an Added row removes it from the table completely, so it never reaches the
            // server. Focus then moves to the last row.
            if (row.RowState == DataRowState.Added)
            {
                row.Delete();
                gv_Formulas.MoveLast();
            }
            else
            {
                // A formula that was loaded from the server is deleted through
                // curDataSource3.DeleteData, and only when the grid has a selected row.
                try
                {
                    //删除行
                    if (gv_Formulas.SelectedRowsCount > 0)
                    {
                        //删除行
                        curDataSource3.DeleteData();
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// When there are in-use quotes but no formulas and the expression box is empty, any
        /// keypress creates the first formula row.
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex != 0)
            {
                return;
            }
            // While the in-use list is empty, this message is shown on every keypress on page 0.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }

        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // The multi-line text in me_SiteText is turned into a table by
            // OfferHelper.TurnDataTable and shown in a print preview. The current user's site and
            // employee name are passed to the report.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strSiteMessage = me_SiteText.Text;
                string[] strUsing = { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods rpt = new XrReportCenterBigGoods(strUsing);
                DataTable dt_SiteCodeMessage = OfferHelper.TurnDataTable(strSiteMessage);
                rpt.DataSource = dt_SiteCodeMessage;
                rpt.DataMember = dt_SiteCodeMessage.TableName;
                rpt.DataAdapter = dt_SiteCodeMessage;
                rpt.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 代垫费用寄件区域这样写只是为了方便
        /// </summary>
        private void BindSendArea()
        {
            // Loads the send areas for strFeeType into the txt_SendArea lookup, with QSR_ID as the
            // value and QSR_RELATIONNAME as the display text.
            DataTable dt = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dt) > 0)
            {
                dt_Send = dt;
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                // The old data source and columns are cleared first so that rebinding starts from
                // an empty lookup.
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);

            }
            else
            {
                // On an empty result the lookup is cleared, and dt_Send keeps whatever table it
                // held before.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            dt_Send.AcceptChanges();

        }

        private void BindGridData()
        {
            // The edit panel groupControl1 is attached to the data source of the active page and
            // detached from the other one.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                curDataSource1.CurPanelControl = groupControl1;
                curDataSource2.CurPanelControl = null;
                curDataSource1.DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
            }
            else
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                curDataSource1.CurPanelControl = null;
                curDataSource2.CurPanelControl = groupControl1;
                curDataSource2.DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
            }
            // Makes the controls in groupControl2 editable again after the rebind.
            Utility.SetReadOnly(groupControl2.Controls, false);

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // The column read for the send area is the one named in txt_SendArea.Tag.
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());

                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        // LoadDetail runs for the row focused right after binding. MoveFirst is
                        // called only afterwards.
                        LoadDetail(row);
                    }
                }
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());

                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// 加载报价详细数据
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row)
        {
            // Resolves sites the same way as the two-argument overload, but delegates formula
            // loading to BindFormulas: 0 for a saved quote, 1 for a copied new quote.
            DataRow[] DispRow = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (DispRow != null && DispRow.Length > 0)
            {
                if (DispRow[0].RowState != DataRowState.Added)
                {
                    string strSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strSite))
                    {
                        bool wasUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strSite;
                        row["ISLOAD"] = "1";
                        if (wasUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }

                }
                else
                {
                    row["QDR_RELATIONSITE"] = DispRow[0]["DISPSITENAME"].ToString();
                }
            }

            if (row.RowState != DataRowState.Added)
            {
                //绑定表达式数据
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
        /// Fetches every dispatch site of the area strID from the server and caches the joined list
        /// in the matching dt_Disp row. It returns null for a blank id, a failed or empty query, or
        /// an exception.
        /// </summary>
        public string GetDispSite(string strID)
        {
            string strSite = strID;
            if (!string.IsNullOrWhiteSpace(strSite))
            {
                // The lookup is done before the request, and its first match is the row that
                // receives the cached list.
                DataRow[] rows = dt_Disp.Select("QDR_ID='" + strSite + "'");
                try
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QDA_QDRID", strSite);
                    dic.Add("UPDATESTATUS", "1");
                    string strData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.FinanceModule, MethodName.qryT_FINANCE_DISAREA, strData);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string strQDASite = string.Empty;
                        DataTable dtDis = ds.Tables[0];
                        foreach (DataRow row in dtDis.Rows)
                        {
                            // Each site is prefixed with ";" and a final ";" is added after the
                            // loop. For example, sites A and B give ";A;B;".
                            strQDASite = strQDASite + ";" + row["QDA_SITE"].ToString();
                        }
                        rows[0]["DISPSITENAME"] = strQDASite + ";";
                        // Accepting keeps the cache write from counting as a pending change in
                        // dt_Disp. A later call for this row in LoadDetail therefore still finds
                        // it not Added and queries the server again.
                        rows[0].AcceptChanges();

                        return rows[0]["DISPSITENAME"].ToString();
                    }
                    else { return null; }

                }
                catch (Exception)
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 检查数据有效性
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // Checks in this order: name, start date, end date, start not after end, and using
            // site. It stops at the first failure, which shows a message, focuses that editor and
            // returns false.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_STARTDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            // Both texts are parsed with DateTime.Parse in the current culture. Equal start and
            // end dates pass.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
    }
}
