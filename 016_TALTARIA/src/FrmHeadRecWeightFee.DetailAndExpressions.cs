/*
 * Loads, edits and saves the pricing formulas attached to a quote row, checks the server for
 * duplicate quotes, binds the quote grids and send-area lookup, and prints site text. Quote rows
 * live in dt_usingResult (tab 0, active) or dt_overResult (other tab, expired). Selecting a row
 * goes through LoadDetail, which fills the row's dispatch-site column through GetDispSite and then
 * fills dt_Formulas from the server by quote id. Formula edits build up in dt_Formulas as row
 * states; btn_SaveFormulas_Click splits them into add, update and delete tables and sends them in
 * one call. The add and save handlers refuse to work on tab 1 or while dt_usingResult holds
 * unsaved changes, and the delete handler refuses on unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    /// <summary>
    /// 计费标准 (计费方式：头程计费时)
    /// </summary>
    public partial class FrmHeadRecWeightFee : BaseFrm
    {
        #region 装载详细信息

        /// <summary>
        ///  装载详细信息
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // Finds the dispatch-area row in dt_Disp whose QDR_ID equals the quote's QDA_QDRID;
            // the id is placed inside single quotes in the filter text.
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rows != null && rows.Length > 0)
            {
                // An area row not in the Added state is queried again on the server through
                // GetDispSite. For an Added area row, which the server does not have yet, the
                // DISPSITENAME already held locally is copied instead.
                if (rows[0].RowState != DataRowState.Added)
                {
                    string sDispSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(sDispSite))
                    {
                        // Records whether the quote row was Unchanged before the two columns are
                        // written, so AcceptChanges can clear the Modified state those writes
                        // cause. Without this, loading details would leave
                        // dt_usingResult.GetChanges() non-empty, and the formula handlers would
                        // ask the user to save the left grid.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = sDispSite;
                        row["ISLOAD"] = "1";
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

            // A row not in the Added state loads formulas by its own QE_ID. An Added row loads
            // them only when qe_Copy_Index is "1", and then by QE_OLD_ID. Any other Added row
            // leaves dt_Formulas as it was.
            if (row.RowState != DataRowState.Added)
            {
                //公式网格

                try
                {
                    if (row != null)
                    {

                        // The query is a one-row table named T_FINANCE_FORMULAS_QRY holding
                        // UPDATESTATUS "1" and FM_QEID, sent to qryT_FINANCE_FORMULAS.
                        Dictionary<string, string> QformDic = new Dictionary<string, string>();
                        QformDic.Add("UPDATESTATUS", "1");

                        QformDic.Add("FM_QEID", row["QE_ID"].ToString());

                        String strQForm = JsonConvertHelper.DicToTableJson(QformDic, "T_FINANCE_FORMULAS_QRY");
                        DataSet dswS0_OPERATE = HttpHelper.TransData(ServerName.k9center, MethodName.qryT_FINANCE_FORMULAS, strQForm);

                        if (Utility.IsTranOK(dswS0_OPERATE))
                        {
                            dt_Formulas = dswS0_OPERATE.Tables[0];

                            // A result with no columns gets the ten FM_* columns, all typed as
                            // string by default, so the grid bindings and the MAX(FM_NAME) lookup
                            // below still find their columns.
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

                            // Marks the loaded rows Unchanged, so only later user edits appear in
                            // dt_Formulas.GetChanges() when saving.
                            dt_Formulas.AcceptChanges();

                            // number becomes "0" for an empty table; otherwise it becomes the
                            // largest FM_NAME value as Compute finds it, e.g. rows named 1, 2 and
                            // 3 give "3".
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";//最大行标识
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();//最大行标识
                            }

                            // Rebinds the formula grid through curDataSource3 and focuses the
                            // first formula row.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }

                        else
                        {

                            // On a failed transfer, dt_Formulas and the grid keep their earlier
                            // contents.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }

                }
                catch (Exception Exc)
                {
                    // Any exception, such as a failed request or a column missing from row, is
                    // shown in a message box and not rethrown.
                    XtraMessageBox.Show(Exc.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Same steps as the branch above, but keyed on QE_OLD_ID. The grid then shows the
                // formulas stored under that id rather than under the new row's QE_ID.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    //公式网格

                    try
                    {
                        if (row != null)
                        {

                            Dictionary<string, string> QformDic = new Dictionary<string, string>();
                            QformDic.Add("UPDATESTATUS", "1");

                            QformDic.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                            String strQForm = JsonConvertHelper.DicToTableJson(QformDic, "T_FINANCE_FORMULAS_QRY");
                            DataSet dswS0_OPERATE = HttpHelper.TransData(ServerName.k9center, MethodName.qryT_FINANCE_FORMULAS, strQForm);

                            if (Utility.IsTranOK(dswS0_OPERATE))
                            {
                                dt_Formulas = dswS0_OPERATE.Tables[0];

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
                                    number = "0";//最大行标识
                                }
                                else
                                {
                                    number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();//最大行标识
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
                    catch (Exception Exc)
                    {
                        XtraMessageBox.Show(Exc.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 检测是否重复报价
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // The form fields (name, both dates, using site) must pass ValitDataBox before any
            // server check runs; this call sits outside the try block.
            if (!ValitDataBox())
            {
                return;
            }

            try
            {
                StringBuilder strMsg = new StringBuilder();

                // Tab 0 checks active quotes with qry_Type "1". Any other tab checks expired
                // quotes with qry_Type "2" and also sends the current local time as QE_ENDDATE.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    #region 已启用

                    //报价网格
                    Dictionary<string, string> QofferDic = new Dictionary<string, string>();
                    // The query is limited to the current user's OWNER_SITE and the form's
                    // strFeeType.
                    QofferDic.Add("UPDATESTATUS", "1");
                    QofferDic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    QofferDic.Add("QE_FEETYPE", strFeeType);
                    QofferDic.Add("qry_Type", "1");

                    String strQOffer = JsonConvertHelper.DicToTableJson(QofferDic, "T_FINANCE_QPRICE_QRY");
                    DataSet dswOffer = HttpHelper.TransData(ServerName.k9center, MethodName.qryRepeatQprice, strQOffer);

                    // There are three outcomes. Returned rows rebind the grid; a failed transfer
                    // shows an error; a successful transfer with zero rows reports that no
                    // duplicate quote exists.
                    if (Utility.IsTranOK(dswOffer) && Utility.GetRowCount(dswOffer.Tables[0]) > 0)
                    {
                        dt_usingResult = dswOffer.Tables[0];
                        // Only the first row with HINT_INDEX '1' is shown in the message and then
                        // removed from the table. Any other HINT_INDEX '1' rows stay in the grid
                        // with the remaining results.
                        DataRow[] rows = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (rows.Length > 0)
                        {
                            strMsg.Append("详细：报价数据重复.\n");
                            strMsg.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            strMsg.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            strMsg.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            strMsg.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            strMsg.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            strMsg.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            strMsg.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strMsg.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(rows[0]);
                        }

                        // Adds the columns LoadDetail writes to (QDR_RELATIONSITE, ISLOAD) plus
                        // QDR_RELATIONNAME. The server result must not already contain these
                        // names, because Columns.Add throws on a duplicate and the catch would
                        // show that message instead of rebinding.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");

                        // Marks every row Unchanged, so dt_usingResult.GetChanges() is empty
                        // afterwards and the formula handlers do not ask for a save.
                        dt_usingResult.AcceptChanges();

                        // Binds straight to gc_UsingQprice; BindGridData binds this table through
                        // curDataSource1 instead.
                        this.gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(dswOffer))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    #endregion
                }
                else
                {
                    #region 已过期

                    Dictionary<string, string> QofferDic = new Dictionary<string, string>();
                    QofferDic.Add("UPDATESTATUS", "1");
                    QofferDic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    QofferDic.Add("QE_FEETYPE", strFeeType);
                    // The expiry check also sends the current time in yyyy-MM-dd HH:mm:ss format.
                    QofferDic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    QofferDic.Add("qry_Type", "2");

                    String strQOffer = JsonConvertHelper.DicToTableJson(QofferDic, "T_FINANCE_QPRICE_QRY");
                    DataSet dswOffer = HttpHelper.TransData(ServerName.k9center, MethodName.qryRepeatQprice, strQOffer);

                    if (Utility.IsTranOK(dswOffer) && Utility.GetRowCount(dswOffer.Tables[0]) > 0)
                    {
                        dt_overResult = dswOffer.Tables[0];
                        // Same handling as the active branch, applied to dt_overResult and
                        // gc_OverDueQprice.
                        DataRow[] rows = dt_overResult.Select("HINT_INDEX = '1'");
                        if (rows.Length > 0)
                        {
                            strMsg.Append("详细：报价数据重复.\n");
                            strMsg.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            strMsg.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            strMsg.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            strMsg.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            strMsg.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            strMsg.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            strMsg.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");

                            XtraMessageBox.Show(strMsg.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            dt_overResult.Rows.Remove(rows[0]);
                        }

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");

                        dt_overResult.AcceptChanges();

                        this.gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(dswOffer))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    #endregion
                }
            }
            catch (Exception Exc)
            {
                XtraMessageBox.Show(Exc.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// <=
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // Inserts the caption of the SimpleButton that raised the event into txt_FM_EXPRESSION
            // at the caret. The box's text is trimmed of surrounding whitespace in the process.
            SimpleButton btn = sender as SimpleButton;
            // start moves the caret position into the trimmed text: subtract the count of leading
            // blanks, then clamp to the range 0 to the trimmed length. Example: text "  a+b ",
            // caret 4 → 4 − 2 = 2, so the caption goes before "b" in "a+b".
            int start = Math.Max(0, Math.Min(this.txt_FM_EXPRESSION.SelectionStart - (this.txt_FM_EXPRESSION.Text.Length - this.txt_FM_EXPRESSION.Text.TrimStart().Length), this.txt_FM_EXPRESSION.Text.Trim().Length));
            int length = this.txt_FM_EXPRESSION.Text.Trim().Length;
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, start) + btn.Text + this.txt_FM_EXPRESSION.Text.Trim().Substring(start, length - start);
            this.txt_FM_EXPRESSION.Focus();
            // The caret is placed at start + 1, one character after the insertion point; in the
            // example above that is index 3.
            this.txt_FM_EXPRESSION.SelectionStart = start + 1;
            this.txt_FM_EXPRESSION.SelectionLength = 0;

        }

        /// <summary>
        /// +
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            // Same caret-mapped insertion as btn_LessThan_Click, applied to txt_FM_TEXT instead of
            // txt_FM_EXPRESSION.
            SimpleButton btn = sender as SimpleButton;
            int start = Math.Max(0, Math.Min(this.txt_FM_TEXT.SelectionStart - (this.txt_FM_TEXT.Text.Length - this.txt_FM_TEXT.Text.TrimStart().Length), this.txt_FM_TEXT.Text.Trim().Length));
            int length = this.txt_FM_TEXT.Text.Trim().Length;
            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, start) + btn.Text + this.txt_FM_TEXT.Text.Trim().Substring(start, length - start);
            this.txt_FM_TEXT.Focus();
            this.txt_FM_TEXT.SelectionStart = start + 1;
            this.txt_FM_TEXT.SelectionLength = 0;

        }

        /// <summary>
        /// 添加---公式网格
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Tab 1 shows expired quotes, and formulas cannot be entered there, so the handler
            // returns without a message.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                //已过期 公式不能录入
                return;
            }

            // A formula needs at least one quote row, and dt_usingResult must have no unsaved
            // changes.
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

            // If the focused formula row is still Added, it must pass ValidData and go through
            // SaveFormulas before another row is appended. A failed check returns and leaves the
            // user on that row.
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow _currRow = gv_Formulas.GetFocusedDataRow();

                if (_currRow != null)
                {
                    if (_currRow.RowState == DataRowState.Added)
                    {
                        if (!ValidData())
                        {
                            return;
                        }

                        SaveFormulas();
                    }
                }
            }

            // AddFormulasNewRow is reached when there are no formula rows, no focused row, the
            // focused row is not Added, or it passed ValidData.
            AddFormulasNewRow();
        }

        /// <summary>
        /// 保存公式表达式
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Same guards as btn_AddFormulas_Click. It also returns early when dt_Formulas has no
            // rows.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                //已过期 公式不能录入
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

            // UpdateCurrentRow pushes the grid's in-progress edit into dt_Formulas, so GetChanges
            // below sees the value the user last typed.
            this.gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }

            // ValidDateSave must pass before anything is sent.
            if (!ValidDateSave())
            {
                return;
            }

            try
            {
                //将最后修改的保存
                SaveFormulas();

                // Clone copies only the schema, giving three empty tables with dt_Formulas'
                // columns.
                DataTable dt_FormulasAdd = dt_Formulas.Clone();
                DataTable dt_FormulasUpdate = dt_Formulas.Clone();
                DataTable dt_FormulasDelete = dt_Formulas.Clone();


                // GetChanges returns a separate table holding the Added, Modified and Deleted
                // rows. Changing row states in it below does not touch dt_Formulas.
                DataTable dt_Changes = dt_Formulas.GetChanges();

                if (Utility.GetRowCount(dt_Changes) > 0)
                {
                    foreach (DataRow dr in dt_Changes.Rows)
                    {
                        // The checks are separate ifs, but each row matches only one. A Deleted
                        // row is tested last, so turning it back to Unchanged cannot match an
                        // earlier check.
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_FormulasAdd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_FormulasUpdate.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's current values cannot be read. RejectChanges on the
                            // copy restores it as Unchanged with its original values, including
                            // FM_ID, so ImportRow copies them into the delete table.
                            dr.RejectChanges();
                            dt_FormulasDelete.ImportRow(dr);
                        }
                    }
                }

                // All three tables go in one DataSet under these names and are sent in a single
                // saveFormulas call, even when some of them are empty.
                dt_FormulasAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                dt_FormulasUpdate.TableName = "T_FINANCE_FORMULAS_UPT";
                dt_FormulasDelete.TableName = "T_FINANCE_FORMULAS_DEL";

                DataSet dsFormulas = new DataSet();
                dsFormulas.Tables.Add(dt_FormulasAdd);
                dsFormulas.Tables.Add(dt_FormulasUpdate);
                dsFormulas.Tables.Add(dt_FormulasDelete);

                String strFormulas = JsonConvertHelper.MassDataSetConvertJson(dsFormulas);
                DataSet dsResults = HttpHelper.TransData(ServerName.k9center, MethodName.saveFormulas, strFormulas);

                // On success, flagFormulas is reset to 0 and the formulas are reloaded with
                // BindFormulas(0), the same call LoadDetail makes for a row not in the Added
                // state. On failure, nothing here accepts dt_Formulas' changes, so they remain
                // pending for another try.
                if (Utility.IsTranOK(dsResults))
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
            catch (Exception Exc)
            {
                XtraMessageBox.Show(Exc.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Discards pending formula edits through curDataSource3.CancelData, resets flagFormulas to
        /// 0 as a successful save does, and focuses the first row. Unlike add and save, it does not
        /// check the selected tab.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // The same unsaved-quote guard as add and save; this handler does not check which tab
            // is selected.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataRow _currRow = gv_Formulas.GetFocusedDataRow();

            if (_currRow == null)
            {
                return;
            }

            // A formula row in the Added state has never been saved, so Delete removes it from
            // dt_Formulas outright and it never reaches the delete table; focus then moves to the
            // last row.
            if (_currRow.RowState == DataRowState.Added)
            {
                _currRow.Delete();
                gv_Formulas.MoveLast();
                return;
            }

            try
            {

                // A saved row goes to curDataSource3.DeleteData when the grid has a selection;
                // otherwise the user is asked to select a row.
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
            catch (Exception Exc)
            {
                XtraMessageBox.Show(Exc.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 文本框事件

        /// <summary>
        /// 回车添加
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Works only on tab 0 with at least one quote row. On any other tab the key press does
            // nothing.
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

            // Creates the first row of an empty formula table, and only while the expression box
            // is blank. Once dt_Formulas has rows, new ones come from btn_AddFormulas_Click.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }

        #endregion

        #region 打印

        /// <summary>
        /// 打印
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // OfferHelper.TurnDataTable turns the text of me_SiteText into a table that feeds
            // XrReportCenterBigGoods. The report is built with the user's OWNER_SITE and
            // EMPLOYEE_NAME, and ShowPreview opens a preview rather than printing. Blank text only
            // shows a message.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string _strPrintCode = me_SiteText.Text;
                string[] str = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods m_Larget_Report = new XrReportCenterBigGoods(str);
                DataTable dtLarget = OfferHelper.TurnDataTable(_strPrintCode);
                m_Larget_Report.DataSource = dtLarget;
                // DataMember is set to the table's own name so the report binds to that table.
                m_Larget_Report.DataMember = dtLarget.TableName;
                m_Larget_Report.DataAdapter = dtLarget;
                m_Larget_Report.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            // Loads send areas for strFeeType and binds txt_SendArea, using QSR_ID as the value
            // and QSR_RELATIONNAME as the display text.
            DataTable dtResults = OfferHelper.GetSendArea(strFeeType);

            if (Utility.GetRowCount(dtResults) > 0)
            {
                dt_Send = dtResults;

                // Clearing DataSource and Columns first keeps columns from an earlier bind from
                // lingering.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();

                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);

            }
            else
            {
                // With an empty result the lookup is only cleared, and dt_Send keeps its previous
                // table. The AcceptChanges below then runs on that table, so dt_Send must already
                // be set.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }

            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindGridData()
        {
            // groupControl1 is given to exactly one of the two data sources: curDataSource1 with
            // active quotes on tab 0, curDataSource2 with expired quotes otherwise. The other data
            // source gets null.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);

                this.curDataSource1.CurPanelControl = groupControl1;
                this.curDataSource2.CurPanelControl = null;

                curDataSource1.DataSource = dt_usingResult;

                //锁定行
                this.curDataSource1.SetLockRow(false);

            }
            else
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);

                this.curDataSource1.CurPanelControl = null;
                this.curDataSource2.CurPanelControl = groupControl1;

                curDataSource2.DataSource = dt_overResult;

                //锁定行
                this.curDataSource2.SetLockRow(false);

            }

            Utility.SetReadOnly(this.groupControl2.Controls, false);

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // With rows present, txt_SendArea takes the focused row's value from the column
                // named by txt_SendArea.Tag, and that row's details load. MoveFirst runs only
                // after LoadDetail has used the row that was focused before it.
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());

                    DataRow currRow = gv_UsingQprice.GetFocusedDataRow();
                    if (currRow != null)
                    {
                        LoadDetail(currRow);
                    }
                }

                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());

                    DataRow currRow = gv_OverDueQprice.GetFocusedDataRow();
                    if (currRow != null)
                    {
                        LoadDetail(currRow);
                    }
                }

                gv_OverDueQprice.MoveFirst();
            }

        }

        /// <summary>
        /// Used by BindGridData. It fills the dispatch site exactly as the two-argument LoadDetail
        /// does, but loads formulas through BindFormulas(0) for rows not in the Added state, or
        /// BindFormulas(1) for Added rows with qe_Copy_Index "1", instead of querying inline.
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rows != null && rows.Length > 0)
            {
                if (rows[0].RowState != DataRowState.Added)
                {
                    string sDispSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(sDispSite))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = sDispSite;
                        row["ISLOAD"] = "1";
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

            //公式网格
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
        /// 获得派件网点
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            // Returns null for a blank id, a failed transfer, zero rows, or an exception (after a
            // message). Otherwise it joins every returned QDA_SITE with ";" separators, adding a
            // leading and a trailing ";", e.g. sites A and B give ";A;B;".
            string sResult = strID;

            if (!string.IsNullOrWhiteSpace(sResult))
            {
                // rows[0] is used below without a length check. Both LoadDetail overloads call
                // this only after finding at least one matching dt_Disp row.
                DataRow[] rows = dt_Disp.Select("QDR_ID='" + sResult + "'");

                try
                {
                    Dictionary<string, string> QdispDic = new Dictionary<string, string>();
                    QdispDic.Add("QDA_QDRID", sResult);
                    QdispDic.Add("UPDATESTATUS", "1");

                    String strQdisp = JsonConvertHelper.DicToTableJson(QdispDic, "T_FINANCE_DISAREA_QRY");
                    DataSet dswQdisp = HttpHelper.TransData(ServerName.k9center, MethodName.qryT_FINANCE_DISAREA, strQdisp);

                    if (Utility.IsTranOK(dswQdisp) && Utility.GetRowCount(dswQdisp) > 0)
                    {
                        string strSite = string.Empty;

                        DataTable dtTempResults = dswQdisp.Tables[0];

                        foreach (DataRow dr in dtTempResults.Rows)
                        {
                            strSite = strSite + ";" + dr["QDA_SITE"].ToString();
                        }

                        // The joined text is stored in the dt_Disp row's DISPSITENAME and
                        // accepted, so this store does not show up as a pending change in dt_Disp.
                        rows[0]["DISPSITENAME"] = strSite + ";";
                        rows[0].AcceptChanges();
                        return rows[0]["DISPSITENAME"].ToString();
                    }

                    return null;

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
        /// 验证保存数据
        /// </summary>
        public bool ValitDataBox()
        {
            // Checks run in order and stop at the first failure, which shows a message and focuses
            // the field: name, start date, end date, start not after end (equal dates pass), and
            // using site. The dates are compared by parsing their Text with DateTime.Parse.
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

        #endregion
    }
}
