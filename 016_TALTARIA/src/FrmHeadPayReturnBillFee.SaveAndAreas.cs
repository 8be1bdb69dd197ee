/*
 * Saves, undoes and closes the fee-quote editor, and keeps its side editors in step with the two
 * quote grids. The using tab (index 0) is backed by dt_usingResult and the overdue tab (index 1)
 * by dt_overResult. Save merges both tables' pending changes into add, update and delete sets and
 * works out QE_SITECENTERCODE for the added and updated rows. From those sets it derives changes
 * to the shared dt_Disp relation table and its per-site rows, then posts everything to the server
 * in one request. dt_Disp is reloaded after a successful save and on every tab switch, and rows
 * appended during a failed save are removed using the row count taken before the update loop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmHeadPayReturnBillFee : BaseFrm
    {
        #region 单击事件

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // The wait indicator is shown before the try block, so every return inside the try
            // still passes through the finally that closes it.
            ShowWait();
            // Focus moves off the grids to a date editor before any row states are read.
            date_Start.Focus();
            // Only the grid on the selected tab gets the forced-modified treatment below.
            GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow gvFocuus = gvSelect.GetFocusedDataRow();
                // Added or Modified rows already appear in GetChanges, so only an Unchanged
                // focused row is marked. Once marked, it is sent as an update even if none of its
                // own cells were edited.
                if (gvFocuus != null && gvFocuus.RowState == DataRowState.Unchanged)
                {
                    gvFocuus.SetModified();
                }
            }
            try
            {

                // Validation runs only for the visible tab, and only when its table has pending
                // changes and its grid shows rows. Changes pending on the hidden tab are still
                // saved below, but they are not validated here.
                if (this.tabInfo.SelectedTabPageIndex == 0 && Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0 && gv_UsingQprice.RowCount > 0)
                {
                    if (!ValitDataBox())
                    {
                        Istool = false;
                        return;
                    }
                }
                if (this.tabInfo.SelectedTabPageIndex == 1 && Utility.GetRowCount(this.dt_overResult.GetChanges()) > 0 && gv_OverDueQprice.RowCount > 0)
                {
                    if (!ValitDataBox())
                    {
                        Istool = false;
                        return;
                    }
                }

                // GetChanges returns copies, so the state changes made to these rows below do not
                // touch dt_usingResult or dt_overResult. An empty result leaves the variable null,
                // which the GetRowCount guards handle.
                DataTable dt_Change = this.dt_usingResult.GetChanges();
                DataTable dt_Change2 = this.dt_overResult.GetChanges();
                // All three output tables are cloned from dt_usingResult's schema. Rows from both
                // tabs are imported into them, so both result tables are expected to share that
                // column layout.
                DataTable dt_Result_Add = dt_usingResult.Clone();
                DataTable dt_Result_Upt = dt_usingResult.Clone();
                DataTable dt_Result_Del = dt_usingResult.Clone();
                if (Utility.GetRowCount(dt_Change) > 0)
                {
                    foreach (DataRow drChange in dt_Change.Rows)
                    {
                        // The three checks are independent ifs, but a row has only one RowState,
                        // so each row lands in at most one output table.
                        if (drChange.RowState == DataRowState.Added)
                        {
                            dt_Result_Add.ImportRow(drChange);
                        }
                        if (drChange.RowState == DataRowState.Modified)
                        {
                            dt_Result_Upt.ImportRow(drChange);
                        }
                        if (drChange.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row cannot be read through its current version. Rejecting
                            // the change on this copy restores its original values, so ImportRow
                            // copies a readable row into the delete set.
                            drChange.RejectChanges();
                            dt_Result_Del.ImportRow(drChange);
                        }
                    }
                }
                if (Utility.GetRowCount(dt_Change2) > 0)
                {
                    // The overdue tab's changes go through the same sorting into the same three
                    // tables, so one request carries both tabs' edits.
                    foreach (DataRow drChange in dt_Change2.Rows)
                    {
                        if (drChange.RowState == DataRowState.Added)
                        {
                            dt_Result_Add.ImportRow(drChange);
                        }
                        if (drChange.RowState == DataRowState.Modified)
                        {
                            dt_Result_Upt.ImportRow(drChange);
                        }
                        if (drChange.RowState == DataRowState.Deleted)
                        {
                            drChange.RejectChanges();
                            dt_Result_Del.ImportRow(drChange);
                        }
                    }
                }


                DataSet ds_Post = new DataSet();
                // These names label each table inside the JSON built from ds_Post further down.
                dt_Result_Add.TableName = "T_FINANCE_QPRICE_ADD";
                dt_Result_Upt.TableName = "T_FINANCE_QPRICE_UPT";
                dt_Result_Del.TableName = "T_FINANCE_QPRICE_DEL";
                ds_Post.Tables.Add(dt_Result_Add);
                ds_Post.Tables.Add(dt_Result_Upt);
                ds_Post.Tables.Add(dt_Result_Del);

                // Each relation table (dt_Disp clone) is paired with a site table from
                // OfferHelper.CreateDispSite. Together the three pairs hold the relation and site
                // rows to add, update and delete.
                DataTable dt_Disp_Add = dt_Disp.Clone();
                DataTable dt_DispSite_Add = OfferHelper.CreateDispSite();
                DataTable dt_Disp_Upt = dt_Disp.Clone();
                DataTable dt_DispSite_Upt = OfferHelper.CreateDispSite();
                DataTable dt_Disp_Del = dt_Disp.Clone();
                DataTable dt_DispSite_Del = OfferHelper.CreateDispSite();

                #region 判断rowstate

                if (Utility.GetRowCount(dt_Result_Add) > 0)
                {
                    foreach (DataRow drResult in dt_Result_Add.Rows)
                    {
                        // Each added quote row is matched to a relation row by QDA_QDRID = QDR_ID,
                        // and the relation's name and site text are copied onto it. If no relation
                        // row matches, nothing is created here.
                        DataRow[] dr_Disp = dt_Disp.Select(" QDR_ID='" + drResult["QDA_QDRID"].ToString() + "'");
                        if (dr_Disp != null && dr_Disp.Length > 0)
                        {
                            dr_Disp[0]["QDR_RELATIONNAME"] = drResult["QDR_RELATIONNAME"];
                            dr_Disp[0]["DISPSITENAME"] = drResult["QDR_RELATIONSITE"];
                        }

                        // For each added row, the server counts send-area records for the row's
                        // QSA_QSRID. That count and the row's site text set QE_SITECENTERCODE:
                        // count > 0 with "全部" in the text gives 3, count > 0 without it gives 2,
                        // and count 0 with "全部" gives 1. Count 0 without "全部" leaves the field
                        // unchanged. If the call fails or returns no rows, the field is also
                        // unchanged.
                        Dictionary<string, string> dic_CenterSite = new Dictionary<string, string>();
                        dic_CenterSite.Add("QSA_QSRID", drResult["QSA_QSRID"].ToString());
                        string jsonStr_CenterSite = JsonConvertHelper.DicToTableJson(dic_CenterSite, "T_FINANCE_SENDAREA_QRY");
                        DataSet dsResult_CenterSite = HttpHelper.TransData(ServerName.T_FINANCE, MethodName.qrySENDAREA_COUNT, jsonStr_CenterSite);
                        if (Utility.IsTranOK(dsResult_CenterSite))
                        {
                            if (Utility.GetRowCount(dsResult_CenterSite.Tables[0]) > 0)
                            {
                                if (int.Parse(dsResult_CenterSite.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (drResult["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        drResult["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        drResult["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else
                                {
                                    if (drResult["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        drResult["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                    }
                }

                // This records dt_Disp's row count before new relation rows are appended. Every
                // failure path below removes rows from this index onward. For example, 5 existing
                // rows plus 2 appended gives 7, and the loop removes index 5 twice.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(dt_Result_Upt) > 0)
                {
                    foreach (DataRow drResult in dt_Result_Upt.Rows)
                    {
                        // An update whose QDA_QDRID is blank or "0" has no relation row yet. A new
                        // relation row is created for it, keyed by a value fetched from the
                        // server.
                        if (string.IsNullOrWhiteSpace(drResult["QDA_QDRID"].ToString()) || drResult["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow drNew = dt_Disp.NewRow();
                            string strGuid = string.Empty;
                            try
                            {
                                // The server is asked for the next value of the named sequence for
                                // T_FINANCE_DISPRELATION. That value becomes the new QDR_ID.
                                Dictionary<string, string> dic_Tab = new Dictionary<string, string>();
                                dic_Tab.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic_Tab.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string jsonStr_Tab = JsonConvertHelper.DicToTableJson(dic_Tab, "TAB_SEQUENCE_QRY");
                                DataSet dsResult_Tab = HttpHelper.TransData(ServerName.T_FINANCE, MethodName.qryTAB_SEQUENCE, jsonStr_Tab);
                                if (Utility.IsTranOK(dsResult_Tab) && Utility.GetRowCount(dsResult_Tab) > 0)
                                {
                                    strGuid = dsResult_Tab.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    // If the sequence cannot be fetched, the save stops before
                                    // anything is posted. Relation rows appended earlier in this
                                    // loop are removed so dt_Disp is back to its previous size.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                    Istool = false;
                                    return;
                                }
                            }
                            catch (Exception)
                            {

                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }

                            // The new relation row takes its use site from the site picker's text
                            // and SITE_CODE result, and its fee type from strFeeType. Its name and
                            // site text are copied from the quote row.
                            drNew["QDR_ID"] = strGuid;
                            drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            drNew["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drNew["QDR_FEETYPE"] = strFeeType;
                            drNew["QDR_RELATIONID"] = "1";
                            drNew["QDR_RELATIONNAME"] = drResult["QDR_RELATIONNAME"];
                            drNew["DISPSITENAME"] = drResult["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(drNew);
                            // The new id is written into the copied update row held in ds_Post, so
                            // the posted update carries the link to the relation row created here.
                            drResult["QDA_QDRID"] = strGuid;
                            Dictionary<string, string> dic_CenterSite = new Dictionary<string, string>();
                            dic_CenterSite.Add("QSA_QSRID", drResult["QSA_QSRID"].ToString());
                            string jsonStr_CenterSite = JsonConvertHelper.DicToTableJson(dic_CenterSite, "T_FINANCE_SENDAREA_QRY");
                            // QE_SITECENTERCODE is derived with the same count-and-"全部" rule used
                            // for added rows.
                            DataSet dsResult_CenterSite = HttpHelper.TransData(ServerName.T_FINANCE, MethodName.qrySENDAREA_COUNT, jsonStr_CenterSite);
                            if (Utility.IsTranOK(dsResult_CenterSite))
                            {
                                if (Utility.GetRowCount(dsResult_CenterSite.Tables[0]) > 0)
                                {
                                    if (int.Parse(dsResult_CenterSite.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (drResult["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drResult["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            drResult["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (drResult["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drResult["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An update that already has a relation id refreshes the matching
                            // dt_Disp row's name and site text. That leaves the relation row
                            // Modified, so it is re-sent below with its site list rebuilt.
                            DataRow[] dr_Disp = dt_Disp.Select(" QDR_ID='" + drResult["QDA_QDRID"].ToString() + "'");
                            if (dr_Disp != null && dr_Disp.Length > 0)
                            {
                                dr_Disp[0]["QDR_RELATIONNAME"] = drResult["QDR_RELATIONNAME"];
                                dr_Disp[0]["DISPSITENAME"] = drResult["QDR_RELATIONSITE"];
                            }
                            Dictionary<string, string> dic_CenterSite = new Dictionary<string, string>();
                            dic_CenterSite.Add("QSA_QSRID", drResult["QSA_QSRID"].ToString());
                            string jsonStr_CenterSite = JsonConvertHelper.DicToTableJson(dic_CenterSite, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsResult_CenterSite = HttpHelper.TransData(ServerName.T_FINANCE, MethodName.qrySENDAREA_COUNT, jsonStr_CenterSite);
                            if (Utility.IsTranOK(dsResult_CenterSite))
                            {
                                if (Utility.GetRowCount(dsResult_CenterSite.Tables[0]) > 0)
                                {
                                    if (int.Parse(dsResult_CenterSite.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (drResult["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drResult["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            drResult["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (drResult["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drResult["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Deleting a quote deletes its matching relation row. The Deleted state then sends
                // that relation to the delete tables.
                if (Utility.GetRowCount(dt_Result_Del) > 0)
                {
                    foreach (DataRow drResult in dt_Result_Del.Rows)
                    {
                        DataRow[] dr_Disp = dt_Disp.Select(" QDR_ID='" + drResult["QDA_QDRID"].ToString() + "'");
                        if (dr_Disp != null && dr_Disp.Length > 0)
                        {
                            dr_Disp[0].Delete();
                        }
                    }
                }
                // Relation rows added in dt_Disp, including the ones created for link-less
                // updates, are expanded into site rows.
                DataTable dt_Add = dt_Disp.GetChanges(DataRowState.Added);
                if (Utility.GetRowCount(dt_Add) > 0)
                {
                    foreach (DataRow drDisp in dt_Add.Rows)
                    {
                        // A site text without "全部" is turned into a table by
                        // OfferHelper.TurnDataTable, and each returned row adds one site row using
                        // its DESTINATION_NAME. A text containing "全部" adds a single "全部" site row
                        // instead.
                        if (!drDisp["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataTable dt_tmp = OfferHelper.TurnDataTable(drDisp["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt_tmp) > 0)
                            {
                                foreach (DataRow dr_tmp in dt_tmp.Rows)
                                {
                                    DataRow drNew_DispSite = dt_DispSite_Add.NewRow();
                                    drNew_DispSite["QDA_QDRID"] = drDisp["QDR_ID"];
                                    drNew_DispSite["QDA_SITE"] = dr_tmp["DESTINATION_NAME"].ToString();
                                    drNew_DispSite["QDA_QEID"] = "1";
                                    dt_DispSite_Add.Rows.Add(drNew_DispSite);
                                }
                            }
                        }
                        else
                        {
                            DataRow drNew_DispSite = dt_DispSite_Add.NewRow();
                            drNew_DispSite["QDA_QDRID"] = drDisp["QDR_ID"];
                            drNew_DispSite["QDA_SITE"] = "全部";
                            drNew_DispSite["QDA_QEID"] = "1";
                            dt_DispSite_Add.Rows.Add(drNew_DispSite);
                        }
                        // The relation row itself is copied into the add table after its site rows
                        // are built. Site rows always carry QDA_QEID "1".
                        dt_Disp_Add.ImportRow(drDisp);
                    }
                }

                // Modified relation rows get the same site expansion. Their complete site list
                // goes into the update tables.
                DataTable dt_Update = dt_Disp.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dt_Update) > 0)
                {
                    foreach (DataRow drDisp in dt_Update.Rows)
                    {
                        if (!drDisp["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataTable dt_tmp = OfferHelper.TurnDataTable(drDisp["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt_tmp) > 0)
                            {
                                foreach (DataRow dr_tmp in dt_tmp.Rows)
                                {
                                    DataRow drNew_DispSite = dt_DispSite_Upt.NewRow();
                                    drNew_DispSite["QDA_QDRID"] = drDisp["QDR_ID"];
                                    drNew_DispSite["QDA_SITE"] = dr_tmp["DESTINATION_NAME"].ToString();
                                    drNew_DispSite["QDA_QEID"] = "1";
                                    dt_DispSite_Upt.Rows.Add(drNew_DispSite);
                                }
                            }
                        }
                        else
                        {
                            DataRow drNew_DispSite = dt_DispSite_Upt.NewRow();
                            drNew_DispSite["QDA_QDRID"] = drDisp["QDR_ID"];
                            drNew_DispSite["QDA_SITE"] = "全部";
                            drNew_DispSite["QDA_QEID"] = "1";
                            dt_DispSite_Upt.Rows.Add(drNew_DispSite);
                        }
                        dt_Disp_Upt.ImportRow(drDisp);
                    }
                }

                DataTable dt_Delete = dt_Disp.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dt_Delete) > 0)
                {
                    foreach (DataRow drDisp in dt_Delete.Rows)
                    {
                        // Deleted rows only expose their Original version. The key, use site and
                        // fee type are read from it so the server can identify which relation and
                        // site rows to remove.
                        DataRow drNew_DispSite = dt_DispSite_Del.NewRow();
                        DataRow drNew_Dispattery = dt_Disp_Del.NewRow();
                        drNew_DispSite["QDA_QDRID"] = drDisp["QDR_ID",DataRowVersion.Original];
                        drNew_Dispattery["QDR_ID"] = drDisp["QDR_ID", DataRowVersion.Original];
                        drNew_Dispattery["QDR_USESITE"] = drDisp["QDR_USESITE", DataRowVersion.Original];
                        drNew_Dispattery["QDR_FEETYPE"] = drDisp["QDR_FEETYPE", DataRowVersion.Original];
                        dt_DispSite_Del.Rows.Add(drNew_DispSite);
                        dt_Disp_Del.Rows.Add(drNew_Dispattery);
                    }
                }

                DataSet ds_PostQprice = new DataSet();
                dt_DispSite_Add.TableName = "T_FINANCE_DISAREA_ADD";
                dt_Disp_Add.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_DispSite_Upt.TableName = "T_FINANCE_DISAREA_UPT";
                dt_Disp_Upt.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_DispSite_Del.TableName = "T_FINANCE_DISAREA_DEL";
                dt_Disp_Del.TableName = "T_FINANCE_DISPRELATION_DEL";
                ds_Post.Tables.Add(dt_DispSite_Add);
                ds_Post.Tables.Add(dt_Disp_Add);
                ds_Post.Tables.Add(dt_DispSite_Upt);
                ds_Post.Tables.Add(dt_Disp_Upt);
                ds_Post.Tables.Add(dt_DispSite_Del);
                ds_Post.Tables.Add(dt_Disp_Del);

                // Each deleted quote also adds a formulas-delete row whose FM_QEID is the quote's
                // QE_ID.
                DataTable dt_Formulas_Del = dt_Formulas.Clone();
                if (Utility.GetRowCount(dt_Result_Del) > 0)
                {
                    foreach (DataRow drResult in dt_Result_Del.Rows)
                    {
                        DataRow drFormulas = dt_Formulas_Del.NewRow();
                        drFormulas["FM_QEID"] = drResult["QE_ID"];
                        dt_Formulas_Del.Rows.Add(drFormulas);
                    }
                }
                dt_Formulas_Del.TableName = "T_FINANCE_FORMULAS_DEL";
                ds_Post.Tables.Add(dt_Formulas_Del);

                // All ten tables in ds_Post (three quote, six relation/site, one formulas) are
                // serialised and sent in a single request.
                string strJson = JsonConvertHelper.MassDataSetConvertJson(ds_Post);
                DataSet dsResult = HttpHelper.TransData(ServerName.T_FINANCE, MethodName.saveQpriceAndDisareaAndDisprelation, strJson);
                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful save, dt_Disp is replaced with freshly loaded data and
                    // accepted, so the next save starts from an empty change set.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    // If the post fails, the relation rows appended during this call are removed
                    // again. The quote tables keep their pending changes, so the user can retry.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception is shown and logged, and Istool is set to false as on the other
                // failure paths. dt_Disp is not trimmed on this path.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
            finally
            {
                this.CloseWait();
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Undo cancels edits in all three data sources and rolls back both relation and
            // send-area tables, whichever tab is showing.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            // The fields in groupControl2 are set back to editable, and the visible grid returns
            // to its first row, which moves the focused row.
            Utility.SetReadOnly(groupControl2.Controls, false);
            if ((tabInfo.SelectedTabPageIndex == 0))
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
            // The confirm prompt appears only when either tab's result table has pending changes.
            // Choosing Cancel keeps the form open with those changes intact.
            if (Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(this.dt_overResult.GetChanges()) > 0)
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
        #endregion

        #region 事件
        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Switching tabs reloads dt_Disp for the current fee type and accepts its changes.
            // Only edits made after the reload then show up in GetChanges during Save.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null editor value becomes an empty string, so the maintenance dialog always
            // receives a string.
            object strSite = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain FrmSite = new FrmSendAreaMaintain(strFeeType, strSite.ToString());
            FrmSite.Owner = this;
            FrmSite.ShowDialog();
            FrmSite.Dispose();
            // The send-area list is reloaded after the dialog closes. The value read before the
            // dialog is then put back into the editor, but only if it was not blank.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(strSite.ToString()))
            {
                txt_SendArea.EditValue = strSite;
            }
        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                // A site text containing "全部" is used as it is, with no dialog. Any other text is
                // converted to a table, edited in the tree dialog, and converted back into the
                // site text.
                string strResult = me_SiteText.Text;
                if (!strResult.Contains("全部"))
                {

                    DataTable dt_result = OfferHelper.TurnDataTable(strResult);
                    FrmDispTreeSite info = new FrmDispTreeSite();
                    info.dt_result = dt_result;
                    info.ShowDialog();
                    dt_result = info.dt_result;
                    info.Dispose();
                    strResult = OfferHelper.DataSiteToString(dt_result);

                    this.me_SiteText.Text = strResult;
                }

                // The resulting text is written to QDR_RELATIONSITE on the focused row of the
                // visible tab's grid. Nothing is written if that grid has no focused row.
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strResult;
                    }
                }
                if (this.tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strResult;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

            DataRow drInfo = gv_UsingQprice.GetFocusedDataRow();
            if (drInfo != null)
            {
                // txt_SendArea.Tag holds the name of the column that the editor shows. Each change
                // of focused row refreshes the editor from that column and then loads the row's
                // details.
                txt_SendArea.EditValue = drInfo[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(drInfo);
            }
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow drInfo = gv_OverDueQprice.GetFocusedDataRow();
            if (drInfo != null)
            {
                // The overdue grid fills the editor the same way as the using grid.
                txt_SendArea.EditValue = drInfo[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(drInfo);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // When the send-area editor loses focus, its text is written to the QSR_RELATIONNAME
            // cell of the active grid's focused row.
            if (tabInfo.SelectedTabPageIndex == 1)
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, this.txt_SendArea.Text);
            else
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, this.txt_SendArea.Text);
        }
        #endregion        
    }
}
