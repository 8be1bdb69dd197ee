/*
 * Loads and edits quotes in two grids, one tab for current quotes and one for overdue quotes, plus
 * a side list of formula rows that belong to the focused quote. BindGridData fetches the selected
 * tab's quotes through OfferHelper, binds them through curDataSource1 or curDataSource2, and
 * passes the focused row to LoadDetail. LoadDetail fills the row's delivery-site text through
 * GetDispSite and then loads the quote's formulas into dt_Formulas. The add, save, cancel and
 * delete handlers work on dt_Formulas through curDataSource3, and saving sends the added, changed
 * and deleted formula rows to the server in one batch. Most formula handlers stop while
 * dt_usingResult has unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;


namespace TALTARIA
{
    /// <summary>
    /// 偏远报价
    /// </summary>
    public partial class FrmHeadRecTransFreight : BaseFrm
    { 
        /// <summary>
        /// 绑定详细信息
        /// </summary>
        /// <param name="row"></param>
        /// <param name="i"></param>
        private void LoadDetail(DataRow row, int i)
        {
            // Finds the dt_Disp area row whose QDR_ID equals the quote's QDA_QDRID; only the first
            // match is used below, and a quote with no matching area skips the site step entirely.
            DataRow[] xRows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (xRows != null && xRows.Length > 0)
            {
                // An area row that is already known (not Added) has its site list fetched again
                // from the server; an area row still in Added state is not queried, and its
                // locally held DISPSITENAME is copied as it is.
                if (xRows[0].RowState != DataRowState.Added)
                {
                    string strSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strSite))
                    {
                        // Records whether the row was clean before the display columns are
                        // written, so AcceptChanges can clear the tracking afterwards. Without
                        // this, viewing a quote would leave it Modified, dt_usingResult.GetChanges
                        // would return rows, and the formula handlers would refuse to run until
                        // the left side was saved.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strSite;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = xRows[0]["DISPSITENAME"].ToString();
                }
            }

            try
            {
                // A saved quote loads formulas by its own QE_ID. A new quote flagged as a copy
                // (qe_Copy_Index "1") loads the formulas of QE_OLD_ID. Any other new row leaves
                // dt_Formulas as it was.
                if (row.RowState != DataRowState.Added)
                {
                    if (row != null)
                    {
                        Dictionary<string, string> list = new Dictionary<string, string>();
                        list.Add("UPDATESTATUS", "1");
                        list.Add("FM_QEID", row["QE_ID"].ToString());

                        // The query parameters become a one-row table named
                        // T_FINANCE_FORMULAS_QRY, which is sent to the BASE server;
                        // Utility.IsTranOK decides whether the reply counts as success.
                        string strXML = JsonConvertHelper.DicToTableJson(list, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryT_FINANCE_FORMULAS, strXML);

                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];

                            // A reply table with no columns gets the formula schema built by hand,
                            // so later reads of these named columns, such as the MAX(FM_NAME)
                            // compute, still find them.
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
                            // Marks every fetched row Unchanged, so only later user edits appear
                            // in GetChanges when the formulas are saved.
                            dt_Formulas.AcceptChanges();

                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                // number takes the largest FM_NAME. On a string column, which the
                                // hand-built schema creates, MAX compares text, so between "9" and
                                // "10" it returns "9". With no rows, number becomes "0".
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }

                            // Rebinding curDataSource3 replaces the old formula set, and focus
                            // then moves to the first formula before ModifyData is called.
                            curDataSource3.DataSource = dt_Formulas;

                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // A failed reply shows a message and returns. The catch block below
                            // only handles thrown exceptions, not failed replies.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }
                else
                {
                    // The row is already known to be Added in this branch, so only the copy flag
                    // decides whether the source quote's formulas are loaded.
                    if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> list = new Dictionary<string, string>();
                            list.Add("UPDATESTATUS", "1");
                            list.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                            string strXML = JsonConvertHelper.DicToTableJson(list, "T_FINANCE_FORMULAS_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryT_FINANCE_FORMULAS, strXML);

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
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 报价检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Check_Click(object sender, EventArgs e)
        { 

            // The header fields must pass ValitDataBox before any duplicate query is sent.
            if (!ValitDataBox())
            {
                return;
            }

            try
            {
                StringBuilder str = new StringBuilder();

                // Tab 0 checks current quotes with qry_Type "1". The other tab checks overdue
                // quotes with qry_Type "2" and also sends the current time as QE_ENDDATE.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> list = new Dictionary<string, string>();
                    list.Add("UPDATESTATUS", "1");
                    list.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    list.Add("QE_FEETYPE", strFeeType);
                    list.Add("qry_Type", "1");

                    string strXML = JsonConvertHelper.DicToTableJson(list, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryRepeatQprice, strXML);

                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];

                        // Rows with HINT_INDEX '1' hold the details used in the duplicate message.
                        // Only the first such row is described, and it is then removed, so the
                        // grid shows just the remaining rows.
                        DataRow[] drs = dt_usingResult.Select("HINT_INDEX = '1'");

                        if (drs.Length > 0)
                        {
                            str.Append("详细：报价数据重复.\n");

                            str.Append("报价名称：" + drs[0]["QE_NAME"].ToString() + "\n");
                            str.Append("寄件区域：" + drs[0]["QSA_QSRNAME"].ToString() + "\n");
                            str.Append("寄件网点：" + drs[0]["QSA_SITE"].ToString() + "\n");
                            str.Append("派件网点：" + drs[0]["QDA_SITE"].ToString() + "\n");
                            str.Append("运输方式：" + drs[0]["QE_CLASS"].ToString() + "\n");
                            str.Append("项目客户：" + drs[0]["UPDATEMAN"].ToString() + "\n");
                            str.Append("使用网点：" + drs[0]["QE_USERSITENAME"].ToString() + "\n");

                            XtraMessageBox.Show(str.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);

                            dt_usingResult.Rows.Remove(drs[0]);
                        }

                        // Adds the display columns that LoadDetail writes. AcceptChanges then
                        // leaves every row Unchanged, so GetChanges on dt_usingResult stays empty
                        // and the formula handlers stay usable.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.AcceptChanges();

                        // The result is bound straight to gc_UsingQprice, not through
                        // curDataSource1 as BindGridData does.
                        gc_UsingQprice.DataSource = dt_usingResult;

                        return;
                    }
                    else if (!Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    Dictionary<string, string> list = new Dictionary<string, string>();
                    list.Add("UPDATESTATUS", "1");
                    list.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    list.Add("QE_FEETYPE", strFeeType);
                    list.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    list.Add("qry_Type", "2");
                    string strXML = JsonConvertHelper.DicToTableJson(list, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryRepeatQprice, strXML);

                    // Same flow as tab 0, but the result goes into dt_overResult and
                    // gc_OverDueQprice.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_overResult = ds.Tables[0];

                        DataRow[] drs = dt_overResult.Select("HINT_INDEX = '1'");

                        if (drs.Length > 0)
                        {
                            str.Append("详细：报价数据重复.\n");

                            str.Append("报价名称：" + drs[0]["QE_NAME"].ToString() + "\n");
                            str.Append("寄件区域：" + drs[0]["QSA_QSRNAME"].ToString() + "\n");
                            str.Append("寄件网点：" + drs[0]["QSA_SITE"].ToString() + "\n");
                            str.Append("派件网点：" + drs[0]["QDA_SITE"].ToString() + "\n");
                            str.Append("运输方式：" + drs[0]["QE_CLASS"].ToString() + "\n");
                            str.Append("项目客户：" + drs[0]["UPDATEMAN"].ToString() + "\n");
                            str.Append("使用网点：" + drs[0]["QE_USERSITENAME"].ToString() + "\n");

                            XtraMessageBox.Show(str.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            dt_overResult.Rows.Remove(drs[0]);
                        }

                        // Same column additions and AcceptChanges as on the current tab, so the
                        // overdue rows carry the fields LoadDetail writes.
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();

                        gc_OverDueQprice.DataSource = dt_overResult;
                        return;
                    }
                    else if (!Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
        /// 小于符号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // The sender must be a SimpleButton; its caption is the text that gets inserted at the
            // caret.
            DevExpress.XtraEditors.SimpleButton iB = sender as DevExpress.XtraEditors.SimpleButton;

            // Maps the caret to a position in the trimmed text and clamps it to that text's
            // bounds. For example, with Text "  a+b " and SelectionStart 3, the two leading spaces
            // give 3-2=1, and min(1,3)=1. The result is "a" + caption + "+b", and the caret moves
            // to 2, just past a one-character caption.
            int curLocation = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int len = txt_FM_EXPRESSION.Text.Trim().Length;
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, curLocation) + iB.Text + txt_FM_EXPRESSION.Text.Trim().Substring(curLocation, len - curLocation);

            txt_FM_EXPRESSION.Focus();
            // The caret is placed one past the insert point, which lands right after the inserted
            // text only when the caption is a single character.
            txt_FM_EXPRESSION.SelectionStart = curLocation + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }
        /// <summary>
        /// 加符号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton iB = sender as DevExpress.XtraEditors.SimpleButton;

            // Same insertion as the expression box, applied to txt_FM_TEXT. With empty text, the
            // leading count and trimmed length are both 0, so curLocation is 0, the text becomes
            // the caption alone, and the caret moves to 1.
            int curLocation = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int len = txt_FM_TEXT.Text.Trim().Length;

            // Trimming here also drops any leading or trailing whitespace the box held before the
            // insert.
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, curLocation) + iB.Text + txt_FM_TEXT.Text.Trim().Substring(curLocation, len - curLocation);

            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = curLocation + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }
        /// <summary>
        /// 添加公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas can only be added on tab 0; on the overdue tab the handler returns
            // silently.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }

            // Formulas belong to a quote, so at least one quote row must exist, and the quote grid
            // must have no pending edits.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if(Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // If the focused formula is still unsaved, it goes through ValidData and SaveFormulas
            // before the next row is appended. A failed validation cancels the add.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow iRow = gv_Formulas.GetFocusedDataRow();

                if (iRow != null)
                {
                    if (iRow.RowState == DataRowState.Added)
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
        /// 保存公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Same preconditions as adding: tab 0 only, at least one formula, at least one quote,
            // and no unsaved quote edits.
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

            // UpdateCurrentRow pushes the grid's pending cell edit into dt_Formulas. Without it,
            // the last typed value could be missing from GetChanges, and a save with only that
            // edit would return early.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }


            // ValidDateSave can veto the save before anything is sent.
            if (!ValidDateSave())
            {
                return;
            }

            try
            {
                SaveFormulas();

                DataTable dt_InsertFormulas = dt_Formulas.Clone();
                DataTable dt_ModifyFormulas = dt_Formulas.Clone();
                DataTable dt_DeleteFormulas = dt_Formulas.Clone();

                // The change snapshot is taken after SaveFormulas returns. Clone copies only the
                // schema, so each changed row can then be sorted into the table for its state.
                DataTable dt_Changes = dt_Formulas.GetChanges();

                if (Utility.GetRowCount(dt_Changes) > 0)
                {

                    foreach (DataRow iRow in dt_Changes.Rows)
                    {
                        if (iRow.RowState == DataRowState.Added)
                        {
                            dt_InsertFormulas.ImportRow(iRow);
                        }

                        if (iRow.RowState == DataRowState.Modified)
                        {
                            dt_ModifyFormulas.ImportRow(iRow);
                        }

                        // A Deleted row's current values cannot be read or imported. RejectChanges
                        // restores its original version on this GetChanges copy, not on
                        // dt_Formulas, so the row can be imported with its key. This check comes
                        // last, so the restored Unchanged state cannot match the earlier checks.
                        if (iRow.RowState == DataRowState.Deleted)
                        {
                            iRow.RejectChanges();
                            dt_DeleteFormulas.ImportRow(iRow);
                        }
                    }
                }

                // The table names tell the server which set holds inserts, updates and deletes.
                // All three tables are sent even when some of them are empty.
                dt_InsertFormulas.TableName = "T_FINANCE_FORMULAS_ADD";
                dt_ModifyFormulas.TableName = "T_FINANCE_FORMULAS_UPT";
                dt_DeleteFormulas.TableName = "T_FINANCE_FORMULAS_DEL";

                DataSet xds = new DataSet();
                xds.Tables.Add(dt_InsertFormulas);
                xds.Tables.Add(dt_ModifyFormulas);
                xds.Tables.Add(dt_DeleteFormulas);


                string strXML = JsonConvertHelper.MassDataSetConvertJson(xds);
                DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.saveFormulas, strXML);

                // On success, flagFormulas is reset to 0 and BindFormulas(0) is called, the same
                // call LoadDetail makes for a saved quote.
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
        /// 取消公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel resets flagFormulas to 0 as a successful save does, asks curDataSource3 to
            // cancel, and refocuses the first formula.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }
        /// <summary>
        /// 删除公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Unlike add and save, this check does not test the tab or whether any quote rows
            // exist.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataRow iRow = gv_Formulas.GetFocusedDataRow();

            if (iRow == null)
            {
                return;
            }

            // A formula that was never saved is dropped with DataRow.Delete, which detaches an
            // Added row outright, so nothing about it reaches the server. A saved formula goes
            // through curDataSource3.DeleteData, but only when at least one grid row is selected.
            if (iRow.RowState == DataRowState.Added)
            {
                iRow.Delete();
                gv_Formulas.MoveLast();
                return;
            }
            else
            {
                try
                {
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
        /// 键盘上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Works only on tab 0, and only when quotes exist. A key press in the expression box
            // while there are no formulas and the box is blank appends a new formula row.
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

            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // The text in me_SiteText is turned into a table by OfferHelper.TurnDataTable, and
            // that table drives the report preview. The report header gets the user's owner site
            // and employee name.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string link = me_SiteText.Text;
                string[] strRpt = { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };

                XrReportCenterBigGoods iRpt = new XrReportCenterBigGoods(strRpt);
                DataTable iDt = OfferHelper.TurnDataTable(link);
                iRpt.DataSource = iDt;
                iRpt.DataMember = iDt.TableName;
                iRpt.DataAdapter = iDt;

                iRpt.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        /// <summary>
        /// 寄件区域
        /// </summary>
        private void BindSendArea()
        {
            // When no send areas come back, the lookup is cleared and dt_Send keeps the table it
            // held before. AcceptChanges then runs on whichever table dt_Send holds.
            DataTable dt_SendArea = OfferHelper.GetSendArea(strFeeType);

            if (Utility.GetRowCount(dt_SendArea) > 0)
            {
                dt_Send = dt_SendArea;

                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();

                // Binds the lookup with QSR_ID as the stored value and QSR_RELATIONNAME as the
                // shown text.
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
        /// 绑定网格数据
        /// </summary>
        private void BindGridData()
        {
            // groupControl1 is attached as the panel of only one data source at a time, following
            // the selected tab, and the other source's panel is set to null.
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
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag holds the column name whose focused cell value becomes the
                    // send-area editor value.
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());

                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                // MoveFirst runs after LoadDetail has already used the focused row, so the detail
                // shown reflects the row that had focus before the move.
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
        /// 绑定详情
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row)
        {
            // Same site lookup as the two-argument overload, but formulas are loaded through
            // BindFormulas: 0 for a saved quote, 1 for a new quote copied from another. Other new
            // rows load nothing.
            DataRow[] xRows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (xRows != null && xRows.Length > 0)
            {
                if (xRows[0].RowState != DataRowState.Added)
                {
                    string strSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strSite))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strSite;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = xRows[0]["DISPSITENAME"].ToString();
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
        /// 根据ID查找要派送的网点
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            // Joins every QDA_SITE of the area with a separator before each site and one at the
            // end, so sites A and B give ";A;B;". The result is cached in dt_Disp's DISPSITENAME.
            // The method returns null for a blank ID, a failed or empty reply, or any exception.
            string strRelationSite = strID;

            if (!string.IsNullOrWhiteSpace(strRelationSite))
            {
                DataRow[] drMain = dt_Disp.Select("QDR_ID='" + strRelationSite + "'");

                try
                {
                    Dictionary<string, string> list = new Dictionary<string, string>();
                    list.Add("QDA_QDRID", strRelationSite);
                    list.Add("UPDATESTATUS", "1");
                    string strXML = JsonConvertHelper.DicToTableJson(list, "T_FINANCE_DISAREA_QRY");
                    DataSet xDs = HttpHelper.TransData(ServerName.BASE, MethodName.qryT_FINANCE_DISAREA, strXML);

                    if (Utility.IsTranOK(xDs) && Utility.GetRowCount(xDs) > 0)
                    {
                        string cmSite = string.Empty;
                        DataTable iTab = xDs.Tables[0];
                        foreach (DataRow item in iTab.Rows)
                        {
                            cmSite = cmSite + ";" + item["QDA_SITE"].ToString();
                        }

                        drMain[0]["DISPSITENAME"] = cmSite + ";";
                        // AcceptChanges keeps the cached site text from counting as a pending
                        // change in dt_Disp.
                        drMain[0].AcceptChanges();

                        return drMain[0]["DISPSITENAME"].ToString();
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception)
                {
                    // Every exception in this block, including one from writing the dt_Disp cache,
                    // is reported with the same server-failure message and returns null.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 报价基本信息检查
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // The checks run in order. The first failing field gets a message and focus, and the
            // method returns false.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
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

            // The dates are parsed from the editors' text with the current culture. Equal start
            // and end dates pass, and only a start later than the end is rejected.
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
