/*
 * Loads the quote grids for two tabs, fills the dispatch-site text and the formula list for the
 * focused quote, and lets the user check for duplicate quotes, print the site list, and add, edit,
 * delete and save formula rows. BindGridData picks the active tab's table and data source, then
 * calls LoadDetail for the focused row. LoadDetail uses GetDispSite to fill me_SiteText and the
 * row's QDR_RELATIONSITE, then loads dt_Formulas, either inline or through BindFormulas. Formula
 * editing is gated on dt_usingResult having rows and no unsaved changes, and the add, save and key
 * handlers also require tab 0. Most server calls follow one pattern: a dictionary turned into a
 * one-table JSON request, HttpHelper.TransData, then Utility.IsTranOK before Tables[0] is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using System.Data;

namespace TALTARIA
{
    public partial class FrmHeadRecUpStairsFee : BaseFrm
    {
        /// <summary>
        /// 绑定联系信息
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row, int i)
        {
            // Finds the dispatch-area row whose QDR_ID equals this quote's QDA_QDRID. The ID is
            // placed inside single quotes in a DataTable filter expression, and only the first
            // match is used below.
            DataRow[] foundRows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");

            if (foundRows != null && foundRows.Length > 0)
            {
                // A dispatch area that is not in Added state has its site list fetched by
                // GetDispSite, which also fills me_SiteText. A dispatch area still in Added state
                // takes its text from its local DISPSITENAME column instead.
                if (foundRows[0].RowState != DataRowState.Added)
                {
                    string strText = GetDispSite(row["QDA_QDRID"].ToString());

                    if (!string.IsNullOrWhiteSpace(strText))
                    {
                        // The state is read before writing because the two assignments turn an
                        // Unchanged row into Modified. Accepting changes afterwards keeps these
                        // display columns from showing up as pending changes, which the formula
                        // handlers test through dt_usingResult.GetChanges(). A row that is already
                        // Modified or Added keeps its state and its pending edits.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strText;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = foundRows[0]["DISPSITENAME"].ToString();
                }
            }
            

            // A quote not in Added state loads formulas by its own QE_ID. A new quote loads them
            // only when qe_Copy_Index is "1", keyed by QE_OLD_ID instead. Any other new quote
            // leaves dt_Formulas as it was.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        dic.Add("FM_QEID", row["QE_ID"].ToString());

                        // The request is one JSON table named T_FINANCE_FORMULAS_QRY, holding the
                        // status flag and the quote ID to filter by.
                        string strInput = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");

                        DataSet dsPromptMsg = HttpHelper.TransData(ServerName.WS_COMM_FINANCE, MethodName.qryT_FINANCE_FORMULAS, strInput);

                        if (Utility.IsTranOK(dsPromptMsg))
                        {
                            dt_Formulas = dsPromptMsg.Tables[0];

                            // When the service returns a table with no columns, the formula
                            // columns are added so the grid and the Compute call below have
                            // columns to bind to. Columns added this way hold strings.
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

                            // Accepting changes makes the loaded rows the baseline, so only the
                            // user's later edits appear in dt_Formulas.GetChanges() at save time.
                            dt_Formulas.AcceptChanges();

                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                // number gets the largest FM_NAME value. When no formulas were
                                // returned it gets "0".
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // The new table is bound and focus goes to the first formula, then
                            // ModifyData is called on the data source. The cancel handler repeats
                            // the same MoveFirst and ModifyData sequence.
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
            else
            {
                // This branch matches the block above step for step. The only difference is that
                // the query key is QE_OLD_ID rather than QE_ID.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("UPDATESTATUS", "1");
                            dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                            string strInput = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");

                            DataSet dsPromptMsg = HttpHelper.TransData(ServerName.WS_COMM_FINANCE, MethodName.qryT_FINANCE_FORMULAS, strInput);

                            if (Utility.IsTranOK(dsPromptMsg))
                            {
                                dt_Formulas = dsPromptMsg.Tables[0];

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
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }


        /// <summary>
        /// 数据校验
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // ValitDataBox must pass before any server call is made.
            if (!ValitDataBox())
            {
                return;
            }

            try
            {
                StringBuilder strText = new StringBuilder(); 

                // Tab 0 sends qry_Type "1" and stores the result in dt_usingResult. The other tab
                // sends qry_Type "2", adds the current time as QE_ENDDATE, and fills
                // dt_overResult.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    dic.Add("qry_Type", "1");

                    string strInput = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");

                    DataSet dsResult = HttpHelper.TransData(ServerName.WS_COMM_FINANCE, MethodName.qryRepeatQprice, strInput);

                    // There are three outcomes: rows returned, a failed transfer, or a successful
                    // transfer with no rows, which is reported as no duplicate quotes.
                    if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult.Tables[0]) > 0)
                    {
                        dt_usingResult = dsResult.Tables[0];

                        // Only the first row flagged HINT_INDEX = '1' is described in the message
                        // and then removed from the table. Any further flagged rows stay in the
                        // grid.
                        DataRow[] foundRows = dt_usingResult.Select("HINT_INDEX = '1'");

                        if (foundRows.Length > 0)
                        {
                            strText.Append("详细：报价数据重复." + "\n");
                            strText.Append("报价名称：" + foundRows[0]["QE_NAME"].ToString() + "\n");
                            strText.Append("寄件区域：" + foundRows[0]["QSA_QSRNAME"].ToString() + "\n");
                            strText.Append("寄件网点：" + foundRows[0]["QSA_SITE"].ToString() + "\n");
                            strText.Append("派件网点：" + foundRows[0]["QDA_SITE"].ToString() + "\n");
                            strText.Append("运输方式：" + foundRows[0]["QE_CLASS"].ToString() + "\n");
                            strText.Append("项目客户：" + foundRows[0]["UPDATEMAN"].ToString() + "\n");
                            strText.Append("使用网点：" + foundRows[0]["QE_USERSITENAME"].ToString() + "\n");
                            
                            XtraMessageBox.Show(strText.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);

                            dt_usingResult.Rows.Remove(foundRows[0]);
                        }

                        // The result gets the three columns that LoadDetail writes into.
                        // AcceptChanges then sets every row to Unchanged, so the new result does
                        // not count as unsaved data for the formula handlers.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.AcceptChanges();

                        // The check result replaces whatever the using-quote grid showed before.
                        this.gc_UsingQprice.DataSource = dt_usingResult;

                    }
                    else if (!Utility.IsTranOK(dsResult))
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
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    // The end date is the current local time formatted yyyy-MM-dd HH:mm:ss.
                    dic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dic.Add("qry_Type", "2");
                    
                    string strInput = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");

                    DataSet dsResult = HttpHelper.TransData(ServerName.WS_COMM_FINANCE, MethodName.qryRepeatQprice, strInput);

                    if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult.Tables[0]) > 0)
                    {
                        dt_overResult = dsResult.Tables[0];

                        // As on tab 0, only the first flagged row is reported and removed before
                        // the table is bound to the overdue grid.
                        DataRow[] foundRows = dt_overResult.Select("HINT_INDEX = '1'");

                        if (foundRows.Length > 0)
                        {
                            strText.Append("详细：报价数据重复." + "\n");
                            strText.Append("报价名称：" + foundRows[0]["QE_NAME"].ToString() + "\n");
                            strText.Append("寄件区域：" + foundRows[0]["QSA_QSRNAME"].ToString() + "\n");
                            strText.Append("寄件网点：" + foundRows[0]["QSA_SITE"].ToString() + "\n");
                            strText.Append("派件网点：" + foundRows[0]["QDA_SITE"].ToString() + "\n");
                            strText.Append("运输方式：" + foundRows[0]["QE_CLASS"].ToString() + "\n");
                            strText.Append("项目客户：" + foundRows[0]["UPDATEMAN"].ToString() + "\n");
                            strText.Append("使用网点：" + foundRows[0]["QE_USERSITENAME"].ToString() + "\n");
                            
                            XtraMessageBox.Show(strText.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            dt_overResult.Rows.Remove(foundRows[0]);
                        }

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();

                        this.gc_OverDueQprice.DataSource = dt_overResult;

                    }
                    else if (!Utility.IsTranOK(dsResult))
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
        ///   <= >=
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            // The caret position is shifted left by the number of leading whitespace characters,
            // because the text is trimmed before the insert. It is then clamped to the range 0 to
            // the trimmed length. Example: Text "  a+b " with SelectionStart 4 has 2 leading
            // spaces, so index is 2. The trimmed text "a+b" has length 3, and the result is "a+"
            // plus the button text plus "b".
            int index = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int length = txt_FM_EXPRESSION.Text.Trim().Length;
            // The rebuilt text loses its leading and trailing whitespace.
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, index) + btn.Text + (txt_FM_EXPRESSION.Text.Trim().Substring(index, length - index));

            txt_FM_EXPRESSION.Focus();
            // The caret is placed one character after the insertion point, whatever the length of
            // the button text.
            txt_FM_EXPRESSION.SelectionStart = index + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// +
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            // This is the same caret-relative insert as btn_LessThan_Click, applied to txt_FM_TEXT
            // instead of txt_FM_EXPRESSION.
            int index = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int length = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, index) + btn.Text + (txt_FM_TEXT.Text.Trim().Substring(index, length - index));

            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = index + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// 新增表达式
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas are added only on tab 0. On the other tab the click does nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }

            // Adding requires that the quote list has rows and no unsaved changes; each failed
            // condition shows its own message.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // If the focused formula is a new, unsaved row, it must pass ValidData and is
                // passed to SaveFormulas before another row is added. A row that fails validation
                // stops the add.
                if (dt_Formulas.Rows.Count > 0)
                {
                    DataRow dr = gv_Formulas.GetFocusedDataRow();

                    if (dr != null)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            if (!ValidData())
                            {
                                return;
                            }

                            SaveFormulas();
                        }
                    }
                }

                // The new row is created only after any pending new row has been validated and
                // saved.
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// 保存表达式
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // The save button does nothing on the other tab.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }

            // With an empty formula table there is nothing to save, so no message is shown.
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }

            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // This commits the value still held in the grid editor into its DataRow. Without
                // it, the last edit would be missing from GetChanges below.
                gv_Formulas.UpdateCurrentRow();//must

                // The handler stops silently when there are no pending formula changes.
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
                    // SaveFormulas runs before the change set is read, so anything it writes into
                    // dt_Formulas is included in the request.
                    SaveFormulas();

                    // Each clone has dt_Formulas's columns but no rows, and each receives one kind
                    // of change.
                    DataTable dataRowAdd = dt_Formulas.Clone(); //增加的行
                    DataTable dataRowChg = dt_Formulas.Clone(); //修改的行
                    DataTable dataRowDelete = dt_Formulas.Clone(); //删除的行

                    // GetChanges returns a separate table, so the RejectChanges call below affects
                    // only that copy and not dt_Formulas.
                    DataTable _dtChanges = dt_Formulas.GetChanges();

                    if (Utility.GetRowCount(_dtChanges) > 0) //取出增、删、改的行
                    {
                        foreach (DataRow dr in _dtChanges.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                dataRowAdd.ImportRow(dr);
                            }

                            if (dr.RowState == DataRowState.Modified)
                            {
                                dataRowChg.ImportRow(dr);
                            }

                            if (dr.RowState == DataRowState.Deleted)
                            {
                                // The current values of a deleted row cannot be read. The copy is
                                // therefore restored to its original values before import, so the
                                // DEL table holds each removed formula as it was loaded.
                                dr.RejectChanges();
                                dataRowDelete.ImportRow(dr);
                            }
                        }
                    }

                    // The service tells the three change sets apart by these table names.
                    dataRowAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                    dataRowChg.TableName = "T_FINANCE_FORMULAS_UPT";
                    dataRowDelete.TableName = "T_FINANCE_FORMULAS_DEL";

                    DataSet dt = new DataSet();
                    dt.Tables.Add(dataRowAdd);
                    dt.Tables.Add(dataRowChg);
                    dt.Tables.Add(dataRowDelete);

                    // All three tables go in one request to saveFormulas, including any that are
                    // empty.
                    string strInput = JsonConvertHelper.MassDataSetConvertJson(dt);

                    DataSet dsPromptMsg = HttpHelper.TransData(ServerName.WS_COMM_FINANCE, MethodName.saveFormulas, strInput);


                    if (Utility.IsTranOK(dsPromptMsg))
                    {
                        XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // On success the edit flag is reset and the formulas are rebound with
                        // BindFormulas(0), the call LoadDetail makes for a quote not in Added
                        // state. On failure nothing is accepted, so the changes stay pending in
                        // dt_Formulas.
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
        }

        /// <summary>
        /// 撤消表达式
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // This resets flagFormulas and undoes the formula edits through curDataSource3. It
            // then repeats the MoveFirst and ModifyData sequence used after loading.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除表达式
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Like the add and save handlers, deletion waits until the quote list has no unsaved
            // changes. Unlike them, it does not check which tab is selected.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataRow dr = gv_Formulas.GetFocusedDataRow();

                if (dr == null)
                {
                    return;
                }

                // Deleting an Added row detaches it from the table, so it never reaches the change
                // set that the save handler sends. Focus then moves to the last row.
                if (dr.RowState == DataRowState.Added)
                {
                    dr.Delete();
                    gv_Formulas.MoveLast();
                }
                else
                {
                    try
                    {
                        // Rows that are not in Added state are deleted through curDataSource3, and
                        // only when the grid has a selection. Rows left in Deleted state are sent
                        // later in the DEL table by btn_SaveFormulas_Click.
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
        }

        /// <summary>
        /// This runs on every key press in the expression box and does nothing unless tab 0 is
        /// selected. On tab 0 it first requires loaded quotes.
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

            // When there are no formula rows and the expression box is blank, the key press
            // creates the first formula row.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }

        }

        /// <summary>
        /// 打印司机操作指引
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // The printed text is me_SiteText, which GetDispSite fills as a semicolon-separated
            // site list. OfferHelper.TurnDataTable converts that text into the report's data
            // table.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string _sitetext = me_SiteText.Text;

                // The report receives the current user's owner site and employee name.
                string[] prtstr = { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };

                XrReportCenterBigGoods xrReport = new XrReportCenterBigGoods(prtstr);
                DataTable _dtPrint = OfferHelper.TurnDataTable(_sitetext);
                xrReport.DataSource = _dtPrint;
                xrReport.DataMember = _dtPrint.TableName;
                xrReport.DataAdapter = _dtPrint;

                // The report opens as a preview rather than printing directly.
                xrReport.ShowPreview(); 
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
            // Send areas are loaded for the current fee type into the txt_SendArea lookup, with
            // QSR_ID as the value and QSR_RELATIONNAME as the display. The lookup's source and
            // columns are cleared before each bind.
            DataTable dt = OfferHelper.GetSendArea(strFeeType);

            if (Utility.GetRowCount(dt) > 0)
            {
                dt_Send = dt;
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                // With no rows the lookup is emptied, but dt_Send keeps the table it held before.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }

            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// This is the search entry point and reloads the grid for the selected tab.
        /// </summary>
        public override void Serach()
        {
            BindGridData();
        }

        private void BindGridData()
        {
            // Each tab has its own table and data source. Only the active tab's source gets
            // groupControl1 as its panel, and the other source's panel is set to null.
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

            // The controls in groupControl2 are made editable after each load.
            Utility.SetReadOnly(groupControl2.Controls, false);


            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The send-area editor is set from the focused row's column named by
                // txt_SendArea.Tag. LoadDetail then fills the site text and formulas for that row.
                // Both steps run before MoveFirst.
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = this.gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    //加载详细信息
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }

                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = this.gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    //加载详细信息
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
        /// 绑定联系信息
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row)
        {
            // The site lookup is the same as in the two-argument overload. This version stores
            // ISLOAD as the integer 1 rather than the string "1", and it loads formulas through
            // BindFormulas.
            DataRow[] foundRows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");

            if (foundRows != null && foundRows.Length > 0)
            {
                if (foundRows[0].RowState != DataRowState.Added)
                {
                    string strText = GetDispSite(row["QDA_QDRID"].ToString());

                    if (!string.IsNullOrWhiteSpace(strText))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strText;
                        row["ISLOAD"] = 1;
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = foundRows[0]["DISPSITENAME"].ToString();
                }
            }

            // A quote not in Added state gets BindFormulas(0), and a new quote with qe_Copy_Index
            // "1" gets BindFormulas(1). Any other new quote keeps the current formula list.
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
        /// 派件网点
        /// </summary>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            // The dispatch-area service is queried by QDA_QDRID, and every returned QDA_SITE is
            // collected into me_SiteText. The method returns that text, so calling it also changes
            // what the print button would print.
            try
            {
                string _strID = strID;
                string _text = string.Empty;

                if (!string.IsNullOrWhiteSpace(_strID))
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QDA_QDRID", _strID);
                    dic.Add("UPDATESTATUS", "1");

                    string strInput = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");

                    DataSet dsResult = HttpHelper.TransData(ServerName.WS_COMM_FINANCE, MethodName.qryT_FINANCE_DISAREA, strInput);

                    if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                    {
                        string strText = string.Empty;

                        DataTable dt = dsResult.Tables[0];

                        foreach (DataRow dr in dt.Rows)
                        {
                            // Each site is prefixed with a semicolon and one more is appended at
                            // the end, so sites A and B give ";A;B;".
                            strText += ";" + dr["QDA_SITE"].ToString();
                        }

                        me_SiteText.Text = strText + ";";
                    }
                    else
                    {
                        // A blank ID, a failed transfer or an empty result clears me_SiteText. The
                        // caller then gets an empty string, and LoadDetail leaves the row
                        // untouched.
                        me_SiteText.Text = string.Empty;
                    }
                }
                else
                {
                    me_SiteText.Text = string.Empty;
                }

                _text = me_SiteText.Text;

                return _text;
            }
            catch (Exception)
            {
                // Any exception shows a server-failure message and returns an empty string.
                // me_SiteText is not cleared in this path.
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return "";
            }
        }
    }
}
