/*
 * Loads, checks and edits the pricing formulas that belong to a quote, on a form with two tabs:
 * index 0 holds in-use quotes (dt_usingResult) and index 1 holds expired ones (dt_overResult).
 * Serach calls BindGridData, which fetches the active tab's quotes and binds them. It then runs
 * LoadDetail on the focused quote, which fills the dispatch-site text through GetDispSite and
 * reloads dt_Formulas for that quote. The formula buttons insert operators at the caret and add,
 * save, delete or cancel rows of dt_Formulas through curDataSource3. Formula editing works only on
 * tab 0, and only while the quote table has no unsaved changes. Saving splits the pending changes
 * into add, update and delete tables and sends them to the server in one request.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using System.Data;


namespace TALTARIA
{
    public partial class FrmRecUpStairsFee : BaseFrm
    {
        #region LoadDetail 加载报价区域和派件网点
        /// <summary>
        /// LoadDetail
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row, int i)
        {
            // Finds the quote's dispatch region in the in-memory dt_Disp table; when several rows
            // match, only the first is used.
            DataRow[] drDisp = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drDisp != null && drDisp.Length > 0)
            {
                // Regions that already exist on the server get their site list from the server. A
                // region added locally and not yet saved has no server sites, so its DISPSITENAME
                // value is copied instead.
                if (drDisp[0].RowState != DataRowState.Added)
                {
                    string dispSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(dispSite))
                    {
                        // Records whether the row was Unchanged, so the display-only writes below
                        // can be accepted again. Without AcceptChanges the row would appear in its
                        // table's GetChanges and could block the formula buttons, which refuse to
                        // run while the quote table has changes. A row that was already Modified
                        // keeps its pending edits.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = dispSite;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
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

            // Saved quotes load formulas by their own QE_ID. A new quote flagged with
            // qe_Copy_Index "1" loads the formulas of the quote it was copied from (QE_OLD_ID).
            // Any other new quote leaves dt_Formulas as it was.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        // The query sends UPDATESTATUS "1" and the quote ID, wrapped as a
                        // T_FINANCE_FORMULAS_QRY table in JSON.
                        Dictionary<string, string> dick = new Dictionary<string, string>();
                        dick.Add("UPDATESTATUS", "1");
                        dick.Add("FM_QEID", row["QE_ID"].ToString());
                        string body = JsonConvertHelper.DicToTableJson(dick, "T_FINANCE_FORMULAS_QRY");
                        DataSet data = HttpHelper.TransData(ServerName.FMP, MethodName.qryT_FINANCE_FORMULAS, body);
                        if (Utility.IsTranOK(data))
                        {
                            dt_Formulas = data.Tables[0];
                            // An empty result can come back with no columns at all; adding the ten
                            // expected columns lets the grid, Compute and later edits work on an
                            // empty table.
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
                            // Marks the loaded rows Unchanged, so only the user's later edits show
                            // up in GetChanges when saving.
                            dt_Formulas.AcceptChanges();

                            // number holds the largest FM_NAME, or "0" when there are no formulas;
                            // for example, names "1", "2" and "3" give "3".
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }

                            // Binds the table, moves focus to the first formula, and only then
                            // calls ModifyData; the cancel handler ends with the same sequence.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // A failed call leaves dt_Formulas and the grid as they were.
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
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dick = new Dictionary<string, string>();
                        dick.Add("UPDATESTATUS", "1");
                        dick.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                        string body = JsonConvertHelper.DicToTableJson(dick, "T_FINANCE_FORMULAS_QRY");
                        DataSet data = HttpHelper.TransData(ServerName.FMP, MethodName.qryT_FINANCE_FORMULAS, body);
                        if (Utility.IsTranOK(data))
                        {
                            dt_Formulas = data.Tables[0];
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

        #region 重复检测
        /// <summary>
        /// 重复检测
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
                StringBuilder sb = new StringBuilder();
                // Tab 0 asks for duplicates among in-use quotes (qry_Type "1"). The other tab also
                // sends the current time as QE_ENDDATE and uses qry_Type "2", and its result
                // replaces dt_overResult instead.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> dick = new Dictionary<string, string>();
                    dick.Add("UPDATESTATUS", "1");
                    dick.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dick.Add("QE_FEETYPE", strFeeType);
                    dick.Add("qry_Type", "1");
                    string body = JsonConvertHelper.DicToTableJson(dick, "T_FINANCE_QPRICE_QRY");
                    DataSet data = HttpHelper.TransData(ServerName.FMP, MethodName.qryRepeatQprice, body);
                    if (Utility.IsTranOK(data) && Utility.GetRowCount(data.Tables[0]) > 0)
                    {
                        dt_usingResult = data.Tables[0];
                        // The first row flagged HINT_INDEX '1' supplies the fields of the
                        // duplicate message and is then removed, so it is not bound to the grid;
                        // any other flagged rows stay in the table.
                        DataRow[] drCheck = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (drCheck.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + drCheck[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + drCheck[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + drCheck[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + drCheck[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + drCheck[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + drCheck[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + drCheck[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(drCheck[0]);
                        }
                        // Adds the display columns that LoadDetail writes. AcceptChanges then
                        // marks every row Unchanged, so the freshly loaded result does not count
                        // as unsaved quote data for the formula buttons.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE"); //网点
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME"); //折射区域
                        dt_usingResult.Columns.Add("ISLOAD"); //是否已加载过区域和网点
                        dt_usingResult.AcceptChanges();
                        gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(data))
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
                    Dictionary<string, string> dick = new Dictionary<string, string>();
                    dick.Add("UPDATESTATUS", "1");
                    dick.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dick.Add("QE_FEETYPE", strFeeType);
                    // The end date is sent as the current local time in "yyyy-MM-dd HH:mm:ss"
                    // form.
                    dick.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dick.Add("qry_Type", "2");
                    string body = JsonConvertHelper.DicToTableJson(dick, "T_FINANCE_QPRICE_QRY");
                    DataSet data = HttpHelper.TransData(ServerName.FMP, MethodName.qryRepeatQprice, body);
                    if (Utility.IsTranOK(data) && Utility.GetRowCount(data.Tables[0]) > 0)
                    {
                        // This result replaces dt_overResult and is bound to the expired-quote
                        // grid; the processing otherwise matches tab 0.
                        dt_overResult = data.Tables[0];
                        DataRow[] drCheck = dt_overResult.Select("HINT_INDEX = '1'");
                        if (drCheck.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + drCheck[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + drCheck[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + drCheck[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + drCheck[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + drCheck[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + drCheck[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + drCheck[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_overResult.Rows.Remove(drCheck[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE"); //网点
                        dt_overResult.Columns.Add("QDR_RELATIONNAME"); //折射区域
                        dt_overResult.Columns.Add("ISLOAD"); //是否已加载过区域和网点
                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(data))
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

        #region 控件对应的操作
        /// <summary>
        /// 添加表达式
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // The caret index is mapped into the trimmed text by subtracting the count of leading
            // whitespace, then clamped to the range 0 to the trimmed length. For example, text "
            // a+b " with the caret at 4 has 2 leading spaces, giving 2. Inserting "<" yields
            // "a+<b", and the caret moves to 3, just past a one-character insertion. Leading and
            // trailing whitespace is dropped from the box on every click.
            SimpleButton btn = sender as SimpleButton;
            //插入指针，光标位置输入
            int currentRow = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            //获取文本内容
            int nTextCount = txt_FM_EXPRESSION.Text.Trim().Length;
            //在当前光标位置插入，然后显示在文本中
            txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, currentRow) + btn.Text + txt_FM_EXPRESSION.Text.Trim().Substring(currentRow, nTextCount - currentRow);
            //当前焦点
            txt_FM_EXPRESSION.Focus();
            //指针位置
            txt_FM_EXPRESSION.SelectionStart = currentRow + 1;
            //指针长度
            txt_FM_EXPRESSION.SelectionLength = 0;
        }
        /// <summary>
        /// 添加表达显示
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            // Performs the same caret-based insertion on txt_FM_TEXT instead of the expression
            // box; the example above applies unchanged.
            SimpleButton btn = sender as SimpleButton;
            //插入指针，光标位置输入
            int currentRow = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            //获取文本内容
            int nTextCount = txt_FM_TEXT.Text.Trim().Length;
            //在当前光标位置插入，然后显示在文本中
            txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, currentRow) + btn.Text + txt_FM_TEXT.Text.Trim().Substring(currentRow, nTextCount - currentRow);
            //当前焦点
            txt_FM_TEXT.Focus();
            //指针位置
            txt_FM_TEXT.SelectionStart = currentRow + 1;
            //指针长度
            txt_FM_TEXT.SelectionLength = 0;
        }
        /// <summary>
        /// 添加报价公式
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas can only be added on the in-use tab, with quotes loaded and no unsaved
            // quote changes.
            if (tabInfo.SelectedTabPageIndex == 1)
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

            // If the focused formula is a new, unsaved row, it must pass ValidData and go through
            // SaveFormulas before another row is started. A failed validation stops here, and no
            // new row is added.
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

            // Appends the blank formula row that the user then fills in.
            AddFormulasNewRow();
        }
        /// <summary>
        /// 保存报价公式
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Saving formulas is limited to tab 0 and needs at least one formula row, loaded
            // quotes, and no pending quote changes.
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

            // Commits the value still held in the grid's active editor into dt_Formulas; otherwise
            // the check for changes below could miss it.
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
                // SaveFormulas runs before the changes are gathered, so anything it writes into
                // dt_Formulas is included in the request.
                SaveFormulas();
                DataTable newTable = dt_Formulas.Clone();
                DataTable upTable = dt_Formulas.Clone();
                DataTable delTable = dt_Formulas.Clone();

                DataTable dtChange = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dtChange) > 0)
                {
                    // GetChanges returns a copy, which is split by RowState into three tables that
                    // share dt_Formulas' schema. For deleted rows, RejectChanges on the copy
                    // restores their original values so ImportRow has data to send; dt_Formulas
                    // itself still holds the deletion.
                    foreach (DataRow row in dtChange.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            newTable.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            upTable.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            delTable.ImportRow(row);
                        }
                    }
                }

                newTable.TableName = "T_FINANCE_FORMULAS_ADD";
                upTable.TableName = "T_FINANCE_FORMULAS_UPT";
                delTable.TableName = "T_FINANCE_FORMULAS_DEL";

                DataSet massDataSet = new DataSet();
                massDataSet.Tables.Add(newTable);
                massDataSet.Tables.Add(upTable);
                massDataSet.Tables.Add(delTable);

                // All three tables are sent in a single request, even when some of them are empty.
                string body = JsonConvertHelper.MassDataSetConvertJson(massDataSet);
                DataSet data = HttpHelper.TransData(ServerName.FMP, MethodName.saveFormulas, body);
                // On success, flagFormulas is reset and the formulas are reloaded from the server
                // through BindFormulas(0). On failure, dt_Formulas keeps its pending changes, so
                // the save can be retried.
                if (Utility.IsTranOK(data))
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
        /// <summary>
        /// 公式取消
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets flagFormulas, asks curDataSource3 to cancel, and then refocuses the first
            // formula and calls ModifyData, as loading does.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }
        /// <summary>
        /// 删除报价公式
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deleting is blocked while the quote table has unsaved changes, the same guard the
            // add and save handlers use.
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

            // Deleting an Added row removes it from the table outright, so nothing needs to be
            // sent to the server. Focus then moves to the last row.
            if (row.RowState == DataRowState.Added)
            {
                row.Delete();
                gv_Formulas.MoveLast();
                return;
            }

            try
            {
                // Saved rows go through curDataSource3.DeleteData only when the grid has a
                // selection; rows it marks Deleted reach the server on the next save, in the
                // delete table.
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
        /// <summary>
        /// 文本框事件
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Typing in the expression box is ignored on the expired tab. With no quotes loaded,
            // the warning is shown again on every key press.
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

            // The first key press in an empty box starts the first formula row automatically when
            // the quote has no formulas yet.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }
        #endregion

        #region 打印
        /// <summary>
        /// 根据区域打印网点
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // Printing uses the semicolon-joined site text that GetDispSite last wrote. The report
            // receives the current user's owner site and employee name, and is shown only as a
            // preview.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string printName = me_SiteText.Text;
                string[] reportParameters = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME };
                XrReportCenterBigGoods printSite = new XrReportCenterBigGoods(reportParameters);
                DataTable printDataTable = OfferHelper.TurnDataTable(printName);
                printSite.DataSource = printDataTable;
                printSite.DataMember = printDataTable.TableName;
                printSite.DataAdapter = printDataTable;
                printSite.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 绑定区域
        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            // Refreshes the send-area lookup for strFeeType. When nothing is returned, the lookup
            // is cleared and dt_Send keeps its previous table.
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
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }
            dt_Send.AcceptChanges();
        }
        #endregion

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Searching rebuilds the grid for whichever tab is active.
            BindGridData();
        }

        /// <summary>
        /// 绑定数据以及控件事件绑定
        /// </summary>
        private void BindGridData()
        {
            // Only the active tab's data source is tied to groupControl1 and the other is
            // detached, so the edit panel works on one quote table at a time. Rows are unlocked in
            // either case.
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
            // Makes the formula panel's controls editable after every search.
            Utility.SetReadOnly(groupControl2.Controls, false);

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag holds the name of the grid column that supplies the
                    // send-area value of the focused quote.
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());

                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        // Detail is loaded for the row that is focused before MoveFirst runs
                        // below.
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
        /// LoadDetail
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row)
        {
            // Resolves the dispatch sites exactly as the two-argument overload does, then hands
            // formula loading to BindFormulas.
            DataRow[] drDisp = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drDisp != null && drDisp.Length > 0)
            {
                if (drDisp[0].RowState != DataRowState.Added)
                {
                    string dispSite = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(dispSite))
                    {
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = dispSite;
                        row["ISLOAD"] = 1;
                        if (isUnchanged)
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

            // Passes 0 for saved quotes and 1 for new quotes copied from another quote; other new
            // quotes load no formulas.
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
        /// 获取派件网点信息
        /// </summary>
        public string GetDispSite(string strID)
        {
            // Builds a site list with a leading and trailing ";"; for example, sites A and B give
            // ";A;B;". It writes the list into me_SiteText and returns the same text. A blank ID,
            // a failed call or zero rows clear the box and return an empty string, which makes
            // LoadDetail skip its update.
            try
            {
                string QDA_QDRID = strID;
                string message = string.Empty;

                if (!string.IsNullOrWhiteSpace(QDA_QDRID))
                {
                    Dictionary<string, string> finance_DisAreaDict = new Dictionary<string, string>();
                    finance_DisAreaDict.Add("QDA_QDRID", QDA_QDRID);
                    finance_DisAreaDict.Add("UPDATESTATUS", "1");
                    string qry_Finance_DisArea = JsonConvertHelper.DicToTableJson(finance_DisAreaDict, "T_FINANCE_DISAREA_QRY");
                    DataSet getDataSet = HttpHelper.TransData(ServerName.FMP, MethodName.qryT_FINANCE_DISAREA, qry_Finance_DisArea);
                    if (Utility.IsTranOK(getDataSet) && Utility.GetRowCount(getDataSet) > 0)
                    {
                        string DisArea = string.Empty;
                        DataTable dt = getDataSet.Tables[0];
                        foreach (DataRow dr in dt.Rows)
                        {
                            DisArea = DisArea + ";" + dr["QDA_SITE"].ToString();
                        }
                        me_SiteText.Text = DisArea + ";";
                    }
                    else
                    {
                        me_SiteText.Text = string.Empty;
                    }
                }
                else
                {
                    me_SiteText.Text = string.Empty;
                }
                message = me_SiteText.Text;

                return message;
            }
            catch (Exception)
            {
                // Any exception shows a server error and returns an empty string, leaving
                // me_SiteText as it was at that moment.
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return "";
            }
        }
    }
}
