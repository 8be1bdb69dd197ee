/*
 * Saves the service-fee quotation edits from two grid tabs, usage (index 0) and overdue (index 1),
 * together with their delivery-area relation rows, and handles undo, exit, tab switching and the
 * send-area and area editors. Save validates the active tab, then splits the pending changes of
 * dt_usingResult and dt_overResult into add, update and delete tables. It mirrors relation names
 * and sites into dt_Disp, creating relation rows with server-issued IDs, expands each changed
 * relation into per-area rows, and posts everything in one request. dt_Disp, strFeeType and the
 * Istool flag are shared with the rest of the form, and Istool is set false whenever a save
 * aborts. Focus changes on the grids fill txt_SendArea, and leaving txt_SendArea writes its text
 * back to the focused row.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;

#endregion

namespace TALTARIA
{
    /// <summary>
    /// 合同收付款单服务费
    /// </summary>
    public partial class FrmContractRecReturnBillFee : BaseFrm
    {
        #region  菜单按钮

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // The wait indicator is closed in the finally block, so it also closes on every early
            // return below.
            ShowWait();
            // Moving focus away from the grid and txt_SendArea lets an active editor finish first,
            // for example txt_SendArea_Leave writes its text into the focused row before the
            // changes are collected.
            date_Start.Focus();

            // Tab index 1 selects the overdue grid; any other index selects the usage grid.
            GridView gvSave = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSave.SelectedRowsCount > 0)
            {
                DataRow dr = gvSave.GetFocusedDataRow();
                // DataRow.SetModified is only valid on an Unchanged row, hence the check. Marking
                // the row forces it into GetChanges, so the focused quotation is always in the
                // update set and has its QE_SITECENTERCODE recomputed.
                if (dr.RowState==DataRowState.Unchanged)
                {
                    dr.SetModified();  
                }
            }
            try
            {
                #region 数据校验
                //用量报价
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Validation covers only the active tab, and only when that tab's table has
                    // pending changes and its grid shows rows. A failed ValitDataBox aborts before
                    // anything is collected or sent.
                    if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                //逾期报价
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (Utility.GetRowCount(dt_overResult.GetChanges()) > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                #endregion

                // GetChanges returns copies, so the RejectChanges calls below do not touch the
                // rows bound to the grids.
                DataTable dtChanges = dt_usingResult.GetChanges();
                DataTable dt_Result_Temp = dt_overResult.GetChanges();

                // Changes from both tabs go into the same three tables, all cloned from the usage
                // table's schema, so the overdue rows are imported into that shape.
                DataTable dt_Result_Add = dt_usingResult.Clone();
                DataTable dt_Result_Upt = dt_usingResult.Clone();
                DataTable dt_Result_Del = dt_usingResult.Clone();

                if (Utility.GetRowCount(dtChanges) > 0)
                {
                    foreach (DataRow dr in dtChanges.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_Result_Add.ImportRow(dr);
                        }

                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_Result_Upt.ImportRow(dr);
                        }

                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row has no current values. Rejecting the change on the
                            // copy restores its original values, such as QE_ID and QDA_QDRID, so
                            // ImportRow can carry them into the delete table and the formula
                            // delete step can use them later.
                            dr.RejectChanges();
                            dt_Result_Del.ImportRow(dr);
                        }
                    }
                }

                if (Utility.GetRowCount(dt_Result_Temp) > 0)
                {
                    foreach (DataRow drTemp in dt_Result_Temp.Rows)
                    {
                        if (drTemp.RowState == DataRowState.Added)
                        {
                            dt_Result_Add.ImportRow(drTemp);
                        }

                        if (drTemp.RowState == DataRowState.Modified)
                        {
                            dt_Result_Upt.ImportRow(drTemp);
                        }

                        if (drTemp.RowState == DataRowState.Deleted)
                        {
                            drTemp.RejectChanges();
                            dt_Result_Del.ImportRow(drTemp);
                        }
                    }
                }

                // One DataSet gathers every table for a single save call. Each table is renamed
                // before it is added, and those names label the blocks of the payload built
                // further down.
                DataSet ds = new DataSet();

                dt_Result_Add.TableName = "T_FINANCE_QPRICE_ADD";
                dt_Result_Upt.TableName = "T_FINANCE_QPRICE_UPT";
                dt_Result_Del.TableName = "T_FINANCE_QPRICE_DEL";

                ds.Tables.Add(dt_Result_Add);
                ds.Tables.Add(dt_Result_Upt);
                ds.Tables.Add(dt_Result_Del);

                #region dispSite

                //重置subsite
                DataTable dt_Disp_Add = dt_Disp.Clone();
                // Each of the three area-detail tables is filled below with QDA_QDRID, QDA_SITE
                // and QDA_QEID for each area of a relation.
                DataTable dt_Disp_Add_SubSite = OfferHelper.CreateDispSite(); //送货区域关联表添加区域数据
                DataTable dt_Disp_Upt = dt_Disp.Clone();
                DataTable dt_Disp_Upt_SubSite = OfferHelper.CreateDispSite(); //送货区域关联表修改区域数据
                DataTable dt_Disp_Del = dt_Disp.Clone();
                DataTable dt_Disp_Del_SubSite = OfferHelper.CreateDispSite(); //送货区域关联表删除区域数据

                if (Utility.GetRowCount(dt_Result_Add) > 0)
                {
                    foreach (DataRow drAdd in dt_Result_Add.Rows)
                    {
                        // An added quotation row that already points at a relation copies its
                        // relation name and site onto the first matching dt_Disp row. An added row
                        // with no relation ID matches nothing, and only the update loop creates
                        // new relations.
                        DataRow[] dr = dt_Disp.Select(" QDR_ID='" + drAdd["QDA_QDRID"] + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            dr[0]["QDR_RELATIONNAME"] = drAdd["QDR_RELATIONNAME"];
                            dr[0]["DISPSITENAME"] = drAdd["QDR_RELATIONSITE"];
                        }

                        Dictionary<string, string> dicSendArea = new Dictionary<string, string>
                        {
                            {"QSA_QSRID", drAdd["QSA_QSRID"].ToString()}
                        };

                        // The server counts the send-area records for QSA_QSRID, and
                        // QE_SITECENTERCODE is chosen from that count and from whether the site
                        // text contains "全部". A failed call or an empty result leaves the value as
                        // it was.
                        string json = JsonConvertHelper.DicToTableJson(dicSendArea,
                            "T_FINANCE_SENDAREA_QRY");
                        DataSet dtResult = HttpHelper.TransData(ServerName.SERVER_BLL, MethodName.qrySENDAREA_COUNT,
                            json );
                        if (Utility.IsTranOK(dtResult))
                        {
                            if (Utility.GetRowCount(dtResult.Tables[0]) > 0)
                            {
                                // The cases are: count above 0 with "全部" gives 3; count above 0
                                // without it gives 2; count 0 with "全部" gives 1; count 0 without
                                // it leaves the field unchanged. For example, COUNT "4" and site
                                // "全部" gives 3. The value reaches the server because ds is only
                                // serialized later.
                                if (int.Parse(dtResult.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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

                // The row count of dt_Disp is captured before the update loop appends new
                // relations. Every failure path that trims dt_Disp back to this length removes
                // exactly the relation rows this call appended. RemoveAt detaches them, so they
                // leave no trace in later GetChanges calls.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(dt_Result_Upt) > 0)
                {
                    foreach (DataRow drUpt in dt_Result_Upt.Rows)
                    {
                        // An updated quotation whose QDA_QDRID is blank or "0" has no relation
                        // yet. A new dt_Disp row is created for it, with an ID taken from the
                        // server sequence.
                        if (string.IsNullOrWhiteSpace(drUpt["QDA_QDRID"].ToString()) ||
                            drUpt["QDA_QDRID"].ToString() == "0") //新增分割
                        {
                            DataRow dr = dt_Disp.NewRow();
                            string strId = string.Empty;
                            try
                            {
                                Dictionary<string, string> dicId = new Dictionary<string, string>
                                {
                                    {"TABLE_NAME", "T_FINANCE_DISPRELATION"},
                                    {"SEQUENCE_NAME", "SEQUENCE_DISPRELATION"}
                                };
                                string jsonSeq = JsonConvertHelper.DicToTableJson(dicId,
                                    "TAB_SEQUENCE_QRY");
                                // The server returns the next value of SEQUENCE_DISPRELATION for
                                // T_FINANCE_DISPRELATION.
                                DataSet dt_Result_Seq = HttpHelper.TransData(ServerName.SERVER_BLL, MethodName.qryTAB_SEQUENCE,
                                    jsonSeq);
                                if (Utility.IsTranOK(dt_Result_Seq) && Utility.GetRowCount(dt_Result_Seq) > 0)
                                {
                                    strId = dt_Result_Seq.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    // If no sequence value comes back, the new relation cannot get
                                    // an ID. The rows appended so far are removed and the whole
                                    // save stops.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                    Istool = false;
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                // A thrown request is handled the same way as an unsuccessful
                                // reply.
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }

                            // The new relation takes the use site and its SITE_CODE from
                            // ube_QE_USERSITENAME, the form's fee type, a fixed relation ID of
                            // "1", and the quotation's relation name and site. It is added in the
                            // Added state, so the add step below picks it up.
                            dr["QDR_ID"] = strId;
                            dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            dr["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            dr["QDR_FEETYPE"] = strFeeType;
                            dr["QDR_RELATIONID"] = "1"; //暂提1次
                            dr["QDR_RELATIONNAME"] = drUpt["QDR_RELATIONNAME"];
                            dr["DISPSITENAME"] = drUpt["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(dr);

                            // Writing the new ID back links the quotation to its relation in the
                            // update payload, which is already part of ds.
                            drUpt["QDA_QDRID"] = strId;

                            Dictionary<string, string> dicSendArea = new Dictionary<string, string>
                            {
                                {"QSA_QSRID", drUpt["QSA_QSRID"].ToString()}
                            };
                            string json = JsonConvertHelper.DicToTableJson(dicSendArea,
                                "T_FINANCE_SENDAREA_QRY");
                            // Same send-area count and QE_SITECENTERCODE choice as for added rows.
                            DataSet dtResult = HttpHelper.TransData(ServerName.SERVER_BLL, MethodName.qrySENDAREA_COUNT,
                                json);
                            if (Utility.IsTranOK(dtResult))
                            {
                                if (Utility.GetRowCount(dtResult.Tables[0]) > 0)
                                {
                                    if (int.Parse(dtResult.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (drUpt["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drUpt["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            drUpt["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (drUpt["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drUpt["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An updated quotation that already has a relation copies its relation
                            // name and site onto that dt_Disp row, so the row appears among the
                            // modified relations below.
                            DataRow[] dr = dt_Disp.Select(" QDR_ID='" + drUpt["QDA_QDRID"] + "'");
                            if (dr != null && dr.Length > 0)
                            {
                                dr[0]["QDR_RELATIONNAME"] = drUpt["QDR_RELATIONNAME"];
                                dr[0]["DISPSITENAME"] = drUpt["QDR_RELATIONSITE"];
                            }

                            Dictionary<string, string> dicSendArea = new Dictionary<string, string>
                            {
                                {"QSA_QSRID", drUpt["QSA_QSRID"].ToString()}
                            };
                            string json = JsonConvertHelper.DicToTableJson(dicSendArea,
                                "T_FINANCE_SENDAREA_QRY");
                            // Same send-area count and QE_SITECENTERCODE choice as above.
                            DataSet dtResult = HttpHelper.TransData(ServerName.SERVER_BLL, MethodName.qrySENDAREA_COUNT,
                                json);
                            if (Utility.IsTranOK(dtResult))
                            {
                                if (Utility.GetRowCount(dtResult.Tables[0]) > 0)
                                {
                                    if (int.Parse(dtResult.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (drUpt["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drUpt["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            drUpt["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (drUpt["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drUpt["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (Utility.GetRowCount(dt_Result_Del) > 0)
                {
                    foreach (DataRow drDel in dt_Result_Del.Rows)
                    {
                        // Each deleted quotation deletes its linked relation. Delete on a row
                        // added during this call removes it outright; any other row is marked
                        // Deleted and goes into the delete tables.
                        DataRow[] dr = dt_Disp.Select(" QDR_ID='" + drDel["QDA_QDRID"] + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            dr[0].Delete();
                        }
                    }
                }

                // Added relations are expanded into area rows. A site text containing "全部" yields
                // one area row with QDA_SITE "全部". Otherwise OfferHelper.TurnDataTable splits the
                // text and each DESTINATION_NAME becomes its own row, so three returned
                // destinations give three rows that share the same QDA_QDRID.
                DataTable dtDispChanges = dt_Disp.GetChanges(DataRowState.Added);
                if (Utility.GetRowCount(dtDispChanges) > 0)
                {
                    foreach (DataRow dtDispAdd in dtDispChanges.Rows)
                    {
                        if (dtDispAdd["DISPSITENAME"].ToString().Contains("全部")) //维护送货区域拆分成区域代码
                        {
                            DataRow drDispArea = dt_Disp_Add_SubSite.NewRow();
                            drDispArea["QDA_QDRID"] = dtDispAdd["QDR_ID"];
                            drDispArea["QDA_SITE"] = "全部";
                            drDispArea["QDA_QEID"] = "1";
                            dt_Disp_Add_SubSite.Rows.Add(drDispArea);
                        }
                        else
                        {
                            DataTable dtAreaDetail = OfferHelper.TurnDataTable(dtDispAdd["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dtAreaDetail) > 0)
                            {
                                foreach (DataRow draddArea in dtAreaDetail.Rows)
                                {
                                    DataRow drDispArea = dt_Disp_Add_SubSite.NewRow();
                                    drDispArea["QDA_QDRID"] = dtDispAdd["QDR_ID"];
                                    drDispArea["QDA_SITE"] = draddArea["DESTINATION_NAME"].ToString();
                                    drDispArea["QDA_QEID"] = "1";
                                    dt_Disp_Add_SubSite.Rows.Add(drDispArea);
                                }
                            }
                        }

                        // The relation row itself is copied into the add table alongside its area
                        // rows.
                        dt_Disp_Add.ImportRow(dtDispAdd); //dt_Disp 关系表保存
                    }
                }

                // Modified relations are expanded into area rows the same way, but into the update
                // tables.
                DataTable dtDispChanges_Upt = dt_Disp.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dtDispChanges_Upt) > 0)
                {
                    foreach (DataRow dtDispAdd in dtDispChanges_Upt.Rows)
                    {
                        if (dtDispAdd["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drDispArea = dt_Disp_Upt_SubSite.NewRow();
                            drDispArea["QDA_QDRID"] = dtDispAdd["QDR_ID"];
                            drDispArea["QDA_SITE"] = "全部";
                            drDispArea["QDA_QEID"] = "1";
                            dt_Disp_Upt_SubSite.Rows.Add(drDispArea);
                        }
                        else
                        {
                            DataTable dtAreaDetail = OfferHelper.TurnDataTable(dtDispAdd["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dtAreaDetail) > 0)
                            {
                                foreach (DataRow draddArea in dtAreaDetail.Rows)
                                {
                                    DataRow drDispArea = dt_Disp_Upt_SubSite.NewRow();
                                    drDispArea["QDA_QDRID"] = dtDispAdd["QDR_ID"];
                                    drDispArea["QDA_SITE"] = draddArea["DESTINATION_NAME"].ToString();
                                    drDispArea["QDA_QEID"] = "1";
                                    dt_Disp_Upt_SubSite.Rows.Add(drDispArea);
                                }
                            }
                        }

                        dt_Disp_Upt.ImportRow(dtDispAdd);
                    }
                }

                // Deleted rows only hold original values, so every field is read with
                // DataRowVersion.Original. The area delete row carries only QDA_QDRID, which
                // identifies all areas of that relation. The relation delete row carries QDR_ID,
                // QDR_USESITE and QDR_FEETYPE.
                DataTable dtDispChanges_Del = dt_Disp.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dtDispChanges_Del) > 0)
                {
                    foreach (DataRow dtDispDel in dtDispChanges_Del.Rows)
                    {
                        DataRow drDispArea = dt_Disp_Del_SubSite.NewRow();
                        DataRow drDispSaveRela = dt_Disp_Del.NewRow();
                        drDispArea["QDA_QDRID"] = dtDispDel["QDR_ID", DataRowVersion.Original];
                        drDispSaveRela["QDR_ID"] = dtDispDel["QDR_ID", DataRowVersion.Original];
                        drDispSaveRela["QDR_USESITE"] = dtDispDel["QDR_USESITE", DataRowVersion.Original];
                        drDispSaveRela["QDR_FEETYPE"] = dtDispDel["QDR_FEETYPE", DataRowVersion.Original];
                        dt_Disp_Del_SubSite.Rows.Add(drDispArea);
                        dt_Disp_Del.Rows.Add(drDispSaveRela);
                    }
                }

                DataSet dsDispresult = new DataSet();

                dt_Disp_Add_SubSite.TableName = "T_FINANCE_DISAREA_ADD";
                dt_Disp_Add.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_Disp_Upt_SubSite.TableName = "T_FINANCE_DISAREA_UPT";
                dt_Disp_Upt.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_Disp_Del_SubSite.TableName = "T_FINANCE_DISAREA_DEL";
                dt_Disp_Del.TableName = "T_FINANCE_DISPRELATION_DEL";

                ds.Tables.Add(dt_Disp_Add_SubSite);
                ds.Tables.Add(dt_Disp_Add);
                ds.Tables.Add(dt_Disp_Upt_SubSite);
                ds.Tables.Add(dt_Disp_Upt);
                ds.Tables.Add(dt_Disp_Del_SubSite);
                ds.Tables.Add(dt_Disp_Del);

                #endregion

                #region 删除提费公式

                // Each deleted quotation adds one formula delete row keyed by FM_QEID = QE_ID. The
                // key is readable because of the earlier RejectChanges.
                DataTable dt_Formulas_Del = dt_Formulas.Clone();

                if (Utility.GetRowCount(dt_Result_Del) > 0)
                {
                    foreach (DataRow drDel in dt_Result_Del.Rows)
                    {
                        DataRow drFormulas = dt_Formulas_Del.NewRow();
                        drFormulas["FM_QEID"] = drDel["QE_ID"];
                        dt_Formulas_Del.Rows.Add(drFormulas);
                    }
                }

                dt_Formulas_Del.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dt_Formulas_Del);

                #endregion

                // All ten tables (three quotation, six relation and area, one formula) are
                // serialized together and sent in one call.
                string strPara = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet dt_Result = HttpHelper.TransData(ServerName.SERVER_BLL, MethodName.saveQpriceAndDisareaAndDisprelation,
                    strPara );

                if (Utility.IsTranOK(dt_Result))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);

                    // After a successful save, dt_Disp is reloaded for the fee type. AcceptChanges
                    // puts the reloaded rows in the Unchanged state so they do not appear as new
                    // changes, and BindGridData then rebinds the grids.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                    //报价保存后刷新数据
                }
                else
                {
                    // On an unsuccessful reply, the relation rows appended by this call are
                    // removed and Istool marks the save as not done.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and logged, and Istool marks the save as not
                // done.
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
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Undo cancels the three data sources and rejects the pending changes in dt_Disp and
            // dt_Send. It then makes the groupControl2 editors editable through SetReadOnly(...,
            // false).
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();

            Utility.SetReadOnly(groupControl2.Controls, false);
            // Moving to the first row of the active grid refreshes txt_SendArea and the detail
            // area through the FocusedRowChanged handlers below.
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
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // The unsaved-data prompt appears only when either quotation table has pending
            // changes. Pending changes in dt_Disp alone close the form without asking.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 ||
                Utility.GetRowCount(dt_overResult.GetChanges()) > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }
        #endregion



        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Switching tabs reloads dt_Disp from the fee type and accepts it, which drops any
            // unsaved relation edits, then rebinds the grids.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

  

        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null send-area value is treated as an empty string, so ToString is safe below.
            object strStart = (txt_SendArea.EditValue == null) ? string.Empty : txt_SendArea.EditValue;
            // The maintenance dialog opens modally with the fee type and the current send area.
            // Afterward the send areas are rebound, and the value captured before the dialog is
            // restored when it was not blank.
            FrmEmployeeMaintain frmEmployee = new FrmEmployeeMaintain(strFeeType,strStart.ToString());
            frmEmployee.Owner = this;
            frmEmployee.ShowDialog();
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(strStart.ToString()))
            {
                txt_SendArea.EditValue = strStart;
            }
        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strSite = me_SiteText.Text;
                // A site text containing "全部" skips the tree dialog and is used as is. Any other
                // text is converted to a table, edited in FrmDispTreeSite, and converted back to
                // text.
                bool blFlag = strSite.Contains("全部");
                if (!blFlag)
                {
                    DataTable dt_Site = OfferHelper.TurnDataTable(strSite);
                    FrmDispTreeSite frmDispTreeSite = new FrmDispTreeSite();
                    frmDispTreeSite.dt_result = dt_Site;
                    frmDispTreeSite.ShowDialog();

                    dt_Site = frmDispTreeSite.dt_result;
                    strSite = OfferHelper.DataSiteToString(dt_Site);
                    me_SiteText.Text = strSite;
                }

                // The resulting site text goes into QDR_RELATIONSITE of the focused row in the
                // active tab. That edit marks the row Modified, so Save later copies it onto the
                // relation and expands it into area rows.
                if (tabInfo.SelectedTabPageIndex==0)
                {
                    DataRow drFour = gv_UsingQprice.GetFocusedDataRow();
                    if (drFour != null)
                    {
                        drFour["QDR_RELATIONSITE"] = strSite; 
                    }
                }
                
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow drSix = gv_OverDueQprice.GetFocusedDataRow();
                    if (drSix != null)
                    {
                        drSix["QDR_RELATIONSITE"] = strSite;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog or the conversion are shown and otherwise ignored, and
                // the focused row keeps its previous site.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The column named by txt_SendArea.Tag is copied into the editor, and LoadDetail fills
            // the detail area from the newly focused row. Nothing happens when no data row is
            // focused.
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Same as the usage grid, but for the overdue tab.
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // Leaving the send-area editor writes its text into the QSR_RELATIONNAME column of the
            // focused row in the active tab. The overdue grid is addressed by field name and the
            // usage grid by the column object.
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
