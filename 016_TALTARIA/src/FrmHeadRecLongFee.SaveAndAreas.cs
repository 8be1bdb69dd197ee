/*
 * Collects the pending edits from two price grids, one per tab, and saves them to the price
 * service in a single request. The same request carries the dispatch-relation and dispatch-area
 * changes derived from those edits. Save sorts changed price rows into add, update and delete
 * tables. It keeps the form's dt_Disp table in step with each price row, asking the server for new
 * relation ids and send-area counts along the way. It then turns the changes in dt_Disp into
 * relation and area tables, posts everything as one JSON payload and reloads dt_Disp from the
 * server on success. The other handlers undo edits, close the form, switch tabs, pick send and
 * dispatch sites, and copy the focused row into the editors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;

namespace TALTARIA
{
    public partial class FrmHeadRecLongFee : BaseFrm
    {
        /// <summary>
        /// Stops at the first failure after showing a message, and every failure path sets
        /// BaseFrm.Istool to false. Rows that were appended to dt_Disp before the failure are
        /// trimmed back off. Because each early return sits inside the try, the finally block still
        /// runs and closes the wait indicator.
        /// </summary>
        public override void Save()
        {
            ShowWait();
            // Moves focus onto another control before any changes are read, so that a grid cell
            // still being edited can hand its value to the row first.
            date_Start.Focus();
            // Tab index 1 is the overdue grid and any other index is the in-use grid. The same
            // index test picks the table to validate below.
            DevExpress.XtraGrid.Views.Grid.GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow dr = gvSelect.GetFocusedDataRow();
                // Marking the focused row as modified puts it into GetChanges and sends it as an
                // update even if the user changed nothing. Rows that are already Added or Modified
                // keep their state.
                if (dr != null && dr.RowState == DataRowState.Unchanged)
                {
                    dr.SetModified();
                }
            }
            try
            {
                // Validation runs only for the active tab, and only when its table has changes and
                // its grid shows at least one row. Changes in the other tab's table are still
                // saved without this check.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 &&
                        gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            BaseFrm.Istool = false;
                            return;
                        }
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (Utility.GetRowCount(dt_overResult.GetChanges()) > 0 &&
                        gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            BaseFrm.Istool = false;
                            return;
                        }
                    }
                }

                // GetChanges returns null when a table has no changes, which is why every use
                // below goes through Utility.GetRowCount instead of reading Rows directly.
                DataTable dt = dt_usingResult.GetChanges();
                DataTable dt1 = dt_overResult.GetChanges();
                // All three buckets are clones of dt_usingResult, so rows from dt_overResult are
                // imported into the in-use schema.
                DataTable qpriceAdd = dt_usingResult.Clone();
                DataTable qpriceUpt = dt_usingResult.Clone();
                DataTable qpriceDel = dt_usingResult.Clone();
                if (Utility.GetRowCount(dt) > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            qpriceAdd.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            qpriceUpt.ImportRow(row);
                        }
                        // The values of a deleted row can't be read through its current version,
                        // so RejectChanges turns this copy back into an unchanged row before it is
                        // imported. Later steps can then read QDA_QDRID and QE_ID from the rows in
                        // qpriceDel. The rows in dt_usingResult itself are left as they were.
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            qpriceDel.ImportRow(row);
                        }
                    }
                }
                if (Utility.GetRowCount(dt1) > 0)
                {
                    foreach (DataRow row in dt1.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            qpriceAdd.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            qpriceUpt.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            qpriceDel.ImportRow(row);
                        }
                    }
                }

                // ds gathers every table of the single save request, and the server reads each one
                // by its TableName.
                DataSet ds = new DataSet();
                qpriceAdd.TableName = "T_FINANCE_QPRICE_ADD";
                qpriceUpt.TableName = "T_FINANCE_QPRICE_UPT";
                qpriceDel.TableName = "T_FINANCE_QPRICE_DEL";
                ds.Tables.Add(qpriceAdd);
                ds.Tables.Add(qpriceUpt);
                ds.Tables.Add(qpriceDel);

                // The relation tables reuse dt_Disp's schema. The three area tables come from
                // OfferHelper.CreateDispSite and are filled from dt_Disp's row states further
                // down.
                DataTable dispRelationAdd = dt_Disp.Clone();
                DataTable disAreaUpt = OfferHelper.CreateDispSite();

                DataTable dispRelationUpt = dt_Disp.Clone();
                DataTable disAreaTpt = OfferHelper.CreateDispSite();

                DataTable dispRelationDel = dt_Disp.Clone();
                DataTable disAreaDel = OfferHelper.CreateDispSite();
                // For a new price row that points at an existing relation, the relation's name and
                // site are updated in place. That marks the dt_Disp row Modified, so it is sent in
                // the relation and area update tables.
                if (Utility.GetRowCount(qpriceAdd) > 0)
                {
                    foreach (DataRow row in qpriceAdd.Rows)
                    {
                        // The lookup is a filter string built from the row's QDA_QDRID. Only the
                        // first match is changed.
                        DataRow[] dtRowArrs = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");

                        if (dtRowArrs != null && dtRowArrs.Length > 0)
                        {
                            dtRowArrs[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                            dtRowArrs[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];

                        }

                        //判断是否已存在发送区域
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                        string strSRJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                        // The send-area count for the row's QSA_QSRID decides QE_SITECENTERCODE,
                        // which is written into the row that is sent. A count above zero gives 3
                        // when the site text contains "全部" and 2 otherwise. A count of zero gives
                        // 1 when the site text contains "全部" and leaves the value as it was
                        // otherwise. When the call fails or returns no rows, the value is left
                        // unchanged as well.
                        DataSet dtSendResult = HttpHelper.TransData(ServerName.PRICEAPISERVICE, MethodName.qrySENDAREA_COUNT, strSRJson);
                        if (Utility.IsTranOK(dtSendResult))
                        {
                            if (Utility.GetRowCount(dtSendResult.Tables[0]) > 0)
                            {
                                if (int.Parse(dtSendResult.Tables[0].Rows[0]["COUNT"].ToString()) > 0) //变更区域
                                {
                                    if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        row["QE_SITECENTERCODE"] = 3;

                                    }
                                    else row["QE_SITECENTERCODE"] = 2;
                                }
                                else //新增区域
                                {
                                    if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        row["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                    }


                }
                // dispCount records how many rows dt_Disp has before new relation rows are
                // appended. On failure, the rows past this index are removed so that dt_Disp
                // matches the server again. For example, 5 rows at this point plus 2 rows appended
                // means rows 5 and 6 are removed.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(qpriceUpt) > 0)
                {
                    foreach (DataRow row in qpriceUpt.Rows)
                    {
                        // An updated price row with an empty QDA_QDRID, or one equal to "0", has
                        // no relation yet. A new relation row gets its id from the server
                        // sequence, and that id is written back into the price row so the two
                        // tables stay linked in the payload.
                        if (string.IsNullOrWhiteSpace(row["QDA_QDRID"].ToString()) || row["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow disRow = dt_Disp.NewRow();
                            string strQDRID = string.Empty;
                            try
                            {
                                Dictionary<string, string> dic = new Dictionary<string, string>();
                                dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                                // If the sequence call throws, or returns no value, nothing more
                                // is done for this save, and relation rows added earlier in this
                                // loop are removed again.
                                DataSet dstab = HttpHelper.TransData(ServerName.PRICEAPISERVICE, MethodName.qryTAB_SEQUENCE, strJson);
                                if (Utility.IsTranOK(dstab))
                                {
                                    if (Utility.GetRowCount(dstab) > 0)
                                    {
                                        strQDRID = dstab.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            if (string.IsNullOrWhiteSpace(strQDRID))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }

                            // The new relation takes its use site from the user-site editor and
                            // its fee type from the form's strFeeType. Its name and site come from
                            // the price row.
                            disRow["QDR_ID"] = strQDRID;
                            disRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            disRow["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            disRow["QDR_FEETYPE"] = strFeeType;
                            disRow["QDR_RELATIONID"] = "1";
                            disRow["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                            disRow["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(disRow);
                            row["QDA_QDRID"] = strQDRID;


                            //判断是否已存在发送区域
                            Dictionary<string, string> dic1 = new Dictionary<string, string>();
                            dic1.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                            string strSRJson = JsonConvertHelper.DicToTableJson(dic1, "T_FINANCE_SENDAREA_QRY");
                            DataSet dtSendResult = HttpHelper.TransData(ServerName.PRICEAPISERVICE, MethodName.qrySENDAREA_COUNT, strSRJson);
                            if (Utility.IsTranOK(dtSendResult))
                            {
                                if (Utility.GetRowCount(dtSendResult.Tables[0]) > 0)
                                {
                                    if (int.Parse(dtSendResult.Tables[0].Rows[0]["COUNT"].ToString()) > 0) //变更区域
                                    {
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            row["QE_SITECENTERCODE"] = 3;

                                        }
                                        else row["QE_SITECENTERCODE"] = 2;
                                    }
                                    else //新增区域
                                    {
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            row["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For a price row that already has a relation, the same in-place
                            // update and send-area check used for added rows apply.
                            DataRow[] dtRowArrs = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");

                            if (dtRowArrs != null && dtRowArrs.Length > 0)
                            {
                                dtRowArrs[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                                dtRowArrs[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];

                            }
                            //判断是否已存在发送区域
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                            string strSRJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                            DataSet dtSendResult = HttpHelper.TransData(ServerName.PRICEAPISERVICE, MethodName.qrySENDAREA_COUNT, strSRJson);
                            if (Utility.IsTranOK(dtSendResult))
                            {
                                if (Utility.GetRowCount(dtSendResult.Tables[0]) > 0)
                                {
                                    if (int.Parse(dtSendResult.Tables[0].Rows[0]["COUNT"].ToString()) > 0) //变更区域
                                    {
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            row["QE_SITECENTERCODE"] = 3;

                                        }
                                        else row["QE_SITECENTERCODE"] = 2;
                                    }
                                    else //新增区域
                                    {
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            row["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // For each deleted price row, the first dt_Disp relation with a matching QDR_ID is
                // marked deleted, so it shows up in the Deleted changes read below.
                if (Utility.GetRowCount(qpriceDel) > 0)
                {
                    foreach (DataRow row in qpriceDel.Rows)
                    {
                        DataRow[] drDelArr = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                        if (drDelArr != null && drDelArr.Length > 0)
                        {
                            drDelArr[0].Delete();
                        }
                    }
                }
                // Each relation added in this save yields one relation row and one or more area
                // rows. Note that these go into disAreaUpt, which is sent as
                // T_FINANCE_DISAREA_ADD.
                DataTable dtDisAdd = dt_Disp.GetChanges(DataRowState.Added);
                if (Utility.GetRowCount(dtDisAdd) > 0)
                {
                    foreach (DataRow row in dtDisAdd.Rows)
                    {
                        // A site text containing "全部" becomes a single area row with site "全部".
                        // Any other text is split by OfferHelper.TurnDataTable, with one area row
                        // for each DESTINATION_NAME it returns. If that split returns no rows, no
                        // area row is written for the relation, but the relation itself is still
                        // imported.
                        if (row["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drDiaAdd = disAreaUpt.NewRow();
                            drDiaAdd["QDA_QDRID"] = row["QDR_ID"];
                            drDiaAdd["QDA_SITE"] = "全部";
                            drDiaAdd["QDA_QEID"] = "1";
                            disAreaUpt.Rows.Add(drDiaAdd);

                        }
                        else
                        {
                            DataTable dt2 = OfferHelper.TurnDataTable(row["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt2) > 0)
                            {
                                foreach (DataRow dr1 in dt2.Rows)
                                {
                                    DataRow drDiaAdd = disAreaUpt.NewRow();
                                    drDiaAdd["QDA_QDRID"] = row["QDR_ID"];
                                    drDiaAdd["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                    drDiaAdd["QDA_QEID"] = "1";
                                    disAreaUpt.Rows.Add(drDiaAdd);
                                }
                            }
                        }
                        dispRelationAdd.ImportRow(row);
                    }
                }
                // Modified relations fill disAreaTpt and dispRelationUpt, which are sent as the
                // area and relation update tables. The area rows are built by the same rule as for
                // added relations.
                DataTable dtDispDisUpt = dt_Disp.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dtDispDisUpt) > 0)
                {
                    foreach (DataRow row in dtDispDisUpt.Rows)
                    {
                        if (row["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drDiaAdd = disAreaTpt.NewRow();
                            drDiaAdd["QDA_QDRID"] = row["QDR_ID"];
                            drDiaAdd["QDA_SITE"] = "全部";
                            drDiaAdd["QDA_QEID"] = "1";
                            disAreaTpt.Rows.Add(drDiaAdd);

                        }
                        else
                        {
                            DataTable dt2 = OfferHelper.TurnDataTable(row["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt2) > 0)
                            {
                                foreach (DataRow dr1 in dt2.Rows)
                                {
                                    DataRow drDiaAdd = disAreaTpt.NewRow();
                                    drDiaAdd["QDA_QDRID"] = row["QDR_ID"];
                                    drDiaAdd["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                    drDiaAdd["QDA_QEID"] = "1";
                                    disAreaTpt.Rows.Add(drDiaAdd);
                                }

                            }
                        }
                        dispRelationUpt.ImportRow(row);
                    }
                }
                // Deleted rows are read through DataRowVersion.Original because their current
                // values are no longer accessible. Only the id, use site and fee type go into the
                // relation delete row, and only the id goes into the area delete row.
                DataTable dtDispRelationDel = dt_Disp.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dtDispRelationDel) > 0)
                {
                    foreach (DataRow row in dtDispRelationDel.Rows)
                    {
                        DataRow drDel = disAreaDel.NewRow();
                        DataRow dr = dispRelationDel.NewRow();
                        drDel["QDA_QDRID"] = row["QDR_ID", DataRowVersion.Original];
                        dr["QDR_ID"] = row["QDR_ID", DataRowVersion.Original];
                        dr["QDR_USESITE"] = row["QDR_USESITE", DataRowVersion.Original];
                        dr["QDR_FEETYPE"] = row["QDR_FEETYPE", DataRowVersion.Original];
                        disAreaDel.Rows.Add(drDel);
                        dispRelationDel.Rows.Add(dr);
                    }
                }
                DataSet ds1 = new DataSet();
                disAreaUpt.TableName = "T_FINANCE_DISAREA_ADD";
                dispRelationAdd.TableName = "T_FINANCE_DISPRELATION_ADD";

                disAreaTpt.TableName = "T_FINANCE_DISAREA_UPT";
                dispRelationUpt.TableName = "T_FINANCE_DISPRELATION_UPT";

                disAreaDel.TableName = "T_FINANCE_DISAREA_DEL";
                dispRelationDel.TableName = "T_FINANCE_DISPRELATION_DEL";
                // Nine tables are in ds at this point, three for prices and six for relations and
                // areas. The formula delete table added below brings the total to ten.
                ds.Tables.Add(disAreaUpt);
                ds.Tables.Add(dispRelationAdd);
                ds.Tables.Add(disAreaTpt);
                ds.Tables.Add(dispRelationUpt);
                ds.Tables.Add(disAreaDel);
                ds.Tables.Add(dispRelationDel);

                // Each deleted price row adds a formula delete row keyed by its QE_ID. This relies
                // on the RejectChanges step above, which left that value readable.
                DataTable dtFormulasDel = dt_Formulas.Clone();
                if (Utility.GetRowCount(qpriceDel) > 0)
                {
                    foreach (DataRow row in qpriceDel.Rows)
                    {
                        DataRow drFormulas = dtFormulasDel.NewRow();
                        drFormulas["FM_QEID"] = row["QE_ID"];
                        dtFormulasDel.Rows.Add(drFormulas);
                    }
                }
                dtFormulasDel.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dtFormulasDel);

                // The whole DataSet goes to the server as one JSON call, so the prices, relations,
                // areas and formulas all travel in one request.
                string strPostJson = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet dsResult = HttpHelper.TransData(ServerName.PRICEAPISERVICE, MethodName.saveQpriceAndDisareaAndDisprelation, strPostJson);
                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a successful save, dt_Disp is reloaded from the server, which replaces
                    // the local rows and the ids assigned during this save. AcceptChanges clears
                    // the row states so these rows are not taken as new changes by the next save.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    // When the server reports failure, only the appended relation rows are
                    // trimmed. Other edits stay on the form so the user can try the save again.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    BaseFrm.Istool = false;
                    return;
                }


            }
            catch (Exception ex)
            {
                // An unexpected exception is shown to the user and logged. The save ends here
                // without reloading dt_Disp.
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
        /// Discards unsaved edits by cancelling the three bound data sources and rejecting the
        /// changes in dt_Disp and dt_Send. It then makes the controls in groupControl2 editable
        /// again and focuses the first row of the active grid. If that move changes the focused
        /// row, the grid's FocusedRowChanged handler reloads the send area and the details.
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
                this.gv_UsingQprice.MoveFirst();
            }
            else
            {
                this.gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// Only the two price tables are checked for unsaved changes, across both tabs. If the user
        /// cancels the prompt, the form stays open.
        /// </summary>
        public override void Exit()
        {
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 ||
                Utility.GetRowCount(dt_overResult.GetChanges()) > 0)// 如果数据有变化则提示是否保存。
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？",
                    ShowMessage.SystemTips, MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Information) == DialogResult.OK)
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
        /// Switching tabs reloads dt_Disp for the current fee type, so any unsaved relation edits
        /// are discarded. AcceptChanges makes the loaded rows count as unchanged, so the next save
        /// sends none of them.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        /// <summary>
        /// Opens the send-area maintenance dialog as a modal window and passes the current value
        /// in, using an empty string when the editor holds null. After the dialog closes,
        /// BindSendArea reloads the choices, and a non-empty previous value is put back into the
        /// editor.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            object objInitValue = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, objInitValue.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(objInitValue.ToString()))
                txt_SendArea.EditValue = objInitValue;
        }

        /// <summary>
        /// Site text containing "全部" is written to the row unchanged, without opening the picker.
        /// Any other text is turned into a table and passed to the tree picker. Whatever the picker
        /// leaves in dt_result is turned back into text and shown in me_SiteText. The result goes
        /// into QDR_RELATIONSITE of the focused row on the active tab, and Save copies that field
        /// into the relation's DISPSITENAME.
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strDisp = me_SiteText.Text;
                if (!strDisp.Contains("全部"))
                {
                    DataTable dt = OfferHelper.TurnDataTable(strDisp);
                 
                    FrmDispTreeSite frmDisp = new FrmDispTreeSite();
                    frmDisp.dt_result = dt;
                    frmDisp.ShowDialog();
                    dt = frmDisp.dt_result;
                    frmDisp.Dispose();
                    strDisp = OfferHelper.DataSiteToString(dt);
                    me_SiteText.Text = strDisp;
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strDisp;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strDisp;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// txt_SendArea.Tag holds the name of the column shown in the send-area editor. Nothing
        /// happens when no data row has focus.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        /// <summary>
        /// Uses the same column-from-Tag rule as the in-use grid, applied to the overdue grid.
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        /// <summary>
        /// Writes the editor text back into the QSR_RELATIONNAME column of the focused row. The
        /// overdue grid is addressed by the column's field name and the in-use grid by the column
        /// object.
        /// </summary>
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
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
