/*
 * Saves the quote rows of the in-use and overdue grids, together with their dispatch relations and
 * dispatch areas, in one server request, and handles the form's other toolbar and editor events.
 * Save gathers the changed rows of dt_usingResult and dt_overResult into add, update and delete
 * tables and sets a site-centre code on each added or updated row. It then mirrors those changes
 * into dt_Disp, creating relation rows with ids taken from a server sequence, and expands each
 * relation's site text into area rows. Every failure path in Save sets Istool to false, and most
 * of them also trim dt_Disp back to its earlier size. Revocation, the tab change and a successful
 * save each reset dt_Disp. The focused-row and leave handlers keep txt_SendArea and the focused
 * quote row in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace TALTARIA
{
    public partial class FrmCenterRecOptationFee : BaseFrm
    {
        #region 方法
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {

            ShowWait();

            // Moves focus away from the grids, so any cell editor still open there loses focus
            // before the row states are read below.
            this.date_Start.Focus();

            #region 处理修改
            //处理正在编辑的行
            if (this.gv_UsingQprice.SelectedRowsCount > 0)
            {
                // When a grid row is selected, the focused row is marked Modified even if nothing
                // in it changed. This makes GetChanges return it, so it is validated and sent as
                // an update.
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr.RowState == DataRowState.Unchanged)
                {
                    // SetModified is only allowed on an Unchanged row, which is why the state is
                    // checked first.
                    dr.SetModified();
                }
            }
            #endregion
            try
            {
                #region 检查数据合法性
                // Only the active tab's table is validated, and only when it has pending changes
                // and its grid shows at least one row. Both tabs use the same ValitDataBox check.
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            // Istool is left false on every failed path of this method, so the
                            // caller can tell the save did not finish.
                            Istool = false;
                            return;
                        }
                    }
                }
                if (this.tabInfo.SelectedTabPageIndex == 1)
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

                #region 处理保存数据dataset

                // Changes from both tabs are merged. Rows from dt_overResult go into tables cloned
                // from dt_usingResult, and ImportRow keeps each row's RowState while copying it
                // in.
                DataTable dt_add = dt_usingResult.GetChanges();//累加后的改变数据
                DataTable dt_overdt_add = dt_overResult.GetChanges();//最后一次报价的改变数据
                // Clone copies only the schema, so these three start empty and hold the added,
                // modified and deleted quote rows.
                DataTable dt_add_all = dt_usingResult.Clone();
                DataTable dt_update_all = dt_usingResult.Clone();
                DataTable dt_delete_all = dt_usingResult.Clone();

                if (Utility.GetRowCount(dt_add) > 0)
                {
                    foreach (DataRow row in dt_add.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dt_add_all.ImportRow(row);
                        }

                        if (row.RowState == DataRowState.Modified)
                        {
                            dt_update_all.ImportRow(row);
                        }

                        if (row.RowState == DataRowState.Deleted)
                        {
                            // The values of a deleted row cannot be read. RejectChanges on this
                            // GetChanges copy restores its original values, so QDA_QDRID and QE_ID
                            // stay readable for the relation and formula deletes below. The source
                            // table still holds the deletion.
                            row.RejectChanges();
                            dt_delete_all.ImportRow(row);
                        }
                    }
                }

                if (Utility.GetRowCount(dt_overdt_add) > 0)
                {
                    foreach (DataRow row in dt_overdt_add.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            dt_add_all.ImportRow(row);
                        }

                        if (row.RowState == DataRowState.Modified)
                        {
                            dt_update_all.ImportRow(row);
                        }

                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            dt_delete_all.ImportRow(row);
                        }
                    }
                }

                // The DataSet holds the same table objects, so later edits to rows of dt_add_all
                // and dt_update_all, such as QE_SITECENTERCODE and QDA_QDRID, are part of what
                // gets sent.
                DataSet ds = new DataSet();
                dt_add_all.TableName = "T_FINANCE_QPRICE_ADD";
                dt_update_all.TableName = "T_FINANCE_QPRICE_UPT";
                dt_delete_all.TableName = "T_FINANCE_QPRICE_DEL";
                ds.Tables.Add(dt_add_all);
                ds.Tables.Add(dt_update_all);
                ds.Tables.Add(dt_delete_all);

                // Each change kind gets a relation table shaped like dt_Disp and an area table
                // from OfferHelper.CreateDispSite.
                DataTable dt_Dispadd_Disp = dt_Disp.Clone();
                DataTable dt_Dispadd_Area = OfferHelper.CreateDispSite();

                DataTable dt_Dispupdate_Disp = dt_Disp.Clone();
                DataTable dt_Dispupdate_Area = OfferHelper.CreateDispSite();

                DataTable dt_Dispdelete_Disp = dt_Disp.Clone();
                DataTable dt_Dispdelete_Area = OfferHelper.CreateDispSite();

                if (Utility.GetRowCount(dt_add_all) > 0)
                {
                    foreach (DataRow row in dt_add_all.Rows)
                    {
                        // For an added quote that points at an existing relation, the relation's
                        // name and site text are copied from the quote. Changing an Unchanged
                        // dt_Disp row makes it Modified, so it is picked up later by
                        // GetChanges(Modified).
                        DataRow[] dr_disp = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                        if (dr_disp != null && dr_disp.Length > 0)
                        {
                            dr_disp[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                            dr_disp[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                        }
                        //判断是否城市报价还是全国对全国报价
                        Dictionary<string, string> dic_sendarea = new Dictionary<string, string>();
                        // The server counts the send areas of the quote's QSA_QSRID. A count above
                        // zero with "全部" in QDR_RELATIONSITE gives code 3. A count above zero
                        // without it gives 2. A count of zero with "全部" gives 1. A count of zero
                        // without "全部" leaves the code as it was, as does a failed call or an
                        // empty result.
                        dic_sendarea.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                        string strsendcount = JsonConvertHelper.DicToTableJson(dic_sendarea, "T_FINANCE_SENDAREA_QRY");
                        DataSet dssendcount = HttpHelper.TransData(ServerName.CenterRecOfferService, MethodName.qrySENDAREA_COUNT, strsendcount);
                        if (Utility.IsTranOK(dssendcount))
                        {
                            if (Utility.GetRowCount(dssendcount.Tables[0]) > 0)
                            {
                                if (int.Parse(dssendcount.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        row["QE_SITECENTERCODE"] = 3;//城市对全国
                                    }
                                    else
                                    {
                                        row["QE_SITECENTERCODE"] = 2; //城市对城市
                                    }
                                }
                                else
                                {
                                    if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        row["QE_SITECENTERCODE"] = 1;//全国对全国
                                    }
                                }
                            }
                        }
                    }
                }
                // Records the size of dt_Disp before new relation rows are appended. For example,
                // 5 rows plus two new relations makes 7, and a failure path then removes indexes 5
                // and 6 to restore the 5.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(dt_update_all) > 0)
                {
                    foreach (DataRow row in dt_update_all.Rows)
                    {

                        // An updated quote whose QDA_QDRID is blank or "0" has no dispatch
                        // relation yet. A new dt_Disp row is built for it, using an id fetched
                        // from the server.
                        if (string.IsNullOrWhiteSpace(row["QDA_QDRID"].ToString()) || row["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow NEWROW = dt_Disp.NewRow();
                            string strDRID = string.Empty;

                            try
                            {
                                Dictionary<string, string> dic_sendid = new Dictionary<string, string>();
                                // The request names the relation table and its sequence. The
                                // reply's SEQUENCE_VALUE in the first row becomes the new QDR_ID.
                                dic_sendid.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");//表名
                                dic_sendid.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");//序列名

                                string strJson_qrySendID = JsonConvertHelper.DicToTableJson(dic_sendid, "TAB_SEQUENCE_QRY");
                                DataSet ds_QrySequence = HttpHelper.TransData(ServerName.CenterRecOfferService, MethodName.qryTAB_SEQUENCE, strJson_qrySendID);
                                if (Utility.IsTranOK(ds_QrySequence) && Utility.GetRowCount(ds_QrySequence) > 0)
                                {
                                    strDRID = ds_QrySequence.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                // If fetching the id throws, relations already appended in this
                                // save are removed and the save stops. The finally block still
                                // closes the wait indicator.
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // An empty id means the reply was not OK or had no rows. This is
                            // handled the same way as a thrown error.
                            if (string.IsNullOrWhiteSpace(strDRID))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }

                            // The new relation takes its use site and site code from the
                            // ube_QE_USERSITENAME editor and the fee type from strFeeType. Its
                            // name and site text come from the quote row.
                            NEWROW["QDR_ID"] = strDRID;
                            NEWROW["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            NEWROW["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            NEWROW["QDR_FEETYPE"] = strFeeType;
                            NEWROW["QDR_RELATIONID"] = "1";
                            NEWROW["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                            NEWROW["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(NEWROW);
                            // Writing the new id back into the quote row links the two, and that
                            // row is already in the DataSet being sent.
                            row["QDA_QDRID"] = strDRID;
                            //判断是否城市报价还是全国对全国报价
                            Dictionary<string, string> dic_sendarea = new Dictionary<string, string>();
                            // The site-centre code is set the same way as for added rows, now that
                            // the row has a relation.
                            dic_sendarea.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                            string strsendcount = JsonConvertHelper.DicToTableJson(dic_sendarea, "T_FINANCE_SENDAREA_QRY");
                            DataSet dssendcount = HttpHelper.TransData(ServerName.CenterRecOfferService, MethodName.qrySENDAREA_COUNT, strsendcount);
                            if (Utility.IsTranOK(dssendcount))
                            {
                                if (Utility.GetRowCount(dssendcount.Tables[0]) > 0)
                                {
                                    if (int.Parse(dssendcount.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            row["QE_SITECENTERCODE"] = 3;//城市对全国
                                        }
                                        else
                                        {
                                            row["QE_SITECENTERCODE"] = 2; //城市对城市
                                        }
                                    }
                                    else
                                    {
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            row["QE_SITECENTERCODE"] = 1;//全国对全国
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An updated quote with an existing relation pushes its name and site
                            // text into that relation, which marks the relation Modified.
                            DataRow[] dr_disp = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                            if (dr_disp != null && dr_disp.Length > 0)
                            {
                                dr_disp[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                                dr_disp[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                            }
                            //判断是否城市报价还是全国对全国报价
                            Dictionary<string, string> dic_sendarea = new Dictionary<string, string>();
                            dic_sendarea.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                            string strsendcount = JsonConvertHelper.DicToTableJson(dic_sendarea, "T_FINANCE_SENDAREA_QRY");
                            DataSet dssendcount = HttpHelper.TransData(ServerName.CenterRecOfferService, MethodName.qrySENDAREA_COUNT, strsendcount);
                            if (Utility.IsTranOK(dssendcount))
                            {
                                if (Utility.GetRowCount(dssendcount.Tables[0]) > 0)
                                {
                                    if (int.Parse(dssendcount.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            row["QE_SITECENTERCODE"] = 3;//城市对全国
                                        }
                                        else
                                        {
                                            row["QE_SITECENTERCODE"] = 2; //城市对城市
                                        }
                                    }
                                    else
                                    {
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            row["QE_SITECENTERCODE"] = 1;//全国对全国
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (Utility.GetRowCount(dt_delete_all) > 0)
                {
                    foreach (DataRow row in dt_delete_all.Rows)
                    {
                        // Deleting a quote deletes the first dt_Disp relation with its QDA_QDRID,
                        // so the relation appears in GetChanges(Deleted) below.
                        DataRow[] dr_disp = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                        if (dr_disp != null && dr_disp.Length > 0)
                        {
                            dr_disp[0].Delete();
                        }
                    }
                }

                //处理服务分区数据
                DataTable dt_Dispadd = dt_Disp.GetChanges(DataRowState.Added);
                // New relations are expanded into area rows. Site text containing "全部" gives one
                // area row whose site is "全部". Any other text is split by
                // OfferHelper.TurnDataTable into one area row per DESTINATION_NAME, for example
                // three destinations for relation 100 give three rows with QDA_QDRID 100.
                if (Utility.GetRowCount(dt_Dispadd) > 0)
                {
                    foreach (DataRow row in dt_Dispadd.Rows)
                    {
                        if (row["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr_add = dt_Dispadd_Area.NewRow();
                            dr_add["QDA_QDRID"] = row["QDR_ID"];
                            dr_add["QDA_SITE"] = "全部";
                            dr_add["QDA_QEID"] = "1";
                            dt_Dispadd_Area.Rows.Add(dr_add);
                        }
                        else
                        {
                            DataTable dt_dispsitearea = OfferHelper.TurnDataTable(row["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt_dispsitearea) > 0)
                            {
                                foreach (DataRow rowarea in dt_dispsitearea.Rows)
                                {
                                    DataRow dr_add = dt_Dispadd_Area.NewRow();
                                    dr_add["QDA_QDRID"] = row["QDR_ID"];
                                    dr_add["QDA_SITE"] = rowarea["DESTINATION_NAME"].ToString();
                                    dr_add["QDA_QEID"] = "1";
                                    dt_Dispadd_Area.Rows.Add(dr_add);
                                }
                            }
                        }
                        // ImportRow keeps the Added state and the current values of the relation
                        // row.
                        dt_Dispadd_Disp.ImportRow(row);
                    }
                }

                //处理服务分区数据
                DataTable dt_Dispupdate = dt_Disp.GetChanges(DataRowState.Modified);
                // Modified relations get their full area list rebuilt from DISPSITENAME, in the
                // same way as added ones. The update area table therefore carries every area of
                // the relation rather than only the changed ones.
                if (Utility.GetRowCount(dt_Dispupdate) > 0)
                {
                    foreach (DataRow row in dt_Dispupdate.Rows)
                    {
                        if (row["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr_add = dt_Dispupdate_Area.NewRow();
                            dr_add["QDA_QDRID"] = row["QDR_ID"];
                            dr_add["QDA_SITE"] = "全部";
                            dr_add["QDA_QEID"] = "1";
                            dt_Dispupdate_Area.Rows.Add(dr_add);
                        }
                        else
                        {
                            DataTable dt_dispsitearea = OfferHelper.TurnDataTable(row["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt_dispsitearea) > 0)
                            {
                                foreach (DataRow rowarea in dt_dispsitearea.Rows)
                                {
                                    DataRow dr_add = dt_Dispupdate_Area.NewRow();
                                    dr_add["QDA_QDRID"] = row["QDR_ID"];
                                    dr_add["QDA_SITE"] = rowarea["DESTINATION_NAME"].ToString();
                                    dr_add["QDA_QEID"] = "1";
                                    dt_Dispupdate_Area.Rows.Add(dr_add);
                                }
                            }
                        }
                        dt_Dispupdate_Disp.ImportRow(row);
                    }
                }


                //处理服务分区数据
                DataTable dt_Dispdelete = dt_Disp.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dt_Dispdelete) > 0)
                {
                    foreach (DataRow row in dt_Dispdelete.Rows)
                    {
                        // Deleted rows expose only their Original version. So each delete entry
                        // carries just the relation id, plus the use site and fee type for the
                        // relation table.
                        DataRow dr_add = dt_Dispdelete_Area.NewRow();
                        DataRow dr_addDesk = dt_Dispdelete_Disp.NewRow();

                        dr_add["QDA_QDRID"] = row["QDR_ID", DataRowVersion.Original];

                        dr_addDesk["QDR_ID"] = row["QDR_ID", DataRowVersion.Original];
                        dr_addDesk["QDR_USESITE"] = row["QDR_USESITE", DataRowVersion.Original];
                        dr_addDesk["QDR_FEETYPE"] = row["QDR_FEETYPE", DataRowVersion.Original];
                        dt_Dispdelete_Area.Rows.Add(dr_add);
                        dt_Dispdelete_Disp.Rows.Add(dr_addDesk);
                    }
                }

                // These names label the relation and area tables inside the request, next to the
                // T_FINANCE_QPRICE tables already added.
                dt_Dispadd_Area.TableName = "T_FINANCE_DISAREA_ADD";
                dt_Dispadd_Disp.TableName = "T_FINANCE_DISPRELATION_ADD";


                dt_Dispupdate_Area.TableName = "T_FINANCE_DISAREA_UPT";
                dt_Dispupdate_Disp.TableName = "T_FINANCE_DISPRELATION_UPT";


                dt_Dispdelete_Area.TableName = "T_FINANCE_DISAREA_DEL";
                dt_Dispdelete_Disp.TableName = "T_FINANCE_DISPRELATION_DEL";

                ds.Tables.Add(dt_Dispadd_Area);
                ds.Tables.Add(dt_Dispadd_Disp);

                ds.Tables.Add(dt_Dispupdate_Area);
                ds.Tables.Add(dt_Dispupdate_Disp);

                ds.Tables.Add(dt_Dispdelete_Area);
                ds.Tables.Add(dt_Dispdelete_Disp);

                //处理公式表

                DataTable dt_Formulas_Del = dt_Formulas.Clone();
                // One formula delete row is added per deleted quote, keyed by its QE_ID, which is
                // readable because of the earlier RejectChanges.
                if (Utility.GetRowCount(dt_delete_all) > 0)
                {
                    foreach (DataRow row in dt_delete_all.Rows)
                    {
                        DataRow nr = dt_Formulas_Del.NewRow();
                        nr["FM_QEID"] = row["QE_ID"];
                        dt_Formulas_Del.Rows.Add(nr);
                    }
                }

                dt_Formulas_Del.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dt_Formulas_Del);

                #endregion

                #region 保存数据
                // All ten tables are sent in one request: quote add, update and delete, the six
                // relation and area tables, and the formula deletes.
                string strJsonData = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet ds_result = HttpHelper.TransData(ServerName.CenterRecOfferService, MethodName.saveQpriceAndDisareaAndDisprelation, strJsonData);
                if (Utility.IsTranOK(ds_result))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // After a successful save, dt_Disp is reloaded for the fee type and
                    // AcceptChanges makes the reloaded rows the new baseline. This also drops the
                    // rows appended during this save before the grids are rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();

                    BindGridData();
                }
                else
                {
                    // When the server reports failure, dt_Disp is trimmed back to dispCount, so
                    // appended relations are not left behind for the next attempt.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
                #endregion


            }
            catch (Exception ex)
            {
                // Any other exception is shown to the user, logged, and marked as a failed save
                // through Istool.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
            finally
            {
                // Runs on every path, including the early returns, so it matches the ShowWait at
                // the start.
                CloseWait();
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Undo cancels pending edits in the three data sources and rejects changes in the
            // relation and send-area tables. It then calls Utility.SetReadOnly with false on the
            // controls of groupControl2.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();

            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);

            // Moves to the first row of the active tab's grid. When this changes the focused row,
            // the FocusedRowChanged handlers below refill txt_SendArea and the detail.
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
            // The user is asked to confirm closing only when either quote table has pending
            // changes. Choosing Cancel keeps the form open.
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
        #endregion

        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Switching tabs reloads dt_Disp from the server and accepts it, which drops any
            // relation edits not yet saved. The grids are then rebound.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();

            BindGridData();
        }

        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // Passes the current send-area value, or an empty string when it is null, to the
            // maintenance dialog along with the fee type.
            object t_otheStation = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, t_otheStation.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            // After the modal dialog closes, the send-area list is rebound and the earlier value
            // is put back when it was not empty, so the editor keeps its selection.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(t_otheStation.ToString()))
            {
                txt_SendArea.EditValue = t_otheStation;
            }
        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strsite = this.me_SiteText.Text;
                // Site text containing "全部" skips the tree dialog. Other text is turned into a
                // table, edited in FrmDispTreeSite, and turned back into text for me_SiteText.
                if (!strsite.Contains("全部"))
                {
                    DataTable dt_result = OfferHelper.TurnDataTable(strsite);
                    FrmDispTreeSite siteSelect = new FrmDispTreeSite();
                    siteSelect.dt_result = dt_result;
                    siteSelect.ShowDialog();
                    dt_result = siteSelect.dt_result;

                    strsite = OfferHelper.DataSiteToString(dt_result);
                    this.me_SiteText.Text = strsite;
                }

                // The resulting site text is written to QDR_RELATIONSITE of the active tab's
                // focused quote row. Save later copies it into the relation and its areas.
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = strsite;
                    }
                }
                if (this.tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        row["QDR_RELATIONSITE"] = strsite;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from parsing the text or from the dialog are shown rather than thrown out
                // of the click handler.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The Tag of txt_SendArea holds the name of the column whose value it shows.
            // LoadDetail then fills the rest of the detail panel from the same row.
            DataRow row = gv_UsingQprice.GetFocusedDataRow();
            if (row != null)
            {
                this.txt_SendArea.EditValue = row[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(row);
            }
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Does the same as the in-use grid handler, for the overdue grid.
            DataRow row = gv_OverDueQprice.GetFocusedDataRow();
            if (row != null)
            {
                this.txt_SendArea.EditValue = row[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(row);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // When the send-area editor loses focus, its text is written to the QSR_RELATIONNAME
            // cell of the focused row in the active tab's grid. Tab 1 passes the field name and
            // the other tab passes the column object, and both address the same column.
            if (this.tabInfo.SelectedTabPageIndex == 1)
            {
                this.gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
            }
            else
            {
                this.gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, txt_SendArea.Text);
            }
        }
    }
}
