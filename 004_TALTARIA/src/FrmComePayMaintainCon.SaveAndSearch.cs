/*
 * Runs the delete, undo, save, search and lock steps of a quote maintenance form. The form has two
 * quote grids, one for quotes in use and one for overdue quotes, picked by the selected tab. These
 * steps share form-level state: the quote tables dt_usingResult and dt_overResult, the
 * dispatch-relation table dt_Disp, the formula table dt_Formulas, the queued-deletion table
 * dt_Del, plus flag and BaseFrm.Istool. Each step detaches the FocusedRowChanged handlers of both
 * grids before it changes data and reattaches them afterwards. Save gathers every pending change
 * into one DataSet of named add, update and delete tables and posts it as JSON in a single
 * request, then rebinds from the server on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using System.Linq;
namespace TALTARIA
{
    public partial class FrmComePayMaintainCon : BaseFrm
    {
        /// <summary>
        /// Removes the focused row of the grid that belongs to the selected tab. A row that was
        /// loaded from the server is copied into dt_Del so Save can send it in its delete table. A
        /// row added in this session was never stored, so instead its matching dt_Disp relation row
        /// is dropped outright.
        /// </summary>
        public override void Delete()
        {
            // Detaching both handlers keeps the row removal and ShowDetail from running the
            // focus-change logic midway. Every exit must reattach them: the cancel branch does so
            // before its early return, and the other paths fall through to the reattachment at the
            // end.
            gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // SelectedRowsCount only checks that some row is selected. The row actually
                // removed is the focused one, so a multi-row selection still deletes just one row.
                if (gv_UsingQprice.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("详细：确认删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        DataRow _rows = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                        // ImportRow copies the row's current values and state, so the copy must be
                        // taken before Delete below. After Delete, the current version of a stored
                        // row can no longer be read.
                        if (_rows.RowState != DataRowState.Added)
                        {
                            dt_Del.ImportRow(_rows);
                        }
                        else
                        {
                            // The filter is built by string concatenation with the id in quotes;
                            // for example, QDA_QDRID 57 gives " QDR_ID='57'". Only the first match
                            // is removed. Rows.Remove drops the row without change tracking, so no
                            // delete is sent for it.
                            DataRow[] rows = dt_Disp.Select(" QDR_ID='" + _rows["QDA_QDRID"].ToString() + "'");
                            if (rows != null && rows.Length > 0)
                            {
                                dt_Disp.Rows.Remove(rows[0]);
                            }
                        }
                        // On an Added row, Delete detaches the row entirely. On a loaded row,
                        // Delete marks it Deleted, and Save's GetChanges(DataRowState.Deleted)
                        // check later counts it.
                        _rows.Delete();                        
                        ShowDetail();
                    }
                    else
                    {
                        // Istool is set to false on each path where the user's action is
                        // abandoned; the same is done on Save's validation and failure exits.
                        BaseFrm.Istool = false;
                        gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                        gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("详细：请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // Same flow for the overdue-quote grid. Its cancel path has no early return, so it
                // simply falls through to the reattachment below.
                if (gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("详细：确认删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        DataRow _rows = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                        if (_rows.RowState != DataRowState.Added)
                        {
                            dt_Del.ImportRow(_rows);
                        }
                        else
                        {
                            DataRow[] rows = dt_Disp.Select(" QDR_ID='" + _rows["QDA_QDRID"].ToString() + "'");
                            if (rows != null && rows.Length > 0)
                            {
                                dt_Disp.Rows.Remove(rows[0]);
                            }
                        }

                        _rows.Delete();
                        ShowDetail();
                    }
                }
                else
                {
                    XtraMessageBox.Show("详细：请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Reached after a confirmed delete, a missing selection, or an overdue-tab cancel; it
            // restores the handlers that were detached at the top.
            gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
        }

        /// <summary>
        /// Checks the header fields in a fixed order: name, start date, end date, start not after
        /// end, then usage site. At the first failure it shows a message, focuses the offending
        /// editor and returns false. It returns true only when all checks pass.
        /// </summary>
        public bool ValitDataBox()
        {
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }

            else if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (ube_QE_USERSITENAME.Result == null || ube_QE_USERSITENAME.Result.IsNull("SITE_NAME"))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
               
        /// <summary>
        /// Undoes all unsaved work: it rolls back the five tables, empties the queued deletions,
        /// resets flag, redisplays the detail panel and locks editing again. Handlers are detached
        /// first, so the row changes caused by the rollback do not re-enter the focus logic.
        /// </summary>
        public override void Revocation()
        {
            gv_UsingQprice.OptionsCustomization.AllowSort = true;
            gv_OverDueQprice.OptionsCustomization.AllowSort = true;
            gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            flag = 0;
            // RejectChanges restores Modified rows to their original values, restores Deleted rows
            // and removes Added rows. The grids therefore return to what the last bind loaded.
            dt_usingResult.RejectChanges();
            dt_overResult.RejectChanges();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            dt_Formulas.RejectChanges();
            // dt_Del is a plain holding table and is not rolled back by RejectChanges. Clearing it
            // keeps the next Save from sending deletes that the user has just undone.
            dt_Del.Clear();
            ShowDetail();
            IsReadOnly();
            // Refreshes TabName from the current tab page name, the same value Serach switches on.
            TabName = tabInfo.SelectedTabPage.Name;
            gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);        
        }

        /// <summary>
        /// Commits the pending grid edits, validates the header for the active tab, and splits the
        /// quote changes into add and update tables. It then brings the dt_Disp relation rows in
        /// line with the quotes, derives dispatch-area rows from them, and collects formula
        /// changes. Everything goes to saveQpriceAndDisareaAndDisprelation in one request. On
        /// success it clears queued deletes and rebinds from the server.
        /// </summary>
        public override void Save()
        {
            try
            {
                // Moving focus to the site editor makes any open in-place editor lose focus and
                // post its value. UpdateCurrentRow then writes the focused grid rows into their
                // DataTables, so GetChanges below sees the latest edits.
                ube_QE_USERSITENAME.Focus();
                gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                gv_UsingQprice.UpdateCurrentRow();
                gv_OverDueQprice.UpdateCurrentRow();
                // Header validation is skipped only when the active table's changes are deletions
                // that remove every row. For example, with 3 rows and 3 deleted, 3 − 3 = 0 and
                // validation is skipped, so a user can clear the tab without filling the header.
                // With 3 rows and 1 deleted, validation runs. With no deletions, it runs whenever
                // the table has rows.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (Utility.GetRowCount(dt_usingResult) > 0)
                    {
                        DataTable delete_data = dt_usingResult.GetChanges(DataRowState.Deleted);
                        if (Utility.GetRowCount(delete_data) > 0)
                        {
                            // Rows.Count still includes rows marked Deleted until AcceptChanges,
                            // so subtracting the deleted count gives the number of rows that
                            // remain.
                            if (dt_usingResult.Rows.Count - delete_data.Rows.Count > 0)
                            {
                                if (!ValitDataBox())
                                {
                                    BaseFrm.Istool = false;
                                    gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                                    gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (!ValitDataBox())
                            {
                                BaseFrm.Istool = false;
                                gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                                gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                                return;
                            }
                        }
                    }
                }
                // Mirrors the index-0 block for dt_overResult. The two checks are independent, and
                // only one of them matches a given tab index.
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (Utility.GetRowCount(dt_overResult) > 0)
                    {
                        DataTable delete_data = dt_overResult.GetChanges(DataRowState.Deleted);
                        if (Utility.GetRowCount(delete_data) > 0)
                        {
                            if (dt_overResult.Rows.Count - delete_data.Rows.Count > 0)
                            {
                                if (!ValitDataBox())
                                {
                                    BaseFrm.Istool = false;
                                    gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                                    gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (!ValitDataBox())
                            {
                                BaseFrm.Istool = false;
                                gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                                gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                                return;
                            }
                        }
                    }
                }
                // Handlers are reattached before the server work starts. The later early returns
                // (sequence failure and ValidData failure) therefore leave them attached without
                // repeating this step.
                gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);       
                DataTable usingchanges = dt_usingResult.GetChanges();
                DataTable overchanges = dt_overResult.GetChanges();
                // Proceeds if any of five sources holds something: quote changes in either tab,
                // queued deletes, dt_Disp changes, or formula changes. Otherwise the user is told
                // there is nothing to save.
                if (Utility.GetRowCount(usingchanges) > 0 || Utility.GetRowCount(overchanges) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dt_Disp.GetChanges()) > 0 || Utility.GetRowCount(dt_Formulas.GetChanges()) > 0)
                {
                    // Both clones take dt_usingResult's schema, and changed rows from both tabs
                    // are imported into the same add and update tables. ImportRow keeps each row's
                    // state, so dt_add rows stay Added and dt_change rows stay Modified.
                    DataTable dt_add = dt_usingResult.Clone();
                    DataTable dt_change = dt_usingResult.Clone();
                    if (Utility.GetRowCount(usingchanges) > 0)
                    {
                        foreach (DataRow row in usingchanges.Rows)
                        {
                            // Rows returned in the Deleted state match neither test and are
                            // skipped. Deletions travel only through the dt_Del rows that Delete
                            // queued.
                            if (row.RowState == DataRowState.Added)
                            {
                                dt_add.ImportRow(row);
                            }
                            if (row.RowState == DataRowState.Modified)
                            {
                                dt_change.ImportRow(row);
                            }
                        }
                    }
                    if (Utility.GetRowCount(overchanges) > 0)
                    {
                        foreach (DataRow row in overchanges.Rows)
                        {
                            if (row.RowState == DataRowState.Added)
                            {
                                dt_add.ImportRow(row);
                            }
                            if (row.RowState == DataRowState.Modified)
                            {
                                dt_change.ImportRow(row);
                            }
                        }
                    }
                    // A copy is added instead of dt_Del itself because a DataTable can belong to
                    // only one DataSet at a time. Renaming the copy also leaves the form's own
                    // table unchanged for later saves.
                    DataTable dt_delte = dt_Del.Copy();
                    DataSet ds_send = new DataSet();
                    dt_add.TableName = "T_FINANCE_QPRICE_ADD";
                    dt_change.TableName = "T_FINANCE_QPRICE_UPT";
                    dt_delte.TableName = "T_FINANCE_QPRICE_DEL";
                    ds_send.Tables.Add(dt_add);
                    ds_send.Tables.Add(dt_change);
                    ds_send.Tables.Add(dt_delte);
                    // Three pairs of tables are built, one pair each for add, update and delete.
                    // In each pair, one table holds relation rows with dt_Disp's schema and the
                    // other holds dispatch-area rows with the CreateDispSite schema.
                    DataTable dt_discenter = dt_Disp.Clone();
                    DataTable dt_dispsitecodeadd = CreateDispSite();
                    DataTable dt_distcente_upt = dt_Disp.Clone();
                    DataTable dt_dispsitecodeupt = CreateDispSite();
                    DataTable dt_discenter_del = dt_Disp.Clone();
                    DataTable dt_dispsitecodedel = CreateDispSite();
                    // For each new quote, the relation name and site text are copied onto the
                    // dt_Disp row whose QDR_ID equals the quote's QDA_QDRID. No new relation row
                    // is created here.
                    if (Utility.GetRowCount(dt_add) > 0)
                    {
                        foreach (DataRow row in dt_add.Rows)
                        {
                            DataRow[] dr_discendel = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                            if (dr_discendel != null && dr_discendel.Length > 0)
                            {
                                dr_discendel[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                                dr_discendel[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                            }
                        }
                    }
                    if (Utility.GetRowCount(dt_change) > 0)
                    {
                        foreach (DataRow row in dt_change.Rows)
                        {
                            // A changed quote whose QDA_QDRID is blank, whitespace or "0" has no
                            // relation row yet. A new id is fetched from the sequence service, and
                            // a dt_Disp row is created with that id, a fixed fee type and relation
                            // id "1". The id is written back into the quote row so both are sent
                            // with the same id. That row is the copy in dt_change, not the row in
                            // the grid table.
                            if (string.IsNullOrWhiteSpace(row["QDA_QDRID"].ToString())||row["QDA_QDRID"].ToString()=="0")
                            {
                                
                                DataRow dispaddrow = dt_Disp.NewRow();
                                string sequence = string.Empty;
                                try
                                {
                                    Dictionary<string, string> dic1 = new Dictionary<string, string>();
                                    dic1.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                    dic1.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                    string json_site = JsonConvertHelper.DicToTableJson(dic1, "TAB_SEQUENCE_QRY");
                                    // The request names the table and sequence, and the value is
                                    // taken from SEQUENCE_VALUE in the first returned row. Either
                                    // an exception or an empty value stops the entire save with a
                                    // message.
                                    DataSet ds1 = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryTAB_SEQUENCE, json_site);
                                    if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1) > 0)
                                    {
                                        sequence = ds1.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                if (string.IsNullOrEmpty(sequence))
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                dispaddrow["QDR_ID"] = sequence;
                                dispaddrow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                                dispaddrow["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                                dispaddrow["QDR_FEETYPE"] = "到付款手续费(承包区)";
                                dispaddrow["QDR_RELATIONID"] = "1";
                                dispaddrow["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                                dispaddrow["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                                dt_Disp.Rows.Add(dispaddrow);
                                row["QDA_QDRID"] = sequence;
                            }
                            else
                            {
                                // A quote that already has a relation id updates the matching
                                // dt_Disp row the same way as new quotes do.
                                DataRow[] dr_discendel = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                                if (dr_discendel != null && dr_discendel.Length > 0)
                                {
                                    dr_discendel[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                                    dr_discendel[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                                }
                            }
                        }
                    }
                    // Each queued delete marks its relation row Deleted instead of removing it, so
                    // GetChanges(DataRowState.Deleted) below picks it up for the delete tables.
                    if (Utility.GetRowCount(dt_delte) > 0)
                    {
                        foreach (DataRow row in dt_delte.Rows)
                        {
                            DataRow[] dr_discendel = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                            if (dr_discendel != null && dr_discendel.Length > 0)
                            {
                                dr_discendel[0].Delete();
                            }
                        }
                    }
                    // Each added relation row is expanded into area rows. If its site text
                    // contains "全部", one area row is created with that value as both site id and
                    // site. Otherwise TurnDataTable's result gives one area row per
                    // DESTINATION_NAME, with QDA_SITEID left empty. For example, a result of two
                    // rows yields two area rows carrying the same QDR_ID. QDA_QEID is always "1".
                    DataTable dt_adddis = dt_Disp.GetChanges(DataRowState.Added);
                    if (Utility.GetRowCount(dt_adddis) > 0)
                    {
                        foreach (DataRow r in dt_adddis.Rows)
                        {
                            if (r["DISPSITENAME"].ToString().Contains("全部"))
                            {
                                DataRow drdiscenter = dt_dispsitecodeadd.NewRow();
                                drdiscenter["QDA_QDRID"] = r["QDR_ID"];
                                drdiscenter["QDA_SITEID"] = "全部";
                                drdiscenter["QDA_SITE"] = "全部";
                                drdiscenter["QDA_QEID"] = "1";
                                dt_dispsitecodeadd.Rows.Add(drdiscenter);
                            }
                            else
                            {
                                DataTable dt = TurnDataTable(r["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(dt) > 0)
                                {
                                    foreach (DataRow row in dt.Rows)
                                    {
                                        DataRow drdiscenter = dt_dispsitecodeadd.NewRow();
                                        drdiscenter["QDA_QDRID"] = r["QDR_ID"];
                                        drdiscenter["QDA_SITE"] = row["DESTINATION_NAME"].ToString();
                                        drdiscenter["QDA_QEID"] = "1";
                                        dt_dispsitecodeadd.Rows.Add(drdiscenter);
                                    }
                                }
                            }
                            // The relation row itself is added to the relation add table in every
                            // case, even when TurnDataTable returns no rows.
                            dt_discenter.ImportRow(r);
                        }
                    }

                    // Modified relation rows are expanded the same way into the update tables.
                    // This sends the full set of area rows built from the current site text, not
                    // only what changed.
                    DataTable dt_upt = dt_Disp.GetChanges(DataRowState.Modified);
                    if (Utility.GetRowCount(dt_upt) > 0)
                    {
                        foreach (DataRow r in dt_upt.Rows)
                        {
                            if (r["DISPSITENAME"].ToString().Contains("全部"))
                            {
                                DataRow drdiscenter = dt_dispsitecodeupt.NewRow();
                                drdiscenter["QDA_QDRID"] = r["QDR_ID"];
                                drdiscenter["QDA_SITEID"] = "全部";
                                drdiscenter["QDA_SITE"] = "全部";
                                drdiscenter["QDA_QEID"] = "1";
                                dt_dispsitecodeupt.Rows.Add(drdiscenter);
                            }
                            else
                            {
                                DataTable dt = TurnDataTable(r["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(dt) > 0)
                                {
                                    foreach (DataRow row in dt.Rows)
                                    {
                                        DataRow drdiscenter = dt_dispsitecodeupt.NewRow();
                                        drdiscenter["QDA_QDRID"] = r["QDR_ID"];
                                        drdiscenter["QDA_SITE"] = row["DESTINATION_NAME"].ToString();
                                        drdiscenter["QDA_QEID"] = "1";
                                        dt_dispsitecodeupt.Rows.Add(drdiscenter);
                                    }
                                }
                            }
                            dt_distcente_upt.ImportRow(r);
                        }
                    }
                    // Current values of Deleted rows cannot be read, so the Original version is
                    // used. The relation delete row carries only id, use site and fee type, and
                    // the area delete row carries only the relation id.
                    DataTable dt_del = dt_Disp.GetChanges(DataRowState.Deleted);
                    if (Utility.GetRowCount(dt_del) > 0)
                    {
                        foreach (DataRow r in dt_del.Rows)
                        {
                            DataRow drdiscenter = dt_dispsitecodedel.NewRow();
                            DataRow dtdiscenter = dt_discenter_del.NewRow();
                            drdiscenter["QDA_QDRID"] = r["QDR_ID", DataRowVersion.Original];
                            dtdiscenter["QDR_ID"] = r["QDR_ID", DataRowVersion.Original];
                            dtdiscenter["QDR_USESITE"] = r["QDR_USESITE", DataRowVersion.Original];
                            dtdiscenter["QDR_FEETYPE"] = r["QDR_FEETYPE", DataRowVersion.Original];
                            dt_dispsitecodedel.Rows.Add(drdiscenter);
                            dt_discenter_del.Rows.Add(dtdiscenter);                            
                        }
                    }                   
                    // These three tables have no columns and get no rows in this method; they are
                    // sent as empty named tables. The JSON carries the TableName values, not the
                    // variable names.
                    DataTable dt_disparea = new DataTable();
                    DataTable dt_dispprelation = new DataTable();
                    DataTable dt_disparea_copy = new DataTable();
                    DataSet ds_send_detail = new DataSet();
                    dt_dispsitecodeadd.TableName = "T_FINANCE_DISAREA_ADD";
                    dt_discenter.TableName = "T_FINANCE_DISPRELATION_ADD";
                    dt_dispsitecodeupt.TableName = "T_FINANCE_DISAREA_UPT";
                    dt_distcente_upt.TableName = "T_FINANCE_DISPRELATION_UPT";
                    dt_dispsitecodedel.TableName = "T_FINANCE_DISAREA_DEL";
                    dt_discenter_del.TableName = "T_FINANCE_DISPRELATION_DEL";
                    dt_dispprelation.TableName = "T_FINANCE_DISAREA_ZJ";
                    dt_disparea.TableName = "T_FINANCE_DISPRELATION_ZJ";
                    dt_disparea_copy.TableName = "T_FINANCE_DISPRELATION_COPY";
                    ds_send.Tables.Add(dt_dispsitecodeadd);
                    ds_send.Tables.Add(dt_discenter);
                    ds_send.Tables.Add(dt_dispsitecodeupt);
                    ds_send.Tables.Add(dt_distcente_upt);
                    ds_send.Tables.Add(dt_dispsitecodedel);
                    ds_send.Tables.Add(dt_discenter_del);
                    ds_send.Tables.Add(dt_dispprelation);
                    ds_send.Tables.Add(dt_disparea);
                    ds_send.Tables.Add(dt_disparea_copy);    

                    // Commits the formula grid's focused row. dt_form is a GetChanges copy taken
                    // before SaveFormulas runs, so later changes that SaveFormulas makes to
                    // dt_Formulas are not in it. A failed ValidData check returns without sending
                    // anything.
                    gv_Formulas.UpdateCurrentRow();
                    DataTable dt_formulas_add = dt_Formulas.Clone();
                    DataTable dt_formulas_upt = dt_Formulas.Clone();
                    DataTable dt_form = dt_Formulas.GetChanges();
                    if (Utility.GetRowCount(dt_form) > 0)
                    {
                        if (!ValidData())
                        {
                            return;
                        }
                        SaveFormulas();
                        foreach (DataRow dr in dt_form.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                dt_formulas_add.ImportRow(dr);
                            }
                            if (dr.RowState == DataRowState.Modified)
                            {
                                dt_formulas_upt.ImportRow(dr);
                            }
                        }
                    }
                    // The formula delete table is sent with dt_Formulas' schema but gets no rows
                    // in this method.
                    DataTable dt_formulas_del = dt_Formulas.Clone();
                    dt_formulas_add.TableName = "T_FINANCE_FORMULAS_ADD";
                    dt_formulas_upt.TableName = "T_FINANCE_FORMULAS_UPT";
                    dt_formulas_del.TableName = "T_FINANCE_FORMULAS_DEL";
                    ds_send.Tables.Add(dt_formulas_add);
                    ds_send.Tables.Add(dt_formulas_upt);
                    ds_send.Tables.Add(dt_formulas_del);                    
                    // ds_send holds, in order: quote add, update and delete; the nine area and
                    // relation tables; then formula add, update and delete. All are serialized
                    // together into one request.
                    string json = JsonConvertHelper.MassDataSetConvertJson(ds_send);
                    DataSet returnds = HttpHelper.TransData(ServerName.CONTRACT, MethodName.saveQpriceAndDisareaAndDisprelation, json);
                    // On success, flag is reset and queued deletes are cleared. Serach rebinds the
                    // active tab from the server, replacing its table with a freshly accepted one,
                    // and GetDisArea is then called. IsReadOnly at the end is reached only on this
                    // path.
                    if (Utility.IsTranOK(returnds))
                    {
                        XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        flag = 0;
                        dt_Del.Clear();
                        Serach();
                        GetDisArea();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        BaseFrm.Istool = false;
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("详细：没有数据改动，不需要保存", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    BaseFrm.Istool = false;
                    return;
                }
                IsReadOnly();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        /// <summary>
        /// Returns a new, empty dispatch-area table whose columns all use the default string type.
        /// Each call makes a separate instance, so the add, update and delete area tables can carry
        /// their own names inside the same DataSet.
        /// </summary>
        public DataTable CreateDispSite()
        {
            DataTable dttable = new DataTable();
            dttable.Columns.Add("QDA_ID");
            dttable.Columns.Add("QDA_QEID");
            dttable.Columns.Add("QDA_SITEID");
            dttable.Columns.Add("QDA_SITECODE");
            dttable.Columns.Add("QDA_SITE");
            dttable.Columns.Add("QDA_DISCENTERID");
            dttable.Columns.Add("QDA_DISCENTERCODE");
            dttable.Columns.Add("QDA_DISCENTER");
            dttable.Columns.Add("QDA_AREA");
            dttable.Columns.Add("QDA_QDRID");
            return dttable;
        }
        /// <summary>
        /// Rebinds only the grid of the current tab, chosen by the tab page's Name; any other name
        /// matches no case and binds nothing. MoveFirst followed by ShowDetail shows the first
        /// row's details. The handlers are detached so that MoveFirst does not fire them.
        /// </summary>
        public override void Serach()
        {
            gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            TabName = tabInfo.SelectedTabPage.Name;
            switch (TabName)
            {
                case "使用中报价":
                    BindUsingQprice();
                    gv_UsingQprice.MoveFirst();
                    ShowDetail();
                    break;
                case "已过时报价":
                    BindOverDueQprice();
                    gv_OverDueQprice.MoveFirst();
                    ShowDetail();
                    break;
            }
            gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
        }

        /// <summary>
        /// Queries quotes in use (QRY_TYPE "1") for the current user's owner site and the fixed fee
        /// type. On success it replaces dt_usingResult with the returned table, then adds four
        /// extra client-side columns.
        /// </summary>
        public void BindUsingQprice()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("QRY_TYPE", "1");
                dic.Add("UPDATESTATUS", "1");
                dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("QE_FEETYPE", "到付款手续费(承包区)");
                string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryT_FINANCE_QPRICE, json);
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    dt_usingResult = ds.Tables[0];
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    // AcceptChanges marks every loaded row Unchanged, so GetChanges in Save
                    // reports only edits the user makes after this bind.
                    dt_usingResult.AcceptChanges();
                    // dt_Del takes the quote schema only once, from whichever bind first succeeds,
                    // so queued deletes from either tab share one set of columns.
                    if (dt_Del == null || dt_Del.Columns.Count <= 0)
                    {
                        dt_Del = dt_usingResult.Clone();
                    }
                    gc_UsingQprice.DataSource = dt_usingResult;
                }
                else
                {
                    // On a failed or empty result, the existing rows are cleared without change
                    // tracking, so no deletions are sent for them.
                    dt_usingResult.Clear();
                    gc_UsingQprice.DataSource = dt_usingResult;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as BindUsingQprice but with QRY_TYPE "2". It also sends the current local time as
        /// QE_ENDDATE in 24-hour "yyyy-MM-dd HH:mm:ss" form, so 2:05:09 PM becomes "14:05:09".
        /// </summary>
        public void BindOverDueQprice()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("QRY_TYPE", "2");
                dic.Add("UPDATESTATUS", "1");
                dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("QE_FEETYPE", "到付款手续费(承包区)");
                dic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryT_FINANCE_QPRICE, json);
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    dt_overResult = ds.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    dt_overResult.AcceptChanges();
                    if (dt_Del == null || dt_Del.Columns.Count <= 0)
                    {
                        dt_Del = dt_overResult.Clone();
                    }
                    gc_OverDueQprice.DataSource = dt_overResult;
                }
                else
                {
                    dt_overResult.Clear();
                    gc_OverDueQprice.DataSource = dt_overResult;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
               
        /// <summary>
        /// Switching tabs rebinds the new tab and redisplays its details. It also discards pending
        /// dt_Disp changes, so relation edits made on the previous tab are not carried over.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            Serach();
            ShowDetail();
            dt_Disp.RejectChanges();
        }

        /// <summary>
        /// Sets every TextEdit, CheckEdit and LookUpEdit placed directly in group_Detail to
        /// read-only; editors nested inside other containers are not visited. It then disables the
        /// site picker and the add-area button and turns off editing in both quote grids.
        /// </summary>
        public void IsReadOnly()
        {
            foreach (Control c in group_Detail.Controls)
            {
                if (c is TextEdit)
                {
                    TextEdit txt = (TextEdit)c;
                    txt.Properties.ReadOnly = true;
                }
                else if (c is CheckEdit)
                {
                    CheckEdit txt = (CheckEdit)c;
                    txt.Properties.ReadOnly = true;
                }
                else if (c is LookUpEdit)
                {
                    LookUpEdit txt = (LookUpEdit)c;
                    txt.Properties.ReadOnly = true;
                }
                else
                {
                }
            }

            ube_QE_USERSITENAME.Enabled = false;
            btn_AddDisArea.Enabled = false;
            gv_UsingQprice.OptionsBehavior.Editable = false;
            gv_OverDueQprice.OptionsBehavior.Editable = false;
        }
	}
}
