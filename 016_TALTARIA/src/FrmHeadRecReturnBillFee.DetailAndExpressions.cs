/*
 * Manages the detail side of the quote form: it loads delivery-site relations and pricing formulas
 * for the focused quote row, checks quotes for duplicates on the server, and inserts operator
 * symbols into the formula text boxes. It also adds, saves, cancels and deletes formula rows,
 * reprints a label from free text, and validates the header fields. BindGridData binds the quote
 * table of the selected tab (index 0 uses dt_usingResult, index 1 uses dt_overResult) and then
 * calls LoadDetail for the focused row. LoadDetail resolves the site list through GetDispSite,
 * which caches it in dt_Disp, and then fills the formula grid. Formula editing works only on tab
 * 0, and only when the quote table has no pending changes. The form fields dt_Formulas, number and
 * flagFormulas are shared by all of these steps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

using System.Data;

namespace TALTARIA
{
    /// <summary>
    ///回单费基础模块
    /// </summary>
    public partial class FrmHeadRecReturnBillFee : BaseFrm
    {
        /// <summary>
        /// 行点击加载发派关系数据
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // The filter is built by concatenation, so the quote row's QDA_QDRID is placed inside
            // single quotes as it stands. Only the first matching cached relation row is used.
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rows != null && rows.Length > 0)
            {
                // A relation row added locally already holds its site list in DISPSITENAME, so
                // that list is copied directly. Any other row gets its list from the server
                // through GetDispSite, which also writes the list back into the cached row.
                if (rows[0].RowState == DataRowState.Added)
                {
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                }
                else
                {
                    string str = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(str))
                    {
                        // The row's Unchanged state is captured before the two display-only writes
                        // so they can be committed afterwards. Without this, a clean quote row
                        // would show pending changes and trip the "save the left data first"
                        // checks in the formula handlers. A row that was already Modified keeps
                        // its pending state.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = str;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
            }

            // A saved quote row loads the formulas keyed by its own QE_ID. An added row loads
            // formulas only when qe_Copy_Index is "1", and then uses QE_OLD_ID as the key. Any
            // other added row leaves dt_Formulas and the grid unchanged.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    DataSet ds_Result;
                    if (row != null)
                    {
                        Dictionary<string, string> sendConditionsBill = new Dictionary<string, string>();
                        sendConditionsBill.Add("UPDATESTATUS", "1");
                        sendConditionsBill.Add("FM_QEID", row["QE_ID"].ToString());
                        string queryStrBill = JsonConvertHelper.DicToTableJson(sendConditionsBill, "T_FINANCE_FORMULAS_QRY");
                        ds_Result = HttpHelper.TransData(ServerName.BigClient, MethodName.qryT_FINANCE_FORMULAS, queryStrBill);
                        if (Utility.IsTranOK(ds_Result))
                        {
                            dt_Formulas = ds_Result.Tables[0];
                            // If the server returns a table with no columns, the ten formula
                            // columns are created here. This gives the bound grid, and the Clone
                            // and GetChanges calls in the save handler, a schema to work with.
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
                            // Marking the fetched rows Unchanged means that only edits the user
                            // makes afterwards appear in dt_Formulas.GetChanges() when saving.
                            dt_Formulas.AcceptChanges();
                            // number receives the largest FM_NAME among the loaded formulas as
                            // text, or "0" when none are loaded. It is stored in a form field
                            // rather than returned.
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }

                            // The same bind sequence, moving focus to the first row and then
                            // calling ModifyData, is repeated in the copy branch below and in the
                            // cancel handler.
                            curDataSource3.DataSource = dt_Formulas as DataTable;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // The table is assigned only on success, so after a failed call
                            // dt_Formulas and the grid keep their previous content.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    try
                    {
                        DataSet ds_Result;
                        if (row != null)
                        {
                            Dictionary<string, string> sendConditionsBill = new Dictionary<string, string>();
                            sendConditionsBill.Add("UPDATESTATUS", "1");
                            // This is the same query as for saved rows, but keyed by the added
                            // row's QE_OLD_ID instead of its QE_ID.
                            sendConditionsBill.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                            string queryStrBill = JsonConvertHelper.DicToTableJson(sendConditionsBill, "T_FINANCE_FORMULAS_QRY");
                            ds_Result = HttpHelper.TransData(ServerName.BigClient, MethodName.qryT_FINANCE_FORMULAS, queryStrBill);
                            if (Utility.IsTranOK(ds_Result))
                            {
                                dt_Formulas = ds_Result.Tables[0];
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
                                curDataSource3.DataSource = dt_Formulas as DataTable;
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
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 筛选报价数据
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // The header fields must pass validation before the server is asked for duplicates.
            // Tab 0 sends qry_Type "1". Tab 1 sends qry_Type "2" plus the current time as
            // QE_ENDDATE.
            if (!ValitDataBox()) { return;}

            try
            {
                StringBuilder sb = new StringBuilder();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> sendConditionsBill = new Dictionary<string, string>();
                    sendConditionsBill.Add("UPDATESTATUS", "1");
                    sendConditionsBill.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    sendConditionsBill.Add("QE_FEETYPE", strFeeType);
                    sendConditionsBill.Add("qry_Type", "1");
                    string queryStrBill = JsonConvertHelper.DicToTableJson(sendConditionsBill, "T_FINANCE_QPRICE_QRY");
                    DataSet ds_result = HttpHelper.TransData(ServerName.BigClient, MethodName.qryRepeatQprice, queryStrBill);

                    if (Utility.IsTranOK(ds_result) && Utility.GetRowCount(ds_result.Tables[0]) > 0)
                    {
                        dt_usingResult = ds_result.Tables[0];
                        // Only the first row flagged with HINT_INDEX '1' is described in the
                        // message, and only that row is removed before binding. If several rows
                        // carry the flag, the others stay in the grid.
                        DataRow[] rows = dt_usingResult.Select(@"HINT_INDEX = '1'");
                        if (rows.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);

                            dt_usingResult.Rows.Remove(rows[0]);
                        }
                        // The three display columns are added because LoadDetail later writes
                        // QDR_RELATIONSITE and ISLOAD into these rows. AcceptChanges makes the
                        // freshly bound table start with no pending changes.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.AcceptChanges();
                        gc_UsingQprice.DataSource = dt_usingResult as DataTable;
                    }
                    else if (!Utility.IsTranOK(ds_result))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    Dictionary<string, string> sendConditionsBill = new Dictionary<string, string>();
                    sendConditionsBill.Add("UPDATESTATUS", "1");
                    sendConditionsBill.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    sendConditionsBill.Add("QE_FEETYPE", strFeeType);
                    // The time is sent as local time in the "yyyy-MM-dd HH:mm:ss" pattern, and
                    // only for the tab 1 query.
                    sendConditionsBill.Add("QE_ENDDATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    sendConditionsBill.Add("qry_Type", "2");
                    string queryStrBill = JsonConvertHelper.DicToTableJson(sendConditionsBill, "T_FINANCE_QPRICE_QRY");
                    DataSet ds_result = HttpHelper.TransData(ServerName.BigClient, MethodName.qryRepeatQprice, queryStrBill);

                    if (Utility.IsTranOK(ds_result) && Utility.GetRowCount(ds_result.Tables[0]) > 0)
                    {
                        dt_overResult = ds_result.Tables[0];
                        // The tab 1 branch mirrors tab 0: it reports and removes the first flagged
                        // row, then adds the display columns and binds to gc_OverDueQprice.
                        DataRow[] rows = dt_overResult.Select(@"HINT_INDEX = '1'");
                        if (rows.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            dt_overResult.Rows.Remove(rows[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult as DataTable;
                    }
                    else if (!Utility.IsTranOK(ds_result))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        #region "数学运算符 小于 大于 = "
        /// <summary>
        /// Inserts the clicked button's caption into txt_FM_EXPRESSION at the caret. The text is
        /// trimmed at both ends on every click, so leading and trailing spaces are dropped.
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton sb = sender as DevExpress.XtraEditors.SimpleButton;
            // The caret position is shifted left by the number of leading spaces that trimming
            // removes, then clamped to the range 0 to the trimmed length. Example: for the text "
            // ab" with the caret at 3, two spaces are removed, so nIndex is 1 and the caption is
            // inserted between "a" and "b".
            int nIndex = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int nLen = txt_FM_EXPRESSION.Text.Trim().Length;
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, nIndex) + sb.Text + txt_FM_EXPRESSION.Text.Trim().Substring(nIndex, nLen - nIndex);
            txt_FM_EXPRESSION.Focus();
            // nIndex + 1 puts the caret just after a one-character caption. With a longer caption
            // the caret stays inside the inserted text.
            txt_FM_EXPRESSION.SelectionStart = nIndex + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;           
        }
       
        /// <summary>
        /// Performs the same caret-aware insertion as the comparison-operator handler, but in
        /// txt_FM_TEXT instead of txt_FM_EXPRESSION.
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton sb = sender as DevExpress.XtraEditors.SimpleButton;
            int nIndex = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int nLen = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, nIndex) + sb.Text + txt_FM_TEXT.Text.Trim().Substring(nIndex, nLen - nIndex);
            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = nIndex + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        #endregion

        /// <summary>
        /// 报价表达式数据
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // A new formula row is allowed only on tab 0, only once quotes are loaded, and only
            // when the quote table has no pending changes.
            if (tabInfo.SelectedTabPageIndex == 1) return;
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

            // If the focused formula is itself an unsaved new row, it must pass ValidData and go
            // through SaveFormulas before another row is appended. A failed validation cancels the
            // add entirely.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow dr_Formulas = gv_Formulas.GetFocusedDataRow();
                if (dr_Formulas != null)
                {
                    if (dr_Formulas.RowState == DataRowState.Added)
                    {
                        if (ValidData() == false)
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
        /// 保存报价表达式数据
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Saving runs only on tab 0, with formulas loaded and the quote table free of pending
            // changes. UpdateCurrentRow posts the grid's in-progress cell edit to the row, so that
            // edit is counted by GetChanges below.
            if (tabInfo.SelectedTabPageIndex == 1) return;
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
                // SaveFormulas runs before the change set is taken, so anything it writes into
                // dt_Formulas is included in what gets sent.
                SaveFormulas();

                DataTable dt_Add = dt_Formulas.Clone();
                DataTable dt_Upt = dt_Formulas.Clone();
                DataTable dt_Del = dt_Formulas.Clone();

                // GetChanges returns a copy. Rows are sorted by state into three clones that share
                // the formula schema. A deleted row's values cannot be read, so RejectChanges
                // restores the copy (not dt_Formulas) before it is imported into the delete table.
                DataTable dt_Change = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dt_Change) > 0)
                {
                    foreach (DataRow row in dt_Change.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dt_Add.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dt_Upt.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            dt_Del.ImportRow(row);
                        }
                    }
                }
                // The table names tell the server which set holds inserts, updates and deletes.
                // All three tables are sent, even when some are empty.
                dt_Add.TableName = "T_FINANCE_FORMULAS_ADD";
                dt_Upt.TableName = "T_FINANCE_FORMULAS_UPT";
                dt_Del.TableName = "T_FINANCE_FORMULAS_DEL";

                DataSet dt_Massage = new DataSet();
                dt_Massage.Tables.Add(dt_Add);
                dt_Massage.Tables.Add(dt_Upt);
                dt_Massage.Tables.Add(dt_Del);

                string str_Massage = JsonConvertHelper.MassDataSetConvertJson(dt_Massage);
                DataSet ds_Result = HttpHelper.TransData(ServerName.BigClient, MethodName.saveFormulas, str_Massage);
                if (Utility.IsTranOK(ds_Result))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a successful save, flagFormulas is reset and the grid is rebuilt with
                    // BindFormulas(0), the same call LoadDetail uses for saved quote rows. On
                    // failure, the local changes stay pending.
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
                return;
            }
        }

        /// <summary>
        /// 取消操作
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Clears flagFormulas in the same way a successful save does, then calls CancelData on
            // the formula source. Focus moves to the first formula row using the same MoveFirst
            // and ModifyData sequence that LoadDetail uses.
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
            // Deleting requires the quote table to have no pending changes. Deleting an Added row
            // removes it from the table outright, so a formula never sent to the server disappears
            // locally and focus moves to the last row. A saved row goes through
            // curDataSource3.DeleteData, and only when the grid has a selection.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                return;
            }
            try
            {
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
                return;
            }
            
        }

        /// <summary>
        /// Any key pressed in the expression box on tab 1 is ignored. On tab 0, with no quotes
        /// loaded, the key shows the reminder message instead.
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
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
            // A new formula row is started only when no formulas are loaded and the box is blank.
            // This covers any key, including navigation keys.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }

        /// <summary>
        /// 补打报价时效签条
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // Blank text shows a message instead of a preview. Otherwise OfferHelper.TurnDataTable
            // turns the memo text into a table, which is bound to the report. The report's
            // constructor receives the current user's owner site and employee name.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string str = me_SiteText.Text;
                string[] strArray = new string[2] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods rep = new XrReportCenterBigGoods(strArray);
                DataTable dt = OfferHelper.TurnDataTable(str);
                rep.DataSource = dt;
                rep.DataMember = dt.TableName;
                rep.DataAdapter = dt;
                rep.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 寄件区域数据绑定
        /// </summary>
        private void BindSendArea()
        {
            // The lookup's data source and columns are cleared before rebinding, so columns from
            // an earlier binding do not remain. dt_Send is replaced only when the new data has
            // rows. Otherwise the previous table is kept and AcceptChanges runs on it, so dt_Send
            // must already be assigned before a call that returns no rows.
            DataTable sendData = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(sendData) > 0)
            {
                dt_Send = sendData;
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
        /// 绑定grid数据
        /// </summary>
        private void BindGridData()
        {
            // Only the data source for the selected tab is given groupControl1 as its panel; the
            // other one gets null. This way a single source drives the shared detail controls at a
            // time.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                curDataSource1.CurPanelControl = groupControl1;
                curDataSource2.CurPanelControl = null;

                curDataSource1.DataSource = dt_usingResult as DataTable;
                curDataSource1.SetLockRow(false);
            }
            else
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                curDataSource1.CurPanelControl = null;
                curDataSource2.CurPanelControl = groupControl1;
                curDataSource2.DataSource = dt_overResult as DataTable;
                curDataSource2.SetLockRow(false);
            }
            Utility.SetReadOnly(groupControl2.Controls, false);
            
            //初始化
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The send-area editor takes its value from the focused row's column named by
                // txt_SendArea.Tag, and that row's detail is loaded. MoveFirst runs afterwards, so
                // the loaded detail belongs to whichever row had focus at bind time.
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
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
        /// 加载派件关系
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            // Resolves the site list in the same way as the two-argument overload. The formula
            // grid is then filled through BindFormulas: argument 0 for saved rows, 1 for added
            // rows with qe_Copy_Index "1", and no call at all for other added rows.
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rows != null && rows.Length > 0)
            {
                if (rows[0].RowState == DataRowState.Added)
                {
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                }
                else
                {
                    string str = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(str))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = str;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
            }
            // BindFormulas(1) is chosen only for an added row marked as a copy. Any change to this
            // rule must stay in step with the query branches of the two-argument overload.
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
        /// 获得派件关系网点信息
        /// </summary>
        /// <param name="strID">ID</param>
        public string GetDispSite(string strID)
        {
            // Returns null for a blank id, an empty or failed server result, or an exception
            // (after showing a message). A non-blank id requires dt_Disp to hold a row with that
            // QDR_ID, because the result is written into the first match.
            string qdr_ID = strID;
            if (!string.IsNullOrWhiteSpace(qdr_ID))
            {
                DataRow[] rows = dt_Disp.Select("QDR_ID='" + qdr_ID + "'");
                try
                {
                    Dictionary<string, string> sendConditionsBill = new Dictionary<string, string>();
                    sendConditionsBill.Add("QDA_QDRID", qdr_ID);
                    sendConditionsBill.Add("UPDATESTATUS", "1");
                    string queryStrBill = JsonConvertHelper.DicToTableJson(sendConditionsBill, "T_FINANCE_DISAREA_QRY");
                    DataSet ds_Result = HttpHelper.TransData(ServerName.BigClient, MethodName.qryT_FINANCE_DISAREA, queryStrBill);
                    if (Utility.IsTranOK(ds_Result) && Utility.GetRowCount(ds_Result) > 0)
                    {
                        string dispSite = string.Empty;
                        DataTable dt = ds_Result.Tables[0];
                        ////网点 
                        foreach (DataRow dr in dt.Rows)
                        {
                            // The sites are joined with a leading separator and, after the loop, a
                            // trailing one. For example, the sites A and B give ";A;B;".
                            dispSite = dispSite + ";" + dr["QDA_SITE"].ToString();
                        }
                        rows[0]["DISPSITENAME"] = dispSite + ";";
                        // Committing the cached row keeps it Unchanged. This lets the RowState
                        // test in LoadDetail go on treating it as a server-backed relation.
                        rows[0].AcceptChanges();
                        return rows[0]["DISPSITENAME"].ToString();

                    }
                    else
                    {
                        return null;
                    }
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
        /// 校验字段是否不为空
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // The checks run in order and stop at the first failure, focusing the control
            // concerned: quote name, start date, end date, date order, then using site. The dates
            // are compared after DateTime.Parse of the editors' text, so equal start and end dates
            // pass.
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
