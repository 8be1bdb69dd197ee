/*
 * Loads and edits the detail side of the weight-fee quote screen: dispatch-site names and
 * calculation expressions for the focused quote, duplicate-quote checks, and printing of site
 * codes. Grid focus changes and BindGridData call LoadDetail, which fills the quote row's dispatch
 * sites through GetDispSite and loads the expression table for the quote. dt_Formulas,
 * curDataSource3 and gv_Formulas are shared by the load, add, save, cancel and delete handlers.
 * The expression handlers refuse to run while dt_usingResult has unsaved changes, so the quote
 * must be saved before its expressions are changed.
 */
using System;
using System.ComponentModel.Design;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;


namespace TALTARIA
{
    public partial class FrmContractPayWeightFee : BaseFrm
    {
        #region Method
        /// <summary>
        /// 加载明细
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            #region 派件区域名称
            // Looks up the dispatch-area row whose QDR_ID matches the quote's QDA_QDRID; with no
            // match the site name is left alone and only the expressions are loaded.
            DataRow[] drArray = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drArray != null && drArray.Length > 0)
            {
                // A dispatch area that is still a new local row has nothing on the server, so its
                // cached DISPSITENAME is used instead of a server query.
                if (drArray[0].RowState != DataRowState.Added)
                {

                    string strAreaName = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strAreaName))
                    {
                        // Filling the display columns marks the row Modified; if it was Unchanged
                        // before, AcceptChanges puts it back so the fill does not count as an
                        // unsaved quote edit and block the expression buttons.
                        bool wasUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strAreaName;
                        // ISLOAD is set to "1" only when the site names were fetched from the
                        // server.
                        row["ISLOAD"] = "1";
                        if (wasUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = drArray[0]["DISPSITENAME"].ToString();
                }
            }
            #endregion

