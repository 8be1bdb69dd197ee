/*
 * Saves quotation header edits from the two quotation tabs and keeps the related distribution-area
 * relation table in step with them; it also handles reset, exit, tab switching and several
 * dialogs. Save gathers added, modified and deleted rows from both quotation tables and updates or
 * creates matching rows in dt_Disp. It then expands each changed dt_Disp row into per-site area
 * rows and sends all ten tables to the server in one call. On success dt_Disp is reloaded from the
 * server and the grids are rebound. The tab index (0 for gv_UsingQprice, 1 for gv_OverDueQprice)
 * picks which grid the save, reset, focus and text-box handlers act on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmHeadRecDispFee : BaseFrm
    {
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // The wait indicator is closed in the finally block, which also runs on each early
            // return inside the try.
            ShowWait();
            // Moving focus off the grids lets an open cell editor post its value before the row
            // states below are read.
            date_Start.Focus();
            // Tab index 1 means the overdue grid; any other index uses the in-use grid.
            GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                System.Data.DataRow focusedData = gvSelect.GetFocusedDataRow();
                // An untouched focused row is forced to Modified so GetChanges includes it and it
                // is sent as an update, for example after only side-panel values were edited.
                if (focusedData != null && focusedData.RowState == System.Data.DataRowState.Unchanged)
                {
                    focusedData.SetModified();
                }
            }

            try
            {
                // Validation runs only for the visible tab, and only when that tab's table has
                // pending changes and its grid shows rows; a failed check sets Istool to false and
                // ends the save with nothing sent.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 && gv_UsingQprice.RowCount > 0)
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
                    if (Utility.GetRowCount(dt_overResult.GetChanges()) > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }

                // GetChanges returns detached copies, so the RejectChanges calls below change only
                // these copies and leave dt_usingResult and dt_overResult untouched.
                System.Data.DataTable result = dt_usingResult.GetChanges();
                System.Data.DataTable result2 = dt_overResult.GetChanges();
                // Rows from both quotation tables go into these three tables, which are cloned
                // from dt_usingResult; ImportRow matches columns by name and keeps each row's
                // state.
                System.Data.DataTable dtAdd = dt_usingResult.Clone();
                System.Data.DataTable dtUpp = dt_usingResult.Clone();
                System.Data.DataTable dtDel = dt_usingResult.Clone();
                if (Utility.GetRowCount(result) > 0)
                {
                    foreach (System.Data.DataRow dr in result.Rows)
                    {
                        if (dr.RowState == System.Data.DataRowState.Added)
                        {
                            dtAdd.ImportRow(dr);
                        }
                        if (dr.RowState == System.Data.DataRowState.Modified)
                        {
                            dtUpp.ImportRow(dr);
                        }
                        if (dr.RowState == System.Data.DataRowState.Deleted)
                        {
                            // A deleted row's current values can't be read, so rejecting the
                            // change on the copy brings back its original values; the imported
                            // delete row then carries the key fields that later steps read,
                            // QDA_QDRID and QE_ID.
                            dr.RejectChanges();
                            dtDel.ImportRow(dr);
                        }
                    }
                }
                if (Utility.GetRowCount(result2) > 0)
                {
                    foreach (System.Data.DataRow dr in result2.Rows)
                    {
                        if (dr.RowState == System.Data.DataRowState.Added)
                        {
                            dtAdd.ImportRow(dr);
                        }
                        if (dr.RowState == System.Data.DataRowState.Modified)
                        {
                            dtUpp.ImportRow(dr);
                        }
                        if (dr.RowState == System.Data.DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dtDel.ImportRow(dr);
                        }
                    }
                }
                // This DataSet becomes the single request body; the table names set here label
                // each part of the payload.
                System.Data.DataSet data = new System.Data.DataSet();
                dtAdd.TableName = "T_FINANCE_QPRICE_ADD";
                dtUpp.TableName = "T_FINANCE_QPRICE_UPT";
                dtDel.TableName = "T_FINANCE_QPRICE_DEL";
                data.Tables.Add(dtAdd);
                data.Tables.Add(dtUpp);
                data.Tables.Add(dtDel);

                // Relation tables share dt_Disp's schema, while area tables come from
                // OfferHelper.CreateDispSite; each pair collects one kind of change.
                System.Data.DataTable dtAddDispRelation = dt_Disp.Clone();
                System.Data.DataTable dtAddDispArea = OfferHelper.CreateDispSite();
                System.Data.DataTable dtUppDispRelation = dt_Disp.Clone();
                System.Data.DataTable dtUppDispArea = OfferHelper.CreateDispSite();
                System.Data.DataTable dtDelDispRelation = dt_Disp.Clone();
                System.Data.DataTable dtDelDispArea = OfferHelper.CreateDispSite();

                if (Utility.GetRowCount(dtAdd) > 0)
                {
                    foreach (System.Data.DataRow drQP in dtAdd.Rows)
                    {
                        // The filter is built by string concatenation around the row's QDA_QDRID;
                        // if no relation row matches, nothing is copied.
                        System.Data.DataRow[] drDispArea = dt_Disp.Select(" QDR_ID='" + drQP["QDA_QDRID"].ToString() + "'");
                        if (drDispArea != null && drDispArea.Length > 0)
                        {
                            // Writing the name and site onto an existing dt_Disp row marks it
                            // Modified, so the area rebuild further down picks it up through
                            // GetChanges(Modified).
                            drDispArea[0]["QDR_RELATIONNAME"] = drQP["QDR_RELATIONNAME"];
                            drDispArea[0]["DISPSITENAME"] = drQP["QDR_RELATIONSITE"];
                        }

                        #region 判断是发货区域是否存在
                        var dicSendAreaAdd = new Dictionary<string, string>();
                        dicSendAreaAdd.Add("QSA_QSRID", drQP["QSA_QSRID"].ToString());

                        string _datasendAreaAdd = JsonConvertHelper.DicToTableJson(dicSendAreaAdd, "T_FINANCE_SENDAREA_QRY");
                        // One server round trip is made for each added row to count send areas for
                        // that row's QSA_QSRID.
                        System.Data.DataSet dsSendAreaAdd = HttpHelper.TransData(ServerName.CommonForwardingPlatformServerName, MethodName.qrySENDAREA_COUNT, _datasendAreaAdd);
                        if (Utility.IsTranOK(dsSendAreaAdd))
                        {
                            if (Utility.GetRowCount(dsSendAreaAdd.Tables[0]) > 0)
                            {
                                // QE_SITECENTERCODE is chosen from the count and the site text:
                                // count above 0 with 全部 gives 3, count above 0 without it gives 2,
                                // count 0 with 全部 gives 1, and count 0 without it leaves the value
                                // unchanged. If the call fails or returns no rows, the value is
                                // also left unchanged.
                                if (int.Parse(dsSendAreaAdd.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (drQP["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        drQP["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        drQP["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else
                                {
                                    if (drQP["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        drQP["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }
                // The row count before any relation rows are appended here. Each failure path
                // removes rows from this index on, so rows added during this save are dropped.
                // Edits and deletions marked on earlier dt_Disp rows are left in place.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(dtUpp) > 0)
                {
                    foreach (System.Data.DataRow drQP in dtUpp.Rows)
                    {
                        // An empty or "0" QDA_QDRID means the quotation row has no relation yet,
                        // so a new dt_Disp row is created under a new ID from the server sequence.
                        if (string.IsNullOrWhiteSpace(drQP["QDA_QDRID"].ToString()) || drQP["QDA_QDRID"].ToString() == "0")
                        {
                            System.Data.DataRow drDispRelationUpp = dt_Disp.NewRow();
                            string strNewIDUpp = string.Empty;
                            try
                            {
                                var dicSequenceUpp = new System.Collections.Generic.Dictionary<string, string>();
                                dicSequenceUpp.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicSequenceUpp.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string _data1 = JsonConvertHelper.DicToTableJson(dicSequenceUpp, "TAB_SEQUENCE_QRY");
                                System.Data.DataSet ds1 = HttpHelper.TransData(ServerName.CommonForwardingPlatformServerName, MethodName.qryTAB_SEQUENCE, _data1);
                                // A failed call or an empty result both abort the whole save
                                // before anything is sent.
                                if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1) > 0)
                                {
                                    strNewIDUpp = ds1.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                    Istool = false;
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            drDispRelationUpp["QDR_ID"] = strNewIDUpp;
                            drDispRelationUpp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            // The use site and its code come from the header editor, not from the
                            // quotation row.
                            drDispRelationUpp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drDispRelationUpp["QDR_FEETYPE"] = strFeeType;
                            drDispRelationUpp["QDR_RELATIONID"] = "1";
                            drDispRelationUpp["QDR_RELATIONNAME"] = drQP["QDR_RELATIONNAME"];
                            drDispRelationUpp["DISPSITENAME"] = drQP["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(drDispRelationUpp);
                            // The new ID is written back into the dtUpp row, so the update sent to
                            // the server points at the relation row created above.
                            drQP["QDA_QDRID"] = strNewIDUpp;

                            #region 判断是发货区域是否存在
                            var dicSendAreaUpp = new Dictionary<string, string>();
                            dicSendAreaUpp.Add("QSA_QSRID", drQP["QSA_QSRID"].ToString());

                            string _data1sendAreaUpp = JsonConvertHelper.DicToTableJson(dicSendAreaUpp, "T_FINANCE_SENDAREA_QRY");
                            // This uses the same send-area count and site-code rule as for added
                            // rows.
                            System.Data.DataSet ds1SendAreaUpp = HttpHelper.TransData(ServerName.CommonForwardingPlatformServerName, MethodName.qrySENDAREA_COUNT, _data1sendAreaUpp);
                            if (Utility.IsTranOK(ds1SendAreaUpp))
                            {
                                if (Utility.GetRowCount(ds1SendAreaUpp.Tables[0]) > 0)
                                {
                                    if (int.Parse(ds1SendAreaUpp.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (drQP["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drQP["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            drQP["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (drQP["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drQP["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // A quotation row that already has a relation ID copies its name and
                            // site onto the matching dt_Disp row, making that row Modified.
                            System.Data.DataRow[] drDispArea = dt_Disp.Select(" QDR_ID='" + drQP["QDA_QDRID"].ToString() + "'");
                            if (drDispArea != null && drDispArea.Length > 0)
                            {
                                drDispArea[0]["QDR_RELATIONNAME"] = drQP["QDR_RELATIONNAME"];
                                drDispArea[0]["DISPSITENAME"] = drQP["QDR_RELATIONSITE"];
                            }
                            //报价表头更新
                            #region 判断是发货区域是否存在
                            var dicSendAreaUpdate = new Dictionary<string, string>();
                            dicSendAreaUpdate.Add("QSA_QSRID", drQP["QSA_QSRID"].ToString());

                            // The site-code rule is applied once more here, for updated rows that
                            // already have a relation.
                            string _data1sendAreaUpdate = JsonConvertHelper.DicToTableJson(dicSendAreaUpdate, "T_FINANCE_SENDAREA_QRY");
                            System.Data.DataSet ds1SendAreaUpdate = HttpHelper.TransData(ServerName.CommonForwardingPlatformServerName, MethodName.qrySENDAREA_COUNT, _data1sendAreaUpdate);
                            if (Utility.IsTranOK(ds1SendAreaUpdate))
                            {
                                if (Utility.GetRowCount(ds1SendAreaUpdate.Tables[0]) > 0)
                                {
                                    if (int.Parse(ds1SendAreaUpdate.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (drQP["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drQP["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            drQP["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (drQP["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drQP["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
                if (Utility.GetRowCount(dtDel) > 0)
                {
                    foreach (System.Data.DataRow drQP in dtDel.Rows)
                    {
                        // Each deleted quotation row marks its relation row for deletion;
                        // GetChanges(Deleted) below then collects it.
                        System.Data.DataRow[] drDispArea = dt_Disp.Select(" QDR_ID='" + drQP["QDA_QDRID"].ToString() + "'");
                        if (drDispArea != null && drDispArea.Length > 0)
                        {
                            drDispArea[0].Delete();
                        }
                    }
                }

                #region 分部区域 分部关系表的保存
                // Only rows added during this save are Added here, because dt_Disp is accepted
                // whenever it is reloaded.
                System.Data.DataTable dtDispRelation = dt_Disp.GetChanges(System.Data.DataRowState.Added);
                if (Utility.GetRowCount(dtDispRelation) > 0)
                {
                    foreach (System.Data.DataRow drP_1 in dtDispRelation.Rows)
                    {
                        // A site text containing 全部 becomes a single area row whose site is 全部
                        // rather than a list of sites.
                        if (drP_1["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            System.Data.DataRow drDispArea_1 = dtAddDispArea.NewRow();
                            drDispArea_1["QDA_QDRID"] = drP_1["QDR_ID"];
                            drDispArea_1["QDA_SITE"] = "全部";
                            drDispArea_1["QDA_QEID"] = "1";
                            dtAddDispArea.Rows.Add(drDispArea_1);
                        }
                        else
                        {
                            // Any other site text is split by OfferHelper.TurnDataTable into one
                            // row per site; for example, a text that yields three DESTINATION_NAME
                            // rows gives three area rows, all with this relation's QDR_ID.
                            System.Data.DataTable dtAddDispAreaTemp = OfferHelper.TurnDataTable(drP_1["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dtAddDispAreaTemp) > 0)
                            {
                                foreach (System.Data.DataRow item in dtAddDispAreaTemp.Rows)
                                {
                                    System.Data.DataRow drDispArea_1 = dtAddDispArea.NewRow();
                                    drDispArea_1["QDA_QDRID"] = drP_1["QDR_ID"];
                                    drDispArea_1["QDA_SITE"] = item["DESTINATION_NAME"].ToString(); //分部名称
                                    drDispArea_1["QDA_QEID"] = "1";
                                    dtAddDispArea.Rows.Add(drDispArea_1);
                                }
                            }
                        }

                        dtAddDispRelation.ImportRow(drP_1);
                    }
                }

                // Modified relation rows rebuild their full set of area rows the same way, so the
                // update sends every site the row currently has.
                System.Data.DataTable tempUpp = dt_Disp.GetChanges(System.Data.DataRowState.Modified);
                if (Utility.GetRowCount(tempUpp) > 0)
                {
                    foreach (System.Data.DataRow dr in tempUpp.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            System.Data.DataRow drUppDispArea = dtUppDispArea.NewRow();
                            drUppDispArea["QDA_QDRID"] = dr["QDR_ID"];
                            drUppDispArea["QDA_SITE"] = "全部";
                            drUppDispArea["QDA_QEID"] = "1";
                            dtUppDispArea.Rows.Add(drUppDispArea);
                        }
                        else
                        {
                            System.Data.DataTable drTemp = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(drTemp) > 0)
                            {
                                foreach (System.Data.DataRow item in drTemp.Rows)
                                {
                                    System.Data.DataRow drUppDispArea = dtUppDispArea.NewRow();
                                    drUppDispArea["QDA_QDRID"] = dr["QDR_ID"];
                                    drUppDispArea["QDA_SITE"] = item["DESTINATION_NAME"].ToString(); //分部名称
                                    drUppDispArea["QDA_QEID"] = "1";
                                    dtUppDispArea.Rows.Add(drUppDispArea);
                                }
                            }
                        }

                        dtUppDispRelation.ImportRow(dr);
                    }
                }

                // Fields of deleted rows must be read through DataRowVersion.Original, because
                // reading current values of a deleted row throws.
                System.Data.DataTable dtDispRelationDel = dt_Disp.GetChanges(System.Data.DataRowState.Deleted);
                if (Utility.GetRowCount(dtDispRelationDel) > 0)
                {
                    foreach (System.Data.DataRow drP_delRelation in dtDispRelationDel.Rows)
                    {
                        // A delete sends only the relation ID for the area table, plus the ID, use
                        // site and fee type for the relation table.
                        System.Data.DataRow drDispAreaTemp = dtDelDispArea.NewRow();
                        System.Data.DataRow drrelationTemp = dtDelDispRelation.NewRow();
                        drDispAreaTemp["QDA_QDRID"] = drP_delRelation["QDR_ID", System.Data.DataRowVersion.Original];

                        drrelationTemp["QDR_ID"] = drP_delRelation["QDR_ID", System.Data.DataRowVersion.Original];
                        drrelationTemp["QDR_USESITE"] = drP_delRelation["QDR_USESITE", System.Data.DataRowVersion.Original];
                        drrelationTemp["QDR_FEETYPE"] = drP_delRelation["QDR_FEETYPE", System.Data.DataRowVersion.Original];
                        dtDelDispArea.Rows.Add(drDispAreaTemp);
                        dtDelDispRelation.Rows.Add(drrelationTemp);
                    }
                }

                System.Data.DataSet dsS = new System.Data.DataSet();
                dtAddDispArea.TableName = "T_FINANCE_DISAREA_ADD";
                dtAddDispRelation.TableName = "T_FINANCE_DISPRELATION_ADD";
                dtUppDispArea.TableName = "T_FINANCE_DISAREA_UPT";
                dtUppDispRelation.TableName = "T_FINANCE_DISPRELATION_UPT";
                dtDelDispArea.TableName = "T_FINANCE_DISAREA_DEL";
                dtDelDispRelation.TableName = "T_FINANCE_DISPRELATION_DEL";

                // The request now holds nine tables: three for quotations and six for relations
                // and areas.
                data.Tables.Add(dtAddDispArea);
                data.Tables.Add(dtAddDispRelation);
                data.Tables.Add(dtUppDispArea);
                data.Tables.Add(dtUppDispRelation);
                data.Tables.Add(dtDelDispArea);
                data.Tables.Add(dtDelDispRelation);
                #endregion

                #region 表头公式的删除

                // Each deleted quotation adds a formula delete row keyed by its QE_ID, making ten
                // tables in all.
                System.Data.DataTable dtFormulasDel = dt_Formulas.Clone();
                if (Utility.GetRowCount(dtDel) > 0)
                {
                    foreach (System.Data.DataRow drDel in dtDel.Rows)
                    {
                        System.Data.DataRow drFormulas = dtFormulasDel.NewRow();
                        drFormulas["FM_QEID"] = drDel["QE_ID"];
                        dtFormulasDel.Rows.Add(drFormulas);
                    }
                }

                dtFormulasDel.TableName = "T_FINANCE_FORMULAS_DEL";

                data.Tables.Add(dtFormulasDel);
                #endregion

                // All changes travel in this single request to one server method; nothing is sent
                // before this point.
                string _data = JsonConvertHelper.MassDataSetConvertJson(data);
                System.Data.DataSet ds = HttpHelper.TransData(ServerName.CommonForwardingPlatformServerName, MethodName.saveQpriceAndDisareaAndDisprelation, _data);
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // After a successful save, dt_Disp is replaced with a fresh server copy and
                    // accepted, so the next save starts with no pending relation changes.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();

                    //数据重新绑定
                    BindGridData();
                }
                else
                {
                    // On failure, relation rows appended during this save are removed so a retry
                    // does not add them twice.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from a server call or from parsing COUNT, is shown
                // and logged, and Istool is set to false.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
            finally
            {
                CloseWait();
            }
        }
        /// <summary>
        /// 重置
        /// </summary>
        public override void Revocation()
        {
            // Reset discards pending edits in the three data sources and in both relation and send
            // tables, then makes the group's editors writable again.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);

            // Moving to the first row of the visible grid raises its FocusedRowChanged handler,
            // which reloads the detail panel for that row.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                gv_OverDueQprice.MoveFirst();
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // The confirm prompt appears only if either quotation table has pending changes;
            // choosing Cancel keeps the form open.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information)
                == DialogResult.OK)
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
        /// 报价切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Switching tabs reloads dt_Disp and accepts it, so relation edits not yet saved are
            // dropped and later GetChanges calls see only new edits.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();

            BindGridData();
        }
        /// <summary>
        /// 新增发货区域配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null editor value is replaced with an empty string so it can be passed as text to
            // the dialog.
            object id = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, id.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
            // Rebinding the send area list can clear the editor, so a non-empty previous value is
            // put back afterwards.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(id.ToString()))
            {
                txt_SendArea.EditValue = id;
            }
        }
        /// <summary>
        /// 新增分部区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strSelectSite = me_SiteText.Text;
                // With 全部 in the text, the picker dialog is skipped and the text is written to the
                // row unchanged.
                if (!strSelectSite.Contains("全部"))
                {
                    // The site text is turned into a table for the tree dialog, and the dialog's
                    // result table is turned back into text.
                    System.Data.DataTable dtSelectSite = OfferHelper.TurnDataTable(strSelectSite);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dtSelectSite;
                    frm.ShowDialog();
                    dtSelectSite = frm.dt_result;
                    frm.Dispose();
                    strSelectSite = OfferHelper.DataSiteToString(dtSelectSite);
                    me_SiteText.Text = strSelectSite;
                }

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Setting QDR_RELATIONSITE on the focused row marks it Modified, so Save's
                    // update path copies the new site into dt_Disp and rebuilds its area rows.
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strSelectSite;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strSelectSite;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 正在使用表头触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // The editor's Tag holds the name of the quotation column whose value is shown in
                // the send area box.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }
        /// <summary>
        /// 逾期使用表头事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }
        /// <summary>
        /// 发货区域记录至表头(正在使用单头)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                // Both branches write the send area text into the QSR_RELATIONNAME cell of the
                // focused row; one passes the column's field name and the other passes the column
                // object.
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, txt_SendArea.Text);
            }
        }
    }
}
