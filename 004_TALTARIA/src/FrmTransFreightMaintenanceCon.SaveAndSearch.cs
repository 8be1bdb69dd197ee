/*
 * Deletes, validates, reverts, saves and reloads freight quote rows shown in two grids: one for
 * quotes in use and one for outdated quotes, picked by the selected tab. Delete stages removed
 * server rows in dt_Del. Revocation rejects pending changes in the quote, dispatch, send and
 * formula tables. Save splits the changes into add, update and delete tables and tags each added
 * or modified quote with QE_SITECENTERCODE from two count lookups. It then posts everything to the
 * CONTRACT server in one call, and on success Serach rebinds the active tab from the server. Most
 * methods detach both grids' FocusedRowChanged handlers while they work and reattach them
 * afterward.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 运费计费方式模板维护
    /// </summary>
    public partial class FrmTransFreightMaintenanceCon : BaseFrm
    {
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Deleting a row and refreshing the detail can move grid focus, so the focus handlers
            // are detached first. Every exit below has to reattach them: the cancel branch does it
            // before returning, and the other paths reach the reattachment at the end.
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;

            // Tab index 0 works on the in-use grid; any other index works on the outdated grid.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("详细：确认删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        //从datagridview获得当前选中行对应的datarow
                        DataRow drTemp = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);

                        // A row that already exists on the server is copied into dt_Del so Save
                        // can send it in T_FINANCE_QPRICE_DEL. A row still in Added state has no
                        // server copy, so only its dispatch relation row is dropped. For example,
                        // a new row whose QDA_QDRID is "X" removes the first dt_Disp row whose
                        // QDR_ID is "X"; any further matches stay.
                        if (drTemp.RowState != DataRowState.Added)
                        {
                            // ImportRow runs before drTemp.Delete(), so dt_Del keeps the row's
                            // values and its Unchanged or Modified state instead of a deleted row
                            // whose fields can no longer be read.
                            dt_Del.ImportRow(drTemp);
                        }
                        else
                        {
                            //如果行新增后直接删除该行，可以直接移除不提交服务器;主要是把发站和到站自动删除
                            DataRow[] drArry = dt_Disp.Select(" QDR_ID='" + drTemp["QDA_QDRID"].ToString() + "'");
                            if (drArry != null && drArry.Length > 0)
                            {
                                dt_Disp.Rows.Remove(drArry[0]);
                            }
                        }
                        //行本身移除
                        drTemp.Delete();
                        // Refreshes the detail panel for whatever row the grid focuses after the
                        // removal, while the handlers are still detached.
                        ShowDetail();
                    }
                    else
                    {
                        // On cancel this tab clears Istool, reattaches both handlers and returns,
                        // skipping the shared reattachment at the end of the method.
                        Istool = false;
                        gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                        gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("详细：请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Same staging rule for the outdated grid. A cancel here just falls through to the
                // reattachment at the end without touching Istool.
                if (gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    if (XtraMessageBox.Show("详细：确认删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        //从datagridview获得当前选中行对应的datarow
                        DataRow drTemp = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                        
                        if (drTemp.RowState != DataRowState.Added)
                        {
                            dt_Del.ImportRow(drTemp);
                        }
                        else
                        {
                            //如果行新增后直接删除该行，可以直接移除不提交服务器;主要是把发站和到站自动删除
                            DataRow[] drArry = dt_Disp.Select(" QDR_ID='" + drTemp["QDA_QDRID"].ToString() + "'");
                            if (drArry != null && drArry.Length > 0)
                            {
                                dt_Disp.Rows.Remove(drArry[0]);
                            }
                        }
                        //行本身移除
                        drTemp.Delete();
                        ShowDetail();
                    }
                }
                else
                {
                    XtraMessageBox.Show("详细：请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Reattaches the handlers on every path except the tab-0 cancel, which already did it.
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
        }
        /// <summary>
        /// 有效性验证
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // Checks run in a fixed order and stop at the first failure: show a message, focus the
            // offending control, return false. The method returns true only when every check
            // passes.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }
            else if (string.IsNullOrWhiteSpace(cb_QE_CLASS.Text) || cb_QE_CLASS.Text == "==请选择==")
            {
                XtraMessageBox.Show("运输方式不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cb_QE_CLASS.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_STARTDATE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                // The end date gets focus, since the range error is reported against that field.
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (ube_QE_USERSITENAME.Result == null || ube_QE_USERSITENAME.Result.IsNull("SITE_NAME"))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            //过滤
            gv_UsingQprice.OptionsCustomization.AllowSort = true;
            // Re-enables column sorting on both grids.
            gv_OverDueQprice.OptionsCustomization.AllowSort = true;

            //报价
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
            // flag returns to 0, the same value Save sets after a successful save.
            flag = 0;
            // RejectChanges returns each table to its last accepted state: added rows go away,
            // modified rows get their old values back, and deleted rows return.
            dt_usingResult.RejectChanges();
            dt_overResult.RejectChanges();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            dt_Formulas.RejectChanges();
            // dt_Del only holds deletions waiting for Save, so it is emptied once those deletions
            // are undone above.
            dt_Del.Clear();
            // The detail panel is refreshed from the restored rows and then locked again by
            // IsReadOnly.
            ShowDetail();
            IsReadOnly();
            
            // Records the current tab page name, the same value Serach switches on.
            TabName = tabInfo.SelectedTabPage.Name;
            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
        }
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // The focused in-use row is forced to Modified when unchanged, so GetChanges includes
            // it and it is sent as an update even if no field was edited. This check looks at
            // gv_UsingQprice whichever tab is selected.
            if (gv_UsingQprice.SelectedRowsCount > 0)
            {
                DataRow drT = gv_UsingQprice.GetFocusedDataRow();

                // SetModified is only allowed on Unchanged rows and throws otherwise, hence the
                // state check.
                if (drT.RowState == DataRowState.Unchanged)
                {
                    drT.SetModified();
                }
            }
            try
            {
                // Moving focus off the editors and calling UpdateCurrentRow on both grids pushes
                // edits still pending in the grids into their DataRows, so the GetChanges calls
                // below can see them.
                sb_AllDate.Focus();
                gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
                gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
                gv_UsingQprice.UpdateCurrentRow();
                gv_OverDueQprice.UpdateCurrentRow();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (Utility.GetRowCount(dt_usingResult) > 0)
                    {
                        // Rows.Count still includes rows marked deleted. The difference below is
                        // therefore the number of rows that will survive. The header is validated
                        // only when some rows survive or when nothing was deleted.
                        DataTable dtdateAll = dt_usingResult.GetChanges(DataRowState.Deleted);
                        if (Utility.GetRowCount(dtdateAll) > 0)
                        {
                            // For example, 5 rows with 2 deleted gives 3, so the header fields
                            // must be valid. 2 rows with both deleted gives 0, so a save that only
                            // removes rows goes ahead without a filled header.
                            if (dt_usingResult.Rows.Count - dtdateAll.Rows.Count > 0)
                            {
                                if (!ValitDataBox())
                                {
                                    // A validation failure clears Istool and reattaches the
                                    // handlers before leaving, because the reattachment after
                                    // these checks is skipped.
                                    Istool = false;
                                    gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                                    gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // With no deleted rows the header is always validated, as long as the
                            // table has rows at all.
                            if (!ValitDataBox())
                            {
                                Istool = false;
                                gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                                gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                                return;
                            }
                        }
                    }
                }
                // Same rule for the outdated tab, applied to dt_overResult.
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (Utility.GetRowCount(dt_overResult) > 0)
                    {
                        DataTable dtdateAll = dt_overResult.GetChanges(DataRowState.Deleted);
                        if (Utility.GetRowCount(dtdateAll) > 0)
                        {
                            if (dt_overResult.Rows.Count - dtdateAll.Rows.Count > 0)
                            {
                                if (!ValitDataBox())
                                {
                                    Istool = false;
                                    gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                                    gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (!ValitDataBox())
                            {
                                Istool = false;
                                gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                                gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                                return;
                            }
                        }
                    }
                }
                // Handlers go back on here, so the later early exits (formula validation, failed
                // post, no changes) leave them attached.
                gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
                gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
                DataTable dt_dateeffective = dt_usingResult.GetChanges();
                DataTable dt_datepast = dt_overResult.GetChanges();

                // Any change in the two quote tables, the staged deletions, the dispatch table or
                // the formula table triggers a save. Otherwise the user is told there is nothing
                // to save.
                if (Utility.GetRowCount(dt_dateeffective) > 0 || Utility.GetRowCount(dt_datepast) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dt_Disp.GetChanges()) > 0 || Utility.GetRowCount(dt_Formulas.GetChanges()) > 0)
                {
                    #region 报价

                    // Clone copies the schema only. Added and modified rows from both tabs are
                    // merged into these two tables, and ImportRow fills the columns by name.
                    DataTable dtAdd = dt_usingResult.Clone();
                    DataTable dtUpt = dt_usingResult.Clone();

                    if (Utility.GetRowCount(dt_dateeffective) > 0)
                    {
                        foreach (DataRow dr in dt_dateeffective.Rows)
                        {
                            // GetChanges also returns deleted rows, but neither branch matches
                            // them; deletions travel only through dt_Del.
                            if (dr.RowState == DataRowState.Added)
                            {
                                // QE_SITECENTERCODE comes from two counts: send>0 and dispatch>0
                                // gives 3, send>0 only gives 2, dispatch>0 only gives 1, and both
                                // zero leaves the field as it was. For example, counts 4 and 0
                                // give 2. If either lookup fails IsTranOK, the field is left
                                // untouched but the row is still imported.
                                DataSet sendDs = GetSendCount(dr["QSA_QSRID"].ToString());
                                DataSet dispDs = GetDispCount(dr["QDA_QDRID"].ToString());
                                if (Utility.IsTranOK(sendDs) && Utility.IsTranOK(dispDs))
                                {
                                    // int.Parse reads the COUNT column of the first result row. A
                                    // missing row or non-numeric text throws, and the outer catch
                                    // reports it.
                                    if (int.Parse(sendDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (int.Parse(dispDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                            dr["QE_SITECENTERCODE"] = 3;
                                        else
                                            dr["QE_SITECENTERCODE"] = 2;
                                    }
                                    else
                                    {
                                        if (int.Parse(dispDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                            dr["QE_SITECENTERCODE"] = 1;
                                    }
                                }

                                // The code is written into the GetChanges copy, not the bound
                                // dt_usingResult, so it reaches the server through this import but
                                // does not appear in the grid.
                                dtAdd.ImportRow(dr);
                            }
                            // Modified rows get the same code rules and go to the update table.
                            if (dr.RowState == DataRowState.Modified)
                            {
                                DataSet sendDs = GetSendCount(dr["QSA_QSRID"].ToString());
                                DataSet dispDs = GetDispCount(dr["QDA_QDRID"].ToString());
                                if (Utility.IsTranOK(sendDs) && Utility.IsTranOK(dispDs))
                                {
                                    if (int.Parse(sendDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (int.Parse(dispDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                            dr["QE_SITECENTERCODE"] = 3;
                                        else
                                            dr["QE_SITECENTERCODE"] = 2;
                                    }
                                    else
                                    {
                                        if (int.Parse(dispDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                            dr["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                                dtUpt.ImportRow(dr);
                            }
                        }
                    }
                    // The outdated tab's changes go through the identical tagging and land in the
                    // same dtAdd and dtUpt.
                    if (Utility.GetRowCount(dt_datepast) > 0)
                    {
                        foreach (DataRow drr in dt_datepast.Rows)
                        {
                            if (drr.RowState == DataRowState.Added)
                            {
                                DataSet sendDs = GetSendCount(drr["QSA_QSRID"].ToString());
                                DataSet dispDs = GetDispCount(drr["QDA_QDRID"].ToString());
                                if (Utility.IsTranOK(sendDs) && Utility.IsTranOK(dispDs))
                                {
                                    if (int.Parse(sendDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (int.Parse(dispDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                            drr["QE_SITECENTERCODE"] = 3;
                                        else
                                            drr["QE_SITECENTERCODE"] = 2;
                                    }
                                    else
                                    {
                                        if (int.Parse(dispDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                            drr["QE_SITECENTERCODE"] = 1;
                                    }
                                }

                                dtAdd.ImportRow(drr);
                            }
                            if (drr.RowState == DataRowState.Modified)
                            {
                                DataSet sendDs = GetSendCount(drr["QSA_QSRID"].ToString());
                                DataSet dispDs = GetDispCount(drr["QDA_QDRID"].ToString());
                                if (Utility.IsTranOK(sendDs) && Utility.IsTranOK(dispDs))
                                {
                                    if (int.Parse(sendDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (int.Parse(dispDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                            drr["QE_SITECENTERCODE"] = 3;
                                        else
                                            drr["QE_SITECENTERCODE"] = 2;
                                    }
                                    else
                                    {
                                        if (int.Parse(dispDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                            drr["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                                dtUpt.ImportRow(drr);
                            }
                        }
                    }
                    // Copy gives an independent table, so renaming it and adding it to dsAll
                    // leaves dt_Del's own name unchanged. The table names tell the server which
                    // operation each table holds.
                    DataTable dtDel = dt_Del.Copy();
                    DataSet dsAll = new DataSet();
                    dtAdd.TableName = "T_FINANCE_QPRICE_ADD";
                    dtUpt.TableName = "T_FINANCE_QPRICE_UPT";
                    dtDel.TableName = "T_FINANCE_QPRICE_DEL";
                    dsAll.Tables.Add(dtAdd);
                    dsAll.Tables.Add(dtUpt);
                    dsAll.Tables.Add(dtDel);
                    #endregion

                    #region 取派范围

                    DataTable dtAddDis = dt_Disp.Clone();
                    DataTable addDtDisarea = CreateDispSite();
                    DataTable dtUptDis = dt_Disp.Clone();
                    DataTable uptDtDisarea = CreateDispSite();
                    DataTable dtDelDis = dt_Disp.Clone();
                    DataTable delDtDisarea = CreateDispSite();

                    DataTable dtZjDisArea = new DataTable();//中间增加报价
                    DataTable dtZjDisRelation = new DataTable();//中间增加

                    DataTable dtCopyDisRelation = new DataTable();//中间增加 复制后的单号还是同一个，需要特殊处理

                    DataSet dsDisarea = new DataSet();

                    //取派范围
                    addDtDisarea.TableName = "T_FINANCE_DISAREA_ADD";
                    dtAddDis.TableName = "T_FINANCE_DISPRELATION_ADD";
                    uptDtDisarea.TableName = "T_FINANCE_DISAREA_UPT";
                    dtUptDis.TableName = "T_FINANCE_DISPRELATION_UPT";
                    delDtDisarea.TableName = "T_FINANCE_DISAREA_DEL";
                    dtDelDis.TableName = "T_FINANCE_DISPRELATION_DEL";
                    dtZjDisArea.TableName = "T_FINANCE_DISAREA_ZJ";
                    dtZjDisRelation.TableName = "T_FINANCE_DISPRELATION_ZJ";
                    dtCopyDisRelation.TableName = "T_FINANCE_DISPRELATION_COPY";

                    // Commits the formula cell still being edited, so GetChanges below includes
                    // it.
                    gv_Formulas.UpdateCurrentRow();//最后一编辑的单元格值
                    //公式
                    DataTable dtFormulasAdd = dt_Formulas.Clone();
                    DataTable dtFormulasUpt = dt_Formulas.Clone();

                    DataTable dtFormulasChanges = dt_Formulas.GetChanges();

                    // When formula rows changed, ValidData must pass or the save stops here with
                    // nothing sent. dtFormulasChanges is a copy taken before SaveFormulas runs, so
                    // it holds the rows as they were at that point.
                    if (Utility.GetRowCount(dtFormulasChanges) > 0)
                    {
                        if (!ValidData())
                        {
                            return;
                        }
                        SaveFormulas();
                        foreach (DataRow dr in dtFormulasChanges.Rows)
                        {
                            // Added formulas go to the add table and modified ones to the update
                            // table; deleted formulas are not matched by either branch.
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

                    DataTable dtFormulasDel = dt_Formulas.Clone();

                    dtFormulasAdd.TableName = "T_FINANCE_FORMULAS_ADD";
                    dtFormulasUpt.TableName = "T_FINANCE_FORMULAS_UPT";
                    dtFormulasDel.TableName = "T_FINANCE_FORMULAS_DEL";

                    dsAll.Tables.Add(dtFormulasAdd);
                    dsAll.Tables.Add(dtFormulasUpt);
                    dsAll.Tables.Add(dtFormulasDel);

                    #endregion

                    // The whole DataSet goes out as JSON in a single call to
                    // saveQpriceAndDisareaAndDisprelation on the CONTRACT server.
                    string str = JsonConvertHelper.MassDataSetConvertJson(dsAll);

                    DataSet dtrr = HttpHelper.TransData(ServerName.CONTRACT, MethodName.saveQpriceAndDisareaAndDisprelation, str);
                    // On success the staged deletions have been sent, so dt_Del is emptied. Serach
                    // then rebinds the active tab with freshly accepted rows, and GetDisArea
                    // reloads its data. IsReadOnly below runs only on this path.
                    if (Utility.IsTranOK(dtrr))
                    {
                        XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        flag = 0;
                        dt_Del.Clear();
                        Serach();
                        GetDisArea();
                    }
                    else
                    {
                        // On failure every pending change and dt_Del stay as they were, so the
                        // user can save again or revoke.
                        XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Istool = false;
                        return;
                    }
                }
                else
                {
                    // Reached when none of the five change sources has rows.
                    XtraMessageBox.Show("详细：没有数据改动，不需要保存", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Istool = false;
                    return;
                }
                IsReadOnly();
            }
            catch (Exception ex)
            {
                // Parse errors, server errors and other exceptions from the save end up in this
                // message box.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 创建发站表
        /// </summary>
        /// <returns></returns>
        public DataTable CreateDispSite()
        {
            // Builds an empty table whose columns, added by name only, default to string.
            // QDA_QDRID is the column that links a quote to its dispatch relation, the same key
            // Delete matches against dt_Disp's QDR_ID.
            DataTable dt = new DataTable();
            dt.Columns.Add("QDA_ID");
            dt.Columns.Add("QDA_QEID");
            dt.Columns.Add("QDA_SITEID");
            dt.Columns.Add("QDA_SITECODE");
            dt.Columns.Add("QDA_SITE");
            dt.Columns.Add("QDA_DISCENTERID");
            dt.Columns.Add("QDA_DISCENTERCODE");
            dt.Columns.Add("QDA_DISCENTER");
            dt.Columns.Add("QDA_AREA");
            dt.Columns.Add("QDA_QDRID");//发站和到站取派id，保存检索用
            return dt;
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Handlers stay detached while the grid is rebound and refocused, so the rebind does
            // not fire them.
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;
            TabName = tabInfo.SelectedTabPage.Name;
            // Matches the selected page's Name against "使用中报价" (quotes in use) and "已过时报价"
            // (outdated quotes); any other name reloads nothing but still reattaches the handlers.
            switch (TabName)
            {
                case "使用中报价":
                    BindUsingQprice();
                    // Focus moves to the first row before ShowDetail, so the detail panel shows
                    // that row.
                    gv_UsingQprice.MoveFirst();
                    ShowDetail();
                    break;
                case "已过时报价":
                    BindOverDueQprice();
                    gv_OverDueQprice.MoveFirst();
                    ShowDetail();
                    break;
            }
            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;
        }
        /// <summary>
        /// 绑定使用中数据
        /// </summary>
        public void BindUsingQprice()
        {
            try
            {
                // The query asks for QRY_TYPE "1" (the outdated query uses "2"), UPDATESTATUS "1",
                // the current user's owner site and the form's FeeType. It is sent as JSON under
                // the name T_FINANCE_QPRICE_QRY.
                Dictionary<string, string> dicData = new Dictionary<string, string>();
                dicData.Add("QRY_TYPE", "1");
                dicData.Add("UPDATESTATUS", "1");

                dicData.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dicData.Add("QE_FEETYPE", FeeType);

                string strData = JsonConvertHelper.DicToTableJson(dicData, "T_FINANCE_QPRICE_QRY");
                DataSet dsResults = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryT_FINANCE_QPRICE, strData);
                if (Utility.IsTranOK(dsResults) && Utility.GetRowCount(dsResults) > 0)
                {
                    // The server table replaces dt_usingResult. The four added columns exist only
                    // on the client and support copied rows and display. AcceptChanges marks every
                    // loaded row Unchanged, so later GetChanges calls return only the user's
                    // edits.
                    dt_usingResult = dsResults.Tables[0];
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE"); //从哪个网点复制过来的，显示用
                    dt_usingResult.Columns.Add("QE_OLD_ID");//复制行的原始运费id
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");//复制行的原始索引，然后去中间表zjxx中找到发到站朝向关系，
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    dt_usingResult.AcceptChanges();
                    // dt_Del gets its schema once, from whichever tab loads first; later loads
                    // keep the existing schema.
                    if (dt_Del == null || dt_Del.Columns.Count <= 0)
                    {
                        dt_Del = dt_usingResult.Clone();
                    }
                    gc_UsingQprice.DataSource = dt_usingResult;
                }
                else
                {
                    // When the query fails or returns no rows, the existing table is emptied and
                    // rebound, so the grid shows nothing instead of stale rows.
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
        /// 绑定过时数据
        /// </summary>
        public void BindOverDueQprice()
        {
            try
            {
                Dictionary<string, string> dicData = new Dictionary<string, string>();
                dicData.Add("QRY_TYPE", "2");
                dicData.Add("UPDATESTATUS", "1");

                dicData.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dicData.Add("QE_FEETYPE", FeeType);
                // The outdated query also sends the current time, formatted "yyyy-MM-dd HH:mm:ss",
                // as QE_ENDDATE.
                dicData.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                string strData = JsonConvertHelper.DicToTableJson(dicData, "T_FINANCE_QPRICE_QRY");
                DataSet dsResults = HttpHelper.TransData(ServerName.CONTRACT, MethodName.qryT_FINANCE_QPRICE, strData);
                if (Utility.IsTranOK(dsResults) && Utility.GetRowCount(dsResults) > 0)
                {
                    // Gets the same four client-only columns as the in-use table, so either
                    // table's schema can seed dt_Del and both fit the merged add and update tables
                    // in Save.
                    dt_overResult = dsResults.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");//复制行的原始运费id
                    dt_overResult.Columns.Add("QE_COPY_INDEX");//复制行的原始索引，然后去中间表zjxx中找到发到站朝向关系，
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
                    // No result or a failed call empties and rebinds the outdated grid.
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
        /// 选项卡变换刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Serach rebinds the new tab, and its quote tables start out with no pending changes.
            // dt_Disp is not reloaded, so its unsaved dispatch changes are rejected here.
            Serach();
            ShowDetail();
            dt_Disp.RejectChanges();
        }
        /// <summary>
        /// 只读设置
        /// </summary>
        public void IsReadOnly()
        {
            //报价只读/////////////////////////////////////////////////
            foreach (Control item in group_Detail.Controls)
            {
                // Only direct children of group_Detail are visited; editors nested in child
                // containers keep their current state.
                if (item is TextEdit)
                {
                    TextEdit text = (TextEdit)item;
                    text.Properties.ReadOnly = true;
                }
                else if (item is CheckEdit)
                {
                    CheckEdit check = (CheckEdit)item;
                    check.Properties.ReadOnly = true;
                }
                else if (item is LookUpEdit)
                {
                    LookUpEdit lookup = (LookUpEdit)item;
                    lookup.Properties.ReadOnly = true;
                }
                else
                {
                }
            }
            // The site picker and the add-dispatch-area button are disabled, and both grids stop
            // accepting edits.
            ube_QE_USERSITENAME.Enabled = false;

            btn_AddDisArea.Enabled = false;

            gv_UsingQprice.OptionsBehavior.Editable = false;
            gv_OverDueQprice.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// 设置新增,修改编辑状态
        /// </summary>
        public void IsNotReadOnly()
        {
            //运费只读/////////////////////////////////////////////////
            foreach (Control item in group_Detail.Controls)
            {
                // Unlocks the same direct-child editors that IsReadOnly locks.
                if (item is TextEdit)
                {
                    TextEdit text = (TextEdit)item;
                    text.Properties.ReadOnly = false;
                }
                else if (item is CheckEdit)
                {
                    CheckEdit check = (CheckEdit)item;
                    check.Properties.ReadOnly = false;
                }
                else if (item is LookUpEdit)
                {
                    LookUpEdit lookup = (LookUpEdit)item;
                    lookup.Properties.ReadOnly = false;
                }
                else
                {
                }
            }
            // Enables both add buttons and disables me_SiteText. The site picker disabled by
            // IsReadOnly is not re-enabled here.
            btn_AddSendSite.Enabled = true;
            btn_AddDisArea.Enabled = true;
            me_SiteText.Enabled = false;

            gv_UsingQprice.OptionsBehavior.Editable = true;
            gv_OverDueQprice.OptionsBehavior.Editable = true;
        }
        /// <summary>
        /// 清空数据
        /// </summary>
        public void Clear()
        {
            //清空所有 
            foreach (Control item in group_Detail.Controls)
            {
                // LookUpEdit is tested before TextEdit because in DevExpress it derives from
                // TextEdit. In the other order, lookups would have their text blanked instead of
                // being reset to their first item.
                if (item is LookUpEdit)
                {
                    LookUpEdit lookup = (LookUpEdit)item;
                    lookup.ItemIndex = 0;
                }
                else if (item is TextEdit)
                {
                    TextEdit text = (TextEdit)item;
                    text.Text = "";
                }
                else if (item is CheckEdit)
                {
                    CheckEdit check = (CheckEdit)item;
                    check.Checked = false;
                }
                else
                {
                }
            }
            // Defaults after clearing: the user's own site and a start of today at 00:00:00. The
            // end is four years later at 23:59:59; AddYears turns a February 29 into February 28
            // in a non-leap year.
            strName = BaseInfoCommon.CurrentUser.OWNER_SITE;
            ube_QE_USERSITENAME.BindText(strName);

            date_QE_STARTDATE.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_QE_ENDDATE.Text = DateTime.Now.AddYears(4).ToString("yyyy-MM-dd 23:59:59");
            // Defaults to transport mode "汽运" (road), pickup type "客户自取" (customer pickup), weight
            // type index 2, and the startup box checked.
            cb_QE_CLASS.EditValue = "汽运";
            cb_QE_SOONTYPE.Text = "客户自取";
            cb_QE_WEIGHTTYPE.SelectedIndex = 2;
            ck_QE_STARTUP.Checked = true;
        }
    }
}
