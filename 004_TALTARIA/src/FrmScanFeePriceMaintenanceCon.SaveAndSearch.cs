/*
 * Handles deleting, undoing, validating, saving and reloading scan-fee quotes that are shown in
 * two grids, one for current quotes and one for expired quotes. Delete and edits only change the
 * in-memory tables dt_usingResult, dt_overResult, dt_Disp and dt_Formulas. Deleted quotes that
 * already exist on the server are also copied into dt_Del. Save reads the tracked changes in all
 * of these tables, builds matching relation and area rows, packs everything into one DataSet and
 * sends it in a single server call; on success it reloads through Serach. Revocation discards the
 * same changes with RejectChanges. Each bulk operation detaches the grids' FocusedRowChanged
 * handlers first and reattaches them afterwards.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace TALTARIA
{
    /// <summary>
    /// 运费报价单
    /// </summary>
    public partial class FrmScanFeePriceMaintenanceCon : BaseFrm
    {

        #region 作废
        /// <summary>
        /// 作废
        /// </summary>
        public override void Delete()
        {
            // The focus handlers are detached so that deleting a row and refreshing the detail
            // panel cannot fire them part-way through; every exit path below attaches them again.
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
            // Tab index 0 is the current-quote grid, and every other index uses the expired-quote
            // grid.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // SelectedRowsCount only gates the action; the row that is actually deleted is the
                // focused row.
                if (gv_UsingQprice.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("详细：确认删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                        // Rows that came from the server are kept in dt_Del so Save can send them
                        // as deletions, because the grid row itself is about to be marked Deleted.
                        if (dr.RowState != DataRowState.Added)
                        {
                            dt_Del.ImportRow(dr);
                        }
                        else
                        {
                            // A quote added in this session has no server record, so only its
                            // in-memory relation row is dropped. The relation row is matched by
                            // QDR_ID equal to the quote's QDA_QDRID, and only the first match is
                            // removed. Rows.Remove takes it out entirely rather than marking it
                            // deleted, so Save never sends a delete for it.
                            var row_disp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (row_disp != null && row_disp.Length > 0)
                            {
                                dt_Disp.Rows.Remove(row_disp[0]);
                            }
                        }
                        // On an Added row, Delete removes the row outright. On a loaded row it
                        // only marks it Deleted, and Save counts those rows through
                        // GetChanges(Deleted) when deciding whether the header must be validated.
                        dr.Delete();


                        ShowDetail(); //刷新界面
                    }
                    else
                    {
                        // When the user cancels, the shared BaseFrm.Istool flag is cleared (as on
                        // every other abandoned action in this form), and the handlers are
                        // reattached before the early return skips the code at the end.
                        BaseFrm.Istool = false;
                        gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                        gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                        return;
                    }
                }
                else
                    XtraMessageBox.Show("详细：请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // This branch works like the current-quote branch, but a cancel here has no return
                // and simply falls through to the reattachment at the end.
                if (gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("详细：确认删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                        if (dr.RowState != DataRowState.Added)
                        {
                            dt_Del.ImportRow(dr);

                        }
                        else
                        {
                            var row_disp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (row_disp != null && row_disp.Length > 0)
                            {
                                dt_Disp.Rows.Remove(row_disp[0]);
                            }

                        }
                        dr.Delete();


                        ShowDetail(); //刷新界面
                    }
                }
                else
                    XtraMessageBox.Show("详细：请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;

        }


        /// <summary>
        /// 顶部数据项验证
        /// </summary>
        /// <returns>true：有效 false：无效</returns>
        public bool ValitDataBox()
        {
            // The checks run in a fixed order and stop at the first failure; each failure shows
            // its message, moves focus to the offending editor and returns false.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }

            // Both texts are already known to be non-empty. DateTime.Parse throws if either one
            // cannot be parsed. Equal start and end dates pass, because only a strictly later
            // start is rejected.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }

            // Result holds the row chosen in the site editor. A null row, or a null SITE_NAME in
            // it, means no site is set; Save later reads SITE_CODE from this same row.
            if (ube_QE_USERSITENAME.Result == null || ube_QE_USERSITENAME.Result.IsNull("SITE_NAME"))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region 撤销
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Sorting is switched back on for both grids as part of returning to the non-editing
            // state.
            gv_UsingQprice.OptionsCustomization.AllowSort = true;
            gv_OverDueQprice.OptionsCustomization.AllowSort = true;
            /**移除焦点改变事件*/
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
            // flag is reset to 0 here, just as it is after a successful save.
            flag = 0;
            // RejectChanges returns each table to its last accepted state: added rows disappear,
            // and deleted or modified rows come back with their original values. dt_Del only holds
            // copies, so it is simply emptied.
            dt_usingResult.RejectChanges();
            dt_overResult.RejectChanges();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            dt_Formulas.RejectChanges();
            dt_Del.Clear();
            // The detail panel is refreshed from the restored rows and then locked again by
            // IsReadOnly.
            ShowDetail();
            IsReadOnly();
            TabName = tabInfo.SelectedTabPage.Name;

            /**加入焦点改变事件*/
            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
        }
        #endregion

        #region 保存
       /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Moving focus off the active editor pushes its pending value into the grid, and
                // UpdateCurrentRow then commits each grid's focused-row edit into its DataTable,
                // so that GetChanges below can see it.
                sb_AllDate.Focus(); //焦点转移
                /**移除焦点改变事件*/
                gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
                gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
                gv_UsingQprice.UpdateCurrentRow();
                gv_OverDueQprice.UpdateCurrentRow();
                // The header is validated only when the table still keeps live rows. For example,
                // with 3 rows of which 3 are deleted, 3 - 3 = 0 and validation is skipped, so
                // removing every quote needs no header fields; with 3 rows and 1 deleted,
                // validation runs. Rows.Count still includes rows marked Deleted, which is why the
                // subtraction works.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (Utility.GetRowCount(dt_usingResult) > 0)
                    {
                        DataTable dtDel = dt_usingResult.GetChanges(DataRowState.Deleted);
                        if (Utility.GetRowCount(dtDel) > 0)
                        {
                            if (dt_usingResult.Rows.Count - dtDel.Rows.Count > 0)
                            {
                                if (!ValitDataBox())
                                {
                                    BaseFrm.Istool = false;
                                    return;
                                }
                            }

                        }
                        else
                        {
                            if (!ValitDataBox())
                            {
                                BaseFrm.Istool = false;
                                return;
                            }
                        }
                    }

                }
                // Only the selected tab's table decides whether validation runs, but the changes
                // of both tables are sent further down.
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (Utility.GetRowCount(dt_overResult) > 0)
                    {
                        DataTable dtDel = dt_overResult.GetChanges(DataRowState.Deleted);
                        if (Utility.GetRowCount(dtDel) > 0)
                        {
                            if (dt_overResult.Rows.Count - dtDel.Rows.Count > 0)
                            {
                                if (!ValitDataBox())
                                {
                                    BaseFrm.Istool = false;
                                    return;
                                }
                            }

                        }
                        else
                        {
                            if (!ValitDataBox())
                            {
                                BaseFrm.Istool = false;
                                return;
                            }
                        }
                    }

                }
                /**加入焦点改变事件*/
                gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                // GetChanges returns null when a table has no pending changes. Deleted rows from
                // these results are not sent from here; deletions travel only through dt_Del.
                DataTable dtUsingResult = dt_usingResult.GetChanges(); //使用中本次修改的数据
                DataTable dtOverResult = dt_overResult.GetChanges();   //已过时本次修改的数据
                // A save goes ahead if any one of the five sources has changes: current quotes,
                // expired quotes, the deletion list, relations or formulas.
                if (Utility.GetRowCount(dtUsingResult) > 0 || Utility.GetRowCount(dtOverResult) > 0 || Utility.GetRowCount(dt_Del) > 0
                   || Utility.GetRowCount(dt_Disp.GetChanges()) > 0 || Utility.GetRowCount(dt_Formulas.GetChanges()) > 0)
                {
                    // Added and modified rows from both grids are merged into two tables shaped
                    // like dt_usingResult, and ImportRow keeps their Added or Modified state.
                    DataTable dtAdd = dt_usingResult.Clone();
                    DataTable dtUpt = dt_usingResult.Clone();
                    if (Utility.GetRowCount(dtUsingResult) > 0)
                    {
                        foreach (DataRow dr in dtUsingResult.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                dtAdd.ImportRow(dr);
                            }
                            if (dr.RowState == DataRowState.Modified)
                            {
                                dtUpt.ImportRow(dr);
                            }
                        }
                    }
                    if (Utility.GetRowCount(dtOverResult) > 0)
                    {
                        foreach (DataRow dr in dtOverResult.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                dtAdd.ImportRow(dr);
                            }
                            if (dr.RowState == DataRowState.Modified)
                            {
                                dtUpt.ImportRow(dr);
                            }
                        }
                    }

                    // A copy of dt_Del is sent, so renaming the table does not touch the form's
                    // field.
                    DataTable dtDel = dt_Del.Copy();
                    DataSet ds = new DataSet();
                    // These table names are the keys under which the server receives each group of
                    // rows inside the single DataSet.
                    dtAdd.TableName = "T_FINANCE_QPRICE_ADD";
                    dtUpt.TableName = "T_FINANCE_QPRICE_UPT";
                    dtDel.TableName = "T_FINANCE_QPRICE_DEL";
                    ds.Tables.Add(dtAdd);
                    ds.Tables.Add(dtUpt);
                    ds.Tables.Add(dtDel);
                    #region 作用区域保存数据
                    // Relation tables take dt_Disp's columns, while area tables use the fixed
                    // layout from CreateDispSite.
                    DataTable dtDispAdd = dt_Disp.Clone();
                    DataTable dtAreaAdd = CreateDispSite();
                    DataTable dtDispUpt = dt_Disp.Clone();
                    DataTable dtAreaUpt = CreateDispSite();
                    DataTable dtAreaDel = CreateDispSite();
                    DataTable dtDispDel = dt_Disp.Clone();
                    // For each newly added quote, the relation row it points to gets the quote's
                    // relation name and site text. If no relation row matches, nothing happens.
                    if (Utility.GetRowCount(dtAdd) > 0)
                    {
                        foreach (DataRow dr in dtAdd.Rows)
                        {
                            var row_disp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (row_disp != null && row_disp.Length > 0)
                            {
                                row_disp[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                row_disp[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }

                        }
                    }

                    if (Utility.GetRowCount(dtUpt) > 0)
                    {
                        foreach (DataRow dr in dtUpt.Rows)
                        {
                            // A modified quote whose QDA_QDRID is empty or "0" has no relation
                            // yet. A new relation id is taken from the server sequence, a relation
                            // row is added to dt_Disp, and the id is written into the dtUpt copy
                            // of the quote, which is the version the server receives.
                            if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                            {
                                DataRow drAdd = dt_Disp.NewRow();
                                string str_QDR_ID = string.Empty;
                                try
                                {
                                    Dictionary<string, string> dicSeq = new Dictionary<string, string>();
                                    dicSeq.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                    dicSeq.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                    string strSeqJson = JsonConvertHelper.DicToTableJson(dicSeq, "TAB_SEQUENCE_QRY");
                                    DataSet dsSeq = HttpHelper.TransData(ServerName.Finance, MethodName.qryTAB_SEQUENCE, strSeqJson);
                                    // If the sequence call fails or throws, Save returns at once
                                    // and nothing is sent; the finally block still reattaches the
                                    // handlers.
                                    if (Utility.IsTranOK(dsSeq) && Utility.GetRowCount(dsSeq) > 0)
                                    {
                                        str_QDR_ID = dsSeq.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                drAdd["QDR_ID"] = str_QDR_ID;
                                drAdd["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                                drAdd["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                                // This is the same fee-type text that the load queries filter on.
                                drAdd["QDR_FEETYPE"] = "扫描费(承包区)";
                                drAdd["QDR_RELATIONID"] = "1";
                                drAdd["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                drAdd["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                                dt_Disp.Rows.Add(drAdd);
                                dr["QDA_QDRID"] = str_QDR_ID;
                            }
                            else
                            {
                                var row_disp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                                if (row_disp != null && row_disp.Length > 0)
                                {
                                    row_disp[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                    row_disp[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                                }
                            }

                        }
                    }

                    // For each deleted quote, its relation row is marked Deleted rather than
                    // removed, so that it turns up in GetChanges(Deleted) below and is sent as a
                    // deletion.
                    if (Utility.GetRowCount(dtDel) > 0)
                    {
                        foreach (DataRow dr in dtDel.Rows)
                        {

                            DataRow[] row_disp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (row_disp != null && row_disp.Length > 0)
                            {
                                row_disp[0].Delete();
                            }
                        }
                    }
                    // Relation changes are now split by state into add, update and delete sets,
                    // and each relation row is expanded into area rows for the same state.
                    DataTable dtDispAddAll = dt_Disp.GetChanges(DataRowState.Added);
                    if (Utility.GetRowCount(dtDispAddAll) > 0)
                    {
                        foreach (DataRow dr in dtDispAddAll.Rows)
                        {
                            // A site text that contains "全部" becomes one area row with "全部" as its
                            // site. Any other text is passed to TurnDataTable, and each row it
                            // returns gives one area row from DESTINATION_NAME; for example, 3
                            // returned rows give 3 area rows, all with the same QDA_QDRID.
                            if (dr["DISPSITENAME"].ToString().Contains("全部"))
                            {
                                DataRow dspAddAll = dtAreaAdd.NewRow();
                                dspAddAll["QDA_QDRID"] = dr["QDR_ID"];
                                dspAddAll["QDA_SITEID"] = "全部";
                                dspAddAll["QDA_SITE"] = "全部";
                                dspAddAll["QDA_QEID"] = "1";
                                dtAreaAdd.Rows.Add(dspAddAll);

                            }
                            else
                            {
                                DataTable Dt1 = TurnDataTable(dr["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(Dt1) > 0)
                                {
                                    foreach (DataRow dr1 in Dt1.Rows)
                                    {
                                        DataRow dspAddNew = dtAreaAdd.NewRow();
                                        dspAddNew["QDA_QDRID"] = dr["QDR_ID"];
                                        dspAddNew["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                        dspAddNew["QDA_QEID"] = "1";
                                        dtAreaAdd.Rows.Add(dspAddNew);
                                    }
                                }
                            }
                            // The relation row itself is also imported, and it keeps its Added
                            // state.
                            dtDispAdd.ImportRow(dr);
                        }
                    }
                    DataTable dtDispUptAll = dt_Disp.GetChanges(DataRowState.Modified);
                    if (Utility.GetRowCount(dtDispUptAll) > 0)
                    {
                        foreach (DataRow dr in dtDispUptAll.Rows)
                        {
                            if (dr["DISPSITENAME"].ToString().Contains("全部"))
                            {
                                DataRow dspAddAll = dtAreaUpt.NewRow();
                                dspAddAll["QDA_QDRID"] = dr["QDR_ID"];
                                dspAddAll["QDA_SITEID"] = "全部";
                                dspAddAll["QDA_SITE"] = "全部";
                                dspAddAll["QDA_QEID"] = "1";
                                dtAreaUpt.Rows.Add(dspAddAll);

                            }
                            else
                            {
                                DataTable Dt1 = TurnDataTable(dr["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(Dt1) > 0)
                                {
                                    foreach (DataRow dr1 in Dt1.Rows)
                                    {
                                        DataRow dspAddNew = dtAreaUpt.NewRow();
                                        dspAddNew["QDA_QDRID"] = dr["QDR_ID"];
                                        dspAddNew["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                        dspAddNew["QDA_QEID"] = "1";
                                        dtAreaUpt.Rows.Add(dspAddNew);
                                    }
                                }
                            }
                            dtDispUpt.ImportRow(dr);
                        }
                    }
                    // Values of a deleted row can only be read through DataRowVersion.Original;
                    // reading the current version would throw DeletedRowInaccessibleException.
                    // Each area delete row carries only QDA_QDRID, which identifies the areas by
                    // their relation id.
                    DataTable dtDispDelAll = dt_Disp.GetChanges(DataRowState.Deleted);
                    if (Utility.GetRowCount(dtDispDelAll) > 0)
                    {
                        foreach (DataRow dr in dtDispDelAll.Rows)
                        {
                            DataRow dspDel = dtAreaDel.NewRow();
                            DataRow drDel = dtDispDel.NewRow();
                            dspDel["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                            drDel["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                            drDel["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                            drDel["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                            dtAreaDel.Rows.Add(dspDel);
                            dtDispDel.Rows.Add(drDel);
                        }
                    }
                    // These three tables have no columns and no rows, and are sent only under
                    // their names.
                    DataTable dtAreaZj = new DataTable(); //作用区域中转表
                    DataTable dtDispZj = new DataTable(); //始发网点抽成关系中转表
                    DataTable dtDispCopyZj = new DataTable();
                    #endregion

                    dtAreaAdd.TableName = "T_FINANCE_DISAREA_ADD";
                    dtDispAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
                    dtAreaUpt.TableName = "T_FINANCE_DISAREA_UPT";
                    dtDispUpt.TableName = "T_FINANCE_DISPRELATION_UPT";
                    dtAreaDel.TableName = "T_FINANCE_DISAREA_DEL";
                    dtDispDel.TableName = "T_FINANCE_DISPRELATION_DEL";
                    dtAreaZj.TableName = "T_FINANCE_DISAREA_ZJ";
                    dtDispZj.TableName = "T_FINANCE_DISPRELATION_ZJ";
                    dtDispCopyZj.TableName = "T_FINANCE_DISPRELATION_COPY";
                    ds.Tables.Add(dtAreaAdd);
                    ds.Tables.Add(dtDispAdd);
                    ds.Tables.Add(dtAreaUpt);
                    ds.Tables.Add(dtDispUpt);
                    ds.Tables.Add(dtAreaDel);
                    ds.Tables.Add(dtDispDel);
                    ds.Tables.Add(dtAreaZj);
                    ds.Tables.Add(dtDispZj);
                    ds.Tables.Add(dtDispCopyZj);

                    DataTable dtFormulasAdd = dt_Formulas.Clone();
                    DataTable dtFormulasUpt = dt_Formulas.Clone();
                    // The formula grid's focused-row edit is committed first, so that GetChanges
                    // includes it.
                    gv_Formulas.UpdateCurrentRow();
                    var changesFormulas = dt_Formulas.GetChanges();  //获取公式计算的增改
                    if (Utility.GetRowCount(changesFormulas) > 0)
                    {
                        //公式计算保存前验证
                        if (!ValidData())
                        {
                            return;
                        }
                        SaveFormulas();
                        foreach (DataRow dr in changesFormulas.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                dtFormulasAdd.ImportRow(dr);
                            }
                            if (dr.RowState == DataRowState.Modified)
                            {
                                dtFormulasUpt.ImportRow(dr);
                            }
                        }
                    }
                    // Formula deletions are sent as an empty table with dt_Formulas' columns.
                    DataTable dtFormulasDel = dt_Formulas.Clone();   //公式计算删除
                    dtFormulasAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                    dtFormulasUpt.TableName = "T_FINANCE_FORMULAS_UPT";
                    dtFormulasDel.TableName = "T_FINANCE_FORMULAS_DEL";
                    ds.Tables.Add(dtFormulasAdd);
                    ds.Tables.Add(dtFormulasUpt);
                    ds.Tables.Add(dtFormulasDel);
                    // All quote, relation, area and formula tables go to the server in one
                    // request, and IsTranOK on the reply decides between success and failure.
                    string strJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                    DataSet dsResult = HttpHelper.TransData(ServerName.Finance, MethodName.saveQpriceAndDisareaAndDisprelation, strJson);
                    if (Utility.IsTranOK(dsResult))
                    {
                        XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // On success, Serach replaces the quote tables for the selected tab with
                        // fresh server data whose rows start as Unchanged, and dt_Del is emptied
                        // so the same deletions are not sent again.
                        flag = 0;
                        dt_Del.Clear();
                        Serach();
                        GetDisArea(); //添加作用区域的输入框
                    }
                    else
                    {
                        // On failure the local tables keep their pending changes, so a later Save
                        // sends them again or Revocation discards them.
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
                // The detail panel is locked only after a successful save; every other path has
                // already returned.
                IsReadOnly();


            }
            catch (Exception ex)
            {
                // Any exception, including a parse failure in header validation, is shown as a
                // message, and the finally block still runs.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Removing each handler before adding it leaves it attached exactly once,
                // whichever path led here, as long as it was attached at most once on entry.
                // Removing a handler that is not attached does nothing.
                gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
                gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
                gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
            }
        }
        /// <summary>
        /// 作用区域格式
        /// </summary>
        /// <returns></returns>
        public DataTable CreateDispSite()
        {
            // All ten columns are created without a type, so they hold strings; the add, update
            // and delete area tables in Save all share this layout.
            DataTable dTable = new DataTable();
            dTable.Columns.Add("QDA_ID");
            dTable.Columns.Add("QDA_QEID");
            dTable.Columns.Add("QDA_SITEID");
            dTable.Columns.Add("QDA_SITECODE");
            dTable.Columns.Add("QDA_SITE");
            dTable.Columns.Add("QDA_DISCENTERID");
            dTable.Columns.Add("QDA_DISCENTERCODE");
            dTable.Columns.Add("QDA_DISCENTER");
            dTable.Columns.Add("QDA_AREA");
            dTable.Columns.Add("QDA_QDRID");
            return dTable;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            /**移除焦点改变事件*/
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
            // The switch compares the selected page's Name with the two literal page names, and a
            // page that matches neither leaves both grids as they are. After loading, the focus
            // moves to the first row and the detail panel is refreshed.
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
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
                default:
                    break;
            }
            /**加入焦点改变事件*/
            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
        }

        #region"使用中"
        /// <summary>
        /// 使用中
        /// </summary>
        public void BindUsingQprice()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The current-quote query is limited to the logged-in user's owner site and to
                // this fee type.
                dic.Add("QRY_TYPE", "1");
                dic.Add("UPDATESTATUS", "1");
                dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("QE_FEETYPE", "扫描费(承包区)");

                string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                DataSet result = HttpHelper.TransData(ServerName.Finance, MethodName.qryT_FINANCE_QPRICE, strJson);
                if (Utility.IsTranOK(result) && Utility.GetRowCount(result) > 0)
                {
                    // The server's table replaces dt_usingResult, and four client-only columns are
                    // added. AcceptChanges then marks every row Unchanged, so that only later
                    // edits show up in GetChanges.
                    dt_usingResult = result.Tables[0];
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("HINT_INDEX");

                    dt_usingResult.AcceptChanges();

                    // dt_Del takes its columns once, from whichever grid loads first, and later
                    // loads keep it. Deleted rows from either grid are imported into that same
                    // layout.
                    if (dt_Del == null || dt_Del.Columns.Count <= 0)
                    {
                        //Datatable表结构应该和格子结构一摸一样，防止数据不能全部显示
                        dt_Del = dt_usingResult.Clone();
                    }
                    gc_UsingQprice.DataSource = dt_usingResult;
                }
                else
                {
                    // When the query fails or returns no rows, the old table is emptied and stays
                    // bound. Clear removes rows without marking them deleted, so they are never
                    // sent as deletions.
                    dt_usingResult.Clear();
                    gc_UsingQprice.DataSource = dt_usingResult;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region"已过时"
        /// <summary>
        /// 已过时
        /// </summary>
        public void BindOverDueQprice()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("QRY_TYPE", "2");  //1：使用中 2：已过时 没带参数不做限制
                dic.Add("UPDATESTATUS", "1");
                dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dic.Add("QE_FEETYPE", "扫描费(承包区)");
                // The expired-quote query also passes the current time as QE_ENDDATE.
                dic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_QPRICE_QRY");
                DataSet result = HttpHelper.TransData(ServerName.Finance, MethodName.qryT_FINANCE_QPRICE, strJson);
                if (Utility.IsTranOK(result) && Utility.GetRowCount(result) > 0)
                {
                    // This works the same way as the current-quote load: the server table replaces
                    // dt_overResult, gains the four client-only columns, and AcceptChanges marks
                    // every row Unchanged.
                    dt_overResult = result.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    dt_overResult.AcceptChanges();
                    if (dt_Del == null || dt_Del.Columns.Count <= 0)
                    {
                        //Datatable表机构应该和格子结构一摸一样，防止数据不能全部显示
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
        #endregion
        #endregion
        #region tabInfo_SelectedPageChanged
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Only the newly selected tab is reloaded, so the other tab's table keeps any unsaved
            // edits, and a later Save still sends them. Unsaved relation changes in dt_Disp are
            // rejected after the reload.
            Serach();
            ShowDetail();
            dt_Disp.RejectChanges();
        }
        /// <summary>
        /// 设置详细信息区中的数据项为只读
        /// </summary>
        public void IsReadOnly()
        {
            // Only direct children of group_Detail are checked, so editors nested inside other
            // containers keep their current setting.
            foreach (Control control in group_Detail.Controls)
            {
                if (control is TextEdit)
                {
                    TextEdit txt = (TextEdit)control;
                    txt.Properties.ReadOnly = true;
                }
                else if (control is CheckEdit)
                {
                    CheckEdit ck = (CheckEdit)control;
                    ck.Properties.ReadOnly = true;
                }
                else if (control is LookUpEdit)
                {
                    LookUpEdit lk = (LookUpEdit)control;
                    lk.Properties.ReadOnly = true;
                }
            }
            // The site editor, the add-area button and both grids are locked as well, because they
            // sit outside group_Detail.
            ube_QE_USERSITENAME.Enabled = false;
            btn_AddDisArea.Enabled = false;
            gv_UsingQprice.OptionsBehavior.Editable = false;
            gv_OverDueQprice.OptionsBehavior.Editable = false;
        }
        #endregion
    }
}
