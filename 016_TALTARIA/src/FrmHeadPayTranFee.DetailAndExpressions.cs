/*
 * Handles the detail side of a fee-quote form: duplicate-quote checks, per-quote formula
 * maintenance, dispatch-site text, report printing and grid binding. The selected tab (index 0 for
 * the quotes in use, otherwise the overdue quotes) decides which table and data source each
 * handler works on. The quote tables (dt_usingResult and dt_overResult), the formula table
 * dt_Formulas and the dispatch-area cache dt_Disp are shared by the handlers. Server calls go
 * through HttpHelper.TransData with JSON built from a dictionary or a DataSet. The formula add and
 * save actions refuse to run while the quote table still holds unsaved changes, so quotes must be
 * saved before their formulas.
 */
namespace TALTARIA
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    public partial class FrmHeadPayTranFee : BaseFrm
    {
        /// <summary>
        /// Writes the dispatch-site text onto a quote row, then reloads dt_Formulas for it directly
        /// from the server. A saved quote loads by its own QE_ID. A newly added row whose
        /// qe_Copy_Index is "1" loads by QE_OLD_ID, so a copied quote shows its source's formulas.
        /// Any other added row loads nothing and dt_Formulas stays as it was.
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // Finds the cached dispatch-area row for this quote's QDA_QDRID. If there are several
            // matches, only the first is used.
            DataRow[] drDisp = this.dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if ((drDisp != null) && (drDisp.Length > 0))
            {
                // A dispatch row already stored on the server gets its site list refreshed through
                // GetDispSite. A row added locally has no server data yet, so its cached
                // DISPSITENAME is copied as is.
                if (drDisp[0].RowState != DataRowState.Added)
                {
                    string strSite = this.GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strSite))
                    {
                        // The row's state is recorded before the display-only columns are written.
                        // When it was Unchanged, AcceptChanges puts it back, so
                        // dt_usingResult.GetChanges() stays empty and the formula buttons do not
                        // ask for a save. A row that already had edits keeps its Modified state,
                        // so those edits are still saved.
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
                    row["QDR_RELATIONSITE"] = drDisp[0]["DISPSITENAME"].ToString();
                }
            }
            // Chooses which quote id drives the formula query, based on the row's state and copy
            // flag.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        // The query sends UPDATESTATUS "1" and the quote id, serialized as one row
                        // of a table named T_FINANCE_FORMULAS_QRY.
                        Dictionary<string, string> dic = new Dictionary<string, string> {
                            { 
                                "UPDATESTATUS",
                                "1"
                            },
                            { 
                                "FM_QEID",
                                row["QE_ID"].ToString()
                            }
                        };
                        string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        // A synchronous call on the UI thread. Utility.IsTranOK decides success,
                        // and dt_Formulas is replaced only when it passes.
                        DataSet formulasData = HttpHelper.TransData(ServerName.PDASERVER, MethodName.qryT_FINANCE_FORMULAS, strJson);
                        if (Utility.IsTranOK(formulasData))
                        {
                            this.dt_Formulas = formulasData.Tables[0];
                            // A result table without columns gets the ten formula columns as
                            // untyped string columns. Grid binding, Clone in the save handler and
                            // the Compute below then work on the expected schema.
                            if (this.dt_Formulas.Columns.Count == 0)
                            {
                                this.dt_Formulas.Columns.Add("FM_ID");
                                this.dt_Formulas.Columns.Add("FM_NAME");
                                this.dt_Formulas.Columns.Add("FM_EXPRESSION");
                                this.dt_Formulas.Columns.Add("FM_TEXT");
                                this.dt_Formulas.Columns.Add("FM_BEGINWEIGHT");
                                this.dt_Formulas.Columns.Add("FM_ENDWEIGHT");
                                this.dt_Formulas.Columns.Add("FM_FLAG");
                                this.dt_Formulas.Columns.Add("FM_QEID");
                                this.dt_Formulas.Columns.Add("FM_QENAME");
                                this.dt_Formulas.Columns.Add("FM_TYPE");
                            }
                            // The freshly loaded rows are accepted so they are Unchanged, and only
                            // later user edits appear in GetChanges when saving.
                            this.dt_Formulas.AcceptChanges();
                            // number becomes "0" for an empty formula table, otherwise the largest
                            // FM_NAME that Compute returns as text.
                            if ((this.dt_Formulas == null) || (Utility.GetRowCount(this.dt_Formulas) <= 0))
                            {
                                this.number = "0";
                            }
                            else
                            {
                                this.number = this.dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // Rebinds the formula data source, moves to the first row and calls
                            // ModifyData. btn_Cancel_Click uses the same sequence after
                            // CancelData.
                            this.curDataSource3.DataSource = this.dt_Formulas;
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
                    // Any exception during the query or binding is shown in a message box and
                    // leaves the previous dt_Formulas in place.
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if ((row.RowState == DataRowState.Added) && (row["qe_Copy_Index"].ToString() == "1"))
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string> {
                            { 
                                "UPDATESTATUS",
                                "1"
                            },
                            { 
                                "FM_QEID",
                                row["QE_OLD_ID"].ToString()
                            }
                        };
                        string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet formulasData = HttpHelper.TransData(ServerName.PDASERVER, MethodName.qryT_FINANCE_FORMULAS, strJson);
                        if (Utility.IsTranOK(formulasData))
                        {
                            this.dt_Formulas = formulasData.Tables[0];
                            if (this.dt_Formulas.Columns.Count == 0)
                            {
                                this.dt_Formulas.Columns.Add("FM_ID");
                                this.dt_Formulas.Columns.Add("FM_NAME");
                                this.dt_Formulas.Columns.Add("FM_EXPRESSION");
                                this.dt_Formulas.Columns.Add("FM_TEXT");
                                this.dt_Formulas.Columns.Add("FM_BEGINWEIGHT");
                                this.dt_Formulas.Columns.Add("FM_ENDWEIGHT");
                                this.dt_Formulas.Columns.Add("FM_FLAG");
                                this.dt_Formulas.Columns.Add("FM_QEID");
                                this.dt_Formulas.Columns.Add("FM_QENAME");
                                this.dt_Formulas.Columns.Add("FM_TYPE");
                            }
                            this.dt_Formulas.AcceptChanges();
                            if ((this.dt_Formulas == null) || (Utility.GetRowCount(this.dt_Formulas) <= 0))
                            {
                                this.number = "0";
                            }
                            else
                            {
                                this.number = this.dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            this.curDataSource3.DataSource = this.dt_Formulas;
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
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Asks the server for repeated quotes for the current user's site and fee type, once
        /// ValitDataBox accepts the header fields. Tab 0 sends qry_Type "1" and fills
        /// dt_usingResult. The other tab sends qry_Type "2" and the current time as QE_ENDDATE, and
        /// fills dt_overResult. The returned table replaces that tab's grid data.
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            if (this.ValitDataBox())
            {
                try
                {
                    DataRow[] drRepeat;
                    Dictionary<string, string> dic;
                    string strJson;
                    DataSet formulasData;
                    StringBuilder strDesc = new StringBuilder();
                    // The selected tab picks the query type and which table and grid receive the
                    // result.
                    if (this.tabInfo.SelectedTabPageIndex == 0)
                    {
                        dic = new Dictionary<string, string> {
                            { 
                                "UPDATESTATUS",
                                "1"
                            },
                            { 
                                "QE_USERSITENAME",
                                BaseInfoCommon.CurrentUser.OWNER_SITE
                            },
                            { 
                                "QE_FEETYPE",
                                this.strFeeType
                            },
                            { 
                                "qry_Type",
                                "1"
                            }
                        };
                        strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                        formulasData = HttpHelper.TransData(ServerName.PDASERVER, MethodName.qryRepeatQprice, strJson);
                        // A success with rows is bound. A transport failure and a success with
                        // zero rows show different messages, so an empty result does not count as
                        // an error.
                        if (Utility.IsTranOK(formulasData) && (Utility.GetRowCount(formulasData.Tables[0]) > 0))
                        {
                            this.dt_usingResult = formulasData.Tables[0];
                            // A row with HINT_INDEX '1' is described field by field in a message.
                            // That row is then removed, so only the other returned rows reach the
                            // grid. Only the first flagged row is reported.
                            drRepeat = this.dt_usingResult.Select("HINT_INDEX = '1'");
                            if (drRepeat.Length > 0)
                            {
                                strDesc.Append("详细：报价数据重复.\n");
                                strDesc.Append("报价名称：" + drRepeat[0]["QE_NAME"].ToString() + "\n");
                                strDesc.Append("寄件区域：" + drRepeat[0]["QSA_QSRNAME"].ToString() + "\n");
                                strDesc.Append("寄件网点：" + drRepeat[0]["QSA_SITE"].ToString() + "\n");
                                strDesc.Append("派件网点：" + drRepeat[0]["QDA_SITE"].ToString() + "\n");
                                strDesc.Append("运输方式：" + drRepeat[0]["QE_CLASS"].ToString() + "\n");
                                strDesc.Append("项目客户：" + drRepeat[0]["UPDATEMAN"].ToString() + "\n");
                                strDesc.Append("使用网点：" + drRepeat[0]["QE_USERSITENAME"].ToString() + "\n");
                                XtraMessageBox.Show(strDesc.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                                this.dt_usingResult.Rows.Remove(drRepeat[0]);
                            }
                            // Adds the three columns that LoadDetail writes to, so those writes
                            // succeed on a fresh server table. The server table must not already
                            // contain these names, or Columns.Add throws. AcceptChanges then
                            // starts the table with no pending changes.
                            this.dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                            this.dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                            this.dt_usingResult.Columns.Add("ISLOAD");
                            this.dt_usingResult.AcceptChanges();
                            this.gc_UsingQprice.DataSource = this.dt_usingResult;
                        }
                        else if (!Utility.IsTranOK(formulasData))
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
                        dic = new Dictionary<string, string> {
                            { 
                                "UPDATESTATUS",
                                "1"
                            },
                            { 
                                "QE_USERSITENAME",
                                BaseInfoCommon.CurrentUser.OWNER_SITE
                            },
                            { 
                                "QE_FEETYPE",
                                this.strFeeType
                            },
                            { 
                                "QE_ENDDATE",
                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                            },
                            { 
                                "qry_Type",
                                "2"
                            }
                        };
                        strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                        formulasData = HttpHelper.TransData(ServerName.PDASERVER, MethodName.qryRepeatQprice, strJson);
                        if (Utility.IsTranOK(formulasData) && (Utility.GetRowCount(formulasData.Tables[0]) > 0))
                        {
                            this.dt_overResult = formulasData.Tables[0];
                            drRepeat = this.dt_overResult.Select("HINT_INDEX = '1'");
                            if (drRepeat.Length > 0)
                            {
                                strDesc.Append("详细：报价数据重复.\n");
                                strDesc.Append("报价名称：" + drRepeat[0]["QE_NAME"].ToString() + "\n");
                                strDesc.Append("寄件区域：" + drRepeat[0]["QSA_QSRNAME"].ToString() + "\n");
                                strDesc.Append("寄件网点：" + drRepeat[0]["QSA_SITE"].ToString() + "\n");
                                strDesc.Append("派件网点：" + drRepeat[0]["QDA_SITE"].ToString() + "\n");
                                strDesc.Append("运输方式：" + drRepeat[0]["QE_CLASS"].ToString() + "\n");
                                strDesc.Append("项目客户：" + drRepeat[0]["UPDATEMAN"].ToString() + "\n");
                                strDesc.Append("使用网点：" + drRepeat[0]["QE_USERSITENAME"].ToString() + "\n");
                                XtraMessageBox.Show(strDesc.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.dt_overResult.Rows.Remove(drRepeat[0]);
                            }
                            this.dt_overResult.Columns.Add("QDR_RELATIONSITE");
                            this.dt_overResult.Columns.Add("QDR_RELATIONNAME");
                            this.dt_overResult.Columns.Add("ISLOAD");
                            this.dt_overResult.AcceptChanges();
                            this.gc_OverDueQprice.DataSource = this.dt_overResult;
                        }
                        else if (!Utility.IsTranOK(formulasData))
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
                    // Failures inside the try, including serialization and binding, end up in one
                    // message box and leave the previously bound grid data untouched.
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Inserts the clicked button's caption at the caret of txt_FM_EXPRESSION and trims the
        /// text. Example: for the text "  a&lt;b " with the caret at 3, the leading whitespace is 6
        /// - 4 = 2, so index = 1. That is clamped to 0..3 and gives "a" + caption + "&lt;b", with
        /// the caret placed at 2.
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton curSimple = sender as SimpleButton;
            // The caret position is shifted left by the number of leading spaces that Trim removes
            // and clamped to the trimmed length, so Substring never goes out of range.
            int index = Math.Max(0, Math.Min(this.txt_FM_EXPRESSION.SelectionStart - (this.txt_FM_EXPRESSION.Text.Length - this.txt_FM_EXPRESSION.Text.TrimStart().Length), this.txt_FM_EXPRESSION.Text.Trim().Length));
            int length = this.txt_FM_EXPRESSION.Text.Trim().Length;
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, index) + curSimple.Text + this.txt_FM_EXPRESSION.Text.Trim().Substring(index, length - index);
            this.txt_FM_EXPRESSION.Focus();
            // The caret moves one character past the insertion point, which lands right after the
            // inserted text only when the caption is a single character.
            this.txt_FM_EXPRESSION.SelectionStart = index + 1;
            this.txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// Uses the same caret arithmetic as btn_LessThan_Click, applied to txt_FM_TEXT. Because
        /// the inserted text is the sender's caption, any SimpleButton wired to this handler
        /// inserts its own label.
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton curSimple = sender as SimpleButton;
            int index = Math.Max(0, Math.Min(this.txt_FM_TEXT.SelectionStart - (this.txt_FM_TEXT.Text.Length - this.txt_FM_TEXT.Text.TrimStart().Length), this.txt_FM_TEXT.Text.Trim().Length));
            int length = this.txt_FM_TEXT.Text.Trim().Length;
            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, index) + curSimple.Text + this.txt_FM_TEXT.Text.Trim().Substring(index, length - index);
            this.txt_FM_TEXT.Focus();
            this.txt_FM_TEXT.SelectionStart = index + 1;
            this.txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// Adds a formula row, only when tab 1 is not selected. It requires loaded quotes with no
        /// unsaved quote edits. If the focused formula row is itself new, it must pass ValidData
        /// and is run through SaveFormulas before another row is added, and a validation failure
        /// cancels the add.
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            if (this.tabInfo.SelectedTabPageIndex != 1)
            {
                if (Utility.GetRowCount(this.dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0)
                {
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    if (this.dt_Formulas.Rows.Count > 0)
                    {
                        DataRow curData = this.gv_Formulas.GetFocusedDataRow();
                        if ((curData != null) && (curData.RowState == DataRowState.Added))
                        {
                            if (!this.ValidData())
                            {
                                return;
                            }
                            this.SaveFormulas();
                        }
                    }
                    this.AddFormulasNewRow();
                }
            }
        }

        /// <summary>
        /// Saves formula edits, only when tab 1 is not selected and there are formula rows. The
        /// same save-quotes-first checks apply as for adding. Changes are split into added,
        /// modified and deleted tables and sent together in one saveFormulas request.
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            if (this.tabInfo.SelectedTabPageIndex != 1)
            {
                if (Utility.GetRowCount(this.dt_Formulas) <= 0)
                {
                    return;
                }
                if (Utility.GetRowCount(this.dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0)
                {
                    XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // UpdateCurrentRow pushes a value still open in the grid editor into
                    // dt_Formulas. Without it, GetChanges could miss the cell being typed in, and
                    // the save would return early.
                    this.gv_Formulas.UpdateCurrentRow();
                    if (Utility.GetRowCount(this.dt_Formulas.GetChanges()) <= 0)
                    {
                        return;
                    }
                    if (!this.ValidDateSave())
                    {
                        return;
                    }
                    try
                    {
                        this.SaveFormulas();
                        // Clone copies only the schema, so the three outgoing tables have
                        // dt_Formulas' columns and no rows.
                        DataTable dtAdd = this.dt_Formulas.Clone();
                        DataTable dtUpdate = this.dt_Formulas.Clone();
                        DataTable dtDel = this.dt_Formulas.Clone();
                        // GetChanges returns a separate table, so the state changes made on its
                        // rows below do not touch dt_Formulas itself.
                        DataTable dtChanges = this.dt_Formulas.GetChanges();
                        if (Utility.GetRowCount(dtChanges) > 0)
                        {
                            foreach (DataRow row in dtChanges.Rows)
                            {
                                if (row.RowState == DataRowState.Added)
                                {
                                    dtAdd.ImportRow(row);
                                }
                                if (row.RowState == DataRowState.Modified)
                                {
                                    dtUpdate.ImportRow(row);
                                }
                                // A Deleted row's values cannot be read. RejectChanges restores
                                // its original values, so ImportRow can copy the key and fields
                                // into dtDel.
                                if (row.RowState == DataRowState.Deleted)
                                {
                                    row.RejectChanges();
                                    dtDel.ImportRow(row);
                                }
                            }
                        }
                        // The table names tell the server which operation each set of rows is for.
                        // All three tables are sent even when some are empty.
                        dtAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                        dtUpdate.TableName = "T_FINANCE_FORMULAS_UPT";
                        dtDel.TableName = "T_FINANCE_FORMULAS_DEL";
                        DataSet dsMass = new DataSet();
                        dsMass.Tables.Add(dtAdd);
                        dsMass.Tables.Add(dtUpdate);
                        dsMass.Tables.Add(dtDel);
                        string strJson = JsonConvertHelper.MassDataSetConvertJson(dsMass);
                        DataSet formulasData = HttpHelper.TransData(ServerName.PDASERVER, MethodName.saveFormulas, strJson);
                        // After a successful save, flagFormulas is reset and BindFormulas(0)
                        // reloads the formulas. On failure, the local changes stay pending for
                        // another try.
                        if (Utility.IsTranOK(formulasData))
                        {
                            XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.flagFormulas = 0;
                            this.BindFormulas(0);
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
            }
        }

        /// <summary>
        /// Discards pending formula edits through curDataSource3.CancelData, resets flagFormulas
        /// and repeats the move-first and ModifyData sequence used after loading.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.flagFormulas = 0;
            this.curDataSource3.CancelData();
            this.gv_Formulas.MoveFirst();
            this.curDataSource3.ModifyData();
        }

        /// <summary>
        /// Deletes the focused formula row, but not while the quote table has unsaved edits. A row
        /// that only exists locally is dropped with DataRow.Delete, which removes an Added row from
        /// its table outright. A saved row is passed to curDataSource3.DeleteData, and only when
        /// the grid reports a selected row.
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataRow curData = this.gv_Formulas.GetFocusedDataRow();
                if (curData != null)
                {
                    if (curData.RowState == DataRowState.Added)
                    {
                        curData.Delete();
                        this.gv_Formulas.MoveLast();
                    }
                    else
                    {
                        try
                        {
                            if (this.gv_Formulas.SelectedRowsCount > 0)
                            {
                                this.curDataSource3.DeleteData();
                            }
                            else
                            {
                                XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies only on tab 0. Without loaded quotes, each key press shows the
        /// maintain-quotes-first message. When there are no formula rows and the expression box is
        /// blank, the first key press creates a formula row, so the typed expression has a row to
        /// belong to.
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.tabInfo.SelectedTabPageIndex != 0)
            {
                return;
            }
            if (Utility.GetRowCount(this.dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if ((Utility.GetRowCount(this.dt_Formulas) <= 0) && string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
            {
                this.AddFormulasNewRow();
            }
        }

        /// <summary>
        /// Turns the free text in me_SiteText into a table through OfferHelper.TurnDataTable. The
        /// table is bound to a report built with the current user's site and employee name, and the
        /// preview is shown. Blank or whitespace-only text only shows a message.
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.me_SiteText.Text))
            {
                string strText = this.me_SiteText.Text;
                string[] arg = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods rep = new XrReportCenterBigGoods(arg);
                DataTable dtTemp = OfferHelper.TurnDataTable(strText);
                rep.DataSource = dtTemp;
                rep.DataMember = dtTemp.TableName;
                rep.DataAdapter = dtTemp;
                rep.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Reloads the send-area lookup for the current fee type, with QSR_ID as the value and
        /// QSR_RELATIONNAME as the display text. The data source and columns are cleared first, so
        /// columns from an earlier bind do not pile up. When no areas come back, the lookup is
        /// emptied but dt_Send keeps its previous table.
        /// </summary>
        private void BindSendArea()
        {
            DataTable dtTemp = OfferHelper.GetSendArea(this.strFeeType);
            if (Utility.GetRowCount(dtTemp) > 0)
            {
                this.dt_Send = dtTemp;
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
                Utility.BindComboxIsSelect(this.dt_Send, "QSR_ID", "QSR_RELATIONNAME", this.txt_SendArea);
            }
            else
            {
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
            }
            this.dt_Send.AcceptChanges();
        }

        /// <summary>
        /// Loads the selected tab's quotes and attaches groupControl1 to that tab's data source
        /// while detaching the other one, so the edit panel follows one grid at a time. The
        /// send-area editor is then synced from the focused row, using the column name stored in
        /// txt_SendArea.Tag, and that row's detail and formulas are loaded.
        /// </summary>
        private void BindGridData()
        {
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                this.dt_usingResult = OfferHelper.BindUsingQprice(this.strFeeType);
                this.curDataSource1.CurPanelControl = this.groupControl1;
                this.curDataSource2.CurPanelControl = null;
                this.curDataSource1.DataSource = this.dt_usingResult;
                this.curDataSource1.SetLockRow(false);
            }
            else
            {
                this.dt_overResult = OfferHelper.BindOverDueQprice(this.strFeeType);
                this.curDataSource1.CurPanelControl = null;
                this.curDataSource2.CurPanelControl = this.groupControl1;
                this.curDataSource2.DataSource = this.dt_overResult;
                this.curDataSource2.SetLockRow(false);
            }
            // Makes the controls in groupControl2 editable again after rebinding.
            Utility.SetReadOnly(this.groupControl2.Controls, false);
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                if (this.gv_UsingQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = this.gv_UsingQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow curRow = this.gv_UsingQprice.GetFocusedDataRow();
                    if (curRow != null)
                    {
                        this.LoadDetail(curRow);
                    }
                }
                this.gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (this.gv_OverDueQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = this.gv_OverDueQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow curRow = this.gv_OverDueQprice.GetFocusedDataRow();
                    if (curRow != null)
                    {
                        this.LoadDetail(curRow);
                    }
                }
                this.gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// Performs the same dispatch-site step as the two-argument overload, then leaves formula
        /// loading to BindFormulas. It passes 0 for a saved quote and 1 for a new row copied from
        /// another quote. Other new rows load no formulas.
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            DataRow[] drDisp = this.dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if ((drDisp != null) && (drDisp.Length > 0))
            {
                if (drDisp[0].RowState != DataRowState.Added)
                {
                    string strSite = this.GetDispSite(row["QDA_QDRID"].ToString());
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
                    row["QDR_RELATIONSITE"] = drDisp[0]["DISPSITENAME"].ToString();
                }
            }
            if (row.RowState != DataRowState.Added)
            {
                this.BindFormulas(0);
            }
            else if ((row.RowState == DataRowState.Added) && (row["qe_Copy_Index"].ToString() == "1"))
            {
                this.BindFormulas(1);
            }
        }

        /// <summary>
        /// Fetches the dispatch-area sites for a QDR id and joins their QDA_SITE values with ';' on
        /// both ends; sites A and B give ";A;B;". The text is cached on the matching dt_Disp row,
        /// and AcceptChanges keeps that cache from counting as a change. The method returns null
        /// for a blank id, for no rows, or after any exception, and LoadDetail then leaves the
        /// quote row alone.
        /// </summary>
        public string GetDispSite(string strID)
        {
            string strNewID = strID;
            if (!string.IsNullOrWhiteSpace(strNewID))
            {
                DataRow[] drEdit = this.dt_Disp.Select("QDR_ID='" + strNewID + "'");
                try
                {
                    Dictionary<string, string> dic = new Dictionary<string, string> {
                        { 
                            "QDA_QDRID",
                            strNewID
                        },
                        { 
                            "UPDATESTATUS",
                            "1"
                        }
                    };
                    string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                    DataSet disareaData = HttpHelper.TransData(ServerName.PDASERVER, MethodName.qryT_FINANCE_DISAREA, strJson);
                    if (Utility.IsTranOK(disareaData) && (Utility.GetRowCount(disareaData) > 0))
                    {
                        string strDesc = string.Empty;
                        DataTable dtTemp = disareaData.Tables[0];
                        foreach (DataRow dr in dtTemp.Rows)
                        {
                            strDesc = strDesc + ";" + dr["QDA_SITE"].ToString();
                        }
                        // Each site is prefixed with ';' in the loop and one more ';' is appended
                        // here, so every name is enclosed by separators.
                        drEdit[0]["DISPSITENAME"] = strDesc + ";";
                        drEdit[0].AcceptChanges();
                        return drEdit[0]["DISPSITENAME"].ToString();
                    }
                    return null;
                }
                catch (Exception)
                {
                    // Every exception in this block, not just network errors, is reported with the
                    // same server-failure message.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Checks the header fields in a fixed order: name, start date, end date, start not after
        /// end, and user site. The first failure shows a message, focuses that editor and returns
        /// false. Equal start and end dates pass.
        /// </summary>
        public bool ValitDataBox()
        {
            if (string.IsNullOrEmpty(this.txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.date_QE_STARTDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.date_QE_ENDDATE.Focus();
                return false;
            }
            // DateTime.Parse reads both texts with the current culture; a start later than the end
            // focuses the end-date editor.
            if (DateTime.Parse(this.date_QE_STARTDATE.Text) > DateTime.Parse(this.date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.date_QE_ENDDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
    }
}
