/*
 * Implements the Save, Revocation and Exit commands of this fee-quote form, plus the editing of
 * the sites a quote applies to. Save splits pending quote changes from the in-use and overdue
 * tables into add, update and delete tables. It mirrors them onto the dispatch-relation table
 * dt_Disp, expands each relation's semicolon-separated site text into one area row per matched
 * employee name through TurnDataTable, and posts all ten tables to the finance service in one
 * call. dt_Disp is shared state: Save, Revocation and the tab-change handler reload or reset it.
 * Whenever Save aborts, it trims the rows it appended back to a saved count. The site buttons and
 * grid handlers keep the focused quote row's site and send-area fields in step with the editors,
 * and DataSiteToString turns TurnDataTable's rows back into text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmContractPayReturnBillFee : BaseFrm
    {
        #region  保存
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // The wait indicator is closed in the finally block, so it is closed on every exit
            // path, including the early returns inside the try.
            ShowWait();
            // Moving focus to another editor makes the grid end any cell edit in progress, so the
            // typed value reaches the DataRow before GetChanges reads the tables.
            date_Start.Focus();
            // Only the in-use grid is checked here, even when the overdue tab is active. An
            // unchanged focused row is marked Modified so that it is posted as an update, for
            // example after its site text was edited only through side controls.
            if (gv_UsingQprice.SelectedRowsCount > 0)
            {
                DataRow drEdit = gv_UsingQprice.GetFocusedDataRow();
                if (drEdit != null && drEdit.RowState == DataRowState.Unchanged)
                {
                    drEdit.SetModified();
                }
            }
            try
            {
                // Validation runs only for the active tab, and only when its table has pending
                // changes and its grid shows at least one row. A failed check clears Istool and
                // stops before anything is built or sent.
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
                // GetChanges yields null when nothing is pending. Every count check on these
                // results goes through GetRowCount rather than Rows.Count.
                DataTable addTable = dt_usingResult.GetChanges();
                DataTable overTable = dt_overResult.GetChanges();
                // All three buckets take the in-use table's schema, and rows from both the in-use
                // and overdue tables are imported into the same add, update and delete tables.
                DataTable dtAdd = dt_usingResult.Clone();
                DataTable dtUpd = dt_usingResult.Clone();
                DataTable dtDel = dt_usingResult.Clone();
                if (addTable.GetRowCount() > 0)
                {
                    foreach (DataRow dr in addTable.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtUpd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // The fields of a Deleted row cannot be read through its current
                            // version. Rejecting the change on this GetChanges copy restores the
                            // row to Unchanged with its old values, so ImportRow copies readable
                            // data and later steps can read QDA_QDRID and QE_ID. The source table
                            // keeps its own deleted row.
                            dr.RejectChanges();
                            dtDel.ImportRow(dr);
                        }
                    }
                }
                if (overTable.GetRowCount() > 0)
                {
                    foreach (DataRow dr in overTable.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtUpd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dtDel.ImportRow(dr);
                        }
                    }
                }
                // dsMain collects every table of the single save request. The table names set
                // below are the keys the service call receives.
                DataSet dsMain = new DataSet();
                dtAdd.TableName = "T_FINANCE_QPRICE_ADD";
                dtUpd.TableName = "T_FINANCE_QPRICE_UPT";
                dtDel.TableName = "T_FINANCE_QPRICE_DEL";
                dsMain.Tables.Add(dtAdd);
                dsMain.Tables.Add(dtUpd);
                dsMain.Tables.Add(dtDel);
                // The relation tables share dt_Disp's schema. The area tables come from
                // OfferHelper.CreateDispSite and get one row per site of a relation.
                DataTable dt_DispAreaAdd = dt_Disp.Clone();
                DataTable dt_DispAreaHelpAdd = OfferHelper.CreateDispSite();
                DataTable dt_DispAreaUpd = dt_Disp.Clone();
                DataTable dt_DispAreaUpdHelp = OfferHelper.CreateDispSite();
                DataTable dt_DispAreaDel = dt_Disp.Clone();
                DataTable dt_DispAreaHelpDel = OfferHelper.CreateDispSite();
                if (dtAdd.GetRowCount() > 0)
                {
                    // Added quote rows only refresh an existing dispatch row that has a matching
                    // QDR_ID. New dispatch rows are created only for modified rows in the next
                    // loop.
                    foreach (DataRow drAdd in dtAdd.Rows)
                    {
                        DataRow[] drsDispUpd = dt_Disp.Select(" QDR_ID='" + drAdd["QDA_QDRID"].ToString() + "'");
                        if (drsDispUpd != null && drsDispUpd.Length > 0)
                        {
                            drsDispUpd[0]["QDR_RELATIONNAME"] = drAdd["QDR_RELATIONNAME"];
                            drsDispUpd[0]["DISPSITENAME"] = drAdd["QDR_RELATIONSITE"];
                        }
                        Dictionary<string, string> dicQry = new Dictionary<string, string>();
                        dicQry.Add("QSA_QSRID", drAdd["QSA_QSRID"].ToString());
                        string stringQry = JsonConvertHelper.DicToTableJson(dicQry, "T_FINANCE_SENDAREA_QRY");
                        // The send-area count for the row's QSA_QSRID chooses QE_SITECENTERCODE.
                        // Count > 0 with a site text containing 全部 gives 3. Count > 0 otherwise
                        // gives 2. Count 0 with 全部 gives 1. Count 0 without 全部 leaves the value
                        // untouched. A failed call leaves the value as it was, and a non-numeric
                        // COUNT makes int.Parse throw into the outer catch.
                        DataSet resultQry = HttpHelper.TransData(ServerName.K9FINANCE, MethodName.qrySENDAREA_COUNT, stringQry);
                        if (Utility.IsTranOK(resultQry))
                        {
                            if (resultQry.Tables[0].GetRowCount() > 0)
                            {
                                if (int.Parse(resultQry.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (drAdd["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        drAdd["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        drAdd["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else
                                {
                                    if (drAdd["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        drAdd["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                    }
                }
                // Rows appended to dt_Disp from here on sit after index dispCount. Each abort path
                // removes rows from that index until the count is back. For example, with 5 rows
                // before and 2 appended, RemoveAt(5) runs twice.
                int dispCount = dt_Disp.Rows.Count;
                if (dtUpd.GetRowCount() > 0)
                {
                    foreach (DataRow drUpd in dtUpd.Rows)
                    {
                        // An empty or "0" QDA_QDRID means the quote has no dispatch relation yet.
                        // One is created with an id taken from the server sequence for
                        // T_FINANCE_DISPRELATION.
                        if (string.IsNullOrWhiteSpace(drUpd["QDA_QDRID"].ToString()) || drUpd["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow drDispAdd = dt_Disp.NewRow();
                            string ID = string.Empty;
                            try
                            {
                                Dictionary<string, string> dicSEQ = new Dictionary<string, string>();
                                dicSEQ.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicSEQ.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string strJsonSEQ = JsonConvertHelper.DicToTableJson(dicSEQ, "TAB_SEQUENCE_QRY");
                                DataSet resultSEQ = HttpHelper.TransData(ServerName.K9FINANCE, MethodName.qryTAB_SEQUENCE, strJsonSEQ);
                                if (Utility.IsTranOK(resultSEQ) && Utility.GetRowCount(resultSEQ) > 0)
                                {
                                    ID = resultSEQ.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                // Any failure of the sequence request aborts the whole save.
                                // Relation rows appended for earlier quotes in this loop are
                                // removed first, so they are not left in dt_Disp without a saved
                                // counterpart.
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // A call that succeeds but returns no sequence value is treated the
                            // same as a server failure.
                            if (string.IsNullOrWhiteSpace(ID))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            drDispAdd["QDR_ID"] = ID;
                            drDispAdd["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            // The new relation belongs to the site currently chosen in
                            // ube_QE_USERSITENAME, and its SITE_CODE comes from that editor's
                            // Result row.
                            drDispAdd["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drDispAdd["QDR_FEETYPE"] = strFeeType;
                            drDispAdd["QDR_RELATIONID"] = "1";
                            drDispAdd["QDR_RELATIONNAME"] = drUpd["QDR_RELATIONNAME"];
                            drDispAdd["DISPSITENAME"] = drUpd["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(drDispAdd);
                            // Writing the new id back links the quote row to the relation just
                            // appended, and it travels to the server in the update table.
                            drUpd["QDA_QDRID"] = ID;
                            // Same QE_SITECENTERCODE rule as for added rows: 3, 2 or 1 from the
                            // send-area count and the 全部 marker.
                            Dictionary<string, string> dicQry = new Dictionary<string, string>();
                            dicQry.Add("QSA_QSRID", drUpd["QSA_QSRID"].ToString());
                            string stringQry = JsonConvertHelper.DicToTableJson(dicQry, "T_FINANCE_SENDAREA_QRY");
                            DataSet resultQry = HttpHelper.TransData(ServerName.K9FINANCE, MethodName.qrySENDAREA_COUNT, stringQry);
                            if (Utility.IsTranOK(resultQry))
                            {
                                if (resultQry.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(resultQry.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (drUpd["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drUpd["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            drUpd["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (drUpd["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drUpd["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A quote that already has a relation only copies its relation name
                            // and site text onto the matching dt_Disp row. That marks the dt_Disp
                            // row Modified, so it is picked up below.
                            DataRow[] drsDispUpd = dt_Disp.Select(" QDR_ID='" + drUpd["QDA_QDRID"].ToString() + "'");
                            if (drsDispUpd != null && drsDispUpd.Length > 0)
                            {
                                drsDispUpd[0]["QDR_RELATIONNAME"] = drUpd["QDR_RELATIONNAME"];
                                drsDispUpd[0]["DISPSITENAME"] = drUpd["QDR_RELATIONSITE"];
                            }
                            // Same QE_SITECENTERCODE rule as above, applied to the
                            // existing-relation case.
                            Dictionary<string, string> dicQry = new Dictionary<string, string>();
                            dicQry.Add("QSA_QSRID", drUpd["QSA_QSRID"].ToString());
                            string stringQry = JsonConvertHelper.DicToTableJson(dicQry, "T_FINANCE_SENDAREA_QRY");
                            DataSet resultQry = HttpHelper.TransData(ServerName.K9FINANCE, MethodName.qrySENDAREA_COUNT, stringQry);
                            if (Utility.IsTranOK(resultQry))
                            {
                                if (resultQry.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(resultQry.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (drUpd["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drUpd["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            drUpd["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (drUpd["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drUpd["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (dtDel.GetRowCount() > 0)
                {
                    foreach (DataRow drDel in dtDel.Rows)
                    {
                        // Deleting a quote also deletes its relation row in dt_Disp. Only the
                        // first match is deleted, and a missing match is skipped.
                        DataRow[] drsDispDel = dt_Disp.Select(" QDR_ID='" + drDel["QDA_QDRID"].ToString() + "'");
                        if (drsDispDel != null && drsDispDel.Length > 0)
                        {
                            drsDispDel[0].Delete();
                        }
                    }
                }
                // The relation changes are now read back from dt_Disp by row state. This covers
                // the rows appended above and any other Added rows already pending in it.
                DataTable dt_DispAreaAddTem = dt_Disp.GetChanges(DataRowState.Added);
                if (dt_DispAreaAddTem.GetRowCount() > 0)
                {
                    foreach (DataRow drAdd in dt_DispAreaAddTem.Rows)
                    {
                        // A site text containing 全部 becomes a single area row whose site is 全部.
                        // Any other text is split into names, and one area row is written per
                        // employee name that TurnDataTable matches. For example, "A;B" with both
                        // names matched gives two rows under the same QDA_QDRID.
                        if (drAdd["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drDispHelp = dt_DispAreaHelpAdd.NewRow();
                            drDispHelp["QDA_QDRID"] = drAdd["QDR_ID"];
                            drDispHelp["QDA_SITE"] = "全部";
                            drDispHelp["QDA_QEID"] = "1";
                            dt_DispAreaHelpAdd.Rows.Add(drDispHelp);
                        }
                        else
                        {
                            DataTable dt_DispCenter = TurnDataTable(drAdd["DISPSITENAME"].ToString());
                            if (dt_DispCenter.GetRowCount() > 0)
                            {
                                foreach (DataRow drCenter in dt_DispCenter.Rows)
                                {
                                    DataRow drDispHelp = dt_DispAreaHelpAdd.NewRow();
                                    drDispHelp["QDA_QDRID"] = drAdd["QDR_ID"];
                                    drDispHelp["QDA_SITE"] = drCenter["EMPLOYEE_NAME"].ToString();
                                    drDispHelp["QDA_QEID"] = "1";
                                    dt_DispAreaHelpAdd.Rows.Add(drDispHelp);
                                }
                            }
                        }
                        // ImportRow keeps the row's Added state in the outgoing relation table.
                        dt_DispAreaAdd.ImportRow(drAdd);
                    }
                }
                DataTable dt_DispAreaUpdTem = dt_Disp.GetChanges(DataRowState.Modified);
                if (dt_DispAreaUpdTem.GetRowCount() > 0)
                {
                    foreach (DataRow drUpd in dt_DispAreaUpdTem.Rows)
                    {
                        // Same expansion as for added relations: a 全部 text gives one 全部 area row,
                        // and any other text gives one row per matched name.
                        if (drUpd["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drDispHelp = dt_DispAreaUpdHelp.NewRow();
                            drDispHelp["QDA_QDRID"] = drUpd["QDR_ID"];
                            drDispHelp["QDA_SITE"] = "全部";
                            drDispHelp["QDA_QEID"] = "1";
                            dt_DispAreaUpdHelp.Rows.Add(drDispHelp);
                        }
                        else
                        {
                            DataTable dt_DispCenter = TurnDataTable(drUpd["DISPSITENAME"].ToString());
                            if (dt_DispCenter.GetRowCount() > 0)
                            {
                                foreach (DataRow drCenter in dt_DispCenter.Rows)
                                {
                                    DataRow drDispHelp = dt_DispAreaUpdHelp.NewRow();
                                    drDispHelp["QDA_QDRID"] = drUpd["QDR_ID"];
                                    drDispHelp["QDA_SITE"] = drCenter["EMPLOYEE_NAME"].ToString();
                                    drDispHelp["QDA_QEID"] = "1";
                                    dt_DispAreaUpdHelp.Rows.Add(drDispHelp);
                                }
                            }
                        }
                        dt_DispAreaUpd.ImportRow(drUpd);
                    }
                }
                DataTable dt_DispAreaDelTem = dt_Disp.GetChanges(DataRowState.Deleted);
                if (dt_DispAreaDelTem.GetRowCount() > 0)
                {
                    foreach (DataRow drDel in dt_DispAreaDelTem.Rows)
                    {
                        DataRow drDispAreaHelpDel = dt_DispAreaHelpDel.NewRow();
                        DataRow drDispDel = dt_DispAreaDel.NewRow();
                        // Deleted rows only expose the Original version, so the key, site and fee
                        // type are read from it into fresh rows. The area delete row carries only
                        // the relation id.
                        drDispAreaHelpDel["QDA_QDRID"] = drDel["QDR_ID", DataRowVersion.Original];
                        drDispDel["QDR_ID"] = drDel["QDR_ID", DataRowVersion.Original];
                        drDispDel["QDR_USESITE"] = drDel["QDR_USESITE", DataRowVersion.Original];
                        drDispDel["QDR_FEETYPE"] = drDel["QDR_FEETYPE", DataRowVersion.Original];
                        dt_DispAreaHelpDel.Rows.Add(drDispAreaHelpDel);
                        dt_DispAreaDel.Rows.Add(drDispDel);
                    }
                }
                // These names key the six relation and area tables in the request, added to dsMain
                // after the three quote tables.
                DataSet dsDispArea = new DataSet();
                dt_DispAreaHelpAdd.TableName = "T_FINANCE_DISAREA_ADD";
                dt_DispAreaAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_DispAreaUpdHelp.TableName = "T_FINANCE_DISAREA_UPT";
                dt_DispAreaUpd.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_DispAreaHelpDel.TableName = "T_FINANCE_DISAREA_DEL";
                dt_DispAreaDel.TableName = "T_FINANCE_DISPRELATION_DEL";
                dsMain.Tables.Add(dt_DispAreaHelpAdd);
                dsMain.Tables.Add(dt_DispAreaAdd);
                dsMain.Tables.Add(dt_DispAreaUpdHelp);
                dsMain.Tables.Add(dt_DispAreaUpd);
                dsMain.Tables.Add(dt_DispAreaHelpDel);
                dsMain.Tables.Add(dt_DispAreaDel);
                // For each deleted quote, a formula delete row is keyed by its QE_ID. dtDel rows
                // are readable here because of the RejectChanges step above.
                DataTable dt_FormulasDel = dt_Formulas.Clone();
                if (dtDel.GetRowCount() > 0)
                {
                    foreach (DataRow dr1 in dtDel.Rows)
                    {
                        DataRow dr = dt_FormulasDel.NewRow();
                        dr["FM_QEID"] = dr1["QE_ID"];
                        dt_FormulasDel.Rows.Add(dr);
                    }
                }
                dt_FormulasDel.TableName = "T_FINANCE_FORMULAS_DEL";
                dsMain.Tables.Add(dt_FormulasDel);
                // The request carries ten tables: three quote tables, six relation and area
                // tables, and the formula delete table.
                string strJson = JsonConvertHelper.MassDataSetConvertJson(dsMain);
                DataSet result = HttpHelper.TransData(ServerName.K9FINANCE, MethodName.saveQpriceAndDisareaAndDisprelation, strJson);
                if (Utility.IsTranOK(result))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful save, dt_Disp is rebuilt from the server instead of
                    // accepting local changes. New relation ids and any server-side edits then
                    // come from the stored data.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    this.BindGridData();
                }
                else
                {
                    // On a failed save, only the relation rows appended in this run are removed.
                    // Edits and Delete calls on existing dt_Disp rows stay pending until the table
                    // is reloaded or rejected.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a bad COUNT value or a failed request, is shown, logged
                // and clears Istool. Rows appended to dt_Disp are not trimmed on this path.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
            finally
            {
                CloseWait();
            }
        }
        #endregion

        #region  撤销
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Discards pending edits in all three bound data sources and in both the dispatch and
            // send-area tables. It then reopens groupControl2's controls for editing.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            // Focus returns to the first row of whichever grid is on the active tab.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                gv_OverDueQprice.MoveFirst();
            }
        }
        #endregion

        #region  退出
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Only pending changes in the two quote tables trigger the confirmation. Pending edits
            // held only in dt_Disp or dt_Send close the form without asking.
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
        #endregion

        /// <summary>
        /// Switching tabs discards any unsaved dispatch-relation edits by reloading dt_Disp for the
        /// current fee type, then rebinds the grids.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            this.BindGridData();
        }

        #region  增加发送区域
        /// <summary>
        /// 增加发送区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null editor value is passed to the dialog as an empty string.
            object ob_Area = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, ob_Area.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            // Rebinding the send-area list can reset the editor, so the area that was selected
            // before is put back afterwards. Nothing is restored if it was empty.
            this.BindSendArea();
            if (!string.IsNullOrWhiteSpace(ob_Area.ToString()))
            {
                txt_SendArea.EditValue = ob_Area;
            }
        }
        #endregion

        #region  增加费用使用场地
        /// <summary>
        /// 费用使用场地
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                // A site text containing 全部 skips the tree dialog and is written unchanged. Any
                // other text is parsed into employee rows, edited in FrmTreeContract, and rebuilt
                // as semicolon-separated names, so names that match no employee are dropped.
                string strDate = me_SiteText.Text;
                if (!strDate.Contains("全部"))
                {
                    DataTable dt = TurnDataTable(strDate);
                    FrmTreeContract frmtree = new FrmTreeContract();
                    frmtree.dt_result = dt;
                    frmtree.ShowDialog();
                    dt = frmtree.dt_result;
                    strDate = DataSiteToString(dt);
                    me_SiteText.Text = strDate;
                }
                // The resulting text goes to QDR_RELATIONSITE of the focused row on the active
                // tab. With no focused row, nothing is written.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strDate;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strDate;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures of the dialog or the grid write are only shown, and the site editor may
                // already hold the new text.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region  使用TURN功能
        /// <summary>
        /// 使用TURN功能
        /// </summary>
        /// <param name="strDate">字符串</param>
        /// <returns>DataTable</returns>
        private DataTable TurnDataTable(string strDate)
        {
            // The result uses dt_Emp's schema and holds, for each distinct name in the text, the
            // first employee row whose name contains it. Unmatched names are left out.
            DataTable dt_Return = dt_Emp.Clone();
            // Outer spaces and semicolons are trimmed before splitting. For example, " A;B;;A; "
            // becomes "A;B;;A", splits to A, B, "", A, and Distinct leaves A, B, "". The empty
            // entry is then skipped.
            string strValite = strDate.Trim().Trim(';');
            if (!string.IsNullOrWhiteSpace(strValite))
            {
                string[] arrUnique = strValite.Split(';').Distinct().ToArray();
                for (int i = 0; i < arrUnique.Length; i++)
                {
                    string uniName = arrUnique[i];
                    if (string.IsNullOrWhiteSpace(uniName)) continue;
                    // The LIKE filter matches by substring. [, ], * and % in the name are wrapped
                    // in brackets so they match literally, and single quotes are doubled so the
                    // name stays inside the filter string. A short name can therefore match a
                    // longer employee name first.
                    DataRow[] drs = dt_Emp.Select(" EMPLOYEE_NAME like '%" + System.Text.RegularExpressions.Regex.Replace(uniName, @"[\[\]*%]", "[$0]").Replace("'", "''") + "%'");
                    if (drs != null && drs.Length > 0)
                    {
                        dt_Return.ImportRow(drs[0]);
                    }
                }
            }
            return dt_Return;
        }

        /// <summary>
        /// 使用转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>字符串</returns>
        private string DataSiteToString(DataTable dt)
        {
            // The separator is added only once the result text is non-blank. For example, rows A
            // and B give "A;B", and an empty or null-count table gives an empty string.
            string strReturn = string.Empty;
            if (dt.GetRowCount() > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strReturn))
                    {
                        strReturn += ";";
                    }
                    strReturn += dr["EMPLOYEE_NAME"].ToString();
                }
            }
            return strReturn;
        }
        #endregion

        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // txt_SendArea.Tag holds the name of the column the send-area editor shows. The
                // focused row's value is copied into the editor before its details are loaded.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // Same as the in-use grid: the overdue grid's focused row fills the send-area
                // editor, and its details are loaded.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // When the send-area editor loses focus, its text goes into the focused row's
            // QSR_RELATIONNAME cell on the active tab's grid. The overdue grid is addressed by the
            // column's field name and the in-use grid by the column object.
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
