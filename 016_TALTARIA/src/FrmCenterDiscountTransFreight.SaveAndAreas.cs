/*
 * Saves, undoes and closes the discount-quote form, and handles the buttons and focus events that
 * edit the focused quote row. Save collects pending changes from both quote tables (the in-use tab
 * and the overdue tab) and splits them into add, update and delete sets. It mirrors those sets
 * into the dispatch-relation table dt_Disp, taking new relation IDs from a server sequence and
 * asking the server for send-area counts to set QE_SITECENTERCODE. It then expands dispatch site
 * strings into per-site area rows and posts everything as one DataSet to the finance service.
 * dt_Disp is shared state: Save appends rows to it and trims it back on failure, while a
 * successful save or a tab switch reloads and accepts it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    /// <summary>
    /// (中心始发)优惠报价维护
    /// </summary>
    public partial class FrmCenterDiscountTransFreight : BaseFrm
    {
        /// <summary>
        /// Runs the whole save as one server request. Every early return and every exception ends
        /// in the finally block, so the wait indicator opened below is closed on all paths inside
        /// the try.
        /// </summary>
        public override void Save()
        {
            base.ShowWait();
            // Moving focus away from the grids and detail editors lets a pending edit post to its
            // bound row before GetChanges reads the tables.
            date_Start.Focus();
            // Tab index 1 is the overdue grid; any other index uses the in-use grid.
            GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow drSelect = gvSelect.GetFocusedDataRow();
                if (drSelect != null && drSelect.RowState == DataRowState.Unchanged)
                {
                    // Forces the focused row into the update set even if it has no edits, so it is
                    // resent on save. SetModified is only allowed on Unchanged rows, which is why
                    // the state is checked first.
                    drSelect.SetModified();
                }
            }
            try
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Validation runs only for the visible tab, and only when that tab's table has
                    // pending changes and its grid shows rows. A failed ValitDataBox aborts the
                    // save with Istool set to false.
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (dt_overResult.GetChanges().GetRowCount() > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }

                //userResult表
                DataTable dtUsingUpdate = dt_usingResult.GetChanges();
                // Changes from both tabs are collected whichever tab is visible, so one save sends
                // edits made on either grid.
                DataTable dtOverUpdate = dt_overResult.GetChanges();
                // Clone copies only the schema, so all three sets have dt_usingResult's columns.
                // ImportRow fills them by column name and keeps each row's RowState.
                DataTable dtQpriceAdd = dt_usingResult.Clone();
                DataTable dtQpriceUpdate = dt_usingResult.Clone();
                DataTable dtQpriceDelete = dt_usingResult.Clone();
                if (dtUsingUpdate.GetRowCount() > 0)
                {
                    // Each changed row goes to exactly one set by state. GetChanges returned a
                    // copy, so the source table is not altered here.
                    foreach (DataRow dr in dtUsingUpdate.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtQpriceAdd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtQpriceUpdate.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row has no current values to copy. RejectChanges on this
                            // copy restores its original values as an Unchanged row, so the delete
                            // set carries readable fields such as QDA_QDRID and QE_ID.
                            dr.RejectChanges();
                            dtQpriceDelete.ImportRow(dr);
                        }
                    }
                }
                // Overdue changes join the same three sets as in-use changes, so the server sees
                // no difference between the tabs.
                if (dtOverUpdate.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtOverUpdate.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtQpriceAdd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtQpriceUpdate.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dtQpriceDelete.ImportRow(dr);
                        }
                    }
                }
                // The table names below tell the server which set each table is; the dispatch and
                // formula tables are added to the same DataSet later.
                DataSet ds = new DataSet();
                dtQpriceAdd.TableName = "T_FINANCE_QPRICE_ADD";
                dtQpriceUpdate.TableName = "T_FINANCE_QPRICE_UPT";
                dtQpriceDelete.TableName = "T_FINANCE_QPRICE_DEL";
                ds.Tables.Add(dtQpriceAdd);
                ds.Tables.Add(dtQpriceUpdate);
                ds.Tables.Add(dtQpriceDelete);


                // Relation sets copy dt_Disp's schema, while area sets come from
                // OfferHelper.CreateDispSite.
                DataTable dtDispAdd = dt_Disp.Clone();
                DataTable dtDispAreaAdd = OfferHelper.CreateDispSite();
                DataTable dtDispUpdate = dt_Disp.Clone();
                DataTable dtDispAreaUpdate = OfferHelper.CreateDispSite();
                DataTable dtDispDelete = dt_Disp.Clone();
                DataTable dtDispAreaDelete = OfferHelper.CreateDispSite();
                //dtQpriceAdd
                if (dtQpriceAdd.GetRowCount() > 0)
                {
                    // For each new quote, copies the relation name and site string onto the
                    // dt_Disp row whose QDR_ID equals the quote's QDA_QDRID, marking that relation
                    // as changed. It then derives QE_SITECENTERCODE.
                    foreach (DataRow drAdd in dtQpriceAdd.Rows)
                    {
                        // Only the first match is used; if nothing matches, dt_Disp is left as it
                        // is.
                        DataRow[] dr = dt_Disp.Select(" QDR_ID='" + drAdd["QDA_QDRID"].ToString() + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            dr[0]["QDR_RELATIONNAME"] = drAdd["QDR_RELATIONNAME"];
                            dr[0]["DISPSITENAME"] = drAdd["QDR_RELATIONSITE"];
                        }
                        Dictionary<string, string> dic1 = new Dictionary<string, string>();
                        dic1.Add("QSA_QSRID",drAdd["QSA_QSRID"].ToString());
                        string jsonStr2 = JsonConvertHelper.DicToTableJson(dic1, "T_FINANCE_SENDAREA_QRY");
                        // The server returns a COUNT of send-area rows for the quote's QSA_QSRID.
                        DataSet ds2 = HttpHelper.TransData(ServerName.FinanceManage, MethodName.qrySENDAREA_COUNT, jsonStr2);
                        if (Utility.IsTranOK(ds2))
                        {
                            if (ds2.Tables[0].GetRowCount() > 0)
                            {
                                // QE_SITECENTERCODE rule: count above 0 with "全部" in the site
                                // string gives 3, and count above 0 without it gives 2. Count 0
                                // with "全部" gives 1, and count 0 without it leaves the value
                                // unchanged. For example, COUNT "4" and site "全部" gives 3. A
                                // failed call or an empty result also leaves it unchanged, and a
                                // non-numeric COUNT throws into the outer catch.
                                if (int.Parse(ds2.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (drAdd["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        drAdd["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        drAdd["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else
                                {
                                    if (drAdd["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        drAdd["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                    }
                }
                //dtQpriceUpdate
                int dispCount = dt_Disp.Rows.Count;
                // dispCount, taken just above before any row is appended, lets the failure paths
                // remove exactly the dt_Disp rows this save added.
                if (dtQpriceUpdate.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtQpriceUpdate.Rows)
                    {
                        // An empty, blank or "0" QDA_QDRID means the quote has no dispatch
                        // relation yet. A new dt_Disp row is created for it under an ID drawn from
                        // the server sequence.
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            // The new row stays detached until Rows.Add below, so an early return
                            // leaves no trace of it in dt_Disp.
                            DataRow drNew = dt_Disp.NewRow();
                            string QDR_ID = string.Empty;
                            try
                            {
                                #region
                                Dictionary<string, string> dic = new Dictionary<string, string>();
                                dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string jsonStr = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                                // Asks the server for the next SEQUENCE_DISPRELATION value to use
                                // as the new QDR_ID.
                                DataSet DS = HttpHelper.TransData(ServerName.FinanceManage, MethodName.qryTAB_SEQUENCE, jsonStr);
                                if (Utility.IsTranOK(DS))
                                {
                                    if (DS.GetRowCount() > 0)
                                    {
                                        QDR_ID = DS.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                    }
                                }
                                #endregion
                            }
                            catch (Exception)
                            {
                                // Removes rows appended during this save by deleting at index
                                // dispCount until the count returns to it. For example, starting
                                // with 5 rows and 2 appended, index 5 is removed twice. The save
                                // then aborts.
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // A reachable server that returns no sequence value is treated like a
                            // failed call, with the same cleanup and abort.
                            if (string.IsNullOrWhiteSpace(QDR_ID))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            drNew["QDR_ID"] = QDR_ID;
                            drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            // The use-site name and code come from the site editor's current text
                            // and its Result; the fee type comes from strFeeType.
                            drNew["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drNew["QDR_FEETYPE"] = strFeeType;
                            drNew["QDR_RELATIONID"] = "1";
                            drNew["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drNew["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            // Adding the row gives it the Added state, so GetChanges(Added) below
                            // puts it in the relation add set.
                            dt_Disp.Rows.Add(drNew);

                            // Writes the new ID into the quote copy, so the saved quote points to
                            // the relation created above.
                            dr["QDA_QDRID"] = QDR_ID;
                            Dictionary<string, string> dic1 = new Dictionary<string, string>();
                            dic1.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string jsonStr2 = JsonConvertHelper.DicToTableJson(dic1, "T_FINANCE_SENDAREA_QRY");
                            // Same COUNT-to-QE_SITECENTERCODE rule as for added quotes.
                            DataSet ds2 = HttpHelper.TransData(ServerName.FinanceManage, MethodName.qrySENDAREA_COUNT, jsonStr2);
                            if (Utility.IsTranOK(ds2))
                            {
                                if (ds2.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds2.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            dr["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An existing relation gets the quote's current name and site string.
                            // This leaves an Unchanged relation row Modified, so it is resent with
                            // its area list.
                            DataRow[] dr1 = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (dr1 != null && dr1.Length > 0)
                            {
                                dr1[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                dr1[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }

                            Dictionary<string, string> dic1 = new Dictionary<string, string>();
                            dic1.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string jsonStr2 = JsonConvertHelper.DicToTableJson(dic1, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds2 = HttpHelper.TransData(ServerName.FinanceManage, MethodName.qrySENDAREA_COUNT, jsonStr2);
                            if (Utility.IsTranOK(ds2))
                            {
                                if (ds2.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds2.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            dr["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //dtQpriceDelete
                if (dtQpriceDelete.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtQpriceDelete.Rows)
                    {
                        // Deletes the relation linked to each deleted quote. Delete on a row added
                        // during this save removes it outright, while other rows become Deleted
                        // and go to the delete set.
                        DataRow[] dr1 = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (dr1 != null && dr1.Length > 0)
                        {
                            dr1[0].Delete();
                        }
                    }
                }

                // Every Added relation gets its area rows here. A site string containing "全部"
                // becomes one area row with QDA_SITE "全部"; otherwise OfferHelper.TurnDataTable
                // yields one area row per returned DESTINATION_NAME.
                DataTable dtDispAddChange = dt_Disp.GetChanges(DataRowState.Added);
                if (dtDispAddChange.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtDispAddChange.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drArea = dtDispAreaAdd.NewRow();
                            drArea["QDA_QDRID"] = dr["QDR_ID"];
                            drArea["QDA_SITE"] = "全部";
                            // Each area row is written with QDA_QEID fixed at "1".
                            drArea["QDA_QEID"] = "1";
                            dtDispAreaAdd.Rows.Add(drArea);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt.GetRowCount() > 0)
                            {
                                foreach (DataRow drt in dt.Rows)
                                {
                                    DataRow drArea = dtDispAreaAdd.NewRow();
                                    drArea["QDA_QDRID"] = dr["QDR_ID"];
                                    drArea["QDA_SITE"] = drt["DESTINATION_NAME"].ToString();
                                    drArea["QDA_QEID"] = "1";
                                    dtDispAreaAdd.Rows.Add(drArea);
                                }
                            }
                        }
                        dtDispAdd.ImportRow(dr);
                    }
                }
                // Modified relations get their area rows built the same way, so the full current
                // area list is sent with each update.
                DataTable dtDispUpdateChange = dt_Disp.GetChanges(DataRowState.Modified);
                if (dtDispUpdateChange.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtDispUpdateChange.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drArea = dtDispAreaUpdate.NewRow();
                            drArea["QDA_QDRID"] = dr["QDR_ID"];
                            drArea["QDA_SITE"] = "全部";
                            drArea["QDA_QEID"] = "1";

                            dtDispAreaUpdate.Rows.Add(drArea);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt.GetRowCount() > 0)
                            {
                                foreach (DataRow drt in dt.Rows)
                                {
                                    DataRow drArea = dtDispAreaUpdate.NewRow();
                                    drArea["QDA_QDRID"] = dr["QDR_ID"];
                                    drArea["QDA_SITE"] = drt["DESTINATION_NAME"].ToString();
                                    drArea["QDA_QEID"] = "1";

                                    dtDispAreaUpdate.Rows.Add(drArea);
                                }
                            }
                        }
                        dtDispUpdate.ImportRow(dr);
                    }
                }
                // Deleted rows only expose their Original version, so ID, use site and fee type
                // are read from it. The delete sets carry only those columns, and the area row
                // carries only QDA_QDRID.
                DataTable dtDispDeleteChange = dt_Disp.GetChanges(DataRowState.Deleted);
                if (dtDispDeleteChange.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtDispDeleteChange.Rows)
                    {
                        DataRow drArea = dtDispAreaDelete.NewRow();
                        DataRow dr1 = dtDispDelete.NewRow();
                        drArea["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        dr1["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        dr1["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        dr1["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        dtDispAreaDelete.Rows.Add(drArea);
                        dtDispDelete.Rows.Add(dr1);
                    }
                }
                // These names label the six dispatch tables for the server alongside the three
                // quote tables.
                dtDispAreaAdd.TableName = "T_FINANCE_DISAREA_ADD";
                dtDispAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
                dtDispAreaUpdate.TableName = "T_FINANCE_DISAREA_UPT";
                dtDispUpdate.TableName = "T_FINANCE_DISPRELATION_UPT";
                dtDispAreaDelete.TableName = "T_FINANCE_DISAREA_DEL";
                dtDispDelete.TableName = "T_FINANCE_DISPRELATION_DEL";
                ds.Tables.Add(dtDispAreaAdd);
                ds.Tables.Add(dtDispAdd);
                ds.Tables.Add(dtDispAreaUpdate);
                ds.Tables.Add(dtDispUpdate);
                ds.Tables.Add(dtDispAreaDelete);
                ds.Tables.Add(dtDispDelete);
                //删除公式处理
                DataTable dtDeleteFormulas = dt_Formulas.Clone();
                // Adds one formula-delete row per deleted quote, keyed by its QE_ID. These quote
                // rows are readable because RejectChanges restored them above.
                if (dtQpriceDelete.GetRowCount() > 0)
                {
                    foreach (DataRow dr1 in dtQpriceDelete.Rows)
                    {
                        DataRow dr = dtDeleteFormulas.NewRow();
                        dr["FM_QEID"] = dr1["QE_ID"];
                        dtDeleteFormulas.Rows.Add(dr);
                    }

                }
                dtDeleteFormulas.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dtDeleteFormulas);
                // All thirteen tables go in one JSON request to
                // saveQpriceAndDisareaAndDisprelation.
                string strParam = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet dsResult = HttpHelper.TransData(ServerName.FinanceManage, MethodName.saveQpriceAndDisareaAndDisprelation, strParam);
                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // On success dt_Disp is reloaded from the server for the current fee type and
                    // accepted, so it has no pending changes, and the grids are rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    // On a failed save the rows appended to dt_Disp are trimmed back to dispCount,
                    // as in the sequence failure path, and Istool is set to false.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception err)
            {
                // Any other exception is shown to the user and logged, and Istool is set to false.
                XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", err);
                Istool = false;
            }
            finally
            {
                // Closes the wait indicator opened at the start of Save.
                base.CloseWait();
            }
        }

        /// <summary>
        /// Undoes pending edits by cancelling the three data sources and rejecting changes in
        /// dt_Disp and dt_Send. It then calls Utility.SetReadOnly on groupControl2's controls with
        /// false and moves the visible grid to its first row.
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Moving to the first row can change the focused row, and the FocusedRowChanged
                // handlers then reload the detail editors.
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// Closes the form, asking first when either quote table has pending changes; choosing
        /// Cancel keeps the form open.
        /// </summary>
        public override void Exit()
        {
            if (dt_usingResult.GetChanges().GetRowCount()>0 || dt_overResult.GetChanges().GetRowCount() > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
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
        /// Switching tabs reloads dt_Disp for strFeeType and accepts it, dropping any unsaved
        /// relation edits, then rebinds the grids.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        /// <summary>
        /// Opens the send-area maintenance dialog modally with the fee type and current send area,
        /// then rebinds the send-area list.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null EditValue becomes an empty string, so the ToString calls below and the dialog
            // argument never see null.
            object receive = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, receive.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
            BindSendArea();
            // Restores the send area captured before the dialog, but only when it was non-blank.
            if (!string.IsNullOrWhiteSpace(receive.ToString()))
            {
                txt_SendArea.EditValue = receive;
            }
        }

        /// <summary>
        /// Lets the user pick dispatch sites and writes the result to the focused quote's
        /// QDR_RELATIONSITE on the visible tab.
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strDate = me_SiteText.Text;
                // Text containing "全部" skips the tree dialog and is written as it stands. Other
                // text is turned into a table for FrmDispTreeSite and the edited dt_result is
                // turned back into a string.
                if (!strDate.Contains("全部"))
                {
                    DataTable dt = OfferHelper.TurnDataTable(strDate);

                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dt;
                    frm.ShowDialog();
                    dt = frm.dt_result;
                    frm.Dispose();
                    strDate = OfferHelper.DataSiteToString(dt);
                    me_SiteText.Text = strDate;
                }

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow drSelect = gv_UsingQprice.GetFocusedDataRow();
                    if (drSelect != null)
                    {
                        drSelect["QDR_RELATIONSITE"] = strDate;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow drSelect = gv_OverDueQprice.GetFocusedDataRow();
                    if (drSelect != null)
                    {
                        drSelect["QDR_RELATIONSITE"] = strDate;
                    }
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the dispatch-site button, but it uses FrmCenterTreeSite and this class's
        /// own converters, which are based on dt_Site.
        /// </summary>
        private void btn_AddCenter_Click(object sender, EventArgs e)
        {
            try
            {
                string strDate = memo_Center.Text;
                if (!strDate.Contains("全部"))
                {
                    DataTable dt = TurnDataTable(strDate);
                    FrmCenterTreeSite frm = new FrmCenterTreeSite();
                    frm.dt_result = dt;
                    frm.ShowDialog();
                    dt = frm.dt_result;
                    frm.Dispose();
                    strDate = DataSiteToString(dt);
                    memo_Center.Text = strDate;
                }

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow drSelect = gv_UsingQprice.GetFocusedDataRow();
                    if (drSelect != null)
                    {
                        // The center selection is stored in the focused row's QE_TIMELIMITED
                        // column.
                        drSelect["QE_TIMELIMITED"] = strDate;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow drSelect = gv_OverDueQprice.GetFocusedDataRow();
                    if (drSelect != null)
                    {
                        drSelect["QE_TIMELIMITED"] = strDate;
                    }
                }

            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 将分割符分隔的网点自动生成  
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        public DataTable TurnDataTable(string strDate)
        {
            // Builds a table with dt_Site's schema from a semicolon-separated name list. The input
            // is trimmed of whitespace and then of leading and trailing semicolons, split, and
            // de-duplicated. For example, " A;B;A; " becomes "A;B;A", then A and B. Blank input
            // returns an empty table.
            DataTable dt = dt_Site.Clone();
            string strTemp = strDate.Trim();
            string strFirst = strTemp.Trim(';');//去掉首位分隔符
            if (!string.IsNullOrWhiteSpace(strFirst))
            {
                string[] strArray = strFirst.Split(';').Distinct().ToArray();
                for (int i = 0; i < strArray.Length; i++)
                {
                    string strSite = strArray[i];

                    // Quotes are doubled so a name containing an apostrophe does not break the
                    // Select filter. Only the first dt_Site match is imported, and names not in
                    // dt_Site are dropped.
                    DataRow[] dr = dt_Site.Select(" SITE_NAME='" + strSite.Replace("'", "''") + "'");
                    if (dr != null && dr.Length > 0)
                    {
                        dt.ImportRow(dr[0]);
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// 将dataTable拆分以分隔符隔开的字符串！
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public string DataSiteToString(DataTable dt)
        {
            // Joins SITE_NAME values with ";" and no leading or trailing separator, so rows A and
            // B give "A;B". An empty table gives an empty string. A separator is added only once
            // the text so far has a non-blank character.
            string strDispSite = string.Empty;
            if (dt.GetRowCount() > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strDispSite))
                    {
                        strDispSite += ";";
                    }
                    strDispSite += dr["SITE_NAME"].ToString();
                }
            }

            return strDispSite;
        }

        /// <summary>
        /// The column shown in txt_SendArea is named by its Tag; the focused row's value is copied
        /// there before LoadDetail fills the other editors.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();

            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        /// <summary>
        /// Same as the in-use handler, but for the overdue grid.
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();

            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        /// <summary>
        /// Writes the edited send-area text back into the QSR_RELATIONNAME column of the focused
        /// row on the visible tab. The overdue grid is addressed by field name and the in-use grid
        /// by the column object.
        /// </summary>
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, txt_SendArea.Text);
            }
        }


    }
}
