/*
 * Runs the toolbar actions for the quote maintenance form's two grids, in-use quotes and expired
 * quotes; most actions pick their grid by the selected tab's Name. The duplicate check and the
 * search dialog replace the result tables (dt_usingResult, dt_overResult) bound to the grids.
 * Batch delete edits the semicolon-joined dispatch-site strings in dt_Disp. Batch copy clones
 * selected rows under new server sequence IDs, and batch date edits stamp the selected rows. The
 * flag field and the FocusedRowChanged handlers enforce ValitDataBox before the focused row may
 * change. The handlers are detached while a grid is rebound, and Exit warns when the tables hold
 * unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;


namespace TALTARIA
{
    public partial class FrmOptimizeBuildOfferMaintainCon : BaseFrm
    {
        #region  对过时报价和使用报价的操作
        /// <summary>
        /// 检查重复报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // The detail boxes must validate before the grid's data source is replaced; otherwise
            // edits still held in them would be dropped when the new table is bound.
            if (!ValitDataBox())
            {
                return;
            }
            try
            {
                // The focus handlers are detached so that rebinding the grid and calling
                // ShowDetail cannot run validation or roll focus back mid-load. They are
                // reattached at the end of the try block or in the catch.
                gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                StringBuilder resultmsg = new StringBuilder();
                // The tab page's Name chooses the branch; a tab named anything else skips both
                // branches and only rewires the handlers.
                TabName = tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价"))
                {
                    // Filters for the in-use query: update status 1, the current user's owner
                    // site, the fixed fee type, and qry_Type "1". The expired branch sends
                    // qry_Type "2" and adds the current time as QE_ENDDATE.
                    Dictionary<string, string> queryRepeat = new Dictionary<string, string>();
                    queryRepeat.Add("UPDATESTATUS", "1");
                    queryRepeat.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    queryRepeat.Add("QE_FEETYPE", "发展基金(承包区)");
                    queryRepeat.Add("qry_Type", "1");
                    // The filter dictionary is serialized as a one-row JSON table named
                    // T_FINANCE_QPRICE_QRY and sent to OBServer's qryRepeatQprice method.
                    string condition = JsonConvertHelper.DicToTableJson(queryRepeat, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.OBServer, MethodName.qryRepeatQprice, condition);
                    // A failed transfer and an empty first table both end in the "no duplicate
                    // quotes" message, and the grid keeps its old data.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];
                        // The row with HINT_INDEX '1' is read as the duplicate report. Only the
                        // first such row is shown, and it is then removed so it never reaches the
                        // grid.
                        DataRow[] dr = dt_usingResult.Select(" HINT_INDEX = '1'");
                        if (dr.Length > 0)
                        {
                            resultmsg.Append("详细：报价数据重复.\n");
                            resultmsg.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            resultmsg.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            resultmsg.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            resultmsg.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            resultmsg.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            resultmsg.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            resultmsg.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            DevExpress.XtraEditors.XtraMessageBox.Show(resultmsg.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_usingResult.Rows.Remove(dr[0]);
                        }
                        // This adds an empty QDR_RELATIONSITE column to the loaded table; batch
                        // copy later reads it on the in-use tab. If the server already returns a
                        // column of that name, DataTable.Columns.Add throws, and the catch block
                        // shows the message.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        // AcceptChanges commits the removal and marks every loaded row Unchanged.
                        // Because of this, Exit's GetChanges does not treat freshly loaded rows as
                        // unsaved.
                        dt_usingResult.AcceptChanges();
                        gc_UsingQprice.DataSource = dt_usingResult;
                        ShowDetail();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (TabName.Equals("已过时报价"))
                {
                    Dictionary<string, string> queryRepeat = new Dictionary<string, string>();
                    queryRepeat.Add("UPDATESTATUS", "1");
                    queryRepeat.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    queryRepeat.Add("QE_FEETYPE", "发展基金(承包区)");
                    // The current time, formatted "yyyy-MM-dd HH:mm:ss", is sent as the end-date
                    // cutoff for the expired query.
                    queryRepeat.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    queryRepeat.Add("qry_Type", "2");
                    string condition = JsonConvertHelper.DicToTableJson(queryRepeat, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.OBServer, MethodName.qryRepeatQprice, condition);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        DataRow[] dr = dt_overResult.Select(" HINT_INDEX = '1'");
                        if (dr.Length > 0)
                        {
                            resultmsg.Append("详细：报价数据重复.\n");
                            resultmsg.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            resultmsg.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            resultmsg.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            resultmsg.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            resultmsg.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            resultmsg.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            resultmsg.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            DevExpress.XtraEditors.XtraMessageBox.Show(resultmsg.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_overResult.Rows.Remove(dr[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult;
                        ShowDetail();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // The handlers are reattached on the success path; the catch block below does the
                // same, so either path leaves each handler attached once.
                gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            }
            catch (Exception ex)
            {
                // Any exception from the query, the table edits or ShowDetail is shown as an error
                // dialog.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            }
        }

        /// <summary>
        /// 查找报价信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // This check uses the tab index (0 = in-use) rather than the Name. Validation is
            // demanded only when the current grid has rows, so an empty grid opens the search
            // directly.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    if (!ValitDataBox()) { return; }
                }
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    if (!ValitDataBox()) { return; }
                }
            }
            // The handlers are detached so that MoveFirst and the rebinding below do not trigger
            // the validate-or-revert logic.
            gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);

            TabName = tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价"))
            {
                // The dialog receives the current result table, a mode string, the fee type and
                // dicSelect, the criteria of the last search. The form then takes back dt_price
                // and dicSelect, so the criteria carry over to the next search. This happens
                // however the dialog was closed, since its result is not checked.
                FrmSelectPrice frmSelect = new FrmSelectPrice(dt_usingResult, "using", "发展基金(承包区)",dicSelect);
                frmSelect.Owner = this;
                frmSelect.ShowDialog();
               
                    dt_usingResult = frmSelect.dt_price;
                    dicSelect = frmSelect.dicSelect;
                    frmSelect.Dispose();
                    gc_UsingQprice.DataSource = dt_usingResult;
                    // MoveFirst focuses the first row before ShowDetail fills the detail boxes
                    // from it.
                    gv_UsingQprice.MoveFirst();
                    ShowDetail();
            }
            else if (TabName.Equals("已过时报价"))
            {
                // Same as the in-use branch, but with the expired table and mode "over".
                FrmSelectPrice frmSelect = new FrmSelectPrice(dt_overResult, "over", "发展基金(承包区)",dicSelect);
                frmSelect.Owner = this;
                frmSelect.ShowDialog();
                    dt_overResult = frmSelect.dt_price;
                    dicSelect = frmSelect.dicSelect;
                    frmSelect.Dispose();
                    gc_OverDueQprice.DataSource = dt_overResult;
                    gv_OverDueQprice.MoveFirst();
                    ShowDetail();
            }
            // The handlers are reattached only here; this method has no try block, so an exception
            // above would leave them detached.
            gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
        }


        /// <summary>
        /// 批量删除派送网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Delete_Click(object sender, EventArgs e)
        {
            // This always works on the in-use grid, whatever tab is selected, and does nothing
            // when that grid has no rows.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // The "disp" dialog returns in dtDisp the sites to remove, matched by
                // DESTINATION_NAME. A null or empty result changes nothing.
                FrmAddSendSite frmSend = new FrmAddSendSite("disp");
                frmSend.ShowDialog();
                if (frmSend.dtDisp != null && frmSend.dtDisp.Rows.Count > 0)
                {
                    // Each grid data row (DataRowCount counts rows the view currently shows) is
                    // matched to its relation row in dt_Disp by QDA_QDRID. Rows without a relation
                    // row are skipped.
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(i);
                        DataRow[] rowDisp = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"] + "'");
                        if (rowDisp != null && rowDisp.Length > 0)
                        {
                            DataRow rowCurre = rowDisp[0];
                            // A blank cached site list on a row not newly added means the list has
                            // not been loaded yet, so it is fetched from the server. Otherwise the
                            // cached semicolon string is edited in place.
                            if (string.IsNullOrWhiteSpace(rowCurre["DISPSITENAME"].ToString()) && rowCurre.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> disarea = new Dictionary<string, string>();
                                    disarea.Add("QDA_QDRID", rowCurre["QDR_ID"].ToString());
                                    disarea.Add("UPDATESTATUS", "1");
                                    string condition = JsonConvertHelper.DicToTableJson(disarea, "T_FINANCE_DISAREA_QRY");
                                    // This queries the T_FINANCE_DISAREA records for this relation
                                    // ID; each returned row carries one site in QDA_SITE.
                                    DataSet ds = HttpHelper.TransData(ServerName.OBServer, MethodName.qryT_FINANCE_DISAREA, condition);
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string Site = string.Empty;
                                        DataTable dtDis = ds.Tables[0];
                                        // num records whether the current site matched any chosen
                                        // site: a match breaks out with 1, a miss leaves 0, and
                                        // only sites with 0 are kept.
                                        int num = 0;
                                        foreach (DataRow rowDis in dtDis.Rows)
                                        {
                                            foreach (DataRow rowSite in frmSend.dtDisp.Rows)
                                            {
                                                if (rowDis["QDA_SITE"].ToString() == rowSite["DESTINATION_NAME"].ToString())
                                                {
                                                    num = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    num = 0;
                                                }
                                            }
                                            if (num == 0)
                                            {
                                                // Worked example: server sites A, B and C with B
                                                // chosen give Site ";A;C", stored as ";A;C;". If
                                                // every site is chosen, the stored value is ";".
                                                Site = Site + ";" + rowDis["QDA_SITE"].ToString();
                                            }
                                        }
                                        rowCurre["DISPSITENAME"] = Site + ";";
                                    }
                                    else
                                    {
                                        // When the server returns no rows, the cached value is set
                                        // to empty.
                                        rowCurre["DISPSITENAME"] = string.Empty;
                                    }

                                }
                                catch (Exception)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // A server failure shows the message and stops the outer loop;
                                    // rows processed before it keep their edits.
                                    break;
                                }
                            }
                            else
                            {
                                string Site = string.Empty;
                                // The cached value, e.g. ";A;B;C;", is trimmed of spaces and outer
                                // semicolons and then split. Removing B stores ";A;C;". A blank
                                // value on an Added row splits into one empty entry and becomes
                                // ";;".
                                string[] dispNameSite = rowCurre["DISPSITENAME"].ToString().Trim().Trim(';').Split(';');
                                int num = 0;
                                foreach (string dispName in dispNameSite)
                                {
                                    foreach (DataRow rowSite in frmSend.dtDisp.Rows)
                                    {
                                        if (dispName == rowSite["DESTINATION_NAME"].ToString())
                                        {
                                            num = 1;
                                            break ;
                                        }
                                        else
                                        {
                                            num = 0;
                                        }
                                    }
                                    if (num == 0)
                                    {
                                        Site = Site + ";" + dispName;
                                    }
                                }
                                rowCurre["DISPSITENAME"] = Site+ ";";
                            }

                        }
                    }
                    // ShowDetail runs once after all rows are processed, so the detail boxes show
                    // the edited site list.
                    ShowDetail();
                }
                // The dialog is disposed whether or not any sites were returned.
                frmSend.Dispose();
            }
        }

        /// <summary>
        /// 批量复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }
            // CloseSort is called before the selected row handles are read below.
            CloseSort();
            TabName = tabInfo.SelectedTabPage.Name;
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("确定要复制选择的[" + TabName + "]吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (result == DialogResult.OK)
            {
                // A nonzero flag makes both focus handlers demand ValitDataBox before the focused
                // row may change.
                flag = 1;
                int[] selected = null;
                // The staging table takes dt_usingResult's schema for both tabs, so the expired
                // branch depends on the two tables sharing columns. Importing the selection first
                // means rows appended to the result table cannot disturb the loop.
                DataTable dtResult = dt_usingResult.Clone();
                int selectedRows;
                DataRow rowResult;
                DataRow rowQuote;
                if (TabName.Equals("使用中报价"))
                {
                    // GetSelectedRows returns row handles, and the rows are imported in that
                    // order.
                    selected = gv_UsingQprice.GetSelectedRows();
                    foreach (int i in selected)
                    {
                        selectedRows = i;
                        rowResult = gv_UsingQprice.GetDataRow(selectedRows);
                        dtResult.ImportRow(rowResult);
                    }
                    // For each selected row: a new sequence value is fetched, a dt_Disp relation
                    // row is built under it, the quote is renamed and pointed at the new relation
                    // ID, and it is appended to the grid's table as a copy.
                    foreach (DataRow row in dtResult.Rows)
                    {
                        rowResult = row;
                        //保存线路网点
                        rowQuote = dt_Disp.NewRow();

                        string sequence = string.Empty; //获取T_FINANCE_DISPRELATION自增ID
                        try
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string conditionSequence = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            // One server round trip per copied row fetches the next
                            // SEQUENCE_DISPRELATION value for T_FINANCE_DISPRELATION.
                            DataSet dstemp = HttpHelper.TransData(ServerName.OBServer, MethodName.qryTAB_SEQUENCE, conditionSequence);
                            if (Utility.IsTranOK(dstemp) && Utility.GetRowCount(dstemp) > 0)
                            {
                                sequence = dstemp.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Returning here leaves the copies already appended in earlier
                            // iterations in place. flag stays 1, and the formulas grid is not
                            // rebound.
                            return;
                        }


                        // A missing sequence value is reported the same way as a server failure,
                        // and the batch stops at this row.
                        if (string.IsNullOrEmpty(sequence))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        rowQuote["QDR_ID"] = sequence;
                        rowQuote["QDR_USESITE"] = ube_QE_USERSITENAME.Text;//使用网点
                        // The code is taken from the site editor's Result, so the editor must hold
                        // a chosen site.
                        rowQuote["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();//使用网点Code

                        rowQuote["QDR_FEETYPE"] = "发展基金(承包区)";
                        rowQuote["QDR_RELATIONID"] = "1";  //报价关系编号
                        string str = rowResult["QE_NAME"].ToString();
                        int leng = str.Length;
                        // GetStrName derives the copy's name from the original name and its
                        // length. A derived name longer than 25 characters stops the batch at this
                        // row.
                        string rename = GetStrName(str, leng);
                        if (rename.Length > 25)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            indexCpoy = 0;
                            return;
                        }
                        rowResult["QE_NAME"] = rename;
                        // indexCpoy is reset to 0 after each name, on both the reject path and the
                        // success path.
                        indexCpoy = 0;
                        DataRow[] rowRe = dt_Disp.Select(" QDR_ID='" + rowResult["QDA_QDRID"].ToString() + "'");
                        rowResult["QDA_QDRID"] = sequence;
                        // On the in-use tab, the new relation row's site list comes from the
                        // quote's QDR_RELATIONSITE column rather than from its original relation
                        // row.
                        rowQuote["DISPSITENAME"] = rowResult["QDR_RELATIONSITE"];
                        // QE_OLD_ID keeps the source quote's ID, and QE_COPY_INDEX "1" marks the
                        // row as a copy.
                        rowResult["QE_OLD_ID"] = rowResult["QE_ID"].ToString();
                        rowResult["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(rowQuote);
                        // Adding the ItemArray creates a row in the Added state, so Exit's
                        // GetChanges counts the copy as unsaved.
                        dt_usingResult.Rows.Add(rowResult.ItemArray);
                    }
                    // In both branches dt_clone becomes an independent copy of dt_Formulas; an
                    // empty table is still copied, and null stays null.
                    if (Utility.GetRowCount(dt_Formulas) > 0)
                    {
                        dt_clone = dt_Formulas.Copy();
                    }
                    else
                    {
                        dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                    }
                    // The handlers are attached here, so with flag set to 1, moving to the last
                    // row goes through the validate-or-revert check.
                    gv_UsingQprice.MoveLast();
                }
                else if (TabName.Equals("已过时报价"))
                {
                    selected = gv_OverDueQprice.GetSelectedRows();

                    foreach (int i in selected)
                    {
                        selectedRows = i;
                        rowResult = gv_OverDueQprice.GetDataRow(selectedRows);

                        dtResult.ImportRow(rowResult);
                    }

                    foreach (DataRow row in dtResult.Rows)
                    {
                        rowResult = row;
                        //保存线路网点
                        rowQuote = dt_Disp.NewRow();
                        string sequence = string.Empty; //获取T_FINANCE_DISPRELATION自增ID
                        try
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string conditionSequence = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet dstemp = HttpHelper.TransData(ServerName.OBServer, MethodName.qryTAB_SEQUENCE, conditionSequence);
                            if (Utility.IsTranOK(dstemp) && Utility.GetRowCount(dstemp) > 0)
                            {
                                sequence = dstemp.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }


                        if (string.IsNullOrEmpty(sequence))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        rowQuote["QDR_ID"] = sequence;
                        rowQuote["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        rowQuote["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                        
                        rowQuote["QDR_FEETYPE"] = "发展基金(承包区)";
                        rowQuote["QDR_RELATIONID"] = "1";  //报价关系编号
                        string str = rowResult["QE_NAME"].ToString();
                        int leng = str.Length;
                        string rename = GetStrName(str, leng);
                        if (rename.Length > 25)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            indexCpoy = 0;
                            return;
                        }
                        rowResult["QE_NAME"] = rename;
                        indexCpoy = 0;
                        DataRow[] rowRe = dt_Disp.Select(" QDR_ID='" + rowResult["QDA_QDRID"].ToString() + "'");
                        rowResult["QDA_QDRID"] = sequence;
                        // The site list is carried to the copy and its new relation row only when
                        // the source quote's relation row exists in dt_Disp; otherwise both stay
                        // empty.
                        if (rowRe != null && rowRe.Length > 0)
                        {
                            rowResult["QDR_RELATIONSITE"] = rowRe[0]["DISPSITENAME"];
                            rowQuote["DISPSITENAME"] = rowRe[0]["DISPSITENAME"];
                        }
                        rowResult["QE_OLD_ID"] = rowResult["QE_ID"].ToString();
                        rowResult["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(rowQuote);
                        dt_overResult.Rows.Add(rowResult.ItemArray);
                    }
                    if (Utility.GetRowCount(dt_Formulas) > 0)
                    {
                        dt_clone = dt_Formulas.Copy();
                    }
                    else
                    {
                        dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                    }
                    gv_OverDueQprice.MoveLast();
                }
                // The formulas grid is bound to the copy made above; it stays null if dt_Formulas
                // was null.
                gc_Formulas.DataSource = dt_clone;
                flag = 1;
            }
        }

        /// <summary>
        /// 批量修改启用截至时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // No ValitDataBox check runs before this batch edit; the user's confirmation is the
            // only gate.
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (result == DialogResult.OK)
            {
                bool flagUpdate = false; //判断是否修改时间
                int[] selected = null;
                TabName = tabInfo.SelectedTabPage.Name;
                int selectedRows;
                DataRow focusedRow;

                // The start-date and end-date updates are independent, and each applies to every
                // selected row of the current tab.
                if (ck_Enable.Checked)
                {
                    if (TabName.Equals("使用中报价"))
                    {
                        selected = gv_UsingQprice.GetSelectedRows();
                        foreach (int i in selected)
                        {
                            selectedRows = i;
                            focusedRow = gv_UsingQprice.GetDataRow(selectedRows);
                            // The date is stored as the editor's trimmed text. The detail box gets
                            // the same value on each pass, so it matches the edited rows.
                            focusedRow["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            focusedRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            focusedRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // Each edited row is stamped with the current user's site, site code,
                            // name, code and the current time.
                            focusedRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            focusedRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            focusedRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else if (TabName.Equals("已过时报价"))
                    {
                        selected = gv_OverDueQprice.GetSelectedRows();
                        foreach (int i in selected)
                        {
                            selectedRows = i;
                            focusedRow = gv_OverDueQprice.GetDataRow(selectedRows);
                            focusedRow["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            focusedRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            focusedRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            focusedRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            focusedRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            focusedRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // This is set whenever the box is checked, even when no rows are selected or
                    // the tab name matched neither branch, so "modified successfully" can still
                    // appear.
                    flagUpdate = true;
                }
                if (ck_End.Checked)
                {
                    if (TabName.Equals("使用中报价"))
                    {
                        selected = gv_UsingQprice.GetSelectedRows();
                        foreach (int i in selected)
                        {
                            selectedRows = i;
                            focusedRow = gv_UsingQprice.GetDataRow(selectedRows);
                            focusedRow["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            focusedRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            focusedRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            focusedRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            focusedRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            focusedRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else if (TabName.Equals("已过时报价"))
                    {
                        selected = gv_OverDueQprice.GetSelectedRows();
                        foreach (int i in selected)
                        {
                            selectedRows = i;
                            focusedRow = gv_OverDueQprice.GetDataRow(selectedRows);
                            focusedRow["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            focusedRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            focusedRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            focusedRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            focusedRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            focusedRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    flagUpdate = true;
                }
                if (flagUpdate)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // A nonzero flag makes later row changes pass ValitDataBox first.
                    flag = 4;
                }
            }
        }

        #endregion

        #region
        /// <summary>
        /// When flag is nonzero or flagFormulas is 1, leaving a row requires ValitDataBox to pass
        /// and flagFormulas to be 0. Otherwise focus returns to the previous row, and ShowDetail is
        /// not called.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (flag != 0 || flagFormulas == 1)
            {
                if (!ValitDataBox() || flagFormulas != 0)
                {
                    // The handler is detached while focus is restored, so setting FocusedRowHandle
                    // does not re-enter this method.
                    gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                    gv_UsingQprice.FocusedRowHandle = e.PrevFocusedRowHandle;
                    // SelectRow re-highlights the restored row so the selection follows the focus
                    // again.
                    gv_UsingQprice.SelectRow(gv_UsingQprice.FocusedRowHandle);
                    gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                    return;
                }
            }
            // ShowDetail loads the newly focused row into the detail boxes.
            ShowDetail();
        }
        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // For the expired grid the check is entered for any nonzero flagFormulas, and then the
            // same revert logic runs.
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
        #endregion

        #region 退出操作
        /// <summary>
        /// 退出操作
        /// </summary>
        public override void Exit()
        {
            // The static Istool flag is cleared first, even if the user then cancels the close.
            FrmOptimizeBuildOfferMaintainCon.Istool = false;
            // UpdateCurrentRow posts any value still in a grid editor into its row, so GetChanges
            // below sees it.
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();
            DataTable dt1 = dt_usingResult.GetChanges();
            DataTable dt2 = dt_overResult.GetChanges();
            // Unsaved state means changed rows in either result table or any rows in dt_Del.
            if (Utility.GetRowCount(dt1) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dt2) > 0)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                // Cancel leaves the form open with all its data intact.
                if (result == DialogResult.OK)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }

        }
        #endregion
        /// <summary>
        /// After a sort, focus returns to the grid.
        /// </summary>
        private void gv_UsingQprice_EndSorting(object sender, EventArgs e)
        {
            gv_UsingQprice.Focus();
        }

        private void gv_OverDueQprice_EndSorting(object sender, EventArgs e)
        {
            gv_OverDueQprice.Focus();
        }

        /// <summary>
        /// Leaving the site editor writes its text, SE_CODE and SE_ID into the focused row of the
        /// grid on tab index 0, or of the other grid. Nothing happens when there is no focused row
        /// or the editor has no Result.
        /// </summary>
        private void ube_QE_USERSITENAME_Leave(object sender, EventArgs e)
        {
            DataRow row;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                row = gv_UsingQprice.GetFocusedDataRow();
                if (row == null || ube_QE_USERSITENAME.Result == null) { return; }
                row["QE_USERSITENAME"] = ube_QE_USERSITENAME.Text;
                row["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SE_CODE"].ToString();
                row["QE_USERSITEID"] = ube_QE_USERSITENAME.Result["SE_ID"].ToString();
            }
            else
            {
                row = gv_OverDueQprice.GetFocusedDataRow();
                if (row == null || ube_QE_USERSITENAME.Result == null) { return; }
                row["QE_USERSITENAME"] = ube_QE_USERSITENAME.Text;
                row["QE_USERSITECODE"] = ube_QE_USERSITENAME.Result["SE_CODE"].ToString();
                row["QE_USERSITEID"] = ube_QE_USERSITENAME.Result["SE_ID"].ToString();
            }
        }
    }
}
