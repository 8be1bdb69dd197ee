/*
 * Saves the freight price rows on both tabs of this form together with their dispatch relations
 * and dispatch areas, and handles the other toolbar actions and editor events. Save splits the
 * pending changes of dt_usingResult and dt_overResult into add, update and delete tables. It
 * brings dt_Disp in line with those rows, builds area rows from each relation's site text, and
 * sends everything as one DataSet in a single service call. The site buttons edit a ";"-joined
 * text through a tree dialog and write it into the focused row of whichever grid tab 0 or tab 1
 * shows. Reloading dt_Disp after a successful save, or on a tab change, discards its local edits.
 */
using System;
using System.Collections.Generic;

using System.Data;

using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
namespace TALTARIA
{
    ///<summary>
    /// 揽派市场价格
    ///</summary>
    public partial class FrmCenterRecSendAddendFreight : BaseFrm
    {
        /// <summary>
        /// Runs the whole save in one pass: it validates, classifies the rows, assigns relation
        /// IDs, builds the area rows and makes one service call. Every failure path sets Istool to
        /// false, and the wait indicator is closed in finally whichever way the method ends.
        /// </summary>
        public override void Save()
        {            
            ShowWait();
            this.date_Start.Focus();
            // The focused row of gv_UsingQprice is marked Modified even if nothing was edited, so
            // GetChanges below always includes it in the update set whenever that grid has a
            // selection.
            DataRow dr_cur = gv_UsingQprice.GetFocusedDataRow();
            if (gv_UsingQprice.SelectedRowsCount > 0)
            {
                if (dr_cur.RowState == DataRowState.Unchanged)
                {
                    dr_cur.SetModified();
                }
            }
            try
            {
                //正常报价
                if (tabInfo.SelectedTabPageIndex == 0)
                {

                    // ValitDataBox runs only when the table of the active tab has pending changes
                    // and its grid shows rows; an unchanged tab or an empty grid skips validation.
                    if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0&& gv_UsingQprice.RowCount>0)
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

                    if (Utility.GetRowCount(dt_overResult.GetChanges()) > 0 && gv_OverDueQprice.RowCount>0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }

                    }

                }
                // GetChanges returns copies holding only the changed rows, or null when nothing
                // changed, which Utility.GetRowCount is used to guard against.
                DataTable dtUsingAdd = dt_usingResult.GetChanges();
                DataTable dtOverduseAdd = dt_overResult.GetChanges();
                // The three tables use the schema of dt_usingResult, and rows from both tabs are
                // merged into them, so the two result tables must share that column layout.
                DataTable dtAtUsingAdd=dt_usingResult.Clone();
                DataTable dtAtUsingUpdate=dt_usingResult.Clone();
                DataTable dtAtUsingDelete=dt_usingResult.Clone();

                ///合并数据；BEGIN
                if (Utility.GetRowCount(dtUsingAdd) > 0)
                {
                    // Each changed row goes to exactly one of add, update or delete according to
                    // its RowState; ImportRow copies the row, so later writes to these rows change
                    // only the payload.
                    foreach (DataRow dr in dtUsingAdd.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtAtUsingAdd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtAtUsingUpdate.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A deleted row cannot be read through its current version, so
                            // RejectChanges restores its original values in the GetChanges copy
                            // first; dt_usingResult itself keeps the row as deleted.
                            dr.RejectChanges();
                            dtAtUsingDelete.ImportRow(dr);
                        }
                    }
                }

