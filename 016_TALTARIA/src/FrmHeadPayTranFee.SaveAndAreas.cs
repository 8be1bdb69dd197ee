/*
 * Saves, undoes and closes a quote-price editor that has two grids on two tabs, one for
 * dt_usingResult and one for dt_overResult, and also edits the send area and destination sites of
 * the focused row. Save gathers added, modified and deleted rows from both result tables. It
 * updates the relation table dt_Disp to match, asking the server for a sequence id when an updated
 * row has no relation yet. From the changed relations it builds site rows and relation rows, adds
 * formula deletions, and posts every table in one DataSet call. On success dt_Disp is reloaded
 * from the server for strFeeType and the grids are rebound. On a handled failure, rows appended to
 * dt_Disp during this save are removed and BaseFrm.Istool is set to false.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmHeadPayTranFee : BaseFrm
    {
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // The wait indicator opened here is closed by the finally block at the end, including
            // after the early returns inside the try.
            ShowWait();
            // Moving focus onto a non-grid control before reading changes is meant to end any cell
            // edit in progress in the grids, so the typed value is in the row.
            date_Start.Focus();
            // Tab page 1 shows the overdue grid; any other index is treated as the using grid.
            DevExpress.XtraGrid.Views.Grid.GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            var row = gvSelect.GetFocusedDataRow();
            if (gvSelect.SelectedRowsCount > 0)
            {
                // Only when the grid has a selection: an Unchanged focused row is marked Modified
                // so that it goes into UptTable and is sent as an update, even if no cell was
                // edited.
                if (row != null && row.RowState == DataRowState.Unchanged)
                {
                    row.SetModified();
                }
            }

            try
            {
                // Validation covers only the tab on screen, and only when its table has pending
                // changes and its grid shows rows; the other tab's changes are still collected
                // below without this check.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            // This is one of several abort paths, and each of them sets Istool to
                            // false before returning.
                            BaseFrm.Istool = false;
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
                            BaseFrm.Istool = false;
                            return;
                        }
                    }
                }
                #region 报价单

                //获取改变过的DataTable
                DataTable OfferTable = dt_usingResult.GetChanges();
                // Changes from both tabs are merged into the same three tables, whichever tab is
                // selected; the Clone calls copy only the dt_usingResult schema, with no rows.
                DataTable OverTable = dt_overResult.GetChanges();
                DataTable AddTable = dt_usingResult.Clone();
                DataTable UptTable = dt_usingResult.Clone();
                DataTable DelTable = dt_usingResult.Clone();

                if (OfferTable.GetRowCount() > 0)
                {
                    foreach (DataRow row1 in OfferTable.Rows)
                    {
                        if (row1.RowState == DataRowState.Added)
                        {
                            // ImportRow keeps the row state, so AddTable rows stay Added and
                            // UptTable rows stay Modified.
                            AddTable.ImportRow(row1);
                        }
                        if (row1.RowState == DataRowState.Modified)
                        {
                            UptTable.ImportRow(row1);
                        }
                        if (row1.RowState == DataRowState.Deleted)
                        {
                            //特殊处理
                            row1.RejectChanges();

                            DelTable.ImportRow(row1);
                        }
                    }
                }

                if (OverTable.GetRowCount() > 0)
                {
                    foreach (DataRow row2 in OverTable.Rows)
                    {
                        if (row2.RowState == DataRowState.Added)
                        {
                            // This loop is the same as the one above, but for the overdue tab's
                            // changes, and it writes into the same three tables.
                            AddTable.ImportRow(row2);
                        }
                        if (row2.RowState == DataRowState.Modified)
                        {
                            UptTable.ImportRow(row2);
                        }
                        if (row2.RowState == DataRowState.Deleted)
                        {
                            //特殊处理
                            row2.RejectChanges();

                            DelTable.ImportRow(row2);
                        }
                    }
                }
                //创建DataSet
                DataSet ds = new DataSet();

                // These names label the tables in the JSON payload. The same table objects are
                // added to ds, so edits made later to AddTable and UptTable rows, such as
                // QDA_QDRID and QE_SITECENTERCODE, still reach the request.
                AddTable.TableName = "T_FINANCE_QPRICE_ADD";
                UptTable.TableName = "T_FINANCE_QPRICE_UPT";
                DelTable.TableName = "T_FINANCE_QPRICE_DEL";
                //将table添加到DataSet中
                ds.Tables.Add(AddTable);
                ds.Tables.Add(UptTable);
                ds.Tables.Add(DelTable);

                #endregion

                #region 配置管理
                //启运地新增
                DataTable dtAddDisp = dt_Disp.Clone();
                // Each dt*Disp table holds relation rows in the dt_Disp schema. Each matching
                // dtAdd, dtUpt or dtDel holds the site rows for those relations, keyed by
                // QDA_QDRID.
                DataTable dtAdd = OfferHelper.CreateDispSite();

                //启运地修改
                DataTable dtUptDisp = dt_Disp.Clone();
                DataTable dtUpt = OfferHelper.CreateDispSite();

                //删除
                DataTable dtDelDisp = dt_Disp.Clone();
                DataTable dtDel = OfferHelper.CreateDispSite();

                //将启运地维护新增的同时更换启运地
                if (AddTable.GetRowCount() > 0)
                {
                    foreach (DataRow rowAdd in AddTable.Rows)
                    {
                        // Only the first relation row whose QDR_ID matches the quote's QDA_QDRID
                        // gets the new name and sites. If none matches, dt_Disp is left as it is,
                        // and the new quote still goes out through AddTable.
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + rowAdd["QDA_QDRID"].ToString() + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            rows[0]["QDR_RELATIONNAME"] = rowAdd["QDR_RELATIONNAME"];
                            rows[0]["DISPSITENAME"] = rowAdd["QDR_RELATIONSITE"];
                        }
                        #region 判断运输价和配电费配置的发送地是否存在
                        // Asks the server for a COUNT of send-area records for this QSA_QSRID; the
                        // answer decides QE_SITECENTERCODE below.
                        var ServicDic = new Dictionary<String, String>();
                        ServicDic.Add("QSA_QSRID", rowAdd["QSA_QSRID"].ToString());
                        string ServicJson = JsonConvertHelper.DicToTableJson(ServicDic, "T_FINANCE_SENDAREA_QRY");
                        DataSet ds4 = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qrySENDAREA_COUNT, ServicJson);
                        if (Utility.IsTranOK(ds4))
                        {
                            if (ds4.Tables[0].GetRowCount() > 0)
                            {
                                // Codes: COUNT > 0 with "全部" in the sites gives 3; COUNT > 0
                                // without it gives 2; COUNT 0 with "全部" gives 1; COUNT 0 without
                                // it leaves the value unchanged. For example, COUNT 4 and sites
                                // "全部" gives 3. A failed call or an empty result also leaves it
                                // unchanged, and a COUNT that is not a number throws into the
                                // outer catch.
                                if (int.Parse(ds4.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (rowAdd["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        rowAdd["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        rowAdd["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else
                                {
                                    if (rowAdd["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        rowAdd["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                        #endregion

                    }

                }
                // Snapshot of the dt_Disp row count before new relations are appended. Every
                // failure path removes rows from this index onward, so with 5 rows and 2 appended,
                // RemoveAt(5) runs twice and the table is back to 5.
                int dispCount = dt_Disp.Rows.Count;
                //将启运地维护修改的同时更换启运地
                if (UptTable.GetRowCount() > 0)
                {
                    foreach (DataRow rowUpt in UptTable.Rows)
                    {
                        // An empty or "0" QDA_QDRID means the quote has no relation row yet, so
                        // one is created with an id taken from the server sequence.
                        if (string.IsNullOrWhiteSpace(rowUpt["QDA_QDRID"].ToString()) || rowUpt["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow RlationRow = dt_Disp.NewRow();
                            string RelationID = string.Empty;

                            //先获取ID
                            try
                            {
                                var dic1 = new Dictionary<String, String>();
                                dic1.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic1.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string json1 = JsonConvertHelper.DicToTableJson(dic1, "TAB_SEQUENCE_QRY");
                                DataSet returnDataSet1 = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qryTAB_SEQUENCE, json1);
                                if (Utility.IsTranOK(returnDataSet1) && Utility.GetRowCount(returnDataSet1) > 0)
                                {
                                    RelationID = returnDataSet1.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    // When the sequence call fails, the relation rows appended so
                                    // far in this save are dropped before aborting.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                    BaseFrm.Istool = false;
                                    return;
                                }

                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                BaseFrm.Istool = false;
                                return;
                            }

                            RlationRow["QDR_ID"] = RelationID;
                            RlationRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            // This reads SITE_CODE from the selected using site, so a using site
                            // must be chosen before saving.
                            RlationRow["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            RlationRow["QDR_FEETYPE"] = strFeeType;
                            RlationRow["QDR_RELATIONID"] = "1";//1启始
                            RlationRow["QDR_RELATIONNAME"] = rowUpt["QDR_RELATIONNAME"];
                            RlationRow["DISPSITENAME"] = rowUpt["QDR_RELATIONSITE"];
                            // Adding the row marks it Added, so the GetChanges(Added) pass below
                            // turns it into site rows and a relation insert.
                            dt_Disp.Rows.Add(RlationRow);
                            // The new id is written back into the quote row, so the update that is
                            // sent points to the relation created here.
                            rowUpt["QDA_QDRID"] = RelationID;
                            #region 判断运输价和配电费配置的发送地是否存在
                            var ServicDic = new Dictionary<String, String>();
                            ServicDic.Add("QSA_QSRID", rowUpt["QSA_QSRID"].ToString());
                            string ServicJson = JsonConvertHelper.DicToTableJson(ServicDic, "T_FINANCE_SENDAREA_QRY");
                            // This is the same send-area count check and QE_SITECENTERCODE rule as
                            // for added rows.
                            DataSet ds4 = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qrySENDAREA_COUNT, ServicJson);
                            if (Utility.IsTranOK(ds4))
                            {
                                if (ds4.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds4.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (rowUpt["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            rowUpt["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            rowUpt["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (rowUpt["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            rowUpt["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                            #endregion

                        }
                        else
                        {
                            // The quote already has a relation, so only the matching relation's
                            // name and sites are updated, then the same code rule is applied.
                            DataRow[] rows = dt_Disp.Select(" QDR_ID='" + rowUpt["QDA_QDRID"].ToString() + "'");
                            if (rows != null && rows.Length > 0)
                            {
                                rows[0]["QDR_RELATIONNAME"] = rowUpt["QDR_RELATIONNAME"];
                                rows[0]["DISPSITENAME"] = rowUpt["QDR_RELATIONSITE"];
                            }
                            #region 判断运输价和配电费配置的发送地是否存在
                            var ServicDic = new Dictionary<String, String>();
                            ServicDic.Add("QSA_QSRID", rowUpt["QSA_QSRID"].ToString());
                            string ServicJson = JsonConvertHelper.DicToTableJson(ServicDic, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds4 = HttpHelper.TransData(ServerName.BASEDATA, MethodName.qrySENDAREA_COUNT, ServicJson);
                            if (Utility.IsTranOK(ds4))
                            {
                                if (ds4.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds4.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (rowUpt["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            rowUpt["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            rowUpt["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (rowUpt["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            rowUpt["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }

                //删除启运地维护
                if (DelTable.GetRowCount() > 0)
                {
                    foreach (DataRow rowDel in DelTable.Rows)
                    {
                        // Each deleted quote deletes its relation row. Delete removes a row that
                        // was Added in this session outright and marks any other row Deleted,
                        // which decides whether it shows up in the Deleted pass below.
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + rowDel["QDA_QDRID"].ToString() + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            rows[0].Delete();
                        }
                    }
                }

                //获取改变后的启运地数据得到新增与修改行
                DataTable newDispTable = dt_Disp.GetChanges(DataRowState.Added);
                if (newDispTable.GetRowCount() > 0)
                {
                    foreach (DataRow row1 in newDispTable.Rows)
                    {
                        //目的地全部
                        if (row1["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow newRow = dtAdd.NewRow();
                            newRow["QDA_QDRID"] = row1["QDR_ID"];
                            newRow["QDA_SITE"] = "全部";
                            newRow["QDA_QEID"] = "1";
                            dtAdd.Rows.Add(newRow);
                        }
                        else
                        {
                            DataTable dt1 = OfferHelper.TurnDataTable(row1["DISPSITENAME"].ToString());
                            if (dt1.GetRowCount() > 0)
                            {
                                foreach (DataRow rowSite in dt1.Rows)
                                {
                                    DataRow newRow = dtAdd.NewRow();
                                    newRow["QDA_QDRID"] = row1["QDR_ID"];
                                    newRow["QDA_SITE"] = rowSite["DESTINATION_NAME"].ToString();
                                    newRow["QDA_QEID"] = "1";
                                    dtAdd.Rows.Add(newRow);
                                }
                            }
                        }

                        // The relation row itself is also copied, so the server receives both the
                        // relation and its site rows.
                        dtAddDisp.ImportRow(row1);
                    }
                }

                // Modified relations are sent with their full current site list, built the same
                // way as for added relations, under the update table names.
                DataTable uptDispt = dt_Disp.GetChanges(DataRowState.Modified);
                if (uptDispt.GetRowCount() > 0)
                {
                    foreach (DataRow row1 in uptDispt.Rows)
                    {
                        //目的地全部
                        if (row1["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow newRow = dtUpt.NewRow();
                            newRow["QDA_QDRID"] = row1["QDR_ID"];
                            newRow["QDA_SITE"] = "全部";
                            newRow["QDA_QEID"] = "1";
                            dtUpt.Rows.Add(newRow);
                        }
                        else
                        {
                            DataTable dt1 = OfferHelper.TurnDataTable(row1["DISPSITENAME"].ToString());
                            if (dt1.GetRowCount() > 0)
                            {
                                foreach (DataRow rowSite in dt1.Rows)
                                {
                                    DataRow newRow = dtUpt.NewRow();
                                    newRow["QDA_QDRID"] = row1["QDR_ID"];
                                    newRow["QDA_SITE"] = rowSite["DESTINATION_NAME"].ToString();
                                    newRow["QDA_QEID"] = "1";
                                    dtUpt.Rows.Add(newRow);
                                }
                            }
                        }
                        dtUptDisp.ImportRow(row1);
                    }
                }

                // Rows that stay Deleted expose only their Original version, so every value is
                // read with DataRowVersion.Original. The site delete carries only QDA_QDRID, and
                // the relation delete carries the id, the using site and the fee type.
                DataTable delDispTable = dt_Disp.GetChanges(DataRowState.Deleted);
                if (delDispTable.GetRowCount() > 0)
                {
                    foreach (DataRow row1 in delDispTable.Rows)
                    {
                        DataRow newRow = dtDel.NewRow();
                        DataRow newRow1 = dtDelDisp.NewRow();
                        newRow["QDA_QDRID"] = row1["QDR_ID", DataRowVersion.Original];
                        newRow1["QDR_ID"] = row1["QDR_ID", DataRowVersion.Original];
                        newRow1["QDR_USESITE"] = row1["QDR_USESITE", DataRowVersion.Original];
                        newRow1["QDR_FEETYPE"] = row1["QDR_FEETYPE", DataRowVersion.Original];
                        dtDel.Rows.Add(newRow);
                        dtDelDisp.Rows.Add(newRow1);
                    }
                }

                //创建DataSet
                DataSet ds1 = new DataSet();

                // All six tables are added to ds, together with the quote tables, so they go out
                // in the same request.
                dtAdd.TableName = "T_FINANCE_DISAREA_ADD";
                dtAddDisp.TableName = "T_FINANCE_DISPRELATION_ADD";
                dtUpt.TableName = "T_FINANCE_DISAREA_UPT";
                dtUptDisp.TableName = "T_FINANCE_DISPRELATION_UPT";
                dtDel.TableName = "T_FINANCE_DISAREA_DEL";
                dtDelDisp.TableName = "T_FINANCE_DISPRELATION_DEL";
                //将table添加到DataSet中
                ds.Tables.Add(dtAdd);
                ds.Tables.Add(dtAddDisp);
                ds.Tables.Add(dtUpt);
                ds.Tables.Add(dtUptDisp);
                ds.Tables.Add(dtDel);
                ds.Tables.Add(dtDelDisp);



                #endregion

                #region 计算公式表

                //获取改变后的数据得到删除行
                DataTable formulasDel = dt_Formulas.Clone();

                // One formula delete per deleted quote, keyed by its QE_ID. That value is readable
                // because of the RejectChanges step above.
                if (DelTable.GetRowCount() > 0)
                {
                    foreach (DataRow row1 in DelTable.Rows)
                    {
                        var del = formulasDel.NewRow();
                        del["FM_QEID"] = row1["QE_ID"];
                        formulasDel.Rows.Add(del);
                    }
                }
                formulasDel.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(formulasDel);

                #endregion


                //保存主表行表
                string json = JsonConvertHelper.MassDataSetConvertJson(ds);
                // One request carries every add, update and delete table built above.
                DataSet returnDataSet = HttpHelper.TransData(ServerName.BASEDATA, MethodName.saveQpriceAndDisareaAndDisprelation, json);
                if (Utility.IsTranOK(returnDataSet))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    //保存成功“启运地配置”刷新重新绑定下数据源
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();//重新把删除的值还原

                    BindGridData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    BaseFrm.Istool = false;
                    return;
                }

            }
            catch (Exception ex)
            {
                // Any exception, including failed parses and lookups, is shown to the user and
                // logged, and Istool is set to false; the wait indicator is still closed by the
                // finally block.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                BaseFrm.Istool = false;
            }
            finally
            {
                CloseWait();
            }
        }

        /// <summary>
        /// Undoes unsaved edits. The three data sources are cancelled and pending changes in
        /// dt_Disp and dt_Send are rolled back. The controls in groupControl2 are passed false by
        /// SetReadOnly, and the grid on the current tab moves to its first row. If that changes the
        /// focused row, the FocusedRowChanged handlers reload the send area and details.
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();


            #region 重置修改状态

            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            #endregion

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                gv_OverDueQprice.MoveFirst();
            }
        }

        public override void Exit()
        {
            // The confirmation is shown only when either result table has pending changes; Cancel
            // keeps the form open with its edits.
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount() > 0)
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

        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Changing tabs reloads dt_Disp from the server and drops any relation edits not yet
            // saved, so each tab starts from the stored relations.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();//重新把删除的值还原

            BindGridData();
        }

        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            //发送方
            object SendAreaName = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;

            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, SendAreaName.ToString());
            frm.Owner = this;
            // The maintenance dialog is modal; the send-area list is rebound only after it closes.
            frm.ShowDialog();
            frm.Dispose();

            // BindSendArea reloads the choices, then the value chosen earlier is put back into the
            // editor if it was not blank.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(SendAreaName.ToString()))
            {
                txt_SendArea.EditValue = SendAreaName;
            }


        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                //目的地
                string site = me_SiteText.Text;
                // Sites containing "全部" are kept as typed and no picker opens. Otherwise the
                // current sites are passed to the tree picker as a table, and the picker's table
                // is turned back into text.
                if (!site.Contains("全部"))
                {
                    DataTable dt = OfferHelper.TurnDataTable(site);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dt;
                    frm.ShowDialog();
                    dt = frm.dt_result;
                    frm.Dispose();
                    site = OfferHelper.DataSiteToString(dt);
                    this.me_SiteText.Text = site;
                }

                // The chosen sites go into QDR_RELATIONSITE of the focused row on the current tab.
                // Save later reads this column to set QE_SITECENTERCODE and to build the
                // destination site rows.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    var row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = site;
                    }

                }

                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    var row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = site;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Joins SITE_NAME values with ";", so rows A, B, C give "A;B;C" and an empty table gives
        /// "". The separator goes in only after some text exists, so a blank first name followed by
        /// B gives "B" with no leading ";".
        /// </summary>
        private string DataSiteToString(DataTable dt)
        {
            string site = string.Empty;
            if (dt.GetRowCount() > 0)
            {
                foreach (DataRow row1 in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(site))
                    {
                        site += ";";
                    }
                    site += row1["SITE_NAME"].ToString();
                }
            }
            return site;
        }

        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var row = gv_UsingQprice.GetFocusedDataRow();
            if (row != null)
            {
                //焦点行改变时同时变化发送地
                txt_SendArea.EditValue = row[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(row);
            }

        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var row = gv_OverDueQprice.GetFocusedDataRow();
            if (row != null)
            {
                //焦点行改变时同时变化发送地
                txt_SendArea.EditValue = row[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(row);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // Leaving the editor writes its text into QSR_RELATIONNAME of the focused row on the
            // current tab, so a typed send area ends up in the row's changes. The overdue grid is
            // addressed by field name, the using grid by the column object.
            if (tabInfo.SelectedTabPageIndex == 1)
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
            else
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, txt_SendArea.Text);
        }
    }
}
