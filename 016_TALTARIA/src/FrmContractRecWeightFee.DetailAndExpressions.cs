/*
 * Drives the detail side of the quote fee form. When a quote row is focused, its dispatch-site
 * text is resolved and its formula rows are fetched from the service into dt_Formulas, which is
 * shown through curDataSource3. Other handlers check for duplicate or expired quotes, insert
 * button text into the expression and hint boxes, add, save, cancel and delete formulas, print
 * site text and bind send areas. The handlers share dt_Disp, dt_usingResult, dt_overResult,
 * dt_Formulas, number and flagFormulas. Tab index 0 shows the quotes in use and tab 1 the overdue
 * ones. The formula add, save and key handlers return on tab 1, and add, save and delete refuse to
 * run while dt_usingResult holds unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    public partial class FrmContractRecWeightFee : BaseFrm
    {
        /// <summary>
        /// 加载详细信息
        /// </summary>
        private void LoadDetail(DataRow row,int i)
        {
            // Finds the cached dispatch-area record for this quote's QDA_QDRID in dt_Disp; when
            // several records match, only the first is used.
            DataRow[] result = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (result != null && result.Length > 0)
            {
                // Cached records that are not newly added are refreshed from the server through
                // GetDispSite. Newly added ones already carry their DISPSITENAME locally, so that
                // text is copied straight across.
                if (result[0].RowState != DataRowState.Added)
                {
                    string siteName = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(siteName))
                    {
                        // Remembers whether the quote row was Unchanged before QDR_RELATIONSITE
                        // and ISLOAD are filled. AcceptChanges then puts it back to Unchanged, so
                        // the display columns do not count as edits. Without this, the GetChanges
                        // checks in the add, save and delete formula handlers would report unsaved
                        // left-hand data.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = siteName;

                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = result[0]["DISPSITENAME"].ToString();
                }
            }

            // A saved quote loads the formulas stored under its own QE_ID. A new row loads
            // formulas only when qe_Copy_Index is "1", using QE_OLD_ID so the copy starts from the
            // source quote's formulas. Any other new row leaves dt_Formulas and the grid as they
            // were.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        // Query parameters travel as a one-row table named T_FINANCE_FORMULAS_QRY,
                        // built from this dictionary. Every server query in this file sends
                        // UPDATESTATUS "1".
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        dic.Add("FM_QEID", row["QE_ID"].ToString());
                        string sqlJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds_result_Formulas = HttpHelper.TransData(ServerName.ExpressService1, MethodName.qryT_FINANCE_FORMULAS, sqlJson); ;
                        if (Utility.IsTranOK(ds_result_Formulas))
                        {
                            dt_Formulas = ds_result_Formulas.Tables[0];

                            #region 添加列
                            // When the service returns a table with no columns, the expected
                            // formula schema is added by hand. The grid, the editors bound to
                            // these column names and later new rows then still have their fields.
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
                            #endregion

                            // Marks every loaded row as Unchanged, so that at save time GetChanges
                            // holds only the user's own edits.
                            dt_Formulas.AcceptChanges();
                            // number becomes "0" when there are no formula rows. Otherwise it is
                            // the largest FM_NAME from DataTable.Compute, turned into text by
                            // ToString.
                            if (dt_Formulas == null ||Utility.GetRowCount (dt_Formulas)<=0)
                            {
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // Rebinds curDataSource3 to the new table, focuses the first formula
                            // row and calls ModifyData. btn_Cancel_Click uses the same last two
                            // calls after cancelling.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // Shown when IsTranOK rejects the reply. Exceptions thrown along the
                            // way go to the catch below, which shows their own message.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                // Repeats the query above, but keyed by QE_OLD_ID, for a new row copied from an
                // existing quote.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {

                    try
                    {
                        if (row != null)
                        {


                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("UPDATESTATUS", "1");
                            dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                            string sqlJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                            DataSet ds_result_Formulas = HttpHelper.TransData(ServerName.ExpressService1, MethodName.qryT_FINANCE_FORMULAS, sqlJson); ;
                            if (Utility.IsTranOK(ds_result_Formulas))
                            {
                                dt_Formulas = ds_result_Formulas.Tables[0];

                                #region 添加列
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
                                #endregion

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
        /// 检查使用报价/过期报价数据重复性
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // Header fields must pass ValitDataBox before any duplicate query is sent.
            if (!ValitDataBox()) return;
                            // Collects the message text for the first flagged row of whichever tab
                            // is active.
                            StringBuilder builder = new StringBuilder();
                        try
                        {
                            // Tab 0 asks for duplicates among quotes in use with qry_Type "1". The
                            // other tab sends qry_Type "2" together with the current time as
                            // QE_ENDDATE.
                            if (tabInfo.SelectedTabPageIndex == 0)
                            {
                                #region 检查使用报价
                                Dictionary<string, string> dic1 = new Dictionary<string, string>();
                                dic1.Add("UPDATESTATUS", "1");
                                dic1.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                                dic1.Add("QE_FEETYPE", strFeeType);
                                dic1.Add("qry_Type", "1");
                                string sqlJson1 = JsonConvertHelper.DicToTableJson(dic1, "T_FINANCE_QPRICE_QRY");
                                DataSet ds_result_dt_RepeatResult = HttpHelper.TransData(ServerName.ExpressService1, MethodName.qryRepeatQprice, sqlJson1);
                                if (Utility.IsTranOK(ds_result_dt_RepeatResult) && Utility.GetRowCount(ds_result_dt_RepeatResult.Tables[0]) > 0)
                                {
                                    dt_usingResult = ds_result_dt_RepeatResult.Tables[0];
                                    // Rows whose HINT_INDEX is '1' carry the duplicate hint. Only
                                    // the first is reported, and Rows.Remove drops it outright, so
                                    // no Deleted row stays behind for GetChanges to find.
                                    DataRow[] row = dt_usingResult.Select("HINT_INDEX = '1'");

                                    if (row.Length > 0)
                                    {
                                        builder.Append("详细：报价数据重复.\n");
                                        builder.Append("报价名称：" + row[0]["QE_NAME"].ToString() + "\n");
                                        builder.Append("寄件区域：" + row[0]["QSA_QSRNAME"].ToString() + "\n");
                                        builder.Append("寄件网点：" + row[0]["QSA_SITE"].ToString() + "\n");
                                        builder.Append("派件网点：" + row[0]["QDA_SITE"].ToString() + "\n");
                                        builder.Append("运输方式：" + row[0]["QE_CLASS"].ToString() + "\n");
                                        builder.Append("项目客户：" + row[0]["UPDATEMAN"].ToString() + "\n");
                                        builder.Append("使用网点：" + row[0]["QE_USERSITENAME"].ToString() + "\n");
                                        XtraMessageBox.Show(builder.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                                        dt_usingResult.Rows.Remove(row[0]);
                                    }
                                    // Adds the display columns that LoadDetail fills.
                                    // AcceptChanges then makes the fresh table start with no
                                    // pending changes, which the formula handlers rely on.
                                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                                    dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                                    dt_usingResult.Columns.Add("ISLOAD");

                                    dt_usingResult.AcceptChanges();
                                    // The result is bound straight to gc_UsingQprice here, while
                                    // BindGridData routes the same table through curDataSource1.
                                    gc_UsingQprice.DataSource = dt_usingResult;
                                }
                                else
                                {
                                    // Also shown when the query fails, because the condition above
                                    // needs both a successful reply and at least one row.
                                    XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                #endregion
                            }
                            else
                            {
                                #region 检查过期报价
                                Dictionary<string, string> dic1 = new Dictionary<string, string>();
                                dic1.Add("UPDATESTATUS", "1");
                                dic1.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                                dic1.Add("QE_FEETYPE", strFeeType);
                                // The expiry cutoff is the client's local time, formatted down to
                                // seconds.
                                dic1.Add("QE_ENDDATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                                dic1.Add("qry_Type", "2");
                                string sqlJson1 = JsonConvertHelper.DicToTableJson(dic1, "T_FINANCE_QPRICE_QRY");
                                DataSet ds_result_dt_RepeatResult = HttpHelper.TransData(ServerName.ExpressService1, MethodName.qryRepeatQprice, sqlJson1);
                                if (Utility.IsTranOK(ds_result_dt_RepeatResult) && Utility.GetRowCount(ds_result_dt_RepeatResult.Tables[0]) > 0)
                                {
                                    // Same flow as the tab 0 branch, but it fills dt_overResult
                                    // and binds gc_OverDueQprice.
                                    dt_overResult = ds_result_dt_RepeatResult.Tables[0];
                                    DataRow[] row = dt_overResult.Select("HINT_INDEX = '1'");

                                    if (row.Length > 0)
                                    {
                                        builder.Append("详细：报价数据重复.\n");
                                        builder.Append("报价名称：" + row[0]["QE_NAME"].ToString() + "\n");
                                        builder.Append("寄件区域：" + row[0]["QSA_QSRNAME"].ToString() + "\n");
                                        builder.Append("寄件网点：" + row[0]["QSA_SITE"].ToString() + "\n");
                                        builder.Append("派件网点：" + row[0]["QDA_SITE"].ToString() + "\n");
                                        builder.Append("运输方式：" + row[0]["QE_CLASS"].ToString() + "\n");
                                        builder.Append("项目客户：" + row[0]["UPDATEMAN"].ToString() + "\n");
                                        builder.Append("使用网点：" + row[0]["QE_USERSITENAME"].ToString() + "\n");
                                        XtraMessageBox.Show(builder.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        dt_overResult.Rows.Remove(row[0]);
                                    }
                                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                                    dt_overResult.Columns.Add("QDR_RELATIONNAME");
                                    dt_overResult.Columns.Add("ISLOAD");

                                    dt_overResult.AcceptChanges();
                                    gc_OverDueQprice.DataSource = dt_overResult;
                                }
                                else
                                {
                                    XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                #endregion
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    
        }

        /// <summary>
        /// 在报价表达式光标处插入按钮文字
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            // Maps the caret into the trimmed text by subtracting the leading whitespace and
            // clamping to the range 0 to trimmed length. Example: text "  a+b " with the caret at
            // 4 has 2 leading spaces, so j is 2. The trimmed text "a+b" has length 3, so button
            // "<" gives "a+" + "<" + "b" = "a+<b".
            int j = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int jj = txt_FM_EXPRESSION.Text.Trim().Length;
            // The whole text is replaced, so leading and trailing whitespace is dropped. Setting
            // Text moves the caret, which is why the caret is set again afterwards.
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, j) + btn.Text + txt_FM_EXPRESSION.Text.Trim().Substring(j, jj - j);//至关重要
            txt_FM_EXPRESSION.Focus();
            // Puts the caret one character past j, which is just after the inserted text when the
            // button text is a single character.
            txt_FM_EXPRESSION.SelectionStart = j + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;

        }

        /// <summary>
        /// 添加或修改提示
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            // Same caret mapping and insertion as the expression handler, applied to the hint box
            // txt_FM_TEXT.
            int k = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int kk = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, k) + btn.Text + txt_FM_TEXT.Text.Trim().Substring(k, kk - k);//至关重要
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = k + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// 添加报价表达式
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas are not edited on the overdue tab.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // A formula needs at least one quote to belong to, and the quote table must have no
            // unsaved changes first.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // When the focused formula is still new, it must pass ValidData and go through
                // SaveFormulas before another row is added. A failed check stops the add.
                if (dt_Formulas.Rows.Count > 0)
                {
                    DataRow row = gv_Formulas.GetFocusedDataRow();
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
                // Appends the new formula row through AddFormulasNewRow. This runs even when
                // dt_Formulas is empty.
                AddFormulasNewRow();  //加载一条Fomulars数据

            }
        }

        /// <summary>
        /// 保存报价表达式
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // Returns quietly when there are no formula rows at all.
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }

            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Commits the grid's pending cell edit into the focused row, so GetChanges below
                // includes the value being typed.
                this.gv_Formulas.UpdateCurrentRow();
                if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
                {
                    return;
                }
              // ValidDateSave must pass before anything is sent to the server.
              if (!ValidDateSave())     return;

                    try
                    {
                        SaveFormulas();
                        // Clone copies only the schema. The changed rows are then sorted by
                        // RowState into add, update and delete tables.
                        DataTable addDt = dt_Formulas.Clone();
                        DataTable updateDt = dt_Formulas.Clone();
                        DataTable deleteDt = dt_Formulas.Clone();
                        // GetChanges returns a separate table holding only the added, modified and
                        // deleted rows.
                        DataTable tableWeight = dt_Formulas.GetChanges();
                        if (Utility.GetRowCount(tableWeight) > 0)
                        {
                            foreach (DataRow Roww in tableWeight.Rows)
                            {
                                if (Roww.RowState == DataRowState.Added)
                                {
                                    addDt.ImportRow(Roww);
                                }
                                if (Roww.RowState == DataRowState.Modified)
                                {
                                    updateDt.ImportRow(Roww);
                                }
                                if (Roww.RowState == DataRowState.Deleted)
                                {
                                    // A Deleted row cannot be read through its current values.
                                    // RejectChanges on this copy restores its original values as
                                    // an Unchanged row, and ImportRow then places it in deleteDt
                                    // with its original FM_ID and other fields.
                                    Roww.RejectChanges();
                                    deleteDt.ImportRow(Roww);
                                }
                            }
                        }
                        // The table names tell the service which operation each set is for. All
                        // three tables are sent, even when some are empty.
                        addDt.TableName = "T_FINANCE_FORMULAS_ADD";
                        updateDt.TableName = "T_FINANCE_FORMULAS_UPT";
                        deleteDt.TableName = "T_FINANCE_FORMULAS_DEL";
                        DataSet dataTables = new DataSet();
                        dataTables.Tables.Add(addDt);
                        dataTables.Tables.Add(updateDt);
                        dataTables.Tables.Add(deleteDt);
                        string sqlJson = JsonConvertHelper.MassDataSetConvertJson(dataTables);
                        DataSet dt = HttpHelper.TransData(ServerName.ExpressService1, MethodName.saveFormulas, sqlJson);

                        // On success flagFormulas is reset and BindFormulas(0) reloads the
                        // formulas from the server. On failure the local changes stay pending, so
                        // the user can save again.
                        if (Utility.IsTranOK(dt))
                        {
                            XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            flagFormulas = 0;
                            BindFormulas(0);
                        }
                        else
                        {
                            XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets flagFormulas and calls CancelData, then returns focus to the first formula
            // row.
            flagFormulas = 0;
            curDataSource3.CancelData();

            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除报价表达式
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting is refused while the quote table has unsaved changes.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DataRow row = gv_Formulas.GetFocusedDataRow();
                if (row == null)
                {
                    return;
                }
                // A formula that was never saved is simply removed: calling Delete on an Added row
                // detaches it, and no server call is made. Focus then moves to the last row.
                if (row.RowState == DataRowState.Added)
                {
                    row.Delete();
                    gv_Formulas.MoveLast();
                    return;
                }
                try
                {
                    // A saved formula is removed through curDataSource3.DeleteData, but only when
                    // the grid has a selection.
                    if (gv_Formulas.SelectedRowsCount > 0)
                    {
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
        /// 报价表达式添加
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(Object sender, KeyEventArgs e)
        {
            // On tab 0, typing into the expression box without any quote shows a warning and
            // stops. On the other tab the key press is ignored.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                return;
            }
            // KeyDown fires before the character is inserted. The first key press into an empty
            // box, while no formula rows exist, therefore creates a row that receives the typing.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// 快速打印
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // Prints only when me_SiteText has text. OfferHelper.TurnDataTable turns that text
            // into a table, and the user's owner site and employee name go to the report
            // constructor.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {

                string strTest = me_SiteText.Text;
                string[] strRequest = { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods xr = new XrReportCenterBigGoods(strRequest);
                DataTable dt = OfferHelper.TurnDataTable(strTest);

                // The same table is set as DataSource and DataAdapter, with its TableName as
                // DataMember, before the preview opens.
                xr.DataSource = dt;
                xr.DataMember = dt.TableName;
                xr.DataAdapter = dt;

                xr.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            // The old lookup source and columns are cleared before rebinding, so columns from an
            // earlier binding are not kept. When no areas come back the editor is left empty,
            // while dt_Send keeps its previous table.
            DataTable sendDt = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(sendDt) > 0)
            {
                dt_Send = sendDt;
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// Reloads the grid for the active tab and hands groupControl1 to that tab's data source,
        /// detaching the other source from it. The header panel therefore edits only the active
        /// table. The controls in groupControl2 are then made editable.
        /// </summary>
        private void BindGridData()
        {
            DataRow row;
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
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (this.gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag holds the name of the column whose focused-row value fills
                    // the send-area editor.
                    this.txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        // The detail is loaded for the row focused at this point, before MoveFirst
                        // below changes the focus.
                        LoadDetail(row);
                    }
                }

                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (this.gv_OverDueQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// Resolves the dispatch-site text exactly as the two-argument overload does. Formula
        /// loading is left to BindFormulas: 0 for a saved quote, 1 for a new row copied from
        /// another quote.
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            DataRow[] result = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (result != null && result.Length > 0)
            {
                if (result[0].RowState != DataRowState.Added)
                {
                    string siteName = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(siteName))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = siteName;

                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = result[0]["DISPSITENAME"].ToString();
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
        #region ....子程序...
        /// <summary>
        /// Queries the dispatch-area sites for a QDR id and joins their QDA_SITE values, each with
        /// a leading ";", then adds a final ";". Example: sites A and B give ";A;B;". The text is
        /// written into the cached dt_Disp record and accepted, so the cache update is not a
        /// pending change. Returns null for an empty id, a failed or empty reply, or an exception.
        /// </summary>
        public string GetDispSite(string strID)
        {
            string strResult = strID;
            if (!string.IsNullOrWhiteSpace(strResult))
            {
                DataRow[] result = dt_Disp.Select("QDR_ID='" + strResult + "'");
                try
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QDA_QDRID", strResult);
                    dic.Add("UPDATESTATUS", "1");
                    string sqlJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                    DataSet ds_result_QAddress = HttpHelper.TransData(ServerName.ExpressService1, MethodName.qryT_FINANCE_DISAREA, sqlJson);
                    // Both a successful reply and at least one row are needed before the cache is
                    // touched.
                    if (Utility.IsTranOK(ds_result_QAddress) && Utility.GetRowCount(ds_result_QAddress) > 0)
                    {
                        string strSite = string.Empty;

                        DataTable dt = ds_result_QAddress.Tables[0];
                        foreach (DataRow row in dt.Rows)
                        {
                            strSite = strSite + ";" + row["QDA_SITE"].ToString();
                        }
                        // result[0] is the cached record found above. Its DISPSITENAME is
                        // overwritten on each successful call.
                        result[0]["DISPSITENAME"] = strSite + ";";
                        result[0].AcceptChanges();

                        return result[0]["DISPSITENAME"].ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception)
                {
                    // Any exception is reported as a server failure and null is returned.
                    // LoadDetail then leaves QDR_RELATIONSITE as it was.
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
        /// Checks the header fields in a fixed order and stops at the first empty or inconsistent
        /// one, showing a message and focusing that editor. The dates are compared by parsing the
        /// editors' text with DateTime.Parse. Equal start and end dates pass.
        /// </summary>
        public bool ValitDataBox()
        {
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
            if (DateTime.Parse (date_QE_STARTDATE.Text)>DateTime.Parse(date_QE_ENDDATE.Text))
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

        #endregion
    }
}
