/*
 * Saves long-fee price edits from two grids, the using tab and the overdue tab, and handles the
 * form's undo, exit, tab-switch and area-maintenance events. Save gathers pending rows from
 * dt_usingResult and dt_overResult into add, update and delete tables. It then brings dt_Disp, the
 * destination-area table, into line with those rows and derives area and site-relation change
 * tables from dt_Disp's row states. Everything goes to the server in one DataSet, after which
 * dt_Disp is reloaded. dt_Disp, strFeeType and the Istool flag are shared with the rest of the
 * form, and failed saves clear Istool.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
namespace TALTARIA
{
    /// <summary>
    /// FrmHeadPayLongFee 的摘要说明。
    /// </summary>
    public partial class FrmHeadPayLongFee : BaseFrm
    {
        #region 最顶层按钮/菜单事件
        /// <summary>
        /// 保存按钮/菜单
        /// </summary>
        public override void Save()
        {
            ShowWait();
            // Moves focus to date_Start, away from the grid cell editors, before the row changes
            // are read.
            date_Start.Focus();

            // Tab index 1 selects the overdue grid; any other index selects the using grid.
            GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow dr = gvSelect.GetFocusedDataRow();
                // SetModified only accepts an Unchanged row, hence the state check. It puts the
                // focused row into GetChanges, so the row is validated and sent as an update even
                // when no cell in it was edited.
                if (dr != null && dr.RowState == DataRowState.Unchanged)
                {
                    dr.SetModified();
                }
            }
            try
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Validation runs only when the current tab's table has pending changes and
                    // its grid shows rows. A failed check clears Istool and returns, and the
                    // finally block still closes the wait form.
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (dt_overResult.GetChanges().GetRowCount() > 0 && gv_OverDueQprice.RowCount > 0)
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                }
                // Changes from both tables are collected whatever tab is shown, so edits left on
                // the other tab are saved too.
                DataTable dt_modify = dt_usingResult.GetChanges();
                DataTable dt_Modify1 = dt_overResult.GetChanges();
                // Clone copies only the schema. All three sorting tables use dt_usingResult's
                // columns, and overdue rows are imported into them as well.
                DataTable dt_QpriceAdd = dt_usingResult.Clone();
                DataTable dt_QpriceUpt = dt_usingResult.Clone();
                DataTable dt_QpriceDel = dt_usingResult.Clone();

                //分拣本定价表对象
                if (dt_modify.GetRowCount() > 0)
                {
                    // ImportRow keeps each row's state, so the add and update tables hold Added
                    // and Modified rows.
                    foreach (DataRow row in dt_modify.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                            dt_QpriceAdd.ImportRow(row);
                        if (row.RowState == DataRowState.Modified)
                            dt_QpriceUpt.ImportRow(row);
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row has no current values to read. RejectChanges on this
                            // GetChanges copy restores its original values as Unchanged, so
                            // QDA_QDRID and QE_ID can be read later for the delete payload.
                            row.RejectChanges();
                            dt_QpriceDel.ImportRow(row);
                        }
                    }
                }
                if (dt_Modify1.GetRowCount() > 0)
                {
                    foreach (DataRow row in dt_Modify1.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                            dt_QpriceAdd.ImportRow(row);
                        if (row.RowState == DataRowState.Modified)
                            dt_QpriceUpt.ImportRow(row);
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            dt_QpriceDel.ImportRow(row);
                        }
                    }
                }
                // Table names set here label each table inside the serialized payload.
                DataSet dsMassData = new DataSet();
                dt_QpriceAdd.TableName = "T_FINANCE_QPRICE_ADD";
                dt_QpriceUpt.TableName = "T_FINANCE_QPRICE_UPT";
                dt_QpriceDel.TableName = "T_FINANCE_QPRICE_DEL";
                dsMassData.Tables.Add(dt_QpriceAdd);
                dsMassData.Tables.Add(dt_QpriceUpt);
                dsMassData.Tables.Add(dt_QpriceDel);

                //流向区域对象
                DataTable dt_DispAreaAdd = dt_Disp.Clone();
                // Each area table, cloned from dt_Disp, is paired with a site-relation table from
                // CreateDispSite, one pair each for add, update and delete.
                DataTable dt_DispRelAdd = OfferHelper.CreateDispSite();
                DataTable dt_DispAreaUpt = dt_Disp.Clone();
                DataTable dt_DispRelUpt = OfferHelper.CreateDispSite();
                DataTable dt_DispAreaDel = dt_Disp.Clone();
                DataTable dt_DispRelDel = OfferHelper.CreateDispSite();

                // For added price rows, an existing area row matched on QDA_QDRID gets the row's
                // relation name and site text. No new area row is created in this loop.
                if (dt_QpriceAdd.GetRowCount() > 0) 
                    foreach (DataRow dr in dt_QpriceAdd.Rows)
                    {
                        DataRow[] da = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (da != null && da.Length > 0)
                        {
                            da[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            da[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }

                        #region 根据始发地区域判断收费标准的适用范围区域
                        // Sets QE_SITECENTERCODE from the send-area count and the site text. With
                        // a count above 0, text containing "全部" gives 3 and other text gives 2.
                        // With a count of 0, "全部" gives 1 and other text leaves the value
                        // unchanged. For example, count 4 with site text "全部" gives 3. A failed
                        // call or an empty result changes nothing, and a non-numeric COUNT makes
                        // int.Parse throw into the outer catch.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());

                        string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                        DataSet dsResult = HttpHelper.TransData(ServerName.PUBLIC, MethodName.qrySENDAREA_COUNT, strJson);

                        if (Utility.IsTranOK(dsResult))
                        {
                            if (dsResult.Tables[0].GetRowCount() > 0)
                            {
                                if (int.Parse(dsResult.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        dr["QE_SITECENTERCODE"] = 3;
                                    else
                                        dr["QE_SITECENTERCODE"] = 2;//适用公司直营区域
                                }
                                else
                                {
                                    if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        dr["QE_SITECENTERCODE"] = 1;//全国区域
                                }
                            }
                        }
                        #endregion
                    }

                // Records how many rows dt_Disp had before new area rows are appended. On failure,
                // the RemoveAt loops trim back to this size: 5 original rows plus 2 appended makes
                // 7, and index 5 is removed twice.
                int dispCount = dt_Disp.Rows.Count;
                if (dt_QpriceUpt.GetRowCount() > 0)
                    foreach (DataRow dr in dt_QpriceUpt.Rows)
                    {
                        // An updated price row whose QDA_QDRID is blank or "0" has no area yet. A
                        // new dt_Disp row is created for it, with its id taken from the sequence
                        // service.
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow newRow = dt_Disp.NewRow();
                            string areaId = string.Empty;
                            try
                            {
                                Dictionary<string, string> dicSeq = new Dictionary<string, string>();
                                dicSeq.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicSeq.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string strjson = JsonConvertHelper.DicToTableJson(dicSeq, "TAB_SEQUENCE_QRY");
                                DataSet ds1 = HttpHelper.TransData(ServerName.PUBLIC, MethodName.qryTAB_SEQUENCE, strjson);
                                if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1) > 0)
                                {
                                    areaId = ds1.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    // If no sequence value comes back, appended area rows are
                                    // removed and Save stops before anything is sent.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                    Istool = false;
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            newRow["QDR_ID"] = areaId;
                            // The new area row takes its use site and site code from the
                            // ube_QE_USERSITENAME picker and its fee type from strFeeType.
                            newRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            newRow["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            newRow["QDR_FEETYPE"] = strFeeType;
                            newRow["QDR_RELATIONID"] = "1";
                            newRow["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            newRow["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(newRow);
                            // Writes the new id back to the price row in dt_QpriceUpt, which is a
                            // copy, so the update payload links the price to the new area row.
                            dr["QDA_QDRID"] = areaId;


                            #region 根据始发地区域判断收费标准的适用范围区域
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());

                            string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsResult = HttpHelper.TransData(ServerName.PUBLIC, MethodName.qrySENDAREA_COUNT, strJson);
                            if (Utility.IsTranOK(dsResult))
                            {
                                if (dsResult.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(dsResult.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                            dr["QE_SITECENTERCODE"] = 3;
                                        else
                                            dr["QE_SITECENTERCODE"] = 2;//适用公司直营区域
                                    }
                                    else
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                            dr["QE_SITECENTERCODE"] = 1;//全国区域
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // A price row that already has an area id only refreshes that area
                            // row's relation name and site text.
                            DataRow[] da = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (da != null  && da.Length > 0)
                            {
                                    da[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                    da[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }

                            #region 根据始发地区域判断收费标准的适用范围区域
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());

                            string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsResult = HttpHelper.TransData(ServerName.PUBLIC, MethodName.qrySENDAREA_COUNT, strJson);

                            if (Utility.IsTranOK(dsResult))
                            {
                                if (dsResult.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(dsResult.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                            dr["QE_SITECENTERCODE"] = 3;
                                        else
                                            dr["QE_SITECENTERCODE"] = 2;//适用公司直营区域
                                    }
                                    else
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                            dr["QE_SITECENTERCODE"] = 1;//全国区域
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                // Deleted price rows find their area row by the restored QDA_QDRID and delete it.
                // An area row that is still Added is removed outright by Delete, so it never
                // reaches the deleted set.
                if (dt_QpriceDel.GetRowCount() > 0)
                    foreach (DataRow dr in dt_QpriceDel.Rows)
                    {
                        DataRow[] da = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (da != null  && da.Length > 0)
                        {

                           da[0].Delete();
                        }
                    }
                
                #region
                // After reconciliation, dt_Disp's pending changes are split by row state into the
                // area payload tables.
                DataTable dt_DispAreaAddTemp = dt_Disp.GetChanges(DataRowState.Added);
                //新增
                if (dt_DispAreaAddTemp.GetRowCount() > 0)
                    foreach (DataRow dr in dt_DispAreaAddTemp.Rows)
                    {
                        // Site text containing "全部" yields one relation row with site "全部".
                        // Otherwise TurnDataTable splits the text into DESTINATION_NAME rows, and
                        // each becomes a relation row. QDA_QEID is set to "1" in both branches.
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drSite = dt_DispRelAdd.NewRow();
                            drSite["QDA_QDRID"] = dr["QDR_ID"];
                            drSite["QDA_SITE"] = "全部";
                            drSite["QDA_QEID"] = "1";
                            dt_DispRelAdd.Rows.Add(drSite);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt.GetRowCount() > 0)
                            {
                                foreach (DataRow drt in dt.Rows)
                                {
                                    DataRow drSite = dt_DispRelAdd.NewRow();
                                    drSite["QDA_QDRID"] = dr["QDR_ID"];
                                    drSite["QDA_SITE"] = drt["DESTINATION_NAME"].ToString();
                                    drSite["QDA_QEID"] = "1";
                                    dt_DispRelAdd.Rows.Add(drSite);
                                }
                            }
                        }
                        // Importing keeps the Added state on the copied area row.
                        dt_DispAreaAdd.ImportRow(dr);
                    }
                DataTable dt_DispAreaUptTemp = dt_Disp.GetChanges(DataRowState.Modified);
                //修改
                if (dt_DispAreaUptTemp.GetRowCount() > 0)
                    foreach (DataRow dr in dt_DispAreaUptTemp.Rows)
                    {
                        // Modified area rows get the same relation building as added ones, into
                        // the update relation table.
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drSite = dt_DispRelUpt.NewRow();
                            drSite["QDA_QDRID"] = dr["QDR_ID"];
                            drSite["QDA_SITE"] = "全部";
                            drSite["QDA_QEID"] = "1";
                            dt_DispRelUpt.Rows.Add(drSite);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt.GetRowCount() > 0)
                            {
                                foreach (DataRow drt in dt.Rows)
                                {
                                    DataRow drSite = dt_DispRelUpt.NewRow();
                                    drSite["QDA_QDRID"] = dr["QDR_ID"];
                                    drSite["QDA_SITE"] = drt["DESTINATION_NAME"].ToString();
                                    drSite["QDA_QEID"] = "1";
                                    dt_DispRelUpt.Rows.Add(drSite);
                                }
                            }
                        }
                        dt_DispAreaUpt.ImportRow(dr);
                    }

                // Deleted rows can only be read through DataRowVersion.Original. The relation
                // delete row carries only the area id, and the area delete row carries id, use
                // site and fee type.
                DataTable dt_DispAreaDelTemp = dt_Disp.GetChanges(DataRowState.Deleted);
                if (dt_DispAreaDelTemp.GetRowCount() > 0)
                    foreach (DataRow dr in dt_DispAreaDelTemp.Rows)
                    {
                        DataRow dtDel_site = dt_DispRelDel.NewRow();
                        DataRow dtDel_numble = dt_DispAreaDel.NewRow();
                        dtDel_site["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        dtDel_numble["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        dtDel_numble["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        dtDel_numble["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        dt_DispRelDel.Rows.Add(dtDel_site);
                        dt_DispAreaDel.Rows.Add(dtDel_numble);
                    }
                dt_DispRelAdd.TableName = "T_FINANCE_DISAREA_ADD";
                dt_DispAreaAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_DispRelUpt.TableName = "T_FINANCE_DISAREA_UPT";
                dt_DispAreaUpt.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_DispRelDel.TableName = "T_FINANCE_DISAREA_DEL";
                dt_DispAreaDel.TableName = "T_FINANCE_DISPRELATION_DEL";
                dsMassData.Tables.Add(dt_DispRelAdd);
                dsMassData.Tables.Add(dt_DispAreaAdd);
                dsMassData.Tables.Add(dt_DispRelUpt);
                dsMassData.Tables.Add(dt_DispAreaUpt);
                dsMassData.Tables.Add(dt_DispRelDel);
                dsMassData.Tables.Add(dt_DispAreaDel);
                
                DataTable dt_FormulasAdd;
                // One row per deleted price is added, holding only FM_QEID from QE_ID, and the
                // table is sent under the formulas delete name.
                dt_FormulasAdd = dt_Formulas.Clone();
                if (dt_QpriceDel.GetRowCount() > 0) 
                foreach (DataRow dr in dt_QpriceDel.Rows)
                {
                    DataRow drRow = dt_FormulasAdd.NewRow();
                    drRow["FM_QEID"] = dr["QE_ID"];
                    dt_FormulasAdd.Rows.Add(drRow);
                }
                dt_FormulasAdd.TableName = "T_FINANCE_FORMULAS_DEL";
                dsMassData.Tables.Add(dt_FormulasAdd);
                #endregion

                // All twelve tables travel in a single call to
                // saveQpriceAndDisareaAndDisprelation.
                string strData = JsonConvertHelper.MassDataSetConvertJson(dsMassData);
                DataSet ds = HttpHelper.TransData(ServerName.PUBLIC, MethodName.saveQpriceAndDisareaAndDisprelation, strData);

                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // On success, dt_Disp is reloaded from the server and accepted, so it has no
                    // pending changes, and then the grids are rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    // On failure only the appended area rows are trimmed. Edits and deletions made
                    // to existing dt_Disp rows stay pending.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing, the service calls or row access is shown and logged,
                // and Istool is cleared. The finally block closes the wait form on every path
                // through the try.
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
        /// 撤销按钮、菜单事件
        /// </summary>
        public override void Revocation()
        {
            // Cancels edits in the three data sources and rejects pending changes in dt_Disp and
            // dt_Send. It then calls SetReadOnly with false on groupControl2's controls.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();

            Utility.SetReadOnly(groupControl2.Controls, false);
            // Moving to the first row of the current tab's grid raises FocusedRowChanged when
            // focus actually moves, which reloads the detail fields.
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
        /// 退出按钮、菜单事件
        /// </summary>
        public override void Exit()
        {

            // Both tables are checked, so changes on either tab trigger the prompt. Cancel keeps
            // the form open.
            bool usingChanged = dt_usingResult.GetChanges().GetRowCount() > 0;
            bool overChanged = dt_overResult.GetChanges().GetRowCount() > 0;
            if (usingChanged || overChanged)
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

        #region 页面事件
        /// <summary>
        /// Switching tabs discards any pending dt_Disp changes by reloading it. AcceptChanges makes
        /// the reloaded rows the baseline, so Save only sees edits made afterwards.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            //改变tab时，重新绑定流向
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        /// <summary>
        /// 维护始发地区域
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // The current send-area value is kept and put back after the maintenance dialog closes
            // and BindSendArea rebinds the editor. A blank value is not restored.
            object objOriginalValue = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, objOriginalValue.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(objOriginalValue.ToString()))
            {
                txt_SendArea.EditValue = objOriginalValue;
            }
        }

        /// <summary>
        /// 维护目的地区域
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strSite = me_SiteText.Text;
                // When the site text contains "全部", no dialog opens and the text is used as-is.
                // Otherwise the text is parsed into rows, edited in FrmDispTreeSite through
                // dt_result, and turned back into a string.
                if (!strSite.Contains("全部"))
                {
                    DataTable dtResult = OfferHelper.TurnDataTable(strSite);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dtResult;
                    frm.ShowDialog();
                    dtResult = frm.dt_result;
                    frm.Dispose();
                    strSite = OfferHelper.DataSiteToString(dtResult);
                    me_SiteText.Text = strSite;
                }
                // The resulting text goes into QDR_RELATIONSITE of the focused row in the current
                // tab. Save later uses that column to build the site-relation rows.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strSite;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strSite;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 快件使用中报价获取焦点事件
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // txt_SendArea.Tag holds the name of the column to show, so the editor follows the
                // focused row before LoadDetail fills the rest of the form.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();

                LoadDetail(dr);
            }
        }
        /// <summary>
        /// 异常报价获取焦点事件
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // Same sync as the using grid, but for the overdue grid.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();

                LoadDetail(dr);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // On leaving the editor, its text is written into the QSR_RELATIONNAME cell of the
            // current tab's focused row. The two branches reach the same column through the
            // field-name and column overloads.
            if (tabInfo.SelectedTabPageIndex == 1)
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
            else
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, txt_SendArea.Text);
        }

        #endregion



    }
}