                // Overdue-tab changes are merged into the same three tables as the using tab, so
                // the server receives one combined add, update and delete set.
                if (Utility.GetRowCount(dtOverduseAdd) > 0)
                {
                    foreach (DataRow dr in dtOverduseAdd.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtAtUsingAdd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtAtUsingUpdate.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dtAtUsingDelete.ImportRow(dr);
                        }
                    }
                }
                ///合并数据；END

                DataSet ds_param = new DataSet();
                // These table names label each set in the serialized payload, so the service call
                // in this method depends on them exactly as written.
                dtAtUsingAdd.TableName = "T_FINANCE_QPRICE_ADD";
                dtAtUsingUpdate.TableName = "T_FINANCE_QPRICE_UPT";
                dtAtUsingDelete.TableName = "T_FINANCE_QPRICE_DEL";
                ds_param.Tables.Add(dtAtUsingAdd);
                ds_param.Tables.Add(dtAtUsingUpdate);
                ds_param.Tables.Add(dtAtUsingDelete);

                // Relation tables take dt_Disp's schema, and area tables come from
                // OfferHelper.CreateDispSite; the three pairs are filled further down from
                // dt_Disp's own change sets.
                DataTable dtDispAdd = dt_Disp.Clone();
                DataTable dtDispAreaAdd = OfferHelper.CreateDispSite();

                DataTable dtDispUpdate = dt_Disp.Clone();
                DataTable dtDispAreaUpdate = OfferHelper.CreateDispSite();

                DataTable dtDispDelete = dt_Disp.Clone();
                DataTable dtDispAreaDelete = OfferHelper.CreateDispSite();


                // For new price rows, the matching relation in dt_Disp gets the row's relation
                // name and site text, but no new relation is created here; that happens only in
                // the update branch below.
                if (Utility.GetRowCount(dtAtUsingAdd) > 0)
                {
                    foreach (DataRow dr in dtAtUsingAdd.Rows)
                    {
                        // Matches the relation by the ID the price row holds; when nothing
                        // matches, dt_Disp is left alone but the site-centre code below is still
                        // computed.
                        DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drDisp != null && drDisp.Length > 0)
                        {
                            drDisp[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drDisp[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }


                        //判断该揽派线路是否在揽派表里
                        Dictionary<string, string> param_SENDAREA_QRY = new Dictionary<string, string>();

                        param_SENDAREA_QRY.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());

                        string param0 = JsonConvertHelper.DicToTableJson(param_SENDAREA_QRY, "T_FINANCE_SENDAREA_QRY");
                        // Asks the service how many send-area records exist for the row's
                        // QSA_QSRID; a failed call or an empty result leaves QE_SITECENTERCODE
                        // untouched.
                        DataSet transSendArea = HttpHelper.TransData(ServerName.K9WebService, MethodName.qrySENDAREA_COUNT, param0);
                        if (Utility.IsTranOK(transSendArea))
                        {
                            if (Utility.GetRowCount(transSendArea.Tables[0]) > 0)
                            {
                                // The code is chosen from the count and whether the site text
                                // contains "全部". Count above 0 with "全部" gives 3, and count above
                                // 0 without it gives 2. Count 0 with "全部" gives 1, and count 0
                                // without it leaves the value as it was. A non-numeric COUNT makes
                                // int.Parse throw into the outer catch.
                                if (int.Parse(transSendArea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dr["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        dr["QE_SITECENTERCODE"] = 2;
                                    }
                                }else{
                                    if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dr["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }

                        }
                    }
                }


                // Snapshot of dt_Disp's size before new relations are appended. Failure paths
                // remove rows from this index onward; for example, with 5 rows and two new
                // relations added, rows at index 5 and 6 are removed.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(dtAtUsingUpdate) > 0)
                {
                    foreach (DataRow dr in dtAtUsingUpdate.Rows)
                    {

                        // An update row with a blank relation ID or "0" has no relation yet. A new
                        // dt_Disp row is built for it and given a server-issued ID; any other ID
                        // refreshes the existing relation instead.
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString()=="0")
                        {

                            DataRow drAddDisp = dt_Disp.NewRow();
                            string strDispID = string.Empty;

                            try
                            {
                                #region 获取揽派ID
                                // Fetches the next value of the relation sequence from the
                                // service; the loop returns early when there is no usable value,
                                // so dt_Disp never gets a row without an ID.
                                Dictionary<string, string> param_SEQUENCE_QRY = new Dictionary<string, string>();

                                param_SEQUENCE_QRY.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                param_SEQUENCE_QRY.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string param = JsonConvertHelper.DicToTableJson(param_SEQUENCE_QRY, "TAB_SEQUENCE_QRY");
                                DataSet transResult = HttpHelper.TransData(ServerName.K9WebService, MethodName.qryTAB_SEQUENCE, param);
                                if (Utility.IsTranOK(transResult))
                                {
                                    if (Utility.GetRowCount(transResult) > 0)
                                    {
                                        strDispID = transResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                    }
                                }
                                #endregion
                            }
                            catch (Exception)
                            {
                                // When the call throws, relations already appended in this save
                                // are trimmed, so dt_Disp does not keep rows that were never
                                // stored.
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // A call that succeeds but returns no sequence value is treated the
                            // same as a failed call.
                            if (string.IsNullOrWhiteSpace(strDispID))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // The new relation takes its use site and site code from
                            // ube_QE_USERSITENAME, its fee type from strFeeType, a fixed relation
                            // ID of "1", and its name and site text from the price row.
                            drAddDisp["QDR_ID"] = strDispID;
                            drAddDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            drAddDisp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();

                            drAddDisp["QDR_FEETYPE"] = strFeeType;
                            drAddDisp["QDR_RELATIONID"] = "1";
                            drAddDisp["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drAddDisp["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(drAddDisp);
                            // Writing the new ID back into the payload row links the price update
                            // to the relation that this same save inserts.
                            dr["QDA_QDRID"] = strDispID;
                            //判断该揽派线路是否在揽派表里
                            Dictionary<string, string> param_SENDAREA_QRY = new Dictionary<string, string>();

                            param_SENDAREA_QRY.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());

                            string param0 = JsonConvertHelper.DicToTableJson(param_SENDAREA_QRY, "T_FINANCE_SENDAREA_QRY");
                            DataSet transSendArea = HttpHelper.TransData(ServerName.K9WebService, MethodName.qrySENDAREA_COUNT, param0);
                            if (Utility.IsTranOK(transSendArea))
                            {
                                if (Utility.GetRowCount(transSendArea.Tables[0]) > 0)
                                {
                                    if (int.Parse(transSendArea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                            // An existing relation gets the row's current name and site text,
                            // which makes it show up in dt_Disp's Modified set below.
                            DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drDisp != null && drDisp.Length > 0)
                            {
                                drDisp[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                drDisp[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];

                            }


                            //判断该揽派线路是否在揽派表里
                            Dictionary<string, string> param_SENDAREA_QRY = new Dictionary<string, string>();

                            param_SENDAREA_QRY.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());

                            string param0 = JsonConvertHelper.DicToTableJson(param_SENDAREA_QRY, "T_FINANCE_SENDAREA_QRY");
                            DataSet transSendArea = HttpHelper.TransData(ServerName.K9WebService, MethodName.qrySENDAREA_COUNT, param0);
                            if (Utility.IsTranOK(transSendArea))
                            {
                                if (Utility.GetRowCount(transSendArea.Tables[0]) > 0)
                                {
                                    if (int.Parse(transSendArea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                

                // Each deleted price row marks its relation in dt_Disp as deleted, which puts that
                // relation into the Deleted set gathered below.
                if (Utility.GetRowCount(dtAtUsingDelete) > 0)
                {
                    foreach (DataRow dr in dtAtUsingDelete.Rows)
                    {
                        DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drDisp != null && drDisp.Length > 0)
                        {
                            drDisp[0].Delete();
                        }
                    }
                }



                // Gathers the relations added in this save, including the ones created in the
                // update loop above. It produces their area rows, then copies each relation into
                // the insert table.
                DataTable dt_DispAdd = dt_Disp.GetChanges(DataRowState.Added);
                if (Utility.GetRowCount(dt_DispAdd) > 0)
                {
                    foreach (DataRow dr in dt_DispAdd.Rows)
                    {
                        // Site text containing "全部" becomes a single area row with site "全部".
                        // Other text becomes one area row per row that OfferHelper.TurnDataTable
                        // returns, and every area row gets QDA_QEID "1".
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drDisparea = dtDispAreaAdd.NewRow();
                            drDisparea["QDA_QDRID"] = dr["QDR_ID"];
                            drDisparea["QDA_SITE"] = "全部";
                            drDisparea["QDA_QEID"] = "1";
                            dtDispAreaAdd.Rows.Add(drDisparea);
                        }
                        else
                        {
                            // Site text that resolves to no rows yields no area rows for that
                            // relation, but the relation itself is still inserted.
                            DataTable dt = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());

                            if (Utility.GetRowCount(dt) > 0)
                            {
                                foreach (DataRow drNode in dt.Rows)
                                {
                                    DataRow drDisparea = dtDispAreaAdd.NewRow();
                                    drDisparea["QDA_QDRID"] = dr["QDR_ID"];
                                    drDisparea["QDA_SITE"] = drNode["DESTINATION_NAME"].ToString();
                                    drDisparea["QDA_QEID"] = "1";
                                    dtDispAreaAdd.Rows.Add(drDisparea);
                                }

                            }
                        }
                        dtDispAdd.ImportRow(dr);

                    }
                }



                // For each modified relation, its whole area list is rebuilt from the current site
                // text, using the same "全部" rule as for added relations.
                DataTable dt_DispUpdate = dt_Disp.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dt_DispUpdate) > 0)
                {
                    foreach (DataRow dr in dt_DispUpdate.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drDisparea = dtDispAreaUpdate.NewRow();
                            drDisparea["QDA_QDRID"] = dr["QDR_ID"];
                            drDisparea["QDA_SITE"] = "全部";
                            drDisparea["QDA_QEID"] = "1";
                            dtDispAreaUpdate.Rows.Add(drDisparea);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt) > 0)
                            {

                                foreach (DataRow drNode in dt.Rows)
                                {
                                    DataRow drDisparea = dtDispAreaUpdate.NewRow();
                                    drDisparea["QDA_QDRID"] = dr["QDR_ID"];
                                    drDisparea["QDA_SITE"] = drNode["DESTINATION_NAME"].ToString();
                                    drDisparea["QDA_QEID"] = "1";
                                    dtDispAreaUpdate.Rows.Add(drDisparea);
                                }
                            }
                        }
                        dtDispUpdate.ImportRow(dr);
                    }
                }


                // Deleted rows expose only their Original version, so the key fields are read from
                // it into fresh rows. Area deletes carry only the relation ID, and relation
                // deletes carry ID, use site and fee type.
                DataTable dt_DispDelete = dt_Disp.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dt_DispDelete) > 0)
                {
                    foreach (DataRow dr in dt_DispDelete.Rows)
                    {
                        DataRow drDisparea = dtDispAreaDelete.NewRow();
                        DataRow drDispaterelation = dtDispDelete.NewRow();
                        drDisparea["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        drDispaterelation["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        drDispaterelation["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        drDispaterelation["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        dtDispAreaDelete.Rows.Add(drDisparea);
                        dtDispDelete.Rows.Add(drDispaterelation);
                    }
                }


                // Area and relation tables are added in pairs after the three price tables, so all
                // nine sets, plus the formula set below, travel in one request.
                dtDispAreaAdd.TableName = "T_FINANCE_DISAREA_ADD";
                dtDispAdd.TableName = "T_FINANCE_DISPRELATION_ADD";

                dtDispAreaUpdate.TableName = "T_FINANCE_DISAREA_UPT";
                dtDispUpdate.TableName = "T_FINANCE_DISPRELATION_UPT";

                dtDispAreaDelete.TableName = "T_FINANCE_DISAREA_DEL";
                dtDispDelete.TableName = "T_FINANCE_DISPRELATION_DEL";

                ds_param.Tables.Add(dtDispAreaAdd);
                ds_param.Tables.Add(dtDispAdd);

                ds_param.Tables.Add(dtDispAreaUpdate);
                ds_param.Tables.Add(dtDispUpdate);

                ds_param.Tables.Add(dtDispAreaDelete);
                ds_param.Tables.Add(dtDispDelete);


                // Each deleted price row produces a formula delete keyed by its QE_ID in FM_QEID;
                // with no deletions an empty table is still sent.
                DataTable dtFormulasDelete = dt_Formulas.Clone();
                if (Utility.GetRowCount(dtAtUsingDelete) > 0)
                {
                    foreach (DataRow dr2 in dtAtUsingDelete.Rows)
                    {
                         DataRow dr = dtFormulasDelete.NewRow();
                         dr["FM_QEID"]=dr2["QE_ID"];
                         dtFormulasDelete.Rows.Add(dr);
                    }
                }
                dtFormulasDelete.TableName = "T_FINANCE_FORMULAS_DEL";
                ds_param.Tables.Add(dtFormulasDelete);





                // The whole DataSet is serialized into one parameter, so the price, area, relation
                // and formula changes are all submitted in a single call.
                string param2 = JsonConvertHelper.MassDataSetConvertJson(ds_param);

                DataSet transData = HttpHelper.TransData(ServerName.K9WebService, MethodName.saveQpriceAndDisareaAndDisprelation, param2);

                if (Utility.IsTranOK(transData))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful save, dt_Disp is reloaded from the service and accepted,
                    // which clears its local change states before the grids are rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    // A rejected save removes the relations appended in this attempt, but
                    // relations marked as deleted or modified in dt_Disp stay as they are.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any other exception, such as a failed count parse or a failed service call, is
                // shown and logged; dt_Disp is not trimmed on this path.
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
        /// Discards unsaved edits in the three data sources, dt_Disp and dt_Send. It passes false
        /// to Utility.SetReadOnly for groupControl2's controls and moves the active tab's grid to
        /// its first row.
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
        /// <summary>
        /// Closes at once when neither result table has pending changes; otherwise the form closes
        /// only if the user confirms with OK.
        /// </summary>
        public override void Exit()
        {
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0)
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
        /// Switching tabs reloads dt_Disp from the service, so any relation changes made in memory
        /// before the switch are dropped.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }


        /// <summary>
        /// Opens the send-area maintenance dialog modally with the current value, then rebinds the
        /// send-area list; a non-blank previous value is put back after the rebind.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            object oldResult = this.txt_SendArea.EditValue == null ? string.Empty : this.txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(this.strFeeType, oldResult.ToString());
            frm.Owner = this;
            frm.ShowDialog();

            BindSendArea();
            if (!string.IsNullOrWhiteSpace(oldResult.ToString()))
            {
                this.txt_SendArea.EditValue = oldResult;
            }
        }


        /// <summary>
        /// Edits the dispatch site text of the focused row; text containing "全部" skips the tree
        /// dialog and is written back as it is.
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {


                string strDate = this.me_SiteText.Text;
                if (!strDate.Contains("全部"))
                {
                    // The text goes through OfferHelper into a table for the tree dialog, and the
                    // dialog's dt_result is turned back into text once the modal dialog closes.
                    DataTable dtCurResult = OfferHelper.TurnDataTable(strDate);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dtCurResult;
                    frm.ShowDialog();
                    dtCurResult = frm.dt_result;
                    strDate = OfferHelper.DataSiteToString(dtCurResult);
                    this.me_SiteText.Text = strDate;
                }


                // Tab 0 writes to the using-price grid and tab 1 to the overdue grid; with no
                // focused row, only the memo text changes.
                if (tabInfo.SelectedTabPageIndex==0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr!=null)
                    {
                        dr["QDR_RELATIONSITE"] = strDate;
                    }
                }
                if (tabInfo.SelectedTabPageIndex==1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr!=null)
                    {
                        dr["QDR_RELATIONSITE"] = strDate;
                    }
                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the dispatch-area button but for the centre list. It uses this form's own
        /// TurnDataTable and DataSiteToString against dt_Site and writes the result into
        /// QE_TIMELIMITED.
        /// </summary>
        private void btn_AddCenter_Click(object sender, EventArgs e)
        {
             try
            {


                string strDate = this.memo_Center.Text;
                if (!strDate.Contains("全部"))
                {
                    DataTable dtCurResult = TurnDataTable(strDate);
                    FrmCenterTreeSite frm = new FrmCenterTreeSite();
                    frm.dt_result = dtCurResult;
                    frm.ShowDialog();
                    dtCurResult = frm.dt_result;
                    strDate = DataSiteToString(dtCurResult);
                    this.memo_Center.Text = strDate;
                }


                if (tabInfo.SelectedTabPageIndex==0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr!=null)
                    {
                        dr["QE_TIMELIMITED"] = strDate;
                    }
                }
                if (tabInfo.SelectedTabPageIndex==1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr!=null)
                    {
                        dr["QE_TIMELIMITED"] = strDate;
                    }
                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Converts ";"-separated site names into rows of dt_Site, with the result using dt_Site's
        /// schema; blank input gives an empty table.
        /// </summary>
        public DataTable TurnDataTable(string strDate)
        {
            DataTable dtResult = dt_Site.Clone();
            // Surrounding whitespace is trimmed first and then outer semicolons, so " A;B; "
            // becomes "A;B"; a semicolon in front of a space would survive.
            string strTrimmed = strDate.Trim().Trim(';');
            if (!string.IsNullOrWhiteSpace(strTrimmed))
            {
                // Duplicate names are dropped before lookup; for example "A;B;A" looks up only A
                // and B.
                string[] strSiteArray = strTrimmed.Split(';').Distinct().ToArray();
                for (int i = 0; i < strSiteArray.Length; i++)
                {
                    string siteName = strSiteArray[i];
                    // Only the first dt_Site row with a matching SITE_NAME is imported, and names
                    // with no match are silently left out.
                    DataRow[] drAtsite = dt_Site.Select(" SITE_NAME='" + siteName + "'");
                    if (drAtsite != null && drAtsite.Length > 0)
                    {
                        dtResult.ImportRow(drAtsite[0]);
                    }

                }
            }
            return dtResult;
        }

        /// <summary>
        /// Joins the SITE_NAME values with ";", for example rows A and B give "A;B"; a null or
        /// empty table gives an empty string.
        /// </summary>
        public string DataSiteToString(DataTable dt)
        {
            string curText = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The separator depends on the text built so far, so a blank first name adds
                    // no leading ";".
                    if (!string.IsNullOrWhiteSpace(curText))
                    {
                        curText += ";";
                    }
                    curText += dr["SITE_NAME"].ToString();
                }
            }
            return curText;
        }

        /// <summary>
        /// The focused row fills txt_SendArea from the column named in its Tag, then LoadDetail
        /// shows that row's details; both handlers do the same for their own grid.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {

                this.txt_SendArea.EditValue = dr[this.txt_SendArea.Tag.ToString()].ToString();



                LoadDetail(dr);
            }

        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = this.gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {

                this.txt_SendArea.EditValue = dr[this.txt_SendArea.Tag.ToString()].ToString();



                LoadDetail(dr);
            }
        }

        /// <summary>
        /// Leaving the send-area box copies its text into the QSR_RELATIONNAME cell of the focused
        /// row in whichever grid the active tab shows.
        /// </summary>
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                this.gv_OverDueQprice.SetFocusedRowCellValue(this.QSR_RELATIONNAME.FieldName, this.txt_SendArea.Text);
            }
            else
            {
                this.gv_UsingQprice.SetFocusedRowCellValue(this.QSR_RELATIONNAME, this.txt_SendArea.Text);
            }
        }
    }
}
