/*
 * Implements the form's save, undo and exit actions, plus the handlers that keep the price grids,
 * the send-area editor and the site text in step. Save gathers pending rows from both price
 * tables, dt_usingResult and dt_overResult, and sorts them into add, update and delete tables. It
 * mirrors them into relation rows in dt_Disp, derives per-site area rows and formula deletions
 * from those, and posts everything as one DataSet in a single server call. Server lookups along
 * the way fetch new relation ids and a send-area count that sets QE_SITECENTERCODE. A successful
 * save, like every tab switch, reloads dt_Disp from the server.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{   
    public partial class FrmHeadPayWeightFee : BaseFrm
    {
        /// <summary>
        /// Save runs in a fixed order: mark the focused row, validate the active tab, split price
        /// changes by row state, mirror them into dt_Disp, derive area and formula tables from
        /// dt_Disp's own changes, then send everything at once. The dt_Disp step depends on the
        /// earlier loops having already edited, appended or deleted its rows.
        /// </summary>
        public override void Save() 
        {
            // The wait indicator opened here is closed in the finally block, so every return
            // inside the try, including the early validation returns, still closes it.
            ShowWait();

            this.date_Start.Focus();

            //修改或者删除
            GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow dr = gvSelect.GetFocusedDataRow() as DataRow;
                // An unchanged focused row is forced into Modified so GetChanges picks it up and
                // it is sent as an update even when nothing in it was edited; rows already Added
                // or Modified keep their state.
                if (dr != null && dr.RowState == DataRowState.Unchanged)
                {
                    dr.SetModified();
                }
            }

            try
            {
                // ValitDataBox runs only for the tab on screen, and only when that tab's table has
                // pending changes and its grid shows rows; a failure clears the static
                // BaseFrm.Istool flag and returns before anything is sent.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox()) { BaseFrm.Istool = false; return; }
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (dt_overResult.GetChanges().GetRowCount() > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox()) { BaseFrm.Istool = false; return; }
                    }

                }

                // Changes are collected from both price tables whatever tab is active, so pending
                // rows on the hidden tab are included in the same request.
                DataTable dt_usingResultChange = dt_usingResult.GetChanges();
                DataTable dt_overResultChange = dt_overResult.GetChanges();

                // The three buckets share dt_usingResult's schema and also receive rows from
                // dt_overResult, so both price tables feed the same add, update and delete tables.
                DataTable dtAdd = dt_usingResult.Clone();
                DataTable dtChanged = dt_usingResult.Clone();
                DataTable dtDeleted = dt_usingResult.Clone();

                if (dt_usingResultChange.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_usingResultChange.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(dr);
                        }

                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtChanged.ImportRow(dr);
                        }

                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // GetChanges returns a copy, so RejectChanges touches only that copy:
                            // it brings the deleted row back to Unchanged with its original
                            // values, and ImportRow then copies it as a readable row. Without it,
                            // reading QE_ID or QDA_QDRID from dtDeleted later would throw, because
                            // a deleted row has no current values.
                            dr.RejectChanges();
                            dtDeleted.ImportRow(dr);
                        }

                    }
                }

                if (dt_overResultChange.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_overResultChange.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtAdd.ImportRow(dr);
                        }

                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtChanged.ImportRow(dr);
                        }

                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // Same restore-then-import step as for the in-use table, so overdue
                            // deletions land in the same dtDeleted table.
                            dr.RejectChanges();
                            dtDeleted.ImportRow(dr);
                        }

                    }
                }



                DataSet ds = new DataSet();
                dtAdd.TableName = "T_FINANCE_QPRICE_ADD";
                dtChanged.TableName = "T_FINANCE_QPRICE_UPT";
                dtDeleted.TableName = "T_FINANCE_QPRICE_DEL";
                ds.Tables.Add(dtAdd);
                ds.Tables.Add(dtChanged);
                ds.Tables.Add(dtDeleted);
                //调度范围
                DataTable dt_Dispadd = dt_Disp.Clone();
                // Each relation table clones dt_Disp's schema, while each area table comes from
                // OfferHelper.CreateDispSite; there is one add, one update and one delete table of
                // each kind.
                DataTable dt_DisAreaadd = OfferHelper.CreateDispSite();
                DataTable dt_Dispupt = dt_Disp.Clone();
                DataTable dt_DisAreaupt = OfferHelper.CreateDispSite();
                DataTable dt_Dispdel = dt_Disp.Clone();
                DataTable dt_DisAreadel = OfferHelper.CreateDispSite();
                if (dtAdd.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtAdd.Rows)
                    {
                        // An added price row only refreshes the name and site text of the first
                        // relation row whose QDR_ID equals its QDA_QDRID. No relation row is
                        // created for it here, and when none matches, only the site-center code
                        // below is set.
                        DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drDisp != null && drDisp.Length > 0)
                        {
                            drDisp[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drDisp[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }

                        Dictionary<string, string> dictPara = new Dictionary<string, string>();
                        dictPara.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string strPara = JsonConvertHelper.DicToTableJson(dictPara, "T_FINANCE_SENDAREA_QRY");
                        // The send-area count for the row's QSA_QSRID, together with whether
                        // QDR_RELATIONSITE contains 全部, picks QE_SITECENTERCODE. A count of 2 with
                        // 全部 gives 3, a count of 2 without it gives 2, and a count of 0 with 全部
                        // gives 1. A count of 0 without it, a failed call or an empty result
                        // leaves the value as it was. A COUNT that is not an integer throws into
                        // the outer catch. The value is written into the dtAdd copy that is sent.
                        DataSet ds0 = HttpHelper.TransData(ServerName.URLCODE, MethodName.qrySENDAREA_COUNT, strPara);


                        if (Utility.IsTranOK(ds0))
                        {
                            if (ds0.Tables[0].GetRowCount() > 0)
                            {
                                if (int.Parse(ds0.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                                        dr["QE_SITECENTERCODE"] = 1;//走配
                                    }
                                }
                            }
                        }


                    }
                }

                // dispCount records dt_Disp's size before any relation rows are appended below,
                // and the failure paths remove rows from that index on. With 5 rows before and 2
                // appended, indices 5 and 6 are removed.
                int dispCount = dt_Disp.Rows.Count;
                if (dtChanged.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtChanged.Rows)
                    {
                        // A modified price row whose QDA_QDRID is blank or "0" has no relation row
                        // yet, so one is created with a fresh id; otherwise the existing relation
                        // row is refreshed.
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            #region 如果是新增操作
                            DataRow drAdd = dt_Disp.NewRow();
                            //符合修改操作的走，新ID
                            string strQDR_ID = string.Empty;
                            try
                            {
                                Dictionary<string, string> dictPara = new Dictionary<string, string>();
                                dictPara.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dictPara.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string strPara = JsonConvertHelper.DicToTableJson(dictPara, "TAB_SEQUENCE_QRY");
                                // The new QDR_ID comes from the server sequence lookup for
                                // T_FINANCE_DISPRELATION. If the call fails, returns no row or
                                // throws, Save shows an error, drops the relation rows appended so
                                // far and returns before anything is sent.
                                DataSet dsSEQUENCE = HttpHelper.TransData(ServerName.URLCODE, MethodName.qryTAB_SEQUENCE, strPara);
                                if (Utility.IsTranOK(dsSEQUENCE) && dsSEQUENCE.GetRowCount() > 0)
                                {
                                    strQDR_ID = dsSEQUENCE.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                    BaseFrm.Istool = false;
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                BaseFrm.Istool = false;
                                return;
                            }

                            // The new relation row takes its user site from ube_QE_USERSITENAME,
                            // the form's strFeeType and a QDR_RELATIONID of "1". Because it is in
                            // the Added state, the later dt_Disp.GetChanges(DataRowState.Added)
                            // scan turns it into area rows.
                            drAdd["QDR_ID"] = strQDR_ID;
                            drAdd["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            drAdd["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drAdd["QDR_FEETYPE"] = strFeeType;
                            drAdd["QDR_RELATIONID"] = "1";
                            drAdd["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drAdd["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(drAdd);

                            // The new id is written back into the dtChanged copy, so the price row
                            // sent as an update points at the relation row created in the same
                            // request.
                            dr["QDA_QDRID"] = strQDR_ID;

                            Dictionary<string, string> dictPara2 = new Dictionary<string, string>();
                            dictPara2.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string strPara2 = JsonConvertHelper.DicToTableJson(dictPara2, "T_FINANCE_SENDAREA_QRY");
                            // Same count lookup and QE_SITECENTERCODE rule as for added price
                            // rows, applied to the row in dtChanged.
                            DataSet ds2 = HttpHelper.TransData(ServerName.URLCODE, MethodName.qrySENDAREA_COUNT, strPara2);


                            if (Utility.IsTranOK(ds2))
                            {
                                if (ds2.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds2.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                                            dr["QE_SITECENTERCODE"] = 1;//走配
                                        }
                                    }

                                }
                            }

                        }
                        #endregion
                        else
                        {
                            #region 如果是修改操作
                            // For a price row that already has a relation id, the first matching
                            // relation row's name and site text are overwritten from the price
                            // row; the later dt_Disp change scan works from these values.
                            DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drDisp != null && drDisp.Length > 0)
                            {
                                drDisp[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                drDisp[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }

                            Dictionary<string, string> dictPara = new Dictionary<string, string>();
                            dictPara.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string strPara = JsonConvertHelper.DicToTableJson(dictPara, "T_FINANCE_SENDAREA_QRY");
                            // Same count lookup and QE_SITECENTERCODE rule as above.
                            DataSet ds0 = HttpHelper.TransData(ServerName.URLCODE, MethodName.qrySENDAREA_COUNT, strPara);


                            if (Utility.IsTranOK(ds0))
                            {
                                if (ds0.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds0.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                                            dr["QE_SITECENTERCODE"] = 1;//走配
                                        }
                                    }
                                }
                            }
                            #endregion
                        }


                    }
                }
                //如果界面中去掉调度范围,但是数据中存在的话，根据QDR_ID 删除之
                if (dtDeleted.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtDeleted.Rows)
                    {
                        // Each deleted price row deletes the first relation row whose QDR_ID
                        // equals its QDA_QDRID; this read works only because the earlier
                        // RejectChanges restored the row's values. A relation row that was itself
                        // still Added is removed outright by Delete rather than marked Deleted.
                        DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drDisp != null && drDisp.Length > 0)
                        {
                            drDisp[0].Delete();
                        }
                    }
                }


                //新增
                DataTable dtDispAdd = dt_Disp.GetChanges(DataRowState.Added);
                if (dtDispAdd.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtDispAdd.Rows)
                    {
                        // Site text containing 全部 yields one area row whose QDA_SITE is 全部. Any
                        // other text is split by OfferHelper.TurnDataTable into DESTINATION_NAME
                        // rows, one area row each, all carrying the relation's QDR_ID. A text that
                        // splits into three destinations gives three area rows with the same
                        // QDA_QDRID.
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr0 = dt_DisAreaadd.NewRow();
                            dr0["QDA_QDRID"] = dr["QDR_ID"];
                            dr0["QDA_SITE"] = "全部";
                            dr0["QDA_QEID"] = "1";
                            dt_DisAreaadd.Rows.Add(dr0);
                        }
                        else
                        {
                            DataTable dtarea = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());

                            if (dtarea.GetRowCount() > 0)
                            {
                                foreach (DataRow dr1 in dtarea.Rows)
                                {
                                    DataRow dr0 = dt_DisAreaadd.NewRow();
                                    dr0["QDA_QDRID"] = dr["QDR_ID"];
                                    dr0["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                    dr0["QDA_QEID"] = "1";
                                    dt_DisAreaadd.Rows.Add(dr0);

                                }
                            }

                        }
                        // The relation row itself goes into the add table after its area rows are
                        // built.
                        dt_Dispadd.ImportRow(dr);
                    }
                }
                //修改
                DataTable dtDispUpdate = dt_Disp.GetChanges(DataRowState.Modified);
                if (dtDispUpdate.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtDispUpdate.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr0 = dt_DisAreaupt.NewRow();
                            dr0["QDA_QDRID"] = dr["QDR_ID"];
                            dr0["QDA_SITE"] = "全部";
                            dr0["QDA_QEID"] = "1";
                            dt_DisAreaupt.Rows.Add(dr0);
                        }
                        else
                        {
                            DataTable dtarea = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());

                            if (dtarea.GetRowCount() > 0)
                            {
                                foreach (DataRow dr1 in dtarea.Rows)
                                {
                                    DataRow dr0 = dt_DisAreaupt.NewRow();
                                    dr0["QDA_QDRID"] = dr["QDR_ID"];
                                    dr0["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                    dr0["QDA_QEID"] = "1";
                                    dt_DisAreaupt.Rows.Add(dr0);

                                }
                            }

                        }
                        dt_Dispupt.ImportRow(dr);
                    }
                }

                // Deleted rows have no current version, so their fields are read through
                // DataRowVersion.Original. Each one yields an area delete row keyed only by
                // QDA_QDRID and a relation delete row with id, user site and fee type.
                DataTable dtDispDel = dt_Disp.GetChanges(DataRowState.Deleted);

                if (dtDispDel.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtDispDel.Rows)
                    {
                        DataRow dr0 = dt_DisAreadel.NewRow();
                        DataRow dr1 = dt_Dispdel.NewRow();
                        dr0["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        dr1["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        dr1["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        dr1["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        dt_DisAreadel.Rows.Add(dr0);
                        dt_Dispdel.Rows.Add(dr1);

                    }
                }


                // These are the names the save call carries; with the three price tables and the
                // formula table, the request holds ten tables.
                dt_DisAreaadd.TableName = "T_FINANCE_DISAREA_ADD";
                dt_Dispadd.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_DisAreaupt.TableName = "T_FINANCE_DISAREA_UPT";
                dt_Dispupt.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_DisAreadel.TableName = "T_FINANCE_DISAREA_DEL";
                dt_Dispdel.TableName = "T_FINANCE_DISPRELATION_DEL";


                ds.Tables.Add(dt_DisAreaadd);
                ds.Tables.Add(dt_Dispadd);
                ds.Tables.Add(dt_DisAreaupt);
                ds.Tables.Add(dt_Dispupt);
                ds.Tables.Add(dt_DisAreadel);
                ds.Tables.Add(dt_Dispdel);

                //公式删除
                DataTable dtFormulasdel = dt_Formulas.Clone();
                // Every deleted price row also yields a formula delete row whose FM_QEID is the
                // row's QE_ID; the other formula columns are left at their defaults.
                if (dtDeleted.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dtDeleted.Rows)
                    {
                        DataRow dr1 = dtFormulasdel.NewRow();
                        dr1["FM_QEID"] = dr["QE_ID"];
                        dtFormulasdel.Rows.Add(dr1);
                    }
                }
                dtFormulasdel.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dtFormulasdel);

                // All ten tables are serialized together and sent in one call, so price, relation,
                // area and formula changes travel in a single request.
                string strUri = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet Rel_Result = HttpHelper.TransData(ServerName.URLCODE, MethodName.saveQpriceAndDisareaAndDisprelation, strUri);

                if (Utility.IsTranOK(Rel_Result))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    //交易成功后重新加载界面，否则使用旧的页面内容进行操作容易报数据已更新过错误
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    // AcceptChanges gives the freshly loaded relation table no pending row states,
                    // so the next Save's GetChanges scans start from nothing.
                    dt_Disp.AcceptChanges();
                    BindGridData();

                }
                else
                {
                    // On failure the appended relation rows are dropped and Istool is cleared;
                    // dt_usingResult and dt_overResult were only read through copies, so their
                    // pending changes remain for another attempt.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    BaseFrm.Istool = false;
                    return;
                }


            }
            catch (Exception ex)
            {
                // Any exception in the save is shown to the user, logged with the message text,
                // and clears Istool.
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
        /// Undo cancels pending edits in the three bound data sources and rejects dt_Disp and
        /// dt_Send changes. Rejecting dt_Disp also removes relation rows that are still in the
        /// Added state, such as those a failed save left behind.
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            // After undoing, the active tab's grid is moved to its first row.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                gv_OverDueQprice.MoveFirst();
            }

        }

        public override void Exit()
        {
            // The prompt appears only when either price table has pending changes; Cancel keeps
            // the form open, and OK closes it without saving.
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount() > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk)==DialogResult.OK)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }

        }

        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Every tab switch replaces dt_Disp with a fresh server copy and accepts it, so any
            // unsaved relation changes in the old table are dropped before the grids are rebound.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null EditValue becomes an empty string, so ToString cannot throw here or in the
            // blank check below.
            object oldValue = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, oldValue.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
            // The send-area list is rebound after the modal dialog closes, and a non-blank earlier
            // selection is put back afterwards.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(oldValue.ToString()))
            {
                txt_SendArea.EditValue = oldValue;
            }
        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string siteStr = me_SiteText.Text;
                DataTable dtarea;
                // Site text containing 全部 skips the picker and is written to the focused row
                // unchanged. Otherwise the text is parsed into rows, edited in the FrmDispTreeSite
                // dialog and turned back into text with OfferHelper.DataSiteToString.
                if (!siteStr.Contains("全部"))
                {
                    dtarea = OfferHelper.TurnDataTable(siteStr);

                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dtarea;
                    frm.ShowDialog();

                    dtarea = frm.dt_result;
                    frm.Dispose();

                    siteStr = OfferHelper.DataSiteToString(dtarea);

                    me_SiteText.Text = siteStr;
                }


                // The resulting text goes into QDR_RELATIONSITE of the focused row on the active
                // tab; Save later copies it into the relation row's DISPSITENAME and tests it for
                // 全部.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = siteStr;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = siteStr;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // txt_SendArea.Tag holds the name of the column to read, so the editor shows that
                // column of the newly focused row before LoadDetail fills the rest. A null focused
                // row leaves everything as it was.
                txt_SendArea.EditValue = dr[this.txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow(); 
            if(dr!=null)
            {
                // Same as the in-use grid handler, for the overdue grid.
                txt_SendArea.EditValue = dr[this.txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }

        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // On leaving the editor, its display text is written into the QSR_RELATIONNAME column
            // of the focused row on the active tab's grid, so the edit lands in the price table
            // that Save reads.
            if (tabInfo.SelectedTabPageIndex == 1)
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
            else
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, txt_SendArea.Text);
        }

    }


}
