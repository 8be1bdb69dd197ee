/*
 * Saves, reverts and closes the quote editor of this fee form, and keeps the dispatch-area
 * relations tied to each quote in step with it. Save gathers pending rows from both quote tables
 * (in-use and overdue tabs) and splits them into add, update and delete tables. It mirrors those
 * changes onto the shared dt_Disp relation table, fetching a sequence ID where a quote has no
 * relation yet, and expands each changed relation into per-site rows. Everything goes to the
 * server as one DataSet in a single call. GetDisArea, tab switches and a successful save all
 * replace dt_Disp and accept its changes, so Save sees only relation edits made since the last
 * reload. Focus, leave and button handlers copy values between the editors and the focused quote
 * row, and Save picks them up through the rows' states.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.Utils;

namespace TALTARIA
{
   public partial class FrmRecUpStairsFee : BaseFrm
    {
       #region  动作事件

        /// <summary>
        /// 报价保存
        /// </summary>
        public override void Save()
        {
            ShowWait();
            // Focus moves to the date editor first so an editor still being edited loses focus;
            // for example txt_SendArea_Leave then writes its text into the focused quote row
            // before any row state is read.
            date_Start.Focus();
            // Tab index 1 is the overdue-quote grid; any other index is treated as the in-use
            // grid.
            GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow dr = gvSelect.GetFocusedDataRow();
                // An Unchanged row would be left out of GetChanges. Marking the focused row
                // Modified makes it land in the update table, so its dispatch relation is checked
                // or created even if only editors outside the grid were touched.
                if (dr != null && dr.RowState == DataRowState.Unchanged)
                {
                    dr.SetModified();
                }
            }
            try
            {
                // Validation runs only for the visible tab, and only when that tab's table has
                // pending changes and its grid has rows; a failed check clears Istool and leaves
                // without saving.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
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
                // Changes are collected from both tabs, so edits left on the hidden tab are saved
                // together with the visible one.
                DataTable dt_usingAdd = dt_usingResult.GetChanges();
                DataTable dt_overAdd = dt_overResult.GetChanges();
                // All three split tables share dt_usingResult's schema; ImportRow copies overdue
                // rows into them by matching column names.
                DataTable dt_qpriceAdd = dt_usingResult.Clone();
                DataTable dt_qpriceUpt = dt_usingResult.Clone();
                DataTable dt_qpriceDel = dt_usingResult.Clone();
                if (dt_usingAdd.GetRowCount() > 0)
                {
                    foreach (DataRow item in dt_usingAdd.Rows)
                    {
                        if (item.RowState == DataRowState.Added)
                        {
                            dt_qpriceAdd.ImportRow(item);
                        }
                        if (item.RowState == DataRowState.Modified)
                        {
                            dt_qpriceUpt.ImportRow(item);
                        }
                        if (item.RowState == DataRowState.Deleted)
                        {
                            // GetChanges returns a copy, so RejectChanges here only restores this
                            // copy's deleted row to its original values. That lets ImportRow copy
                            // it and lets QDA_QDRID and QE_ID be read further down; the source
                            // table still holds the row as Deleted.
                            item.RejectChanges();
                            dt_qpriceDel.ImportRow(item);
                        }
                    }
                }
                if (dt_overAdd.GetRowCount() > 0)
                {
                    foreach (DataRow item in dt_overAdd.Rows)
                    {
                        if (item.RowState == DataRowState.Added)
                        {
                            dt_qpriceAdd.ImportRow(item);
                        }
                        if (item.RowState == DataRowState.Modified)
                        {
                            dt_qpriceUpt.ImportRow(item);
                        }
                        if (item.RowState == DataRowState.Deleted)
                        {
                            item.RejectChanges();
                            dt_qpriceDel.ImportRow(item);
                        }
                    }
                }
                // The table names set below label each part of the single payload sent to
                // saveQpriceAndDisareaAndDisprelation.
                DataSet dsUpdate = new DataSet();
                dt_qpriceAdd.TableName = "T_FINANCE_QPRICE_ADD";
                dt_qpriceUpt.TableName = "T_FINANCE_QPRICE_UPT";
                dt_qpriceDel.TableName = "T_FINANCE_QPRICE_DEL";
                dsUpdate.Tables.Add(dt_qpriceAdd);
                dsUpdate.Tables.Add(dt_qpriceUpt);
                dsUpdate.Tables.Add(dt_qpriceDel);


                // Three pairs are built for relations that are added, modified or deleted. The
                // relation tables take dt_Disp's schema and the per-site detail tables come from
                // OfferHelper.CreateDispSite.
                DataTable dt_disareaAdd = dt_Disp.Clone();
                DataTable dt_disareaInsert = OfferHelper.CreateDispSite();
                DataTable dt_disareaUpdate = dt_Disp.Clone();
                DataTable dt_disareaInsertUpdate = OfferHelper.CreateDispSite();
                DataTable dt_disareaDel = dt_Disp.Clone();
                DataTable dt_disareaDelInsert = OfferHelper.CreateDispSite();
                //新增报价时更新派送区域
                if (dt_qpriceAdd.GetRowCount() > 0)
                {
                    foreach (DataRow item in dt_qpriceAdd.Rows)
                    {
                        // For a new quote that already points at a relation, the relation's name
                        // and site text are copied onto the dt_Disp row. This marks that row
                        // Modified, so it is picked up later as an updated relation.
                        DataRow[] drr = dt_Disp.Select(" QDR_ID='" + item["QDA_QDRID"].ToString() + "'");
                        if (drr != null && drr.Length > 0)
                        {
                            drr[0]["QDR_RELATIONNAME"] = item["QDR_RELATIONNAME"];
                            drr[0]["DISPSITENAME"] = item["QDR_RELATIONSITE"];
                        }
                        // QE_SITECENTERCODE is derived from the send-area count for QSA_QSRID and
                        // whether the site text contains "全部". Count 4 with "全部" gives 3, count 4
                        // without it gives 2, and count 0 with it gives 1. Count 0 without it, a
                        // failed call or an empty result leaves the value unchanged.
                        Dictionary<string, string> dicPam1 = new Dictionary<string, string>();
                        dicPam1.Add("QSA_QSRID", item["QSA_QSRID"].ToString());
                        string strTableJson1 = JsonConvertHelper.DicToTableJson(dicPam1, "T_FINANCE_SENDAREA_QRY");
                        DataSet ds_count = HttpHelper.TransData(ServerName.HuiYuan, MethodName.qrySENDAREA_COUNT, strTableJson1);
                        if (Utility.IsTranOK(ds_count))
                        {
                            if (ds_count.Tables[0].GetRowCount() > 0)
                            {
                                if (int.Parse(ds_count.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (item["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        item["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        item["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else
                                {
                                    if (item["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        item["QE_SITECENTERCODE"] = 1;
                                    } 
                                }
                            }
                        }
                        
                    }
                }
                //修改报价时新增或更新派送区域
                int dispCount = dt_Disp.Rows.Count;
                // dispCount, taken just above, is dt_Disp's length before any relation rows are
                // appended here. Each failure path below trims dt_Disp back to that length, so
                // relations created for a failed save do not stay in memory.
                if (dt_qpriceUpt.GetRowCount() > 0)
                {
                    foreach (DataRow item in dt_qpriceUpt.Rows)
                    {
                        
                        // An empty or "0" QDA_QDRID means the quote has no relation yet, so a new
                        // dt_Disp row is created with a server-issued ID.
                        if (string.IsNullOrWhiteSpace(item["QDA_QDRID"].ToString()) ||
                            item["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow dr_new = dt_Disp.NewRow();
                            string newId = string.Empty;
                            try
                            {
                                // The next value of the relation sequence is requested from the
                                // server; an exception here aborts the whole save after trimming
                                // dt_Disp.
                                Dictionary<string, string> dicPam = new Dictionary<string, string>();
                                dicPam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicPam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string strTableJson_ID = JsonConvertHelper.DicToTableJson(dicPam, "TAB_SEQUENCE_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.HuiYuan, MethodName.qryTAB_SEQUENCE, strTableJson_ID);
                                if (Utility.IsTranOK(ds) && ds.GetRowCount() > 0)
                                {
                                    newId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // A call that returns no sequence value is treated the same as a
                            // failed call.
                            if (string.IsNullOrWhiteSpace(newId))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            
                            // The new relation takes its use-site name and code from the use-site
                            // editor and the fee type from strFeeType, while name and site text
                            // come from the quote. Adding it as an Added row is what puts it into
                            // the relation add table later.
                            dr_new["QDR_ID"] = newId;
                            dr_new["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            dr_new["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            dr_new["QDR_FEETYPE"] = strFeeType;
                            dr_new["QDR_RELATIONID"] = "1";
                            dr_new["QDR_RELATIONNAME"] = item["QDR_RELATIONNAME"];
                            dr_new["DISPSITENAME"] = item["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(dr_new);
                            // Writing the new ID back into the quote row links the quote to its
                            // relation in the update payload.
                            item["QDA_QDRID"] = newId;
                            // Same QE_SITECENTERCODE rule as for new quotes: the send-area count
                            // combined with the "全部" check chooses 3, 2 or 1, or leaves the value
                            // unchanged.
                            Dictionary<string, string> dicPam1 = new Dictionary<string, string>();
                            dicPam1.Add("QSA_QSRID", item["QSA_QSRID"].ToString());
                            string strTableJson1 = JsonConvertHelper.DicToTableJson(dicPam1, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds_count = HttpHelper.TransData(ServerName.HuiYuan, MethodName.qrySENDAREA_COUNT, strTableJson1);
                            if (Utility.IsTranOK(ds_count))
                            {
                                if (ds_count.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds_count.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (item["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            item["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            item["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (item["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            item["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The quote already has a relation, so only that relation's name and
                            // site text are refreshed; the site-center code is then recomputed by
                            // the same rule.
                            DataRow[] drr = dt_Disp.Select(" QDR_ID='" + item["QDA_QDRID"].ToString() + "'");
                            if (drr != null && drr.Length > 0)
                            {
                                drr[0]["QDR_RELATIONNAME"] = item["QDR_RELATIONNAME"];
                                drr[0]["DISPSITENAME"] = item["QDR_RELATIONSITE"];
                            }
                            Dictionary<string, string> dicPam1 = new Dictionary<string, string>();
                            dicPam1.Add("QSA_QSRID", item["QSA_QSRID"].ToString());
                            string strTableJson1 = JsonConvertHelper.DicToTableJson(dicPam1, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds_count = HttpHelper.TransData(ServerName.HuiYuan, MethodName.qrySENDAREA_COUNT, strTableJson1);
                            if (Utility.IsTranOK(ds_count))
                            {
                                if (ds_count.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds_count.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (item["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            item["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            item["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (item["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            item["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //删除派送区域
                if (dt_qpriceDel.GetRowCount() > 0)
                {
                    foreach (DataRow item in dt_qpriceDel.Rows)
                    {
                        // The relation of each deleted quote is deleted too; the deleted dt_Disp
                        // rows are read back below through their Original version.
                        DataRow[] drr = dt_Disp.Select(" QDR_ID='" + item["QDA_QDRID"].ToString() + "'");
                        if (drr != null && drr.Length > 0)
                        {
                            drr[0].Delete();
                        }
                    }
                }
                // Each relation added in this save is expanded into detail rows. Site text
                // containing "全部" gives a single "全部" row; otherwise it gives one row per
                // destination that OfferHelper.TurnDataTable resolves, so two resolved sites give
                // two rows.
                DataTable dt_disareaAdd1 = dt_Disp.GetChanges(DataRowState.Added);
                if (dt_disareaAdd1.GetRowCount() > 0)
                {
                    foreach (DataRow item in dt_disareaAdd1.Rows)
                    {
                        if (item["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr_da = dt_disareaInsert.NewRow();
                            dr_da["QDA_QDRID"] = item["QDR_ID"];
                            dr_da["QDA_SITE"] = "全部";
                            dr_da["QDA_QEID"] = "1";
                            dt_disareaInsert.Rows.Add(dr_da);
                        }
                        else
                        {
                            DataTable dt_sites = OfferHelper.TurnDataTable(item["DISPSITENAME"].ToString());
                            if (dt_sites.GetRowCount() > 0)
                            {
                                foreach (DataRow v in dt_sites.Rows)
                                {
                                    DataRow dr_da = dt_disareaInsert.NewRow();
                                    dr_da["QDA_QDRID"] = item["QDR_ID"];
                                    dr_da["QDA_SITE"] = v["DESTINATION_NAME"].ToString();
                                    dr_da["QDA_QEID"] = "1";
                                    dt_disareaInsert.Rows.Add(dr_da);
                                }
                            }
                        }
                        // The relation row itself also goes to the relation add table, next to its
                        // detail rows.
                        dt_disareaAdd.ImportRow(item);
                    }

                }
                // For modified relations the whole current site list is rebuilt into the update
                // detail table, so all current sites are sent, not only the ones that changed.
                DataTable dt_disareaAdd2 = dt_Disp.GetChanges(DataRowState.Modified);
                if (dt_disareaAdd2.GetRowCount() > 0)
                {
                    foreach (DataRow item in dt_disareaAdd2.Rows)
                    {
                        if (item["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr_da = dt_disareaInsertUpdate.NewRow();
                            dr_da["QDA_QDRID"] = item["QDR_ID"];
                            dr_da["QDA_SITE"] = "全部";
                            dr_da["QDA_QEID"] = "1";
                            dt_disareaInsertUpdate.Rows.Add(dr_da);
                        }
                        else
                        {
                            DataTable dt_sites = OfferHelper.TurnDataTable(item["DISPSITENAME"].ToString());
                            if (dt_sites.GetRowCount() > 0)
                            {
                                foreach (DataRow v in dt_sites.Rows)
                                {
                                    DataRow dr_da = dt_disareaInsertUpdate.NewRow();
                                    dr_da["QDA_QDRID"] = item["QDR_ID"];
                                    dr_da["QDA_SITE"] = v["DESTINATION_NAME"].ToString();
                                    dr_da["QDA_QEID"] = "1";
                                    dt_disareaInsertUpdate.Rows.Add(dr_da);
                                }
                            }
                        }
                        dt_disareaUpdate.ImportRow(item);
                    }

                }

                // Deleted rows expose only their Original version, and reading the current value
                // would throw; only the ID, use site and fee type are carried into the delete
                // tables.
                DataTable dt_disareaAdd3 = dt_Disp.GetChanges(DataRowState.Deleted);
                if (dt_disareaAdd3.GetRowCount() > 0)
                {
                    foreach (DataRow item in dt_disareaAdd3.Rows)
                    {
                        DataRow dr_da = dt_disareaDelInsert.NewRow();
                        DataRow dr_disr = dt_disareaDel.NewRow();
                        dr_da["QDA_QDRID"] = item["QDR_ID", DataRowVersion.Original];
                        dr_disr["QDR_ID"] = item["QDR_ID", DataRowVersion.Original];
                        dr_disr["QDR_USESITE"] = item["QDR_USESITE", DataRowVersion.Original];
                        dr_disr["QDR_FEETYPE"] = item["QDR_FEETYPE", DataRowVersion.Original];
                        dt_disareaDelInsert.Rows.Add(dr_da);
                        dt_disareaDel.Rows.Add(dr_disr);
                        
                    }

                }
                // Detail tables are named DISAREA and relation tables DISPRELATION, each with an
                // ADD, UPT or DEL suffix matching how their rows were collected.
                dt_disareaInsert.TableName = "T_FINANCE_DISAREA_ADD";
                dt_disareaAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_disareaInsertUpdate.TableName = "T_FINANCE_DISAREA_UPT";
                dt_disareaUpdate.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_disareaDelInsert.TableName = "T_FINANCE_DISAREA_DEL";
                dt_disareaDel.TableName = "T_FINANCE_DISPRELATION_DEL";
                dsUpdate.Tables.Add(dt_disareaInsert);
                dsUpdate.Tables.Add(dt_disareaAdd);
                dsUpdate.Tables.Add(dt_disareaInsertUpdate);
                dsUpdate.Tables.Add(dt_disareaUpdate);
                dsUpdate.Tables.Add(dt_disareaDelInsert);
                dsUpdate.Tables.Add(dt_disareaDel);
               

                
                // Each deleted quote adds one formula delete row keyed by its QE_ID, so formulas
                // go with the quote in the same request.
                DataTable dt_formualDel = dt_Formulas.Clone();
                if (dt_qpriceDel.GetRowCount() > 0)
                { 
                    foreach (DataRow item in dt_qpriceDel.Rows)
                    {
                        DataRow dr_fm=dt_formualDel.NewRow();
                        dr_fm["FM_QEID"] = item["QE_ID"];
                        dt_formualDel.Rows.Add(dr_fm);
                    }
                }
            
                dt_formualDel.TableName = "T_FINANCE_FORMULAS_DEL";
                dsUpdate.Tables.Add(dt_formualDel);
                // Quotes, relations, site details and formula deletes are serialized together and
                // sent in one call.
                string strTableJson = JsonConvertHelper.MassDataSetConvertJson(dsUpdate);
                DataSet dst= HttpHelper.TransData(ServerName.HuiYuan, MethodName.saveQpriceAndDisareaAndDisprelation, strTableJson);
                if (Utility.IsTranOK(dst))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After success, dt_Disp is reloaded from the server and accepted, so the next
                    // save starts with no stale relation row states; the grids are then rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    // When the save fails, the relation rows appended during this attempt are
                    // removed so a retry does not add them twice.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {

                // Any exception is shown and logged, and Istool is cleared as on the other failure
                // paths.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
            finally
            {
                // The wait indicator is closed on every exit from the try block, early returns
                // included.
                CloseWait();
            }
        }

        /// <summary>
        /// 报价撤销
        /// </summary>
        public override void Revocation()
        {
            // Pending edits in the three bound data sources, dt_Disp and dt_Send are all discarded
            // together, so quote and relation data return to their last loaded state.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            // Utility.SetReadOnly is called with false on groupControl2's controls.
            Utility.SetReadOnly(groupControl2.Controls, false);
            // Focusing the first row of the visible grid can fire its FocusedRowChanged handler,
            // which reloads the send-area editor and the details from that row.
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
        /// 报价退出
        /// </summary>
        public override void Exit()
        {
            // The form closes straight away only when neither quote table has pending changes;
            // otherwise an OK/Cancel prompt decides. Pending changes in dt_Disp alone do not
            // trigger the prompt.
            if (!(dt_usingResult.GetChanges().GetRowCount() == 0 && dt_overResult.GetChanges().GetRowCount() == 0))
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Switching tabs reloads dt_Disp and accepts it, so relation edits made in memory and
            // not yet saved are dropped; the grids are then rebound.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        #endregion

        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null edit value is turned into an empty string so ToString can be called on it and
            // the dialog gets the current value as text.
            object oldPar = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frmSend = new FrmSendAreaMaintain(strFeeType, oldPar.ToString());
            frmSend.Owner = this;
            frmSend.ShowDialog();
            // The send-area list is rebound after the modal dialog closes, and the earlier
            // selection is put back unless it was empty.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(oldPar.ToString()))
            {
                this.txt_SendArea.EditValue = oldPar;
            }
            frmSend.Dispose();
        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                // Site text containing "全部" is used as it is and skips the site picker.
                string strDest = me_SiteText.Text;
                
                // Otherwise the ';'-separated text is parsed into site rows, edited in
                // FrmDispTreeSite, and joined back into text in the same format.
                if (!strDest.Contains("全部"))
                {
                    DataTable dtSite = OfferHelper.TurnDataTable(strDest);
                    FrmDispTreeSite frmSite = new FrmDispTreeSite();
                    frmSite.dt_result = dtSite;
                    frmSite.ShowDialog();
                    dtSite = frmSite.dt_result;
                    strDest = OfferHelper.DataSiteToString(dtSite);
                    me_SiteText.Text = strDest;
                    frmSite.Dispose();
                }
                // The resulting site text goes into QDR_RELATIONSITE of the focused quote on the
                // visible tab, which marks that row Modified so Save updates its relation.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    

                    DataRow drr = gv_UsingQprice.GetFocusedDataRow();
                    if (drr != null)
                    {
                        drr["QDR_RELATIONSITE"] = strDest;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow drr = gv_OverDueQprice.GetFocusedDataRow();
                    if (drr != null)
                    {
                        drr["QDR_RELATIONSITE"] = strDest;
                    }
                }

              
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 获取派送区域信息
        /// </summary>
        public void GetDisArea()
        {
            try
            {
                // The relation query is filtered by UPDATESTATUS "1", the form's fee type and the
                // trimmed use-site name.
                Dictionary<string, string> dicPam = new Dictionary<string, string>();
                dicPam.Add("UPDATESTATUS", "1");
                dicPam.Add("QDR_FEETYPE", strFeeType);
                dicPam.Add("QDR_USESITE", ube_QE_USERSITENAME.Text.Trim());
                string strTableJson = JsonConvertHelper.DicToTableJson(dicPam, "T_FINANCE_DISPRELATION_QRY");
                DataSet dstTable = HttpHelper.TransData(ServerName.HuiYuan, MethodName.qryT_FINANCE_DISPRELATION, strTableJson);
                if (Utility.IsTranOK(dstTable) && dstTable.Tables.Contains("T_FINANCE_DISPRELATION"))
                {
                    // The server table replaces dt_Disp as a whole; only the returned DISPRELATION
                    // table is used.
                    this.dt_Disp  = dstTable.Tables["T_FINANCE_DISPRELATION"];
                    if (dt_Disp.GetRowCount() > 0)
                    {
                        // DISPSITENAME exists only on the client and is filled by Save from the
                        // quote's site text; the lookup shows QDR_RELATIONNAME and stores QDR_ID.
                        dt_Disp.Columns.Add("DISPSITENAME");
                        txt_DispArea.Properties.DataSource = null;
                        this.txt_DispArea.Properties.Columns.Clear();
                        Utility.BindComboxIsSelect(dt_Disp, "QDR_ID", "QDR_RELATIONNAME", this.txt_DispArea);
                    }
                    else
                    {
                        //设置返回空数据
                        dt_Disp.Columns.Add("QDR_ID");
                        // An empty result gets the full relation column set, so Save can add rows
                        // and assign fields by name even when no relations exist yet.
                        dt_Disp.Columns.Add("QDR_QEID");
                        dt_Disp.Columns.Add("QDR_RELATIONID");
                        dt_Disp.Columns.Add("QDR_RELATIONNAME");
                        dt_Disp.Columns.Add("QDR_USESITE");
                        dt_Disp.Columns.Add("QDR_FEETYPE");
                        dt_Disp.Columns.Add("QDR_USESITEID");
                        dt_Disp.Columns.Add("QDR_USESITECODE");
                        dt_Disp.Columns.Add("QDR_NEW_USESITE");
                        dt_Disp.Columns.Add("QDR_NEW_USESITECODE");
                        dt_Disp.Columns.Add("QDR_NEW_USESITEID");
                        dt_Disp.Columns.Add("DISPSITENAME");
                        txt_DispArea.Properties.DataSource = null;
                        this.txt_DispArea.Properties.Columns.Clear();
                    }
                    // Accepting here makes the loaded rows the baseline, so only later edits count
                    // as changes.
                    dt_Disp.AcceptChanges();
                }
                else
                {
                    // When the query fails, the lookup is cleared but dt_Disp keeps whatever it
                    // held before.
                    txt_DispArea.Properties.DataSource = null;
                    this.txt_DispArea.Properties.Columns.Clear();
                }
               
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 将系统名称转化为对象
        /// XP;BJS;TGA
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        public DataTable TurnDataTable(string strDate)
        {
            // The result has dt_Site's schema. Whitespace and outer ';' are trimmed, the names are
            // split and de-duplicated, and each name keeps only its first match in dt_Site.
            DataTable dbSites = dt_Site.Clone();
            string strtrim = strDate.Trim();
            string strTrangit;
            // For example "A;B;A;" becomes "A;B;A" and then the distinct names A and B, giving at
            // most two rows. Blank input or input of only ';' returns an empty table.
            if (!string.IsNullOrWhiteSpace(strtrim.Trim(';')))
            {
                strTrangit = strtrim.Trim(';');
                foreach (string str in strTrangit.Split(';').Distinct().ToArray())
                {
                    // Single quotes are doubled so a site name containing one can't break the
                    // Select filter; names missing from dt_Site are dropped without notice.
                    DataRow[] dr = dt_Site.Select(" SITE_NAME='" + str.Replace("'", "''") + "'");
                    if (dr != null && dr.Length > 0)
                    {
                        dbSites.ImportRow(dr[0]);
                    }
                }
            }
            return dbSites;
        }
        /// <summary>
        /// 将对象转换成派送区域
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public string DataSiteToString(DataTable dt)
        {
            // Site names are joined with ';' in row order, so rows A and B give "A;B"; an empty
            // table gives an empty string.
            string str = string.Empty;
            if (dt.GetRowCount() > 0)
            {
                foreach (DataRow item in dt.Rows)
                {
                    // The separator is added only once the text so far is non-blank, so blank
                    // leading names add no ';'.
                    if (!string.IsNullOrWhiteSpace(str))
                    {
                        str += ";";
                    }
                    str += item["SITE_NAME"].ToString();
                }
            }
            return str;
        }

        /// <summary>
        /// 选中报价改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A null row, such as in an empty grid, leaves the editors as they are.
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // The Tag of txt_SendArea holds the name of the column it shows; the value is
                // copied before LoadDetail fills the rest from the same row.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
           
        }

        /// <summary>
        /// 选中报价改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // The editor's display text is written back into QSR_RELATIONNAME of the focused row
            // on the visible tab, which is why Save moves focus before reading changes.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME,txt_SendArea.Text);
            }
        }

       
    }
}
