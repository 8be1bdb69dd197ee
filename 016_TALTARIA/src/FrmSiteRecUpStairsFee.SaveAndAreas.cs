/*
 * Implements the quote form's save, undo and exit commands and the editing of send areas, fee
 * ranges and site lists for the in-use and overdue quote grids. Save gathers pending changes from
 * both result tables into insert, update and delete tables. It syncs each change into the shared
 * fee-range relation table dt_Disp, then expands changed relations into per-site rows. Everything
 * goes to the server in one dataset and dt_Disp is reloaded on success. Helpers convert between
 * semicolon-separated site names and site tables, and grid focus handlers keep the send-area
 * editor and focused row in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Linq;

namespace TALTARIA
{
    public partial class FrmSiteRecUpStairsFee : BaseFrm
    {
        //保存
        public override void Save()
        {
            // Moving focus to the date editor takes it off any grid cell editor, so a value still
            // being typed in the grid is posted before changes are read below.
            ShowWait();
            date_Start.Focus();

            // Tab index 1 is the overdue-surcharge grid; any other index uses the in-use quote
            // grid.
            DevExpress.XtraGrid.Views.Grid.GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow dr_focus = gvSelect.GetFocusedDataRow();
                // Forcing an unchanged focused row to Modified makes it part of GetChanges, so it
                // is re-sent as an update even when no cell value differs.
                if (dr_focus != null && dr_focus.RowState == DataRowState.Unchanged)
                {
                    dr_focus.SetModified();
                }
            }

            try
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Validation runs only for the active tab, and only when that tab's result
                    // table has pending changes and its grid shows rows; otherwise the save goes
                    // ahead unvalidated.
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (ValitDataBox() == false)
                        {
                            // Every failure exit in this method clears Istool; the success path
                            // leaves it as it was.
                            BaseFrm.Istool = false;
                            return;
                        }
                    }

                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                   
                    if (dt_overResult.GetChanges().GetRowCount() > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (ValitDataBox() == false)
                        {
                            BaseFrm.Istool = false;
                            return;

                        }
                    }
                }
                // Changes are taken from both result tables whatever tab is active, so edits left
                // on the other tab are saved too.
                DataTable dt_add = dt_usingResult.GetChanges();//已经保存报价变更的
                DataTable dt_over_add = dt_overResult.GetChanges();//已经保存超期附加费报价变更的

                // All three tables share the in-use table's schema, and the overdue rows below are
                // imported into the same tables, so one insert/update/delete set covers both
                // grids.
                DataTable dtInsert = dt_usingResult.Clone();//已经保存报价录入新增的
                DataTable dtUpdate = dt_usingResult.Clone();//已经保存报价录入修改的
                DataTable dtDelete = dt_usingResult.Clone();//已经保存报价录入删除的

                if (dt_add.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_add.Rows)
                    {
                        if (dr.RowState == DataRowState.Added) dtInsert.ImportRow(dr);
                        if (dr.RowState == DataRowState.Modified) dtUpdate.ImportRow(dr);
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // Reading a Deleted row's current values throws, so the row is
                            // restored to its original values before being copied; dtDelete then
                            // holds readable rows that stand for deletions.
                            dr.RejectChanges();
                            dtDelete.ImportRow(dr);
                        }
                    }
                }

            
                if (dt_over_add.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_over_add.Rows)
                    {
                        if (dr.RowState == DataRowState.Added) dtInsert.ImportRow(dr);
                        if (dr.RowState == DataRowState.Modified) dtUpdate.ImportRow(dr);
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dtDelete.ImportRow(dr);
                        }
                    }
                }
                // These table names label the tables inside the single JSON payload sent by the
                // combined save call further down.
                DataSet ds = new DataSet();
                dtInsert.TableName = "T_FINANCE_QPRICE_ADD";
                dtUpdate.TableName = "T_FINANCE_QPRICE_UPT";
                dtDelete.TableName = "T_FINANCE_QPRICE_DEL";
                ds.Tables.Add(dtInsert);
                ds.Tables.Add(dtUpdate);
                ds.Tables.Add(dtDelete);


                DataTable insert = dt_Disp.Clone();
                DataTable insertsite = OfferHelper.CreateDispSite();
                DataTable update = dt_Disp.Clone();
                DataTable updatesite = OfferHelper.CreateDispSite();
                DataTable delete = dt_Disp.Clone();
                DataTable deletesite = OfferHelper.CreateDispSite();
                // Each new quote pushes its range name and site string onto its linked relation
                // row, then gets a centre code from the server's send-area count.
                if (dtInsert.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtInsert.Rows)
                    {

                        //设置费用范围
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // Writing into an existing unchanged relation row marks it Modified, which
                        // later puts it into dt_disp_update and regenerates its site rows.
                        if (drs != null && drs.Length > 0)
                        {
                            drs[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drs[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }

                        //判断发件地中心是省中心还是市中心
                        Dictionary<string, string> DisSendarea = new Dictionary<string, string>();
                        DisSendarea.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string strDisSendarea = JsonConvertHelper.DicToTableJson(DisSendarea, "T_FINANCE_SENDAREA_QRY");
                        DataSet dsDisSendarea = HttpHelper.TransData(ServerName.Offer, MethodName.qrySENDAREA_COUNT, strDisSendarea);
                        if (Utility.IsTranOK(dsDisSendarea))
                        {
                            if (dsDisSendarea.Tables[0].GetRowCount() > 0)
                            {
                                // Example: COUNT "4" and QDR_RELATIONSITE "全部" take the first
                                // branch and set 3; COUNT "0" and "A;B" match no branch and keep
                                // the current value.
                                if (int.Parse(dsDisSendarea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                // Relation rows appended after this index are new in this save; the failure paths
                // remove rows from here to the end to drop them again.
                int dispCount = dt_Disp.Rows.Count;
                if (dtUpdate.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtUpdate.Rows)
                    {
                        // An updated quote whose relation id is blank or "0" has no fee-range
                        // relation yet, so a new relation row with a server-issued sequence id is
                        // created and linked back to the quote.
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow dtdis = dt_Disp.NewRow();
                            string ID = string.Empty;
                            try
                            {
                                // The sequence query names the relation table and its sequence;
                                // the id comes from SEQUENCE_VALUE of the first returned row.
                                Dictionary<string, string> TAB_SEQUENCE = new Dictionary<string, string>();
                                TAB_SEQUENCE.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                TAB_SEQUENCE.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string strTAB_SEQUENCE = JsonConvertHelper.DicToTableJson(TAB_SEQUENCE, "TAB_SEQUENCE_QRY");
                                DataSet dsID = HttpHelper.TransData(ServerName.Offer, MethodName.qryTAB_SEQUENCE, strTAB_SEQUENCE);
                                if (Utility.IsTranOK(dsID))
                                {
                                    if (dsID.GetRowCount() > 0)
                                    {
                                        ID = dsID.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // A reply with no rows or a blank value leaves ID empty and is handled
                            // like a failed request.
                            if (string.IsNullOrWhiteSpace(ID))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }

                            // The new relation takes its use site and code from the use-site
                            // editor and the form's fee type; QDR_RELATIONID is always "1" here.
                            dtdis["QDR_ID"] = ID;
                            dtdis["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            dtdis["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            dtdis["QDR_FEETYPE"] = strFeeType;
                            dtdis["QDR_RELATIONID"] = "1";
                            dtdis["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            dtdis["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(dtdis);
                            // Linking the quote to the new id before saving lets the server match
                            // the quote to the relation row sent in the same payload.
                            dr["QDA_QDRID"] = ID;

                            // Same centre-code rule as for inserted quotes: 3, 2 or 1 by send-area
                            // count and the "全部" marker, else unchanged.
                            Dictionary<string, string> DisSendarea = new Dictionary<string, string>();
                            DisSendarea.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string strDisSendarea = JsonConvertHelper.DicToTableJson(DisSendarea, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsDisSendarea = HttpHelper.TransData(ServerName.Offer, MethodName.qrySENDAREA_COUNT, strDisSendarea);
                            if (Utility.IsTranOK(dsDisSendarea))
                            {
                                if (dsDisSendarea.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(dsDisSendarea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                            //设置费用范围
                            DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                drs[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                drs[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }

                            //判断发件地中心是省中心还是市中心
                            Dictionary<string, string> DisSendarea = new Dictionary<string, string>();
                            DisSendarea.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string strDisSendarea = JsonConvertHelper.DicToTableJson(DisSendarea, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsDisSendarea = HttpHelper.TransData(ServerName.Offer, MethodName.qrySENDAREA_COUNT, strDisSendarea);

                            if (Utility.IsTranOK(dsDisSendarea))
                            {
                                if (dsDisSendarea.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(dsDisSendarea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                // Deleting a quote deletes its linked relation row, if found, so that row shows up
                // under the Deleted changes below.
                if (dtDelete.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtDelete.Rows)
                    {

                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            drs[0].Delete();
                        }

                    }
                }


                // Added relation rows include the ones appended above for unlinked updated quotes.
                DataTable dt_disp_insert = dt_Disp.GetChanges(DataRowState.Added);
                if (dt_disp_insert.GetRowCount() > 0)
                {

                    foreach (DataRow dr in dt_disp_insert.Rows)
                    {
                        // A site string containing "全部" becomes one site row whose site is "全部";
                        // otherwise each site name found in the site list becomes its own row.
                        // Example: "A;B" with both names known gives two rows with QDA_SITE "A"
                        // and "B".
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dtdis = insertsite.NewRow();
                            dtdis["QDA_QDRID"] = dr["QDR_ID"];
                            dtdis["QDA_SITE"] = "全部";
                            dtdis["QDA_QEID"] = "1";
                            insertsite.Rows.Add(dtdis);
                        }
                        else
                        {
                            // Names that OfferHelper.TurnDataTable returns no row for produce no
                            // site row; the relation itself is still imported at the end of the
                            // loop.
                            DataTable dtp = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dtp.GetRowCount() > 0)
                            {
                                foreach (DataRow drp in dtp.Rows)
                                {
                                    DataRow dtdis = insertsite.NewRow();
                                    dtdis["QDA_QDRID"] = dr["QDR_ID"];
                                    dtdis["QDA_SITE"] = drp["DESTINATION_NAME"].ToString();
                                    dtdis["QDA_QEID"] = "1";
                                    insertsite.Rows.Add(dtdis);
                                }
                            }
                        }
                        insert.ImportRow(dr);
                    }

                }
                // Modified relation rows are expanded into site rows by the same rule as added
                // ones and sent as updates.
                DataTable dt_disp_update = dt_Disp.GetChanges(DataRowState.Modified);
                if (dt_disp_update.GetRowCount() > 0)
                {

                    foreach (DataRow dr in dt_disp_update.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dtdis = updatesite.NewRow();
                            dtdis["QDA_QDRID"] = dr["QDR_ID"];
                            dtdis["QDA_SITE"] = "全部";
                            dtdis["QDA_QEID"] = "1";
                            updatesite.Rows.Add(dtdis);
                        }
                        else
                        {
                            DataTable dtp = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dtp.GetRowCount() > 0)
                            {
                                foreach (DataRow drp in dtp.Rows)
                                {
                                    DataRow dtdis = updatesite.NewRow();
                                    dtdis["QDA_QDRID"] = dr["QDR_ID"];
                                    dtdis["QDA_SITE"] = drp["DESTINATION_NAME"].ToString();
                                    dtdis["QDA_QEID"] = "1";
                                    updatesite.Rows.Add(dtdis);
                                }
                            }
                        }
                        update.ImportRow(dr);
                    }

                }

                //delete

                DataTable dt_disp_delete = dt_Disp.GetChanges(DataRowState.Deleted);
                if (dt_disp_delete.GetRowCount() > 0)
                {

                    foreach (DataRow dr in dt_disp_delete.Rows)
                    {
                        // Each deleted relation produces one site-delete row keyed by relation id
                        // and one relation-delete row carrying id, use site and fee type.
                        DataRow dtdis = deletesite.NewRow();
                        DataRow dtdiss = delete.NewRow();
                        dtdis["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        dtdiss["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        dtdiss["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        dtdiss["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        deletesite.Rows.Add(dtdis);
                        delete.Rows.Add(dtdiss);
                    }

                }

                insertsite.TableName = "T_FINANCE_DISAREA_ADD";
                insert.TableName = "T_FINANCE_DISPRELATION_ADD";
                updatesite.TableName = "T_FINANCE_DISAREA_UPT";
                update.TableName = "T_FINANCE_DISPRELATION_UPT";
                deletesite.TableName = "T_FINANCE_DISAREA_DEL";
                delete.TableName = "T_FINANCE_DISPRELATION_DEL";
                ds.Tables.Add(insertsite);
                ds.Tables.Add(insert);
                ds.Tables.Add(updatesite);
                ds.Tables.Add(update);
                ds.Tables.Add(deletesite);
                ds.Tables.Add(delete);

                // Every deleted quote adds one formula-delete row keyed by the quote id in
                // FM_QEID.
                DataTable dt_Formu = dt_Formulas.Clone();
                if (dtDelete.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtDelete.Rows)
                    {
                        DataRow dfor = dt_Formu.NewRow();
                        dfor["FM_QEID"] = dr["QE_ID"];
                        dt_Formu.Rows.Add(dfor);
                    }
                }
                dt_Formu.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dt_Formu);
                string json = JsonConvertHelper.MassDataSetConvertJson(ds);
                // Quotes, relations, site rows and formula deletions travel in a single request,
                // so they are saved together or reported as failed together.
                DataSet ds_Qprice = HttpHelper.TransData(ServerName.Offer, MethodName.saveQpriceAndDisareaAndDisprelation, json);
                if (Utility.IsTranOK(ds_Qprice))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // A successful save reloads the relation table from the server and marks it
                    // unchanged before the grids are rebound, so no stale change state survives.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    this.BindGridData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);

                    BaseFrm.Istool = false;
                    return;
                }

            }
            catch (Exception ex)
            {
                // Any exception during the save is shown, logged and clears Istool; the wait
                // indicator is closed in every case by the finally block.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                BaseFrm.Istool = false;
            }
            finally
            {
                CloseWait();
            }
        }
        //撤销
        public override void Revocation()
        {
            // Undo cancels the three data sources, rolls back the relation and send-area tables,
            // unlocks the detail controls and refocuses the first row of the active grid.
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
        //退出
        public override void Exit()
        {
            // Closing asks for confirmation only when either result table has pending changes;
            // Cancel leaves the form open.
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
        //选择界面转换
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Switching tabs reloads the relation table and rebinds, which discards relation edits
            // not yet saved.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            this.BindGridData();
        }
        //新增寄件人
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // The send-area value is kept before the dialog because BindSendArea runs afterwards;
            // a non-blank earlier value is then put back.
            object strsendarea = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;

            FrmSendAreaMaintain rsu = new FrmSendAreaMaintain(strFeeType, strsendarea.ToString());
            rsu.Owner = this;
            rsu.ShowDialog();
            BindSendArea();

            if (!string.IsNullOrWhiteSpace(strsendarea.ToString()))
            {
                txt_SendArea.EditValue = strsendarea;
            }
            rsu.Dispose();
        }
        //新增费用范围
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strsite = me_SiteText.Text;
                // When the site text contains "全部" the picker is skipped and the text is written
                // to the row unchanged.
                if (!strsite.Contains("全部"))
                {
                    // The picker receives the current sites as a table and hands back the chosen
                    // set, which is turned back into a semicolon-separated string.
                    DataTable dt = OfferHelper.TurnDataTable(strsite);
                    FrmDispTreeSite ndi = new FrmDispTreeSite();
                    ndi.dt_result = dt;
                    ndi.ShowDialog();
                    dt = ndi.dt_result;
                    strsite = OfferHelper.DataSiteToString(dt);
                    me_SiteText.Text = strsite;
                    ndi.Dispose();
                }
                //增加费用范围
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr_Disp = gv_UsingQprice.GetFocusedDataRow();
                    if (dr_Disp != null)
                    {
                        dr_Disp["QDR_RELATIONSITE"] = strsite;
                    }
                }

                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr_Disp = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr_Disp != null)
                    {
                        dr_Disp["QDR_RELATIONSITE"] = strsite;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        //透过使用站点获取费用范围
        public void GetDisArea()
        {
            try
            {
                // Relations are queried by update status "1", the form's fee type and the trimmed
                // use-site name.
                Dictionary<string, string> values = new Dictionary<string, string>();
                values.Add("UPDATESTATUS", "1");
                values.Add("QDR_FEETYPE", strFeeType);
                //费用范围使用站点
                values.Add("QDR_USESITE", ube_QE_USERSITENAME.Text.Trim());
                string json = JsonConvertHelper.DicToTableJson(values, "T_FINANCE_DISPRELATION_QRY");
                DataSet ds_Qprice = HttpHelper.TransData(ServerName.Offer, MethodName.qryT_FINANCE_DISPRELATION, json);
                if (Utility.IsTranOK(ds_Qprice) && ds_Qprice.Tables.Contains("T_FINANCE_DISPRELATION"))
                {
                    dt_Disp = ds_Qprice.Tables["T_FINANCE_DISPRELATION"];
                    if (dt_Disp.GetRowCount() > 0)
                    {

                        // DISPSITENAME is not part of the query result; it is added so Save can
                        // store each relation's site string in it.
                        dt_Disp.Columns.Add("DISPSITENAME");
                        txt_DispArea.Properties.DataSource = null;
                        txt_DispArea.Properties.Columns.Clear();
                        Utility.BindComboxIsSelect(dt_Disp, "QDR_ID", "QDR_RELATIONNAME", txt_DispArea);
                    }
                    else
                    {
                        // With no rows returned, the full column set is added so Save can still
                        // create and fill new relation rows in this table.
                        dt_Disp.Columns.Add("QDR_ID");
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
                        txt_DispArea.Properties.Columns.Clear();
                    }

                    // Accepting changes makes the loaded rows count as unchanged, so only edits
                    // made afterwards show up in Save.
                    dt_Disp.AcceptChanges();
                }
                else
                {
                    // A failed query or a reply without the relation table leaves dt_Disp as it
                    // was and only clears the range lookup.
                    txt_DispArea.Properties.DataSource = null;
                    txt_DispArea.Properties.Columns.Clear();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        //将以分号分隔的站点名称字符串转化为站点表格
        public DataTable TurnDataTable(string strDate)
        {
            // The result has the site list's schema and holds at most one row per distinct name.
            DataTable dt = dt_Site.Clone();
            // Example: " A;B;A; " is trimmed to "A;B;A" and split into the distinct names A and B,
            // so at most two rows come back.
            string strsite = strDate.Trim().Trim(';');
            if (!string.IsNullOrWhiteSpace(strsite))
            {
                string[] str = strsite.Split(';').Distinct().ToArray();
                for (int i = 0; i < str.Length; i++)
                {
                    string strsitecode = str[i];
                    // Single quotes are doubled for the Select filter; a name not in the site list
                    // is skipped, and only its first match is taken.
                    DataRow[] drs = dt_Site.Select(" SITE_NAME='" + strsitecode.Replace("'", "''") + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        dt.ImportRow(drs[0]);
                    }
                }

            }
            return dt;
        }
        //将站点表格转换为以分号分隔的站点名称字符串
        public string DataSiteToString(DataTable dt)
        {
            // Joins SITE_NAME values with ";" in row order; an empty or null table gives an empty
            // string.
            string strSiteCode = string.Empty;
            if (dt.GetRowCount() > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The separator depends on the text built so far, so a blank first name adds
                    // no leading ";".
                    if (!string.IsNullOrWhiteSpace(strSiteCode))
                    {
                        strSiteCode += ";";
                    }
                    strSiteCode += dr["SITE_NAME"].ToString();
                }
            }
            return strSiteCode;
        }



        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // The send-area editor's Tag holds the column name to read, so the editor shows
                // that column of the newly focused row before the detail panel loads.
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

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // On leaving the send-area editor its text is written back to the focused row of the
            // active tab's grid, which marks that row changed for the next save.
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
