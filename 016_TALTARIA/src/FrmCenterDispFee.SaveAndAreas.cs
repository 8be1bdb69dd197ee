/*
 * Handles saving, reverting and closing for a form of price rows shown on two tabs. The rows live
 * in dt_usingResult (tab 0) and dt_overResult (tab 1), and each row links through QDA_QDRID to a
 * relation row in dt_Disp. Save splits the pending changes of both tables into add, update and
 * delete sets. It brings dt_Disp in line with them, expands each relation's site text into area
 * rows, and posts everything to the server in one DataSet. The button handlers edit
 * semicolon-separated site lists in dialogs and write the result into the focused row of the
 * current tab's grid. Save later reads those fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmCenterDispFee : TALTARIA.BaseFrm
    {        
        #region 重写抽象方法
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // The wait indicator is closed in the finally block, so each early return below still
            // hides it.
            base.ShowWait();
            
            // Moving focus to another editor lets the editor that had focus validate first, so a
            // value still being typed can reach the bound row before the changes are read.
            date_Start.Focus();
            // Tab index 1 is the overdue grid; any other index is treated as the in-use grid.
            GridView gvCurrent = this.tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvCurrent.SelectedRowsCount > 0)
            {
                DataRow drCurrent = gvCurrent.GetFocusedDataRow();
                // Marking the focused row as modified puts it in GetChanges even when it was not
                // edited. The row is then resent as an update and its relation and area rows are
                // rebuilt. Rows that are Added, Modified or Deleted keep their state.
                if (drCurrent != null && drCurrent.RowState == DataRowState.Unchanged)
                {
                    drCurrent.SetModified();
                }
            }
            try
            {
                #region 数据验证
                // Only the current tab's table is validated, and only when it has pending changes.
                // If validation fails, nothing is sent and Istool is set to false.
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }

                if (this.tabInfo.SelectedTabPageIndex == 1)
                {
                    if (Utility.GetRowCount(dt_overResult.GetChanges()) > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                } 
                #endregion
                // GetChanges returns copies, so the state changes made below do not touch the grid
                // tables. It returns null when there is nothing pending, which is why
                // Utility.GetRowCount checks the count.
                DataTable dt_usingCurrent = dt_usingResult.GetChanges();
                DataTable dt_overCurrent = dt_overResult.GetChanges();

                // All three sets take dt_usingResult's schema and receive rows from both tabs. The
                // server therefore gets one add, one update and one delete table whatever tab the
                // rows came from.
                DataTable add = dt_usingResult.Clone();
                DataTable upt = dt_usingResult.Clone();
                DataTable del = dt_usingResult.Clone();
                if (Utility.GetRowCount(dt_usingCurrent) > 0)
                {
                    foreach (DataRow dr in dt_usingCurrent.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            add.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            upt.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // The current values of a deleted row cannot be read. Rejecting
                            // changes on the copy makes it an unchanged row with its original
                            // values, so ImportRow can copy keys such as QDA_QDRID and QE_ID.
                            dr.RejectChanges();
                            del.ImportRow(dr);
                        }
                    }
                }
                if (Utility.GetRowCount(dt_overCurrent) > 0)
                {
                    foreach (DataRow dr in dt_overCurrent.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {

                            add.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            upt.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            del.ImportRow(dr);
                        }
                    }
                }


                DataSet dsTran = new DataSet();

                add.TableName = "T_FINANCE_QPRICE_ADD";
                upt.TableName = "T_FINANCE_QPRICE_UPT";
                del.TableName = "T_FINANCE_QPRICE_DEL";

                dsTran.Tables.Add(add);
                dsTran.Tables.Add(upt);
                dsTran.Tables.Add(del);

                DataTable addRelation = dt_Disp.Clone();
                DataTable addArea = OfferHelper.CreateDispSite();
                DataTable uptRelation = dt_Disp.Clone();
                DataTable uptArea = OfferHelper.CreateDispSite();
                DataTable delRelation = dt_Disp.Clone();
                DataTable delArea = OfferHelper.CreateDispSite();

                if (Utility.GetRowCount(add) > 0)
                {
                    foreach (DataRow drQprice in add.Rows)
                    {
                        // The matching relation row takes the price row's relation name and site
                        // text. If no dt_Disp row has that QDR_ID, only the flag below is
                        // computed.
                        DataRow[] drAreas = dt_Disp.Select(" QDR_ID='" + drQprice["QDA_QDRID"].ToString() + "'");
                        if (drAreas != null && drAreas.Length > 0)
                        {
                            drAreas[0]["QDR_RELATIONNAME"] = drQprice["QDR_RELATIONNAME"];
                            drAreas[0]["DISPSITENAME"] = drQprice["QDR_RELATIONSITE"];
                        }
                        //根据专线编码查收件站点是否有细分，设置标记
                        Dictionary<string, string> dicParas = new Dictionary<string, string>();
                        dicParas.Add("QSA_QSRID", drQprice["QSA_QSRID"].ToString());
                        // Asks the server how many send-area rows exist for this row's QSA_QSRID.
                        // The answer picks the QE_SITECENTERCODE value written on the outgoing
                        // copy.
                        string json = JsonConvertHelper.DicToTableJson(dicParas, "T_FINANCE_SENDAREA_QRY");
                        DataSet dsMessage = HttpHelper.TransData(ServerName.Server, MethodName.qrySENDAREA_COUNT, json);
                        if (Utility.IsTranOK(dsMessage))
                        {
                            if (Utility.GetRowCount(dsMessage.Tables[0])>0)
                            {
                                // Rule: count > 0 with "全部" in the site gives 3, count > 0 without
                                // it gives 2, and count 0 with "全部" gives 1. Count 0 without "全部",
                                // or a failed call, leaves the value as it was. Example: count 4
                                // and site "A;B" gives 2.
                                if (int.Parse(dsMessage.Tables[0].Rows[0]["COUNT"].ToString())>0)
                                {
                                    if (drQprice["QDR_RELATIONSITE"].ToString().Contains("全部"))
	                                {
		                                drQprice["QE_SITECENTERCODE"] = 3;
	                                }
                                    else
                                    {
                                        drQprice["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else
                                {
                                    if (drQprice["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        drQprice["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                    }
                }
                // Number of relation rows before Save appends any. On a failure, rows at index
                // dispCount and above are removed, which undoes only the rows appended here.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(upt) > 0)
                {
                    foreach (DataRow drQprice in upt.Rows)
                    {
                        #region 报价编码类别为 新增 则将 执行值 更换为新生成不重复的值

                        // An empty or "0" QDA_QDRID means this updated row has no relation row
                        // yet. A new one is created under a key taken from a server-side sequence.
                        if (string.IsNullOrWhiteSpace(drQprice["QDA_QDRID"].ToString()) || drQprice["QDA_QDRID"].ToString() == "0")
	                    {
		                    DataRow drDisArea=dt_Disp.NewRow();
                            string seqValue=string.Empty;
	                        try
	                        {
                                Dictionary<string, string> dicSeq = new Dictionary<string, string>();
                                dicSeq.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicSeq.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string jsonSeq = JsonConvertHelper.DicToTableJson(dicSeq, "TAB_SEQUENCE_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.Server, MethodName.qryTAB_SEQUENCE, jsonSeq);
                                // If the call fails or returns no rows, seqValue stays empty and
                                // the check below stops the save.
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    seqValue = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                if (string.IsNullOrWhiteSpace(seqValue))
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                    Istool = false;
                                    return;
                                }
	                        }
	                        catch (Exception)
	                        {
	                            XtraMessageBox.Show("访问服务器失败",ShowMessage.SystemTips,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
	                            while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
	                        }
                            // The new relation row takes the use site from ube_QE_USERSITENAME,
                            // the form's fee type and a QDR_RELATIONID of "1". Its name and site
                            // text come from the price row.
                            drDisArea["QDR_ID"]=seqValue;
                            drDisArea["QDR_USESITE"]=ube_QE_USERSITENAME.Text;
                            drDisArea["QDR_USESITECODE"]=ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drDisArea["QDR_FEETYPE"]=strFeeType;
                            drDisArea["QDR_RELATIONID"]="1";
                            drDisArea["QDR_RELATIONNAME"]=drQprice["QDR_RELATIONNAME"];
                            drDisArea["DISPSITENAME"]=drQprice["QDR_RELATIONSITE"];
                            // Added rows are picked up below by
                            // dt_Disp.GetChanges(DataRowState.Added) and sent as relation and area
                            // inserts.
                            dt_Disp.Rows.Add(drDisArea);

                            // The price row is linked to the new key, so the server receives both
                            // rows with the same QDR_ID.
                            drQprice["QDA_QDRID"]=seqValue;

                            //根据专线编码查收件站点是否有细分，设置标记
                            Dictionary<string, string> dicParas = new Dictionary<string, string>();
                            dicParas.Add("QSA_QSRID", drQprice["QSA_QSRID"].ToString());
                            string json = JsonConvertHelper.DicToTableJson(dicParas, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsMessage = HttpHelper.TransData(ServerName.Server, MethodName.qrySENDAREA_COUNT, json);
                            if (Utility.IsTranOK(dsMessage))
                            {
                                if (Utility.GetRowCount(dsMessage.Tables[0]) > 0)
                                {
                                    if (int.Parse(dsMessage.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (drQprice["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drQprice["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            drQprice["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (drQprice["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drQprice["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
	                    } 
	                    #endregion
                        else
	                    {
                            // For rows already linked, only the name and site text are copied.
                            // Assigning them changes an unchanged row's state to Modified, so it
                            // takes part in the update pass.
                            DataRow[] drAreas = dt_Disp.Select(" QDR_ID='" + drQprice["QDA_QDRID"].ToString() + "'");
                            if (drAreas!=null&&drAreas.Length>0)
                            {
                                drAreas[0]["QDR_RELATIONNAME"] = drQprice["QDR_RELATIONNAME"];
                                drAreas[0]["DISPSITENAME"] = drQprice["QDR_RELATIONSITE"];
                            }
                            
                             //根据专线编码查收件站点是否有细分，设置标记
                            Dictionary<string, string> dicParas = new Dictionary<string, string>();
                            dicParas.Add("QSA_QSRID", drQprice["QSA_QSRID"].ToString());
                            string json = JsonConvertHelper.DicToTableJson(dicParas, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsMessage = HttpHelper.TransData(ServerName.Server, MethodName.qrySENDAREA_COUNT, json);
                            if (Utility.IsTranOK(dsMessage))
                            {
                                if (Utility.GetRowCount(dsMessage.Tables[0]) > 0)
                                {
                                    if (int.Parse(dsMessage.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (drQprice["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drQprice["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            drQprice["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (drQprice["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drQprice["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
	                    }
                    }
                }
                if (Utility.GetRowCount(del) > 0)
                {
                    foreach (DataRow drQprice in del.Rows)
                    {
                        // Deleting an unchanged relation row keeps it as Deleted, and the delete
                        // pass below reads it. Deleting a row added earlier in this save detaches
                        // it instead.
                        DataRow[] drAreas = dt_Disp.Select(" QDR_ID='" + drQprice["QDA_QDRID"].ToString() + "'");
                        if (drAreas!=null&&drAreas.Length>0)
                        {
                            drAreas[0].Delete();
                        }
                    }
                }

                // Each new relation row becomes one or more area insert rows and one relation
                // insert row.
                DataTable dtDispRAdd = dt_Disp.GetChanges(DataRowState.Added);                
                if (Utility.GetRowCount(dtDispRAdd) > 0)
                {
                    foreach (DataRow dr in dtDispRAdd.Rows)
                    {
                        // A site text containing "全部" gives a single area row with "全部" as both
                        // site id and site name. Any other text is expanded into one row per
                        // destination.
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow newdrArea = addArea.NewRow();
                            newdrArea["QDA_QDRID"] = dr["QDR_ID"];
                            newdrArea["QDA_SITEID"] = "全部";
                            newdrArea["QDA_SITE"] = "全部";
                            newdrArea["QDA_QEID"] = "1";
                            addArea.Rows.Add(newdrArea);
                        }
                        else
                        {
                            // The site text is parsed by OfferHelper.TurnDataTable, not this
                            // class's method. Its rows supply DESTINATION_NAME, and no QDA_SITEID
                            // is set for them. If it returns no rows, the relation is still
                            // imported with no area rows.
                            DataTable dtResult = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dtResult) > 0)
                            {
                                foreach (DataRow dritem in dtResult.Rows)
                                {
                                    DataRow newdrArea = addArea.NewRow();
                                    newdrArea["QDA_QDRID"] = dr["QDR_ID"];
                                    newdrArea["QDA_SITE"] = dritem["DESTINATION_NAME"].ToString();
                                    newdrArea["QDA_QEID"] = "1";
                                    addArea.Rows.Add(newdrArea);
                                }
                            }
                        }                        
                        addRelation.ImportRow(dr);
                    }
                }

                // Modified relations are rebuilt the same way. The full area list for each QDR_ID
                // is sent in the update table, not only what changed.
                DataTable dtRelaModi = dt_Disp.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dtRelaModi) > 0)
                {
                    foreach (DataRow dr in dtRelaModi.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow newdrArea = uptArea.NewRow();
                            newdrArea["QDA_QDRID"] = dr["QDR_ID"];
                            newdrArea["QDA_SITEID"] = "全部";
                            newdrArea["QDA_SITE"] = "全部";
                            newdrArea["QDA_QEID"] = "1";
                            uptArea.Rows.Add(newdrArea);
                        }
                        else
                        {
                            DataTable dtResult = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dtResult) > 0)
                            {
                                foreach (DataRow dritem in dtResult.Rows)
                                {
                                    DataRow newdrArea = uptArea.NewRow();
                                    newdrArea["QDA_QDRID"] = dr["QDR_ID"];
                                    newdrArea["QDA_SITE"] = dritem["DESTINATION_NAME"].ToString();
                                    newdrArea["QDA_QEID"] = "1";
                                    uptArea.Rows.Add(newdrArea);
                                }
                            }                            
                        }                        
                        uptRelation.ImportRow(dr);
                    }
                }

                // Deleted rows throw when their current values are read, so each key is read from
                // DataRowVersion.Original.
                DataTable dtRelaDel = dt_Disp.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dtRelaDel) > 0)
                {
                    foreach (DataRow dr in dtRelaDel.Rows)
                    {
                        // The area delete row carries only QDA_QDRID. The relation delete row
                        // carries the key, use site and fee type.
                        DataRow newdrArea = delArea.NewRow();
                        DataRow newdrRela = delRelation.NewRow();
                        newdrArea["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        newdrRela["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        newdrRela["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        newdrRela["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        delArea.Rows.Add(newdrArea);
                        delRelation.Rows.Add(newdrRela);
                    }
                }
                // Each table name labels its part of the payload, next to the three price tables
                // added earlier.
                addArea.TableName = "T_FINANCE_DISAREA_ADD";
                addRelation.TableName = "T_FINANCE_DISPRELATION_ADD";
                uptArea.TableName = "T_FINANCE_DISAREA_UPT";
                uptRelation.TableName = "T_FINANCE_DISPRELATION_UPT";
                delArea.TableName = "T_FINANCE_DISAREA_DEL";
                delRelation.TableName = "T_FINANCE_DISPRELATION_DEL";
                dsTran.Tables.Add(addArea);
                dsTran.Tables.Add(addRelation);
                dsTran.Tables.Add(uptArea);
                dsTran.Tables.Add(uptRelation);
                dsTran.Tables.Add(delArea);
                dsTran.Tables.Add(delRelation);

                // Each deleted price row adds one formula delete row keyed by its QE_ID. The table
                // is sent even when empty.
                DataTable formula = dt_Formulas.Clone();
                if (Utility.GetRowCount(del)>0)
                {
                    foreach (DataRow dr in del.Rows)
                    {
                        DataRow drTemp = formula.NewRow();
                        drTemp["FM_QEID"] = dr["QE_ID"];
                        formula.Rows.Add(drTemp);
                    }
                }
                
                formula.TableName = "T_FINANCE_FORMULAS_DEL";
                dsTran.Tables.Add(formula);

                // All ten tables go in a single call, so price rows, relations, areas and formula
                // deletes succeed or fail together on the server side.
                string jsonData = JsonConvertHelper.MassDataSetConvertJson(dsTran);
                DataSet dsResult = HttpHelper.TransData(ServerName.Server, MethodName.saveQpriceAndDisareaAndDisprelation, jsonData);
                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // On success, dt_Disp is reloaded from the server and accepted, which drops
                    // the local pending relation changes before the grids are rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception shows its message, is logged and sets Istool to false. The wait
                // indicator is then closed by the finally block.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                TALTARIA.LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
            finally
            {
                base.CloseWait();
            }
        }
       
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Cancels pending edits in the three bound data sources and rejects pending changes in
            // the relation and send-area tables. It then calls Utility.SetReadOnly on
            // groupControl2's controls with false and moves the current tab's grid to its first
            // row.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (this.tabInfo.SelectedTabPageIndex == 0)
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
            // Asks before closing only when either price table has pending changes, and closes
            // only if the user answers OK. Pending changes in dt_Disp alone do not prompt.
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
      
        /// <summary>
        /// On every tab switch, dt_Disp is reloaded and accepted and the grids are rebound. Unsaved
        /// relation changes in dt_Disp are discarded.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {

                dt_Disp = OfferHelper.GetDispArea(strFeeType);
                dt_Disp.AcceptChanges();
                BindGridData();

        }

        /// <summary>
        /// 发货区维护
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null EditValue becomes an empty string, so the dialog always receives a string.
            object objInitValue = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, objInitValue.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
            // The send-area list is rebound after the dialog closes. The previously chosen value
            // is then put back, unless it was empty.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(objInitValue.ToString()))
            {
                txt_SendArea.EditValue = objInitValue;
            }
        }

        /// <summary>
        /// 目的区维护
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strSite = me_SiteText.Text;
                // A site text containing "全部" is written unchanged without opening the dialog. Any
                // other text is parsed into rows, edited in the tree dialog and joined back with
                // ";".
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
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        // The text goes into QDR_RELATIONSITE of the focused row on the current
                        // tab. Save later reads that field to fill the relation's DISPSITENAME and
                        // to decide between a single "全部" area row and one row per destination.
                        dr["QDR_RELATIONSITE"] = strSite;
                    }
                }
                if (this.tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = this.gv_OverDueQprice.GetFocusedDataRow();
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
        /// 时限维护
        /// </summary>
        private void btn_AddCenter_Click(object sender, EventArgs e)
        {
            try
            {
                string strSite = memo_Center.Text;
                
                // Works like the destination button, but parses with this class's TurnDataTable
                // and DataSiteToString against dt_Site. The result is written to QE_TIMELIMITED.
                if (!strSite.Contains("全部"))
                {
                    DataTable dtResult = TurnDataTable(strSite);
                    FrmCenterTreeSite frm = new FrmCenterTreeSite();
                    frm.dt_result = dtResult;
                    frm.ShowDialog();
                    dtResult = frm.dt_result;
                    frm.Dispose();
                    strSite = DataSiteToString(dtResult);
                    memo_Center.Text = strSite;
                }
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QE_TIMELIMITED"] = strSite;
                    }
                }
                if (this.tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = this.gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QE_TIMELIMITED"] = strSite;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// 站点转换为
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        public DataTable TurnDataTable(string strDate)
        {
            // The result has dt_Site's schema. Empty input returns an empty table.
            DataTable dt = dt_Site.Clone();
            // Surrounding whitespace and ";" are trimmed. Example: " A;B;A; " becomes "A;B;A",
            // then the distinct names "A" and "B".
            string strResult = strDate.Trim().Trim(';');
            if (!string.IsNullOrWhiteSpace(strResult))
            {
                string[] result = strResult.Split(';').Distinct().ToArray<string>();
                for (int i = 0; i < result.Length; i++)
                {
                    string site = result[i];
                    // Each name is matched exactly against SITE_NAME, with single quotes doubled
                    // so the filter expression stays valid. Names with no match are dropped, and
                    // only the first match is copied. Rows keep the order of their first
                    // appearance.
                    DataRow[] drSite = dt_Site.Select(" SITE_NAME='" + site.Replace("'", "''") + "'");
                    if (drSite != null && drSite.Length > 0)
                    {
                        dt.ImportRow(drSite[0]);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 数据转站点
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public string DataSiteToString(DataTable dt)
        {
            // Joins SITE_NAME values with ";". Example: rows A, B and C give "A;B;C", which
            // TurnDataTable turns back into the same rows.
            string strSite = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The separator is added only once the text built so far is not blank. A
                    // leading empty or blank name therefore gets no ";" after it.
                    if (!string.IsNullOrWhiteSpace(strSite))
                    {
                        strSite += ";";
                    }
                    strSite += dr["SITE_NAME"].ToString();
                }
            }
            return strSite;
        }

        

        /// <summary>
        /// 加载绑定数据
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // txt_SendArea.Tag holds the column name that the send-area editor shows. When no
                // row is focused, the editors keep their previous values.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                // LoadDetail fills the remaining detail editors from the newly focused row.
                LoadDetail(dr);
            }            
        }

        /// <summary>
        /// 加载绑定数据
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // Same as the in-use grid handler, but for the overdue grid.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // When the send-area editor loses focus, its text is written to the QSR_RELATIONNAME
            // column's field in the focused row of the current tab's grid.
            GridView gvCurrent = this.tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            gvCurrent.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
        }

       
    }
}
