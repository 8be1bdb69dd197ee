/*
 * Maintains the long-distance fee quote form: two tabs of quote grids (current quotes in
 * dt_usingResult, overdue quotes in dt_overResult), the dispatch sites shown for the focused
 * quote, and that quote's formula rows in dt_Formulas. Each server call builds a small table as
 * JSON and sends it through HttpHelper.TransData to the PDA service, then checks the reply with
 * Utility.IsTranOK. Formula editing depends on state from the quote side: the current-quote table
 * must have rows and no pending changes before formulas can be added, saved or deleted. This is
 * why display-only writes into quote rows are accepted straight away. tabInfo.SelectedTabPageIndex
 * decides which table, grid and data source every handler works on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    /// <summary>
    /// 长途运费报价
    /// </summary>
    public partial class FrmContractRecLongFee : BaseFrm
    {
        #region 方法
        /// <summary>
        /// 加载报价公式
        /// </summary>
        /// <param name="row">报价行数据</param>
        /// <param name="i">数据序号</param>
        private void LoadDetail(DataRow row, int i)
        {
            // Finds the cached dispatch-area row for this quote. Its QDR_ID matches the quote's
            // QDA_QDRID.
            DataRow[] arrayRows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            // For a dispatch area that is already saved, the site list is fetched again from the
            // server. For a newly added one, the locally stored name is used.
            if (arrayRows != null && arrayRows.Length > 0 && arrayRows[0].RowState != DataRowState.Added)
            {
                string strDispSite = GetDispSite(row["QDA_QDRID"].ToString());
                if (!string.IsNullOrWhiteSpace(strDispSite))
                {
                    // Writing QDR_RELATIONSITE and ISLOAD would mark an untouched row as Modified,
                    // and the formula buttons then refuse with "save the left data first".
                    // Accepting the change again keeps such a row Unchanged.
                    bool wasUnchanged = row.RowState == DataRowState.Unchanged;
                    row["QDR_RELATIONSITE"] = strDispSite;
                    row["ISLOAD"] = "1";
                    if (wasUnchanged)
                    {
                        row.AcceptChanges();
                    }
                }

            }
            else if (arrayRows != null && arrayRows.Length > 0)
            {
                // A newly added dispatch area has no server data yet, so its DISPSITENAME is
                // copied without a request.
                row["QDR_RELATIONSITE"] = arrayRows[0]["DISPSITENAME"].ToString();
            }
            // A saved quote row loads the formulas stored under its own QE_ID.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {                        
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        dic.Add("FM_QEID", row["QE_ID"].ToString());

                        // Produces the JSON request for the formula query. The table name tells
                        // the service which query shape is being sent.
                        string strSql = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.PDA, MethodName.qryT_FINANCE_FORMULAS, strSql);
                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // An empty reply can come back without any columns. Adding the ten
                            // formula columns lets the grid and editors bind to the table anyway.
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
                            // Marks the freshly loaded rows as unchanged, so a later GetChanges on
                            // dt_Formulas reports only the user's edits.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";                              
                            }
                            else
                            {
                                // number keeps the largest FM_NAME as text. It is "0" when the
                                // quote has no formulas.
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "") + "";                              
                            }
                            // Rebinds the formula grid to the new table, focuses its first row and
                            // puts curDataSource3 into edit mode.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else 
                        {
                            // When the request fails, dt_Formulas and the grid keep whatever they
                            // showed before.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }                           
                    }                   
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                // A new quote row flagged with qe_Copy_Index "1" is a copy. It shows the formulas
                // of the quote it was copied from. Any other added row loads no formulas.
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("UPDATESTATUS", "1");
                        // The lookup key is QE_OLD_ID, the source quote's id, rather than QE_ID.
                        dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                        string strSql = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.PDA, MethodName.qryT_FINANCE_FORMULAS, strSql);
                        if (Utility.IsTranOK(ds))
                        {
                            // The reply is handled exactly as in the saved-row branch above.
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
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "") + "";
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

        

        #endregion

        #region 事件

        /// <summary>
        /// 重复检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // The form fields must pass validation before any duplicate query is sent.
            if (!ValitDataBox()) { return; }
            try
            {
                StringBuilder sb = new StringBuilder();
                // Tab 0 checks current quotes and fills gc_UsingQprice. The other tab checks
                // overdue quotes and fills gc_OverDueQprice.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    // qry_Type "1" selects the current-quote variant of the duplicate query. The
                    // overdue branch sends "2" along with an end date.
                    dic.Add("qry_Type", "1");
                    string strSql = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds_Repeart = HttpHelper.TransData(ServerName.PDA, MethodName.qryRepeatQprice, strSql);
                    // The branches are taken in order: a successful reply with rows is shown, a
                    // failed reply reports a server error, and a successful empty reply means no
                    // duplicates. The row count is read only after IsTranOK passes.
                    if (Utility.IsTranOK(ds_Repeart) && Utility.GetRowCount(ds_Repeart.Tables[0]) > 0)
                    {
                        dt_usingResult = ds_Repeart.Tables[0];
                        // The row flagged HINT_INDEX '1' carries the duplicate to report. Only the
                        // first such row is shown.
                        DataRow[] arrRows = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (arrRows.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + arrRows[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + arrRows[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + arrRows[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + arrRows[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + arrRows[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + arrRows[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + arrRows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            // The reported row is removed from the table, so the grid lists only
                            // the remaining rows.
                            dt_usingResult.Rows.Remove(arrRows[0]);
                        }
                        // These columns are added for LoadDetail, which writes the dispatch site
                        // and load flag into each row.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // Accepting here clears the pending state, so the replaced table does not
                        // count as unsaved data in the formula handlers.
                        dt_usingResult.AcceptChanges();
                        gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(ds_Repeart))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The reply succeeded but held no rows.
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("UPDATESTATUS", "1");
                    dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add("QE_FEETYPE", strFeeType);
                    // The current time is sent as QE_ENDDATE so the overdue query has a reference
                    // point.
                    dic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dic.Add("qry_Type", "2");
                    string strSql = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds_Repeart = HttpHelper.TransData(ServerName.PDA, MethodName.qryRepeatQprice, strSql);
                    if (Utility.IsTranOK(ds_Repeart) && Utility.GetRowCount(ds_Repeart.Tables[0]) > 0)
                    {
                        // Same handling as the current-quote branch, applied to the overdue table
                        // and grid.
                        dt_overResult = ds_Repeart.Tables[0];
                        DataRow[] arrRows = dt_overResult.Select("HINT_INDEX = '1'");
                        if (arrRows.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + arrRows[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + arrRows[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + arrRows[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + arrRows[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + arrRows[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + arrRows[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + arrRows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_overResult.Rows.Remove(arrRows[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(ds_Repeart))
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
            }
        }
        #endregion

        #region 公式按钮
        /// <summary>
        /// 在表达式光标处插入按钮文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // Turns the caret position in the raw text into a position in the trimmed text,
            // clamped to 0..trimmed length. Example: text "  a+b " with the caret at 4 has 2
            // leading spaces, giving 2, so the caption goes between "a+" and "b". A caret at 6
            // gives 4, which is clamped to 3, and the caption is appended.
            int nSelectionStart = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int y = txt_FM_EXPRESSION.Text.Trim().Length;
            // The rewritten text is the trimmed expression with the caption spliced in, so
            // whitespace at both ends is dropped.
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, nSelectionStart) + btn.Text + txt_FM_EXPRESSION.Text.Trim().Substring(nSelectionStart, y - nSelectionStart);
            txt_FM_EXPRESSION.Focus();
            //移动光标至刚出入的变量后面
            txt_FM_EXPRESSION.SelectionStart = nSelectionStart + 1;
            // With the selection collapsed, the caret rests at nSelectionStart + 1. That is
            // directly after the insertion only when the button caption is one character long.
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// 在公式文本光标处插入按钮文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // Same splice as btn_LessThan_Click, applied to the formula text box instead of the
            // expression box.
            int nSelectionStart = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int y = txt_FM_TEXT.Text.Trim().Length;
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, nSelectionStart) + btn.Text + txt_FM_TEXT.Text.Trim().Substring(nSelectionStart, y - nSelectionStart);
            txt_FM_TEXT.Focus();
            //移动光标至刚出入的变量后面
            txt_FM_TEXT.SelectionStart = nSelectionStart + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// 增加对应的报价表达式
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas are edited only on the current-quote tab. On the overdue tab this handler
            // does nothing.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Any pending change in the quote table blocks formula edits, because formulas are
            // tied to saved quote ids.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dt_Formulas.Rows.Count > 0)
            {
                // An unsaved new formula row is validated and passed to SaveFormulas before
                // another row is added. If validation fails, no row is added.
                DataRow row = gv_Formulas.GetFocusedDataRow();
                if (row != null && row.RowState == DataRowState.Added)
                {
                    if (!ValidData())
                    {
                        return;
                    }
                    SaveFormulas();
                }
            }
            // Appends the new formula row once the guards and the pending-row handling have
            // passed.
            AddFormulasNewRow();
        }       

        /// <summary>
        /// 保存报价公式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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
            // Commits the grid's in-progress cell edit into dt_Formulas. Without this, GetChanges
            // would miss the value still being typed.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            // ValidDateSave can stop the save before anything is sent.
            if (!ValidDateSave())
            {
                return;
            }
            try
            {
                // SaveFormulas runs before the changes are collected, so whatever it writes into
                // dt_Formulas is included in the request.
                SaveFormulas();                
                DataTable dt_Insert = dt_Formulas.Clone();
                DataTable dt_Update = dt_Formulas.Clone();
                DataTable dt_Delete = dt_Formulas.Clone();
                // GetChanges returns a separate table holding only the Added, Modified and Deleted
                // rows. Altering these rows does not touch dt_Formulas.
                DataTable dt = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dt) > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dt_Insert.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dt_Update.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // A deleted row's values cannot be read. Rejecting the change on the
                            // copy restores its original values, so ImportRow carries the key and
                            // fields into the delete table.
                            row.RejectChanges();
                            dt_Delete.ImportRow(row);
                        }
                    }
                }
                // The service tells insert, update and delete sets apart by these table names. All
                // three are sent, even when some are empty.
                dt_Insert.TableName = "T_FINANCE_FORMULAS_ADD";
                dt_Update.TableName = "T_FINANCE_FORMULAS_UPT";
                dt_Delete.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds = new DataSet();
                ds.Tables.Add(dt_Insert);
                ds.Tables.Add(dt_Update);
                ds.Tables.Add(dt_Delete);

                string strSql = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet dsResult = HttpHelper.TransData(ServerName.PDA, MethodName.saveFormulas, strSql);
                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a successful save, the flag is reset and the formulas are rebound, so
                    // the grid reflects the stored rows and no pending changes remain.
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
       
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Clears the formula flag, lets curDataSource3 cancel its edits, then refocuses the
            // first row and returns the source to edit mode.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }        

        /// <summary>
        /// 删除报价公式条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting is blocked while the quote table has unsaved changes, as with adding and
            // saving.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row == null) { return; }
            if (row.RowState == DataRowState.Added)
            {
                // Deleting a row that was never saved removes it from the table outright, so no
                // server call is needed.
                row.Delete();
                gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    // A saved row is removed through curDataSource3 only when the grid has a
                    // selection.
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
        /// Starts a formula row automatically when the user types into an empty expression box on
        /// the current-quote tab. It does nothing on the overdue tab.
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
            // A row is added only when the quote has no formulas and the box is blank. Keystrokes
            // after that edit the existing row.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }

        }
        #endregion

        #region 打印报价条码
        /// <summary>
        /// 打印防止错误发运标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // The label is built from the text in me_SiteText. Blank text shows a "nothing to
            // print" message instead.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strOfferID = me_SiteText.Text;
                // The report receives the user's owner site and employee name. It builds its rows
                // from the text through OfferHelper.TurnDataTable.
                string[] arry = { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods xReport = new XrReportCenterBigGoods(arry);
                // Uses the same table as data source, data member name and data adapter before the
                // preview opens.
                DataTable dt = OfferHelper.TurnDataTable(strOfferID);
                xReport.DataSource = dt;
                xReport.DataMember = dt.TableName;
                xReport.DataAdapter = dt;
                xReport.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 绑定事件

        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            // Loads the send areas for the current fee type.
            DataTable dt = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dt) > 0)
            {
                dt_Send = dt;
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                // The lookup's data source and columns are cleared before rebinding, so earlier
                // columns do not pile up. QSR_ID is the value and QSR_RELATIONNAME is the display
                // text.
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            // If no rows came back, dt_Send keeps its previous table, and that table is the one
            // accepted here.
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// 绑定报价
        /// </summary>
        private void BindGridData()
        {
            // Only one data source owns groupControl1 at a time: curDataSource1 for current
            // quotes, curDataSource2 for overdue ones. The other source's panel is set to null.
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
            // Unlocks the controls in groupControl2 after rebinding.
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            { 
                if(gv_UsingQprice.DataRowCount>0)
                {
                  // Copies the focused quote's send area into the lookup. The grid column read is
                  // the one whose name is stored in txt_SendArea.Tag.
                  txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                  DataRow row = gv_UsingQprice.GetFocusedDataRow();
                  if (row != null)
                  {
                      // Loads the dispatch sites and formulas of the row focused at this point,
                      // before the grid is moved to its first row.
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
        /// Same dispatch-site handling as LoadDetail(row, i). The formula loading is handed to
        /// BindFormulas instead: 0 for saved quotes, 1 for copied new quotes. Other new quotes load
        /// nothing.
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            DataRow[] arrayRows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (arrayRows != null && arrayRows.Length > 0 && arrayRows[0].RowState != DataRowState.Added)
            {
                string strDispSite = GetDispSite(row["QDA_QDRID"].ToString());
                if (!string.IsNullOrWhiteSpace(strDispSite))
                {
                    bool wasUnchanged = row.RowState == DataRowState.Unchanged;
                    row["QDR_RELATIONSITE"] = strDispSite;
                    row["ISLOAD"] = "1";
                    if (wasUnchanged)
                    {
                        row.AcceptChanges();
                    }
                }

            }
            else if (arrayRows != null && arrayRows.Length > 0)
            {
                row["QDR_RELATIONSITE"] = arrayRows[0]["DISPSITENAME"].ToString();
            }
            if (row.RowState != DataRowState.Added)
            {
                BindFormulas(0);
            }
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                BindFormulas(1);
            }
        }

        /// <summary>
        /// Fetches every dispatch site of a dispatch area and caches them, joined, in dt_Disp's
        /// DISPSITENAME. It returns that string, or null for a blank id, an unsuccessful or empty
        /// reply, or any exception.
        /// </summary>
        public string GetDispSite(string strID) 
        {
            string strDisp = strID;
            if (!string.IsNullOrWhiteSpace(strDisp))
            {
                // The cached dt_Disp row is located first, so the joined result can be written
                // back into it.
                DataRow[] arr = dt_Disp.Select("QDR_ID='" + strDisp + "'");
                try
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QDA_QDRID", strDisp);
                    dic.Add("UPDATESTATUS", "1");
                    
                    string strSql = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.PDA, MethodName.qryT_FINANCE_DISAREA, strSql);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {                        
                        string strDispSite = string.Empty;
                        DataTable dt = ds.Tables[0];
                        foreach (DataRow row in dt.Rows)
                        {
                            // Each site is prefixed with ";", and a final ";" is appended after
                            // the loop. Sites "A" and "B" therefore become ";A;B;".
                            strDispSite = strDispSite + ";" + row["QDA_SITE"].ToString();
                        }
                        // Accepting the cache row right away keeps this derived value from showing
                        // up as a pending change in dt_Disp.
                        arr[0]["DISPSITENAME"] = strDispSite + ";";
                        arr[0].AcceptChanges();
                        return arr[0]["DISPSITENAME"].ToString();
                    }
                    else {return null;}

                }
                catch (Exception)
                {
                    // Any exception in this block, not only a network error, is reported as a
                    // server access failure and returns null.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
            }
            else { return null; }

        }

        /// <summary>
        /// 数据校验
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // The checks run in order and stop at the first failure. Each failure shows a message,
            // focuses the offending control and returns false.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information); txt_QE_NAME.Focus(); return false;
            }
            else if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information); date_QE_STARTDATE.Focus(); return false;
            }
            else if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information); date_QE_ENDDATE.Focus(); return false;
            }
            else if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                // This is reached only when the parsed start is strictly later than the end, so
                // equal start and end dates pass.
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information); date_QE_ENDDATE.Focus(); return false;
            }
            else if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information); ube_QE_USERSITENAME.Focus(); return false;
            }
            // Name, both dates, date order and using site have all passed.
            return true;
        }
        #endregion

    }
}
