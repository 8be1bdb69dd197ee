/*
 * Saves the fee rows edited on this form and keeps the form's editors and tables in step with each
 * other. Save gathers the added, modified and deleted rows from dt_usingResult and dt_overResult
 * and turns them into matching dispatch-relation rows in the shared dt_Disp table and into
 * per-site area rows. It adds formula deletions and sends everything to the server in one request.
 * dt_Disp is shared state across the file: Save appends rows to it and trims them back to
 * dispCount when the save fails, and both a successful save and a tab change reload it from the
 * server. The remaining handlers undo edits, confirm closing while changes are unsaved, and copy
 * the send-area and site text between the editors and the focused grid row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmCenterRecDispFee : TALTARIA.BaseFrm
    {
        public override void Save()
        {
            // CloseWait sits in the finally block, so the wait indicator is closed even on the
            // early returns inside the try.
            ShowWait();
            // Moves focus away from the grids and editors before any row state or change set is
            // read below.
            date_Start.Focus();
            // Tab index 1 is the overdue grid and any other index is the using grid. The same
            // choice is made again on the next line to fetch the row.
            if ((tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice).SelectedRowsCount > 0)
            {
                DataRow drFocalrow = (tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice).GetFocusedDataRow();
                // Marking an untouched focused row as Modified puts it into GetChanges. It then
                // goes through the update path and gets its dispatch relation and send-area code
                // rebuilt.
                if (drFocalrow.RowState == DataRowState.Unchanged)
                {
                    // SetModified is only legal on an Unchanged row, which is why the state check
                    // above is needed.
                    drFocalrow.SetModified();
                }
            }
            #region 保存中心收取费用运费算法和分区信息
            try
            {
                // Validation runs only for the current tab, and only when that tab's table has
                // changes and its grid has rows. Edits left on the other tab are still saved, but
                // they are not validated.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        //验证界面录入是否有效
                        if (!ValitDataBox())
                        {
                            // Every failure path in Save sets Istool to false before leaving. The
                            // success path never sets it.
                            Istool = false;
                            return;
                        }
                    }
                       
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (dt_overResult.GetChanges().GetRowCount() > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        //验证界面录入是否有效
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
              
              
                // Changes from both tabs are collected whichever tab is showing. Both feed the
                // same three add, update and delete tables.
                DataTable dt_AddQprice = dt_usingResult.GetChanges();
                DataTable dt_AddOverQprice = dt_overResult.GetChanges();
                // Clone copies only the columns. ImportRow fills by column name, so overdue rows
                // land in tables that use the using-table layout.
                DataTable dt_Qpice_ADD = dt_usingResult.Clone();
                DataTable dt_Qpice_UPT = dt_usingResult.Clone();
                DataTable dt_Qpice_DEL = dt_usingResult.Clone();
                if (dt_AddQprice.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_AddQprice.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_Qpice_ADD.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_Qpice_UPT.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // The row belongs to the GetChanges copy, so dt_usingResult itself
                            // stays deleted. RejectChanges makes the deleted values readable
                            // again, and QDA_QDRID and QE_ID are read from them further down.
                            dr.RejectChanges();
                            dt_Qpice_DEL.ImportRow(dr);
                        }
                    }
                }
                if (dt_AddOverQprice.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_AddOverQprice.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_Qpice_ADD.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_Qpice_UPT.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // This is the same restore as above, for deleted overdue rows.
                            dr.RejectChanges();
                            dt_Qpice_DEL.ImportRow(dr);
                        }
                    }
                }
                // All tables built by Save go into this one DataSet. Each table name marks its set
                // in the single payload.
                DataSet myDataSet = new DataSet();
                dt_Qpice_ADD.TableName = "T_FINANCE_QPRICE_ADD";
                dt_Qpice_UPT.TableName = "T_FINANCE_QPRICE_UPT";
                dt_Qpice_DEL.TableName = "T_FINANCE_QPRICE_DEL";
                myDataSet.Tables.Add(dt_Qpice_ADD);
                myDataSet.Tables.Add(dt_Qpice_UPT);
                myDataSet.Tables.Add(dt_Qpice_DEL);


                // The dt_Disp clones hold dispatch-relation rows. The CreateDispSite tables hold
                // one area row per site of a relation.
                DataTable dt_DisAreaAdd = dt_Disp.Clone();
                DataTable dt_DisAreaAdd1 = OfferHelper.CreateDispSite();
                DataTable dt_DisAreaUpt = dt_Disp.Clone();
                DataTable dt_DisAreaUpt1 = OfferHelper.CreateDispSite();
                DataTable dt_DisAreaDel = dt_Disp.Clone();
                DataTable dt_DisAreaDel1 = OfferHelper.CreateDispSite();

                // dt_Qpice_ADD is already in myDataSet, so the QE_SITECENTERCODE values written in
                // this loop go into the payload. The server is queried once for each added row.
                if (dt_Qpice_ADD.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_Qpice_ADD.Rows)
                    {
                        // The filter is built by string concatenation on QDR_ID. Writing to the
                        // matched row marks it Modified, so the relation is picked up again in the
                        // Modified pass below.
                        DataRow[] drArray = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drArray != null && drArray.Length > 0)
                        {
                            drArray[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drArray[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }
                        //查询发货分区
                        Dictionary<string, string> dic3 = new Dictionary<string, string>();
                        dic3.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string Json3 = JsonConvertHelper.DicToTableJson(dic3, "T_FINANCE_SENDAREA_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.NodeServer, MethodName.qrySENDAREA_COUNT, Json3);
                        if (Utility.IsTranOK(ds)) {
                            if (ds.Tables[0].GetRowCount() > 0)
                            {
                                // The code depends on whether the send area has rows and whether
                                // the site text contains "全部". If the count is 4 and the text has
                                // "全部", the code is 3. If the count is 4 without it, the code is
                                // 2. If the count is 0 with it, the code is 1. If the count is 0
                                // without it, the code is left unchanged.
                                if (int.Parse(ds.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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

                // Records how many rows dt_Disp has before relations are appended. The failure
                // paths remove every row past this count, and nothing else.
                int dispCount = dt_Disp.Rows.Count;
                if (dt_Qpice_UPT.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_Qpice_UPT.Rows)
                    {
                        // An empty or "0" QDA_QDRID means the price row has no dispatch relation
                        // yet, so a new relation is created under a server-issued id.
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow drNew = dt_Disp.NewRow();
                            string QDR_ID = string.Empty;
                            #region 查出ID号放入
                            try
                            {
                                Dictionary<string, string> dicSeq = new Dictionary<string, string>();
                                dicSeq.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicSeq.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string JsonSeq = JsonConvertHelper.DicToTableJson(dicSeq, "TAB_SEQUENCE_QRY");
                                //查询表sequence
                                DataSet dschecktab = HttpHelper.TransData(ServerName.NodeServer, MethodName.qryTAB_SEQUENCE, JsonSeq);
                                // The id is taken from SEQUENCE_VALUE in the first returned row.
                                // If the call does not succeed or returns no rows, QDR_ID stays
                                // empty.
                                if (Utility.IsTranOK(dschecktab) && Utility.GetRowCount(dschecktab) > 0)
                                {
                                    QDR_ID = dschecktab.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                // Any exception while fetching the id ends the save. Relations
                                // appended earlier in this loop are removed first.
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            #endregion
                            // An empty id is treated the same as a failed server call.
                            if (string.IsNullOrWhiteSpace(QDR_ID))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }

                            drNew["QDR_ID"] = QDR_ID;
                            drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            // Result is indexed by "SITE_CODE", so a site must already be chosen
                            // in ube_QE_USERSITENAME at this point.
                            drNew["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drNew["QDR_FEETYPE"] = strFeeType;
                            drNew["QDR_RELATIONID"] = "1";
                            drNew["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drNew["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            // The new row is Added and is not accepted, so the Added pass below
                            // includes it.
                            dt_Disp.Rows.Add(drNew);
                            // The new id is written back to the price row. The update payload then
                            // carries the link to the new relation.
                            dr["QDA_QDRID"] = QDR_ID;

                            Dictionary<string, string> dic3 = new Dictionary<string, string>();
                            dic3.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string Json3 = JsonConvertHelper.DicToTableJson(dic3, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.NodeServer, MethodName.qrySENDAREA_COUNT, Json3);
                            if (Utility.IsTranOK(ds))
                            {
                                if (ds.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                            // The price row already has a relation, so only that relation's name
                            // and sites are refreshed, as in the added-row loop.
                            DataRow[] drArray = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drArray != null && drArray.Length > 0)
                            {
                                drArray[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                drArray[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }

                            Dictionary<string, string> dic3 = new Dictionary<string, string>();
                            dic3.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string Json3 = JsonConvertHelper.DicToTableJson(dic3, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.NodeServer, MethodName.qrySENDAREA_COUNT, Json3);
                            if (Utility.IsTranOK(ds))
                            {
                                if (ds.Tables[0].GetRowCount() > 0)
                                {
                                    // The same site-code rule applies here as in the added-row
                                    // loop: 3, 2 or 1 depending on the count and on "全部".
                                    if (int.Parse(ds.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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

                // Each deleted price removes the relation with the same id. Delete marks an
                // existing row as Deleted, but a row added earlier in this save is dropped
                // outright.
                if (dt_Qpice_DEL.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_Qpice_DEL.Rows)
                    {
                        DataRow[] drArray = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drArray != null && drArray.Length > 0)
                        {
                            drArray[0].Delete();
                        }
                    }
                }
                // The Added set includes the relations created in the update loop above. Each one
                // gets its area rows built here.
                DataTable dt_DisAreaAdd0 = dt_Disp.GetChanges(DataRowState.Added);
                if (dt_DisAreaAdd0.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_DisAreaAdd0.Rows)
                    {
                        // A site list containing "全部" becomes a single area row with site "全部".
                        // Any other list is split by TurnDataTable into one row per
                        // DESTINATION_NAME. For example, two sites give two area rows with the
                        // same QDA_QDRID.
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drDisArea =dt_DisAreaAdd1.NewRow();
                            drDisArea["QDA_QDRID"] = dr["QDR_ID"];
                            drDisArea["QDA_SITE"] = "全部";
                            drDisArea["QDA_QEID"] = "1";
                            dt_DisAreaAdd1.Rows.Add(drDisArea);
                        }

                        else
                        {
                            var dt_site = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt_site.GetRowCount() > 0)
                            {
                                foreach (DataRow dr0 in dt_site.Rows)
                                {
                                    DataRow drDisArea =dt_DisAreaAdd1.NewRow();
                                    drDisArea["QDA_QDRID"] = dr["QDR_ID"];
                                    drDisArea["QDA_SITE"] = dr0["DESTINATION_NAME"].ToString();
                                    drDisArea["QDA_QEID"] = "1";
                                    dt_DisAreaAdd1.Rows.Add(drDisArea);
                                }
                            }

                        }
                        // The relation row itself goes into the relation add table, next to its
                        // area rows.
                        dt_DisAreaAdd.ImportRow(dr);
                    }
                }
                // For each modified relation, the full area list is built again from the current
                // DISPSITENAME, not just the sites that changed.
                DataTable dt_DisAreaUpt0 = dt_Disp.GetChanges(DataRowState.Modified);
                if (dt_DisAreaUpt0.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_DisAreaUpt0.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drDisArea = dt_DisAreaUpt1.NewRow();
                            drDisArea["QDA_QDRID"] = dr["QDR_ID"];
                            drDisArea["QDA_SITE"] = "全部";
                            drDisArea["QDA_QEID"] = "1";
                            dt_DisAreaUpt1.Rows.Add(drDisArea);
                        }

                        else
                        {
                            var dt_site = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt_site.GetRowCount() > 0)
                            {
                                foreach (DataRow dr0 in dt_site.Rows)
                                {
                                    DataRow drDisArea = dt_DisAreaUpt1.NewRow();
                                    drDisArea["QDA_QDRID"] = dr["QDR_ID"];
                                    drDisArea["QDA_SITE"] = dr0["DESTINATION_NAME"].ToString();
                                    drDisArea["QDA_QEID"] = "1";
                                    dt_DisAreaUpt1.Rows.Add(drDisArea);
                                }
                            }

                        }
                        // Like the add path, the modified relation row is copied next to its
                        // rebuilt area rows.
                        dt_DisAreaUpt.ImportRow(dr);
                        
                    }
                }
                // Deleted rows only have an Original version, and reading their current values
                // would throw. So every field is read with DataRowVersion.Original.
                DataTable dt_DisAreaDel0 = dt_Disp.GetChanges(DataRowState.Deleted);
                if (dt_DisAreaDel0.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_DisAreaDel0.Rows)
                    {
                        DataRow drDisArea = dt_DisAreaDel1.NewRow();
                        DataRow drDisre = dt_DisAreaDel.NewRow();
                        // An area delete is keyed only by the relation id. A relation delete
                        // carries the id, the use site and the fee type.
                        drDisArea["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        drDisre["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        drDisre["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        drDisre["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        dt_DisAreaDel1.Rows.Add(drDisArea);
                        dt_DisAreaDel.Rows.Add(drDisre);
                    }

                }
                DataSet myDisDataSet = new DataSet();
                dt_DisAreaAdd1.TableName = "T_FINANCE_DISAREA_ADD";
                dt_DisAreaAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_DisAreaUpt1.TableName = "T_FINANCE_DISAREA_UPT";
                dt_DisAreaUpt.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_DisAreaDel1.TableName = "T_FINANCE_DISAREA_DEL";
                dt_DisAreaDel.TableName = "T_FINANCE_DISPRELATION_DEL";


                // The six relation and area tables join the price tables in myDataSet. One request
                // then saves prices, relations and areas together.
                myDataSet.Tables.Add(dt_DisAreaAdd1);
                myDataSet.Tables.Add(dt_DisAreaAdd);
                myDataSet.Tables.Add(dt_DisAreaUpt1);
                myDataSet.Tables.Add(dt_DisAreaUpt);
                myDataSet.Tables.Add(dt_DisAreaDel1);
                myDataSet.Tables.Add(dt_DisAreaDel);



                //公式
                DataTable dt_FORMULASDEL = dt_Formulas.Clone();
                // Formula deletes use the QE_ID of each deleted price. That value is readable only
                // because of the RejectChanges step earlier.
                if (dt_Qpice_DEL.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_Qpice_DEL.Rows)
                    {
                        DataRow dr_Formulas = dt_FORMULASDEL.NewRow();
                        dr_Formulas["FM_QEID"] = dr["QE_ID"];
                        dt_FORMULASDEL.Rows.Add(dr_Formulas);
                    }
                }

                dt_FORMULASDEL.TableName = "T_FINANCE_FORMULAS_DEL";
                myDataSet.Tables.Add(dt_FORMULASDEL);


                // The whole DataSet becomes one JSON payload for a single save call.
                string Json = JsonConvertHelper.MassDataSetConvertJson(myDataSet);

                DataSet ds2 = HttpHelper.TransData(ServerName.NodeServer, MethodName.saveQpriceAndDisareaAndDisprelation, Json);
                // The outcome comes only from IsTranOK on the reply. None of the individual tables
                // are checked separately.
                if (Utility.IsTranOK(ds2))
                {


                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After success, dt_Disp is replaced with a fresh copy from the server and
                    // accepted, so it starts again with no pending changes.
                    dt_Disp =  OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else {
                    // Relations appended during this save are trimmed on failure. Edits and
                    // deletes to rows that already existed in dt_Disp stay pending.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }

            }
            catch (Exception ex)
            {
                // An unexpected error is shown to the user and logged. Istool is cleared the same
                // way as on the other failure paths.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                Istool = false;

            }
            finally
            {
                // This runs on every exit path, including the early returns above.
                CloseWait();
            }
            #endregion
        }
        /// <summary>
        /// Discards pending edits in the three data sources and in the dispatch and send tables. It
        /// also makes groupControl2's controls editable again.
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            // Moving to the first row of the current grid can fire that grid's FocusedRowChanged.
            // The send-area editor and details are then reloaded from that row.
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
            // Both tabs are checked, so unsaved rows on the hidden tab also bring up the prompt.
            // Cancel leaves the form open.
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount() > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    Close();
                }
            }
            else { Close(); }
        }


        /// <summary>
        /// 切换T页时查询发货网点或投递网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

            // Each tab switch reloads dt_Disp from the server and accepts it. Any relation edits
            // that were not saved are dropped.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {

            // A null EditValue becomes an empty string, so the ToString calls below cannot fail.
            object oValue = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, oValue.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            // BindSendArea repopulates the editor after the dialog closes. The earlier value is
            // then put back, but only if it was not blank.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(oValue.ToString()))
            {
                txt_SendArea.EditValue = oValue;
            }
        }
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string Name = me_SiteText.Text;
                // Text containing "全部" skips the site tree. Other text goes from a table to the
                // dialog and back to text, so the dialog's choice replaces what was typed.
                if (!Name.Contains("全部"))
                {
                    DataTable dt = OfferHelper.TurnDataTable(Name);

                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dt;
                    frm.ShowDialog();

                    dt = frm.dt_result;
                    Name = OfferHelper.DataSiteToString(dt);
                    me_SiteText.Text = Name;
                }
                // The resulting site text is written to the focused row of the current tab, if
                // there is one. The row is then marked changed and is saved by Save.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = Name;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = Name;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // The column read for the send area is the one named by txt_SendArea's Tag.
                // LoadDetail then fills the rest of the editors from the same row.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // This does the same as the using-grid handler, but for the overdue grid.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // When the editor loses focus, its text is copied into QSR_RELATIONNAME of the focused
            // row in the current tab's grid. The overdue branch passes the column's FieldName,
            // while the using branch passes the column object.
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
