/*
 * Saves quote-price edits from the two grid tabs together with the distribution-relation and
 * distribution-area rows that follow from them, and handles the site-editing controls that feed
 * those rows. Save splits the changed rows of dt_usingResult and dt_overResult into add, update
 * and delete tables. It then brings dt_Disp in line, creating relation rows with server sequence
 * IDs where a row has none and deleting the relations of removed rows, expands each relation's
 * site text into site rows, and posts all of it as one DataSet to the quote gateway. On success
 * dt_Disp is reloaded and the grids rebound; on a failed post or a failed ID request, rows
 * appended to dt_Disp during this save are trimmed off and Istool is set false. The button
 * handlers edit site lists in tree dialogs and write the semicolon-joined result into the focused
 * row, where Save later reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmCenterRecTransFreight : BaseFrm
    {
        /// <summary>
        /// Istool is set false on every early exit and on any exception, so callers can read it
        /// after Save returns.
        /// </summary>
        public override void Save()
        {
            // CloseWait in the finally block closes this wait indicator on every exit path,
            // including the early returns inside the try block.
            ShowWait();
            date_Start.Focus();
            // An Unchanged focused row is marked Modified so that GetChanges includes it and it is
            // sent as an update even when no cell was edited. This always uses gv_UsingQprice,
            // whichever tab is active.
            if (gv_UsingQprice.SelectedRowsCount > 0)
            {
                DataRow drs = gv_UsingQprice.GetFocusedDataRow();
                if (drs.RowState == DataRowState.Unchanged)
                {
                    drs.SetModified();
                }
            }
            try
            {
                // Validation runs only for the active tab, and only when that tab's table has
                // changes and its grid shows rows; a failed ValitDataBox stops the save before
                // anything is sent.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        //检查是否有异常数据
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
                        //检查是否有异常数据
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                // Changes from both tabs go into the same three tables, so one save sends the
                // pending edits of both tabs.
                DataTable dtAndUp = dt_usingResult.GetChanges();
                DataTable dtOverAndUp= dt_overResult.GetChanges();
                // Clone copies the schema only, so these tables start empty but accept rows
                // imported from either result table.
                DataTable dt_Add = dt_usingResult.Clone();
                DataTable dt_Upt = dt_usingResult.Clone();
                DataTable dt_Del = dt_usingResult.Clone();
                if (dtAndUp.GetRowCount() > 0)
                {
                    foreach (DataRow item in dtAndUp.Rows)
                    {
                        if (item.RowState == DataRowState.Added)
                        {
                            dt_Add.ImportRow(item);
                        }
                        if (item.RowState == DataRowState.Modified)
                        {
                            dt_Upt.ImportRow(item);
                        }
                        // A Deleted row has no current values to import. RejectChanges on this
                        // GetChanges copy, which leaves the bound table untouched, restores its
                        // original values, so dt_Del carries the removed row's QDA_QDRID and QE_ID
                        // for the lookups below.
                        if (item.RowState == DataRowState.Deleted)
                        {
                            item.RejectChanges();
                            dt_Del.ImportRow(item);
                        }
                    }
                }
                if (dtOverAndUp.GetRowCount() > 0)
                {
                    foreach (DataRow item in dtOverAndUp.Rows)
                    {
                        if (item.RowState == DataRowState.Added)
                        {
                            dt_Add.ImportRow(item);
                        }
                        if (item.RowState == DataRowState.Modified)
                        {
                            dt_Upt.ImportRow(item);
                        }
                        if (item.RowState == DataRowState.Deleted)
                        {
                            item.RejectChanges();
                            dt_Del.ImportRow(item);
                        }
                    }
                }
                DataSet OfferSet = new DataSet();
                // These names identify each table inside the single payload the save call
                // receives.
                dt_Add.TableName = "T_FINANCE_QPRICE_ADD";
                dt_Upt.TableName = "T_FINANCE_QPRICE_UPT";
                dt_Del.TableName = "T_FINANCE_QPRICE_DEL";
                OfferSet.Tables.Add(dt_Add);
                OfferSet.Tables.Add(dt_Upt);
                OfferSet.Tables.Add(dt_Del);
                #region 配载明细

                // Each operation gets a relation table (dt_Disp schema) and a site table from
                // OfferHelper.CreateDispSite; all six are filled from dt_Disp's row states further
                // down.
                DataTable dt_Disp_Add = dt_Disp.Clone();
                DataTable dt_Disp_Add_Site = OfferHelper.CreateDispSite();
                DataTable dt_Disp_Upt = dt_Disp.Clone();
                DataTable dt_Disp_Upt_Site = OfferHelper.CreateDispSite();
                DataTable dt_Disp_Del = dt_Disp.Clone();
                DataTable dt_Disp_Del_Site = OfferHelper.CreateDispSite();
                if (dt_Add.GetRowCount() > 0)
                {
                    // For each added quote, the linked relation in dt_Disp takes the row's name
                    // and site text, which marks that relation Modified so it is sent as a
                    // relation update. Then QE_SITECENTERCODE is set from the send-area count of
                    // QSA_QSRID: count 4 with site text "A;B" gives 2, count 4 with "全部" in the
                    // text gives 3, count 0 with "全部" gives 1, and count 0 without it leaves the
                    // value unchanged.
                    foreach (DataRow AddRow in dt_Add.Rows)
                    {
                        DataRow[] findRow1 = dt_Disp.Select($" QDR_ID='{AddRow["QDA_QDRID"].ToString()}'");
                        if (findRow1 != null && findRow1.Length > 0)
                        {
                            findRow1[0]["QDR_RELATIONNAME"] = AddRow["QDR_RELATIONNAME"];
                            findRow1[0]["DISPSITENAME"] = AddRow["QDR_RELATIONSITE"];
                        }
                        Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                        dicCondition.Add("QSA_QSRID", AddRow["QSA_QSRID"].ToString());
                        string strjson = JsonConvertHelper.DicToTableJson(dicCondition, "T_FINANCE_SENDAREA_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.YF_GATEWAY_QUOTE, MethodName.qrySENDAREA_COUNT, strjson);
                        // If the count request fails or returns no rows, QE_SITECENTERCODE keeps
                        // whatever value the row already had.
                        if (Utility.IsTranOK(ds))
                        {
                            if (ds.Tables[0].GetRowCount() > 0)
                            {
                                // int.Parse throws on a non-numeric COUNT, and the outer catch
                                // ends the whole save.
                                if (int.Parse(ds.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (AddRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        AddRow["QE_SITECENTERCODE"] =3;//仓库到配送全部适用
                                    }
                                    else 
                                    {
                                        AddRow["QE_SITECENTERCODE"] =2;//仓库到配送选择适用
                                    }
                                }
                                else
                                {
                                    if (AddRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        AddRow["QE_SITECENTERCODE"] =1;//中心仓库到所有仓库全部适用
                                    }
                                }
                            }
                        }
                    }
                }
                // dispCount records dt_Disp's size before any relation rows are appended. The
                // failure paths remove rows from that index onward; with 10 rows and two appended,
                // RemoveAt(10) runs twice.
                int dispCount = dt_Disp.Rows.Count;
                if (dt_Upt.GetRowCount() > 0)
                {
                    foreach (DataRow updRow in dt_Upt.Rows)
                    {
                        // An empty or "0" QDA_QDRID means the updated quote has no relation yet,
                        // so a new one is built with an ID taken from the server sequence.
                        if (string.IsNullOrWhiteSpace(updRow["QDA_QDRID"].ToString()) || updRow["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow newrow = dt_Disp.NewRow();
                            string newid = string.Empty;
                            #region 序列号
                            try
                            {
                                Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                                dicCondition.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicCondition.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string strjson = JsonConvertHelper.DicToTableJson(dicCondition, "TAB_SEQUENCE_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.YF_GATEWAY_QUOTE, MethodName.qryTAB_SEQUENCE, strjson);
                                if (Utility.IsTranOK(ds) && ds.GetRowCount() > 0)
                                {
                                    newid = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                // A failed ID request aborts the save and trims any relation rows
                                // appended earlier in this loop, so none are left without a saved
                                // quote.
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            #endregion
                            // A failed result or an empty result set leaves newid empty and takes
                            // the same abort path as an exception.
                            if (string.IsNullOrWhiteSpace(newid))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            newrow["QDR_ID"] = newid;//分区ID;
                            newrow["QDR_USESITE"] = ube_QE_USERSITENAME.Text; //所属用户名
                            newrow["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString(); //所属站点
                            newrow["QDR_FEETYPE"] = strFeeType; //费用类型
                            newrow["QDR_RELATIONID"] = "1";//增加适用站点
                            newrow["QDR_RELATIONNAME"] = updRow["QDR_RELATIONNAME"];
                            newrow["DISPSITENAME"] = updRow["QDR_RELATIONSITE"];
                            // The appended row is Added, so the GetChanges(Added) pass below sends
                            // it as a new relation together with its site rows.
                            dt_Disp.Rows.Add(newrow);
                            // This writes the new ID into the dt_Upt copy that is sent, so the
                            // quote update points at the relation created in the same request.
                            updRow["QDA_QDRID"] = newid;//修改分区id
                            // The site-center code is derived exactly as for added rows, from the
                            // send-area count and the "全部" text.
                            Dictionary<string, string> dicCondition1 = new Dictionary<string, string>();
                            dicCondition1.Add("QSA_QSRID", updRow["QSA_QSRID"].ToString());
                            string strjson1 = JsonConvertHelper.DicToTableJson(dicCondition1, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds1 = HttpHelper.TransData(ServerName.YF_GATEWAY_QUOTE, MethodName.qrySENDAREA_COUNT, strjson1);
                            if (Utility.IsTranOK(ds1))
                            {
                                if (ds1.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds1.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (updRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            updRow["QE_SITECENTERCODE"] =3;//仓库到配送全部适用
                                        }
                                        else
                                        {
                                            updRow["QE_SITECENTERCODE"] =2;//仓库到配送选择适用
                                        }
                                    }
                                    else
                                    {
                                        if (updRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            updRow["QE_SITECENTERCODE"] =1;//中心仓库到所有仓库全部适用
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A quote that already has a relation updates that relation's name and
                            // site text, which marks it Modified, and then gets the same
                            // site-center derivation.
                            DataRow[] findRow1 = dt_Disp.Select($" QDR_ID='{updRow["QDA_QDRID"].ToString()}'");
                            if (findRow1 != null && findRow1.Length > 0)
                            {
                                findRow1[0]["QDR_RELATIONNAME"] = updRow["QDR_RELATIONNAME"];
                                findRow1[0]["DISPSITENAME"] = updRow["QDR_RELATIONSITE"];
                            }
                            Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                            dicCondition.Add("QSA_QSRID", updRow["QSA_QSRID"].ToString());
                            string strjson = JsonConvertHelper.DicToTableJson(dicCondition, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.YF_GATEWAY_QUOTE, MethodName.qrySENDAREA_COUNT, strjson);
                            if (Utility.IsTranOK(ds))
                            {
                                if (ds.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (updRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            updRow["QE_SITECENTERCODE"] =3;//仓库到配送全部适用
                                        }
                                        else
                                        {
                                            updRow["QE_SITECENTERCODE"] =2;//仓库到配送选择适用
                                        }
                                    }
                                    else
                                    {
                                        if (updRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                           updRow["QE_SITECENTERCODE"] =1;//中心仓库到所有仓库全部适用
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Relations of deleted quotes are marked Deleted by the QDA_QDRID restored
                // earlier; a relation with no match in dt_Disp is skipped.
                if (dt_Del.GetRowCount() > 0)
                {
                    foreach (DataRow delRow in dt_Del.Rows)
                    {
                        DataRow[] findRow1 = dt_Disp.Select($" QDR_ID='{delRow["QDA_QDRID"].ToString()}'");
                        if (findRow1 != null && findRow1.Length > 0)
                        {
                            findRow1[0].Delete();
                        }
                    }
                }
                #region 生成TABLE站点表
                // Each added relation becomes one relation row plus site rows. Site text
                // containing "全部" gives one site row with that text; any other text gives one site
                // row for each row OfferHelper.TurnDataTable returns for it, so "A;B" yields two
                // rows if both names resolve.
                DataTable dt_Disp_AddUpt = dt_Disp.GetChanges(DataRowState.Added);
                if (dt_Disp_AddUpt.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_Disp_AddUpt.Rows)
                    {
                        //配送区域减站点
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr_Site = dt_Disp_Add_Site.NewRow();
                            dr_Site["QDA_QDRID"] = dr["QDR_ID"];
                            dr_Site["QDA_SITE"] = "全部";
                            dr_Site["QDA_QEID"] = "1";
                            dt_Disp_Add_Site.Rows.Add(dr_Site);
                        }
                        else
                        {
                            DataTable dt_sitesub = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt_sitesub.GetRowCount() > 0)
                            {
                                foreach (DataRow newdr in dt_sitesub.Rows)
                                {
                                    DataRow dr_Site = dt_Disp_Add_Site.NewRow();
                                    dr_Site["QDA_QDRID"] = dr["QDR_ID"];
                                    dr_Site["QDA_SITE"] = newdr["DESTINATION_NAME"].ToString();
                                    dr_Site["QDA_QEID"] = "1";
                                    dt_Disp_Add_Site.Rows.Add(dr_Site);
                                }
                            }
                        }
                        dt_Disp_Add.ImportRow(dr);
                    }
                }
                // Modified relations are expanded the same way into the update site table, so the
                // full current site list is sent, not only the sites that changed.
                DataTable dt_Disp_AddMode = dt_Disp.GetChanges(DataRowState.Modified);
                if (dt_Disp_AddMode.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_Disp_AddMode.Rows)
                    {
                        //配送区域减站点
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr_Site = dt_Disp_Upt_Site.NewRow();
                            dr_Site["QDA_QDRID"] = dr["QDR_ID"];
                            dr_Site["QDA_SITE"] = "全部";
                            dr_Site["QDA_QEID"] = "1";
                            dt_Disp_Upt_Site.Rows.Add(dr_Site);
                        }
                        else
                        {
                            DataTable dt_sitesub = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt_sitesub.GetRowCount() > 0)
                            {
                                foreach (DataRow newdr in dt_sitesub.Rows)
                                {
                                    DataRow dr_Site = dt_Disp_Upt_Site.NewRow();
                                    dr_Site["QDA_QDRID"] = dr["QDR_ID"];
                                    dr_Site["QDA_SITE"] = newdr["DESTINATION_NAME"].ToString();
                                    dr_Site["QDA_QEID"] = "1";
                                    dt_Disp_Upt_Site.Rows.Add(dr_Site);
                                }
                            }

                        }
                        dt_Disp_Upt.ImportRow(dr);
                    }
                }
                // Deleted rows expose only their Original version, so the ID, user site and fee
                // type are copied into fresh rows, and the site delete row carries only the
                // relation ID.
                DataTable dt_Disp_AddDel = dt_Disp.GetChanges(DataRowState.Deleted);
                if (dt_Disp_AddDel.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_Disp_AddDel.Rows)
                    {
                        DataRow dr_Site = dt_Disp_Del_Site.NewRow();
                        DataRow newRow = dt_Disp_Del.NewRow();
                        dr_Site["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        newRow["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        newRow["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        newRow["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        dt_Disp_Del_Site.Rows.Add(dr_Site);
                        dt_Disp_Del.Rows.Add(newRow);
                    }
                }
                DataSet dispSet = new DataSet();
                // Every relation and site table goes into OfferSet, so the request holds ten
                // tables: three for quotes, six for relations and sites, and one for formulas.
                dt_Disp_Add_Site.TableName = "T_FINANCE_DISAREA_ADD";
                dt_Disp_Add.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_Disp_Upt_Site.TableName = "T_FINANCE_DISAREA_UPT";
                dt_Disp_Upt.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_Disp_Del_Site.TableName = "T_FINANCE_DISAREA_DEL";
                dt_Disp_Del.TableName = "T_FINANCE_DISPRELATION_DEL";
                OfferSet.Tables.Add(dt_Disp_Add_Site);
                OfferSet.Tables.Add(dt_Disp_Add);
                OfferSet.Tables.Add(dt_Disp_Upt_Site);
                OfferSet.Tables.Add(dt_Disp_Upt);
                OfferSet.Tables.Add(dt_Disp_Del_Site);
                OfferSet.Tables.Add(dt_Disp_Del);
                // Each deleted quote adds one formulas delete row keyed by its QE_ID, taken from
                // the original values restored earlier.
                DataTable dtFormulDel = dt_Formulas.Clone();
                if (dt_Del.GetRowCount() > 0)
                {
                    foreach (DataRow item in dt_Del.Rows)
                    {
                        //删除公式表offer对应的报价信息ID
                        DataRow newRow = dtFormulDel.NewRow();
                        newRow["FM_QEID"] = item["QE_ID"];
                        dtFormulDel.Rows.Add(newRow);
                    }
                }
                dtFormulDel.TableName = "T_FINANCE_FORMULAS_DEL";
                OfferSet.Tables.Add(dtFormulDel);
                #endregion
                #endregion
                #region 保存方法
                // Quotes, relations, sites and formulas are posted in one request, so the server
                // receives them as a single save.
                string dataJson1 = JsonConvertHelper.MassDataSetConvertJson(OfferSet);
                DataSet saveresult = HttpHelper.TransData(ServerName.YF_GATEWAY_QUOTE, MethodName.saveQpriceAndDisareaAndDisprelation, dataJson1);
                // After success, dt_Disp is reloaded from the server and accepted so it starts
                // with no pending row states, and the grids are rebound.
                if (Utility.IsTranOK(saveresult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    // Only rows appended during this save are trimmed here; relations marked
                    // Modified or Deleted above stay pending in dt_Disp.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from parsing, the requests or the table work lands here, is shown
                // and logged, and marks the save as failed.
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
        /// Cancels the edits held by the three data sources and rejects pending changes in dt_Disp
        /// and dt_Send: added rows are dropped and modified or deleted rows are restored. It then
        /// calls SetReadOnly on groupControl2 with false and moves the active tab's grid to its
        /// first row, which raises FocusedRowChanged and reloads the details if the focus changes.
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
        /// Asks for confirmation only when either tab has unsaved changes; OK closes the form and
        /// Cancel leaves it open.
        /// </summary>
        public override void Exit()
        {
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount() > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }
        /// <summary>
        /// Switching tabs reloads dt_Disp from the server, which discards any relation changes not
        /// yet saved.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        /// <summary>
        /// A null EditValue becomes an empty string before it is passed to the maintenance dialog.
        /// After the modal closes, BindSendArea reloads the list, and a non-empty value read before
        /// the dialog is put back.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            object sendarea = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frmSendAreaMaintain = new FrmSendAreaMaintain(strFeeType, sendarea.ToString());
            frmSendAreaMaintain.Owner = this;
            frmSendAreaMaintain.ShowDialog();
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(sendarea.ToString()))
            {
                txt_SendArea.EditValue = sendarea;
            }
        }

        /// <summary>
        /// Site text containing "全部" is kept as it is and skips the dialog. Any other text is
        /// turned into site rows, edited in FrmDispTreeSite, and joined back into a string. The
        /// result goes into QDR_RELATIONSITE of the focused row on the active tab, which Save uses
        /// to build relation site rows.
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strSite = me_SiteText.Text;
                if (!strSite.Contains("全部"))
                {
                    DataTable dt_Result = OfferHelper.TurnDataTable(strSite);
                    FrmDispTreeSite frmDispTreeSite = new FrmDispTreeSite();
                    frmDispTreeSite.dt_result = dt_Result;
                    frmDispTreeSite.ShowDialog();
                    dt_Result = frmDispTreeSite.dt_result;
                    strSite = OfferHelper.DataSiteToString(dt_Result);
                    me_SiteText.Text = strSite;
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow d_rs = gv_UsingQprice.GetFocusedDataRow();
                    if (d_rs != null)
                    {
                        d_rs["QDR_RELATIONSITE"] = strSite;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow d_rs = gv_OverDueQprice.GetFocusedDataRow();
                    if (d_rs != null)
                    {
                        d_rs["QDR_RELATIONSITE"] = strSite;
                    }
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the distribution-area button, but for memo_Center: it uses this form's own
        /// TurnDataTable and DataSiteToString and writes into QE_TIMELIMITED.
        /// </summary>
        private void btn_AddCenter_Click(object sender, EventArgs e)
        {
            try
            {
                string strSite = memo_Center.Text;
                if (!strSite.Contains("全部"))
                {
                    DataTable dt_Result = TurnDataTable(strSite);
                    FrmCenterTreeSite frmSendTreeSite = new FrmCenterTreeSite();
                    frmSendTreeSite.dt_result = dt_Result;
                    frmSendTreeSite.ShowDialog();
                    dt_Result = frmSendTreeSite.dt_result;
                    strSite = DataSiteToString(dt_Result);
                    memo_Center.Text = strSite;
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow d_rs = gv_UsingQprice.GetFocusedDataRow();
                    if (d_rs != null)
                    {
                        d_rs["QE_TIMELIMITED"] = strSite;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow d_rs = gv_OverDueQprice.GetFocusedDataRow();
                    if (d_rs != null)
                    {
                        d_rs["QE_TIMELIMITED"] = strSite;
                    }
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 根据区域站点选择的设置返回table
        /// </summary>
        /// <param name="strDate">区域站点描述</param>
        /// <returns></returns>
        public DataTable TurnDataTable(string strDate)
        {
            DataTable dt_end = dt_Site.Clone();
            var strTmp = strDate.Trim();
            var s_str = strTmp.Trim(';');
            if (!string.IsNullOrWhiteSpace(s_str))
            {
                string[] data_str = s_str.Split(';').Distinct().ToArray();
                for (int i = 0; i < data_str.Length; i++)
                {
                    var str = data_str[i];
                    DataRow[] fr1 = dt_Site.Select($" SITE_NAME='{str.Replace("'", "''")}'");
                    if (fr1 != null && fr1.Length > 0)
                    {
                        dt_end.ImportRow(fr1[0]);
                    }
                }
            }
            return dt_end;
        }

        /// <summary>
        /// Joins SITE_NAME values with ';' in row order, so rows A and B give "A;B". No rows gives
        /// an empty string. The separator is added only once the joined string is non-blank, so
        /// leading blank names are dropped: rows "" and "B" give "B".
        /// </summary>
        public string DataSiteToString(DataTable dt)
        {
            string strData = string.Empty;
            if (dt.GetRowCount() > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strData))
                    {
                        strData += ";";
                    }
                    strData += dr["SITE_NAME"].ToString();
                }
            }
            return strData;
        }

        /// <summary>
        /// On a focus change, the send area is loaded from the column named by txt_SendArea.Tag,
        /// and then LoadDetail fills the detail controls for the row. A null focused row (an empty
        /// grid) changes nothing.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow rs = gv_UsingQprice.GetFocusedDataRow();
            if (rs != null)
            {
                txt_SendArea.EditValue = rs[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(rs);
            }
        }

        /// <summary>
        /// Same as the in-use grid handler, for the overdue grid.
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow rs = gv_OverDueQprice.GetFocusedDataRow();
            if (rs != null)
            {
                txt_SendArea.EditValue = rs[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(rs);
            }
        }

        /// <summary>
        /// When the send-area box loses focus, its text is written to QSR_RELATIONNAME on the
        /// focused row of the active tab. One branch passes the column's FieldName and the other
        /// passes the column, and both target the same field.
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
