/*
 * Saves, reverts and closes the fee-quote editor, and handles the editing events that keep its
 * editors in step with the focused grid row. Save collects pending changes from both quote result
 * tables, dt_usingResult and dt_overResult. It sorts them into add, update and delete tables and
 * mirrors them into the dispatch-relation table dt_Disp, fetching a server sequence ID for each
 * new relation. It then expands each relation's site text into per-site area rows and posts
 * everything to the portal in one call. On success dt_Disp is reloaded; on failure the rows
 * appended in this attempt are trimmed and BaseFrm.Istool is cleared.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA {
    public partial class FrmContractOptationFee :BaseFrm {

        #region override
        /// <summary>
        /// Runs under a wait indicator that the finally block closes on every path, including the
        /// early returns inside the try.
        /// </summary>
        public override void Save() {
            base.ShowWait();
            // Moves focus to date_Start before any changes are read, so an editor or grid cell
            // that holds focus loses it first.
            this.date_Start.Focus();
            // Only the using-tab grid is checked here. Marking its focused row Modified makes it
            // appear in GetChanges, and so in dtUpdate, even when none of its column values
            // changed.
            if (gv_UsingQprice.SelectedRowsCount > 0) {
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr.RowState == DataRowState.Unchanged)
                    dr.SetModified();
            }
            try {


                // Validation runs only for the tab on view, and only when that tab's table has
                // pending changes and its grid shows rows. If ValitDataBox returns false, the save
                // stops with Istool cleared.
                if (tabInfo.SelectedTabPageIndex == 0) {
                    if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 && gv_UsingQprice.RowCount > 0) {
                        if (!ValitDataBox()) {
                            BaseFrm.Istool = false;
                            return;
                        }

                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1) {
                    if (Utility.GetRowCount(dt_overResult.GetChanges()) > 0 && gv_OverDueQprice.RowCount > 0) {
                        if (!ValitDataBox()) {
                            BaseFrm.Istool = false;
                            return;
                        }

                    }
                }



                // Both tabs' change sets are gathered whichever tab is selected, so one save sends
                // edits made on either tab.
                DataTable dtChange = dt_usingResult.GetChanges();
                DataTable dtChange1 = dt_overResult.GetChanges();

                //分类 修改 新增
                DataTable dtAdd = dt_usingResult.Clone();
                // All three buckets are clones of dt_usingResult's schema. ImportRow copies
                // columns by name, so rows from dt_overResult land in the same layout.
                DataTable dtUpdate = dt_usingResult.Clone();
                DataTable dtDel = dt_usingResult.Clone();
                if (Utility.GetRowCount(dtChange) > 0) {
                    foreach (DataRow dr in dtChange.Rows) {
                        if (dr.RowState == DataRowState.Added) dtAdd.ImportRow(dr);
                        if (dr.RowState == DataRowState.Modified) dtUpdate.ImportRow(dr);
                        if (dr.RowState == DataRowState.Deleted) {
                            // A Deleted row's current values cannot be read. RejectChanges on this
                            // change-copy row restores it to Unchanged with its original values,
                            // so the imported row still carries its keys such as QDA_QDRID and
                            // QE_ID.
                            dr.RejectChanges();
                            dtDel.ImportRow(dr);
                        }
                    }
                }
                if (Utility.GetRowCount(dtChange1) > 0) {
                    foreach (DataRow dr in dtChange1.Rows) {
                        if (dr.RowState == DataRowState.Added) dtAdd.ImportRow(dr);
                        if (dr.RowState == DataRowState.Modified) dtUpdate.ImportRow(dr);
                        if (dr.RowState == DataRowState.Deleted) {
                            dr.RejectChanges();
                            dtDel.ImportRow(dr);
                        }
                    }
                }

                // The table names set below are the names the server call receives for each
                // bucket.
                DataSet ds_Save = new DataSet();
                dtAdd.TableName = "T_FINANCE_QPRICE_ADD";
                dtUpdate.TableName = "T_FINANCE_QPRICE_UPT";
                dtDel.TableName = "T_FINANCE_QPRICE_DEL";
                ds_Save.Tables.Add(dtAdd);
                ds_Save.Tables.Add(dtUpdate);
                ds_Save.Tables.Add(dtDel);



                // The disp tables share dt_Disp's schema. The snap tables come from
                // OfferHelper.CreateDispSite and get one row per relation site below, filled with
                // QDA_QDRID, QDA_SITE and QDA_QEID.
                DataTable dispAdd = dt_Disp.Clone();
                DataTable snapAdd = OfferHelper.CreateDispSite();
                DataTable dispUpdate = dt_Disp.Clone();
                DataTable snapUpdate = OfferHelper.CreateDispSite();

                DataTable dispdel = dt_Disp.Clone();
                DataTable snapdel = OfferHelper.CreateDispSite();
                // dtAdd is already in ds_Save, so values written to its rows in this loop go out
                // in the payload. Only the first dt_Disp match for QDA_QDRID takes the row's
                // relation name and site.
                if (Utility.GetRowCount(dtAdd) > 0) {
                    foreach (DataRow dr in dtAdd.Rows) {
                        //处理当前protable 内归属城市
                        DataRow[] maindrs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString()+"'");
                        if (maindrs!= null&&maindrs.Length>0)
                        {
                            maindrs[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            maindrs[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }

                        //处理分拣中心的分拣中心名称字段
                        Dictionary<string, string> dic_has = new Dictionary<string, string>();
                        dic_has.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string requestJson_has = JsonConvertHelper.DicToTableJson(dic_has, "T_FINANCE_SENDAREA_QRY");
                        DataSet ds_has = HttpHelper.TransData(ServerName.PORTAL, MethodName.qrySENDAREA_COUNT, requestJson_has);
                        // QE_SITECENTERCODE depends on the send-area count and on whether
                        // QDR_RELATIONSITE contains "全部". For example, count 4 with "全部" gives 3,
                        // count 4 without it gives 2, and count 0 with it gives 1. Count 0 without
                        // it, a failed call or an empty result leaves the field as imported.
                        if (Utility.IsTranOK(ds_has))
                        {
                            if (Utility.GetRowCount(ds_has.Tables[0]) > 0)
                            {
                                // int.Parse throws if COUNT is not numeric, and the outer catch
                                // turns that into an error message.
                                if (int.Parse(ds_has.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                // Records dt_Disp's size before new relations are appended, so each failure path
                // can remove exactly the rows added from this point on.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(dtUpdate) > 0) {
                    foreach (DataRow dr in dtUpdate.Rows) {
                        // An updated quote row whose QDA_QDRID is blank or "0" has no relation
                        // yet. A new dt_Disp row is built for it, using an ID taken from the
                        // SEQUENCE_DISPRELATION sequence.
                        if (String.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0") {
                            DataRow newdr = dt_Disp.NewRow();
                            string _id = string.Empty;
                            try {
                                Dictionary<string, string> dic_nos = new Dictionary<string, string>();
                                dic_nos.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic_nos.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string requestJson_no = JsonConvertHelper.DicToTableJson(dic_nos, "TAB_SEQUENCE_QRY");
                                DataSet dsr = HttpHelper.TransData(ServerName.PORTAL, MethodName.qryTAB_SEQUENCE, requestJson_no);

                                // A failed call and a reply with no rows are both treated as a
                                // server failure. Relations already appended in this save are
                                // removed before returning.
                                if (Utility.IsTranOK(dsr) && Utility.GetRowCount(dsr) > 0) 
                                {
                                   _id=dsr.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else throw new Exception("访问服务器失败");
                            } catch (Exception) {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                BaseFrm.Istool = false;
                                return;
                            }
                            // The new relation takes its use site from the site editor and its fee
                            // type from strFeeType. QDR_RELATIONID is always "1".
                            newdr["QDR_ID"] = _id;
                            newdr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            newdr["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            newdr["QDR_FEETYPE"] = strFeeType;
                            newdr["QDR_RELATIONID"] = "1";
                            newdr["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            newdr["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            // Writing the new ID back into the quote row links it to the relation
                            // in the uploaded update table.
                            dr["QDA_QDRID"] = _id;
                            // The row joins dt_Disp in the Added state, so GetChanges(Added) below
                            // picks it up and expands its sites.
                            dt_Disp.Rows.Add(newdr);

                            //处理分拣中心的分拣中心名称字段、回写当前ID
                            Dictionary<string, string> dic_has = new Dictionary<string, string>();
                            dic_has.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string requestJson_has = JsonConvertHelper.DicToTableJson(dic_has, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds_has = HttpHelper.TransData(ServerName.PORTAL, MethodName.qrySENDAREA_COUNT, requestJson_has);
                            if (Utility.IsTranOK(ds_has)) {
                                if (Utility.GetRowCount(ds_has.Tables[0]) > 0) {
                                    if (int.Parse(ds_has.Tables[0].Rows[0]["COUNT"].ToString()) > 0) {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部")) {
                                            dr["QE_SITECENTERCODE"] = 3;
                                        } else {
                                            dr["QE_SITECENTERCODE"] = 2;
                                        }
                                    } else {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部")) {
                                            dr["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        } else {
                            // A row that already has a relation copies its name and site onto the
                            // first matching dt_Disp row. That leaves the row Modified, so it
                            // reaches dispUpdate.
                            DataRow[] maindrs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (maindrs!= null && maindrs.Length> 0)
                            {
                                maindrs[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                maindrs[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }

                            //处理分拣中心的分拣中心名称字段
                            Dictionary<string, string> dic_has = new Dictionary<string, string>();
                            dic_has.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string requestJson_has = JsonConvertHelper.DicToTableJson(dic_has, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds_has = HttpHelper.TransData(ServerName.PORTAL, MethodName.qrySENDAREA_COUNT, requestJson_has);
                            if (Utility.IsTranOK(ds_has)) {
                                if (Utility.GetRowCount(ds_has.Tables[0]) > 0) {
                                    if (int.Parse(ds_has.Tables[0].Rows[0]["COUNT"].ToString()) > 0) {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部")) {
                                            dr["QE_SITECENTERCODE"] = 3;
                                        } else {
                                            dr["QE_SITECENTERCODE"] = 2;
                                        }
                                    } else {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部")) {
                                            dr["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
                // Each deleted quote row deletes its relation in dt_Disp. A relation added earlier
                // in this same save is detached outright by Delete, so it never reaches dispDel.
                if (Utility.GetRowCount(dtDel) > 0) {
                    foreach (DataRow dr in dtDel.Rows) {
                        DataRow[] maindrs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (maindrs != null && maindrs.Length > 0) {
                            maindrs[0].Delete();
                        }
                    }
                }

                // A relation whose site text contains "全部" yields one area row with site "全部". Any
                // other text is split by OfferHelper.TurnDataTable, giving one area row per
                // DESTINATION_NAME. For example, text naming three destinations gives three
                // snapAdd rows with the same QDR_ID.
                DataTable newdispAdd = dt_Disp.GetChanges(DataRowState.Added);
                if (Utility.GetRowCount(newdispAdd) > 0) {
                    foreach (DataRow dr in newdispAdd.Rows) {
                        if (dr["DISPSITENAME"].ToString().Contains("全部")) {
                            DataRow newrow = snapAdd.NewRow();
                            newrow["QDA_QDRID"] = dr["QDR_ID"];
                            newrow["QDA_SITE"] = "全部";
                            newrow["QDA_QEID"] = "1";
                            snapAdd.Rows.Add(newrow);
                        } else {
                            DataTable dt_temp = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt_temp) > 0) {
                                foreach (DataRow drTemp in dt_temp.Rows) {
                                    DataRow newrow = snapAdd.NewRow();
                                    newrow["QDA_QDRID"] = dr["QDR_ID"];
                                    newrow["QDA_SITE"] = drTemp["DESTINATION_NAME"].ToString();
                                    newrow["QDA_QEID"] = "1";
                                    snapAdd.Rows.Add(newrow);
                                }
                            }
                        }
                        dispAdd.ImportRow(dr);
                    }
                }
                // Modified relations are expanded the same way into snapUpdate. This includes rows
                // whose name or site was copied from quote rows above.
                DataTable dispChange = dt_Disp.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dispChange) > 0) {
                    foreach (DataRow dr in dispChange.Rows) {
                        if (dr["DISPSITENAME"].ToString().Contains("全部")) {
                            DataRow newrow = snapUpdate.NewRow();
                            newrow["QDA_QDRID"] = dr["QDR_ID"];
                            newrow["QDA_SITE"] = "全部";
                            newrow["QDA_QEID"] = "1";
                            snapUpdate.Rows.Add(newrow);
                        } else {
                            DataTable dt_temp = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt_temp) > 0) {
                                foreach (DataRow drTemp in dt_temp.Rows) {
                                    DataRow newrow = snapUpdate.NewRow();
                                    newrow["QDA_QDRID"] = dr["QDR_ID"];
                                    newrow["QDA_SITE"] = drTemp["DESTINATION_NAME"].ToString();
                                    newrow["QDA_QEID"] = "1";
                                    snapUpdate.Rows.Add(newrow);
                                }
                            }
                        }
                        dispUpdate.ImportRow(dr);
                    }
                }
                // Deleted rows expose values only through DataRowVersion.Original. Fresh rows are
                // therefore built from that version: the relation ID, use site and fee type for
                // dispdel, and the ID alone for snapdel.
                DataTable dispDel = dt_Disp.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dispDel) > 0) {
                    foreach (DataRow dr in dispDel.Rows) {
                        DataRow newrow = snapdel.NewRow();
                        DataRow _newdr = dispdel.NewRow();
                        newrow["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        _newdr["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        _newdr["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        _newdr["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        snapdel.Rows.Add(newrow);
                        dispdel.Rows.Add(_newdr);
                    }
                }

                DataSet ds_updatedisp = new DataSet();
                snapAdd.TableName = "T_FINANCE_DISAREA_ADD";
                dispAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
                snapUpdate.TableName = "T_FINANCE_DISAREA_UPT";
                dispUpdate.TableName = "T_FINANCE_DISPRELATION_UPT";
                snapdel.TableName = "T_FINANCE_DISAREA_DEL";
                dispdel.TableName = "T_FINANCE_DISPRELATION_DEL";
                ds_Save.Tables.Add(snapAdd);
                ds_Save.Tables.Add(dispAdd);
                ds_Save.Tables.Add(snapUpdate);
                ds_Save.Tables.Add(dispUpdate);
                ds_Save.Tables.Add(snapdel);
                ds_Save.Tables.Add(dispdel);

                // Each deleted quote row adds one formula-delete row keyed by its QE_ID. That
                // value is readable because the row was restored by RejectChanges above.
                DataTable dtFormulasDel = dt_Formulas.Clone();
                if (Utility.GetRowCount(dtDel) > 0) {
                    foreach (DataRow dr in dtDel.Rows) {
                        DataRow drTemp = dtFormulasDel.NewRow();
                        drTemp["FM_QEID"] = dr["QE_ID"];
                        dtFormulasDel.Rows.Add(drTemp);
                    }
                }
                dtFormulasDel.TableName = "T_FINANCE_FORMULAS_DEL";
                ds_Save.Tables.Add(dtFormulasDel);


                // All ten tables are serialized together and sent in a single
                // saveQpriceAndDisareaAndDisprelation call.
                string requestJson = JsonConvertHelper.MassDataSetConvertJson(ds_Save);
                DataSet ds_Rsult = HttpHelper.TransData(ServerName.PORTAL, MethodName.saveQpriceAndDisareaAndDisprelation, requestJson);
                if (Utility.IsTranOK(ds_Rsult)) {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a successful save, dt_Disp is reloaded from the server for the current
                    // fee type. AcceptChanges makes its rows start Unchanged before the grids are
                    // rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                } else {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    BaseFrm.Istool = false;
                    return;
                }
            } catch (Exception ex) {
                // Any exception from the helpers, the parsing or the server calls is shown, logged
                // and clears Istool.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                BaseFrm.Istool = false;
            } finally {
                base.CloseWait();
            }


        }
        /// <summary>
        /// Discards pending edits in the three data sources, dt_Disp and dt_Send, and makes the
        /// controls in groupControl2 editable again. It then moves the visible tab's grid to its
        /// first row.
        /// </summary>
        public override void Revocation() {
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(this.groupControl2.Controls, false);

            if (tabInfo.SelectedTabPageIndex == 0) {
                gv_UsingQprice.MoveFirst();
            } else {
                gv_OverDueQprice.MoveFirst();
            }
        }
        /// <summary>
        /// Prompts only when either quote result table has pending changes; otherwise the form
        /// closes at once.
        /// </summary>
        public override void Exit() {
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0) {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    this.Close();
            } else
                this.Close();
        }
        #endregion

        #region  事件区域
        /// <summary>
        /// Changing tabs reloads dt_Disp from the server, which discards any pending relation
        /// changes before the grids are rebound.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        /// <summary>
        /// Passes the current send-area value to the maintenance dialog, using an empty string when
        /// the editor holds null. After the dialog closes the list is rebound and the earlier value
        /// is restored if it was not blank.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e) {

            object sendArea = this.txt_SendArea.EditValue == null ? string.Empty : this.txt_SendArea.EditValue;

            using (FrmEmployeeMaintain frm = new FrmEmployeeMaintain(strFeeType, sendArea.ToString())) {
                frm.Owner = this;
                frm.ShowDialog();
            }
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(sendArea.ToString())) {
                this.txt_SendArea.EditValue = sendArea;
            }
        }

        /// <summary>
        /// Site text containing "全部" skips the picker and is written unchanged. Other text is
        /// parsed into a table, edited in FrmDispTreeSite and turned back into text. The result
        /// goes into QDR_RELATIONSITE of the focused row on the selected tab.
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e) {
            try {
                string disParea = this.me_SiteText.Text;
                if (!disParea.Contains("全部")) {
                    DataTable dt_temp = OfferHelper.TurnDataTable(disParea);
                    using (FrmDispTreeSite frm = new FrmDispTreeSite()) {
                        frm.dt_result = dt_temp;
                        frm.ShowDialog();

                        // dt_result is read back after ShowDialog whatever way the dialog was
                        // closed.
                        dt_temp = frm.dt_result;
                    }
                    disParea = OfferHelper.DataSiteToString(dt_temp);
                    this.me_SiteText.Text = disParea;
                }
                if (tabInfo.SelectedTabPageIndex == 0) {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null) {
                        dr["QDR_RELATIONSITE"] = disParea;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1) {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null) {
                        dr["QDR_RELATIONSITE"] = disParea;
                    }
                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// txt_SendArea's Tag holds the column name its value is read from. LoadDetail then fills
        /// the remaining editors from the same row.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null) {
                this.txt_SendArea.EditValue = dr[this.txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        /// <summary>
        /// Mirrors the using-tab handler for the overdue grid, so whichever grid is focused drives
        /// the shared editors.
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null) {
                this.txt_SendArea.EditValue = dr[this.txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        /// <summary>
        /// When the editor loses focus, its text is written to QSR_RELATIONNAME of the focused row
        /// on the selected tab.
        /// </summary>
        private void txt_SendArea_Leave(object sender, EventArgs e) {
            if (tabInfo.SelectedTabPageIndex == 1)
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, this.txt_SendArea.Text);
            else
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, this.txt_SendArea.Text);
        }
        #endregion
    }
}
