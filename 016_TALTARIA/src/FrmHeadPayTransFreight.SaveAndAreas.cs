/*
 * Saves edited freight quotes and their delivery-area links, and handles undo, exit, tab switching
 * and the area and send-area editors of the quote maintenance form. Save gathers changed rows from
 * the current-price and expired-price tables and sorts them by row state. It then brings the
 * shared relation table dt_Disp in line with those rows and expands each relation's site text into
 * area rows. Everything goes to the Offer server in one dataset call, and dt_Disp is reloaded from
 * the server after a successful save. The area button and the send-area editor write into the
 * focused grid row, and Save reads those values back from the price tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Security.Cryptography;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// 报价维护查询界面
    /// </summary>
    public partial class FrmHeadPayTransFreight : BaseFrm
    {
        #region 保存
        /// <summary>
        /// 保存报价
        /// </summary>
        public override void Save()
        {
            ShowWait();
            date_Start.Focus();
            DataRow focusDr;
            // Tab index 1 is the expired-price grid; every other index is treated as the
            // current-price grid.
            GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                focusDr = gvSelect.GetFocusedDataRow();
                // An unchanged focused row is forced to Modified so that GetChanges picks it up
                // and it reaches the update table even if none of its cells was edited.
                if (focusDr != null && focusDr.RowState == DataRowState.Unchanged)
                {
                    focusDr.SetModified();
                }
            }
          
            try
            {
               
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Validation runs only when the current-price table has pending changes and
                    // its grid shows rows. A failed check clears Istool and returns, and the
                    // finally block still closes the wait indicator.
                    if ((Utility.GetRowCount(dt_usingResult.GetChanges()) > 0) && (gv_UsingQprice.RowCount > 0))
                    {
                        if (!ValitDataBox())
                        {
                            BaseFrm.Istool = false;
                            return;
                        }
                    }
                }
              
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    // This is the same check for the expired-price tab. Only the tab that is
                    // selected is validated, although the changes from both tables are collected
                    // below.
                    if ((Utility.GetRowCount(dt_overResult.GetChanges()) > 0) && (gv_OverDueQprice.RowCount > 0))
                    {
                        if (!ValitDataBox())
                        {
                            BaseFrm.Istool = false;
                            return;
                        }
                    }
                }
               
                /////当前价格数据集///////
                DataTable dt_QPrice_Add = dt_usingResult.GetChanges(); //价格数据变化状态
                // This holds every pending row of the expired-price table in all three states. It
                // is not limited to updates.
                DataTable dt_QPrice_Update = dt_overResult.GetChanges(); //价格数据变化状态

                // Clone copies only the schema, so rows from both source tables land in tables
                // shaped like dt_usingResult. ImportRow keeps each row's RowState.
                DataTable dt_usingPrice_Add = dt_usingResult.Clone();  //当前新加的报价
                DataTable dt_usingPrice_Update = dt_usingResult.Clone();  //当前修改的报价
                DataTable dt_usingPrice_Delete = dt_usingResult.Clone();  //当前删除的报价

                if (Utility.GetRowCount(dt_QPrice_Add) > 0)
                {
                    foreach (DataRow d in dt_QPrice_Add.Rows)
                    {
                        if (d.RowState == DataRowState.Added)
                        {
                            dt_usingPrice_Add.ImportRow(d);
                        }

                        if (d.RowState == DataRowState.Modified)
                        {
                            dt_usingPrice_Update.ImportRow(d);
                        }

                        // A deleted row's current values cannot be read. RejectChanges on the
                        // GetChanges copy restores the original values as an unchanged row, so the
                        // imported delete row still carries QE_ID and QDA_QDRID for the steps
                        // below.
                        if (d.RowState == DataRowState.Deleted)
                        {
                            d.RejectChanges();
                            dt_usingPrice_Delete.ImportRow(d);
                        }
                    }
                }

                if (Utility.GetRowCount(dt_QPrice_Update) > 0)
                {
                    foreach (DataRow d in dt_QPrice_Update.Rows)
                    {
                        if (d.RowState == DataRowState.Added)
                        {
                            dt_usingPrice_Add.ImportRow(d);
                        }

                        if (d.RowState == DataRowState.Modified)
                        {
                            dt_usingPrice_Update.ImportRow(d);
                        }

                        if (d.RowState == DataRowState.Deleted)
                        {
                            d.RejectChanges();
                            dt_usingPrice_Delete.ImportRow(d);
                        }
                    }
                }
             
                //构造要进行修改的数据集
                DataSet result_QPriceSet = new DataSet();

                // These table names label the three price tables inside the JSON payload sent to
                // saveQpriceAndDisareaAndDisprelation.
                dt_usingPrice_Add.TableName = "T_FINANCE_QPRICE_ADD";
                dt_usingPrice_Update.TableName = "T_FINANCE_QPRICE_UPT";
                dt_usingPrice_Delete.TableName = "T_FINANCE_QPRICE_DEL";
                result_QPriceSet.Tables.Add(dt_usingPrice_Add);
                result_QPriceSet.Tables.Add(dt_usingPrice_Update);
                result_QPriceSet.Tables.Add(dt_usingPrice_Delete);
           

                // The names come in pairs that differ only by case. The "disarea" tables use the
                // dt_Disp relation schema, and the "DisArea" tables use the CreateDispSite schema
                // with QDA_QDRID, QDA_SITE and QDA_QEID columns for the per-site area rows.
                DataTable dt_upDisarea_Add = dt_Disp.Clone();
                DataTable dt_upDisArea = OfferHelper.CreateDispSite();
                DataTable dt_upDisarea_Update = dt_Disp.Clone();
                DataTable dt_upDisArea_Update = OfferHelper.CreateDispSite();
                DataTable dt_upDisarea_delete = dt_Disp.Clone();
                DataTable dt_upDisArea_delete = OfferHelper.CreateDispSite();

                // For each added price, the first dt_Disp row whose QDR_ID matches the price's
                // QDA_QDRID takes the price's relation name and site text. The server is then
                // asked how many send areas the price's QSA_QSRID has.
                if (Utility.GetRowCount(dt_usingPrice_Add) > 0)
                {
                    foreach (DataRow dr in dt_usingPrice_Add.Rows)
                    {
                        DataRow[] drArray = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");

                        if (drArray != null && drArray.Length > 0)
                        {
                            drArray[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drArray[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }

                        Dictionary<string, string> Dic = new Dictionary<string, string>();
                        Dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string strSend = JsonConvertHelper.DicToTableJson(Dic, "T_FINANCE_SENDAREA_QRY");
                        DataSet sendDs = HttpHelper.TransData(ServerName.Offer, MethodName.qrySENDAREA_COUNT, strSend);
                        // QE_SITECENTERCODE is set on the row being sent, not on the grid's table.
                        // With a count above 0, the code is 3 when the site text contains "全部" and
                        // 2 otherwise. With a count of 0 and "全部", the code is 1. With a count of
                        // 0 and any other site, or a failed or empty reply, the value is left as
                        // it was. A non-numeric COUNT makes int.Parse throw into the outer catch.
                        if (Utility.IsTranOK(sendDs))
                        {
                            if (Utility.GetRowCount(sendDs.Tables[0]) > 0)
                            {

                                if (int.Parse(sendDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                //修改
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(dt_usingPrice_Update) > 0)
                {
                    foreach (DataRow dr in dt_usingPrice_Update.Rows)
                    {
                        // An empty or "0" QDA_QDRID means the price has no relation row yet. A new
                        // id is taken from the server sequence, a dt_Disp row is built with it,
                        // and the price row is pointed at that id.
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow dr_Disp = dt_Disp.NewRow(); ;
                            string qdr_ID = string.Empty;

                            try
                            {
                                var dic = new Dictionary<string, string>();
                                dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string str = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.Offer, MethodName.qryTAB_SEQUENCE, str);
                                // A reply that fails or has no rows is treated the same as an
                                // exception. The message is shown, the appended dt_Disp rows are
                                // removed, Istool is cleared and the save stops before anything is
                                // sent.
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    qdr_ID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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

                            dr_Disp["QDR_ID"] = qdr_ID;
                            dr_Disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            dr_Disp["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            dr_Disp["QDR_FEETYPE"] = strFeeType;
                            dr_Disp["QDR_RELATIONID"] = "1";
                            dr_Disp["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            dr_Disp["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            // The new relation row is added to dt_Disp in the Added state, so the
                            // GetChanges(Added) pass below picks it up together with its area
                            // rows.
                            dt_Disp.Rows.Add(dr_Disp);
                            // The price row being sent now carries the new relation id, so the
                            // server receives the price and its relation in the same call.
                            dr["QDA_QDRID"] = qdr_ID;

                            Dictionary<string, string> Dic = new Dictionary<string, string>();
                            Dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string strSend = JsonConvertHelper.DicToTableJson(Dic, "T_FINANCE_SENDAREA_QRY");
                            // This uses the same send-area count rule as for added prices to set
                            // QE_SITECENTERCODE on the updated price row.
                            DataSet sendDs = HttpHelper.TransData(ServerName.Offer, MethodName.qrySENDAREA_COUNT, strSend);
                            if (Utility.IsTranOK(sendDs))
                            {
                                if (Utility.GetRowCount(sendDs.Tables[0]) > 0)
                                {

                                    if (int.Parse(sendDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                            // For an existing relation, only the first matching dt_Disp row is
                            // changed. Writing the name and site marks that row Modified, so it
                            // goes to the update tables below.
                            DataRow[] drArray = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");

                            if (drArray != null && drArray.Length > 0)
                            {
                                drArray[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                drArray[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }

                            Dictionary<string, string> Dic = new Dictionary<string, string>();
                            Dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string strSend = JsonConvertHelper.DicToTableJson(Dic, "T_FINANCE_SENDAREA_QRY");
                            DataSet sendDs = HttpHelper.TransData(ServerName.Offer, MethodName.qrySENDAREA_COUNT, strSend);
                            if (Utility.IsTranOK(sendDs))
                            {
                                if (Utility.GetRowCount(sendDs.Tables[0]) > 0)
                                {

                                    if (int.Parse(sendDs.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                 //删除
                if (Utility.GetRowCount(dt_usingPrice_Delete) > 0)
                {
                    foreach (DataRow dr in dt_usingPrice_Delete.Rows)
                    {
                        // Each deleted price deletes its first matching relation row in dt_Disp.
                        // That row then shows up in GetChanges(Deleted), and only its original
                        // values can be read from it.
                        DataRow[] drArray = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");

                        if (drArray != null && drArray.Length > 0)
                        {
                            drArray[0].Delete();
                        }
                    }
                }
                // Added relation rows are expanded into area rows. A site text containing "全部"
                // gives one area row with site "全部". Any other text is split by TurnDataTable into
                // one area row per DESTINATION_NAME, so three destinations give three rows that
                // share the relation's QDR_ID.
                DataTable dt_Disp_Add = dt_Disp.GetChanges(DataRowState.Added);   //新建的数据
                if (Utility.GetRowCount(dt_Disp_Add) > 0)
                {
                    foreach (DataRow dr in dt_Disp_Add.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow sitedr = dt_upDisArea.NewRow();
                            sitedr["QDA_QDRID"] = dr["QDR_ID"];
                            sitedr["QDA_SITE"] = "全部";
                            sitedr["QDA_QEID"] = "1";
                            dt_upDisArea.Rows.Add(sitedr);
                        }
                        else
                        {
                            DataTable dt_Site = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt_Site) > 0)
                            {
                                foreach (DataRow sitedr in dt_Site.Rows)
                                {
                                    DataRow drs = dt_upDisArea.NewRow();
                                    drs["QDA_QDRID"] = dr["QDR_ID"];
                                    drs["QDA_SITE"] = sitedr["DESTINATION_NAME"].ToString();
                                    drs["QDA_QEID"] = "1";
                                    dt_upDisArea.Rows.Add(drs);
                                }
                            }
                        }
                        // The relation row itself is copied as well, so the server receives each
                        // new relation next to its area rows.
                        dt_upDisarea_Add.ImportRow(dr);
                    }

                }
               
                // Modified relation rows are expanded in the same way into the update area table.
                // Each one gets a full list of its current sites, built from the new site text.
                DataTable dt_Disp_Update = dt_Disp.GetChanges(DataRowState.Modified);   //修改的数据

                if (Utility.GetRowCount(dt_Disp_Update) > 0)
                {
                    foreach (DataRow dr in dt_Disp_Update.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow sitedr = dt_upDisArea_Update.NewRow();
                            sitedr["QDA_QDRID"] = dr["QDR_ID"];
                            sitedr["QDA_SITE"] = "全部";
                            sitedr["QDA_QEID"] = "1";
                            dt_upDisArea_Update.Rows.Add(sitedr);
                        }
                        else
                        {
                            DataTable dt_Site = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt_Site) > 0)
                            {
                                foreach (DataRow sitedr in dt_Site.Rows)
                                {
                                    DataRow drs = dt_upDisArea_Update.NewRow();
                                    drs["QDA_QDRID"] = dr["QDR_ID"];
                                    drs["QDA_SITE"] = sitedr["DESTINATION_NAME"].ToString();
                                    drs["QDA_QEID"] = "1";
                                    dt_upDisArea_Update.Rows.Add(drs);
                                }
                            }
                        }
                        dt_upDisarea_Update.ImportRow(dr);
                    }
                }

                // Deleted rows can only be read through DataRowVersion.Original. Each one gives an
                // area delete row keyed by the relation id and a relation delete row with its id,
                // use site and fee type.
                DataTable dt_Disp_Delete = dt_Disp.GetChanges(DataRowState.Deleted);   //删除的数据
                if (Utility.GetRowCount(dt_Disp_Delete) > 0)
                {
                    foreach (DataRow dr in dt_Disp_Delete.Rows)
                    {
                        DataRow drs = dt_upDisArea_delete.NewRow();
                        DataRow drd = dt_upDisarea_delete.NewRow();
                        drs["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        drd["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        drd["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        drd["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
              
                        dt_upDisArea_delete.Rows.Add(drs);
                        dt_upDisarea_delete.Rows.Add(drd);
                    }
                }
                
                // These names label the six area and relation tables in the payload, which then
                // holds ten tables with the three price tables and the formula table.
                dt_upDisArea.TableName = "T_FINANCE_DISAREA_ADD";
                dt_upDisarea_Add.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_upDisArea_Update.TableName = "T_FINANCE_DISAREA_UPT";
                dt_upDisarea_Update.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_upDisArea_delete.TableName = "T_FINANCE_DISAREA_DEL";
                dt_upDisarea_delete.TableName = "T_FINANCE_DISPRELATION_DEL";
                result_QPriceSet.Tables.Add(dt_upDisArea);
                result_QPriceSet.Tables.Add(dt_upDisarea_Add);
                result_QPriceSet.Tables.Add(dt_upDisArea_Update);
                result_QPriceSet.Tables.Add(dt_upDisarea_Update);
                result_QPriceSet.Tables.Add(dt_upDisArea_delete);
                result_QPriceSet.Tables.Add(dt_upDisarea_delete);
             
                // Every deleted price gets one formula delete row keyed by its QE_ID. This works
                // because the delete rows were restored by RejectChanges and their values can
                // still be read.
                DataTable dt_formul = dt_Formulas.Clone();
                //公式
                if (Utility.GetRowCount(dt_usingPrice_Delete) > 0)
                {
                    foreach (DataRow dr in dt_usingPrice_Delete.Rows)
                    {
                        DataRow drf = dt_formul.NewRow();
                        drf["FM_QEID"] = dr["QE_ID"];
                        dt_formul.Rows.Add(drf);
                    }
                }
                
                dt_formul.TableName = "T_FINANCE_FORMULAS_DEL";
                result_QPriceSet.Tables.Add(dt_formul);
             

                // The whole dataset is turned into JSON and sent in one request, so prices, areas,
                // relations and formulas are all saved by one server method.
                string str_QPriceSet = JsonConvertHelper.MassDataSetConvertJson(result_QPriceSet);
                DataSet dsAdd_QPriceSet = HttpHelper.TransData(ServerName.Offer, MethodName.saveQpriceAndDisareaAndDisprelation, str_QPriceSet);
                if (Utility.IsTranOK(dsAdd_QPriceSet))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    //刷新
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including failed parses and server errors, are shown and logged and
                // Istool is cleared. dt_Disp is not truncated on this path.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                BaseFrm.Istool = false;
            }
            finally
            {
                // This runs on every path, including the early returns, so the wait indicator is
                // always closed.
                CloseWait();
            }        
        }

        #endregion


        #region 撤销
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Pending edits are cancelled in all three bound data sources and in the relation and
            // send-area tables. The detail controls are then made editable again.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            // Moving to the first row of the active grid changes the focused row. When the focus
            // really moves, the focused-row handlers reload txt_SendArea and the detail.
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

        #region 退出
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Only the two price tables are checked for pending changes. Pressing Cancel in the
            // prompt keeps the form open with its edits.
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

        #region 客户端事件

        #region 切换标签页 - tabInfo_SelectedPageChanged 
        /// <summary>
        /// 切换标签页
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">切换标签页事件参数</param>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Every tab switch reloads dt_Disp from the server and accepts it, which drops any
            // unsaved relation edits before the grids are bound again.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }
        #endregion

        #region 添加发货区域 - btn_AddSendSite_Click
        /// <summary>
        /// 添加发货区域
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">添加发货区域事件</param>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null edit value becomes an empty string, so the dialog always gets a string along
            // with the fee type.
            object edit = (txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue);
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType,edit.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();

            // The send-area list is bound again after the dialog closes, since the dialog may have
            // changed it. The earlier value is put back only when it was not blank.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(edit.ToString()))
            {
                txt_SendArea.EditValue = edit;
            }
        }
        #endregion

        #region 添加区域 - btn_AddDisArea_Click
        /// <summary>
        /// 添加区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string site = me_SiteText.Text;
                // Site text containing "全部" skips the picker and is written as it is. Any other
                // text is turned into a table, edited in the tree dialog and turned back into
                // text.
                if (!site.Contains("全部"))
                {
                    DataTable dt_result = OfferHelper.TurnDataTable(site);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dt_result;
                    frm.ShowDialog();
                    dt_result = frm.dt_result;
                    frm.Dispose();
                    site = OfferHelper.DataSiteToString(dt_result);
                    me_SiteText.Text = site;
                }

                // The site text goes into QDR_RELATIONSITE of the focused row of the active grid.
                // Save later reads this column to update or create the relation and its area rows.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = site;
                    }
                }

                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = site;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures while converting the site text or running the dialog are only shown in
                // a message, and the focused row is left unchanged.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region 当前价格列表焦点移动 - gv_UsingQprice_FocusedRowChanged
        /// <summary>
        /// 当前价格列表焦点移动
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">焦点移动事件</param>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow focusedDr = gv_UsingQprice.GetFocusedDataRow();
            if (focusedDr != null)
            {
                // txt_SendArea.Tag holds the name of the column to show. LoadDetail then fills the
                // other detail controls from the same row.
                txt_SendArea.EditValue = focusedDr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(focusedDr);
            }
        }
        #endregion

        #region 过期价格列表焦点移动 - gv_OverDueQprice_FocusedRowChanged
        /// <summary>
        /// 过期价格列表焦点移动
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">焦点移动事件</param>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow focusedDr = gv_OverDueQprice.GetFocusedDataRow();
            if (focusedDr != null)
            {
                // This is the same as the current-price handler but reads from the expired-price
                // grid.
                txt_SendArea.EditValue = focusedDr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(focusedDr);
            }
        }
        #endregion
      
        #region 发货区域修改 - txt_SendArea_Leave
        /// <summary>
        /// 发货区域修改
        /// </summary>
        /// <param name="sender"> sender</param>
        /// <param name="e">离开事件参数</param>
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // The send-area text is written back into the QSR_RELATIONNAME cell of the focused
            // row. The expired grid is addressed by the column's field name and the current grid
            // by the column object itself.
            if (tabInfo.SelectedTabPageIndex == 1)
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
            else
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, txt_SendArea.Text);
        }
        #endregion
        #endregion
    }

}
