/*
 * Loads and edits the detail side of this form: the pricing formulas that belong to a quote and
 * the list of sites for that quote's QDA_QDRID. When a quote row is focused, LoadDetail writes the
 * site list into the row, then loads the formulas into dt_Formulas, which curDataSource3 and
 * gv_Formulas display. The formula buttons insert caption text at the caret, add, save, cancel and
 * delete rows, and a save splits the pending changes of dt_Formulas into add, update and delete
 * tables sent in one server call. Tab index 0 works on dt_usingResult, any other index on
 * dt_overResult. Adding or saving formulas needs dt_usingResult to have rows and no unsaved
 * changes.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Control = System.Windows.Forms.Control;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

#endregion

namespace TALTARIA
{
    public partial class FrmSitePayUpStairsFee : BaseFrm
    {
        #region 公共方法

        /// <summary>
        /// 通过类型加载明细
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // Finds the dt_Disp row whose QDR_ID equals the quote's QDA_QDRID, with the id placed
            // inside single quotes in the filter text.
            DataRow[] drEdit = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drEdit != null && drEdit.Length > 0)
            {
                // A dt_Disp row that is not in Added state has its site list fetched through
                // GetDispSite. An Added row instead lends its own DISPSITENAME column (see the
                // else branch).
                if (drEdit[0].RowState != DataRowState.Added)
                {
                    string strReturnName = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strReturnName))
                    {
                        // The row's state is captured before the writes so that AcceptChanges can
                        // put an Unchanged row back to Unchanged. Without this, loading detail
                        // alone would make dt_usingResult.GetChanges() report the row and trip the
                        // "save the left data first" checks. An empty result from GetDispSite
                        // leaves the row untouched.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strReturnName;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    // No AcceptChanges here, so an Unchanged quote row becomes Modified when it
                    // takes the Added dt_Disp row's name.
                    row["QDR_RELATIONSITE"] = drEdit[0]["DISPSITENAME"].ToString();
                }
            }

            // A quote that is not newly added loads formulas by its own QE_ID. An added quote
            // loads only when qe_Copy_Index is "1", and then by QE_OLD_ID. Any other added quote
            // leaves dt_Formulas as it was.
            if (row.RowState != DataRowState.Added)
            {
                #region 如果是数据库存在的报价   加载对应的报价表达式

                try
                {
                    if (row != null)
                    {
                        // The query is a single-row table named T_FINANCE_FORMULAS_QRY holding
                        // UPDATESTATUS "1" and the quote id in FM_QEID.
                        Dictionary<string, string> dicQry = new Dictionary<string, string>();
                        dicQry.Add("UPDATESTATUS", "1");
                        dicQry.Add("FM_QEID", row["QE_ID"].ToString());
                        string parm = JsonConvertHelper.DicToTableJson(dicQry, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FINANCESERVERNAME, MethodName.qryT_FINANCE_FORMULAS, parm);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // A result table with no columns gets the ten formula columns. This
                            // lets the grid bind and lets Compute on FM_NAME and later new rows
                            // find the columns they use.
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

                            // Accepting the loaded rows leaves them Unchanged, so at save time
                            // GetChanges holds only the user's edits.
                            dt_Formulas.AcceptChanges();
                            // number holds the largest FM_NAME as text, or "0" for an empty table.
                            // For example, rows named 1 and 3 give "3".
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // The rebinding order is: bind the table, focus the first formula,
                            // then call ModifyData on curDataSource3, the same order used after a
                            // cancel.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // When the transfer fails, dt_Formulas and number keep their earlier
                            // values.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the request or from the JSON conversion are only shown; the
                    // grid keeps its earlier binding.
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                #endregion
            }
            else if (row.RowState == DataRowState.Added)
            {
                // Only a copied quote reaches this branch. It shows the formulas of the quote it
                // was copied from, found through QE_OLD_ID.
                if (row["qe_Copy_Index"].ToString() == "1")
                {
                    #region 如果是复制来的报价  加载对应的报价表达式

                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> dicQry = new Dictionary<string, string>();
                            dicQry.Add("UPDATESTATUS", "1");
                            // The lookup key is QE_OLD_ID, not QE_ID. Apart from that, this block
                            // matches the branch above.
                            dicQry.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                            string parm = JsonConvertHelper.DicToTableJson(dicQry, "T_FINANCE_FORMULAS_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.FINANCESERVERNAME, MethodName.qryT_FINANCE_FORMULAS, parm);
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
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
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

        #endregion

        #region 重复报价事件

        /// <summary>
        /// Works only when ValitDataBox passes. It queries repeated quotes for the current user's
        /// OWNER_SITE and strFeeType and binds them to the grid of the selected tab.
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            if (ValitDataBox())
            {
                try
                {
                    StringBuilder strB = new StringBuilder();
                    // Tab 0 sends qry_Type "1". The other tab sends qry_Type "2" plus QE_ENDDATE
                    // set to the current time.
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        #region 使用重复报价
                        Dictionary<string, string> dicQry = new Dictionary<string, string>();
                        dicQry.Add("UPDATESTATUS", "1");
                        dicQry.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        dicQry.Add("QE_FEETYPE", strFeeType);
                        dicQry.Add("qry_Type", "1");
                        string strParam = JsonConvertHelper.DicToTableJson(dicQry, "T_FINANCE_QPRICE_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.FINANCESERVERNAME, MethodName.qryRepeatQprice, strParam);
                        // There are three outcomes: rows come back and are bound, the transfer
                        // fails, or it succeeds with no rows. Short-circuit evaluation means
                        // Tables[0] is read only after IsTranOK passes.
                        if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult.Tables[0]) > 0)
                        {
                            dt_usingResult = dsResult.Tables[0];
                            // Only the first row flagged HINT_INDEX '1' is shown in the message
                            // and then removed, so the grid shows the rest. Any further flagged
                            // rows stay in the table.
                            DataRow[] dr = dt_usingResult.Select("HINT_INDEX = '1'");
                            if (dr.Length > 0)
                            {
                                strB.Append("详细：报价数据重复." + "\n");
                                strB.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                                strB.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                                strB.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                                strB.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                                strB.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                                strB.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                                strB.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                                XtraMessageBox.Show(strB.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);

                                dt_usingResult.Rows.Remove(dr[0]);
                            }
                            // Adds the three columns that LoadDetail writes into quote rows. They
                            // are created without a type, so they hold strings.
                            dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                            dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                            dt_usingResult.Columns.Add("ISLOAD");

                            // Marks every result row Unchanged, so GetChanges on dt_usingResult
                            // starts empty and the formula handlers are not blocked.
                            dt_usingResult.AcceptChanges();
                            // The table goes straight to the grid control, not through
                            // curDataSource1 as BindGridData does.
                            this.gc_UsingQprice.DataSource = dt_usingResult;
                        }
                        else if (!Utility.IsTranOK(dsResult))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        }
                        #endregion
                    }
                    else
                    {
                        #region 过期重复报价
                        Dictionary<string, string> dicQry = new Dictionary<string, string>();
                        dicQry.Add("UPDATESTATUS", "1");
                        dicQry.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                        dicQry.Add("QE_FEETYPE", strFeeType);
                        // The current local time, formatted to the second, goes along as
                        // QE_ENDDATE for the expired-quote query.
                        dicQry.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        dicQry.Add("qry_Type", "2");
                        string strParam = JsonConvertHelper.DicToTableJson(dicQry, "T_FINANCE_QPRICE_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.FINANCESERVERNAME, MethodName.qryRepeatQprice, strParam);
                        if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult.Tables[0]) > 0)
                        {
                            // The same handling as the tab 0 branch, but kept in dt_overResult and
                            // shown in gc_OverDueQprice.
                            dt_overResult = dsResult.Tables[0];
                            DataRow[] dr = dt_overResult.Select("HINT_INDEX = '1'");
                            if (dr.Length > 0)
                            {
                                strB.Append("详细：报价数据重复." + "\n");
                                strB.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                                strB.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                                strB.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                                strB.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                                strB.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                                strB.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                                strB.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                                XtraMessageBox.Show(strB.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);

                                dt_overResult.Rows.Remove(dr[0]);
                            }
                            dt_overResult.Columns.Add("QDR_RELATIONSITE");
                            dt_overResult.Columns.Add("QDR_RELATIONNAME");
                            dt_overResult.Columns.Add("ISLOAD");
                            // Accepting here keeps dt_overResult free of pending changes after the
                            // added columns and the removed flagged row.
                            dt_overResult.AcceptChanges();
                            this.gc_OverDueQprice.DataSource = dt_overResult;
                        }
                        else if (!Utility.IsTranOK(dsResult))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        }
                        #endregion
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region 报价表达式所用的符号和函数

        //输入：小于
        private void btn_LessThan_Click(object sender, System.EventArgs e)
        {
            // Inserts the clicked button's caption into txt_FM_EXPRESSION at the caret. The result
            // is the trimmed text with the caption spliced in.
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            // The caret is shifted left by the count of leading spaces and clamped to the trimmed
            // length. For example, text "  a>b " with the caret at 3 has 2 leading spaces, so the
            // position is 1, and "<" gives "a<>b". A caret inside the leading spaces clamps to 0.
            int startPosition = Math.Max(0, Math.Min(this.txt_FM_EXPRESSION.SelectionStart - (this.txt_FM_EXPRESSION.Text.Length - this.txt_FM_EXPRESSION.Text.TrimStart().Length), this.txt_FM_EXPRESSION.Text.Trim().Length));
            int Lenth = this.txt_FM_EXPRESSION.Text.Trim().Length;
            txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, startPosition) + btn.Text +
                                     this.txt_FM_EXPRESSION.Text.Trim().Substring(startPosition, Lenth - startPosition);
            this.txt_FM_EXPRESSION.Focus();
            // The caret moves exactly one character past the insert point, whatever the caption's
            // length.
            txt_FM_EXPRESSION.SelectionStart = startPosition + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        //输入：按钮的加号
        private void btn_Plus_Click(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            // The same caret arithmetic and insertion as the less-than button, applied to
            // txt_FM_TEXT.
            int startPosition = Math.Max(0, Math.Min(this.txt_FM_TEXT.SelectionStart - (this.txt_FM_TEXT.Text.Length - this.txt_FM_TEXT.Text.TrimStart().Length), this.txt_FM_TEXT.Text.Trim().Length));
            int Lenth = this.txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, startPosition) + btn.Text +
                               this.txt_FM_TEXT.Text.Trim().Substring(startPosition, Lenth - startPosition);
            this.txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = startPosition + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        //增行：增加报价表达式的新行
        private void btn_AddFormulas_Click(object sender, System.EventArgs e)
        {
            // Formulas are added only on tab 0. The next two checks ask for at least one quote and
            // no unsaved quote edits.
            if (tabInfo.SelectedTabPageIndex == 1)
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
            // If the focused formula is a new, unsaved row, it must pass ValidData and go through
            // SaveFormulas before another row is appended. A failed validation cancels the add.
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
            AddFormulasNewRow();
        }

        #endregion

        #region 保存表达式

        private void btn_SaveFormulas_Click(object sender, System.EventArgs e)
        {
            // The guards return quietly on tab 1 and when there are no formulas. They show a
            // message when there are no quotes or when quote edits are unsaved.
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
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            // Pushes the value still in the grid editor into the row, so GetChanges below sees the
            // last edit.
            this.gv_Formulas.UpdateCurrentRow();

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
                // Groups the changed rows by state into three clones of the formula schema. Each
                // clone becomes one table of the request.
                SaveFormulas();
                DataTable dtinst = dt_Formulas.Clone();
                DataTable dtupd = dt_Formulas.Clone();
                DataTable dtDel = dt_Formulas.Clone();
                DataTable dtUpdate = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dtUpdate) > 0)
                {
                    foreach (DataRow dr in dtUpdate.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtinst.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtupd.ImportRow(dr);
                        }
                        // dtUpdate is a copy made by GetChanges. RejectChanges restores a Deleted
                        // row's original values there, so ImportRow copies it as a normal row and
                        // the server gets its fields.
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dtDel.ImportRow(dr);
                        }
                    }
                }
                // The server reads each set by its table name. All three tables are sent even when
                // empty.
                dtinst.TableName = "T_FINANCE_FORMULAS_ADD";
                dtupd.TableName = "T_FINANCE_FORMULAS_UPT";
                dtDel.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds = new DataSet();
                ds.Tables.Add(dtinst);
                ds.Tables.Add(dtupd);
                ds.Tables.Add(dtDel);
                string strParam = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet result = HttpHelper.TransData(ServerName.FINANCESERVERNAME, MethodName.saveFormulas, strParam);
                if (Utility.IsTranOK(result))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful save, flagFormulas is reset and BindFormulas(0) reloads
                    // the formulas. On failure, dt_Formulas keeps its pending changes.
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

        #endregion

        #region 取消表达式

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Discards formula edits through curDataSource3, then refocuses and re-enters modify
            // mode in the same order used after loading.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        #endregion

        #region 移除表达式

        private void btn_DeleteFormulas_Click(object sender, System.EventArgs e)
        {
            // Deleting is blocked while dt_usingResult has unsaved changes. Unlike add and save,
            // it does not check the tab or the quote count.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            // Delete on an Added row removes it from the table outright, so nothing about it
            // reaches the save call.
            if (row.RowState == DataRowState.Added)
            {
                row.Delete();
                gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    // Saved rows go through curDataSource3.DeleteData. Rows left in Deleted state
                    // are sent later in T_FINANCE_FORMULAS_DEL by the save handler.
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

        #endregion

        #region 快捷键

        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs on every key press, on tab 0 only. It warns when there are no quotes and starts
            // the first formula row when both the table and the expression box are empty.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
                return;
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }

        }

        #endregion

        #region 打印

        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // me_SiteText holds the list GetDispSite builds, such as ";A;B;".
            // OfferHelper.TurnDataTable turns it into the report source, and the report gets the
            // user's OWNER_SITE and EMPLOYEE_NAME.
            if (!string.IsNullOrWhiteSpace(this.me_SiteText.Text))
            {
                string strSiteText = this.me_SiteText.Text;
                string[] par = new string[]
                {
                    BaseInfoCommon.CurrentUser.OWNER_SITE,
                    BaseInfoCommon.CurrentUser.EMPLOYEE_NAME
                };
                XrReportCenterBigGoods xrReportCenterBigGoods = new XrReportCenterBigGoods(par);
                DataTable dtSource = OfferHelper.TurnDataTable(strSiteText);
                xrReportCenterBigGoods.DataSource = dtSource;
                xrReportCenterBigGoods.DataMember = dtSource.TableName;
                xrReportCenterBigGoods.DataAdapter = dtSource;
                xrReportCenterBigGoods.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region 绑定寄件区域

        private void BindSendArea()
        {
            // When the query returns rows, dt_Send is replaced and the lookup is rebound with
            // QSR_ID as value and QSR_RELATIONNAME as display. When it is empty, the lookup is
            // cleared but dt_Send keeps its previous table.
            DataTable dtSend = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dtSend) > 0)
            {
                this.dt_Send = dtSend;
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
            }
            // Applies to whichever table dt_Send now holds, the new one or the previous one.
            dt_Send.AcceptChanges();
        }

        #endregion

        #region 搜索数据

        /// <summary>
        /// 搜索报价数据
        /// </summary>
        public override void Serach()
        {
            // Searching just reloads the grid of the selected tab.
            BindGridData();
        }

        /// <summary>
        /// 绑定使用报价
        /// </summary>
        private void BindGridData()
        {
            // Tab 0 reloads dt_usingResult into curDataSource1 and gives it groupControl1,
            // detaching curDataSource2; the other tab does the reverse. Only one source owns the
            // panel at a time.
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

            // Makes the controls in groupControl2 editable again after the reload.
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag holds the name of the grid column whose focused value fills
                    // the send-area lookup.
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        // Detail loads for the row focused right after binding, and MoveFirst
                        // follows it.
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

        //加载界面
        private void LoadDetail(DataRow row)
        {
            // Matches LoadDetail(DataRow, int) for the site list. It stores ISLOAD as integer 1,
            // which an untyped string column keeps as "1", and it hands formula loading to
            // BindFormulas.
            DataRow[] drEdit = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drEdit != null && drEdit.Length > 0)
            {
                if (drEdit[0].RowState != DataRowState.Added)
                {
                    string strReturnName = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strReturnName))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strReturnName;
                        row["ISLOAD"] = 1;
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = drEdit[0]["DISPSITENAME"].ToString();
                }
            }

            // BindFormulas(0) serves saved quotes and BindFormulas(1) serves copied new quotes.
            // Other new quotes load no formulas.
            if (row.RowState != DataRowState.Added)
            {
                BindFormulas(0);
            }
            else if (row.RowState == DataRowState.Added)
            {
                if (row["qe_Copy_Index"].ToString() == "1")
                {
                    BindFormulas(1);
                }
            }
        }

        #endregion

        #region 获取派件区域

        /// <summary>
        /// Returns the site list for a QDA_QDRID and also writes it into me_SiteText. Rows A and B
        /// give ";A;B;". An empty id or an empty result gives "".
        /// </summary>
        public string GetDispSite(string strID)
        {
            try
            {
                string strResult = strID;
                string strReturn = string.Empty;
                if (!string.IsNullOrWhiteSpace(strResult))
                {
                    Dictionary<string, string> dicQry = new Dictionary<string, string>();
                    dicQry.Add("QDA_QDRID", strResult);
                    dicQry.Add("UPDATESTATUS", "1");
                    string strParm = JsonConvertHelper.DicToTableJson(dicQry, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.FINANCESERVERNAME, MethodName.qryT_FINANCE_DISAREA, strParm);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string strText = string.Empty;
                        DataTable dtText = ds.Tables[0];
                        // Each site is preceded by ";" and one final ";" closes the list, so every
                        // name sits between separators.
                        foreach (DataRow rowText in dtText.Rows)
                        {
                            strText = strText + ";" + rowText["QDA_SITE"].ToString();
                        }
                        this.me_SiteText.Text = strText + ";";
                    }
                    else
                    {
                        this.me_SiteText.Text = string.Empty;
                    }
                }
                else
                {
                    this.me_SiteText.Text = string.Empty;
                }
                strReturn = this.me_SiteText.Text;
                return strReturn;
            }
            catch (Exception)
            {
                // On an exception, me_SiteText keeps its earlier text while the caller gets "", so
                // LoadDetail leaves QDR_RELATIONSITE unchanged.
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return "";
            }
        }
        #endregion
    }
}
