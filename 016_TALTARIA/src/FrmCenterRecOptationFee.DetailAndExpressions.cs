/*
 * Runs the detail side of the quote form. It checks the server for duplicate quotes, edits
 * expression text by inserting button captions at the caret, and adds, saves, cancels and deletes
 * formula rows for the focused quote. It also prints site text and loads the dispatch sites and
 * formulas of the focused quote. Every server call builds JSON with JsonConvertHelper and sends it
 * through HttpHelper.TransData to Finance_Handle. Results live in form fields (dt_usingResult,
 * dt_overResult, dt_Formulas, dt_Disp, dt_Send) that the grids and the curDataSource binders
 * share. Tab 0 shows in-use quotes and tab 1 expired ones; formula edits only work on tab 0, and
 * most formula actions are refused while dt_usingResult has pending changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmCenterRecOptationFee : BaseFrm
    {
        /// <summary>
        /// Checks the header fields, then asks qryRepeatQprice for duplicates under the user's
        /// owner site and strFeeType. The in-use tab sends qry_Type "1"; the expired tab sends "2"
        /// plus the current time as QE_ENDDATE. The result table replaces the tab's grid data.
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // ValitDataBox is called outside the try and shows its own message and focus, so a
            // false result just ends the click.
            bool bInput = ValitDataBox();
            if (!bInput) { return; }
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                if (tabInfo.SelectedTabPageIndex == 0)//使用中
                {
                    //判断 寄件区域 + 寄件网点 + 派件网点 + 报价类型 + 项目客户  + 使用网点 重复
                    Dictionary<string, string> dis = new Dictionary<string, string>();
                    dis.Add("UPDATESTATUS", "1");
                    dis.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dis.Add("QE_FEETYPE", strFeeType);
                    dis.Add("qry_Type", "1");
                    string strJson = JsonConvertHelper.DicToTableJson(dis, "T_FINANCE_QPRICE_QRY");
                    DataSet dsResult = HttpHelper.TransData(ServerName.Finance_Handle, MethodName.qryRepeatQprice, strJson);
                    // A failed call and an empty result both end in the "no duplicate quote"
                    // message, and the grid keeps its old data.
                    if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult.Tables[0]) > 0)
                    {
                        dt_usingResult = dsResult.Tables[0];
                        // Only the first row marked HINT_INDEX '1' is described in the message and
                        // removed; any other marked rows stay in the grid.
                        DataRow[] rows = dt_usingResult.Select("HINT_INDEX = '1'");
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
                            //防止加载越界
                            dt_usingResult.Rows.Remove(rows[0]);
                        }
                        // The three added columns start empty; LoadDetail later writes
                        // QDR_RELATIONSITE and ISLOAD into rows of dt_usingResult.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // AcceptChanges marks every remaining row Unchanged, so
                        // dt_usingResult.GetChanges() is empty and the formula handlers, which
                        // refuse to run while the left table has changes, are not blocked.
                        dt_usingResult.AcceptChanges();
                        // The table is bound directly to the grid control, not through
                        // curDataSource1 as BindGridData does.
                        gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else//过期
                {
                    //判断 寄件区域 + 寄件网点 + 派件网点 + 报价类型 + 项目客户  + 使用网点 重复
                    Dictionary<string, string> dis = new Dictionary<string, string>();
                    dis.Add("UPDATESTATUS", "1");
                    dis.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dis.Add("QE_FEETYPE", strFeeType);
                    // Only the expired query sends an end time, formatted with a 24-hour clock.
                    dis.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dis.Add("qry_Type", "2");
                    string strJson = JsonConvertHelper.DicToTableJson(dis, "T_FINANCE_QPRICE_QRY");
                    DataSet dsResult = HttpHelper.TransData(ServerName.Finance_Handle, MethodName.qryRepeatQprice, strJson);
                    if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult.Tables[0]) > 0)
                    {
                        // Same handling as the in-use branch, but the result goes to dt_overResult
                        // and gc_OverDueQprice.
                        dt_overResult = dsResult.Tables[0];
                        DataRow[] rows = dt_overResult.Select("HINT_INDEX = '1'");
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
                            //防止加载越界
                            dt_overResult.Rows.Remove(rows[0]);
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
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 表达式点击(大于、小于、大于等于、小于等于)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            // Maps the caret into the trimmed text: it subtracts the count of leading blanks, then
            // clamps to 0..trimmed length. For "  a>b " with the caret at 3: leading blanks = 6 -
            // 4 = 2, so 3 - 2 = 1, and the trimmed length is 3, giving start = 1.
            int start = Math.Max(0, Math.Min(txt_FM_EXPRESSION.SelectionStart - (txt_FM_EXPRESSION.Text.Length - txt_FM_EXPRESSION.Text.TrimStart().Length), txt_FM_EXPRESSION.Text.Trim().Length));
            int length = txt_FM_EXPRESSION.Text.Trim().Length;

            // Rewrites the box as the trimmed text with the button caption inserted at start,
            // which also drops blanks at both ends. In the example, "a" + caption + ">b".
            this.txt_FM_EXPRESSION.Text = txt_FM_EXPRESSION.Text.Trim().Substring(0, start) + btn.Text + txt_FM_EXPRESSION.Text.Trim().Substring(start, length - start);

            txt_FM_EXPRESSION.Focus();
            // The caret is set to start + 1, one character past the insertion point, whatever the
            // caption's length.
            txt_FM_EXPRESSION.SelectionStart = start + 1;
            txt_FM_EXPRESSION.SelectionLength = 0;
        }

        /// <summary>
        /// 加（）点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            // Same caret mapping and insertion as btn_LessThan_Click, applied to txt_FM_TEXT with
            // the clicked button's caption.
            SimpleButton btn = sender as SimpleButton;
            int start = Math.Max(0, Math.Min(txt_FM_TEXT.SelectionStart - (txt_FM_TEXT.Text.Length - txt_FM_TEXT.Text.TrimStart().Length), txt_FM_TEXT.Text.Trim().Length));
            int length = txt_FM_TEXT.Text.Trim().Length;

            this.txt_FM_TEXT.Text = txt_FM_TEXT.Text.Trim().Substring(0, start) + btn.Text + txt_FM_TEXT.Text.Trim().Substring(start, length - start);

            txt_FM_TEXT.Focus();
            txt_FM_TEXT.SelectionStart = start + 1;
            txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// 增加表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas are only edited for in-use quotes; on the expired tab the click does
            // nothing.
            if (tabInfo.SelectedTabPageIndex == 1) { return; }

            // A quote must be loaded, and the quote table must have no unsaved edits, before a
            // formula row can be added.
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

            //保存当前数据
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow row = gv_Formulas.GetFocusedDataRow();
                if (row != null)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        Boolean bInput = ValidData();
                        if (!bInput) { return; }  //效验当前数据
                        SaveFormulas();
                    }
                }
            }
            AddFormulasNewRow();
        }

        /// <summary>
        /// 保存表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Save only runs on the in-use tab with formula rows present, quotes loaded and no
            // pending quote edits.
            if (tabInfo.SelectedTabPageIndex == 1) { return; }


            if (Utility.GetRowCount(dt_Formulas) <= 0) { return; }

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

            // UpdateCurrentRow pushes the value still held in the grid's active editor into
            // dt_Formulas; otherwise the last typed cell would be missing from GetChanges and the
            // method could return early.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }

            // ValidDateSave must pass before anything is sent.
            Boolean bInput = ValidDateSave();
            if (!bInput) { return; }

            try
            {
                // SaveFormulas runs before GetChanges is read, so whatever it writes into
                // dt_Formulas is part of this save.
                SaveFormulas();

                // Clone copies only the schema, giving three empty tables with dt_Formulas'
                // columns for the three kinds of change.
                DataTable insert = dt_Formulas.Clone();
                DataTable update = dt_Formulas.Clone();
                DataTable delete = dt_Formulas.Clone();

                DataTable dt = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(dt) > 0)
                {
                    // Each changed row goes to one table by its RowState. A Deleted row's current
                    // values cannot be read, so RejectChanges first restores it. This happens in
                    // the copy returned by GetChanges, so dt_Formulas itself keeps the deletion.
                    foreach (DataRow row in dt.Rows)
                    {
                        //判断状态
                        if (row.RowState == DataRowState.Added)
                        {
                            insert.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            update.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            delete.ImportRow(row);
                        }
                    }
                }

                // The table names tell saveFormulas which set is insert, update and delete; all
                // three are sent even when empty.
                insert.TableName = "T_FINANCE_FORMULAS_ADD";
                update.TableName = "T_FINANCE_FORMULAS_UPT";
                delete.TableName = "T_FINANCE_FORMULAS_DEL";

                DataSet ds = new DataSet();
                ds.Tables.Add(insert);
                ds.Tables.Add(update);
                ds.Tables.Add(delete);
                // The three tables are serialized into a single request, so one saveFormulas call
                // carries every change.
                string strParams = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet dresults = HttpHelper.TransData(ServerName.Finance_Handle, MethodName.saveFormulas, strParams);
                if (Utility.IsTranOK(dresults))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // On success flagFormulas goes back to 0 and BindFormulas(0) reloads the grid.
                    // On failure this method leaves dt_Formulas with its pending changes.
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
        /// 取消表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Resets flagFormulas, has curDataSource3 discard the edits, moves to the first row,
            // then calls ModifyData. This is the same focus-then-ModifyData order LoadDetail uses
            // after binding.
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除表达式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            // Deletion is refused while the quote table has unsaved edits.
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

            // A row never saved (Added) is only removed locally; Delete on an Added row drops it
            // from the table, and focus then moves to the last row.
            if (row.RowState == DataRowState.Added)
            {
                row.Delete();
                gv_Formulas.MoveLast();
            }
            else
            {
                try
                {
                    // Saved rows are handed to curDataSource3.DeleteData only when the grid has at
                    // least one selected row.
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
        /// 长度回车判断新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs on every key press in the box, not just Enter. KeyDown fires before the key
            // reaches Text, so typing the first character into an empty box does not yet count as
            // text.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else { return; }
            // A first formula row is created only when dt_Formulas has no rows and the box already
            // holds non-blank text.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && !string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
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
            // Whitespace-only text counts as nothing to print. The report gets the owner site and
            // employee name as parameters. The table built by OfferHelper.TurnDataTable from the
            // text is used as DataSource, DataMember and DataAdapter before the preview opens.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string siteText = me_SiteText.Text;
                string[] pars = new string[] { BaseInfoCommon.CurrentUser.OWNER_SITE , BaseInfoCommon.CurrentUser.EMPLOYEE_NAME};
                XrReportCenterBigGoods xrReport = new XrReportCenterBigGoods(pars);
                DataTable tbl = OfferHelper.TurnDataTable(siteText);
                xrReport.DataSource = tbl;
                xrReport.DataMember =tbl.TableName;
                xrReport.DataAdapter = tbl;
                xrReport.ShowPreview();                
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
            // Loads send areas for strFeeType and binds them with QSR_ID as the value and
            // QSR_RELATIONNAME as the display text. On an empty result the lookup is cleared, but
            // dt_Send keeps its previous table.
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

        /// <summary>
        /// 绑定GridControl
        /// </summary>
        private void BindGridData()
        {
            // The tab picks which binder owns groupControl1 and sets the other's panel to null, so
            // only one binder drives the edit panel. The tab's table is then reloaded from
            // OfferHelper.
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
            // Makes the controls in groupControl2 editable again after rebinding.
            Utility.SetReadOnly(this.groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag holds a column name; the focused row's value in that column
                    // becomes the lookup's value.
                    this.txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        // LoadDetail runs for the row focused at this point; MoveFirst follows and
                        // does not reload the detail itself.
                        LoadDetail(row);
                    }
                }
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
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
        /// 加载信息（绑定下表格数据）
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            // Finds the dispatch-area row in dt_Disp by the quote's QDA_QDRID. For an area row
            // already saved, it fetches the site list from the server. For a new area row, it
            // copies the list cached in DISPSITENAME.
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");

            if (rows != null && rows.Length > 0)
            {
                if (rows[0].RowState != DataRowState.Added)
                {
                    string strDispl = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDispl))
                    {
                        row["QDR_RELATIONSITE"] = strDispl;
                        row["ISLOAD"] = "1"; ;
                        // AcceptChanges stops the filled display columns from counting as a quote
                        // edit, which would otherwise block the formula buttons.
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                }
            }

            // Saved quotes load formulas with BindFormulas(0), and new copied quotes
            // (qe_Copy_Index "1") with BindFormulas(1). Other new quotes leave the formula grid
            // unchanged.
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
        /// Same site filling as LoadDetail(row), plus a cache test, and it loads formulas inline
        /// rather than through BindFormulas.
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");

            if (rows != null && rows.Length > 0)
            {
                // When ISLOAD is already "1", the else branch reuses DISPSITENAME from dt_Disp.
                // GetDispSite wrote that value into the same dt_Disp row on the earlier fetch.
                if (rows[0].RowState != DataRowState.Added && row["ISLOAD"].ToString() != "1")
                {
                    string strDispl = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDispl))
                    {
                        row["QDR_RELATIONSITE"] = strDispl;
                        row["ISLOAD"] = "1"; ;
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                }
            }

            // A saved quote's formulas are queried by its QE_ID.
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dis = new Dictionary<string, string>();
                        dis.Add("UPDATESTATUS", "1");
                        dis.Add("FM_QEID", row["QE_ID"].ToString());

                        string strJson = JsonConvertHelper.DicToTableJson(dis, "T_FINANCE_FORMULAS_QRY");
                        DataSet dsFormulas = HttpHelper.TransData(ServerName.Finance_Handle, MethodName.qryT_FINANCE_FORMULAS, strJson);

                        if (Utility.IsTranOK(dsFormulas))
                        {
                            dt_Formulas = dsFormulas.Tables[0];
                            // When the server returns a table with no columns, the ten FM_ columns
                            // are added so the grid and the Clone/ImportRow step in
                            // btn_SaveFormulas_Click get the expected schema.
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
                            // Rows arriving from the server are accepted so that only later user
                            // edits appear in GetChanges.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                // number holds the largest FM_NAME in the loaded formulas, or "0"
                                // when there are none.
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // Binds through curDataSource3, focuses the first row, then calls
                            // ModifyData, the same order btn_Cancel_Click uses.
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
            else if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dis = new Dictionary<string, string>();
                        dis.Add("UPDATESTATUS", "1");
                        dis.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                        string strJson = JsonConvertHelper.DicToTableJson(dis, "T_FINANCE_FORMULAS_QRY");
                        DataSet dsFormulas = HttpHelper.TransData(ServerName.Finance_Handle, MethodName.qryT_FINANCE_FORMULAS, strJson);

                        if (Utility.IsTranOK(dsFormulas))
                        {
                            dt_Formulas = dsFormulas.Tables[0];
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

        /// <summary>
        /// 获取派件网点
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            // Returns null for a blank id, a failed or empty reply, or an exception (after a
            // message). Otherwise it joins the site list, stores it in the matching dt_Disp row's
            // DISPSITENAME and returns that value.
            string strQDRID = strID;
            if (!string.IsNullOrWhiteSpace(strQDRID))
            {
                // The id is placed inside single quotes in the Select filter, so it is matched as
                // a string.
                DataRow[] dataRows = dt_Disp.Select("QDR_ID='" + strQDRID + "'");

                try
                {
                    Dictionary<string, string> dis = new Dictionary<string, string>();
                    dis.Add("QDA_QDRID", strQDRID);
                    dis.Add("UPDATESTATUS", "1");
                    string strJson = JsonConvertHelper.DicToTableJson(dis, "T_FINANCE_DISAREA_QRY");
                    DataSet dsResult = HttpHelper.TransData(ServerName.Finance_Handle, MethodName.qryT_FINANCE_DISAREA, strJson);
                    if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                    {
                        string strSites = string.Empty;
                        DataTable dtSite = dsResult.Tables[0];
                        foreach (DataRow row in dtSite.Rows)
                        {
                            // Each site is prefixed with ";" and one ";" is appended after the
                            // loop, so sites A and B give ";A;B;".
                            strSites = strSites + ";" + row["QDA_SITE"].ToString();
                        }
                        dataRows[0]["DISPSITENAME"] = strSites + ";";
                        // Accepting keeps the cached site list from showing as a pending dt_Disp
                        // edit.
                        dataRows[0].AcceptChanges();
                        return dataRows[0]["DISPSITENAME"].ToString();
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
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // Checks in order: name, start time, end time, start not after end, using site. The
            // first failure shows a message, focuses that control and returns false.
            if (string.IsNullOrEmpty(this.txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.date_QE_STARTDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.date_QE_ENDDATE.Focus();
                return false;
            }
            // Both dates are parsed from the editors' text with the current culture. Only a
            // strictly later start is rejected, so equal start and end pass.
            if (DateTime.Parse(this.date_QE_STARTDATE.Text) > DateTime.Parse(this.date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.date_QE_ENDDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;

        }
    }
}
