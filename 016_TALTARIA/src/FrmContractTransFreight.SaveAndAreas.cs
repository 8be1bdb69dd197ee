/*
 * Saves the freight quotation rows of both grid tabs, together with their dispatch-relation rows
 * and site lists, in one server call, and handles undo, exit, tab switching and the picker
 * buttons. Save collects pending changes from dt_usingResult and dt_overResult into add, update
 * and delete tables. It mirrors them into dt_Disp, the relation table that tab switching and
 * Revocation also use, derives site rows and formula deletions, and posts all ten tables as one
 * JSON payload. The picker button and the send-area box write into the focused grid row, and focus
 * changes copy that row back into the editors. dt_Disp is reloaded and accepted on every tab
 * switch and after each successful save, so its row states only reflect edits made since the last
 * load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmContractTransFreight : BaseFrm
    {
        /// <summary>
        /// Runs on every tab change and rebuilds the relation table from the server for the current
        /// fee type, so any unsaved dt_Disp edits are dropped.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            // Marks every freshly loaded row Unchanged, so the later GetChanges calls in Save see
            // only rows added, modified or deleted by that save.
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        /// <summary>
        /// Builds one save payload from both tabs' pending changes and posts it. Every failure path
        /// shows a message and sets Istool to false, and the finally block closes the wait
        /// indicator on all exits.
        /// </summary>
        public override void Save()
        {
            this.ShowWait();
            // Moves focus off the grids to a date editor before any grid rows are read.
            date_Start.Focus();

            #region　当选中一行时。判断该行是否修改。如果没有修改。给该行赋值为修改状态。 提交数据库会经过判断SETISMODIFED
            // Tab index 1 is the overdue grid and any other index the in-use grid. The marked row
            // then lands in dtUpt below even when nothing in it was edited.
            GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow row = gvSelect.GetFocusedDataRow();
                if (row != null && row.RowState == DataRowState.Unchanged)
                {
                    row.SetModified();
                }
            }
            #endregion

            try
            {
                // Validation runs only for the visible tab, and only when its table has pending
                // changes and its grid shows at least one row. A failed check returns before
                // anything is sent.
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

                // Both results are detached copies, so changing row states or values in them
                // leaves the grids' own tables untouched.
                DataTable dtChange = dt_usingResult.GetChanges();
                DataTable dtOverChange = dt_overResult.GetChanges();


                // The three tables are clones of the in-use schema, and rows from both tabs are
                // pooled into them. The in-use and overdue tables are therefore assumed to share a
                // column layout.
                DataTable dtAdd = dt_usingResult.Clone();
                DataTable dtUpt = dt_usingResult.Clone();
                DataTable dtDel = dt_usingResult.Clone();

                if (dtChange.GetRowCount() > 0)
                {
                    foreach (DataRow row in dtChange.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dtUpt.ImportRow(row);
                        }
                        // A Deleted row's current values cannot be read. Rejecting the change on
                        // the copy restores its original values, so ImportRow brings over a
                        // readable row carrying the id that is to be removed.
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            dtDel.ImportRow(row);
                        }
                    }
                }

                if (dtOverChange.GetRowCount() > 0)
                {
                    foreach (DataRow row in dtOverChange.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dtUpt.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            dtDel.ImportRow(row);
                        }
                    }
                }

                // Table names act as the keys the server reads. The payload ends up with three
                // price tables, six relation and site tables and one formula table.
                DataSet massDataSet = new DataSet();

                dtAdd.TableName = "T_FINANCE_QPRICE_ADD";
                dtUpt.TableName = "T_FINANCE_QPRICE_UPT";
                dtDel.TableName = "T_FINANCE_QPRICE_DEL";
                massDataSet.Tables.Add(dtAdd);
                massDataSet.Tables.Add(dtUpt);
                massDataSet.Tables.Add(dtDel);

                // For each of add, update and delete there is a relation table shaped like dt_Disp
                // and a site table from CreateDispSite. Every site row points at its relation
                // through QDA_QDRID.
                DataTable dtDisAdd = dt_Disp.Clone();
                DataTable dtDisAddSite = OfferHelper.CreateDispSite();
                DataTable dtDisUpt = dt_Disp.Clone();
                DataTable dtDisUptSite = OfferHelper.CreateDispSite();
                DataTable dtDisDel = dt_Disp.Clone();
                DataTable dtDisDelSite = OfferHelper.CreateDispSite();

                #region 增加
                // Added price rows only refresh an existing relation row that matches their
                // QDA_QDRID. Unlike the update branch, no new relation row is created here.
                if (dtAdd.GetRowCount() > 0)
                {
                    foreach (DataRow dtRow in dtAdd.Rows)
                    {
                        // Only the first matching relation row is updated. The name and site text
                        // are copied from the price row, and this turns the dt_Disp row Modified,
                        // so it is picked up by the modified-relation pass further down.
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dtRow["QDA_QDRID"].ToString() + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            rows[0]["QDR_RELATIONNAME"] = dtRow["QDR_RELATIONNAME"];
                            rows[0]["DISPSITENAME"] = dtRow["QDR_RELATIONSITE"];
                        }

                        #region 调用接口判断线路和全国全网
                        // Asks the server for a count tied to the row's QSA_QSRID, and the result
                        // sets QE_SITECENTERCODE on the copied row that is sent.
                        var param = new Dictionary<string, string>();
                        param.Add("QSA_QSRID", dtRow["QSA_QSRID"].ToString());
                        var json = JsonConvertHelper.DicToTableJson(param, "T_FINANCE_SENDAREA_QRY");
                        DataSet data = HttpHelper.TransData(ServerName.Finance, MethodName.qrySENDAREA_COUNT, json);
                        if (Utility.IsTranOK(data))
                        {
                            if (data.Tables[0].GetRowCount() > 0)
                            {
                                // Worked cases: COUNT 2 with the 全部 marker in the site text gives
                                // 3, and COUNT 2 without it gives 2. COUNT 0 with the marker gives
                                // 1, and COUNT 0 without it leaves the value as it was. A failed
                                // call or an empty result also leaves it unchanged, and a
                                // non-numeric COUNT makes int.Parse throw into the outer catch.
                                if (int.Parse(data.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (dtRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dtRow["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        dtRow["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else
                                {
                                    if (dtRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dtRow["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }
                #endregion

                #region 修改
                // Snapshot of the relation row count before this save appends anything. The
                // failure paths below trim dt_Disp back to this count, so relation rows created by
                // an aborted save do not linger.
                int dispCount = dt_Disp.Rows.Count;
                if (dtUpt.GetRowCount() > 0)
                {
                    foreach (DataRow dtRow in dtUpt.Rows)
                    {
                        // An empty id or the text "0" means the price row has no relation yet. A
                        // new one is created with an id drawn from the server sequence.
                        if (string.IsNullOrWhiteSpace(dtRow["QDA_QDRID"].ToString()) || dtRow["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow dtDisRow = dt_Disp.NewRow();
                            string qdrId = string.Empty;
                            try
                            {
                                // Requests the next value of the relation sequence for the
                                // relation table. If the call fails or yields no row, qdrId stays
                                // empty.
                                var seqParam = new Dictionary<string, string>();
                                seqParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                seqParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                var seqJson = JsonConvertHelper.DicToTableJson(seqParam, "TAB_SEQUENCE_QRY");
                                DataSet seqData = HttpHelper.TransData(ServerName.Finance, MethodName.qryTAB_SEQUENCE, seqJson);
                                if (Utility.IsTranOK(seqData) && seqData.GetRowCount() > 0)
                                {
                                    qdrId = seqData.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                // Removes relation rows appended earlier in this loop, then
                                // abandons the whole save.
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // A response without a usable id is treated like a failed call, so no
                            // relation row is ever added without an id.
                            if (string.IsNullOrWhiteSpace(qdrId))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }

                            // The new relation takes its use site from the send-site editor's text
                            // and SITE_CODE result. Its fee type comes from the form, its relation
                            // id is fixed at "1", and its name and site text come from the price
                            // row.
                            dtDisRow["QDR_ID"] = qdrId;
                            dtDisRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            dtDisRow["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            dtDisRow["QDR_FEETYPE"] = strFeeType;
                            dtDisRow["QDR_RELATIONID"] = "1";
                            dtDisRow["QDR_RELATIONNAME"] = dtRow["QDR_RELATIONNAME"];
                            dtDisRow["DISPSITENAME"] = dtRow["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(dtDisRow);
                            // Writing the id back into the copied price row makes the saved
                            // quotation point at the relation row being inserted in the same
                            // payload.
                            dtRow["QDA_QDRID"] = qdrId;

                            #region 调用接口判断线路和全国全网
                            var param = new Dictionary<string, string>();
                            param.Add("QSA_QSRID", dtRow["QSA_QSRID"].ToString());
                            var json = JsonConvertHelper.DicToTableJson(param, "T_FINANCE_SENDAREA_QRY");
                            DataSet data = HttpHelper.TransData(ServerName.Finance, MethodName.qrySENDAREA_COUNT, json);
                            if (Utility.IsTranOK(data))
                            {
                                if (data.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(data.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (dtRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dtRow["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            dtRow["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (dtRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dtRow["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // The price row already has a relation, so the matching dt_Disp row is
                            // refreshed. As in the add branch, that change places it in the
                            // modified-relation tables.
                            DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dtRow["QDA_QDRID"].ToString() + "'");
                            if (rows != null && rows.Length > 0)
                            {
                                rows[0]["QDR_RELATIONNAME"] = dtRow["QDR_RELATIONNAME"];
                                rows[0]["DISPSITENAME"] = dtRow["QDR_RELATIONSITE"];
                            }

                            #region 调用接口判断线路和全国全网
                            var param = new Dictionary<string, string>();
                            param.Add("QSA_QSRID", dtRow["QSA_QSRID"].ToString());
                            var json = JsonConvertHelper.DicToTableJson(param, "T_FINANCE_SENDAREA_QRY");
                            DataSet data = HttpHelper.TransData(ServerName.Finance, MethodName.qrySENDAREA_COUNT, json);
                            if (Utility.IsTranOK(data))
                            {
                                if (data.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(data.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (dtRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dtRow["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            dtRow["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (dtRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dtRow["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
                #endregion

                #region 删除
                // Each deleted price row deletes its matching relation row in dt_Disp. A row
                // already Added in this session is removed outright by Delete rather than marked,
                // so it never reaches the deleted-relation pass.
                if (dtDel.GetRowCount() > 0)
                {
                    foreach (DataRow dtRow in dtDel.Rows)
                    {
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dtRow["QDA_QDRID"].ToString() + "'");
                        if (rows != null && rows.Length>0)
                        {
                            rows[0].Delete();
                        }
                    }
                }

                #endregion

                #region 获取线路信息保存对象
                // Relation rows in Added state are those created in the update loop above. Each
                // one gets site rows and a copy in dtDisAdd.
                DataTable dt1 = dt_Disp.GetChanges(DataRowState.Added);
                if (dt1.GetRowCount() > 0)
                {
                    foreach (DataRow dtRow in dt1.Rows)
                    {
                        // A site text containing the 全部 marker becomes a single site row holding
                        // that marker. Other texts are split into one site row per destination, so
                        // a text naming three destinations yields three rows with the same
                        // QDA_QDRID.
                        if (dtRow["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow r = dtDisAddSite.NewRow();
                            {
                                r["QDA_QDRID"] = dtRow["QDR_ID"];
                                r["QDA_SITE"] = "全部";
                                r["QDA_QEID"] = "1";
                                dtDisAddSite.Rows.Add(r);
                            }
                        }
                        else
                        {
                            // An empty split result adds no site rows, but the relation row itself
                            // is still imported below.
                            DataTable dtTemp = OfferHelper.TurnDataTable(dtRow["DISPSITENAME"].ToString());

                            if (dtTemp.GetRowCount() > 0)
                            {
                                foreach (DataRow dr in dtTemp.Rows)
                                {
                                    DataRow r = dtDisAddSite.NewRow();
                                    {
                                        r["QDA_QDRID"] = dtRow["QDR_ID"];
                                        r["QDA_SITE"] = dr["DESTINATION_NAME"].ToString();
                                        r["QDA_QEID"] = "1";
                                        dtDisAddSite.Rows.Add(r);
                                    }
                                }
                            }
                        }

                        dtDisAdd.ImportRow(dtRow);
                    }
                }
                #endregion

                #region 获取线路信息修改对象
                // Same split as the added pass, applied to relation rows whose name or site text
                // was refreshed from a price row.
                DataTable dt2 = dt_Disp.GetChanges(DataRowState.Modified);
                if (dt2.GetRowCount() > 0)
                {
                    foreach (DataRow dtRow in dt2.Rows)
                    {
                        if (dtRow["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow r = dtDisUptSite.NewRow();
                            {
                                r["QDA_QDRID"] = dtRow["QDR_ID"];
                                r["QDA_SITE"] = "全部";
                                r["QDA_QEID"] = "1";
                                dtDisUptSite.Rows.Add(r);
                            }
                        }
                        else
                        {
                            DataTable dtTemp = OfferHelper.TurnDataTable(dtRow["DISPSITENAME"].ToString());

                            if (dtTemp.GetRowCount() > 0)
                            {
                                foreach (DataRow dr in dtTemp.Rows)
                                {
                                    DataRow r = dtDisUptSite.NewRow();
                                    {
                                        r["QDA_QDRID"] = dtRow["QDR_ID"];
                                        r["QDA_SITE"] = dr["DESTINATION_NAME"].ToString();
                                        r["QDA_QEID"] = "1";
                                        dtDisUptSite.Rows.Add(r);
                                    }
                                }
                            }
                        }

                        dtDisUpt.ImportRow(dtRow);
                    }
                }
                #endregion


                #region 获取线路信息删除对象
                // Deleted rows only expose their original version, so the id, use site and fee
                // type are read from it. The site table receives just the relation id, which is
                // enough to address all of that relation's sites.
                DataTable dt3 = dt_Disp.GetChanges(DataRowState.Deleted);
                if (dt3.GetRowCount() > 0)
                {
                    foreach (DataRow dtRow in dt3.Rows)
                    {
                        DataRow r = dtDisDelSite.NewRow();
                        DataRow row = dtDisDel.NewRow();

                        r["QDA_QDRID"] = dtRow["QDR_ID", DataRowVersion.Original];

                        row["QDR_ID"] = dtRow["QDR_ID", DataRowVersion.Original];
                        row["QDR_USESITE"] = dtRow["QDR_USESITE", DataRowVersion.Original];
                        row["QDR_FEETYPE"] = dtRow["QDR_FEETYPE", DataRowVersion.Original];

                        dtDisDelSite.Rows.Add(r);
                        dtDisDel.Rows.Add(row);
                    }
                }

                #endregion

                // The relation tables are renamed only now, after all rows are filled. The names
                // pair each site table with its relation table for add, update and delete.
                dtDisAddSite.TableName = "T_FINANCE_DISAREA_ADD";
                dtDisAdd.TableName = "T_FINANCE_DISPRELATION_ADD";

                dtDisUptSite.TableName = "T_FINANCE_DISAREA_UPT";
                dtDisUpt.TableName = "T_FINANCE_DISPRELATION_UPT";

                dtDisDelSite.TableName = "T_FINANCE_DISAREA_DEL";
                dtDisDel.TableName = "T_FINANCE_DISPRELATION_DEL";

                massDataSet.Tables.Add(dtDisAddSite);
                massDataSet.Tables.Add(dtDisAdd);

                massDataSet.Tables.Add(dtDisUptSite);
                massDataSet.Tables.Add(dtDisUpt);

                massDataSet.Tables.Add(dtDisDelSite);
                massDataSet.Tables.Add(dtDisDel);

                // Each deleted price row yields one formula row keyed by FM_QEID = QE_ID. This
                // lets the server drop the formulas of that quotation in the same call.
                DataTable dtFormulasDel = dt_Formulas.Clone();
                if (dtDel.GetRowCount() > 0)
                {
                    foreach (DataRow dtRow in dtDel.Rows)
                    {
                        DataRow dr = dtFormulasDel.NewRow();
                        dr["FM_QEID"] = dtRow["QE_ID"];
                        dtFormulasDel.Rows.Add(dr);
                    }
                }

                dtFormulasDel.TableName = "T_FINANCE_FORMULAS_DEL";
                massDataSet.Tables.Add(dtFormulasDel);

                // All ten tables go out in a single request, so prices, relations, sites and
                // formulas are saved together.
                string json1 = JsonConvertHelper.MassDataSetConvertJson(massDataSet);
                DataSet dsResult = HttpHelper.TransData(ServerName.Finance, MethodName.saveQpriceAndDisareaAndDisprelation, json1);

                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After success the relation table is reloaded from the server, which replaces
                    // the locally appended and deleted rows with the stored state before the grids
                    // are rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    // On rejection the appended relation rows are trimmed as in the sequence
                    // failure path. The grids keep their pending changes, so the user can retry.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }

            }
            catch (Exception ex)
            {
                // Catches parse errors, server call failures and any other error from the steps
                // above. It shows the message, logs it and flags failure through Istool.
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
        /// Undo discards edits held by the three data sources and the dt_Disp and dt_Send tables,
        /// and makes the editors in groupControl2 editable again.
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(this.groupControl2.Controls, false);
            // Returns focus to the first row of whichever grid the current tab shows.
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
        /// Closing is confirmed only when either price table still has pending changes. Choosing
        /// Cancel in the prompt keeps the form open.
        /// </summary>
        public override void Exit()
        {
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount() > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？",
                      ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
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
        /// Opens the maintenance dialog modally for the current fee type and send area, then
        /// refreshes the send-area list once the dialog has closed.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null editor value becomes an empty string so that ToString below can always be
            // called.
            var Destination_id = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmEmployeeMaintain frmSite = new FrmEmployeeMaintain(strFeeType, Destination_id.ToString()); ;
            frmSite.Owner = this;
            frmSite.ShowDialog();
            frmSite.Dispose();
            // After the list is rebound, the value captured before the dialog is put back whenever
            // there was one.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(Destination_id.ToString()))
            {
                txt_SendArea.EditValue = Destination_id;
            }
        }

        /// <summary>
        /// Lets the user pick dispatch sites and writes the chosen text into QDR_RELATIONSITE of
        /// the focused row on the current tab. Save later reads that column as the relation's site
        /// text.
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string dispSite = me_SiteText.Text;

                // A text containing the 全部 marker skips the picker and is written to the row as it
                // stands. Any other text is split into a table, edited in the tree dialog and
                // joined back into text.
                if (!dispSite.Contains("全部"))
                {
                    DataTable dt = OfferHelper.TurnDataTable(dispSite);
                    FrmDispTreeSite frmSite = new FrmDispTreeSite();
                    frmSite.dt_result = dt;
                    frmSite.ShowDialog();
                    dt = frmSite.dt_result;
                    frmSite.Dispose();
                    dispSite = OfferHelper.DataSiteToString(dt);
                    me_SiteText.Text = dispSite;
                }

                // When no row has focus, the chosen text stays only in the memo editor.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = dispSite;
                    }
                }

                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = dispSite;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Fills the send-area editor and the detail panel from the newly focused in-use row. The
        /// editor's Tag holds the name of the column to read.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow crtRow = gv_UsingQprice.GetFocusedDataRow();
            if (crtRow != null)
            {
                this.txt_SendArea.EditValue = crtRow[txt_SendArea.Tag.ToString()].ToString();
                this.LoadDetail(crtRow);
            }
        }

        /// <summary>
        /// Same as the in-use handler, applied to the overdue grid.
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow crtRow = gv_OverDueQprice.GetFocusedDataRow();
            if (crtRow != null)
            {
                this.txt_SendArea.EditValue = crtRow[txt_SendArea.Tag.ToString()].ToString();
                this.LoadDetail(crtRow);
            }
        }

        /// <summary>
        /// Copies the send-area editor's display text into QSR_RELATIONNAME of the focused row on
        /// the current tab when the editor loses focus.
        /// </summary>
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            if (this.tabInfo.SelectedTabPageIndex == 1)
            {
                // The overdue grid is addressed by field name and the in-use grid by column
                // object, and both point at the same QSR_RELATIONNAME column.
                this.gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, this.txt_SendArea.Text);
            }
            else
            {
                this.gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, this.txt_SendArea.Text);
            }
        }
    }
}
