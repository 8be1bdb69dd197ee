/*
 * Saves the price rows edited in two grids, one per tab (`gv_UsingQprice` on tab 0 and
 * `gv_OverDueQprice` on tab 1), and keeps the dispatch-area data in step with them. `Save` sorts
 * the pending changes of `dt_usingResult` and `dt_overResult` into add, update and delete tables.
 * It then applies those changes to `dt_Disp` and derives relation rows, per-site rows and formula
 * deletions from it. Everything is posted to the server in one `DataSet` request. The other
 * handlers undo edits, confirm exit, reload `dt_Disp` on tab switch, open the area-picker dialogs
 * and copy the focused row into the editors. `dt_Disp` is reloaded and accepted after load and
 * after each successful save, so `GetChanges` on it returns only edits made since then.
 */
namespace TALTARIA
{
    #region 自动生成代码，切勿修改
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraTab;
    #endregion
    #region
    public partial class FrmContractRecLongFee : BaseFrm
    {
        /// <summary>
        /// Every failure path shows a message and sets `Istool` to false. The paths are failed
        /// validation, a failed sequence or save call, and any exception. Because the early
        /// `return` statements sit inside the `try`, the `finally` still closes the wait dialog on
        /// each of them.
        /// </summary>
        public override void Save()
        {
            ShowWait();
            // Moving focus off the grid, then calling `CloseEditor`, commits any cell still being
            // edited into its `DataRow` before the changes are collected.
            date_Start.Focus();
            gv_UsingQprice.CloseEditor();
            if (gv_UsingQprice.SelectedRowsCount > 0)
            {
                // `SetModified` only accepts rows in the `Unchanged` state, hence the check.
                // Marking the focused row as `Modified` makes `GetChanges` include it, so it is
                // sent as an update even when nothing in it was edited.
                DataRow focusedRow = gv_UsingQprice.GetFocusedDataRow();
                if (focusedRow.RowState == DataRowState.Unchanged)
                {
                    focusedRow.SetModified();
                }
            }
            #region 保存主表
            try
            {
                // Validation runs only for the active tab, and only when that tab's table has
                // pending changes and its grid shows rows. A failure aborts the whole save,
                // including the other tab's changes.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (ValitDataBox() == false)
                        {
                            Istool = false;
                            return;
                        }

                        #region 保存其他表配置

                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (dt_overResult.GetChanges().GetRowCount() > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (ValitDataBox() == false)
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                // `GetChanges` returns copies of the changed rows, so the state handling below
                // does not touch the rows bound to the grids.
                DataTable dt_usingAdd = dt_usingResult.GetChanges();//变更
                DataTable dt_overAdd = dt_overResult.GetChanges();//变更
                // Both tabs' changes are merged into these three tables, which share the schema of
                // `dt_usingResult`. `ImportRow` matches columns by name and keeps each row's state
                // and values.
                DataTable dt_usingSave = dt_usingResult.Clone();//新增
                DataTable dt_usingModfid = dt_usingResult.Clone();//修改
                DataTable dt_usingDelete = dt_usingResult.Clone();//删除
                if (dt_usingAdd.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_usingAdd.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_usingSave.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_usingModfid.ImportRow(dr);
                        }
                        // A deleted row's current values cannot be read. Rejecting the change on
                        // the copy restores its original values, so the imported delete row
                        // carries the key and other fields the server needs.
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dt_usingDelete.ImportRow(dr);
                        }
                    }
                }
                if (dt_overAdd.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_overAdd.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_usingSave.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_usingModfid.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dt_usingDelete.ImportRow(dr);
                        }
                    }
                }
                // The price tables travel under these table names. The dispatch-area and formula
                // tables are added to the same `DataSet` below, so one request carries all ten
                // tables.
                DataSet dsUsingAddUpdateDelete = new DataSet();
                //增删改表名
                dt_usingSave.TableName = "T_FINANCE_QPRICE_ADD";
                dt_usingModfid.TableName = "T_FINANCE_QPRICE_UPT";
                dt_usingDelete.TableName = "T_FINANCE_QPRICE_DEL";
                dsUsingAddUpdateDelete.Tables.Add(dt_usingSave);
                dsUsingAddUpdateDelete.Tables.Add(dt_usingModfid);
                dsUsingAddUpdateDelete.Tables.Add(dt_usingDelete);
                #endregion
                #region 保存包裹发送地区 派送地区配置
                // The relation rows (`dt_Disp` schema) and the per-site rows
                // (`OfferHelper.CreateDispSite` schema) each get an add, an update and a delete
                // table.
                DataTable dt_DisAreaAdd = dt_Disp.Clone();
                DataTable dt_DisSiteAdd = OfferHelper.CreateDispSite();
                DataTable dt_DisAreaModfid = dt_Disp.Clone();
                DataTable dt_DisSiteModfid = OfferHelper.CreateDispSite();
                DataTable dt_DisAreaDelete = dt_Disp.Clone();
                DataTable dt_DisSiteDelete = OfferHelper.CreateDispSite();
                // For each new price row, the `dt_Disp` row it references through `QDA_QDRID`
                // takes the row's relation name and site text. Editing that existing row turns it
                // `Modified`, so it is later sent as a relation update.
                if (dt_usingSave.GetRowCount() > 0)//新增
                {
                    foreach (DataRow dr in dt_usingSave.Rows)
                    {
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            drs[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drs[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string strData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                        // The server returns a `COUNT` for the row's `QSA_QSRID`, which selects
                        // `QE_SITECENTERCODE`. Count > 0 with "全部" in the site text gives 3, and
                        // without it gives 2. Count 0 with "全部" gives 1. Count 0 without "全部"
                        // leaves the value unchanged. For example, a count of 5 with site text
                        // "全部" stores 3.
                        DataSet sendSet = HttpHelper.TransData(ServerName.SERVICE_COMMON, MethodName.qrySENDAREA_COUNT, strData);
                        if (Utility.IsTranOK(sendSet))
                        {
                            if (sendSet.Tables[0].GetRowCount() > 0)
                            {
                                if (int.Parse(sendSet.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                // Snapshot of the row count before any relation rows are appended. On failure,
                // rows at or after this index are removed, which undoes only the rows appended
                // below. Edits to existing `dt_Disp` rows are not undone this way.
                int dispCount = dt_Disp.Rows.Count;
                if (dt_usingModfid.GetRowCount() > 0)//修改
                {
                    foreach (DataRow dr in dt_usingModfid.Rows)
                    {
                        // An empty or "0" `QDA_QDRID` means the modified price row has no relation
                        // yet. A new `dt_Disp` row is created for it, with its key taken from a
                        // server-side sequence.
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow drAdd = dt_Disp.NewRow();
                            string qdrId = string.Empty;
                            try
                            {
                                Dictionary<string, string> dicTab = new Dictionary<string, string>();
                                dicTab.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicTab.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string strDataTab = JsonConvertHelper.DicToTableJson(dicTab, "TAB_SEQUENCE_QRY");
                                // Asks the server for the next value of the named sequence for the
                                // relation table. The first row's `SEQUENCE_VALUE` becomes the new
                                // `QDR_ID`.
                                DataSet dsContractRecTab = HttpHelper.TransData(ServerName.SERVICE_COMMON, MethodName.qryTAB_SEQUENCE, strDataTab);
                                if (Utility.IsTranOK(dsContractRecTab) && dsContractRecTab.GetRowCount() > 0)
                                {
                                    qdrId = dsContractRecTab.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // Both a thrown call and an empty sequence value lead to the same
                            // rollback of appended rows and an abort of the save.
                            if (string.IsNullOrWhiteSpace(qdrId))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // The new relation takes its using site and code from
                            // `ube_QE_USERSITENAME`, plus the form's fee type. `QDR_RELATIONID` is
                            // the constant "1", and the name and site text come from the price
                            // row.
                            drAdd["QDR_ID"] = qdrId;
                            drAdd["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            drAdd["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drAdd["QDR_FEETYPE"] = strFeeType;
                            drAdd["QDR_RELATIONID"] = "1";
                            drAdd["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drAdd["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(drAdd);
                            // The new id is written back into the price row so the update sent to
                            // the server points at the relation created in this same request.
                            dr["QDA_QDRID"] = qdrId;
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string strData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                            // Same `COUNT` lookup and `QE_SITECENTERCODE` choice (3, 2, 1 or
                            // unchanged) as for added rows.
                            DataSet sendSet = HttpHelper.TransData(ServerName.SERVICE_COMMON, MethodName.qrySENDAREA_COUNT, strData);
                            if (Utility.IsTranOK(sendSet))
                            {
                                if (sendSet.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(sendSet.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                            // A modified row that already has a relation syncs that relation's
                            // name and site text and gets its `QE_SITECENTERCODE` recomputed in
                            // the same way.
                            DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                drs[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                drs[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string strData = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                            DataSet sendSet = HttpHelper.TransData(ServerName.SERVICE_COMMON, MethodName.qrySENDAREA_COUNT, strData);
                            if (Utility.IsTranOK(sendSet))
                            {
                                if (sendSet.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(sendSet.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                // Deleting a price row deletes the first `dt_Disp` row with its `QDR_ID`. `Delete`
                // drops a row added this session outright, while an existing row stays in the
                // table marked `Deleted` for the query below.
                if (dt_usingDelete.GetRowCount() > 0)//删除
                {
                    foreach (DataRow dr in dt_usingDelete.Rows)
                    {
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            drs[0].Delete();
                        }
                    }
                }
                // Each added relation becomes one add row plus site rows. Site text containing
                // "全部" yields a single "全部" site row. Other text is split by
                // `OfferHelper.TurnDataTable`, giving one site row per `DESTINATION_NAME`. Two
                // destinations give two site rows.
                DataTable dt_DisAreaADDTemp = dt_Disp.GetChanges(DataRowState.Added);
                if (dt_DisAreaADDTemp.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_DisAreaADDTemp.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drSiteAdd = dt_DisSiteAdd.NewRow();
                            drSiteAdd["QDA_QDRID"] = dr["QDR_ID"];
                            drSiteAdd["QDA_SITE"] = "全部";
                            drSiteAdd["QDA_QEID"] = "1";
                            dt_DisSiteAdd.Rows.Add(drSiteAdd);
                        }
                        else
                        {
                            DataTable dt_SiteTemp = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt_SiteTemp.GetRowCount() > 0)
                            {
                                foreach (DataRow drtemp in dt_SiteTemp.Rows)
                                {
                                    DataRow drSiteAdd = dt_DisSiteAdd.NewRow();
                                    drSiteAdd["QDA_QDRID"] = dr["QDR_ID"];
                                    drSiteAdd["QDA_SITE"] = drtemp["DESTINATION_NAME"].ToString();
                                    drSiteAdd["QDA_QEID"] = "1";
                                    dt_DisSiteAdd.Rows.Add(drSiteAdd);
                                }
                            }

                        }

                        dt_DisAreaAdd.ImportRow(dr);
                    }
                }
                // Modified relations produce the same site rows, put in the update tables, so the
                // server receives the relation's full current site list, not a difference.
                DataTable dt_DisAreaUPDTemp = dt_Disp.GetChanges(DataRowState.Modified);
                if (dt_DisAreaUPDTemp.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_DisAreaUPDTemp.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drSiteAdd = dt_DisSiteModfid.NewRow();
                            drSiteAdd["QDA_QDRID"] = dr["QDR_ID"];
                            drSiteAdd["QDA_SITE"] = "全部";
                            drSiteAdd["QDA_QEID"] = "1";
                            dt_DisSiteModfid.Rows.Add(drSiteAdd);
                        }
                        else
                        {
                            DataTable dt_SiteTemp = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt_SiteTemp.GetRowCount() > 0)
                            {
                                foreach (DataRow drtemp in dt_SiteTemp.Rows)
                                {
                                    DataRow drSiteAdd = dt_DisSiteModfid.NewRow();
                                    drSiteAdd["QDA_QDRID"] = dr["QDR_ID"];
                                    drSiteAdd["QDA_SITE"] = drtemp["DESTINATION_NAME"].ToString();
                                    drSiteAdd["QDA_QEID"] = "1";
                                    dt_DisSiteModfid.Rows.Add(drSiteAdd);
                                }
                            }

                        }
                        dt_DisAreaModfid.ImportRow(dr);
                    }
                }
                // Deleted rows only expose `DataRowVersion.Original`. Each one yields a
                // site-delete row keyed by `QDR_ID` and a relation-delete row with the key, using
                // site and fee type.
                DataTable dt_DisAreaDelTemp = dt_Disp.GetChanges(DataRowState.Deleted);
                if (dt_DisAreaDelTemp.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_DisAreaDelTemp.Rows)
                    {
                        DataRow drSiteAdd = dt_DisSiteDelete.NewRow();
                        DataRow drAreaDetail = dt_DisAreaDelete.NewRow();
                        drSiteAdd["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        drAreaDetail["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        drAreaDetail["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        drAreaDetail["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        dt_DisSiteDelete.Rows.Add(drSiteAdd);
                        dt_DisAreaDelete.Rows.Add(drAreaDetail);
                    }
                }
                DataSet dsDispAllSet = new DataSet();
                //增删改表名
                dt_DisSiteAdd.TableName = "T_FINANCE_DISAREA_ADD";
                dt_DisAreaAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_DisSiteModfid.TableName = "T_FINANCE_DISAREA_UPT";
                dt_DisAreaModfid.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_DisSiteDelete.TableName = "T_FINANCE_DISAREA_DEL";
                dt_DisAreaDelete.TableName = "T_FINANCE_DISPRELATION_DEL";
                // The six area tables join the price tables in the request `DataSet`.
                dsUsingAddUpdateDelete.Tables.Add(dt_DisSiteAdd);
                dsUsingAddUpdateDelete.Tables.Add(dt_DisAreaAdd);
                dsUsingAddUpdateDelete.Tables.Add(dt_DisSiteModfid);
                dsUsingAddUpdateDelete.Tables.Add(dt_DisAreaModfid);
                dsUsingAddUpdateDelete.Tables.Add(dt_DisSiteDelete);
                dsUsingAddUpdateDelete.Tables.Add(dt_DisAreaDelete);
                #endregion
                #region 保存附加公式

                // Each deleted price row yields one formula-delete row whose `FM_QEID` is that
                // row's `QE_ID`. Nothing is sent for added or modified rows.
                DataTable dt_FormulasdelTemp = dt_Formulas.Clone();
                if (dt_usingDelete.GetRowCount() > 0)//删除
                {
                    foreach (DataRow dr in dt_usingDelete.Rows)
                    {
                        DataRow drAdd = dt_FormulasdelTemp.NewRow();
                        drAdd["FM_QEID"] = dr["QE_ID"];
                        dt_FormulasdelTemp.Rows.Add(drAdd);
                    }
                }
                dt_FormulasdelTemp.TableName = "T_FINANCE_FORMULAS_DEL";
                dsUsingAddUpdateDelete.Tables.Add(dt_FormulasdelTemp);

                #endregion
                // The whole `DataSet` is serialized and saved in one call. `Utility.IsTranOK` on
                // the reply decides between success and failure.
                string postData = JsonConvertHelper.MassDataSetConvertJson(dsUsingAddUpdateDelete);
                DataSet UsingsaveResult = HttpHelper.TransData(ServerName.SERVICE_COMMON, MethodName.saveQpriceAndDisareaAndDisprelation, postData);
                if (Utility.IsTranOK(UsingsaveResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After success, `dt_Disp` is reloaded from the server and accepted. This
                    // discards the local change states and gives later saves a clean baseline.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    // On failure, the relation rows appended in this save are removed and the
                    // method returns with `Istool` false. The price tables keep their pending
                    // changes, so the user can retry.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }

            }
            catch (Exception ex)
            {
                // Unexpected errors are shown to the user and logged. Relation rows appended
                // before the error are not removed here.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
               
                LogHelper.Error("保存报价错误", ex);
            }
            finally
            {
                CloseWait();
            }
            #endregion
        }
       
        //撤销
        public override void Revocation()
        {
            // Undo cancels the three bound data sources and rejects pending `dt_Disp` and
            // `dt_Send` edits. It then passes `false` to `Utility.SetReadOnly` for
            // `groupControl2`'s controls.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            // Moving to the first row of the active tab's grid moves the focused row, which in
            // turn reloads the send area and details through the `FocusedRowChanged` handlers.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                gv_OverDueQprice.MoveFirst();
            }
           
        }
        //退出
        public override void Exit()
        {
            // Closing asks for confirmation only when either tab's result table has pending
            // changes. Cancel keeps the form open.
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount() > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }
        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Switching tabs reloads and accepts `dt_Disp`, so any relation edits made there that
            // are still pending are dropped before the grids are rebound.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }
        /// <summary>
        /// 增加发货区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null editor value is turned into an empty string, so the maintenance dialog always
            // gets a string id.
            object sendId = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmEmployeeMaintain emp = new FrmEmployeeMaintain(strFeeType, sendId.ToString());
            emp.Owner = this;
            emp.ShowDialog();
            emp.Dispose();
            // After the modal dialog closes, the send-area list is rebound. A previously selected
            // id is written back so the selection survives the reload. An empty id leaves the
            // editor as the rebinding set it.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(sendId.ToString()))
            {
                txt_SendArea.EditValue = sendId;
            }
        }
        /// <summary>
        /// 增加投达地区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                #region 得到城市
                string strSiteText = me_SiteText.Text;
                // Site text containing "全部" skips the picker and is written to the row as it
                // stands. Otherwise the current text is turned into a table so the tree dialog
                // opens with those sites preselected.
                if (!strSiteText.Contains("全部"))
                {
                    DataTable dt_Result = OfferHelper.TurnDataTable(strSiteText);
                    FrmDispTreeSite frmDispTreeSite = new FrmDispTreeSite();
                    frmDispTreeSite.dt_result = dt_Result;

                    frmDispTreeSite.ShowDialog();
                    // The dialog's result table is read back after it closes and turned into text
                    // again for both the memo and the focused row.
                    dt_Result = frmDispTreeSite.dt_result;
                    frmDispTreeSite.Dispose();
                    strSiteText = OfferHelper.DataSiteToString(dt_Result);
                    me_SiteText.Text = strSiteText;
                }
                #endregion
                #region 填充投达地区
                // The picked sites go into `QDR_RELATIONSITE` of the active tab's focused row.
                // `Save` later copies that column into the relation's `DISPSITENAME`. When no row
                // is focused, only the memo changes.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow drDisp = gv_UsingQprice.GetFocusedDataRow();
                    if (drDisp != null)
                    {
                        drDisp["QDR_RELATIONSITE"] = strSiteText;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow drDisp = gv_OverDueQprice.GetFocusedDataRow();
                    if (drDisp != null)
                    {
                        drDisp["QDR_RELATIONSITE"] = strSiteText;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 加载发货区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // The `Tag` of `txt_SendArea` holds the name of the column that supplies its
                // value. `LoadDetail` then fills the other detail editors from the same row.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }
        /// <summary>
        /// 加载发货区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // Same as the using-tab handler, for the overdue grid's focused row.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }
        /// <summary>
        /// 文本框失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                // On leaving the send-area editor, its text is written back into the focused row
                // of the active tab's grid. The overdue grid is addressed by the column's
                // `FieldName`, and the using grid by the `QSR_RELATIONNAME` column object.
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, txt_SendArea.Text);
            }
        }
    }
    #endregion
}
