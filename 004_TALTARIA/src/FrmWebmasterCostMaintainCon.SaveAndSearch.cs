/*
 * Runs the delete, cancel, save and search actions of a quote maintenance form that shows quote
 * rows in two grids, one per tab, bound to dt_usingResult and dt_overResult. Delete marks grid
 * rows as deleted and keeps copies of rows already stored on the server in dt_Del. Save splits the
 * pending changes into add, update and delete tables, brings the linked relation rows in dt_Disp
 * into line, derives site area rows from them, adds formula changes and posts everything as one
 * DataSet to the contract server. After a successful post, Serach reloads the active tab from the
 * server, while Revocation rejects all pending changes instead. Delete, Revocation, Save and
 * Serach detach the two FocusedRowChanged handlers around their grid work and reattach them
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using System.Linq;

namespace TALTARIA
{
    public partial class FrmWebmasterCostMaintainCon : BaseFrm
    {
        /// <summary>
        /// Deletes the focused row of the active tab's grid after confirmation. A row already
        /// stored on the server is copied into dt_Del before being marked deleted, so Save can send
        /// it as a deletion. A row added in this session is dropped together with its dt_Disp
        /// relation row, because deleting an Added DataRow detaches it and the server never held
        /// it. SelectedRowsCount only decides whether anything is selected; only the focused row is
        /// removed even when several are selected.
        /// </summary>
        public override void Delete()
        {
            // Detached so that the focus moves caused by removing a row and by ShowDetail do not
            // run the row-changed handlers; they are reattached at the end, or before the early
            // return on cancel.
            gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);

            // Tab index 0 is the in-use grid; any other index is handled through the overdue grid.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("详细：确认删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                        // ImportRow keeps the row's Unchanged or Modified state, so dt_Del holds
                        // an independent copy whose values stay readable after dr.Delete() below.
                        if (dr.RowState != DataRowState.Added)
                        {
                            dt_Del.ImportRow(dr);
                        }
                        else//新增修改的行不需要删除，删除dt_Disp随本行
                        {
                            // The relation row is found by matching its QDR_ID to the quote's
                            // QDA_QDRID. Only the first match is removed, and Rows.Remove drops it
                            // entirely, so Save never sees it as a deletion.
                            DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                dt_Disp.Rows.Remove(drs[0]);
                            }
                        }
                        // A stored row is marked Deleted: it leaves the grid but still counts in
                        // Rows, which Save relies on when it counts live rows. An Added row is
                        // detached outright.
                        dr.Delete();
                        ShowDetail();
                    }
                    else
                    {
                        // Cancelling on this tab clears Istool and leaves early, so the handlers
                        // must be reattached here rather than at the end of the method.
                        Istool = false;
                        gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                        gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                        return;
                    }

                }
                else
                {
                    XtraMessageBox.Show("详细：请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // Same steps as the in-use branch, applied to the overdue grid; here a cancel
                // simply continues to the reattachment at the end.
                if (gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("详细：确认删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                        if (dr.RowState != DataRowState.Added)
                        {
                            dt_Del.ImportRow(dr);
                        }
                        else//新增修改的行不需要删除，删除dt_Disp随本行
                        {
                            DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                dt_Disp.Rows.Remove(drs[0]);
                            }
                        }
                        dr.Delete();
                        ShowDetail();
                    }
                }
                else
                {
                    XtraMessageBox.Show("详细：请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
            gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // The checks run in a fixed order and stop at the first failure, which shows a
            // message, focuses the offending editor and returns false; Save treats false as a
            // reason to stop and clears Istool.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }
            // Both date texts are parsed only after both are known to be non-empty. A start equal
            // to the end passes; only a start strictly later than the end is rejected.
            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (ube_QE_USERSITENAME.Result == null || ube_QE_USERSITENAME.Result.IsNull("SITE_NAME"))
            {
                // Rejected when the site picker has no Result row or its SITE_NAME is DBNull; Save
                // later reads SITE_CODE from this same Result when it creates a relation row.
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;

        }
        /// <summary>
        /// Abandons all unsaved edits. Every working table rolls back to its last accepted state,
        /// dt_Del is emptied so no queued deletion survives, flag returns to 0, and the detail
        /// panel is refreshed before the editors and grids are locked again. The handlers stay
        /// detached while the rollback brings rows back, so the resulting focus changes do not run
        /// them.
        /// </summary>
        public override void Revocation()
        {
            gv_UsingQprice.OptionsCustomization.AllowSort = true;
            gv_OverDueQprice.OptionsCustomization.AllowSort = true;
            gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            flag = 0;
            // RejectChanges brings back rows marked Deleted and discards Added rows. dt_Del is
            // cleared separately, because its rows are independent copies that RejectChanges on
            // the source tables does not touch.
            dt_usingResult.RejectChanges();
            dt_overResult.RejectChanges();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            dt_Formulas.RejectChanges();
            dt_Del.Clear();
            ShowDetail();
            IsReadOnly();
            // TabName is refreshed from the current tab page's Name, the same key that Serach
            // switches on.
            TabName = tabInfo.SelectedTabPage.Name;
            gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
        }
        /// <summary>
        /// Posts every pending quote, relation, area and formula change in one request. The order
        /// is: commit the grid edits, validate the header when the active tab still has live rows,
        /// split the quote changes into add and update tables, bring dt_Disp into line with them,
        /// derive area rows for each relation change, collect the formula changes, then send, and
        /// reload on success. Any exception is caught and shown as a message.
        /// </summary>
        public override void Save()
        {
            try
            {
                // Focus moves off the grids and detail editors before the grids' current rows are
                // posted below.
                sb_AllDate.Focus();
                gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);

                //更新ShowDetail方法中赋值的数据
                gv_UsingQprice.UpdateCurrentRow();
                gv_OverDueQprice.UpdateCurrentRow();
                gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);

                //校验数据
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Whether the header is validated depends on what remains in the active tab's
                    // table. With deletions pending, Rows.Count still includes Deleted rows, so
                    // the difference is the live count: 5 rows with 2 deleted gives 3 and
                    // validation runs, while 3 rows all deleted gives 0 and a pure delete is saved
                    // without checking the header. With no deletions pending, validation always
                    // runs.
                    if (Utility.GetRowCount(dt_usingResult) > 0)
                    {
                        DataTable ddt = dt_usingResult.GetChanges(DataRowState.Deleted);
                        if (Utility.GetRowCount(ddt) > 0)
                        {
                            if (dt_usingResult.Rows.Count - ddt.Rows.Count > 0)
                            {
                                if (!ValitDataBox())
                                {
                                    Istool = false;
                                    return;
                                }

                            }
                        }
                        else
                        {
                            if (!ValitDataBox())
                            {
                                Istool = false;
                                return;
                            }
                        }
                    }
                }
                // The same rule for the overdue tab. Only the active tab's table decides whether
                // validation runs, but changes from both tables are collected below.
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (Utility.GetRowCount(dt_overResult) > 0)
                    {
                        DataTable ddt = dt_overResult.GetChanges(DataRowState.Deleted);
                        if (Utility.GetRowCount(ddt) > 0)
                        {
                            if (dt_overResult.Rows.Count - ddt.Rows.Count > 0)
                            {
                                if (!ValitDataBox())
                                {
                                    Istool = false;
                                    return;
                                }

                            }
                        }
                        else
                        {
                            if (!ValitDataBox())
                            {
                                Istool = false;
                                return;
                            }
                        }
                    }

                }
                // GetChanges returns separate copies that hold only changed rows. Deleted rows in
                // these copies are skipped below, because deletions are sent through dt_Del
                // instead.
                DataTable tb_T_FINANCE_QPRICE = dt_usingResult.GetChanges();
                DataTable tb_T_FINANCE_QPRICE1 = dt_overResult.GetChanges();

                // Saving goes ahead when any of the five sources has changes; otherwise the user
                // is told there is nothing to save and Istool is cleared.
                if (Utility.GetRowCount(tb_T_FINANCE_QPRICE) > 0 || Utility.GetRowCount(tb_T_FINANCE_QPRICE1) > 0
                    || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dt_Disp.GetChanges()) > 0
                    || Utility.GetRowCount(dt_Formulas.GetChanges()) > 0)
                {
                    //T_FINANC_QPRICE
                    DataTable dtadd_qprice = dt_usingResult.Clone();
                    // Changed rows from both tabs are merged into this add table and this update
                    // table, so the server receives one of each whichever grid the change came
                    // from.
                    DataTable dtupt_qprice = dt_usingResult.Clone();
                    if (Utility.GetRowCount(tb_T_FINANCE_QPRICE) > 0)
                    {
                        foreach (DataRow dr in tb_T_FINANCE_QPRICE.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                dtadd_qprice.ImportRow(dr);
                            }
                            if (dr.RowState == DataRowState.Modified)
                            {
                                dtupt_qprice.ImportRow(dr);
                            }
                        }
                    }

                    if (Utility.GetRowCount(tb_T_FINANCE_QPRICE1) > 0)
                    {
                        foreach (DataRow dr in tb_T_FINANCE_QPRICE1.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                dtadd_qprice.ImportRow(dr);
                            }
                            if (dr.RowState == DataRowState.Modified)
                            {
                                dtupt_qprice.ImportRow(dr);
                            }
                        }
                    }

                    // dt_Del is copied so that the payload table can be renamed without renaming
                    // the form's own table; its rows keep their values from before the delete.
                    DataTable dtdel_qprice = dt_Del.Copy();
                    DataSet ds = new DataSet();
                    // The add, update and delete quote tables share one schema, so only their
                    // TableName tells their role apart inside ds.
                    dtadd_qprice.TableName = "T_FINANCE_QPRICE_ADD";
                    dtupt_qprice.TableName = "T_FINANCE_QPRICE_UPT";
                    dtdel_qprice.TableName = "T_FINANCE_QPRICE_DEL";

                    ds.Tables.Add(dtadd_qprice);
                    ds.Tables.Add(dtupt_qprice);
                    ds.Tables.Add(dtdel_qprice);

                    #region 责任区域/网管费-责任关系
                    //更新dt_Disp网管费-责任关系数据源关系名称、关系网点
                    DataTable dispIndex = dt_Disp.Clone();
                    // Each kind of change gets a pair: a relation table with dt_Disp's schema and
                    // an area table from CreateDispSite. The pairs are filled from dt_Disp's
                    // change sets further down.
                    DataTable copyIndex = CreateDispSite();

                    DataTable dispUpdate = dt_Disp.Clone();
                    DataTable copyUpdate = CreateDispSite();

                    DataTable dispDel = dt_Disp.Clone();
                    DataTable copyDel = CreateDispSite();

                    //新增的网管费责任区域即COPY数据
                    if (Utility.GetRowCount(dtadd_qprice) > 0)
                    {
                        // For each new quote, the linked relation row, if dt_Disp has one, takes
                        // the quote's relation name and site list, so the relation change sets
                        // built below reflect the grid values.
                        foreach (DataRow dr in dtadd_qprice.Rows)
                        {
                            DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");

                            if (drs != null && drs.Length > 0)
                            {
                                drs[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                drs[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }
                        }
                    }

                    //修改的网管费责任区域
                    if (Utility.GetRowCount(dtupt_qprice) > 0)
                    {
                        foreach (DataRow dr in dtupt_qprice.Rows)
                        {
                            // A modified quote whose QDA_QDRID is blank or 0 has no relation row
                            // yet, so a new one is created with an ID taken from the server
                            // sequence; otherwise the existing relation row is updated the same
                            // way as for new quotes.
                            if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString()== "0")
                            {
                                #region 未绑定责任区域
                                DataRow indexDr = dt_Disp.NewRow();
                                string newsequenceId = string.Empty;
                                try
                                {
                                    // The request names the relation table and its sequence;
                                    // SEQUENCE_VALUE in the first row of the reply becomes the new
                                    // QDR_ID.
                                    Dictionary<string, string> _TableInfo = new Dictionary<string, string>();
                                    _TableInfo.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                    _TableInfo.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                    string _TableList_json = JsonConvertHelper.DicToTableJson(_TableInfo, "TAB_SEQUENCE_QRY");
                                    DataSet dsResult = HttpHelper.TransData(ServerName.CONTRACTSERVER, MethodName.qryTAB_SEQUENCE, _TableList_json);
                                    if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                                    {
                                        newsequenceId = dsResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                    }
                                }
                                catch (Exception)
                                {
                                    // Both a thrown error and an empty value stop the whole save
                                    // before anything is sent; relation rows already added to
                                    // dt_Disp for earlier quotes in this loop remain there.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }

                                if (string.IsNullOrEmpty(newsequenceId))
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                // The new relation row takes its using site from the site picker,
                                // and its relation name and site list from the quote.
                                indexDr["QDR_ID"] = newsequenceId;
                                indexDr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                                indexDr["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                                indexDr["QDR_FEETYPE"] = "网管费(承包区)";
                                indexDr["QDR_RELATIONID"] = "1";//指责任网点
                                indexDr["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                indexDr["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                                // The ID is written to the outgoing update row, not to the grid
                                // row, so the server receives the link while the grid shows it
                                // only after the reload that follows a successful save.
                                dr["QDA_QDRID"] = newsequenceId;
                                // Adding the row puts it in dt_Disp's Added change set, so it is
                                // sent with the other new relations below.
                                dt_Disp.Rows.Add(indexDr);

                                #endregion
                            }
                            else
                            {
                                DataRow[] drsAdd = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                                if (drsAdd != null && drsAdd.Length > 0)
                                {
                                    drsAdd[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                    drsAdd[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                                }
                            }

                            
                        }
                    }


                    //删除的网管费责任区域
                    if (Utility.GetRowCount(dtdel_qprice) > 0)
                    {
                        // Each queued deleted quote marks its linked relation row Deleted, which
                        // puts that row in the Deleted change set read below.
                        foreach (DataRow dr in dtdel_qprice.Rows)
                        {
                            DataRow[] drsDel = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drsDel != null && drsDel.Length > 0)
                            {
                                //删除责任区域/网管费-责任关系
                                drsDel[0].Delete();
                            }
                        }
                    }

                    //处理责任区域/网管费-责任关系
                    DataTable dtAddDisp = dt_Disp.GetChanges(DataRowState.Added);
                    // Each added relation yields area rows. If DISPSITENAME contains the marker
                    // text that is also written into QDA_SITEID and QDA_SITE, a single area row
                    // stands for the relation. Otherwise TurnDataTable splits the name into rows,
                    // and each DESTINATION_NAME becomes one area row; a name that gives three rows
                    // yields three area rows with the same QDA_QDRID. QDA_QEID is always 1.
                    if (Utility.GetRowCount(dtAddDisp) > 0)
                    {
                        foreach (DataRow dr in dtAddDisp.Rows)
                        {
                            if (dr["DISPSITENAME"].ToString().Contains("全部"))//为全部
                            {
                                DataRow drnewnew = copyIndex.NewRow();
                                drnewnew["QDA_QDRID"] = dr["QDR_ID"];
                                drnewnew["QDA_SITEID"] = "全部";
                                drnewnew["QDA_SITE"] = "全部";
                                drnewnew["QDA_QEID"] = "1";
                                copyIndex.Rows.Add(drnewnew);
                            }
                            else
                            {
                                // When TurnDataTable yields no rows, the relation row is still
                                // sent, but without any area rows.
                                DataTable dtsite = TurnDataTable(dr["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(dtsite) > 0)
                                {
                                    foreach (DataRow drdispsite in dtsite.Rows)
                                    {
                                        DataRow drnewnew = copyIndex.NewRow();
                                        drnewnew["QDA_QDRID"] = dr["QDR_ID"];
                                        drnewnew["QDA_SITE"] = drdispsite["DESTINATION_NAME"].ToString();
                                        drnewnew["QDA_QEID"] = "1";
                                        copyIndex.Rows.Add(drnewnew);
                                    }
                                }
                            }

                            #region Copy数据同Disp数据
                            // ImportRow keeps the Added state on the copy in dispIndex.
                            dispIndex.ImportRow(dr);
                            #endregion
                        }
                    }

                    // Modified relations go through the same derivation into copyUpdate and
                    // dispUpdate, so an update carries the whole site list of the relation again
                    // rather than only what changed.
                    DataTable dtUpdateDisp = dt_Disp.GetChanges(DataRowState.Modified);
                    if (Utility.GetRowCount(dtUpdateDisp) > 0)
                    {
                        foreach (DataRow dr in dtUpdateDisp.Rows)
                        {
                            if (dr["DISPSITENAME"].ToString().Contains("全部"))//为全部
                            {
                                DataRow drnewnew = copyUpdate.NewRow();

                                drnewnew["QDA_QDRID"] = dr["QDR_ID"];
                                drnewnew["QDA_SITEID"] = "全部";
                                drnewnew["QDA_SITE"] = "全部";
                                drnewnew["QDA_QEID"] = "1";
                                copyUpdate.Rows.Add(drnewnew);
                            }
                            else
                            {
                                DataTable dtsite = TurnDataTable(dr["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(dtsite) > 0)
                                {
                                    foreach (DataRow drdispsite in dtsite.Rows)
                                    {
                                        DataRow drnewnew = copyUpdate.NewRow();
                                        drnewnew["QDA_QDRID"] = dr["QDR_ID"];
                                        drnewnew["QDA_SITE"] = drdispsite["DESTINATION_NAME"].ToString();
                                        drnewnew["QDA_QEID"] = "1";
                                        copyUpdate.Rows.Add(drnewnew);
                                    }
                                }
                            }
                            #region Copy数据同Disp数据
                            dispUpdate.ImportRow(dr);
                            #endregion
                        }
                    }

                    //删除
                    DataTable dtDelDisp = dt_Disp.GetChanges(DataRowState.Deleted);
                    // Deleted rows no longer have a Current version, so their values must be read
                    // through DataRowVersion.Original. Each deletion sends one area row keyed only
                    // by QDA_QDRID and one relation row with its ID, using site and fee type.
                    if (Utility.GetRowCount(dtDelDisp) > 0)
                    {
                        foreach (DataRow dr in dtDelDisp.Rows)
                        {
                            DataRow drdispsite = copyDel.NewRow();
                            DataRow drnewnew = dispDel.NewRow();
                            drdispsite["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                            drnewnew["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                            drnewnew["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                            drnewnew["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];

                            copyDel.Rows.Add(drdispsite);
                            dispDel.Rows.Add(drnewnew);
                        }
                    }

                    #endregion

                    // These three tables are added with no columns and no rows, so the payload
                    // carries their names even though nothing here fills them.
                    DataTable tb_Del_T_FINANCE_DISAREA = new DataTable();
                    DataTable tb_Del_T_FINANCE_DISPRELATION = new DataTable();
                    DataTable tb_T_Del_T_FINANCE_DISAREALIST = new DataTable();
                    DataSet DisSet = new DataSet();

                    copyIndex.TableName = "T_FINANCE_DISAREA_ADD";
                    dispIndex.TableName = "T_FINANCE_DISPRELATION_ADD";
                    copyUpdate.TableName = "T_FINANCE_DISAREA_UPT";
                    dispUpdate.TableName = "T_FINANCE_DISPRELATION_UPT";
                    copyDel.TableName = "T_FINANCE_DISAREA_DEL";
                    dispDel.TableName = "T_FINANCE_DISPRELATION_DEL";

                    tb_T_Del_T_FINANCE_DISAREALIST.TableName = "T_FINANCE_DISAREA_ZJ";
                    tb_Del_T_FINANCE_DISAREA.TableName = "T_FINANCE_DISPRELATION_ZJ";
                    tb_Del_T_FINANCE_DISPRELATION.TableName = "T_FINANCE_DISPRELATION_COPY";

                    // After the quote tables come, in order, the area and relation pairs for add,
                    // update and delete, then the three empty tables, then the formula tables.
                    ds.Tables.Add(copyIndex);
                    ds.Tables.Add(dispIndex);

                    ds.Tables.Add(copyUpdate);
                    ds.Tables.Add(dispUpdate);
                    ds.Tables.Add(copyDel);
                    ds.Tables.Add(dispDel);
                    ds.Tables.Add(tb_T_Del_T_FINANCE_DISAREALIST);
                    ds.Tables.Add(tb_Del_T_FINANCE_DISAREA);
                    ds.Tables.Add(tb_Del_T_FINANCE_DISPRELATION);

                    #region 计算公式

                    //保存计算公式
                    gv_Formulas.UpdateCurrentRow();
                    DataTable tb_T_FINANCE_FORMULAS_ADD = dt_Formulas.Clone();
                    DataTable tb_T_FINANCE_FORMULAS_UPT = dt_Formulas.Clone();
                    // This snapshot is taken after gv_Formulas posts its editing row, and before
                    // ValidData and SaveFormulas run; the formula add and update tables are filled
                    // from it.
                    DataTable tb_FINANCE_FORMULAS = dt_Formulas.GetChanges();
                    if (Utility.GetRowCount(tb_FINANCE_FORMULAS) > 0)
                    {
                        // A false result from ValidData ends Save here without sending anything,
                        // even though dt_Disp has already been changed above.
                        if (!ValidData())
                        {
                            return;
                        }
                        SaveFormulas();
                        foreach (DataRow dr in tb_FINANCE_FORMULAS.Rows)
                        {
                            if (dr.RowState == DataRowState.Added)
                            {
                                tb_T_FINANCE_FORMULAS_ADD.ImportRow(dr);
                            }
                            if (dr.RowState == DataRowState.Modified)
                            {
                                tb_T_FINANCE_FORMULAS_UPT.ImportRow(dr);
                            }
                        }
                    }
                    // The formula delete table is always sent as an empty clone of dt_Formulas.
                    DataTable tb_T_FINANCE_FORMULAS_DEL = dt_Formulas.Clone();
                    tb_T_FINANCE_FORMULAS_ADD.TableName = "T_FINANCE_FORMULAS_ADD";
                    tb_T_FINANCE_FORMULAS_UPT.TableName = "T_FINANCE_FORMULAS_UPT";
                    tb_T_FINANCE_FORMULAS_DEL.TableName = "T_FINANCE_FORMULAS_DEL";
                    ds.Tables.Add(tb_T_FINANCE_FORMULAS_ADD);
                    ds.Tables.Add(tb_T_FINANCE_FORMULAS_UPT);
                    ds.Tables.Add(tb_T_FINANCE_FORMULAS_DEL);
                    #endregion
                    // Every table goes out in a single request to the combined save method, and
                    // Utility.IsTranOK on the reply decides between success and failure.
                    string msg = JsonConvertHelper.MassDataSetConvertJson(ds);
                    DataSet result = HttpHelper.TransData(ServerName.CONTRACTSERVER,
                        MethodName.saveQpriceAndDisareaAndDisprelation, msg);
                    if (Utility.IsTranOK(result))
                    {
                        XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        // On success flag resets and queued deletions are dropped. Serach then
                        // replaces the active tab's table with fresh server data, which also
                        // discards the change states held by the old table object.
                        flag = 0;
                        dt_Del.Clear();
                        Serach();
                        GetDisArea();
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        Istool = false;
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("详细：没有数据改动，不需要保存", ShowMessage.SystemTips, MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk);
                    Istool = false;
                    return;
                }
                // Reached only after a successful save, because every other path returns or throws
                // earlier; the form goes back to read-only.
                IsReadOnly();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds an empty area table whose columns are all added by name alone and so default to
        /// string. Save makes one per kind of change and fills at most QDA_QDRID, QDA_SITE,
        /// QDA_SITEID and QDA_QEID, so the other columns stay null.
        /// </summary>
        public DataTable CreateDispSite()
        {
            DataTable dt_DispSite = new DataTable();
            dt_DispSite.Columns.Add("QDA_ID");
            dt_DispSite.Columns.Add("QDA_QEID");
            dt_DispSite.Columns.Add("QDA_SITEID");
            dt_DispSite.Columns.Add("QDA_SITECODE");
            dt_DispSite.Columns.Add("QDA_SITE");
            dt_DispSite.Columns.Add("QDA_DISCENTERID");
            dt_DispSite.Columns.Add("QDA_DISCENTERCODE");
            dt_DispSite.Columns.Add("QDA_DISCENTER");
            dt_DispSite.Columns.Add("QDA_AREA");
            dt_DispSite.Columns.Add("QDA_QDRID");
            return dt_DispSite;
        }
        /// <summary>
        /// Reloads the grid of the current tab, chosen by the tab page's Name, moves to its first
        /// row and refreshes the detail panel; a page whose Name matches neither case loads
        /// nothing. The handlers stay detached while the data source is replaced and the focus
        /// moves.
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
        
        //获取使用中报价数据
        public void BindUsingQprice()
        {
            try
            {
                // The overdue query uses the same keys, except that QRY_TYPE is 2 and QE_ENDDATE
                // is added with the current time.
                Dictionary<string, string> _TableInfo = new Dictionary<string, string>();
                _TableInfo.Add("QRY_TYPE", "1"); //1:使用中报价
                _TableInfo.Add("UPDATESTATUS", "1");
                 _TableInfo.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                _TableInfo.Add("QE_FEETYPE", "网管费(承包区)");
                string _TableList_json = JsonConvertHelper.DicToTableJson(_TableInfo, "T_FINANCE_QPRICE_QRY");
                DataSet dsResult = HttpHelper.TransData(ServerName.CONTRACTSERVER, MethodName.qryT_FINANCE_QPRICE, _TableList_json);
                if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                {
                    // The server's table replaces dt_usingResult, so pending changes in the
                    // previous table object are dropped. Four empty columns are added; Save reads
                    // QDR_RELATIONSITE as the relation site list. AcceptChanges leaves every row
                    // Unchanged, so only later edits count as changes for Save.
                    dt_usingResult = dsResult.Tables[0];
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    dt_usingResult.AcceptChanges();

                    //dt_Del只初始化一次,用于控制删除
                    if (dt_Del == null || dt_Del.Columns.Count <= 0)
                    {
                        // dt_Del takes this table's schema only while it is null or has no
                        // columns, so later reloads do not replace it.
                        dt_Del = dt_usingResult.Clone();
                    }

                    gc_UsingQprice.DataSource = dt_usingResult;
                }
                else
                {
                    // When the request fails or returns no rows, the current table is emptied in
                    // place and rebound with its columns kept.
                    dt_usingResult.Clear();
                    gc_UsingQprice.DataSource = dt_usingResult;
                }

            }
            catch (Exception ex)
            {
                // An exception is only shown; the grid keeps whatever it was bound to before.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK,
                                       MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the overdue grid in the same way as BindUsingQprice, sending the current local
        /// time in yyyy-MM-dd HH:mm:ss form as QE_ENDDATE. dt_Del may get its schema from whichever
        /// of the two tables first loads with rows.
        /// </summary>
        public void BindOverDueQprice()
        {
            try
            {
                //获取过时报价信息
                Dictionary<string, string> _TableInfo = new Dictionary<string, string>();
                _TableInfo.Add("QRY_TYPE", "2"); //过时报价
                _TableInfo.Add("UPDATESTATUS", "1");
                _TableInfo.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                _TableInfo.Add("QE_FEETYPE", "网管费(承包区)");
                _TableInfo.Add("QE_ENDDATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                string _TableList_json = JsonConvertHelper.DicToTableJson(_TableInfo, "T_FINANCE_QPRICE_QRY");
                DataSet dsResult = HttpHelper.TransData(ServerName.CONTRACTSERVER, MethodName.qryT_FINANCE_QPRICE, _TableList_json);
                if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                {
                    dt_overResult = dsResult.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    dt_overResult.AcceptChanges();

                    //dt_Del只初始化一次,用于控制删除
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
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK,
                                       MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Switching tabs reloads the newly selected tab, refreshes the detail panel once more and
        /// discards pending dt_Disp edits; quote changes on the tab being left are not rolled back
        /// here.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            Serach();
            ShowDetail();
            dt_Disp.RejectChanges();
        }
        /// <summary>
        /// 设置为只读
        /// </summary>
        public void IsReadOnly()
        {
            // Only direct children of group_Detail are visited, so editors nested inside other
            // containers keep their current state.
            foreach (Control control in group_Detail.Controls)
            {
                if (control is TextEdit)
                {
                    TextEdit txt = (TextEdit)control;
                    txt.Properties.ReadOnly = true;
                }
                else if (control is CheckEdit)
                {
                    CheckEdit cke = (CheckEdit)control;
                    cke.Properties.ReadOnly = true;
                }
                else if (control is LookUpEdit)
                {
                    LookUpEdit lke = (LookUpEdit)control;
                    lke.Properties.ReadOnly = true;
                }
            }
            // The site picker and the area button are disabled rather than set read-only, and both
            // quote grids stop accepting cell edits.
            ube_QE_USERSITENAME.Enabled = false;
            btn_AddDisArea.Enabled = false;
            gv_UsingQprice.OptionsBehavior.Editable = false;
            gv_OverDueQprice.OptionsBehavior.Editable = false;
        }
    }
}
