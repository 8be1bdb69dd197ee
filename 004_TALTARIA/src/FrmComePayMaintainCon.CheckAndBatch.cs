/*
 * Handles the buttons and grid events of the quote maintenance form for a single fixed fee type.
 * Its jobs are checking the server for duplicate quotes, filtering through a selection dialog,
 * removing dispatch sites, copying selected quotes, batch-setting start and end dates, and
 * guarding row changes. The grid gv_UsingQprice on the in-use tab is bound to dt_usingResult, and
 * gv_OverDueQprice on the outdated tab is bound to dt_overResult. Most handlers branch on the
 * selected tab's name to choose one grid/table pair. dt_Disp holds dispatch-relation rows keyed by
 * QDR_ID, and quote rows point to them through QDA_QDRID. The shared fields flag and flagFormulas
 * decide when a focus change must pass ValitDataBox, and Exit checks the tables' pending changes
 * before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmComePayMaintainCon : BaseFrm
    {
        #region
        /// <summary>
        /// Duplicate-quote check for the current tab: asks the server for repeated quotes of the
        /// user's own site and this fee type, then loads the result into the tab's table and grid.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Nothing is queried unless ValitDataBox accepts the current input.
            if (!ValitDataBox()) return;
            try
            {
                // Focus handlers are detached while the grids are rebound, so that setting
                // DataSource does not run validation or revert focus. The finally block reattaches
                // them even when the server call throws.
                gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                StringBuilder strMsg = new StringBuilder();
                // The tab page Name is compared against the two literal tab titles below; if a
                // page is renamed, neither branch runs and the click does nothing.
                TabName = tabInfo.SelectedTabPage.Name;
                Dictionary<string, string> jsonDic;
                string jsonString;
                DataSet result;
                if (TabName.Equals("使用中报价"))
                {
                    // 查询数据库重复报价
                    jsonDic = new Dictionary<string, string>();
                    jsonDic.Add("UPDATESTATUS", "1");
                    jsonDic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    jsonDic.Add("QE_FEETYPE", "到付款手续费(承包区)");
                    // qry_Type selects the kind of search: "1" here for in-use quotes, "2" below
                    // for outdated ones, which also send the current time as QE_ENDDATE.
                    jsonDic.Add("qry_Type", "1");
                    jsonString = JsonConvertHelper.DicToTableJson(jsonDic, "T_FINANCE_QPRICE_QRY");
                    result = HttpHelper.TransData(ServerName.WebG3, MethodName.qryRepeatQprice, jsonString);
                    // Both a failed transfer and an empty result table fall through to the "no
                    // duplicates" message.
                    if (Utility.IsTranOK(result) && Utility.GetRowCount(result.Tables[0]) > 0)
                    {
                        dt_usingResult = result.Tables[0];
                        // A row with HINT_INDEX '1' describes the duplicate. Only the first such
                        // row is reported, and it is then removed so that it does not appear among
                        // the grid rows.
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
                            XtraMessageBox.Show(strMsg.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_usingResult.Rows.Remove(rows[0]);
                        }
                        // QDR_RELATIONSITE is added locally because the copy action later writes
                        // the dispatch-site list into it.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        // AcceptChanges marks every loaded row as unchanged, so Exit's GetChanges
                        // does not count freshly queried data as unsaved edits.
                        dt_usingResult.AcceptChanges();
                        gc_UsingQprice.DataSource = dt_usingResult;
                        // ShowDetail refreshes the detail panel for the newly bound rows.
                        ShowDetail();
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (TabName.Equals("已过时报价"))
                {
                    // 查询数据库重复报价
                    jsonDic = new Dictionary<string, string>();
                    // Same request as the in-use branch except for QE_ENDDATE and qry_Type, so the
                    // server returns duplicates among quotes that have ended.
                    jsonDic.Add("UPDATESTATUS", "1");
                    jsonDic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    jsonDic.Add("QE_FEETYPE", "到付款手续费(承包区)");
                    jsonDic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    jsonDic.Add("qry_Type", "2");
                    jsonString = JsonConvertHelper.DicToTableJson(jsonDic, "T_FINANCE_QPRICE_QRY");
                    result = HttpHelper.TransData(ServerName.WebG3, MethodName.qryRepeatQprice, jsonString);
                    if (Utility.IsTranOK(result) && Utility.GetRowCount(result.Tables[0]) > 0)
                    {
                        // The result replaces dt_overResult outright, so any unsaved edits held in
                        // the previous table are no longer bound to the grid.
                        dt_overResult = result.Tables[0];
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
                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult;
                        ShowDetail();
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed transfer, is reported to the user. The focus
                // handlers are still restored in the finally block.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            }
        }
        /// <summary>
        /// Opens FrmSelectPrice as a modal filter over the current tab's table. The table it hands
        /// back becomes the tab's data, together with the remembered selection state in dicSelect.
        /// </summary>
        private void simpleButton10_Click(object sender, EventArgs e)
        {
            // Validation is required only when the visible grid has rows; an empty grid can open
            // the dialog without passing ValitDataBox.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    if (!ValitDataBox()) return;
                }
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    if (!ValitDataBox()) return;
                }
            }
            // Handlers are detached so that rebinding and MoveFirst below do not trigger the
            // validate-or-revert logic. They are reattached at the end; this method has no
            // try/finally.
            gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            TabName = tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价"))
            {
                FrmSelectPrice frmSelect = new FrmSelectPrice(dt_usingResult, "using", "到付款手续费(承包区)", dicSelect);
                frmSelect.Owner = this;
                frmSelect.ShowDialog();
                // Whatever dt_price holds after the dialog closes replaces the tab's table.
                // dicSelect is passed back on the next open, so the dialog can restore its
                // previous choices.
                dt_usingResult = frmSelect.dt_price;
                dicSelect = frmSelect.dicSelect;
                gc_UsingQprice.DataSource = dt_usingResult;
                gv_UsingQprice.MoveFirst();
                ShowDetail();
            }
            else if (TabName.Equals("已过时报价"))
            {
                FrmSelectPrice frmSelect = new FrmSelectPrice(dt_overResult, "over", "到付款手续费(承包区)", dicSelect);
                frmSelect.Owner = this;
                frmSelect.ShowDialog();
                dt_overResult = frmSelect.dt_price;
                dicSelect = frmSelect.dicSelect;
                gc_OverDueQprice.DataSource = dt_overResult;
                gv_OverDueQprice.MoveFirst();
                ShowDetail();
            }
            gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
        }
        /// <summary>
        /// Removes the dispatch sites picked in FrmAddSendSite from the DISPSITENAME list of every
        /// in-use quote's dispatch relation. The list uses the form ";A;B;".
        /// </summary>
        private void simpleButton11_Click(object sender, EventArgs e)
        {
            // Only gv_UsingQprice is examined, whichever tab is selected; with no rows the dialog
            // is not shown.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frmDisp = new FrmAddSendSite("disp");
                frmDisp.ShowDialog();
                // The grid is touched only if the dialog returns at least one site. A null or
                // empty dtDisp just disposes the dialog.
                if (frmDisp.dtDisp != null && frmDisp.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        // The quote's QDA_QDRID locates its dispatch relation in dt_Disp. Rows
                        // without a match are skipped.
                        DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (drDisp != null && drDisp.Length > 0)
                        {
                            DataRow row = drDisp[0];
                            // When the stored list is blank and the relation is not a new local
                            // row, the current site list is fetched from the server. Added rows
                            // exist only locally, so they always take the string branch.
                            if ((string.IsNullOrWhiteSpace(row["DISPSITENAME"].ToString())) && row.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> jsonDic = new Dictionary<string, string>();
                                    jsonDic.Add("QDA_QDRID", row["QDR_ID"].ToString());
                                    jsonDic.Add("UPDATESTATUS", "1");
                                    string jsonString = JsonConvertHelper.DicToTableJson(jsonDic, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.WebG3, MethodName.qryT_FINANCE_DISAREA, jsonString);
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string str = string.Empty;
                                        DataTable _dt = ds.Tables[0];
                                        int index = 0;
                                        // Builds the kept list from the server's QDA_SITE values.
                                        // index ends at 1 only if the site matches some selected
                                        // DESTINATION_NAME, and unmatched sites are appended with
                                        // a leading ';'.
                                        foreach (DataRow item in _dt.Rows)
                                        {
                                            foreach (DataRow drDest in frmDisp.dtDisp.Rows)
                                            {
                                                if (item["QDA_SITE"].ToString() == drDest["DESTINATION_NAME"].ToString())
                                                {
                                                    index = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    index = 0;
                                                }
                                            }
                                            if (index == 0)
                                            {
                                                str += ";" + item["QDA_SITE"].ToString();
                                            }
                                        }
                                        // The trailing ';' completes the delimited form. If every
                                        // site was removed, the stored value is just ";".
                                        row["DISPSITENAME"] = str + ";";
                                    }
                                    else
                                    {
                                        // No dispatch areas on the server leaves the list empty.
                                        row["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // A server failure stops processing of the remaining grid
                                    // rows. ShowDetail still runs for the rows already updated.
                                    break;
                                }
                            }
                            else
                            {
                                string str = string.Empty;
                                // Example: ";A;B;C;" trims to "A;B;C" and splits into A, B and C.
                                // If B was selected, str becomes ";A;C" and is stored as ";A;C;".
                                string[] dispName = row["DISPSITENAME"].ToString().Trim().Trim(';').Split(';');
                                int index = 0;
                                foreach (string item in dispName)
                                {
                                    foreach (DataRow drDest in frmDisp.dtDisp.Rows)
                                    {
                                        if (item == drDest["DESTINATION_NAME"].ToString())
                                        {
                                            index = 1;
                                            break;
                                        }
                                        else
                                        {
                                            index = 0;
                                            continue;
                                        }
                                    }
                                    if (index == 0)
                                    {
                                        str += ";" + item;
                                    }
                                }
                                row["DISPSITENAME"] = str + ";";
                            }
                        }
                    }
                    // Refreshes the detail view so that it shows the edited site lists.
                    ShowDetail();
                }
                frmDisp.Dispose();
            }
        }
        /// <summary>
        /// Copies the selected quotes of the current tab as new rows. Each copy gets a fresh
        /// dispatch relation whose id comes from the server sequence, and the formula table is
        /// copied with them.
        /// </summary>
        private void simpleButton12_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox()) return;
            // CloseSort runs before rows are appended, so that MoveLast below lands on the newly
            // added copies.
            CloseSort();
            TabName = tabInfo.SelectedTabPage.Name;
            if (XtraMessageBox.Show("确定要复制选择的[" + TabName + "]吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
            {
                // flag is set to a non-zero value so that later focus changes must pass
                // ValitDataBox.
                flag = 1;
                int[] ints = null;
                // The staging table takes dt_usingResult's schema. Selected rows are imported into
                // it first, so editing them leaves the grid's source rows untouched.
                DataTable _dt = dt_usingResult.Clone();
                if (TabName.Equals("使用中报价"))
                {
                    // GetSelectedRows returns row handles, which GetDataRow resolves to the bound
                    // DataRows.
                    ints = gv_UsingQprice.GetSelectedRows();
                    foreach (var item in ints)
                    {
                        int rowIndex = item;
                        DataRow dr = gv_UsingQprice.GetDataRow(rowIndex);
                        _dt.ImportRow(dr);
                    }
                    foreach (DataRow row in _dt.Rows)
                    {
                        // A new dt_Disp row is created per copied quote and filled once a sequence
                        // value arrives.
                        DataRow drNew = dt_Disp.NewRow();
                        string sequenceValue = string.Empty;
                        try
                        {
                            Dictionary<string, string> jsonDic1 = new Dictionary<string, string>();
                            jsonDic1.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            jsonDic1.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string jsonString2 = JsonConvertHelper.DicToTableJson(jsonDic1, "TAB_SEQUENCE_QRY");
                            // Each copy requests its own SEQUENCE_DISPRELATION value, which
                            // becomes the new QDR_ID.
                            DataSet dsSequence = HttpHelper.TransData(ServerName.WebG3, MethodName.qryTAB_SEQUENCE, jsonString2);
                            if (Utility.IsTranOK(dsSequence) && Utility.GetRowCount(dsSequence) > 0)
                            {
                                sequenceValue = dsSequence.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // A failure here ends the whole copy, but copies already appended for
                            // earlier selected rows stay in the tables.
                            return;
                        }
                        // An empty sequence value, whether from a failed transfer or no rows,
                        // aborts the copy in the same way as an exception.
                        if (string.IsNullOrEmpty(sequenceValue))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        drNew["QDR_ID"] = sequenceValue;
                        drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        // The use-site code comes from the SITE_CODE column of the site box's
                        // current Result.
                        drNew["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                        drNew["QDR_FEETYPE"] = "到付款手续费(承包区)";
                        drNew["QDR_RELATIONID"] = "1";
                        string strQEname = row["QE_NAME"].ToString();
                        int len = strQEname.Length;
                        // GetStrName derives the copy's name from the original. Names longer than
                        // 25 characters stop the copy, and the user must shorten the name first.
                        string getStr = GetStrName(strQEname, len);
                        if (getStr.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // indexCpoy is reset to 0 whether the copy aborts here or the name is
                            // accepted below.
                            indexCpoy = 0;
                            return;
                        }
                        row["QE_NAME"] = getStr;
                        indexCpoy = 0;
                        // The lookup must use the original QDA_QDRID before the next line
                        // overwrites it with the new sequence value; swapping these lines would
                        // lose the source relation's site list.
                        DataRow[] drAloneDisp = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                        row["QDA_QDRID"] = sequenceValue;
                        if (drAloneDisp != null && drAloneDisp.Length > 0)
                        {
                            // The copy carries the source's dispatch-site list both on the quote
                            // row and on its new relation row.
                            row["QDR_RELATIONSITE"] = drAloneDisp[0]["DISPSITENAME"];
                            drNew["DISPSITENAME"] = drAloneDisp[0]["DISPSITENAME"];
                        }

                        // QE_OLD_ID keeps the source quote's id, and QE_COPY_INDEX "1" marks the
                        // row as a copy.
                        row["QE_OLD_ID"] = row["QE_ID"].ToString();
                        row["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drNew);
                        // Adding via ItemArray creates a fresh row in the Added state, so Exit's
                        // GetChanges reports it as unsaved.
                        dt_usingResult.Rows.Add(row.ItemArray);
                    }
                    // A null dt_Formulas leaves dt_clone null; otherwise dt_clone becomes an
                    // independent copy of it.
                    if (Utility.GetRowCount(this.dt_Formulas) > 0)
                    {
                        this.dt_clone = dt_Formulas.Copy();
                    }
                    else
                    {
                        this.dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                    }
                    // Moves focus to the last row, where the copies were appended.
                    gv_UsingQprice.MoveLast();
                }
                else if (TabName.Equals("已过时报价"))
                {
                    // Same procedure for the outdated tab, appending the copies to dt_overResult.
                    ints = gv_OverDueQprice.GetSelectedRows();
                    foreach (var item in ints)
                    {
                        int rowIndex = item;
                        DataRow dr = gv_OverDueQprice.GetDataRow(rowIndex);
                        _dt.ImportRow(dr);
                    }
                    foreach (DataRow row in _dt.Rows)
                    {
                        DataRow drNew = dt_Disp.NewRow();
                        string sequenceValue = string.Empty;
                        try
                        {
                            Dictionary<string, string> jsonDic1 = new Dictionary<string, string>();
                            jsonDic1.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            jsonDic1.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string jsonString2 = JsonConvertHelper.DicToTableJson(jsonDic1, "TAB_SEQUENCE_QRY");
                            DataSet dsSequence = HttpHelper.TransData(ServerName.WebG3, MethodName.qryTAB_SEQUENCE, jsonString2);
                            if (Utility.IsTranOK(dsSequence) && Utility.GetRowCount(dsSequence) > 0)
                            {
                                sequenceValue = dsSequence.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (string.IsNullOrEmpty(sequenceValue))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        drNew["QDR_ID"] = sequenceValue;
                        drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drNew["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                        drNew["QDR_FEETYPE"] = "到付款手续费(承包区)";

                        drNew["QDR_RELATIONID"] = "1";
                        string strQEname = row["QE_NAME"].ToString();
                        int len = strQEname.Length;
                        string getStr = GetStrName(strQEname, len);
                        if (getStr.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            indexCpoy = 0;
                            return;
                        }
                        row["QE_NAME"] = getStr;
                        indexCpoy = 0;
                        DataRow[] drAloneDisp = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                        row["QDA_QDRID"] = sequenceValue;
                        if (drAloneDisp != null && drAloneDisp.Length > 0)
                        {
                            row["QDR_RELATIONSITE"] = drAloneDisp[0]["DISPSITENAME"];
                            drNew["DISPSITENAME"] = drAloneDisp[0]["DISPSITENAME"];
                        }

                        row["QE_OLD_ID"] = row["QE_ID"].ToString();
                        row["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drNew);
                        dt_overResult.Rows.Add(row.ItemArray);
                    }
                    if (Utility.GetRowCount(this.dt_Formulas) > 0)
                    {
                        this.dt_clone = dt_Formulas.Copy();
                    }
                    else
                    {
                        this.dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                    }
                    gv_OverDueQprice.MoveLast();
                }
                // The formula grid is bound to the copied formulas, so later edits there leave
                // dt_Formulas untouched.
                gc_Formulas.DataSource = dt_clone;
                flag = 1;
            }
        }
        /// <summary>
        /// After confirmation, writes the entered start and/or end date into every selected row of
        /// the current tab and stamps the row with the current user's site, name and time.
        /// </summary>
        private void simpleButton13_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
            {
                // This local flag shadows the form field. The field is set through this.flag at
                // the end.
                bool flag = false;
                int[] ints = null;
                TabName = tabInfo.SelectedTabPage.Name;
                // Each checkbox controls one date independently; both can be applied in one click.
                if (ck_Enable.Checked)
                {
                    if (TabName.Equals("使用中报价"))
                    {
                        ints = gv_UsingQprice.GetSelectedRows();
                        foreach (var item in ints)
                        {
                            int rowIndex = item;
                            DataRow dr = gv_UsingQprice.GetDataRow(rowIndex);
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            // The detail date box mirrors the new value, but only when at least
                            // one row is selected.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // UPDATETIME is stored as text in "yyyy-MM-dd HH:mm:ss" form.
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else if (TabName.Equals("已过时报价"))
                    {
                        ints = gv_OverDueQprice.GetSelectedRows();
                        foreach (var item in ints)
                        {
                            int rowIndex = item;
                            DataRow dr = gv_OverDueQprice.GetDataRow(rowIndex);
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    flag = true;
                }
                if (ck_End.Checked)
                {
                    if (TabName.Equals("使用中报价"))
                    {
                        ints = gv_UsingQprice.GetSelectedRows();
                        foreach (var item in ints)
                        {
                            int rowIndex = item;
                            DataRow dr = gv_UsingQprice.GetDataRow(rowIndex);
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else if (TabName.Equals("已过时报价"))
                    {
                        ints = gv_OverDueQprice.GetSelectedRows();
                        foreach (var item in ints)
                        {
                            int rowIndex = item;
                            DataRow dr = gv_OverDueQprice.GetDataRow(rowIndex);
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    flag = true;
                }
                // Success is reported whenever a checkbox was ticked, even if no rows were
                // selected. this.flag is then set to 4.
                if (flag)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.flag = 4;
                }
            }
        }
        /// <summary>
        /// The Activated handler is empty, so activating the form triggers no refresh.
        /// </summary>
        private void FrmComePayMaintainCon_Activated(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Before the detail panel follows a new in-use row, pending work may block the move. If
        /// validation fails, or formulas are being edited, focus returns to the previous row.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (flag != 0 || flagFormulas == 1)
            {
                if (!ValitDataBox() || flagFormulas != 0)
                {
                    // The handler detaches itself while restoring focus, so that setting
                    // FocusedRowHandle does not re-enter this method.
                    gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                    gv_UsingQprice.FocusedRowHandle = e.PrevFocusedRowHandle;
                    gv_UsingQprice.SelectRow(gv_UsingQprice.FocusedRowHandle);
                    gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                    return;
                }
            }
            // A row change that is allowed refreshes the detail panel for the newly focused row.
            ShowDetail();
        }
        /// <summary>
        /// Same guard for the outdated grid, reverting to e.PrevFocusedRowHandle when the move is
        /// refused.
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (flag != 0 || flagFormulas != 0)
            {
                if (!ValitDataBox() || flagFormulas != 0)
                {
                    gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                    gv_OverDueQprice.FocusedRowHandle = e.PrevFocusedRowHandle;
                    gv_OverDueQprice.SelectRow(gv_OverDueQprice.FocusedRowHandle);
                    gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                    return;
                }
            }
            ShowDetail();
        }
        /// <summary>
        /// 关闭
        /// </summary>
        public override void Exit()
        {
            // Exit: clears Istool, then closes the form, asking first if anything is unsaved.
            BaseFrm.Istool = false;
            // UpdateCurrentRow commits an edit in progress to its DataRow, so that GetChanges
            // below includes it.
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();
            DataTable dtUpdate = dt_usingResult.GetChanges();
            DataTable dtOver = dt_overResult.GetChanges();
            // Added or modified rows in either table, or any rows held in dt_Del, count as
            // unsaved. In that case closing needs confirmation.
            if (Utility.GetRowCount(dtUpdate) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dtOver) > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }
        /// <summary>
        /// After any sort, focus moves to the first row so that the detail panel shows a defined
        /// row.
        /// </summary>
        private void gv_UsingQprice_EndSorting(object sender, EventArgs e)
        {
            gv_UsingQprice.MoveFirst();
        }
        private void gv_OverDueQprice_EndSorting(object sender, EventArgs e)
        {
            gv_OverDueQprice.MoveFirst();
        }
        /// <summary>
        /// 使用网点文本框离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ube_QE_USERSITENAME_Leave(object sender, EventArgs e)
        {
            // Copies the chosen site's name, SE_CODE and SE_ID into the focused row of the current
            // tab. It does nothing when no row is focused or the box has no selected Result.
            DataRow dr;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr == null || ube_QE_USERSITENAME.Result == null) return;
                dr["QE_USERSITENAME"] = ube_QE_USERSITENAME.Text;
                dr["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SE_CODE"].ToString();
                dr["QE_USERSITEID"] = ube_QE_USERSITENAME.Result["SE_ID"].ToString();
            }
            else
            {
                dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr == null || ube_QE_USERSITENAME.Result == null) return;
                dr["QE_USERSITENAME"] = ube_QE_USERSITENAME.Text;
                dr["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SE_CODE"].ToString();
                dr["QE_USERSITEID"] = ube_QE_USERSITENAME.Result["SE_ID"].ToString();
            }
        }
        #endregion
    }
}
