/*
 * Saves, reverts and closes the trunk-line quote screen, and handles the tab, grid-focus and
 * delivery-area events around it. Save gathers the pending changes of both quote tables
 * (dt_usingResult for the in-use tab, dt_overResult for the expired tab) and sorts them into add,
 * update and delete tables. It then builds or updates the delivery-relation rows in dt_Disp,
 * derives their per-site area rows, and sends all ten tables to the server in one call. dt_Disp is
 * shared state: Save appends rows to it and removes them again on failure, and Save and the
 * tab-change handler both reload it from the server. The focus handlers copy the focused quote
 * into the editors, and the editor and button handlers write edits back into the focused row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace TALTARIA
{
    /// <summary>
    /// 干线报价
    /// </summary>
    public partial class FrmTrunkLineFee : BaseFrm
    {
        public override void Save()
        {
            // 派送费用
            ShowWait();
            // Moving focus to the date editor first lets an editor being left finish, such as
            // txt_SendArea, whose Leave handler writes its text into the focused row, so that edit
            // is in the table before changes are read.
            date_Start.Focus();
            // Tab index 1 is the expired-quote grid and any other index is the in-use grid; the
            // same rule picks the grid in Revocation and the editor handlers.
            DevExpress.XtraGrid.Views.Grid.GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow drSelect = gvSelect.GetFocusedDataRow();

                // Marking an unchanged focused row as Modified puts it into GetChanges, so it is
                // sent as an update and its relation and QE_SITECENTERCODE are recomputed even
                // when only detail editors were touched.
                if (drSelect != null && drSelect.RowState == DataRowState.Unchanged) drSelect.SetModified();
            }

            try
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Validation runs only for the visible tab and only when that tab's table has
                    // pending changes and its grid shows rows; a failed check clears Istool and
                    // stops before anything is sent.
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

                #region 数据拆分

                //拆分数据
                DataTable add = dt_usingResult.GetChanges();

                // GetChanges returns copies, so the RejectChanges calls below only affect these
                // copies and leave the grid tables as they are.
                DataTable ter = dt_overResult.GetChanges();
                // Rows from both tabs go into the same three tables, which are cloned from
                // dt_usingResult, so both quote tables are treated as sharing one schema.
                DataTable dtAdd = dt_usingResult.Clone();

                DataTable dtEdit = dt_usingResult.Clone();

                DataTable dtDel = dt_usingResult.Clone();

                if (add.GetRowCount() > 0)
                {

                    foreach (DataRow dr in add.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtEdit.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A deleted row's current values cannot be read, so the copy is rolled
                            // back to its original values first; later steps read QDA_QDRID and
                            // QE_ID from these rows in dtDel.
                            dr.RejectChanges();
                            dtDel.ImportRow(dr);
                        }
                    }
                }

                if (ter.GetRowCount() > 0)
                {

                    foreach (DataRow dr in ter.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtEdit.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {

                            dr.RejectChanges();
                            dtDel.ImportRow(dr);
                        }
                    }
                }

                // The DataSet holds these table objects themselves, so the QE_SITECENTERCODE and
                // QDA_QDRID values written into dtAdd and dtEdit rows further down are still part
                // of the payload when it is serialized.
                DataSet ds = new DataSet();
                dtAdd.TableName = "T_FINANCE_QPRICE_ADD";

                dtEdit.TableName = "T_FINANCE_QPRICE_UPT";

                dtDel.TableName = "T_FINANCE_QPRICE_DEL";

                ds.Tables.Add(dtAdd);
                ds.Tables.Add(dtEdit);
                ds.Tables.Add(dtDel);

                // Relation tables (dtS*) share dt_Disp's schema, while the area tables (dtD*) come
                // from OfferHelper.CreateDispSite; each relation row gets one or more area rows
                // linked through QDA_QDRID.
                DataTable dtSAdd = dt_Disp.Clone();

                DataTable dtDAdd = OfferHelper.CreateDispSite(); //派送地区 新增表

                DataTable dtSEdit = dt_Disp.Clone();

                DataTable dtDEdit = OfferHelper.CreateDispSite(); //派送地区 编辑表

                DataTable dtSDel = dt_Disp.Clone();

                DataTable dtDDel = OfferHelper.CreateDispSite(); //派送地区 删除表

                if (dtAdd.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtAdd.Rows)
                    {


                        // A new quote whose QDA_QDRID already matches a relation row copies its
                        // relation name and site text into that row, which marks the row Modified
                        // so it is picked up by the edit pass below.
                        DataRow[] drNew = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drNew != null && drNew.Length > 0)
                        {
                            drNew[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];

                            drNew[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];

                        }

                        Dictionary<String, String> paramAreaA = new Dictionary<String, String>();
                        paramAreaA.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        String dsJsonAreaA = JsonConvertHelper.DicToTableJson(paramAreaA, "T_FINANCE_SENDAREA_QRY");
                        // The server returns a send-area count for the quote's QSA_QSRID, and
                        // together with the site text it sets QE_SITECENTERCODE: count above zero
                        // with "全部" in the site gives 3, above zero without it gives 2, zero with
                        // "全部" gives 1, and zero without "全部" leaves the value as it was.
                        DataSet dsAreaA = HttpHelper.TransData(ServerName.OfferAssist, MethodName.qrySENDAREA_COUNT, dsJsonAreaA);
                        if (Utility.IsTranOK(dsAreaA))
                        {
                            if (dsAreaA.Tables[0].GetRowCount() > 0)
                            {
                                if (int.Parse(dsAreaA.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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

                // Row count before any relation rows are appended; each failure path below removes
                // rows past this index, so dt_Disp is left as it was before the save.
                int dispCount = dt_Disp.Rows.Count;
                if (dtEdit.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtEdit.Rows)
                    {
                        // An empty or "0" QDA_QDRID means the quote has no relation row yet, so
                        // one is created under a key taken from the server sequence.
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow drDisp = dt_Disp.NewRow();
                            string strSequence = string.Empty;
                            try
                            {
                                Dictionary<String, String> paramSeq = new Dictionary<String, String>();
                                paramSeq.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                paramSeq.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                String dsJsonSeq = JsonConvertHelper.DicToTableJson(paramSeq, "TAB_SEQUENCE_QRY");
                                DataSet dsSeq = HttpHelper.TransData(ServerName.OfferAssist, MethodName.qryTAB_SEQUENCE, dsJsonSeq);
                                // strSequence stays empty unless the sequence call succeeds and
                                // returns a row, and the empty check below turns that case into
                                // the same failure message as an exception.
                                if (Utility.IsTranOK(dsSeq) && dsSeq.GetRowCount() > 0)
                                {
                                    strSequence = dsSeq.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            if (string.IsNullOrWhiteSpace(strSequence))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }

                            drDisp["QDR_ID"] = strSequence;
                            drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            // The using-site code comes from the site editor's selected Result, so
                            // a site must be chosen there before a new relation row can be built.
                            drDisp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drDisp["QDR_FEETYPE"] = strFeeType;
                            drDisp["QDR_RELATIONID"] = "1";
                            drDisp["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drDisp["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(drDisp);
                            // Writing the new key back into the quote row links the quote and its
                            // relation; because this row is in dtEdit, the updated key goes out
                            // with the quote update.
                            dr["QDA_QDRID"] = strSequence;
                        }
                        else
                        {
                            DataRow[] drNew = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drNew != null && drNew.Length > 0)
                            {
                                drNew[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];

                                drNew[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];

                            }
                        }

                        // Same count rule as for added quotes: 3, 2 or 1 depending on the count
                        // and "全部", or unchanged when the count is zero and the site text has no
                        // "全部".
                        Dictionary<String, String> paramAreaA = new Dictionary<String, String>();
                        paramAreaA.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        String dsJsonAreaA = JsonConvertHelper.DicToTableJson(paramAreaA, "T_FINANCE_SENDAREA_QRY");
                        DataSet dsAreaA = HttpHelper.TransData(ServerName.OfferAssist, MethodName.qrySENDAREA_COUNT, dsJsonAreaA);
                        if (Utility.IsTranOK(dsAreaA))
                        {
                            if (dsAreaA.Tables[0].GetRowCount() > 0)
                            {
                                if (int.Parse(dsAreaA.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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

                if (dtDel.GetRowCount() > 0)
                {
                    //删除区域
                    foreach (DataRow dr in dtDel.Rows)
                    {
                        //删除地区数据
                        DataRow[] drDel = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drDel != null && drDel.Length > 0)
                        {
                            drDel[0].Delete();
                        }
                    }

                }

                // Added relation rows include those just created for edited quotes; each becomes
                // one relation insert plus area rows, either a single "全部" row or one row per
                // destination parsed from DISPSITENAME, so three parsed destinations give three
                // area rows with the same QDA_QDRID.
                DataTable dtAreaAdd = dt_Disp.GetChanges(DataRowState.Added); //派送区域 新增数据

                if (dtAreaAdd.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtAreaAdd.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {

                            DataRow drTem = dtDAdd.NewRow();
                            drTem["QDA_QDRID"] = dr["QDR_ID"];
                            drTem["QDA_SITE"] = "全部";
                            drTem["QDA_QEID"] = "1";
                            dtDAdd.Rows.Add(drTem);


                        }
                        else
                        {
                            DataTable dtDis = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dtDis.GetRowCount() > 0)
                            {


                                foreach (DataRow dr1 in dtDis.Rows)
                                {
                                    DataRow drTem = dtDAdd.NewRow();
                                    drTem["QDA_QDRID"] = dr["QDR_ID"];
                                    drTem["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                    drTem["QDA_QEID"] = "1";
                                    dtDAdd.Rows.Add(drTem);
                                }
                            }

                        }
                        dtSAdd.ImportRow(dr);

                    }
                }

                // Modified relation rows are rebuilt the same way; the full list of area rows is
                // sent as updates, not just the ones that differ.
                DataTable dtAreaEdit = dt_Disp.GetChanges(DataRowState.Modified);

                if (dtAreaEdit.GetRowCount() > 0)
                {

                    foreach (DataRow dr in dtAreaEdit.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drTem = dtDEdit.NewRow();
                            drTem["QDA_QDRID"] = dr["QDR_ID"];
                            drTem["QDA_SITE"] = "全部";
                            drTem["QDA_QEID"] = "1";
                            dtDEdit.Rows.Add(drTem);


                        }
                        else
                        {
                            DataTable dtDis = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dtDis.GetRowCount() > 0)
                            {
                                foreach (DataRow dr1 in dtDis.Rows)
                                {
                                    DataRow drTem = dtDEdit.NewRow();
                                    drTem["QDA_QDRID"] = dr["QDR_ID"];
                                    drTem["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                    drTem["QDA_QEID"] = "1";
                                    dtDEdit.Rows.Add(drTem);
                                }
                            }

                        }
                        dtSEdit.ImportRow(dr);
                    }
                }

                // Deleted rows only expose their Original version, so only the key fields are read
                // from it: QDR_ID for the area delete, and QDR_ID, QDR_USESITE and QDR_FEETYPE for
                // the relation delete.
                DataTable dtAreaDel = dt_Disp.GetChanges(DataRowState.Deleted);

                if (dtAreaDel.GetRowCount() > 0)
                {

                    foreach (DataRow dr in dtAreaDel.Rows)
                    {
                        DataRow drDDel = dtDDel.NewRow();
                        DataRow drSDel = dtSDel.NewRow();
                        drDDel["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        drSDel["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        drSDel["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        drSDel["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];


                        dtDDel.Rows.Add(drDDel);
                        dtSDel.Rows.Add(drSDel);
                    }
                }

                dtDAdd.TableName = "T_FINANCE_DISAREA_ADD";
                dtSAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
                dtDEdit.TableName = "T_FINANCE_DISAREA_UPT";
                dtSEdit.TableName = "T_FINANCE_DISPRELATION_UPT";
                dtDDel.TableName = "T_FINANCE_DISAREA_DEL";
                dtSDel.TableName = "T_FINANCE_DISPRELATION_DEL";
                ds.Tables.Add(dtDAdd);
                ds.Tables.Add(dtSAdd);
                ds.Tables.Add(dtDEdit);
                ds.Tables.Add(dtSEdit);
                ds.Tables.Add(dtDDel);
                ds.Tables.Add(dtSDel);

                // Formula rows of each deleted quote are removed by QE_ID, read from the
                // rolled-back copies in dtDel.
                DataTable dtFormulasDel = dt_Formulas.Clone();
                if (dtDel.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtDel.Rows)
                    {
                        DataRow drTem = dtFormulasDel.NewRow();
                        drTem["FM_QEID"] = dr["QE_ID"];
                        dtFormulasDel.Rows.Add(drTem);
                    }
                }
                dtFormulasDel.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dtFormulasDel);
                #endregion
                // All quote, relation, area and formula tables go in one request, so the server
                // receives adds, updates and deletes together under these table names.
                String dsJson = JsonConvertHelper.MassDataSetConvertJson(ds);

                DataSet dsResult = HttpHelper.TransData(ServerName.OfferAssist, MethodName.saveQpriceAndDisareaAndDisprelation, dsJson);

                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // After a successful save dt_Disp is reloaded from the server so it holds the
                    // server's keys, and AcceptChanges clears the loaded rows' state so they are
                    // not sent again as new.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();

                }
                else
                {

                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips,
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Any exception in the save path is shown, logged and clears Istool; unlike the
                // explicit failure paths, this path does not trim rows added to dt_Disp.
                LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
        }

        /// <summary>
        /// Cancels the three bound data sources, rejects pending edits in dt_Disp and dt_Send,
        /// calls Utility.SetReadOnly with false on groupControl2's editors, and moves the visible
        /// grid to its first row.
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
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
            // Only the two quote tables are checked for unsaved changes; pending edits in dt_Disp
            // alone do not trigger the prompt.
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount() > 0)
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

        /// <summary>
        /// Switching tabs reloads dt_Disp from the server and accepts it, so any unsaved relation
        /// changes are dropped before the grids are rebound.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            // 重新绑定GridView
            this.BindGridData();
        }

        /// <summary>
        /// Opens the send-area maintenance dialog modally with the fee type and current value,
        /// reloads the send-area list afterwards, and puts the earlier value back when it was not
        /// blank.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // 派送区域增加按钮事件
            object obValue = (txt_SendArea.EditValue == null) ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frmSendArea = new FrmSendAreaMaintain(strFeeType, obValue.ToString());
            frmSendArea.Owner = this;
            frmSendArea.ShowDialog();
            frmSendArea.Dispose();
            BindSendArea();

            if (!string.IsNullOrWhiteSpace(obValue.ToString()))
            {
                txt_SendArea.EditValue = obValue;
            }
        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string rText = me_SiteText.Text;

                // Site text containing "全部" means all sites, so the tree picker is skipped and the
                // text is written to the row as it is; otherwise the text is parsed into a table,
                // edited in FrmDispTreeSite, and turned back into text.
                if (!rText.Contains("全部"))
                {
                    DataTable dt = OfferHelper.TurnDataTable(rText);

                    FrmDispTreeSite frmDisp = new FrmDispTreeSite();
                    frmDisp.dt_result = dt;
                    frmDisp.ShowDialog();

                    dt = frmDisp.dt_result;
                    frmDisp.Dispose();


                    rText = OfferHelper.DataSiteToString(dt);

                    me_SiteText.Text = rText;
                }


                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dRow = gv_UsingQprice.GetFocusedDataRow();
                    if (dRow != null)
                    {
                        // Writing QDR_RELATIONSITE marks the focused quote row Modified, so Save
                        // sends it as an update and rebuilds its area rows.
                        dRow["QDR_RELATIONSITE"] = rText;
                    }

                }

                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dRow = gv_OverDueQprice.GetFocusedDataRow();
                    if (dRow != null)
                    {
                        dRow["QDR_RELATIONSITE"] = rText;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // txt_SendArea.Tag holds the column name whose value is shown in the send-area
                // editor for the focused quote; LoadDetail then fills the other detail editors
                // from the same row.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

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
        /// Writes the send-area text back into the focused row of the visible grid; the expired tab
        /// passes the column's FieldName, the in-use tab passes the column object, and both set the
        /// same cell.
        /// </summary>
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            //使数据集中显示输入的新数据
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
