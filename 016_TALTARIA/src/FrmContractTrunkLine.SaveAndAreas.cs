/*
 * Handles saving, undoing and closing for quote rows shown in two grids: an in-use tab backed by
 * dt_usingResult and an overdue tab backed by dt_overResult. Save merges the pending changes of
 * both tables into added, updated and deleted sets. It keeps dt_Disp, the dispatch relations
 * linked through QDA_QDRID = QDR_ID, in step with those sets, expands each relation's site text
 * into area rows, and sends quotes, relations, areas and formula deletions to the server in one
 * request. The focus-change handlers copy the focused row into txt_SendArea and the detail panel,
 * and leaving that box or picking sites writes back into the focused row. Every failure path in
 * Save clears Istool, and rows appended to dt_Disp during the attempt are trimmed away before it
 * returns.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmContractTrunkLine : BaseFrm
    {
        /// <summary>
        /// Returns taken inside the try block still reach CloseWait in the finally block, so the
        /// wait indicator is closed on validation failure, on server failure and on exceptions.
        /// </summary>
        public override void Save()
        {
            ShowWait();
            //使保存的那一行离焦
            date_Start.Focus();
            //此带操作失败时避免强制选中第一行，定位在当前行
            ColumnView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow rowold = gvSelect.GetFocusedDataRow();
                // An untouched focused row is forced to Modified. It then appears in GetChanges,
                // goes through validation and is sent as an update even if nothing was edited.
                if (rowold != null && rowold.RowState == DataRowState.Unchanged)
                {
                    rowold.SetModified();
                }
            }
            try
            {
                // Only the table of the visible tab is validated, but the changes of both tables
                // are collected and sent below.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        // A false result from ValitDataBox stops the save before any server call
                        // is made.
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
 
                //此处添加OFFER合同的保存操作
                //报价保存接口参数Head，DATA1（报价），DATAU（报价分摊区域），DATAD（调度区域）
                DataTable add = dt_usingResult.GetChanges();
                // Overdue changes go into the same three buckets as in-use changes, so the server
                // receives a single combined set.
                DataTable add_overdue = dt_overResult.GetChanges();//超期的合同

                // Clone copies only the schema. The buckets start empty and take dt_usingResult's
                // columns, and ImportRow keeps each source row's RowState.
                DataTable add_qp = dt_usingResult.Clone();
                DataTable upt_qp = dt_usingResult.Clone();
                DataTable del_qp = dt_usingResult.Clone();

                //报价数据变动
                if (add.GetRowCount() > 0)
                {
                    foreach (DataRow dr in add.Rows)
                    {
                        if (dr.RowState == DataRowState.Added) add_qp.ImportRow(dr);
                        if (dr.RowState == DataRowState.Modified) upt_qp.ImportRow(dr);
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's current values cannot be read. RejectChanges on the
                            // GetChanges copy restores its original values, so QE_ID and QDA_QDRID
                            // can be read later for the relation and formula deletions. The
                            // imported row then has the state Unchanged.
                            dr.RejectChanges();
                            del_qp.ImportRow(dr);
                        }
                    }
                }

                if (add_overdue.GetRowCount() > 0)
                {
                    foreach (DataRow dr in add_overdue.Rows)
                    {
                        if (dr.RowState == DataRowState.Added) add_qp.ImportRow(dr);
                        if (dr.RowState == DataRowState.Modified) upt_qp.ImportRow(dr);
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            del_qp.ImportRow(dr);
                        }
                    }
                }
                DataSet ds = new DataSet();
                // The table names are the keys the save endpoint reads from the serialized
                // DataSet.
                add_qp.TableName = "T_FINANCE_QPRICE_ADD";
                upt_qp.TableName = "T_FINANCE_QPRICE_UPT";
                del_qp.TableName = "T_FINANCE_QPRICE_DEL";
                ds.Tables.Add(add_qp);
                ds.Tables.Add(upt_qp);
                ds.Tables.Add(del_qp);
                //调度分摊及调度区域数据变动
                #region
                DataTable add_dis = dt_Disp.Clone(), add_area = OfferHelper.CreateDispSite();//调度分摊区域添加
                DataTable dt_upt = dt_Disp.Clone(), uptarea = OfferHelper.CreateDispSite();//调度分摊修改
                DataTable delarea = OfferHelper.CreateDispSite(), dt_del = dt_Disp.Clone();//调度分摊删除

                if (add_qp.GetRowCount() > 0)
                {
                    // When a new quote points at an existing relation, the relation name and site
                    // text are copied onto that dt_Disp row. This marks the row Modified, so it is
                    // sent again in the update tables.
                    foreach (DataRow dr in add_qp.Rows)
                    {
                        DataRow[] ksy_disp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (ksy_disp != null && ksy_disp.Length > 0)
                        {
                            ksy_disp[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            ksy_disp[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }
                        //上判断发车区域使用全国或华东
                        Dictionary<string, string> dic_temp = new Dictionary<string, string>();
                        dic_temp.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string never_temp = JsonConvertHelper.DicToTableJson(dic_temp, "T_FINANCE_SENDAREA_QRY");
                        // The server returns a COUNT of send-area rows for the quote's QSA_QSRID,
                        // and that count decides QE_SITECENTERCODE below.
                        DataSet ds_temp = HttpHelper.TransData(ServerName.BASE, MethodName.qrySENDAREA_COUNT, never_temp);
                        //确定使用范围
                        if (Utility.IsTranOK(ds_temp))
                        {
                            if (ds_temp.Tables[0].GetRowCount() > 0)
                            {
                                // The code is set as follows. A count above 0 with "全部" in the
                                // site text gives 3. A count above 0 without it gives 2. A count
                                // of 0 with "全部" gives 1. A count of 0 without "全部" leaves the
                                // value as it was. The value is written to the imported row in
                                // add_qp, so it only affects what is sent.
                                if (int.Parse(ds_temp.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                                else if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                {
                                    dr["QE_SITECENTERCODE"] = 1;
                                }
                            }
                        }
                    }
                }
                // This is the row count of dt_Disp before any relation is appended. Every failure
                // path removes rows beyond it, so a failed save leaves dt_Disp with no new rows.
                int dispCount = dt_Disp.Rows.Count;
                if (upt_qp.GetRowCount() > 0)
                {
                    foreach (DataRow dr in upt_qp.Rows)
                    {
                        // An empty or "0" QDA_QDRID means the quote has no relation yet, so a new
                        // one is created with an id taken from a server sequence.
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow row_disp = dt_Disp.NewRow();
                            string INT_DELIVER = string.Empty;
                            try
                            {
                                Dictionary<string, string> dic_seq = new Dictionary<string, string>();
                                dic_seq.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic_seq.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string table_json = JsonConvertHelper.DicToTableJson(dic_seq, "TAB_SEQUENCE_QRY");
                                // The next sequence value for T_FINANCE_DISPRELATION is fetched
                                // from the server.
                                DataSet ds_seq = HttpHelper.TransData(ServerName.BASE, MethodName.qryTAB_SEQUENCE, table_json);
                                if (Utility.IsTranOK(ds_seq) && ds_seq.GetRowCount() > 0)
                                {
                                    INT_DELIVER = ds_seq.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                // A failed request aborts the whole save. Relations appended for
                                // earlier rows in this loop are removed by trimming back to
                                // dispCount.
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // An empty sequence value is handled like a failed request.
                            if (string.IsNullOrWhiteSpace(INT_DELIVER))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            row_disp["QDR_ID"] = INT_DELIVER;
                            row_disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            // The site code is read from the Result of the use-site editor, so
                            // that editor must hold a selection here.
                            row_disp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            row_disp["QDR_FEETYPE"] = strFeeType;
                            // New relations are always created with QDR_RELATIONID "1".
                            row_disp["QDR_RELATIONID"] = "1";
                            row_disp["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            row_disp["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(row_disp);
                            // The new id is written back into the quote row, so the server can
                            // link the quote update to the relation added in the same request.
                            dr["QDA_QDRID"] = INT_DELIVER;
                            //上判断发车区域
                            Dictionary<string, string> dic_temp = new Dictionary<string, string>();
                            dic_temp.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string never_temp = JsonConvertHelper.DicToTableJson(dic_temp, "T_FINANCE_SENDAREA_QRY");
                            // The site-center code is set the same way as for added quotes: 3, 2
                            // or 1, or left unchanged.
                            DataSet ds_temp = HttpHelper.TransData(ServerName.BASE, MethodName.qrySENDAREA_COUNT, never_temp);
                            //确定使用范围
                            if (Utility.IsTranOK(ds_temp))
                            {
                                if (ds_temp.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds_temp.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                                    else if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dr["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }

                        }
                        else
                        {
                            // The quote already has a relation, so the matching dt_Disp row is
                            // refreshed with the edited name and site text and becomes Modified.
                            DataRow[] ksy_disp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (ksy_disp != null && ksy_disp.Length > 0)
                            {
                                ksy_disp[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                ksy_disp[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }
                            //上判断发车区域

                            Dictionary<string, string> dic_temp = new Dictionary<string, string>();
                            dic_temp.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string never_temp = JsonConvertHelper.DicToTableJson(dic_temp, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds_temp = HttpHelper.TransData(ServerName.BASE, MethodName.qrySENDAREA_COUNT, never_temp);
                            //确定使用范围
                            if (Utility.IsTranOK(ds_temp))
                            {
                                if (ds_temp.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds_temp.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        // The same 3/2/1 rule applies to quotes that already have
                                        // a relation.
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            dr["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dr["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                           
                        }

                    }
                }

                // Each deleted quote marks its relation row Deleted in dt_Disp, so the row appears
                // in the Deleted change set read below. This relies on QDA_QDRID having been
                // restored by RejectChanges.
                if (del_qp.GetRowCount() > 0)
                {
                    foreach (DataRow dr in del_qp.Rows)
                    {
                        //将调度里面的qp_qeid 编号也删除
                        DataRow[] dr_disp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (dr_disp != null && dr_disp.Length > 0)
                        {
                            dr_disp[0].Delete();
                        }

                    }
                }

                //处理 调度分摊
                DataTable disp_add = dt_Disp.GetChanges(DataRowState.Added);
                if (disp_add.GetRowCount() > 0)
                {
                    foreach (DataRow dr in disp_add.Rows)
                    {
                        // Site text containing "全部" gives one area row with QDA_SITE "全部". Other
                        // text is split by TurnDataTable into one area row per DESTINATION_NAME.
                        // For example, text that parses into three destinations gives three area
                        // rows, all with the same QDA_QDRID.
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr_area = add_area.NewRow();
                            dr_area["QDA_QDRID"] = dr["QDR_ID"];
                            dr_area["QDA_SITE"] = "全部";
                            dr_area["QDA_QEID"] = "1";
                            add_area.Rows.Add(dr_area);
                        }
                        else
                        {
                            DataTable dr_in = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dr_in.GetRowCount() > 0)
                            {
                                foreach (DataRow dr_site in dr_in.Rows)
                                {
                                    DataRow dr_area = add_area.NewRow();
                                    dr_area["QDA_QDRID"] = dr["QDR_ID"];
                                    dr_area["QDA_SITE"] = dr_site["DESTINATION_NAME"].ToString();
                                    dr_area["QDA_QEID"] = "1";
                                    add_area.Rows.Add(dr_area);
                                }
                            }
                        }
                        // The relation itself is sent alongside its area rows.
                        add_dis.ImportRow(dr);
                    }
                }

                // A modified relation has its whole area list rebuilt from the current site text,
                // using the same "全部" rule as for added relations.
                DataTable disp_upt = dt_Disp.GetChanges(DataRowState.Modified);

                if (disp_upt.GetRowCount() > 0)
                {
                    foreach (DataRow dr in disp_upt.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr_area = uptarea.NewRow();
                            dr_area["QDA_QDRID"] = dr["QDR_ID"];
                            dr_area["QDA_SITE"] = "全部";
                            dr_area["QDA_QEID"] = "1";
                            uptarea.Rows.Add(dr_area);
                        }
                        else
                        {
                            DataTable dr_in = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dr_in.GetRowCount() > 0)
                            {
                                foreach (DataRow dr_site in dr_in.Rows)
                                {
                                    DataRow dr_area = uptarea.NewRow();
                                    dr_area["QDA_QDRID"] = dr["QDR_ID"];
                                    dr_area["QDA_SITE"] = dr_site["DESTINATION_NAME"].ToString();
                                    dr_area["QDA_QEID"] = "1";
                                    uptarea.Rows.Add(dr_area);
                                }
                            }
                        }
                        dt_upt.ImportRow(dr);

                    }

                }

                // Deleted rows can only be read through DataRowVersion.Original. Only the id, use
                // site and fee type are sent for the relation, together with one area row keyed by
                // the relation id.
                DataTable disp_del = dt_Disp.GetChanges(DataRowState.Deleted);
                if (disp_del.GetRowCount() > 0)
                {
                    foreach (DataRow dr in disp_del.Rows)
                    {
                        DataRow dr_area = delarea.NewRow();
                        DataRow delrow = dt_del.NewRow();
                        dr_area["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        delrow["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        delrow["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        delrow["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        delarea.Rows.Add(dr_area);
                        dt_del.Rows.Add(delrow);
                    }
                }
                DataSet ds_dis = new DataSet();
                add_area.TableName = "T_FINANCE_DISAREA_ADD";
                add_dis.TableName = "T_FINANCE_DISPRELATION_ADD";
                uptarea.TableName = "T_FINANCE_DISAREA_UPT";
                dt_upt.TableName = "T_FINANCE_DISPRELATION_UPT";
                delarea.TableName = "T_FINANCE_DISAREA_DEL";
                dt_del.TableName = "T_FINANCE_DISPRELATION_DEL";

                // The relation and area tables join the quote tables in ds, so quotes, relations,
                // areas and formula deletions travel in one request.
                ds.Tables.Add(add_area);
                ds.Tables.Add(add_dis);
                ds.Tables.Add(uptarea);
                ds.Tables.Add(dt_upt);
                ds.Tables.Add(delarea);
                ds.Tables.Add(dt_del);
                #endregion
                //删除公式数据
                #region
                DataTable dt_disd = dt_Formulas.Clone();
                if (del_qp.GetRowCount() > 0)
                {
                    foreach (DataRow dr in del_qp.Rows)
                    {
                        DataRow dr1 = dt_disd.NewRow();
                        dr1["FM_QEID"] = dr["QE_ID"];
                        dt_disd.Rows.Add(dr1);
                    }
                }
                dt_disd.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dt_disd);
                #endregion
                string ds_json = JsonConvertHelper.MassDataSetConvertJson(ds);
                // All changes are posted together, and the server's answer decides success or
                // failure for the whole set.
                DataSet dsres = HttpHelper.TransData(ServerName.BASE, MethodName.saveQpriceAndDisareaAndDisprelation, ds_json);
                if (Utility.IsTranOK(dsres))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // On success dt_Disp is reloaded from the source and accepted, so appended and
                    // deleted rows no longer show as pending, and the grids are then rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // The exception message is shown, the error is logged and Istool is cleared; the
                // wait indicator is closed by the finally block.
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
        /// Discards local edits: the three cached data sources are cancelled, pending changes in
        /// dt_Disp and dt_Send are rejected, false is passed to SetReadOnly for groupControl2's
        /// controls, and the grid of the current tab moves to its first row.
        /// </summary>
        public override void Revocation()
        {
            //调度的本地缓存数据清除
            curDataSource1.CancelData();
            //发车我们自己维护的 不需要远程撤销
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
        /// A confirmation is asked for only when either result table has pending changes; choosing
        /// Cancel keeps the form open.
        /// </summary>
        public override void Exit()
        {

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
        /// Switching tabs reloads dt_Disp and accepts it, which drops any unsaved relation edits,
        /// and then rebinds the grids.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }
        /// <summary>
        /// Opens the maintenance dialog modally with the fee type and the current send area.
        /// Afterwards the send-area list is rebound and the earlier value is put back when there
        /// was one.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null EditValue is replaced by an empty string, so the ToString calls below are
            // always safe.
            object txtarea = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmEmployeeMaintain frmemp = new FrmEmployeeMaintain(strFeeType, txtarea.ToString());
            frmemp.Owner = this;
            frmemp.ShowDialog();
            frmemp.Dispose();
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(txtarea.ToString()))
            {
                txt_SendArea.EditValue = txtarea;
            }
        }
        /// <summary>
        /// Site text without "全部" is parsed into a table, edited in the tree dialog and turned back
        /// into text. Text containing "全部" skips the dialog and is kept as it is.
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string dialog = me_SiteText.Text;
                if (!dialog.Contains("全部"))
                {
                    DataTable result = OfferHelper.TurnDataTable(dialog);
                    FrmDispTreeSite frmdis = new FrmDispTreeSite();
                    frmdis.dt_result = result;
                    frmdis.ShowDialog();
                    result = frmdis.dt_result;
                    frmdis.Dispose();
                    dialog = OfferHelper.DataSiteToString(result);
                    me_SiteText.Text = dialog;
                }
                //如果是对可用合同维护的，要将用到名称更改，此处只能修改修改过的
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = dialog;
                    }
                }

                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = dialog;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The send-area box is filled from the column named by its Tag, and the detail panel is
        /// reloaded for the newly focused row.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }
        /// <summary>
        /// This mirrors the in-use handler for the overdue grid.
        /// </summary>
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
        /// Leaving the box writes its text into the QSR_RELATIONNAME column of the focused row in
        /// the visible grid. The overdue grid is addressed by field name and the in-use grid by the
        /// column object.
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
