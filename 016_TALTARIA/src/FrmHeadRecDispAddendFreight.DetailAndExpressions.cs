/*
 * Loads and edits the detail of a selected price row: its dispatch-area site list and its formula
 * rows, plus a duplicate-quote check and a site-code print preview. Most edit actions act only on
 * tab 0, whose quotes sit in dt_usingResult; tab 1 uses dt_overResult. LoadDetail resolves the
 * site text through dt_Disp, calling GetDispSite the first time and caching the joined list there,
 * then fills dt_Formulas, which is bound to curDataSource3. Formula add, save and delete are
 * refused while dt_usingResult has unsaved changes. Saving splits dt_Formulas changes into insert,
 * update and delete tables, sends them in one request, and reloads on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Drawing2D;

using TALTARIA;
namespace TALTARIA
{
    public partial class FrmHeadRecDispAddendFreight : BaseFrm
    {   
        /// <summary>
        /// Fills the dispatch-site text of one price row, then queries its formula rows directly
        /// rather than through BindFormulas. Stored rows query by QE_ID; new rows with
        /// qe_Copy_Index set to one query by QE_OLD_ID. New rows without that flag leave
        /// dt_Formulas and the formula grid as they were.
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // The row's QDA_QDRID is placed inside the filter quotes, so a value of 12 gives the
            // filter QDR_ID='12' against the dispatch-area table.
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (null != rows && rows.Length > 0)
            {
                // Asks the server only when the matching area row is already stored and this price
                // row is not yet marked as loaded. Setting ISLOAD to one below stops a second
                // request for the same row. New area rows, or rows already loaded, take the cached
                // DISPSITENAME instead.
                if (rows[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != Const.gStr_One)
                {
                   
                    string strRelationSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strRelationSite) )
                    {
                        // The state is read before the writes because assigning a column turns an
                        // Unchanged row into Modified. AcceptChanges puts it back, so these
                        // display-only values never count as pending edits. Without it, the
                        // GetChanges checks in the formula buttons would block them with the "save
                        // the left-hand data first" message.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strRelationSite;
                        row["ISLOAD"] = Const.gStr_One;
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else {
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                }
            }
                // Rows already stored look up formulas by their own QE_ID.
                if (row.RowState != DataRowState.Added)
                {
                    try
                    {
                        if (null != row)
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            // Every server query in this form sends STR_UPDATESTATUS as "1"
                            // together with its key fields.
                            dic.Add(Const.STR_UPDATESTATUS, "1");
                            dic.Add("FM_QEID", row["QE_ID"].ToString());


                            string data = JsonConvertHelper.DicToTableJson(dic, Const.T_FINANCE_FORMULAS_QRY);

                            DataSet ds = HttpHelper.TransData(ServerName.PreServerUrl, MethodName.qryT_FINANCE_FORMULAS, data);
                            if (Utility.IsTranOK(ds))
                            {
                                dt_Formulas = ds.Tables[0];

                                // When the reply table has no columns, the known formula columns
                                // are added so that the grid bindings and later edits find every
                                // field they use.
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
                                // Marks every loaded row Unchanged, so only edits made by the user
                                // appear in GetChanges when saving.
                                dt_Formulas.AcceptChanges();

                                // number receives the largest FM_NAME, or the zero constant when
                                // there are no rows. For text columns, MAX compares values as
                                // strings, so "9" ranks above "10".
                                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                                {
                                    number = Const.gStr_Zero;

                                }
                                else
                                {
                                    number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                                }


                                // Rebinds the grid to the new table and focuses its first row
                                // before ModifyData is called on the data source.
                                this.curDataSource3.DataSource = dt_Formulas;
                                this.gv_Formulas.MoveFirst();
                                this.curDataSource3.ModifyData();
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
                else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == Const.gStr_One)
                {
                    try
                    {
                        if (null != row)
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add(Const.STR_UPDATESTATUS, "1");
                            dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());


                            string data = JsonConvertHelper.DicToTableJson(dic, Const.T_FINANCE_FORMULAS_QRY);

                            // Uses the same steps as the branch above. Only the key sent in
                            // FM_QEID differs.
                            DataSet ds = HttpHelper.TransData(ServerName.PreServerUrl, MethodName.qryT_FINANCE_FORMULAS, data);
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
                                    number = Const.gStr_Zero;

                                }
                                else
                                {
                                    number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                                }


                                this.curDataSource3.DataSource = dt_Formulas;
                                this.gv_Formulas.MoveFirst();
                                this.curDataSource3.ModifyData();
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

        /// <summary>
        /// Validates the header fields, then asks the server for repeated quotes. On tab 0 it sends
        /// qry_Type one and binds the result to curDataSource1. On tab 1 it also sends the current
        /// time as QE_ENDDATE with qry_Type two, and binds the result to curDataSource2. The row
        /// flagged HINT_INDEX '1' is a summary: it is shown in a message box and removed before
        /// binding.
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }

            StringBuilder sbShow = new StringBuilder();
            try
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add(Const.STR_UPDATESTATUS, "1");
                    dic.Add(OfferConst.QE_USERSITENAME, BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add(OfferConst.QE_FEETYPE, strFeeType);
                    dic.Add("qry_Type", Const.gStr_One);

                    string data = JsonConvertHelper.DicToTableJson(dic, Const.T_FINANCE_QPRICE_QRY);

                    DataSet ds = HttpHelper.TransData(ServerName.PreServerUrl, MethodName.qryRepeatQprice, data);
                    // There are three outcomes: rows are returned; the transfer fails; or the
                    // transfer succeeds with no rows. In the last case the "no duplicate quotes"
                    // message is shown and the grid keeps its old data.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];
                        // Only the first flagged row is reported and removed. Any further rows
                        // with HINT_INDEX '1' stay in the bound table.
                        DataRow[] rows = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (rows.Length > 0)
                        {
                            sbShow.Append("详细：报价数据重复.\n");
                            sbShow.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            sbShow.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            sbShow.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            sbShow.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            sbShow.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            sbShow.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            sbShow.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sbShow.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            // Rows.Remove detaches the row entirely instead of marking it deleted,
                            // so it never shows up in GetChanges.
                            dt_usingResult.Rows.Remove(rows[0]);
                        }
                        // Adds the three columns that LoadDetail writes. Columns.Add throws
                        // DuplicateNameException if the reply already has one of them, and the
                        // catch below shows that message.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // Accepting here makes every bound row start Unchanged, so the GetChanges
                        // checks elsewhere see only later edits.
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
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add(Const.STR_UPDATESTATUS, "1");
                    dic.Add(OfferConst.QE_USERSITENAME, BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic.Add(OfferConst.QE_FEETYPE, strFeeType);
                    // The current time is sent in the "yyyy-MM-dd HH:mm:ss" format as the end-date
                    // reference for the overdue query.
                    dic.Add(OfferConst.QE_ENDDATE, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dic.Add("qry_Type", Const.gStr_Two);

                    string data = JsonConvertHelper.DicToTableJson(dic, Const.T_FINANCE_QPRICE_QRY);

                    DataSet ds = HttpHelper.TransData(ServerName.PreServerUrl, MethodName.qryRepeatQprice, data);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        DataRow[] rows = dt_overResult.Select("HINT_INDEX = '1'");
                        if (rows.Length > 0)
                        {
                            sbShow.Append("详细：报价数据重复.\n");
                            sbShow.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            sbShow.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            sbShow.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            sbShow.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            sbShow.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            sbShow.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            sbShow.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sbShow.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(rows[0]);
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
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Inserts the clicked button's text into the trimmed expression at the caret. Example: the
        /// text is two spaces plus "a&lt;b " and the caret is at 4. Then 2 leading spaces are
        /// removed, the trimmed text "a&lt;b" has length 3, and the start is min(4-2, 3) = 2. A
        /// "&gt;" button gives "a&lt;&gt;b" with the caret at 3.
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton button = sender as SimpleButton;            
            // Converts the caret position from the raw text to the trimmed text. The result is
            // clamped to 0 at least and to the trimmed length at most, so a caret inside trailing
            // spaces inserts at the end.
            int selectionStart = Math.Max(0, Math.Min(this.txt_FM_EXPRESSION.SelectionStart - (this.txt_FM_EXPRESSION.Text.Length - this.txt_FM_EXPRESSION.Text.TrimStart().Length), this.txt_FM_EXPRESSION.Text.Trim().Length));
            int selectionLength = this.txt_FM_EXPRESSION.Text.Trim().Length;
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, selectionStart) + button.Text + this.txt_FM_EXPRESSION.Text.Trim().Substring(selectionStart, selectionLength - selectionStart);
            this.txt_FM_EXPRESSION.Focus();
            // The caret moves by one position, which lands right after the insert only when the
            // button text is one character long.
            this.txt_FM_EXPRESSION.SelectionStart = selectionStart + 1;
            this.txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// Same insertion logic as the expression buttons, applied to the formula text box.
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton button = sender as SimpleButton;            
            int selectionStart = Math.Max(0, Math.Min(this.txt_FM_TEXT.SelectionStart - (this.txt_FM_TEXT.Text.Length - this.txt_FM_TEXT.Text.TrimStart().Length), this.txt_FM_TEXT.Text.Trim().Length));
            int selectionLength = this.txt_FM_TEXT.Text.Trim().Length;
            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, selectionStart) + button.Text + this.txt_FM_TEXT.Text.Trim().Substring(selectionStart, selectionLength - selectionStart);
            this.txt_FM_TEXT.Focus();
            this.txt_FM_TEXT.SelectionStart = selectionStart + 1;
            this.txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// Works only on tab 0. It requires quotes to exist and to have no unsaved changes. A
        /// focused formula row that is still new must pass ValidData and is passed to SaveFormulas
        /// before another new row is added. If validation fails, no row is added.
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
            }
            else if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (dt_Formulas.Rows.Count > 0)
                {
                    // Only a focused row in the Added state is validated here. Edited stored rows
                    // are left for the save button.
                    DataRow row = this.gv_Formulas.GetFocusedDataRow();
                    if (null != row)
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
                this.AddFormulasNewRow();
            }
        }

        /// <summary>
        /// The checks run in order: tab 0, formula rows exist, quotes exist, and the left-hand data
        /// is saved. Returns without a message when nothing changed.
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
            else if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Commits the value in the grid editor to the focused row, so GetChanges below sees
            // the latest edit.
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
                SaveFormulas();

                // Clone copies only the schema, giving three empty tables with the formula
                // columns.
                DataTable dtInsert = dt_Formulas.Clone();
                DataTable dtUpdate = dt_Formulas.Clone();
                DataTable dtDel = dt_Formulas.Clone();
                DataTable dt = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dt) > 0)
                {
                    // Each changed row goes to exactly one table, chosen by its RowState.
                    foreach (DataRow row in dt.Rows)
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
                            // copy from GetChanges restores the original values so that ImportRow
                            // can copy them. dt_Formulas itself keeps its deleted row.
                            row.RejectChanges();
                            dtDel.ImportRow(row);
                        }
                    }
                }
                // The table names tell the server which operation applies to each set.
                dtInsert.TableName = Const.T_FINANCE_FORMULAS_ADD;
                dtUpdate.TableName = Const.T_FINANCE_FORMULAS_UPT;
                dtDel.TableName = Const.T_FINANCE_FORMULAS_DEL;
                DataSet dsResult = new DataSet();
                dsResult.Tables.Add(dtInsert);
                dsResult.Tables.Add(dtUpdate);
                dsResult.Tables.Add(dtDel);
                // All three tables go in one request, including empty ones.
                string data = JsonConvertHelper.MassDataSetConvertJson(dsResult);
                DataSet ds = HttpHelper.TransData(ServerName.PreServerUrl, MethodName.saveFormulas, data);
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful save the flag is reset and BindFormulas(0) reloads the
                    // server state. On failure dt_Formulas keeps its pending changes, so a retry
                    // sends them again.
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
        /// Resets the formula flag, cancels pending edits through curDataSource3, and refocuses the
        /// first row before ModifyData.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            flagFormulas = 0;
            this.curDataSource3.CancelData();
            this.gv_Formulas.MoveFirst();
            this.curDataSource3.ModifyData();
        }

        /// <summary>
        /// Refused while the left-hand quotes have unsaved changes. A row that is still new is
        /// removed locally. Stored rows go through curDataSource3.DeleteData, and only when the
        /// grid has a selection.
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow row = this.gv_Formulas.GetFocusedDataRow();
            if (null == row)
            {
                return;
            }
            if (row.RowState == DataRowState.Added)
            {
                // Calling Delete on an Added row removes it from the table outright. It never
                // reaches the delete table on save.
                row.Delete();
                this.gv_Formulas.MoveLast();
                return;
            }
            try
            {
                if (this.gv_Formulas.SelectedRowsCount > 0)
                {
                    this.curDataSource3.DeleteData();  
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

        /// <summary>
        /// On tab 0, a key press in the empty expression box creates the first formula row when
        /// dt_Formulas has none, so the typed text has a row to hold it. Key presses on other tabs
        /// are ignored. Without any quotes, only a message is shown.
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
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                this.AddFormulasNewRow();
            }
        }

        /// <summary>
        /// Turns the site-code text into a table through OfferHelper.TurnDataTable. It then opens a
        /// print preview of a report given the user's owner site and employee name. Blank text
        /// shows a "no printable data" message instead.
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strText = this.me_SiteText.Text;
                string[] userInformation = new string[] {BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods report = new XrReportCenterBigGoods(userInformation);
                DataTable dt = OfferHelper.TurnDataTable(strText);
                report.DataSource = dt;
                report.DataMember = dt.TableName;
                report.DataAdapter = dt;
                report.ShowPreview();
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
            // Loads the send areas for the current fee type.
            DataTable dt = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(dt) > 0)
            {
                dt_Send = dt;
                // The data source and columns are cleared before rebinding, so columns from an
                // earlier binding do not accumulate. With an empty result the lookup stays blank,
                // and dt_Send keeps its previous table.
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(dt_Send, OfferConst.QSR_ID, OfferConst.QSR_RELATIONNAME, txt_SendArea);
            }
            else
            {
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
            }
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// Loads the quote grid for the selected tab. groupControl1 is attached to the active data
        /// source and detached from the other, so only one source drives the edit panel. Both paths
        /// unlock the row and make groupControl2's controls editable.
        /// </summary>
        private void BindGridData()
        {
            if(tabInfo.SelectedTabPageIndex == 0){
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                this.curDataSource1.CurPanelControl = this.groupControl1;
                this.curDataSource2.CurPanelControl = null;
                this.curDataSource1.DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
            }
            else
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                this.curDataSource1.CurPanelControl = null;
                this.curDataSource2.CurPanelControl = this.groupControl1;
                this.curDataSource2.DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
            }
            Utility.SetReadOnly(this.groupControl2.Controls, false);
        }

        /// <summary>
        /// Resolves the site text exactly as the two-argument overload does. It then hands formula
        /// loading to BindFormulas: 0 for stored rows, and 1 for new rows copied from another
        /// quote. New rows that are not copies load nothing.
        /// </summary>
        private void LoadDetail( DataRow row)
        {          
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (null != rows && rows.Length > 0)
            {
                if (rows[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != Const.gStr_One)
                {

                    string strRelationSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strRelationSite))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strRelationSite;
                        row["ISLOAD"] = Const.gStr_One;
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
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == Const.gStr_One)
            {
                BindFormulas(1);
            }
           
        }

       /// <summary>
       /// Queries the dispatch areas of one QDR_ID and joins their QDA_SITE values with a leading
       /// ';' and a closing ';'. For example, sites A and B give ";A;B;". The text is cached in the
       /// matching dt_Disp row and returned. A blank id, an empty reply, a failed transfer or any
       /// exception returns null, and an exception also shows the server-failure message.
       /// </summary>
       public string GetDispSite(string strID)
       {
           string strResult = strID;
           if (!string.IsNullOrWhiteSpace(strID))
           {
               DataRow[] rows = dt_Disp.Select("QDR_ID='" + strID + "'");
               try
               {
                   Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add(OfferConst.QDA_QDRID, strID);
                    dic.Add(Const.STR_UPDATESTATUS, "1");

                   string data = JsonConvertHelper.DicToTableJson(dic, Const.T_FINANCE_DISAREA_QRY);
                   DataSet ds = HttpHelper.TransData(ServerName.PreServerUrl, MethodName.qryT_FINANCE_DISAREA, data);
                   // Continues only when the transfer reports success and the DataSet has rows;
                   // otherwise it returns null.
                   if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                   {                        
                       string strCustoms = string.Empty;
                       DataTable dt = ds.Tables[0];
                       foreach (DataRow row in dt.Rows)
                       {
                           strCustoms = strCustoms + ";" + row["QDA_SITE"].ToString();
                       }
                       rows[0]["DISPSITENAME"] = strCustoms + ";";
                       // Accepting keeps the cached text out of dt_Disp's pending changes.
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
           else
           {
               return null;
           }           
       }

        /// <summary>
        /// 校验必填数据
        /// </summary>
        /// <returns></returns>
       public bool ValitDataBox()
       {
           // Stops at the first empty field in this order, shows its message and focuses that
           // control, so only one problem is reported per call.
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
           if (string.IsNullOrEmpty( date_QE_ENDDATE.Text))
           {
               XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               date_QE_ENDDATE.Focus();
               return false;
           }

           // Both dates are parsed with the current culture. A start equal to the end passes; only
           // a start strictly after the end is rejected.
           if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
           {
               XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               date_QE_ENDDATE.Focus();
               return false;              
           }
           // The use-site field is checked only after both dates have passed.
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
