/*
 * Saves the price rows edited on the two grid tabs of this form, together with their linked
 * relation areas and area sites, to the server in one request. It also covers undo, closing, the
 * area picker dialogs, site-text conversion and the focus handlers that keep the send-area editor
 * matched to the focused grid row. Save splits changed rows of dt_usingResult and dt_overResult
 * into add, update and delete tables. It then mirrors those edits into dt_Disp, so that table's
 * own Added, Modified and Deleted rows become the relation and site tables. All of these go into
 * one DataSet, which is serialized to JSON and sent to saveQpriceAndDisareaAndDisprelation.
 * Semicolon-separated site text is the shared format between the grid, the picker dialog,
 * TurnDataTable and DataSiteToString.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmHeadPayUpStairsFee : BaseFrm
    {
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            base.ShowWait();

            // Focus is moved off the grid before any row state is read, so a value still held in
            // an open cell editor is less likely to be missed by GetChanges.
            date_Start.Focus();

            #region 获取当前数据行
            // Tab index 1 is the overdue grid; every other index falls back to the in-use grid.
            GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                // 获取当前选中的行
                DataRow curRow = gvSelect.GetFocusedDataRow();
                // SetModified throws unless the row is Unchanged, hence the state check. Forcing
                // the focused row to Modified makes it appear in GetChanges, so it is validated
                // and sent even if nothing in it was edited.
                if (curRow != null && curRow.RowState == DataRowState.Unchanged)
                {
                    curRow.SetModified();
                }
            }
            #endregion

            try
            {
                #region 使用地区数据验证
                // Validation runs only for the table of the visible tab, and only when that table
                // has pending changes and its grid shows rows; changes in the other tab's table
                // are still collected and saved below without this check.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // GetChanges returns null when there are no changes; the row count taken
                    // through Utility.GetRowCount is what decides whether validation runs.
                    if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            // Every failure path in Save leaves Istool false before leaving.
                            Istool = false;
                            return;
                        }
                    }
                }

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

                #region 获取使用地区表增加、修改、删除的数据行
                // Both tabs feed the same three buckets, so one save sends edits from the in-use
                // and overdue tables together; the buckets are clones of dt_usingResult, so rows
                // from dt_overResult must share that column layout to import fully.
                DataTable addUsingData = dt_usingResult.GetChanges();
                DataTable addOverData = dt_overResult.GetChanges();

                DataTable upt_Add = dt_usingResult.Clone();
                DataTable upt_Upd = dt_usingResult.Clone();
                DataTable upt_Del = dt_usingResult.Clone();

                if (Utility.GetRowCount(addUsingData) > 0)
                {
                    foreach (DataRow addRow in addUsingData.Rows)
                    {
                        if (addRow.RowState == DataRowState.Added)
                        {
                            upt_Add.ImportRow(addRow);
                        }
                        if (addRow.RowState == DataRowState.Modified)
                        {
                            upt_Upd.ImportRow(addRow);
                        }
                        // GetChanges returns a copy, so RejectChanges here only affects the copy
                        // and not dt_usingResult. It turns the deleted row back into a readable
                        // Unchanged row, so later code can read QDA_QDRID and QE_ID from its
                        // current values.
                        if (addRow.RowState == DataRowState.Deleted)
                        {
                            addRow.RejectChanges();
                            upt_Del.ImportRow(addRow);
                        }
                    }
                }
                if (Utility.GetRowCount(addOverData) > 0)
                {
                    foreach (DataRow addRow in addOverData.Rows)
                    {
                        if (addRow.RowState == DataRowState.Added)
                        {
                            upt_Add.ImportRow(addRow);
                        }
                        if (addRow.RowState == DataRowState.Modified)
                        {
                            upt_Upd.ImportRow(addRow);
                        }
                        if (addRow.RowState == DataRowState.Deleted)
                        {
                            addRow.RejectChanges();
                            upt_Del.ImportRow(addRow);
                        }
                    }
                }
                #endregion

                #region 组织事务数据集
                DataSet ds = new DataSet();
                // These table names label each bucket in the JSON sent to the server, so they must
                // stay in step with what saveQpriceAndDisareaAndDisprelation expects.
                upt_Add.TableName = "T_FINANCE_QPRICE_ADD";
                upt_Upd.TableName = "T_FINANCE_QPRICE_UPT";
                upt_Del.TableName = "T_FINANCE_QPRICE_DEL";

                ds.Tables.Add(upt_Add);
                ds.Tables.Add(upt_Upd);
                ds.Tables.Add(upt_Del);

                // Each relation change gets two tables: a clone of dt_Disp for the relation rows,
                // and a site table from OfferHelper.CreateDispSite for the individual sites under
                // that relation.
                DataTable dt_DisAddArea = dt_Disp.Clone();
                DataTable dt_DisAddData = OfferHelper.CreateDispSite();

                DataTable dt_DisUpdArea = dt_Disp.Clone();
                DataTable dt_DisUpdData = OfferHelper.CreateDispSite();

                DataTable dt_DisDelArea = dt_Disp.Clone();
                DataTable dt_DisDelData = OfferHelper.CreateDispSite();

                #region 添加使用地区
                // upt_Add rows are copies made by ImportRow, so the QE_SITECENTERCODE values set
                // below change only the outgoing payload and not the grid's table.
                if (Utility.GetRowCount(upt_Add) > 0)
                {
                    foreach (DataRow row in upt_Add.Rows)
                    {
                        //增加完数据关系,需要刷新dt_Disp里的数据
                        DataRow[] dispRows = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if (dispRows != null && dispRows.Length > 0)
                        {
                            dispRows[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                            dispRows[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                        }

                        #region 对关联地区的全部特殊处理
                        Dictionary<string, string> countDic = new Dictionary<string, string>();
                        countDic.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                        string countJson = JsonConvertHelper.DicToTableJson(countDic, "T_FINANCE_SENDAREA_QRY");

                        // One server call per added row asks how many send-area entries exist for
                        // the row's QSA_QSRID; a non-numeric COUNT makes int.Parse throw, which
                        // the outer catch reports.
                        DataSet result = HttpHelper.TransData(default(ServerName), MethodName.qrySENDAREA_COUNT, countJson);

                        if (Utility.IsTranOK(result))
                        {
                            if (Utility.GetRowCount(result.Tables[0]) > 0)
                            {
                                // QE_SITECENTERCODE is chosen from two tests. If COUNT > 0 and the
                                // site text contains "全部", it is 3. If COUNT > 0 without "全部", it
                                // is 2. If COUNT is 0 and the text contains "全部", it is 1. If
                                // COUNT is 0 without "全部", the value is left unchanged.
                                if (int.Parse(result.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {

                                        row["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        row["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else
                                {
                                    if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        row["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                        #endregion

                    }
                }
                #endregion
                #region 修改关联地区
                // The row count of dt_Disp before any rows are appended in this save. Every
                // rollback below removes rows from this index onward; for example, with 5 rows
                // before the save and 2 appended, the count is 7 and RemoveAt(5) runs twice.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(upt_Upd) > 0)
                {
                    foreach (DataRow updRow in upt_Upd.Rows)
                    {

                        // An updated price row with an empty QDA_QDRID or "0" has no relation yet,
                        // so a new dt_Disp row is created for it under a fresh id. Rows in upt_Add
                        // only refresh a relation they already point to.
                        if (string.IsNullOrWhiteSpace(updRow["QDA_QDRID"].ToString()) || updRow["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow newRow = dt_Disp.NewRow();
                            string id = string.Empty;
                            try
                            {
                                // The new relation id comes from a server-side sequence lookup
                                // rather than from dt_Disp, so it is known before the save and can
                                // be written into both the relation row and the price row.
                                Dictionary<string, string> disIdDic = new Dictionary<string, string>();
                                disIdDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                disIdDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string disIdJson = JsonConvertHelper.DicToTableJson(disIdDic, "TAB_SEQUENCE_QRY");

                                DataSet disIdResult = HttpHelper.TransData(default(ServerName), MethodName.qryTAB_SEQUENCE, disIdJson);

                                if (Utility.IsTranOK(disIdResult) && Utility.GetRowCount(disIdResult) > 0)
                                {
                                    id = disIdResult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {

                                XtraMessageBox.Show("访问服务器失败",
                                        ShowMessage.SystemTips,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            if (string.IsNullOrWhiteSpace(id))
                            {
                                XtraMessageBox.Show("访问服务器失败",
                                        ShowMessage.SystemTips,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            newRow["QDR_ID"] = id;
                            newRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            // Reading Result["SITE_CODE"] assumes the use-site editor has a
                            // selection; if it has none, the resulting exception goes to the outer
                            // catch.
                            newRow["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            newRow["QDR_FEETYPE"] = strFeeType;
                            newRow["QDR_RELATIONID"] = "1";
                            newRow["QDR_RELATIONNAME"] = updRow["QDR_RELATIONNAME"];
                            newRow["DISPSITENAME"] = updRow["QDR_RELATIONSITE"];
                            // Adding the row marks it Added in dt_Disp, which is how it reaches
                            // dis_addT and the add tables further down.
                            dt_Disp.Rows.Add(newRow);
                            // Links the outgoing price row to the new relation through QDA_QDRID.
                            updRow["QDA_QDRID"] = id;

                            #region 对关联地区的全部特殊处理
                            Dictionary<string, string> countDic = new Dictionary<string, string>();
                            countDic.Add("QSA_QSRID", updRow["QSA_QSRID"].ToString());
                            string countJson = JsonConvertHelper.DicToTableJson(countDic, "T_FINANCE_SENDAREA_QRY");

                            DataSet result = HttpHelper.TransData(default(ServerName), MethodName.qrySENDAREA_COUNT, countJson);

                            if (Utility.IsTranOK(result))
                            {
                                if (Utility.GetRowCount(result.Tables[0]) > 0)
                                {
                                    if (int.Parse(result.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (updRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {

                                            updRow["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            updRow["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (updRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            updRow["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // An existing relation is updated in place by matching QDR_ID, which
                            // marks that dt_Disp row Modified; if no row matches, only the price
                            // row is sent.
                            DataRow[] dispRows = dt_Disp.Select(" QDR_ID='" + updRow["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                            if (dispRows != null && dispRows.Length > 0)
                            {
                                dispRows[0]["QDR_RELATIONNAME"] = updRow["QDR_RELATIONNAME"];
                                dispRows[0]["DISPSITENAME"] = updRow["QDR_RELATIONSITE"];
                            }
                            #region 对关联地区的全部特殊处理
                            Dictionary<string, string> countDic = new Dictionary<string, string>();
                            countDic.Add("QSA_QSRID", updRow["QSA_QSRID"].ToString());
                            string countJson = JsonConvertHelper.DicToTableJson(countDic, "T_FINANCE_SENDAREA_QRY");

                            DataSet result = HttpHelper.TransData(default(ServerName), MethodName.qrySENDAREA_COUNT, countJson);

                            if (Utility.IsTranOK(result))
                            {
                                if (Utility.GetRowCount(result.Tables[0]) > 0)
                                {
                                    if (int.Parse(result.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (updRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            updRow["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            updRow["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (updRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            updRow["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
                #endregion
                #region 删除关联地区
                if (Utility.GetRowCount(upt_Del) > 0)
                {
                    foreach (DataRow delRow in upt_Del.Rows)
                    {
                        // Deleting the matching dt_Disp row marks it Deleted so dis_delT picks it
                        // up; rows that were only Added in this session would be dropped outright
                        // by Delete instead.
                        DataRow[] dispRows = dt_Disp.Select(" QDR_ID='" + delRow["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if (dispRows != null && dispRows.Length > 0)
                        {
                            dispRows[0].Delete();
                        }
                    }
                }
                #endregion

                // dt_Disp now carries every relation change from the three loops above, and its
                // row states alone decide which server tables each row goes to.
                DataTable dis_addT = dt_Disp.GetChanges(DataRowState.Added);
                if (Utility.GetRowCount(dis_addT) > 0)
                {
                    foreach (DataRow addRow in dis_addT.Rows)
                    {
                        // A relation whose site text contains "全部" is stored as a single site row
                        // named "全部"; any other text is expanded by OfferHelper.TurnDataTable into
                        // one site row per DESTINATION_NAME it returns.
                        if (addRow["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dt_siteRow = dt_DisAddData.NewRow();
                            dt_siteRow["QDA_QDRID"] = addRow["QDR_ID"];
                            dt_siteRow["QDA_SITE"] = "全部";
                            dt_siteRow["QDA_QEID"] = "1";
                            dt_DisAddData.Rows.Add(dt_siteRow);
                        }
                        else
                        {
                            DataTable dt_site = OfferHelper.TurnDataTable(addRow["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt_site) > 0)
                            {
                                foreach (DataRow item in dt_site.Rows)
                                {
                                    DataRow dt_siteRow = dt_DisAddData.NewRow();
                                    dt_siteRow["QDA_QDRID"] = addRow["QDR_ID"];
                                    dt_siteRow["QDA_SITE"] = item["DESTINATION_NAME"].ToString();
                                    dt_siteRow["QDA_QEID"] = "1";
                                    dt_DisAddData.Rows.Add(dt_siteRow);
                                }
                            }
                        }
                        dt_DisAddArea.ImportRow(addRow);
                    }
                }

                // Same expansion as the added rows; the site table sent for a modified relation
                // lists all of its current sites, not just the changed ones.
                DataTable dis_updT = dt_Disp.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dis_updT) > 0)
                {
                    foreach (DataRow updRow in dis_updT.Rows)
                    {
                        if (updRow["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dt_siteRow = dt_DisUpdData.NewRow();
                            dt_siteRow["QDA_QDRID"] = updRow["QDR_ID"];
                            dt_siteRow["QDA_SITE"] = "全部";
                            dt_siteRow["QDA_QEID"] = "1";
                            dt_DisUpdData.Rows.Add(dt_siteRow);
                        }
                        else
                        {
                            DataTable dt_site = OfferHelper.TurnDataTable(updRow["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt_site) > 0)
                            {
                                foreach (DataRow item in dt_site.Rows)
                                {
                                    DataRow dt_siteRow = dt_DisUpdData.NewRow();
                                    dt_siteRow["QDA_QDRID"] = updRow["QDR_ID"];
                                    dt_siteRow["QDA_SITE"] = item["DESTINATION_NAME"].ToString();
                                    dt_siteRow["QDA_QEID"] = "1";
                                    dt_DisUpdData.Rows.Add(dt_siteRow);
                                }
                            }
                        }
                        dt_DisUpdArea.ImportRow(updRow);
                    }
                }

                DataTable dis_delT = dt_Disp.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dis_delT) > 0)
                {
                    // Deleted rows throw when their current values are read, so the id, use site
                    // and fee type are taken from DataRowVersion.Original. The site table receives
                    // only the relation id for each deletion.
                    foreach (DataRow delRow in dis_delT.Rows)
                    {
                        DataRow dt_delSiteRow = dt_DisDelData.NewRow();
                        DataRow dt_delRow = dt_DisDelArea.NewRow();
                        dt_delSiteRow["QDA_QDRID"] = delRow["QDR_ID", DataRowVersion.Original];
                        dt_delRow["QDR_ID"] = delRow["QDR_ID", DataRowVersion.Original];
                        dt_delRow["QDR_USESITE"] = delRow["QDR_USESITE", DataRowVersion.Original];
                        dt_delRow["QDR_FEETYPE"] = delRow["QDR_FEETYPE", DataRowVersion.Original];

                        dt_DisDelData.Rows.Add(dt_delSiteRow);
                        dt_DisDelArea.Rows.Add(dt_delRow);
                    }
                }

                dt_DisAddData.TableName = "T_FINANCE_DISAREA_ADD";
                dt_DisAddArea.TableName = "T_FINANCE_DISPRELATION_ADD";

                dt_DisUpdData.TableName = "T_FINANCE_DISAREA_UPT";
                dt_DisUpdArea.TableName = "T_FINANCE_DISPRELATION_UPT";

                dt_DisDelData.TableName = "T_FINANCE_DISAREA_DEL";
                dt_DisDelArea.TableName = "T_FINANCE_DISPRELATION_DEL";

                ds.Tables.Add(dt_DisAddData);
                ds.Tables.Add(dt_DisAddArea);

                ds.Tables.Add(dt_DisUpdData);
                ds.Tables.Add(dt_DisUpdArea);

                ds.Tables.Add(dt_DisDelData);
                ds.Tables.Add(dt_DisDelArea);

                #region 删除公式数据
                // Each deleted price row also gets a formula-deletion row keyed by its QE_ID, so
                // formulas tied to a removed price are sent for deletion in the same request.
                DataTable dt_delForData = dt_Formulas.Clone();
                if (Utility.GetRowCount(upt_Del) > 0)
                {
                    foreach (DataRow delRow in upt_Del.Rows)
                    {
                        DataRow delForRow = dt_delForData.NewRow();
                        delForRow["FM_QEID"] = delRow["QE_ID"];
                        dt_delForData.Rows.Add(delForRow);
                    }
                }
                dt_delForData.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dt_delForData);
                #endregion
                #endregion

                #region 保存
                // Ten tables go out together: three price buckets, six relation and site tables,
                // and the formula deletions. Any of them may be empty.
                string json = JsonConvertHelper.MassDataSetConvertJson(ds);

                DataSet dsResult = HttpHelper.TransData(default(ServerName), MethodName.saveQpriceAndDisareaAndDisprelation, json);

                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功",
                                        ShowMessage.SystemTips,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    // After success, dt_Disp is reloaded from the server and its changes are
                    // accepted, so later GetChanges calls report only new edits; the grids are
                    // then rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败",
                                        ShowMessage.SystemTips,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
                #endregion
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message,
                                    ShowMessage.SystemTips,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                // Any exception from server calls, parsing or row access ends here, after the user
                // sees the message.
                LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
            finally
            {
                // Runs on every exit from the try block, including the early returns, so the wait
                // display opened above is closed.
                CloseWait();
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Each data source's CancelData is called first, then dt_Disp and dt_Send are rolled
            // back to their last accepted state, so relation and send-area edits are undone along
            // with the grids.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();

            // Passes false to Utility.SetReadOnly for the controls in groupControl2.
            Utility.SetReadOnly(groupControl2.Controls, false);

            // Focus returns to the first row of the visible tab's grid.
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
        /// 关闭
        /// </summary>
        public override void Exit()
        {
            // The close prompt checks only the two price tables; pending edits in dt_Disp or
            // dt_Send alone do not trigger it.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 ||
                Utility.GetRowCount(dt_overResult.GetChanges()) > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？",
                                        ShowMessage.SystemTips,
                                        MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Asterisk)
                    == DialogResult.OK)
                {
                    Close();
                }
                else
                {
                    return;
                }
            }
            else
            {
                Close();
            }
        }

        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Switching tabs reloads dt_Disp from the server and accepts it, which drops any
            // unsaved relation edits before the grids are rebound.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }
        /// <summary>
        /// 发送地区按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null editor value becomes an empty string, so the dialog always receives a string.
            object selectVal = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;

            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, selectVal.ToString());

            frm.Owner = this;
            frm.ShowDialog();

            // The send-area list is rebound after the modal dialog closes, because the dialog may
            // have changed its entries; the value held before opening the dialog is then put back
            // if it was not blank.
            BindSendArea();

            if (!string.IsNullOrWhiteSpace(selectVal.ToString()))
            {
                txt_SendArea.EditValue = selectVal;
            }

            // The dialog is disposed only after its value has been used; ShowDialog does not
            // dispose the form itself.
            frm.Dispose();
        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string siteTxt = me_SiteText.Text;
                // Text containing "全部" skips the picker and is written to the row as it is. Any
                // other text is turned into site rows, edited in FrmDispTreeSite, and joined back
                // into semicolon-separated text.
                if (!siteTxt.Contains("全部"))
                {
                    DataTable dt_result = OfferHelper.TurnDataTable(siteTxt);

                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dt_result;

                    frm.ShowDialog();
                    dt_result = frm.dt_result;

                    siteTxt = OfferHelper.DataSiteToString(dt_result);
                    me_SiteText.Text = siteTxt;
                    frm.Dispose();
                }

                // Writing QDR_RELATIONSITE marks the focused row Modified, which is how a new site
                // selection reaches upt_Upd in Save; if no row is focused, only the memo text
                // changes.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow curRow = gv_UsingQprice.GetFocusedDataRow();

                    if (curRow != null)
                    {
                        curRow["QDR_RELATIONSITE"] = siteTxt;
                    }
                }

                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow curRow = gv_OverDueQprice.GetFocusedDataRow();

                    if (curRow != null)
                    {
                        curRow["QDR_RELATIONSITE"] = siteTxt;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message,
                    ShowMessage.SystemTips,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 获取使用地区数据
        /// </summary>
        /// <returns></returns>
        public void GetDisArea()
        {
            try
            {
                Dictionary<string, string> disParamDic = new Dictionary<string, string>();
                // Asks the server for relation rows that match the current fee type and the
                // trimmed use-site text.
                disParamDic.Add("UPDATESTATUS", "1");
                disParamDic.Add("QDR_FEETYPE", strFeeType);

                disParamDic.Add("QDR_USESITE", ube_QE_USERSITENAME.Text.Trim());

                string disParamJson = JsonConvertHelper.DicToTableJson(disParamDic, "T_FINANCE_DISPRELATION_QRY");

                DataSet dsDispArea = HttpHelper.TransData(default(ServerName), MethodName.qryT_FINANCE_DISPRELATION, disParamJson);

                if (Utility.IsTranOK(dsDispArea) && dsDispArea.Tables.Contains("T_FINANCE_DISPRELATION"))
                {
                    // dt_Disp is replaced by the server table; the DISPSITENAME column is added
                    // locally because Save and the grids read site text from it.
                    dt_Disp = dsDispArea.Tables["T_FINANCE_DISPRELATION"];

                    if (Utility.GetRowCount(dt_Disp) > 0)
                    {
                        dt_Disp.Columns.Add("DISPSITENAME");

                        txt_DispArea.Properties.DataSource = null;
                        txt_DispArea.Properties.Columns.Clear();

                        // The combo lists relations by QDR_RELATIONNAME and uses QDR_ID as the
                        // value.
                        Utility.BindComboxIsSelect(dt_Disp, "QDR_ID", "QDR_RELATIONNAME", txt_DispArea);
                    }
                    else
                    {
                        #region 构建一行空数据

                        // With no rows returned, these columns are added so that later Select,
                        // NewRow and Save code can address every field that dt_Disp is expected to
                        // have.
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
                        #endregion

                        txt_DispArea.Properties.DataSource = null;
                        txt_DispArea.Properties.Columns.Clear();
                    }

                    // Accepting changes sets a clean baseline, so only edits made after loading
                    // show up as Added, Modified or Deleted in Save.
                    dt_Disp.AcceptChanges();
                }
                else
                {
                    // A failed query or a missing T_FINANCE_DISPRELATION table clears the combo
                    // and leaves dt_Disp as it was.
                    txt_DispArea.Properties.DataSource = null;
                    txt_DispArea.Properties.Columns.Clear();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message,
                    ShowMessage.SystemTips,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 转换网点字符并返回网点表(需要查询网点表)
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        public DataTable TurnDataTable(string strDate)
        {
            // The result always has dt_Site's schema, so an empty or blank input returns an empty
            // table rather than null.
            DataTable dtReturn = dt_Site.Clone();
            string temptext = strDate.Trim();
            // Surrounding whitespace is trimmed first, then leading and trailing semicolons. For
            // example, " A;B;A; " becomes "A;B;A", and Distinct reduces the split to A and B.
            string trimText = temptext.Trim(';');

            if (!string.IsNullOrWhiteSpace(trimText))
            {
                string[] split = trimText.Split(';').Distinct().ToArray();

                for (int i = 0; i < split.Length; i++)
                {
                    string siteName = split[i];

                    // Names that match no SITE_NAME in dt_Site are dropped silently, and only the
                    // first match is imported, so the output never has more rows than distinct
                    // names.
                    DataRow[] result = dt_Site.Select(" SITE_NAME='" + siteName.Replace("'", "''") + "'");
                    if (result != null && result.Length > 0)
                    {
                        dtReturn.ImportRow(result[0]);
                    }
                }
            }

            return dtReturn;
        }

        /// <summary>
        /// 根据focurow的值找到对应的查询网点表的值记忆描述
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public string DataSiteToString(DataTable dt)
        {
            string temptext = string.Empty;
            // Joins the SITE_NAME values with ";" in row order. For example, rows A and B give
            // "A;B", which TurnDataTable can split back into the same sites.
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The separator is added only once the text so far is not blank, so blank
                    // names at the start add no leading ";".
                    if (!string.IsNullOrWhiteSpace(temptext))
                    {
                        temptext += ";";
                    }

                    temptext += dr["SITE_NAME"].ToString();
                }
            }
            return temptext;
        }

        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow focusRow = gv_UsingQprice.GetFocusedDataRow();
            if (focusRow != null)
            {
                // txt_SendArea.Tag holds the name of the row column that supplies the send-area
                // value; a missing Tag or a wrong column name throws here. LoadDetail then
                // receives the newly focused row.
                txt_SendArea.EditValue = focusRow[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(focusRow);
            }
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow focusRow = gv_OverDueQprice.GetFocusedDataRow();
            if (focusRow != null)
            {
                // Same as the in-use grid handler, applied to the overdue tab's grid.
                txt_SendArea.EditValue = focusRow[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(focusRow);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // The editor's display text, not its edit value, is written into the focused row of
            // the visible tab's grid, which marks that row as changed for Save.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, this.txt_SendArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, this.txt_SendArea.Text);
            }
        }
    }
}
