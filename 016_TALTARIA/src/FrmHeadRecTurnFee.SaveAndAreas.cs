/*
 * Gathers quote-price edits from both tabs and saves them to the server in one request, together
 * with the dispatch relations and dispatch sites derived from them. Save sorts changed price rows
 * into add, update and delete tables, updates the in-memory dispatch table dt_Disp to match, then
 * builds site and relation tables from dt_Disp's own changes. Rows that Save adds to dt_Disp are
 * trimmed back off whenever it fails, so the table's row count on entry is the rollback point. The
 * other handlers undo edits, guard closing, reload dispatch data when the tab changes, and copy
 * site pickers and focused-row values between the editors and the grids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmHeadRecTurnFee : BaseFrm
    {
        #region 保存方法
        /// <summary>
        /// 保存方法
        /// </summary>
        public override void Save()
        {
            // Moving focus to the date editor takes it off the grids, so any cell still being
            // edited posts its value before changes are collected.
            ShowWait();
            date_Start.Focus();
            // Tab index 1 shows the overdue prices and any other index the prices in use; each
            // later step picks its grid and result table the same way.
            DevExpress.XtraGrid.Views.Grid.GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow dr_focus = gvSelect.GetFocusedDataRow();
                // Marking an unchanged focused row as Modified makes GetChanges include it, so the
                // row the user is on is always sent as an update even if no cell change
                // registered.
                if (dr_focus != null && dr_focus.RowState == DataRowState.Unchanged)
                {
                    dr_focus.SetModified();
                }
            }
            // Save appends rows to dt_Disp for price rows without a relation; each failure path
            // removes every row past this count, so dt_Disp returns to its size on entry.
            int dispCount = dt_Disp.Rows.Count;
            try
            {
                // Validation runs only for the visible tab, and only when that tab's table has
                // changes and its grid shows rows; a failed check sets Istool to false and leaves
                // before anything is sent.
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
                // GetChanges returns copies of the changed rows, so the RejectChanges calls below
                // act on these copies and leave the bound tables untouched.
                DataTable resultUsing = dt_usingResult.GetChanges();
                DataTable resultOver = dt_overResult.GetChanges();
                // All three tables take the in-use table's columns and also receive the overdue
                // rows, so both result tables must share one schema for ImportRow to keep every
                // value.
                DataTable tb_add = dt_usingResult.Clone();//Clone():复制DataTable的表结构
                DataTable tb_upd = dt_usingResult.Clone();
                DataTable tb_del = dt_usingResult.Clone();
                if (resultUsing.GetRowCount() > 0)
                {
                    foreach (DataRow dr in resultUsing.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            tb_add.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            tb_upd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's current values can't be read; rejecting the change
                            // in the copy restores the row as Unchanged with its original values,
                            // so tb_del holds readable rows.
                            dr.RejectChanges();
                            tb_del.ImportRow(dr);
                        }
                    }
                }
                if (resultOver.GetRowCount() > 0)
                {
                    foreach (DataRow dr in resultOver.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            tb_add.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            tb_upd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            tb_del.ImportRow(dr);
                        }
                    }
                }
                // The three price tables go first under these names; the server call later
                // receives this same DataSet with the dispatch and formula tables added.
                DataSet ds = new DataSet();
                tb_add.TableName = "T_FINANCE_QPRICE_ADD";
                tb_upd.TableName = "T_FINANCE_QPRICE_UPT";
                tb_del.TableName = "T_FINANCE_QPRICE_DEL";
                ds.Tables.Add(tb_add);
                ds.Tables.Add(tb_upd);
                ds.Tables.Add(tb_del);
                DataTable dt_DispAreaAdd = dt_Disp.Clone();
                DataTable dt_DispSiteAdd = OfferHelper.CreateDispSite();
                DataTable dt_DispRelationUpd = dt_Disp.Clone();
                DataTable dt_DispSiteUpd = OfferHelper.CreateDispSite();
                DataTable dt_DispRelationDel = dt_Disp.Clone();
                DataTable dt_DispSiteDel = OfferHelper.CreateDispSite();
                // For each added price row the matching dt_Disp relation gets the row's relation
                // name and site text, then QE_SITECENTERCODE is set from the send-area count for
                // the row's QSA_QSRID.
                if (tb_add.GetRowCount() > 0)
                {
                    foreach (DataRow dr in tb_add.Rows)
                    {
                        // The filter is built by concatenating the row's QDA_QDRID into a quoted
                        // string, and only the first match is updated.
                        DataRow[] dr_DispRelation = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (dr_DispRelation != null && dr_DispRelation.Length > 0)
                        {
                            dr_DispRelation[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            dr_DispRelation[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }

                        Dictionary<string, string> para = new Dictionary<string, string>();
                        para.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string jsonSend = JsonConvertHelper.DicToTableJson(para, "T_FINANCE_SENDAREA_QRY");

                        DataSet resSend = HttpHelper.TransData(ServerName.PART_BASIC, MethodName.qrySENDAREA_COUNT, jsonSend);

                        // Count above 0 with site text containing 全部 gives 3, count above 0
                        // otherwise gives 2, count 0 with 全部 gives 1, and count 0 without it
                        // leaves the column as it was. A failed call or an empty result also
                        // leaves it unchanged.
                        if (Utility.IsTranOK(resSend))
                        {
                            if (resSend.Tables[0].GetRowCount() > 0)
                            {
                                if (int.Parse(resSend.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                // A blank or "0" QDA_QDRID means the row has no dispatch relation yet, so one is
                // created; otherwise the existing relation is updated in place, as for added rows.
                if (tb_upd.GetRowCount() > 0)
                {
                    foreach (DataRow dr in tb_upd.Rows)
                    {
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow drDispArea = dt_Disp.NewRow();
                            string strSequenceValue = string.Empty;
                            // The new relation's id comes from the server's sequence query; an
                            // exception or an empty value shows an error, trims dt_Disp back to
                            // its entry size and stops the save.
                            try
                            {
                                Dictionary<string, string> para = new Dictionary<string, string>();
                                para.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                para.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string json = JsonConvertHelper.DicToTableJson(para, "TAB_SEQUENCE_QRY");
                                DataSet ds_resunlt = HttpHelper.TransData(ServerName.PART_BASIC, MethodName.qryTAB_SEQUENCE, json);
                                if (Utility.IsTranOK(ds_resunlt) && ds_resunlt.GetRowCount() > 0)
                                {
                                    strSequenceValue = ds_resunlt.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            if (string.IsNullOrWhiteSpace(strSequenceValue))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // The new relation takes the use site from the site picker and the
                            // form's fee type, and QDR_RELATIONID is always "1".
                            drDispArea["QDR_ID"] = strSequenceValue;
                            drDispArea["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            drDispArea["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drDispArea["QDR_FEETYPE"] = strFeeType;
                            drDispArea["QDR_RELATIONID"] = "1";
                            drDispArea["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drDispArea["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(drDispArea);
                            // Writing the new id back links the price row to the relation row
                            // added just above, so both are saved with the same key.
                            dr["QDA_QDRID"] = strSequenceValue;

                            Dictionary<string, string> para_1 = new Dictionary<string, string>();
                            para_1.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string jsonSend = JsonConvertHelper.DicToTableJson(para_1, "T_FINANCE_SENDAREA_QRY");

                            DataSet resSend = HttpHelper.TransData(ServerName.PART_BASIC, MethodName.qrySENDAREA_COUNT, jsonSend);

                            if (Utility.IsTranOK(resSend))
                            {
                                if (resSend.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(resSend.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                            DataRow[] dr_DispRelation = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (dr_DispRelation != null && dr_DispRelation.Length > 0)
                            {
                                dr_DispRelation[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                dr_DispRelation[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }

                            Dictionary<string, string> para = new Dictionary<string, string>();
                            para.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string jsonSend = JsonConvertHelper.DicToTableJson(para, "T_FINANCE_SENDAREA_QRY");

                            DataSet resSend = HttpHelper.TransData(ServerName.PART_BASIC, MethodName.qrySENDAREA_COUNT, jsonSend);

                            if (Utility.IsTranOK(resSend))
                            {
                                if (resSend.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(resSend.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                // Deleting the matching relation in dt_Disp makes it show up in the Deleted
                // changes collected below.
                if (tb_del.GetRowCount() > 0)
                {
                    foreach (DataRow dr in tb_del.Rows)
                    {
                        DataRow[] dr_DispRelation = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (dr_DispRelation != null && dr_DispRelation.Length > 0)
                        {
                            dr_DispRelation[0].Delete();
                        }
                    }
                }
                // Relations added by this save, and any earlier additions not yet accepted, each
                // become one T_FINANCE_DISPRELATION_ADD row plus their site rows.
                DataTable tb_DispRelationAdd = dt_Disp.GetChanges(DataRowState.Added);
                if (tb_DispRelationAdd.GetRowCount() > 0)
                {
                    foreach (DataRow dr in tb_DispRelationAdd.Rows)
                    {
                        // Site text containing 全部 becomes a single site row with QDA_SITE 全部.
                        // Other text goes through OfferHelper.TurnDataTable and yields one site
                        // row per DESTINATION_NAME, so text listing three destinations gives three
                        // rows sharing one QDR_ID.
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drDispSiteAdd = dt_DispSiteAdd.NewRow();
                            drDispSiteAdd["QDA_QDRID"] = dr["QDR_ID"];
                            drDispSiteAdd["QDA_SITE"] = "全部";
                            drDispSiteAdd["QDA_QEID"] = "1";
                            dt_DispSiteAdd.Rows.Add(drDispSiteAdd);
                        }
                        else
                        {
                            DataTable tb_DispInfo = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (tb_DispInfo.GetRowCount() > 0)
                            {
                                foreach (DataRow drDisp in tb_DispInfo.Rows)
                                {
                                    DataRow drDispSiteAdd = dt_DispSiteAdd.NewRow();
                                    drDispSiteAdd["QDA_QDRID"] = dr["QDR_ID"];
                                    drDispSiteAdd["QDA_SITE"] = drDisp["DESTINATION_NAME"].ToString();
                                    drDispSiteAdd["QDA_QEID"] = "1";
                                    dt_DispSiteAdd.Rows.Add(drDispSiteAdd);
                                }
                            }
                        }
                        dt_DispAreaAdd.ImportRow(dr);
                    }
                }
                // Modified relations build their full site list again in the same way, so the
                // update tables carry both the relation and every one of its current site rows.
                DataTable tb_DispRationUpd = dt_Disp.GetChanges(DataRowState.Modified);
                if (tb_DispRationUpd.GetRowCount() > 0)
                {
                    foreach (DataRow dr in tb_DispRationUpd.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drDispSiteUpd = dt_DispSiteUpd.NewRow();
                            drDispSiteUpd["QDA_QDRID"] = dr["QDR_ID"];
                            drDispSiteUpd["QDA_SITE"] = "全部";
                            drDispSiteUpd["QDA_QEID"] = "1";
                            dt_DispSiteUpd.Rows.Add(drDispSiteUpd);
                        }
                        else
                        {
                            DataTable tb_DispInfo = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (tb_DispInfo.GetRowCount() > 0)
                            {
                                foreach (DataRow drDisp in tb_DispInfo.Rows)
                                {
                                    DataRow drDispSiteUpd = dt_DispSiteUpd.NewRow();
                                    drDispSiteUpd["QDA_QDRID"] = dr["QDR_ID"];
                                    drDispSiteUpd["QDA_SITE"] = drDisp["DESTINATION_NAME"].ToString();
                                    drDispSiteUpd["QDA_QEID"] = "1";
                                    dt_DispSiteUpd.Rows.Add(drDispSiteUpd);
                                }
                            }
                        }
                        dt_DispRelationUpd.ImportRow(dr);
                    }
                }
                // Deleted rows expose values only through the Original version, so the id, use
                // site and fee type are read that way for the two delete tables.
                DataTable tb_DispRationDel = dt_Disp.GetChanges(DataRowState.Deleted);
                if (tb_DispRationDel.GetRowCount() > 0)
                {
                    foreach (DataRow dr in tb_DispRationDel.Rows)
                    {
                        // The site delete row carries only QDA_QDRID, so the delete is keyed on
                        // the relation id alone.
                        DataRow drDispSiteDel = dt_DispSiteDel.NewRow();
                        DataRow drDispRelationDel = dt_DispRelationDel.NewRow();
                        drDispSiteDel["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        drDispRelationDel["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        drDispRelationDel["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        drDispRelationDel["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        dt_DispSiteDel.Rows.Add(drDispSiteDel);
                        dt_DispRelationDel.Rows.Add(drDispRelationDel);
                    }
                }
                dt_DispSiteAdd.TableName = "T_FINANCE_DISAREA_ADD";
                dt_DispAreaAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_DispSiteUpd.TableName = "T_FINANCE_DISAREA_UPT";
                dt_DispRelationUpd.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_DispSiteDel.TableName = "T_FINANCE_DISAREA_DEL";
                dt_DispRelationDel.TableName = "T_FINANCE_DISPRELATION_DEL";

                ds.Tables.Add(dt_DispSiteAdd);
                ds.Tables.Add(dt_DispAreaAdd);
                ds.Tables.Add(dt_DispSiteUpd);
                ds.Tables.Add(dt_DispRelationUpd);
                ds.Tables.Add(dt_DispSiteDel);
                ds.Tables.Add(dt_DispRelationDel);

                // Each deleted price row adds a formula delete row keyed on its QE_ID, so formulas
                // tied to that price are removed in the same request.
                DataTable dt_DispFormulasDel = dt_Formulas.Clone();

                if (tb_del.GetRowCount() > 0)
                {
                    foreach (DataRow dr in tb_del.Rows)
                    {
                        DataRow dr_DispFormulasDel = dt_DispFormulasDel.NewRow();
                        dr_DispFormulasDel["FM_QEID"] = dr["QE_ID"];
                        dt_DispFormulasDel.Rows.Add(dr_DispFormulasDel);
                    }
                }

                dt_DispFormulasDel.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dt_DispFormulasDel);

                // All ten tables (three price, six dispatch, one formula) go to the server in a
                // single call, and success or failure is judged from its result alone.
                string json_resALL = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet ds_res = HttpHelper.TransData(ServerName.PART_BASIC, MethodName.saveQpriceAndDisareaAndDisprelation, json_resALL);
                if (Utility.IsTranOK(ds_res))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After success dt_Disp is reloaded for the fee type and accepted, so its rows
                    // start with no pending changes and the rollback count no longer matters.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // An unexpected exception is shown, logged, rolled back like the other failures
                // and sets Istool to false; CloseWait runs on every path.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                Istool = false;
            }
            finally
            {
                CloseWait();
            }
        }
        #endregion

        #region 撤销方法
        /// <summary>
        /// 撤销方法
        /// </summary>
        public override void Revocation()
        {
            // Undo cancels the three data sources and rejects pending changes in the dispatch and
            // send tables, so the relations are back to their last accepted state.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            // The controls in groupControl2 are passed to Utility.SetReadOnly with false.
            Utility.SetReadOnly(groupControl2.Controls, false);
            // Moving to the first row of the visible grid raises its FocusedRowChanged handler,
            // which refills the send-area editor and the detail for that row.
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

        #region 退出方法
        /// <summary>
        /// 退出方法
        /// </summary>
        public override void Exit()
        {
            // Only the two price result tables are checked; pending changes in dt_Disp or dt_Send
            // alone close the form without a prompt. Choosing Cancel keeps it open.
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount() > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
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

        #region 分段页切换事件
        /// <summary>
        /// 分段页切换事件
        /// </summary>
        /// <param name="sender">传送对象</param>
        /// <param name="e">分段页切换对象</param>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Changing tabs reloads dt_Disp and accepts it, so relation edits not yet saved are
            // discarded before the grids are bound again.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }
        #endregion

        #region 添加新的发送网点
        /// <summary>
        /// 添加新的发送网点
        /// </summary>
        /// <param name="sender">传送对象</param>
        /// <param name="e">传送对象</param>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null editor value is turned into an empty string so it can be passed to the dialog
            // and tested below.
            object objTxt = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, objTxt.ToString());
            frm.Owner = this;
            // The maintenance dialog runs modally with this form as owner; the send-area list is
            // reloaded only after it closes.
            frm.ShowDialog();
            frm.Dispose();
            BindSendArea();
            // After the list is reloaded, the earlier send-area value is written back into the
            // editor when it was not blank.
            if (!string.IsNullOrWhiteSpace(objTxt.ToString()))
            {
                txt_SendArea.EditValue = objTxt;
            }
        }
        #endregion
        /// <summary>
        /// Opens the site tree picker for the dispatch-site text and writes the result into the
        /// focused row of the visible grid. Text that contains 全部 skips the picker and is written
        /// unchanged.
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string txtarea = me_SiteText.Text;
                if (!txtarea.Contains("全部"))
                {
                    // The current text becomes a table for the picker to start from, and the
                    // picker's dt_result is read back after it closes and turned into text again
                    // with OfferHelper.DataSiteToString.
                    DataTable dt = OfferHelper.TurnDataTable(txtarea);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dt;
                    frm.ShowDialog();
                    dt = frm.dt_result;
                    frm.Dispose();
                    txtarea = OfferHelper.DataSiteToString(dt);
                    me_SiteText.Text = txtarea;
                }
                // Only QDR_RELATIONSITE of the focused row is set; Save later reads this column to
                // build the relation's dispatch sites.
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = txtarea;
                    }
                }
                if (this.tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = this.gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = txtarea;
                    }
                }
            }
            catch (Exception ek)
            {
                XtraMessageBox.Show(ek.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// txt_SendArea.Tag names the column whose value fills the send-area editor; LoadDetail
        /// then loads the rest of the focused row into the form.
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
        /// Same as the in-use grid: the Tag column fills the editor and LoadDetail loads the row.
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
        /// Leaving the send-area editor copies its text into the focused row of the visible grid,
        /// which marks that row as changed for the next Save.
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
