/*
 * Saves the freight rate rows from both tabs in one server call, together with their dispatch
 * relations and dispatch sites, and handles undo, exit, tab switching and the form's editor
 * events. Save splits the pending changes of dt_usingResult and dt_overResult into add, update and
 * delete tables. It then updates dt_Disp to match: it creates relations under server-issued keys,
 * copies names and sites, and deletes relations. After that it turns dt_Disp's own pending changes
 * into per-site rows and sends all ten tables in a single request. dt_Disp is shared state: it is
 * reloaded after a successful save and on a tab switch, and cut back to its starting row count
 * when a save fails. The focus and editor handlers copy values between the focused grid row and
 * the send-area and dispatch-site editors, which Save later reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using TALTARIA;
namespace TALTARIA
{
    /// <summary> 
    /// 功 能：总部使用的费率录入-总部业务费率录入 
    /// 创建日期： 2015/08/09 
    /// </summary>
    public partial class FrmHeadRecTransFreight : BaseFrm
    {
        #region 保存方法
        //保存
        public override void Save()
        {
            ShowWait();
            date_Start.Focus();//先将焦点设置在上边，保证BOX的数据丢失时能及时更新
            // Tab index 1 is the overdue-price grid and any other index is the in-use grid; the
            // same rule picks the grid in the later handlers.
            DevExpress.XtraGrid.Views.Grid.GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                //当选中行是默认的一条数据时，就设置为修改状态
                DataRow currentRow = gvSelect.GetFocusedDataRow();
                // A focused row that is still Unchanged is forced to Modified, so it is sent in
                // the update table even if the user edited nothing.
                if (currentRow != null && currentRow.RowState == DataRowState.Unchanged)
                    currentRow.SetModified();
            } 
            // Row count of dt_Disp before this save. Each failure path removes rows from this
            // index on, which drops the relation rows added during the save. For example, with 5
            // rows and two new relations added, indexes 5 and 6 are removed until the count is 5
            // again.
            int dispCount = dt_Disp.Rows.Count;
            try
            {
                // Validation runs only for the tab on screen, and only when its table has pending
                // changes and its grid shows rows. A failed check clears Istool and stops before
                // anything is sent.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (dt_usingResult.GetChanges().GetRowCount() >0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (dt_overResult.GetChanges().GetRowCount() >0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                // Changes are collected from both tables whichever tab is showing, so edits left
                // on the other tab are saved too. GetChanges returns copies, so the row work below
                // does not touch the bound tables.
                DataTable dt_Change = dt_usingResult.GetChanges();//抓取改变的数据行
                DataTable dt_OverChange = dt_overResult.GetChanges();//抓取改变的数据行
                // All three buckets take their schema from dt_usingResult, and rows from both tabs
                // are imported into them, so the two result tables must share columns.
                DataTable insert = dt_usingResult.Clone();
                DataTable update = dt_usingResult.Clone();
                DataTable delete = dt_usingResult.Clone();
                if (dt_Change.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_Change.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            insert.ImportRow(dr);
                        }
                        else if (dr.RowState == DataRowState.Modified)
                        {
                            update.ImportRow(dr);
                        }
                        else if (dr.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's current values cannot be read. Rejecting the change
                            // on the copy restores its values so they can be imported into the
                            // delete table.
                            dr.RejectChanges();//还原操作
                            delete.ImportRow(dr);
                        }
                    }
                }
                if (dt_OverChange.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_OverChange.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            insert.ImportRow(dr);
                        }
                        else if (dr.RowState == DataRowState.Modified)
                        {
                            update.ImportRow(dr);
                        }
                        else if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();//还原
                            delete.ImportRow(dr);
                        }
                    }
                }
                // These table names label each bucket in the JSON built from dsSave, and the
                // server call receives them.
                DataSet dsSave = new DataSet();
                insert.TableName = "T_FINANCE_QPRICE_ADD";
                update.TableName = "T_FINANCE_QPRICE_UPT";
                delete.TableName = "T_FINANCE_QPRICE_DEL";
                dsSave.Tables.Add(insert);
                dsSave.Tables.Add(update);
                dsSave.Tables.Add(delete);
                //保存派送关系
                DataTable dt__DispSave = dt_Disp.Clone();
                DataTable dd_DispSite = OfferHelper.CreateDispSite();
                DataTable dt_DispArea_Up = dt_Disp.Clone();
                DataTable dd_DispSite_UP = OfferHelper.CreateDispSite();
                DataTable dt_DispArea_Del = dt_Disp.Clone();
                DataTable dd_DispSite_Del = OfferHelper.CreateDispSite();
                // For each new price row, the linked dt_Disp relation gets the row's relation name
                // and site. That marks the relation Modified, so it is sent in the relation update
                // tables further down.
                if (insert.GetRowCount() > 0)
                {
                    foreach (DataRow dr in insert.Rows)
                    {
                        DataRow[] drTemp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drTemp != null && drTemp.Length > 0)
                        {
                            drTemp[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drTemp[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }
                        Dictionary<string, string> dicArea = new Dictionary<string, string>();
                        dicArea.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string dicAreaJson = JsonConvertHelper.DicToTableJson(dicArea, "T_FINANCE_SENDAREA_QRY");
                        // The send-area count for the row's QSA_QSRID chooses QE_SITECENTERCODE.
                        // With a count above 0 it is GWSingleToSingle when the site contains "全部"
                        // and TDSingleToSingle otherwise. With a count of 0 it is
                        // GWMultipleToMultiple only when the site contains "全部"; otherwise the
                        // value is left as it was. The row already sits in dsSave, so the value
                        // goes into the payload.
                        DataSet dsArea = HttpHelper.TransData(ServerName.FYWEBSERVICE, MethodName.qrySENDAREA_COUNT, dicAreaJson);
                        if (Utility.IsTranOK(dsArea))
                        {
                            if (dsArea.Tables[0].GetRowCount() > 0)
                            {
                                if (int.Parse(dsArea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {//表里有数据当成同单点对点来判断
                                    if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {//全网
                                        dr["QE_SITECENTERCODE"] = DECEvaluateType.GWSingleToSingle;
                                    }
                                    else
                                    {
                                        dr["QE_SITECENTERCODE"] = DECEvaluateType.TDSingleToSingle;
                                    }
                                }
                                else
                                {
                                    if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {//全网
                                        dr["QE_SITECENTERCODE"] = DECEvaluateType.GWMultipleToMultiple;
                                    }
                                }
                            }
                        }
                    }
                }
                if (update.GetRowCount() > 0)
                {
                    foreach (DataRow dr in update.Rows)
                    {
                        // An empty or "0" QDA_QDRID means the updated price row has no dispatch
                        // relation yet. A new relation is created under a key from the server
                        // sequence.
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            //新加数据
                            DataRow dr_Insert = dt_Disp.NewRow();
                            string primaryKey = string.Empty;
                            try
                            {
                                Dictionary<string, string> dic = new Dictionary<string, string>();
                                dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                                System.Data.DataSet dsTabSequence = HttpHelper.TransData(ServerName.FYWEBSERVICE, MethodName.qryTAB_SEQUENCE, json);
                                // A missing sequence value or any exception shows a message, trims
                                // dt_Disp back to dispCount, clears Istool and returns before the
                                // save request.
                                if (Utility.IsTranOK(dsTabSequence) && Utility.GetRowCount(dsTabSequence) > 0)
                                {
                                    primaryKey = dsTabSequence.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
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
                            // The new relation takes its using site from the ube_QE_USERSITENAME
                            // result, plus the form's fee type, and QDR_RELATIONID "1". As an
                            // Added row it later goes into T_FINANCE_DISPRELATION_ADD.
                            dr_Insert["QDR_ID"] = primaryKey;
                            dr_Insert["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            dr_Insert["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            dr_Insert["QDR_FEETYPE"] = strFeeType;
                            dr_Insert["QDR_RELATIONID"] = "1";
                            dr_Insert["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            dr_Insert["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(dr_Insert);
                            // Writing the new key back links the price row to the relation in the
                            // update payload.
                            dr["QDA_QDRID"] = primaryKey;
                            Dictionary<string, string> dicArea = new Dictionary<string, string>();
                            dicArea.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string dicAreaJson = JsonConvertHelper.DicToTableJson(dicArea, "T_FINANCE_SENDAREA_QRY");
                            // Same send-area classification as for inserted rows, applied to the
                            // updated row.
                            DataSet dsArea = HttpHelper.TransData(ServerName.FYWEBSERVICE, MethodName.qrySENDAREA_COUNT, dicAreaJson);
                            if (Utility.IsTranOK(dsArea))
                            {
                                if (dsArea.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(dsArea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {//表里有数据当成点对点来判断
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {//全网
                                            dr["QE_SITECENTERCODE"] = DECEvaluateType.GWSingleToSingle;
                                        }
                                        else
                                        {
                                            dr["QE_SITECENTERCODE"] = DECEvaluateType.TDSingleToSingle;
                                        }
                                    }
                                    else
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {//全网
                                            dr["QE_SITECENTERCODE"] = DECEvaluateType.GWMultipleToMultiple;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An existing relation gets the row's current name and site. This
                            // marks it Modified, so its site rows are rebuilt in the update
                            // tables.
                            DataRow[] drTemp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drTemp != null && drTemp.Length > 0)
                            {
                                drTemp[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                drTemp[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }
                            Dictionary<string, string> dicArea = new Dictionary<string, string>();
                            dicArea.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string dicAreaJson = JsonConvertHelper.DicToTableJson(dicArea, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsArea = HttpHelper.TransData(ServerName.FYWEBSERVICE, MethodName.qrySENDAREA_COUNT, dicAreaJson);
                            if (Utility.IsTranOK(dsArea))
                            {
                                if (dsArea.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(dsArea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {//表里有数据当成同单点对点来判断
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {//全网
                                            dr["QE_SITECENTERCODE"] = DECEvaluateType.GWSingleToSingle;
                                        }
                                        else
                                        {
                                            dr["QE_SITECENTERCODE"] = DECEvaluateType.TDSingleToSingle;
                                        }
                                    }
                                    else
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {//全网
                                            dr["QE_SITECENTERCODE"] = DECEvaluateType.GWMultipleToMultiple;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Each deleted price row deletes its linked relation in dt_Disp. Those relations
                // then appear in GetChanges(DataRowState.Deleted) below.
                if (delete.GetRowCount() > 0)
                {
                    foreach (DataRow dr in delete.Rows)
                    {
                        DataRow[] drTemp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drTemp != null && drTemp.Length > 0)
                        {
                            drTemp[0].Delete();
                        }
                    }
                }

                // Each new relation is expanded into site rows. "全部" becomes a single site row
                // with QDA_SITE "全部". Otherwise there is one row for each row that
                // OfferHelper.TurnDataTable returns: three returned rows give three site rows
                // sharing the relation's QDR_ID, each with QDA_QEID "1".
                DataTable dt_DispArea = dt_Disp.GetChanges(DataRowState.Added);
                if (dt_DispArea.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_DispArea.Rows)
                    {//拿到发生改变的行，进行转换
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr_DispSite = dd_DispSite.NewRow();
                            dr_DispSite["QDA_QDRID"] = dr["QDR_ID"];
                            dr_DispSite["QDA_SITE"] = "全部";
                            dr_DispSite["QDA_QEID"] = "1";
                            dd_DispSite.Rows.Add(dr_DispSite);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt.GetRowCount() > 0)
                            {
                                foreach (DataRow drDISPAREA in dt.Rows)
                                {
                                    DataRow dr_DispSite = dd_DispSite.NewRow();
                                    dr_DispSite["QDA_QDRID"] = dr["QDR_ID"];
                                    dr_DispSite["QDA_SITE"] = drDISPAREA["DESTINATION_NAME"].ToString();
                                    dr_DispSite["QDA_QEID"] = "1";
                                    dd_DispSite.Rows.Add(dr_DispSite);
                                }
                            }
                        }
                        // The relation row itself goes to the add table, whether or not any site
                        // rows came from it.
                        dt__DispSave.ImportRow(dr);
                    }
                }
                // Modified relations are expanded in the same way into the update tables, so each
                // update carries the relation's full current site list.
                DataTable dt_DispArea_Update = dt_Disp.GetChanges(DataRowState.Modified);
                if (dt_DispArea_Update.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_DispArea_Update.Rows)
                    {//拿到发生改变的行，进行转换
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr_DispSite = dd_DispSite_UP.NewRow();
                            dr_DispSite["QDA_QDRID"] = dr["QDR_ID"];
                            dr_DispSite["QDA_SITE"] = "全部";
                            dr_DispSite["QDA_QEID"] = "1";
                            dd_DispSite_UP.Rows.Add(dr_DispSite);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dt.GetRowCount() > 0)
                            {
                                foreach (DataRow drDISPAREA in dt.Rows)
                                {
                                    DataRow dr_DispSite = dd_DispSite_UP.NewRow();
                                    dr_DispSite["QDA_QDRID"] = dr["QDR_ID"];
                                    dr_DispSite["QDA_SITE"] = drDISPAREA["DESTINATION_NAME"].ToString();
                                    dr_DispSite["QDA_QEID"] = "1";
                                    dd_DispSite_UP.Rows.Add(dr_DispSite);
                                }
                            }
                        }
                        dt_DispArea_Up.ImportRow(dr);
                    }
                }
                // Values of deleted relations must be read through DataRowVersion.Original,
                // because their current version cannot be accessed. Only the key, using site and
                // fee type are copied into the delete tables.
                DataTable dt_DispArea_Deleted = dt_Disp.GetChanges(DataRowState.Deleted);
                if (dt_DispArea_Deleted.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_DispArea_Deleted.Rows)
                    {//拿到发生改变的行，进行转换
                        DataRow dr_DispSite = dd_DispSite_Del.NewRow();
                        DataRow dr_DispeApril = dt_DispArea_Del.NewRow();
                        // The site delete row holds only the relation key, so it marks all sites
                        // of that relation rather than single sites.
                        dr_DispSite["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        dr_DispeApril["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        dr_DispeApril["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        dr_DispeApril["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        dd_DispSite_Del.Rows.Add(dr_DispSite);
                        dt_DispArea_Del.Rows.Add(dr_DispeApril);
                    }
                }
                DataSet ds_Disp = new DataSet();
                dd_DispSite.TableName = "T_FINANCE_DISAREA_ADD";
                dt__DispSave.TableName = "T_FINANCE_DISPRELATION_ADD";
                dd_DispSite_UP.TableName = "T_FINANCE_DISAREA_UPT";
                dt_DispArea_Up.TableName = "T_FINANCE_DISPRELATION_UPT";
                dd_DispSite_Del.TableName = "T_FINANCE_DISAREA_DEL";
                dt_DispArea_Del.TableName = "T_FINANCE_DISPRELATION_DEL";
                dsSave.Tables.Add(dd_DispSite);
                dsSave.Tables.Add(dt__DispSave);
                dsSave.Tables.Add(dd_DispSite_UP);
                dsSave.Tables.Add(dt_DispArea_Up);
                dsSave.Tables.Add(dd_DispSite_Del);
                dsSave.Tables.Add(dt_DispArea_Del);
                // This local table hides the field of the same name. The field supplies only the
                // schema; one FM_QEID row per deleted price row sends that QE_ID's formulas for
                // deletion.
                DataTable dt_Formulas = this.dt_Formulas.Clone();
                if (delete.GetRowCount() > 0)
                {
                    foreach (DataRow dr in delete.Rows)
                    {
                        DataRow dr_Formula = dt_Formulas.NewRow();
                        dr_Formula["FM_QEID"] = dr["QE_ID"];
                        dt_Formulas.Rows.Add(dr_Formula);
                    }
                }
                dt_Formulas.TableName = "T_FINANCE_FORMULAS_DEL";
                dsSave.Tables.Add(dt_Formulas);
                // dsSave now holds ten tables: three price tables, six relation and site tables
                // and one formula table. They are serialized and sent in one request.
                string json_Save = JsonConvertHelper.MassDataSetConvertJson(dsSave);
                DataSet result_Save = HttpHelper.TransData(ServerName.FYWEBSERVICE, MethodName.saveQpriceAndDisareaAndDisprelation, json_Save);
                if (Utility.IsTranOK(result_Save))
                {

                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful save, dt_Disp is reloaded from the server and accepted so
                    // it starts with no pending changes, and the grids are bound again.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);//获取派送关系表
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
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                Istool = false;
            }

        }
        //撤销
        public override void Revocation()
        {
            // Undo discards the pending edits of all three data sources and the relation and
            // send-area tables, and makes the group's editors editable again.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            this.dt_Disp.RejectChanges();
            this.dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            // Moving to the first row of the grid on screen triggers that grid's FocusedRowChanged
            // handler when the focus actually moves, and that handler reloads the detail editors.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                gv_OverDueQprice.MoveFirst();
            }
        }
        //退出
        public override void Exit()
        {
            // Confirmation is asked only when either result table has unsaved changes; choosing
            // Cancel keeps the form open.
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount() > 0)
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
        /// 页签切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Switching tabs reloads dt_Disp from the server, which drops any unsaved relation
            // changes, and binds the grids again.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);//获取派送关系表
            dt_Disp.AcceptChanges();
            BindGridData();
        }
        /// <summary>
        /// 添加发件地
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null editor value becomes an empty string, so the maintenance form and the blank
            // check below always get a string.
            object txtSendArea = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue; 
            FrmSendAreaMaintain sendArea = new FrmSendAreaMaintain(strFeeType, txtSendArea.ToString());
            sendArea.Owner = this;
            sendArea.ShowDialog();
            sendArea.Dispose();
            // BindSendArea refreshes the editor's list after the dialog closes. The earlier
            // non-blank value is then put back so the selection is kept.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(txtSendArea.ToString()))
            {
                txt_SendArea.EditValue = txtSendArea;
            }
        }
        /// <summary>
        /// 添加派送部数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string site = me_SiteText.Text;
                // With "全部" the site tree picker is skipped and the text is used as it is.
                // Otherwise the current text becomes a table, the user edits it in
                // FrmDispTreeSite, and the result is turned back into text.
                if (!site.Contains("全部"))
                {
                    //转换成datatable
                    DataTable site_Table = OfferHelper.TurnDataTable(site);
                    FrmDispTreeSite tree = new FrmDispTreeSite();
                    tree.dt_result = site_Table;
                    tree.ShowDialog();
                    site_Table = tree.dt_result;
                    tree.Dispose();
                    site = OfferHelper.DataSiteToString(site_Table);
                    me_SiteText.Text = site;
                }
                // The chosen site text is written to QDR_RELATIONSITE of the focused row on the
                // tab on screen. Save later reads that column to build the relation and its site
                // rows.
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
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region
        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // The editor's Tag holds the name of the column it shows. The focused row fills
                // the editor, and LoadDetail fills the remaining detail controls from the row.
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }
        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }
        #endregion

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // When the editor loses focus, its text is written back into the focused row's
            // QSR_RELATIONNAME cell, on the overdue grid for tab 1 and the in-use grid otherwise.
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
