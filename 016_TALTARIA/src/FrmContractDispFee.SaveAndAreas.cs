/*
 * Collects the quote edits from both tabs and sends them to the finance server in one request, and
 * handles revert, exit, tab switching, the area pickers and the editor sync for this form. Save
 * splits the changed rows of dt_usingResult and dt_overResult into add, update and delete sets. It
 * mirrors them into dt_Disp relation rows, fetching new relation ids from a server sequence. It
 * then expands each changed relation's site text into area rows and submits quote, relation, area
 * and formula-delete tables together. dt_Disp, strFeeType and the selected tab index are shared by
 * Save, the tab handler and the area button. The focus handlers copy the focused row into
 * txt_SendArea, and its Leave handler writes the text back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace TALTARIA
{
    public partial class FrmContractDispFee : BaseFrm
    {
        #region 按钮方法

        /// <summary>
        /// The wait indicator shown here is closed in the finally block. Every early return below
        /// sits inside the try, so it is closed on those paths as well.
        /// </summary>
        public override void Save()
        {
            base.ShowWait();
            // Moving focus away from the current editor raises its Leave event first, so
            // txt_SendArea_Leave can push its text into the focused grid row before the changes
            // are collected.
            date_Start.Focus();
            // CloseEditor posts any in-grid cell edit to the underlying DataRow; without it the
            // last typed value would not be in GetChanges.
            gv_UsingQprice.CloseEditor();
            gv_OverDueQprice.CloseEditor();
            // Only the grid on the visible tab is checked: index 1 is the overdue grid, anything
            // else is the in-use grid.
            if ((tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice.SelectedRowsCount : gv_UsingQprice.SelectedRowsCount) > 0)
            {
                DataRow row = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice.GetFocusedDataRow() : gv_UsingQprice.GetFocusedDataRow();
                // An unchanged focused row is forced to Modified, so it always goes into the
                // update set and is resubmitted even when nothing was edited. This also makes the
                // validation check below see at least one change.
                if (row.RowState == DataRowState.Unchanged)
                {
                    row.SetModified();
                }
            }
            try
            {
                // Validation runs only when the visible tab's table has pending changes and its
                // grid is not empty. A failed check aborts the whole save, for both tabs.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {   //验证
                            BaseFrm.Istool = false;
                            return;
                        }
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (Utility.GetRowCount(dt_overResult.GetChanges()) > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {   //验证
                            BaseFrm.Istool = false;
                            return;
                        }
                    }
                }
                // GetChanges returns copies of the changed rows, or null when there are none;
                // Utility.GetRowCount is used as the guard before each loop.
                DataTable dt1 = dt_usingResult.GetChanges(); //拿到所有报价分摊的改变数据
                DataTable dt2 = dt_overResult.GetChanges();
                // The three sets are empty clones of the in-use table's schema and receive rows
                // from both tabs, so both result tables must share the same columns.
                DataTable dt1_Add = dt_usingResult.Clone();
                DataTable dt1_Upt = dt_usingResult.Clone();
                DataTable dt1_Del = dt_usingResult.Clone();
                if (Utility.GetRowCount(dt1) > 0)
                {
                    foreach (DataRow row in dt1.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dt1_Add.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dt1_Upt.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's current values cannot be read. Rejecting the change
                            // on the copy makes its original values readable for ImportRow and for
                            // the QDA_QDRID and QE_ID lookups further down. dt_usingResult itself
                            // is not touched.
                            row.RejectChanges();
                            dt1_Del.ImportRow(row);
                        }
                    }
                }

                if (Utility.GetRowCount(dt2) > 0)
                {
                    foreach (DataRow row in dt2.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dt1_Add.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            dt1_Upt.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            dt1_Del.ImportRow(row);
                        }
                    }
                }
                // The quote sets are added to ds before the loops below change their rows. Values
                // written later into them, such as QE_SITECENTERCODE and QDA_QDRID, still end up
                // in the JSON because ds is serialized only at submit time.
                DataSet ds = new DataSet();
                dt1_Add.TableName = "T_FINANCE_QPRICE_ADD";
                dt1_Upt.TableName = "T_FINANCE_QPRICE_UPT";
                dt1_Del.TableName = "T_FINANCE_QPRICE_DEL";
                ds.Tables.Add(dt1_Add);
                ds.Tables.Add(dt1_Upt);
                ds.Tables.Add(dt1_Del);

                // The *_2 tables hold per-site area rows built by OfferHelper.CreateDispSite; the
                // others use dt_Disp's schema for the relation rows themselves.
                DataTable dt2_Add = dt_Disp.Clone();
                DataTable dt2_Add2 = OfferHelper.CreateDispSite();
                DataTable dt2_Upt = dt_Disp.Clone();
                DataTable dt2_Upt2 = OfferHelper.CreateDispSite();
                DataTable dt2_Del = dt_Disp.Clone();
                DataTable dt2_Del2 = OfferHelper.CreateDispSite();

                if (Utility.GetRowCount(dt1_Add) > 0)
                {
                    foreach (DataRow row in dt1_Add.Rows)
                    {
                        // The added quote row is matched to its relation by QDR_ID = QDA_QDRID,
                        // and only the first match is updated. If no relation matches, none is
                        // created here, unlike the update path below.
                        DataRow[] del_rows = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                        if (del_rows != null && del_rows.Length > 0)
                        {
                            //若表已存在该数据，则更新
                            del_rows[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                            del_rows[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                        }

                        #region//单据是否涉及所有销售区域
                        // The server is asked for a COUNT for the row's QSA_QSRID, and
                        // QE_SITECENTERCODE is set from it and the site text. For example, COUNT 2
                        // with "A;全部" gives 3, COUNT 2 with "A;B" gives 2, and COUNT 0 with "全部"
                        // gives 1. COUNT 0 without "全部", a failed call or an empty result leaves
                        // the value as it was. A non-numeric COUNT makes int.Parse throw into the
                        // outer catch.
                        Dictionary<string, string> dic_area = new Dictionary<string, string>();
                        dic_area.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                        string areaJson = JsonConvertHelper.DicToTableJson(dic_area, "T_FINANCE_SENDAREA_QRY");
                        DataSet ds_area = HttpHelper.TransData(ServerName.FinanceServer, MethodName.qrySENDAREA_COUNT, areaJson);
                        if (Utility.IsTranOK(ds_area))
                        {
                            if (Utility.GetRowCount(ds_area.Tables[0]) > 0)
                            {
                                if (int.Parse(ds_area.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    //包含全部销售区域的投放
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
                                    //包含全部销售区域的投放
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

                // This snapshot of dt_Disp's row count lets every failure path remove only the
                // relation rows appended during this save. For example, with 5 rows before and 2
                // appended, indices 6 and 5 are removed until the count is 5 again.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(dt1_Upt) > 0)
                {
                    foreach (DataRow row in dt1_Upt.Rows)
                    {

                        // An updated quote row with an empty or "0" QDA_QDRID has no relation yet.
                        // A new dt_Disp row is created for it, with its id taken from the
                        // SEQUENCE_DISPRELATION server sequence.
                        if (string.IsNullOrWhiteSpace(row["QDA_QDRID"].ToString()) || row["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow rows = dt_Disp.NewRow();
                            string strSeCode = string.Empty;
                            try
                            {
                                Dictionary<string, string> dic_get = new Dictionary<string, string>();
                                dic_get.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic_get.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string jsonget = JsonConvertHelper.DicToTableJson(dic_get, "TAB_SEQUENCE_QRY");
                                DataSet ds_get = HttpHelper.TransData(ServerName.FinanceServer, MethodName.qryTAB_SEQUENCE, jsonget);
                                if (Utility.IsTranOK(ds_get) && Utility.GetRowCount(ds_get) > 0)
                                {
                                    strSeCode = ds_get.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                // An empty sequence value stops the save before the new row is
                                // used, and rows already appended for earlier quote rows in this
                                // loop are rolled back.
                                if (string.IsNullOrWhiteSpace(strSeCode))
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                    BaseFrm.Istool = false;
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                BaseFrm.Istool = false;
                                return;
                            }
                            // The new relation takes its use site from the ube_QE_USERSITENAME
                            // picker and the form's fee type. Its QDR_RELATIONID is always "1",
                            // and its name and site are copied from the quote row.
                            rows["QDR_ID"] = strSeCode;
                            rows["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            rows["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            rows["QDR_FEETYPE"] = strFeeType;
                            rows["QDR_RELATIONID"] = "1";
                            rows["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                            rows["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(rows);

                            // Writing the new id back into the quote row links it to the relation.
                            // Because that row is already in ds, the server receives the link too.
                            row["QDA_QDRID"] = strSeCode;


                            #region//单据是否涉及所有销售区域
                            Dictionary<string, string> dic_area = new Dictionary<string, string>();
                            dic_area.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                            string areaJson = JsonConvertHelper.DicToTableJson(dic_area, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds_area = HttpHelper.TransData(ServerName.FinanceServer, MethodName.qrySENDAREA_COUNT, areaJson);
                            if (Utility.IsTranOK(ds_area))
                            {
                                if (Utility.GetRowCount(ds_area.Tables[0]) > 0)
                                {
                                    if (int.Parse(ds_area.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        //包含全部销售区域的投放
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
                                        //包含全部销售区域的投放
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            row["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // A quote row that already has a relation only refreshes the
                            // relation's name and site text, and then recomputes QE_SITECENTERCODE
                            // as above.
                            DataRow[] del_rows = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                            if (del_rows != null && del_rows.Length > 0)
                            {
                                //若表已存在该数据，则更新
                                del_rows[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                                del_rows[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                            }
                            #region//单据是否涉及所有销售区域
                            Dictionary<string, string> dic_area = new Dictionary<string, string>();
                            dic_area.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                            string areaJson = JsonConvertHelper.DicToTableJson(dic_area, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds_area = HttpHelper.TransData(ServerName.FinanceServer, MethodName.qrySENDAREA_COUNT, areaJson);
                            if (Utility.IsTranOK(ds_area))
                            {
                                if (Utility.GetRowCount(ds_area.Tables[0]) > 0)
                                {
                                    if (int.Parse(ds_area.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        //包含全部销售区域的投放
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
                                        //包含全部销售区域的投放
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
                }

                if (Utility.GetRowCount(dt1_Del) > 0)
                {
                    foreach (DataRow row in dt1_Del.Rows)
                    {   //删除对应的投放区域
                        // Deleting a dt_Disp row that was Added in this session removes it
                        // outright. An existing row is marked Deleted instead, and is picked up by
                        // GetChanges(Deleted) below.
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            rows[0].Delete();
                        }

                    }
                }

                // The Added copies include the relation rows appended by the update loop above, so
                // new relations get their area rows in the same request.
                DataTable dt2_AddOrg = dt_Disp.GetChanges(DataRowState.Added); //所有新增的行

                if (Utility.GetRowCount(dt2_AddOrg) > 0)
                {
                    foreach (DataRow row in dt2_AddOrg.Rows)
                    {
                        // A site text containing "全部" produces one area row with QDA_SITE "全部".
                        // Otherwise OfferHelper.TurnDataTable splits the text, and each
                        // DESTINATION_NAME it returns becomes one area row; an empty result
                        // produces no area rows. QDA_QEID is always "1".
                        if (row["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow rows = dt2_Add2.NewRow();
                            rows["QDA_QDRID"] = row["QDR_ID"];
                            rows["QDA_SITE"] = "全部";
                            rows["QDA_QEID"] = "1";
                            dt2_Add2.Rows.Add(rows);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(row["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt) > 0)
                            {
                                foreach (DataRow row1 in dt.Rows)
                                {
                                    DataRow rows = dt2_Add2.NewRow();
                                    rows["QDA_QDRID"] = row["QDR_ID"];
                                    rows["QDA_SITE"] = row1["DESTINATION_NAME"].ToString();
                                    rows["QDA_QEID"] = "1";
                                    dt2_Add2.Rows.Add(rows);
                                }
                            }
                        }
                        dt2_Add.ImportRow(row);
                    }
                }

                // Modified relations get their full area list rebuilt from the current site text,
                // not a difference from the old list.
                DataTable dt2_UptOrg = dt_Disp.GetChanges(DataRowState.Modified);//所有修改的行


                if (Utility.GetRowCount(dt2_UptOrg) > 0)
                {
                    foreach (DataRow row in dt2_UptOrg.Rows)
                    {
                        if (row["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow rows = dt2_Upt2.NewRow();
                            rows["QDA_QDRID"] = row["QDR_ID"];
                            rows["QDA_SITE"] = "全部";
                            rows["QDA_QEID"] = "1";
                            dt2_Upt2.Rows.Add(rows);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(row["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt) > 0)
                            {
                                foreach (DataRow row1 in dt.Rows)
                                {
                                    DataRow rows = dt2_Upt2.NewRow();
                                    rows["QDA_QDRID"] = row["QDR_ID"];
                                    rows["QDA_SITE"] = row1["DESTINATION_NAME"].ToString();
                                    rows["QDA_QEID"] = "1";
                                    dt2_Upt2.Rows.Add(rows);
                                }
                            }

                        }
                        dt2_Upt.ImportRow(row);
                    }
                }

                // Deleted rows expose only DataRowVersion.Original, so the key, use site and fee
                // type are read from that version to build the relation and area delete rows.
                DataTable dt2_DelOrg = dt_Disp.GetChanges(DataRowState.Deleted);

                if (Utility.GetRowCount(dt2_DelOrg) > 0)
                {
                    foreach (DataRow row in dt2_DelOrg.Rows)
                    {
                        DataRow rows = dt2_Del2.NewRow();
                        DataRow rows2 = dt2_Del.NewRow();
                        rows["QDA_QDRID"] = row["QDR_ID", DataRowVersion.Original];
                        rows2["QDR_ID"] = row["QDR_ID", DataRowVersion.Original];
                        rows2["QDR_USESITE"] = row["QDR_USESITE", DataRowVersion.Original];
                        rows2["QDR_FEETYPE"] = row["QDR_FEETYPE", DataRowVersion.Original];
                        dt2_Del2.Rows.Add(rows);
                        dt2_Del.Rows.Add(rows2);
                    }
                }


                DataSet ds2 = new DataSet();
                dt2_Add2.TableName = "T_FINANCE_DISAREA_ADD";
                dt2_Add.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt2_Upt2.TableName = "T_FINANCE_DISAREA_UPT";
                dt2_Upt.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt2_Del2.TableName = "T_FINANCE_DISAREA_DEL";
                dt2_Del.TableName = "T_FINANCE_DISPRELATION_DEL";
                // All six relation and area tables go into the same ds as the quote tables, so one
                // saveQpriceAndDisareaAndDisprelation request carries every change.
                ds.Tables.Add(dt2_Add2);
                ds.Tables.Add(dt2_Add);
                ds.Tables.Add(dt2_Upt2);
                ds.Tables.Add(dt2_Upt);
                ds.Tables.Add(dt2_Del2);
                ds.Tables.Add(dt2_Del);
                // Each deleted quote row adds one formula delete row keyed by its QE_ID in
                // FM_QEID. The table is always sent, even when it is empty.
                DataTable dt_del = dt_Formulas.Clone();
                if (Utility.GetRowCount(dt1_Del) > 0)
                {
                    DataRow row_new = dt_del.NewRow();
                    foreach (DataRow row in dt1_Del.Rows)
                    {
                        row_new = dt_del.NewRow();
                        row_new["FM_QEID"] = row["QE_ID"];
                        dt_del.Rows.Add(row_new);
                    }
                }
                dt_del.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dt_del);


                string submitJson = JsonConvertHelper.MassDataSetConvertJson(ds);//对象转JSON
                DataSet dsResult = HttpHelper.TransData(ServerName.FinanceServer, MethodName.saveQpriceAndDisareaAndDisprelation, submitJson);//服务请求
                // On success dt_Disp is re-queried for the fee type and accepted as the new
                // baseline before rebinding, which drops every local change state in it.
                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();//重新绑定数据
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                BaseFrm.Istool = false;
            }
            finally
            {
                base.CloseWait();
            }
        }

        /// <summary>
        /// CancelData on the three data sources and RejectChanges on dt_Disp and dt_Send return
        /// them to their last accepted state. The first row of the visible grid is then focused
        /// again.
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
                // Moving to the first row can raise FocusedRowChanged, which refills txt_SendArea
                // and reloads the detail for that row.
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                gv_OverDueQprice.MoveFirst();
            }
        }

        public override void Exit()
        {
            // The confirmation is shown only when either result table has pending changes;
            // choosing Cancel keeps the form open. Pending dt_Disp changes are not checked.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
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

        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Switching tabs discards local dt_Disp state by re-querying it. AcceptChanges makes
            // the fetched rows Unchanged, so the next Save does not send them as additions.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();  //重新查询数据并提交
            BindGridData();//重新绑定数据
        }

        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null EditValue is replaced by an empty string, so ToString below cannot fail.
            object value = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmEmployeeMaintain frm = new FrmEmployeeMaintain(strFeeType, value.ToString());
            frm.Owner = this;
            // The maintenance dialog is modal, so the send-area list is rebound only after it
            // closes.
            frm.ShowDialog();
            frm.Dispose();
            //重新绑定始发的下拉框
            BindSendArea();
            // Rebinding the list can reset the selection, so a non-empty previous value is put
            // back; an empty one is left as the rebind set it.
            if (!string.IsNullOrWhiteSpace(value.ToString()))
            {
                txt_SendArea.EditValue = value; //保持原来始发区域不变
            }
        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strSite = me_SiteText.Text;
                // Text containing "全部" skips the tree picker and is stored as is. Otherwise the
                // current names preselect the tree, and the picked rows are joined back into the
                // text box.
                if (!strSite.Contains("全部"))
                {
                    DataTable dt2 = OfferHelper.TurnDataTable(strSite);
                    FrmDispTreeSite frm = new FrmDispTreeSite();       //打开区域树
                    frm.dt_result = dt2;
                    frm.ShowDialog();
                    dt2 = frm.dt_result;
                    frm.Dispose();
                    strSite = OfferHelper.DataSiteToString(dt2);
                    me_SiteText.Text = strSite;
                }
                // The site text is written into the focused row of the visible tab's grid. With no
                // focused row nothing is stored, but the text box keeps the new value.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = strSite;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = strSite;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return;
        }

        /// <summary>
        /// 根据输入的字符串获取表格数据
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        private DataTable TurnDataTable(string strDate)
        {
            // Always returns a table with dt_Emp's schema, which is empty for blank input.
            DataTable dt = dt_Emp.Clone();
            // Whitespace and leading or trailing semicolons are trimmed, and duplicate names are
            // dropped. For example, " A;B;A; " becomes "A;B;A" and then ["A","B"].
            string str = strDate.Trim().Trim(';');
            if (!string.IsNullOrWhiteSpace(str))
            {
                string[] strlist = str.Split(';').Distinct().ToArray();
                for (int i = 0; i < strlist.Length; i++)
                {
                    string str_new = strlist[i];
                    if (string.IsNullOrWhiteSpace(str_new)) continue;
                    // In the LIKE pattern, [ ] * and % are wrapped in brackets so they match
                    // literally, and quotes are doubled. The match is a substring match, so "Li"
                    // can pick "Liu". Only the first matching employee is imported, and a name
                    // with no match is skipped.
                    DataRow[] rows = dt_Emp.Select(" EMPLOYEE_NAME like '%" + System.Text.RegularExpressions.Regex.Replace(str_new, @"[\[\]*%]", "[$0]").Replace("'", "''") + "%'");
                    if (rows != null && rows.Length > 0)
                    {
                        dt.ImportRow(rows[0]);
                    }
                }
                return dt;
            }
            return dt;
        }

        /// <summary>
        /// 将选择的投放区域转换成字符串
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string DataSiteToString(DataTable dt)
        {
            // Joins the EMPLOYEE_NAME values with ";". For example, rows A and B give "A;B". The
            // separator is added only after a non-blank prefix, so blank leading names add no
            // leading ";". A null or empty table gives "".
            string strname = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strname))
                    {
                        strname += ";";
                    }
                    strname += row["EMPLOYEE_NAME"].ToString();
                }
            }
            return strname;
        }

        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = gv_UsingQprice.GetFocusedDataRow();
            if (row != null)
            {
                // The Tag of txt_SendArea holds the column name to read. The box is filled before
                // LoadDetail, which receives the same row.
                txt_SendArea.EditValue = row[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(row);
            }
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = gv_OverDueQprice.GetFocusedDataRow();
            if (row != null)
            {
                // The overdue grid mirrors the in-use handler, so each tab keeps the send-area box
                // and detail in step with its own focused row.
                txt_SendArea.EditValue = row[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(row);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // The text is written into QSR_RELATIONNAME of the focused row on the visible tab.
            // Index 1 passes the field name and the other tab passes the column object; both
            // overloads set the same cell.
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