            //如果是新增，并且复制标记为0，则不要去取计算表达式了
            if (row.RowState != DataRowState.Added)
            {
                #region 计算表达式

                // A quote already saved loads its own expressions by QE_ID; a new row loads them
                // only when it is a copy (see the else branch).
                try
                {
                    if (row != null)
                    {
                        // The query asks for expressions whose FM_QEID equals this quote's QE_ID.
                        Dictionary<string, string> strDic = new Dictionary<string, string>
                        {
                            {"UPDATESTATUS","1"},
                            {"FM_QEID",row["QE_ID"].ToString()} 
                        };
                        // The dictionary is wrapped as a one-row table named
                        // T_FINANCE_FORMULAS_QRY and sent to the formula query method.
                        string sJson_Formulas = JsonConvertHelper.DicToTableJson(strDic, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.V2_Echo, MethodName.qryT_FINANCE_FORMULAS, sJson_Formulas);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // An empty result can arrive with no columns; the expected columns are
                            // added so the grid and editors still have fields to bind to.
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
                                dt_Formulas.Columns.Add("FM_TYPE");//表达式类型标识，0:报价维护，1:报价项目类型表达式，2:关系类型中取对方网点
                            }
                            // AcceptChanges makes the freshly loaded rows Unchanged, so later
                            // GetChanges calls report only the user's edits.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas != null && Utility.GetRowCount(dt_Formulas) > 0)
                            {
                                // number holds the largest FM_NAME in the table, or "0" when there
                                // are no rows.
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            else
                            {
                                number = "0";
                            }
                            // The table is bound first, then the first row is focused, then
                            // ModifyData is called on the data source.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // A failed transfer only shows a message; dt_Formulas and the binding
                            // keep their previous contents.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion
            }
            else
            {
                //如果是新增，并且复制标记为1，则表明是复制原报价信息，则获取原报价信息
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    //如果是复制原报价的信息，则从原报价ID中获取表达式信息
                    #region 计算表达式

                    try
                    {
                        // A copied quote has no expressions of its own yet, so the query uses
                        // QE_OLD_ID, the id of the quote it was copied from.
                        if (row != null)
                        {
                            Dictionary<string, string> strDic = new Dictionary<string, string>
                            {
                                {"UPDATESTATUS","1"},
                                {"FM_QEID",row["QE_OLD_ID"].ToString()} 
                            };
                            string sJson_Formulas = JsonConvertHelper.DicToTableJson(strDic, "T_FINANCE_FORMULAS_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.V2_Echo, MethodName.qryT_FINANCE_FORMULAS, sJson_Formulas);
                            if (Utility.IsTranOK(ds))
                            {
                                // Same handling as the saved-quote branch: add columns when the
                                // result has none, accept changes, work out number and rebind.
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
                                    dt_Formulas.Columns.Add("FM_TYPE");//表达式类型标识，0:报价维护，1:报价项目类型表达式，2:关系类型中取对方网点
                                }
                                dt_Formulas.AcceptChanges();
                                if (dt_Formulas != null && Utility.GetRowCount(dt_Formulas) > 0)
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
                    #endregion
                }
            }
        }

        /// <summary>
        /// 报价查重
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // Nothing is queried until the header fields pass ValitDataBox.
            if (!ValitDataBox())
            {
                return;
            }
            // Heading placed before the duplicate details in the message box.
            string strHint = "详细：报价数据重复.\n";
            Dictionary<string, string> strDic;
            try
            {
                StringBuilder str_HintText = new StringBuilder();
                //使用报价查重
                if (tabInfo.SelectedTabPageIndex == 0)
                {

                    // Tab 0 checks the quotes in use (qry_Type "1") for the current user's owner
                    // site and fee type.
                    strDic = new Dictionary<string, string>
                    {
                        {"UPDATESTATUS","1"},
                        {"QE_USERSITENAME",BaseInfoCommon.CurrentUser.OWNER_SITE},
                        {"QE_FEETYPE",strFeeType},
                        {"qry_Type","1"},
                    };

                    string strJson = JsonConvertHelper.DicToTableJson(strDic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.V2_Echo, MethodName.qryRepeatQprice, strJson);
                    // Results are used only when the call succeeded and returned at least one row;
                    // a successful empty reply gives the "no duplicate" message.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        // The result replaces dt_usingResult, which the expression handlers check
                        // for rows and unsaved changes.
                        dt_usingResult = ds.Tables[0];
                        //使用报价查重标记
                        DataRow[] drArray = dt_usingResult.Select("HINT_INDEX = '1'");

                        // A row with HINT_INDEX "1" describes the duplicate; its fields are shown
                        // to the user in one message.
                        if (drArray.Length > 0)
                        {
                            str_HintText.Append(strHint);

                            str_HintText.Append("报价名称：" + drArray[0]["QE_NAME"].ToString() + "\n");
                            str_HintText.Append("寄件区域：" + drArray[0]["QSA_QSRNAME"].ToString() + "\n");
                            str_HintText.Append("寄件网点：" + drArray[0]["QSA_SITE"].ToString() + "\n");
                            str_HintText.Append("派件网点：" + drArray[0]["QDA_SITE"].ToString() + "\n");
                            str_HintText.Append("运输方式：" + drArray[0]["QE_CLASS"].ToString() + "\n");
                            str_HintText.Append("项目客户：" + drArray[0]["UPDATEMAN"].ToString() + "\n");
                            str_HintText.Append("使用网点：" + drArray[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(str_HintText.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);

                            // The hint row is taken out so the grid holds only quote rows.
                            dt_usingResult.Rows.Remove(drArray[0]);
                        }
                        // These are the columns that LoadDetail writes the dispatch-site names and
                        // load flag into.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");

                        // AcceptChanges clears the removal and any pending states, so GetChanges
                        // on the table returns nothing and the expression handlers are not
                        // blocked.
                        dt_usingResult.AcceptChanges();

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
                //过期报价查重
                else
                {

                    // The expired-quote check sends qry_Type "2" and the current time as
                    // QE_ENDDATE, in "yyyy-MM-dd HH:mm:ss" form.
                    strDic = new Dictionary<string, string>
                    {
                        {"UPDATESTATUS","1"},
                        {"QE_USERSITENAME",BaseInfoCommon.CurrentUser.OWNER_SITE},
                        {"QE_FEETYPE",strFeeType},
                        {"QE_ENDDATE",DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")},
                        {"qry_Type","2"},
                    };

                    string strJson = JsonConvertHelper.DicToTableJson(strDic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.V2_Echo, MethodName.qryRepeatQprice, strJson);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        // Same steps as the in-use branch, but the result goes to dt_overResult
                        // and gc_OverDueQprice.
                        dt_overResult = ds.Tables[0];
                        //过期报价查重标记.
                        DataRow[] drArray = dt_overResult.Select("HINT_INDEX = '1'");

                        if (drArray.Length > 0)
                        {
                            str_HintText.Append(strHint);

                            str_HintText.Append("报价名称：" + drArray[0]["QE_NAME"].ToString() + "\n");
                            str_HintText.Append("寄件区域：" + drArray[0]["QSA_QSRNAME"].ToString() + "\n");
                            str_HintText.Append("寄件网点：" + drArray[0]["QSA_SITE"].ToString() + "\n");
                            str_HintText.Append("派件网点：" + drArray[0]["QDA_SITE"].ToString() + "\n");
                            str_HintText.Append("运输方式：" + drArray[0]["QE_CLASS"].ToString() + "\n");
                            str_HintText.Append("项目客户：" + drArray[0]["UPDATEMAN"].ToString() + "\n");
                            str_HintText.Append("使用网点：" + drArray[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(str_HintText.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                            //移除提示行，不然是会影响下面的操作
                            dt_overResult.Rows.Remove(drArray[0]);
                        }


                        // Columns that LoadDetail fills for each row.
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");

                        // Leaves the table with no pending changes before it is bound.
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
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 在计算表达式光标处插入按钮文本
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // Used for any operator button wired to this handler; the button's Text is what gets
            // inserted.
            SimpleButton curBtn = sender as SimpleButton;

            // The caret position is shifted left by the number of leading spaces (which Trim
            // drops) and clamped to 0..trimmed length. Example: text "  ab " with the caret at 3
            // has 2 leading spaces, so index is 1 in "ab".
            int index = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int length = txt_FM_EXPRESSION.Text.Trim().Length;
            // The text is rebuilt trimmed with the button text inserted at index; in the example,
            // "<" gives "a<b".
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, index) + curBtn.Text +
                               txt_FM_EXPRESSION.Text.Trim().Substring(index, length - index);
            txt_FM_EXPRESSION.Focus();
            // The caret moves to index + 1, which is just after a one-character insert (2 in the
            // example).
            txt_FM_EXPRESSION.SelectionStart = index + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// 在表达式文本光标处插入按钮文本
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            // Same caret arithmetic as btn_LessThan_Click, applied to txt_FM_TEXT.
            SimpleButton curBtn = sender as SimpleButton;

            // Caret offset minus leading-space count, clamped to the trimmed length.
            int index = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int length = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, index) + curBtn.Text +
                               txt_FM_TEXT.Text.Trim().Substring(index, length - index);
            txt_FM_TEXT.Focus();
            // The caret is placed one character after the insertion point.
            txt_FM_TEXT.SelectionStart = index + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// 添加表达式
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            //如果选中项目类型维护的报价按钮，则不允许其增加表达式
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                // Tab 1 holds expired quotes; adding expressions is allowed only on tab 0.
                return;
            }

            // Expressions belong to a quote, so at least one in-use quote must exist.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //先要判断左边的报价信息是否保存了，如果没有的话，先提示要先保存报价信息，再来维护对应的表达式.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                // Pending edits in dt_usingResult block the add until the quote is saved.
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            if (dt_Formulas.Rows.Count > 0)
            {
                // If the focused expression row is new and unsaved, it is validated and saved
                // first; a failed ValidData stops the add and keeps that row.
                DataRow currentRow = gv_Formulas.GetFocusedDataRow();
                if (currentRow != null)
                {
                    if (currentRow.RowState == DataRowState.Added)
                    {
                        bool flag = ValidData();
                        if (!flag)
                        {
                            return;
                        }
                        SaveFormulas();//新增行点击新增按钮自动保存
                    }
                }
            }
            // Reached when there are no expression rows, no focused row, the focused row is not
            // new, or the save step ran.
            AddFormulasNewRow();
        }

        /// <summary>
        /// 保存表达式
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            //如果选中项目类型维护的报价按钮，则不允许其增加表达式
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                // Saving expressions is blocked on the expired-quote tab.
                return;
            }

            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }

            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //先要判断左边的报价信息是否保存了，如果没有的话，先提示要先保存报价信息，再来维护对应的表达式.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            // UpdateCurrentRow moves the grid's in-progress edit into dt_Formulas, so GetChanges
            // below includes it.
            gv_Formulas.UpdateCurrentRow();
            // With no pending changes there is nothing to send and the method returns silently.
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
                // SaveFormulas runs before the changed rows are collected, so what it does to the
                // table decides what is sent.
                SaveFormulas();
                // Clone copies only the schema, giving three empty tables for the added, modified
                // and deleted rows.
                DataTable dtCreate = dt_Formulas.Clone();
                DataTable dtEdit = dt_Formulas.Clone();
                DataTable dtDelete = dt_Formulas.Clone();
                // GetChanges returns a copy, so the state changes below affect only that copy, not
                // dt_Formulas.
                DataTable workTable = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(workTable) > 0)
                {
                    foreach (DataRow curRow in workTable.Rows)
                    {
                        if (curRow.RowState == DataRowState.Added)
                        {
                            dtCreate.ImportRow(curRow);
                        }
                        if (curRow.RowState == DataRowState.Modified)
                        {
                            dtEdit.ImportRow(curRow);
                        }
                        if (curRow.RowState == DataRowState.Deleted)
                        {
                            // A deleted row's current values cannot be read; RejectChanges on the
                            // copy restores its original values and makes it Unchanged, so
                            // ImportRow brings in a readable row carrying the key to delete.
                            curRow.RejectChanges();
                            dtDelete.ImportRow(curRow);
                        }
                    }
                }
                // These table names tell the save method which rows are inserts, updates and
                // deletes.
                dtCreate.TableName = "T_FINANCE_FORMULAS_ADD";
                dtEdit.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDelete.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds = new DataSet();
                ds.Tables.Add(dtCreate);
                ds.Tables.Add(dtEdit);
                ds.Tables.Add(dtDelete);
                // All three tables, even empty ones, go in one request.
                string dataSetToJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet dsResult = HttpHelper.TransData(ServerName.V2_Echo, MethodName.saveFormulas, dataSetToJson);
                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful save flagFormulas is reset and BindFormulas(0) reloads
                    // the expressions from the server.
                    flagFormulas = 0;
                    BindFormulas(0);
                }
                else
                {
                    // On failure dt_Formulas keeps its pending changes, so the user can save
                    // again.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 取消表达式
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets flagFormulas, calls CancelData on the data source, focuses the first row,
            // then calls ModifyData, the same order used after a load.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除计算表达式
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {

                //先要判断左边的报价信息是否保存了，如果没有的话，先提示要先保存报价信息，再来维护对应的表达式.
                if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
                {
                    // Deleting is blocked while the quote grid has unsaved edits.
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }

                DataRow currentRow = gv_Formulas.GetFocusedDataRow();
                if (currentRow == null)
                {
                    return;
                }
                // A row that was never saved is removed locally: Delete on an Added row drops it
                // from the table, and focus moves to the last row.
                if (currentRow.RowState == DataRowState.Added)
                {
                    currentRow.Delete();
                    gv_Formulas.MoveLast();
                }
                else
                {
                    try
                    {
                        // Saved rows are deleted through curDataSource3 only when the grid has a
                        // selection; otherwise the user is asked to select one.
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
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
        }

        /// <summary>
        /// 按键时自动添加计算表达式行
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            //如果选中项目类型维护的报价按钮，则不允许其增加表达式
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // On the in-use tab a message is shown when there are no quotes yet; on the
                // expired tab the keypress is ignored.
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
            // When the expression table is empty and the box is blank, the first keypress creates
            // a row for the typed expression.
            if (Utility.GetRowCount(dt_Formulas) <= 0 &&
                string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// 打印网点条码.也可以打印网点区域的条码
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // Blank text shows the "nothing to print" message and no report is built.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strCode = me_SiteText.Text;
                // The report is given the current user's owner site and employee name, in that
                // order.
                string[] strData = new string[2];
                strData[0] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                strData[1] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;

                XrReportCenterBigGoods xrReport_NewGoods = new XrReportCenterBigGoods(strData);

                // OfferHelper.TurnDataTable turns the entered text into the table the report
                // prints from; that table is used as DataSource, DataAdapter and, through its
                // name, DataMember.
                DataTable dt = OfferHelper.TurnDataTable(strCode);
                xrReport_NewGoods.DataSource = dt;
                xrReport_NewGoods.DataMember = dt.TableName;
                xrReport_NewGoods.DataAdapter = dt;
                xrReport_NewGoods.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region Function
        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            //绑定寄件区域
            DataTable dt = OfferHelper.GetSendArea(strFeeType);
            // Only a non-empty result replaces dt_Send and is rebound with QSR_ID as value and
            // QSR_RELATIONNAME as display text.
            if (Utility.GetRowCount(dt) > 0)
            {
                dt_Send = dt;
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                // With no send areas the lookup is cleared, but dt_Send keeps the table it held
                // before.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            // Accepting changes keeps the send-area table free of pending row states.
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// 绑定使用的，和过期的报价
        /// </summary>
        private void BindGridData()
        {
            // Tab 0 loads the quotes in use into curDataSource1 and attaches the shared detail
            // panel groupControl1 to it, detaching it from curDataSource2; tab 1 does the reverse
            // with the expired quotes.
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
            // The detail panel controls in groupControl2 are made editable after binding.
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // When the grid has rows, the send-area box takes the focused row's value from the
                // column named in txt_SendArea.Tag, and that row's detail is loaded.
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow row1 = gv_UsingQprice.GetFocusedDataRow();
                    if (row1 != null)
                    {
                        LoadDetail(row1);
                    }
                }

                // MoveFirst runs after the detail load; if it changes focus, FocusedRowChanged
                // loads the first row's detail.
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow row1 = gv_OverDueQprice.GetFocusedDataRow();
                    if (row1 != null)
                    {
                        LoadDetail(row1);
                    }
                }

                gv_OverDueQprice.MoveFirst();
            }
        }

        //加载详细信息
        private void LoadDetail(DataRow row)
        {
            #region 派件区域名称
            // Same dispatch-site fill as the two-argument overload.
            DataRow[] drArray = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drArray != null && drArray.Length > 0)
            {
                if (drArray[0].RowState != DataRowState.Added)
                {

                    string strAreaName = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strAreaName))
                    {
                        // Keeps a display-only fill from leaving the quote row Modified, so the
                        // expression buttons are not blocked.
                        bool wasUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strAreaName;
                        row["ISLOAD"] = "1";
                        if (wasUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = drArray[0]["DISPSITENAME"].ToString();
                }
            }
            #endregion

            //如果是新增，并且复制标记为0，则不要去取计算表达式了
            if (row.RowState != DataRowState.Added)
            {
                // BindFormulas(0) loads a saved quote's expressions; BindFormulas(1) is used for a
                // new row copied from an older quote; a new row that is not a copy leaves the
                // expression table as it is.
                BindFormulas(0);
            }
            else
            {
                //如果是新增，并且复制标记为1，则表明是复制原报价信息，则获取原报价信息
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    //如果是复制原报价的信息，则从原报价ID中获取表达式信息
                    #region 计算表达式
                    BindFormulas(1);
                    #endregion
                }
            }
        }

        /// <summary>
        /// 返回派件网点名称
        /// </summary>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            // Returns null for a blank id, a failed or empty reply, or an exception; otherwise
            // returns the joined site list.
            string strname = strID;

            if (!string.IsNullOrWhiteSpace(strname))
            {
                // The matching dt_Disp row is where the result is cached.
                DataRow[] drArray = dt_Disp.Select("QDR_ID='" + strname + "'");
                try
                {
                    Dictionary<string, string> strDic = new Dictionary<string, string>
                        {
                            {"QDA_QDRID",strname} ,  
                            {"UPDATESTATUS","1"}
                        };

                    // Asks the server for all dispatch sites whose QDA_QDRID matches the area id.
                    string strJson = JsonConvertHelper.DicToTableJson(strDic, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.V2_Echo, MethodName.qryT_FINANCE_DISAREA, strJson);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string strResult = string.Empty;
                        DataTable strSite = ds.Tables[0];

                        foreach (DataRow row in strSite.Rows)
                        {
                            // Each site gets a leading ";", and a final ";" is added after the
                            // loop; sites A and B give ";A;B;".
                            strResult = strResult + ";" + row["QDA_SITE"].ToString();
                        }
                        drArray[0]["DISPSITENAME"] = strResult + ";";
                        // AcceptChanges keeps the cached DISPSITENAME from showing as a pending
                        // change to the dispatch-area table.
                        drArray[0].AcceptChanges();
                        return drArray[0]["DISPSITENAME"].ToString();
                    }
                    return null;

                }
                catch (Exception)
                {

                    // Any exception during the query or caching is reported as a server failure
                    // and null is returned.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }

            }
            return null;

        }

        /// <summary>
        /// 验证报价基础数据
        /// </summary>
        public bool ValitDataBox()
        {
            // Fields are checked in this order and the first failure shows a message, focuses that
            // editor and returns false.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))//报价名称
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))//启用开始时间
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))//启用结束时间
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            // The dates are parsed from the editor text and the start must not be later than the
            // end; equal dates pass.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            // The use site is checked after the dates.
            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))//使用网点
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Each focus change in the in-use grid copies the row's send-area value into the editor
        /// and reloads its dispatch sites and expressions.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // The column read is the one named in txt_SendArea.Tag, the same column
                // BindGridData uses.
                this.txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        /// <summary>
        /// Same sync for the expired-quote grid, so the shared detail panel follows whichever grid
        /// has focus.
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // Sets the send area from the focused expired row, then reloads its detail.
                this.txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

    }
}
