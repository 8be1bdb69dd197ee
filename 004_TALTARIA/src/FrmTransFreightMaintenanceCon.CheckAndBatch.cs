/*
 * Runs the quote-maintenance actions behind the buttons on the two quote grids: checking for
 * duplicates, filtering, stripping dispatch sites, batch copying and batch editing dates. The
 * in-use grid is backed by dt_usingResult and the outdated grid by dt_overResult, and most actions
 * pick their branch from the selected tab page's Name. Quote rows point at dispatch-relation rows
 * in dt_Disp: a row's QDA_QDRID matches a relation's QDR_ID, whose DISPSITENAME holds a
 * ';'-delimited site list. The two focus handlers block leaving a row while flag or flagFormulas
 * is set and ValitDataBox fails, so actions that rebind a grid detach both handlers first and
 * re-attach them afterwards. The batch-date action writes start and end dates plus update stamps
 * onto the selected rows, then sets flag to 4. Exit warns before closing if either table or dt_Del
 * still holds unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Text;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    /// <summary>
    /// 运输报价维护
    /// </summary>

    public partial class FrmTransFreightMaintenanceCon : BaseFrm
    {

      /// <summary>
      /// Asks the server for duplicate quotes of the current fee type at the user's own site, then
      /// loads the result into the active tab's grid. The first row flagged as a duplicate is shown
      /// in a message and left out of the grid.
      /// </summary>
      private void sb_Check_Click(object sender, EventArgs e)
        {
            // Stops before any server call if the detail editors fail ValitDataBox.
            if (!ValitDataBox()) return;

            try
            {
                // Both focus handlers are detached so that rebinding the grid and calling
                // ShowDetail cannot trigger their validate-and-revert logic. They are re-added on
                // the normal path and in the catch.
                this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);

                StringBuilder sb = new StringBuilder();
                // The branch is chosen by the tab page Name, not its index. A tab whose Name
                // matches neither string does nothing except re-attach the handlers.
                TabName = tabInfo.SelectedTabPage.Name;
                if (TabName.Equals("使用中报价"))
                {
                    Dictionary<string, string> dic_Qprice = new Dictionary<string, string>();
                    dic_Qprice.Add("UPDATESTATUS", "1");
                    dic_Qprice.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic_Qprice.Add("QE_FEETYPE", FeeType);
                    // qry_Type 1 requests in-use duplicates. The outdated branch sends 2, together
                    // with the current time as QE_ENDDATE.
                    dic_Qprice.Add("qry_Type", "1");

                    string qryPrice = JsonConvertHelper.DicToTableJson(dic_Qprice, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryRepeatQprice, qryPrice);

                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        // The server table replaces the in-use table outright, so any unsaved
                        // edits held in the previous table are no longer seen by Exit.
                        dt_usingResult = ds.Tables[0];

                        // HINT_INDEX is compared as the text '1'. Only the first matching row is
                        // reported and removed; any further rows flagged '1' stay in the table.
                        DataRow[] dr = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (dr.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            // Removing the reported row keeps it out of the bound grid.
                            dt_usingResult.Rows.Remove(dr[0]);
                        }

                        // Adds two empty relation columns, which sb_AllCopy_Click later fills on
                        // copied rows. Columns.Add throws if the server table already has a column
                        // of either name, and the catch below then shows that message.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        // AcceptChanges commits the removal and marks every remaining row
                        // Unchanged, so right after a check Exit finds nothing to warn about.
                        dt_usingResult.AcceptChanges();

                        this.gc_UsingQprice.DataSource = this.dt_usingResult;

                        ShowDetail();
                    }
                    else
                    {
                        // This message is also shown when the call itself failed, because a failed
                        // IsTranOK lands here as well.
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (TabName.Equals("已过时报价"))
                {
                    Dictionary<string, string> dic_Qprice = new Dictionary<string, string>();
                    dic_Qprice.Add("UPDATESTATUS", "1");
                    dic_Qprice.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dic_Qprice.Add("QE_FEETYPE", FeeType);
                    // The current time goes in the same yyyy-MM-dd HH:mm:ss text form used for
                    // every date the form writes.
                    dic_Qprice.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    dic_Qprice.Add("qry_Type", "2");

                    string qryPrice = JsonConvertHelper.DicToTableJson(dic_Qprice, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryRepeatQprice, qryPrice);

                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        // Same flow as the in-use branch, but the result replaces and feeds the
                        // outdated grid.
                        dt_overResult = ds.Tables[0];
                        DataRow[] dr = dt_overResult.Select("HINT_INDEX = '1'");
                        if (dr.Length > 0)
                        {
                            sb.Append("详细：报价数据重复.\n");
                            sb.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");

                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            dt_overResult.Rows.Remove(dr[0]);
                        }

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.AcceptChanges();

                        this.gc_OverDueQprice.DataSource = this.dt_overResult;

                        ShowDetail();
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // Handlers are re-attached only after rebinding and ShowDetail have finished.
                this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            }
            catch (Exception ex)
            {
                // The handlers are restored before the error is shown, so the grids do not stay
                // without their focus checks after a failure.
                this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }


        }

      /// <summary>
      /// Opens FrmSelectPrice over the active tab's table, then rebinds the grid to whatever table
      /// the dialog hands back. dicSelect carries the user's filter choices from one opening to the
      /// next.
      /// </summary>
      private void sb_Select_Click(object sender, EventArgs e)
        {
            // Validation runs only when the grid has data rows, so an empty grid opens the dialog
            // straight away. The branch here uses the tab index, while the branch below uses the
            // tab Name.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (this.gv_UsingQprice.DataRowCount > 0)
                {
                    if (!ValitDataBox())
                        return;
                }
            }
            else
            {
                if (this.gv_OverDueQprice.DataRowCount > 0)
                {
                    if (!ValitDataBox())
                        return;
                }
            }
            this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);

            TabName = tabInfo.SelectedTabPage.Name;
            if (TabName.Equals("使用中报价"))
            {
                // The arguments are the current table, the mode text "using" or "over", the fee
                // type and the previous selection dictionary.
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", FeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();

                // The table and the selection are read back as soon as the dialog closes, whatever
                // it returned, and dt_price replaces the grid's table.
                dt_usingResult = frm.dt_price;
                dicSelect = frm.dicSelect;

                this.gc_UsingQprice.DataSource = this.dt_usingResult;
                // MoveFirst runs while the handlers are detached, so ShowDetail is called
                // explicitly to refresh the detail panel.
                this.gv_UsingQprice.MoveFirst();

                ShowDetail();
            }
            else if (TabName.Equals("已过时报价"))
            {
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", FeeType,dicSelect);
                frm.Owner = this;
                frm.ShowDialog();

                dt_overResult = frm.dt_price;
                dicSelect = frm.dicSelect;

                this.gc_OverDueQprice.DataSource = this.dt_overResult;
                this.gv_OverDueQprice.MoveFirst();

                ShowDetail();
            }
            this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
        }

        /// <summary>
        /// Removes the dispatch sites the user picks from each in-use row's relation list in
        /// dt_Disp. It works on gv_UsingQprice whichever tab is selected.
        /// </summary>
        private void sb_Delete_Click(object sender, EventArgs e)
        {
            if (this.gv_UsingQprice.DataRowCount == 0) return;

            // In "disp" mode, FrmAddSendSite returns the chosen sites in dtDisp under
            // DESTINATION_NAME. A null or empty result ends the action with nothing changed.
            FrmAddSendSite frm = new FrmAddSendSite("disp");
            frm.ShowDialog();
            if (frm.dtDisp == null || frm.dtDisp.Rows.Count == 0) return;

            // Row handles 0 to DataRowCount-1 walk the data rows in the grid's current display
            // order.
            for (int i = 0; i < this.gv_UsingQprice.DataRowCount; ++i)
            {
                DataRow dr = this.gv_UsingQprice.GetDataRow(i);
                // The relation row is found where QDR_ID equals the quote's QDA_QDRID. Quotes
                // without a relation are skipped.
                DataRow[] dataRows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                if (dataRows == null || dataRows.Length <= 0) continue;

                DataRow dataRow = dataRows[0];
                // An empty list on a row that is not newly Added is first loaded from the server
                // and then filtered. Added rows, and rows that already hold a list, are filtered
                // locally in the else branch.
                if (string.IsNullOrWhiteSpace(dataRow["DISPSITENAME"].ToString())
                    && dataRow.RowState != DataRowState.Added)
                {
                    try
                    {
                        Dictionary<string, string> dic_DAQry = new Dictionary<string, string>();
                        dic_DAQry.Add("QDA_QDRID", dataRow["QDR_ID"].ToString());
                        dic_DAQry.Add("UPDATESTATUS", "1");
                        string qryDA = JsonConvertHelper.DicToTableJson(dic_DAQry, "T_FINANCE_DISAREA_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryT_FINANCE_DISAREA, qryDA);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            string disSite = string.Empty;
                            DataTable tab = ds.Tables[0];
                            int flag2 = 0;
                            // Each server site not among the chosen names is appended after a ';'.
                            // For example, sites A, B and C with B chosen give ";A;C;", and
                            // choosing all three gives ";".
                            foreach (DataRow item in tab.Rows)
                            {
                                // The inner loop ends with flag2 at 1 if it breaks on a match.
                                // Otherwise flag2 holds the 0 set by the last comparison, so the
                                // outer test means "not chosen".
                                foreach (DataRow itemRow in frm.dtDisp.Rows)
                                {
                                    if (item["QDA_SITE"].ToString() == itemRow["DESTINATION_NAME"].ToString())
                                    {
                                        flag2 = 1;
                                        break;
                                    }
                                    else
                                    {
                                        flag2 = 0;
                                    }
                                }
                                if (flag2 == 0)
                                {
                                    disSite = disSite + ";" + item["QDA_SITE"].ToString();
                                }
                            }
                            dataRow["DISPSITENAME"] = disSite + ";";
                        }
                        else
                        {
                            // With no server rows, the list stays an empty string.
                            dataRow["DISPSITENAME"] = string.Empty;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The break stops processing the remaining quote rows, but relation rows
                        // already rewritten keep their new lists and ShowDetail still runs.
                        break;
                    }
                }
                else
                {
                    string newRelationSite = string.Empty;
                    string strDisSite = dataRow["DISPSITENAME"].ToString();

                    char[] trimChar = new char[] { ';' };
                    // Spaces and outer ';' are trimmed before splitting. For example, ";A;B;C;"
                    // with C chosen becomes ";A;B;". An empty list yields a single empty item,
                    // which gives ";;" unless some chosen name is empty.
                    string[] sites = strDisSite.Trim().Trim(trimChar).Split(trimChar);
                    int flag1 = 0;
                    foreach (string item in sites)
                    {
                        foreach (DataRow itemRow in frm.dtDisp.Rows)
                        {
                            if (item == itemRow["DESTINATION_NAME"].ToString())
                            {
                                flag1 = 1;
                                break;
                            }
                            else
                            {
                                flag1 = 0;
                            }
                        }
                        if (flag1 == 0)
                        {
                            newRelationSite = newRelationSite + ";" + item;
                        }
                    }
                    dataRow["DISPSITENAME"] = newRelationSite + ";";
                }
            }
            // Refreshes the detail panel so it reflects the rewritten lists.
            ShowDetail();
            frm.Dispose();
        }

        /// <summary>
        /// After confirmation, copies the selected rows of the active tab as new quote rows. Each
        /// copy gets a new dispatch-relation row whose id comes from the server sequence, and the
        /// form is then put into Modify menu status.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox()) return;

            CloseSort();

            TabName = tabInfo.SelectedTabPage.Name;

            if (XtraMessageBox.Show("确定要复制选择的[" + TabName + "]吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // flag is set before the loop, so an aborted copy leaves flag at 1 and keeps every
                // copy already added.
                flag = 1;
                int[] rows = null;
                // The schema comes from dt_usingResult in both branches, so that table must exist.
                // It must also contain QDR_RELATIONSITE, as it does after sb_Check_Click, and for
                // the outdated tab its column order must match, because rows are added by
                // ItemArray position.
                DataTable dtClone = dt_usingResult.Clone();

                if (TabName.Equals("使用中报价"))
                {
                    // ImportRow copies each selected row into dtClone, so renaming and re-linking
                    // below do not touch the source rows.
                    rows = this.gv_UsingQprice.GetSelectedRows();

                    foreach (int i in rows)
                    {
                        int index = i;

                        DataRow dr = (DataRow)this.gv_UsingQprice.GetDataRow(index);
                        dtClone.ImportRow(dr);
                    }

                    // Each copied quote costs one sequence request and adds one row to dt_Disp and
                    // one to the result table.
                    foreach (DataRow drow in dtClone.Rows)
                    {
                        DataRow drDisp = dt_Disp.NewRow();
                        string id = string.Empty;
                        try
                        {
                            /////更新流水号
                            Dictionary<string, string> dic_Seqence = new Dictionary<string, string>();
                            dic_Seqence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic_Seqence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string qrySequence = JsonConvertHelper.DicToTableJson(dic_Seqence, "TAB_SEQUENCE_QRY");
                            // The SEQUENCE_VALUE returned by qryTAB_SEQUENCE becomes the new
                            // relation's QDR_ID and the copy's QDA_QDRID.
                            DataSet ds = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryTAB_SEQUENCE, qrySequence);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // An empty id aborts the whole action in the same way as a thrown
                        // exception; copies made earlier in the loop stay in the tables.
                        if (string.IsNullOrEmpty(id))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        drDisp["QDR_ID"] = id;
                        drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        // The use site and its code are taken from ube_QE_USERSITENAME, so its
                        // Result must hold SITE_CODE.
                        drDisp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                        drDisp["QDR_FEETYPE"] = FeeType;
                        drDisp["QDR_RELATIONID"] = "1";

                        string txt = drow["QE_NAME"].ToString();
                        int len = txt.Length;
                        // The new name comes from GetStrName over the whole original name. A
                        // result longer than 25 characters aborts with a message, and indexCpoy is
                        // reset to 0 on both paths.
                        string AddName = GetStrName(txt, len);
                        if (AddName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            indexCpoy = 0;
                            return;
                        }

                        drow["QE_NAME"] = AddName;

                        indexCpoy = 0;
                        // The old relation must be looked up by the original QDA_QDRID before the
                        // next line overwrites it with the new id.
                        DataRow[] dataRows = dt_Disp.Select(" QDR_ID='" + drow["QDA_QDRID"].ToString() + "'");
                        drow["QDA_QDRID"] = id;
                        if (dataRows != null && dataRows.Length > 0)
                        {
                            // The source relation's site list is copied both onto the quote row
                            // and onto the new relation row.
                            drow["QDR_RELATIONSITE"] = dataRows[0]["DISPSITENAME"];
                            drDisp["DISPSITENAME"] = dataRows[0]["DISPSITENAME"];
                        }
                        // QE_OLD_ID keeps the source quote's id and QE_COPY_INDEX "1" marks the
                        // row as a copy; QE_ID itself is carried over unchanged.
                        drow["QE_OLD_ID"] = drow["QE_ID"].ToString();
                        drow["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drDisp);
                        // Adding through ItemArray creates a new row in the Added state, so Exit
                        // counts it as unsaved.
                        dt_usingResult.Rows.Add(drow.ItemArray);
                    }
                    // Both paths give dt_clone a copy of dt_Formulas, or null when dt_Formulas is
                    // null.
                    if (Utility.GetRowCount(dt_Formulas) > 0)
                    {
                        dt_clone = dt_Formulas.Copy();
                    }
                    else
                    {
                        dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                    }
                    // MoveLast runs with the focus handler attached and flag already at 1, so the
                    // move to the last row goes through ValitDataBox.
                    this.gv_UsingQprice.MoveLast();
                }
                else if (TabName.Equals("已过时报价"))
                {
                    // Same steps as the in-use branch, reading the outdated grid's selection and
                    // appending to dt_overResult.
                    rows = this.gv_OverDueQprice.GetSelectedRows();

                    foreach (int i in rows)
                    {
                        int index = i;

                        DataRow dr = (DataRow)this.gv_OverDueQprice.GetDataRow(index);
                        dtClone.ImportRow(dr);
                    }

                    foreach (DataRow drow in dtClone.Rows)
                    {
                        DataRow drDisp = dt_Disp.NewRow();
                        string id = string.Empty;
                        try
                        {
                            /////更新流水号
                            Dictionary<string, string> dic_Seqence = new Dictionary<string, string>();
                            dic_Seqence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic_Seqence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string qrySequence = JsonConvertHelper.DicToTableJson(dic_Seqence, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryTAB_SEQUENCE, qrySequence);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (string.IsNullOrEmpty(id))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        drDisp["QDR_ID"] = id;
                        drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drDisp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                        drDisp["QDR_FEETYPE"] = FeeType;
                        drDisp["QDR_RELATIONID"] = "1";

                        string txt = drow["QE_NAME"].ToString();
                        int len = txt.Length;
                        string AddName = GetStrName(txt, len);
                        if (AddName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            indexCpoy = 0;
                            return;
                        }

                        drow["QE_NAME"] = AddName;


                        indexCpoy = 0;
                        DataRow[] dataRows = dt_Disp.Select(" QDR_ID='" + drow["QDA_QDRID"].ToString() + "'");
                        drow["QDA_QDRID"] = id;
                        if (dataRows != null && dataRows.Length > 0)
                        {
                            drow["QDR_RELATIONSITE"] = dataRows[0]["DISPSITENAME"];
                            drDisp["DISPSITENAME"] = dataRows[0]["DISPSITENAME"];
                        }
                        drow["QE_OLD_ID"] = drow["QE_ID"].ToString();
                        drow["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drDisp);
                        dt_overResult.Rows.Add(drow.ItemArray);
                    }
                    if (Utility.GetRowCount(dt_Formulas) > 0)
                    {
                        dt_clone = dt_Formulas.Copy();
                    }
                    else
                    {
                        dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                    }
                    this.gv_OverDueQprice.MoveLast();
                }

                // Binds the formula grid to the copied formulas and switches the MDI parent's menu
                // to Modify.
                this.gc_Formulas.DataSource = dt_clone;
                flag = 1;

                ((BaseFrm)(this.MdiParent)).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Modify.ToString());
            }

        }

    /// <summary>
    /// 是否启用、截止时间的批量修改
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void sb_AllDate_Click(object sender, EventArgs e)
    { if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK) { bool state = false; DateTime dtCheck; if ((ck_Enable.Checked && !DateTime.TryParse(date_Start.Text.Trim(), out dtCheck)) || (ck_End.Checked && !DateTime.TryParse(date_End.Text.Trim(), out dtCheck))) { XtraMessageBox.Show("日期格式不正确", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; } int[] rows = null; TabName = tabInfo.SelectedTabPage.Name; if (this.ck_Enable.Checked) { if (TabName.Equals("使用中报价")) { rows = this.gv_UsingQprice.GetSelectedRows(); foreach (int i in rows) { int index = i; DataRow dr = (DataRow)this.gv_UsingQprice.GetDataRow(index); dr["QE_STARTDATE"] = DateTime.Parse(this.date_Start.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss"); date_QE_STARTDATE.Text = DateTime.Parse(this.date_Start.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss"); dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE; dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE; dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME; dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE; } } else if (TabName.Equals("已过时报价")) { rows = this.gv_OverDueQprice.GetSelectedRows(); foreach (int i in rows) { int index = i; DataRow dr = (DataRow)this.gv_OverDueQprice.GetDataRow(index); dr["QE_STARTDATE"] = DateTime.Parse(this.date_Start.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss"); date_QE_STARTDATE.Text = DateTime.Parse(this.date_Start.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss"); dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE; dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE; dr["UPDATETIME"] =DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME; dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE; } } state = true; } if (this.ck_End.Checked) { if (TabName.Equals("使用中报价")) { rows = this.gv_UsingQprice.GetSelectedRows(); foreach (int i in rows) { int index = i; DataRow dr = (DataRow)this.gv_UsingQprice.GetDataRow(index); dr["QE_ENDDATE"] = DateTime.Parse(this.date_End.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss"); date_QE_ENDDATE.Text = DateTime.Parse(this.date_End.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss"); dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE; dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE; dr["UPDATETIME"] =DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME; dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE; } } else if (TabName.Equals("已过时报价")) { rows = this.gv_OverDueQprice.GetSelectedRows(); foreach (int i in rows) { int index = i; DataRow dr = (DataRow)this.gv_OverDueQprice.GetDataRow(index); dr["QE_ENDDATE"] = DateTime.Parse(this.date_End.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss"); date_QE_ENDDATE.Text = DateTime.Parse(this.date_End.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss"); dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE; dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE; dr["UPDATETIME"] =DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME; dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE; } } state = true; } if (state) { XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); flag = 4; ((BaseFrm)(this.MdiParent)).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Invalid.ToString()); } }  }


      /// <summary>
      /// A move is checked only when flag is nonzero or flagFormulas is 1. It is then reverted if
      /// ValitDataBox fails or flagFormulas is nonzero, so flagFormulas 1 blocks every move;
      /// otherwise the detail panel is refreshed.
      /// </summary>
      private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (flag != 0 || flagFormulas == 1)
            {
                if (!ValitDataBox() || flagFormulas != 0)
                {
                    // The handler is detached while focus is put back, so the programmatic move
                    // does not re-enter this method.
                    this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                    this.gv_UsingQprice.FocusedRowHandle = e.PrevFocusedRowHandle;
                    // SelectRow re-highlights the restored row, so selection follows focus.
                    this.gv_UsingQprice.SelectRow(this.gv_UsingQprice.FocusedRowHandle);
                    this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                    return;
                }
            }

            ShowDetail();
        }

      private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Any nonzero flagFormulas enters the check here. Only with flag and flagFormulas both
            // 0 does the row move freely.
            if (flag != 0 || flagFormulas != 0)
            {
                if (!ValitDataBox() || flagFormulas != 0)
                {
                    this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                    this.gv_OverDueQprice.FocusedRowHandle = e.PrevFocusedRowHandle;
                    this.gv_OverDueQprice.SelectRow(this.gv_OverDueQprice.FocusedRowHandle);
                    this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                    return;
                }
            }
            ShowDetail();
        }

        /// <summary>
        /// Closes the form, prompting first if the quote tables or dt_Del hold anything unsaved.
        /// </summary>
        public override void Exit()
        {
            BaseFrm.Istool = false;
                // UpdateCurrentRow pushes any in-progress cell edit into its DataRow, so
                // GetChanges below can see it.
                this.gv_UsingQprice.UpdateCurrentRow();
                this.gv_OverDueQprice.UpdateCurrentRow();
                DataTable dtChange = dt_usingResult.GetChanges();
                DataTable dtChange1 = dt_overResult.GetChanges();
                // GetChanges is called directly on both tables, so both must exist here. Changes
                // in either table, or any row in dt_Del, trigger the prompt, and Cancel leaves the
                // form open.
                if (Utility.GetRowCount(dtChange) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dtChange1) > 0)
                {
                    if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                       this .Close();
                    }
                }
                else
                {
                    this.Close();
                } 
        }

        private void gv_UsingQprice_EndSorting(object sender, EventArgs e)
        {
            // After each sort, focus returns to the top row. The focus handler runs if the focused
            // row changes and may block the move while edits are pending.
            this.gv_UsingQprice.MoveFirst();
        }

        private void gv_OverDueQprice_EndSorting(object sender, EventArgs e)
        {
            // Same reset to the first row for the outdated grid.
            this.gv_OverDueQprice.MoveFirst();
        }
    }
}
