/*
 * Saves the price relations edited on the two tabs of the return-bill fee form, and handles undo,
 * exit, tab switching, the send-area and distribution-area pickers and focused-row sync. Save
 * splits the changed rows of dt_usingResult and dt_overResult into add, update and delete tables.
 * It mirrors them into the shared dt_Disp relation table and builds per-site area rows from it. It
 * then posts ten tables in one request. dt_Disp is shared state: Save appends and edits rows in it
 * before posting, then trims it on failure or reloads it on success, and switching tabs also
 * reloads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Bitmap = System.Drawing.Bitmap;
using Color = System.Drawing.Color;
using DataColumn = System.Data.DataColumn;
using DataTable = System.Data.DataTable;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;

namespace TALTARIA
{
    public partial class FrmHeadRecReturnBillFee : BaseFrm
    {
        public override void Save()
        {
            // The wait indicator opens before the try block, so CloseWait in the finally runs only
            // for paths that reach the try, including the early validation returns.
            base.ShowWait();
            date_Start.Focus();
            // Tab index 1 is the overdue grid; any other index, including 0, uses the in-use grid.
            GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {

                // An unchanged focused row is forced to Modified, so GetChanges below includes it
                // and it is sent as an update even when nothing in it was edited.
                DataRow dr = gvSelect.GetFocusedDataRow();
                if (dr != null && dr.RowState == DataRowState.Unchanged)
                {
                    dr.SetModified();
                }
            }
            try
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Validation runs only for the visible tab, and only when its table has
                    // pending changes and its grid shows rows. Changes on the hidden tab are still
                    // saved below without this check.
                    if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            // Istool is set false on every failure path in this method as the
                            // failure signal; the success path leaves it untouched.
                            FrmHeadRecReturnBillFee.Istool = false;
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
                            FrmHeadRecReturnBillFee.Istool = false;
                            return;
                        }
                    }
                }
                
                // GetChanges returns copies, so the RejectChanges calls below act on these copies
                // and the rows in dt_usingResult and dt_overResult stay deleted.
                DataTable dt_Changes = dt_usingResult.GetChanges();
                DataTable dt_Changes2 = dt_overResult.GetChanges();
                // All three split tables are cloned from dt_usingResult, and overdue rows are
                // imported into them too, so both tabs' rows go out in the same add, update and
                // delete tables.
                DataTable dt_Add = dt_usingResult.Clone();
                DataTable dt_Upt = dt_usingResult.Clone();
                DataTable dt_Del = dt_usingResult.Clone();    
         
                if (Utility.GetRowCount(dt_Changes) > 0) 
                {
                    //使用中
                    foreach (DataRow dr in dt_Changes.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_Add.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_Upt.ImportRow(dr);
                        }
                        // A deleted row's current values cannot be read. Rejecting the change on
                        // the copy restores its original values, so ImportRow copies real data and
                        // the key fields stay readable for the relation and formula deletes below.
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            //否则结果为空
                            dr.RejectChanges();
                            dt_Del.ImportRow(dr);                           
                        }
                    }
                }
                if (Utility.GetRowCount(dt_Changes2) > 0)
                {
                    //过期
                    foreach (DataRow dr in dt_Changes2.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_Add.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_Upt.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            //否则结果为空
                            dr.RejectChanges();
                            dt_Del.ImportRow(dr);
                        }
                    }
                }
         

                DataSet ds = new DataSet();
                dt_Add.TableName = "T_FINANCE_QPRICE_ADD";
                dt_Upt.TableName = "T_FINANCE_QPRICE_UPT";
                dt_Del.TableName = "T_FINANCE_QPRICE_DEL";
                ds.Tables.Add(dt_Add);
                ds.Tables.Add(dt_Upt);
                ds.Tables.Add(dt_Del);

                DataTable dt_DisAdd = this.dt_Disp.Clone(); //分拨中心－航空公司价格关系
                DataTable dt_DisAreaAdd = OfferHelper.CreateDispSite();//分拨中心－航空公司价格关系，具体地区
                DataTable dt_DiskUpt = this.dt_Disp.Clone();//分拨中心－航空公司价格关系
                DataTable dt_DisAreaUpt = OfferHelper.CreateDispSite();//分拨中心－航空公司价格关系，具体地区
                DataTable dt_DisDel = this.dt_Disp.Clone();//分拨中心－航空公司价格关系
                DataTable dt_DisAreaDel = OfferHelper.CreateDispSite();//分拨中心－航空公司价格关系，具体地区

                // For each new price row, the linked relation row in dt_Disp gets the new name and
                // site text, which leaves that relation row Modified. QE_SITECENTERCODE is then
                // set from a count query on the row's send area.
                if (Utility.GetRowCount(dt_Add) > 0)
                {
                    foreach (DataRow drNew in dt_Add.Rows)
                    {                       
                        // The filter matches the price row's QDA_QDRID against QDR_ID; only the
                        // first match is updated.
                        DataRow[] drOldr = this.dt_Disp.Select(" QDR_ID='" + drNew["QDA_QDRID"] + "'");
                        if (drOldr != null && drOldr.Length > 0)
                        {
                            drOldr[0]["QDR_RELATIONNAME"] = drNew["QDR_RELATIONNAME"];
                            drOldr[0]["DISPSITENAME"] = drNew["QDR_RELATIONSITE"];
                        }
                        //查询该发送地区下是否存在其他归属地

                        Dictionary<string, string> SnapUISelection = new Dictionary<string, string>();
                        SnapUISelection.Add("QSA_QSRID", drNew["QSA_QSRID"].ToString());
                        string RecvJson = JsonConvertHelper.DicToTableJson(SnapUISelection, "T_FINANCE_SENDAREA_QRY");
                        DataSet ds0 = HttpHelper.TransData(ServerName.FINANCECHARGES, MethodName.qrySENDAREA_COUNT, RecvJson);
                        // Case table: count above 0 with "全部" in the site text gives sendOther;
                        // count above 0 without it gives sendOtherArea; count 0 with "全部" gives
                        // tran; count 0 without it leaves QE_SITECENTERCODE as it was. A failed
                        // query or empty reply also leaves it unchanged.
                        if (Utility.IsTranOK(ds0))
                        {
                            if (Utility.GetRowCount(ds0.Tables[0]) > 0)
                            { 
                                //存在时优先取他
                                if (int.Parse(ds0.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (drNew["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        drNew["QE_SITECENTERCODE"] = (int)OffChargWay.sendOther;//其他地区价格，全部
                                    }
                                    else 
                                    {
                                        drNew["QE_SITECENTERCODE"] = (int)OffChargWay.sendOtherArea; //其他地区价格，部分
                                    }
                                }
                                else 
                                {
                                    if (drNew["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        drNew["QE_SITECENTERCODE"] = (int)OffChargWay.tran;//一般计费方式，全部
                                    }
                                }                            
                            }
                        }                       
                    }                  
                }
                // dispCount marks where appended relation rows start, so failure paths can remove
                // exactly the rows the update loop adds. For example, with 5 rows and 2 appended,
                // the table has 7 and RemoveAt(5) runs twice.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(dt_Upt) > 0)
                {
                    foreach (DataRow drNew in dt_Upt.Rows)
                    {
                        // An empty or "0" QDA_QDRID means the price row has no relation yet. A new
                        // relation row is created with an ID taken from the server sequence.
                        if (string.IsNullOrWhiteSpace(drNew["QDA_QDRID"].ToString())||drNew["QDA_QDRID"].ToString()=="0")
                        {                            
                            DataRow drAdd = this.dt_Disp.NewRow();
                            string strRelationID = string.Empty;
                            try
                            {
                                Dictionary<string, string> dicSequence = new Dictionary<string, string>();
                                dicSequence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicSequence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string RecvJson_ID = JsonConvertHelper.DicToTableJson(dicSequence, "TAB_SEQUENCE_QRY");
                                DataSet ds_ID = HttpHelper.TransData(ServerName.FINANCECHARGES, MethodName.qryTAB_SEQUENCE, RecvJson_ID);
                                // Without a sequence value, the new relation row cannot be keyed.
                                // The save stops, and any relation rows appended so far are
                                // removed.
                                if (Utility.IsTranOK(ds_ID) && Utility.GetRowCount(ds_ID) > 0)
                                {
                                    strRelationID = ds_ID.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                    Istool = false;
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }                     
                            // The relation row is keyed by the sequence value and takes its use
                            // site from the site editor and its fee type from strFeeType.
                            // QDR_RELATIONID is always "1" here.
                            drAdd["QDR_ID"] = strRelationID;
                            drAdd["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            drAdd["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drAdd["QDR_FEETYPE"] = strFeeType;
                            drAdd["QDR_RELATIONID"] = "1";
                            drAdd["QDR_RELATIONNAME"] = drNew["QDR_RELATIONNAME"];
                            drAdd["DISPSITENAME"] = drNew["QDR_RELATIONSITE"];
                            this.dt_Disp.Rows.Add(drAdd);

                            // The same ID is written back into the price row, so the posted update
                            // row points to the relation row just added.
                            drNew["QDA_QDRID"] = strRelationID;

                            #region       更新保存
                            //查询该发送地区下是否存在其他归属地
                            Dictionary<string, string> SnapUISelection = new Dictionary<string, string>();
                            SnapUISelection.Add("QSA_QSRID", drNew["QSA_QSRID"].ToString());
                            string RecvJson = JsonConvertHelper.DicToTableJson(SnapUISelection, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsCount = HttpHelper.TransData(ServerName.FINANCECHARGES, MethodName.qrySENDAREA_COUNT, RecvJson);
                            if (Utility.IsTranOK(dsCount))
                            {
                                if (Utility.GetRowCount(dsCount.Tables[0]) > 0)
                                {
                                    //存在时优先取他
                                    if (int.Parse(dsCount.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (drNew["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drNew["QE_SITECENTERCODE"] = (int)OffChargWay.sendOther;//其他地区价格，全部
                                        }
                                        else
                                        {
                                            drNew["QE_SITECENTERCODE"] = (int)OffChargWay.sendOtherArea; //其他地区价格，部分
                                        }
                                    }
                                    else
                                    {
                                        if (drNew["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drNew["QE_SITECENTERCODE"] = (int)OffChargWay.tran;//一般计费方式，全部
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // The price row already has a relation, so the existing dt_Disp row
                            // takes the edited name and site text.
                            DataRow[] drOldr = this.dt_Disp.Select(" QDR_ID='" + drNew["QDA_QDRID"] + "'");
                            if (drOldr != null && drOldr.Length > 0)
                            {
                                drOldr[0]["QDR_RELATIONNAME"] = drNew["QDR_RELATIONNAME"];
                                drOldr[0]["DISPSITENAME"] = drNew["QDR_RELATIONSITE"];
                            }
                            //执行后续的更新
                            #region       更新保存
                            //查询该发送地区下是否存在其他归属地
                            Dictionary<string, string> SnapUISelection = new Dictionary<string, string>();
                            SnapUISelection.Add("QSA_QSRID", drNew["QSA_QSRID"].ToString());
                            string RecvJson = JsonConvertHelper.DicToTableJson(SnapUISelection, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsCount = HttpHelper.TransData(ServerName.FINANCECHARGES, MethodName.qrySENDAREA_COUNT, RecvJson);
                            if (Utility.IsTranOK(dsCount))
                            {
                                if (Utility.GetRowCount(dsCount.Tables[0]) > 0)
                                {
                                    //存在时优先取他
                                    if (int.Parse(dsCount.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (drNew["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drNew["QE_SITECENTERCODE"] = (int)OffChargWay.sendOther;//其他地区价格，全部
                                        }
                                        else
                                        {
                                            drNew["QE_SITECENTERCODE"] = (int)OffChargWay.sendOtherArea; //其他地区价格，部分
                                        }
                                    }
                                    else
                                    {
                                        if (drNew["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drNew["QE_SITECENTERCODE"] = (int)OffChargWay.tran;//一般计费方式，全部
                                        }
                                    }
                                }
                            }
                            #endregion

                           
                        }
                    }

                }
                // Deleting a price row deletes its linked relation row in dt_Disp, if one matches.
                // This puts it into the Deleted set that is read below.
                if (Utility.GetRowCount(dt_Del) > 0)
                {
                    foreach (DataRow drDel in dt_Del.Rows)
                    {
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + drDel["QDA_QDRID"] + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            drs[0].Delete();
                        }
                    }
                }
              
                // The relation rows added, modified and deleted in the steps above are now read
                // back from dt_Disp by row state. Each set gets matching area rows for the server.
                DataTable dt_DisAddResult = this.dt_Disp.GetChanges(DataRowState.Added);//分拨中心-航空公司价格关系新增
                if (Utility.GetRowCount(dt_DisAddResult) > 0)
                {
                    foreach (DataRow dr in dt_DisAddResult.Rows)
                    {                       
                        // A site text containing "全部" yields one area row whose site is "全部".
                        // Otherwise the text is parsed and one area row is written per
                        // DESTINATION_NAME. QDA_QEID is always "1".
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drAdd = dt_DisAreaAdd.NewRow();
                            drAdd["QDA_QDRID"] = dr["QDR_ID"];
                            drAdd["QDA_SITE"] = "全部";
                            drAdd["QDA_QEID"] = "1";
                            dt_DisAreaAdd.Rows.Add(drAdd);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt) > 0)
                            {
                                foreach (DataRow drDisp in dt.Rows)
                                {
                                    DataRow drAdd = dt_DisAreaAdd.NewRow();
                                    drAdd["QDA_QDRID"] = dr["QDR_ID"];
                                    drAdd["QDA_SITE"] = drDisp["DESTINATION_NAME"].ToString();
                                    drAdd["QDA_QEID"] = "1";
                                    dt_DisAreaAdd.Rows.Add(drAdd);
                                }
                            }        
                        }
                        dt_DisAdd.ImportRow(dr);
                    }                  
                }
                // Modified relation rows come both from the name and site sync above and from
                // edits made elsewhere. Their area rows are rebuilt the same way as for added
                // rows.
                DataTable dt_DisUptResult = this.dt_Disp.GetChanges(DataRowState.Modified);//分拨中心-航空公司价格关系修改

                if (Utility.GetRowCount(dt_DisUptResult) > 0)
                {
                    foreach (DataRow dr in dt_DisUptResult.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drAdd = dt_DisAreaUpt.NewRow();
                            drAdd["QDA_QDRID"] = dr["QDR_ID"];
                            drAdd["QDA_SITE"] = "全部";
                            drAdd["QDA_QEID"] = "1";
                            dt_DisAreaUpt.Rows.Add(drAdd);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt) > 0)
                            {
                                foreach (DataRow drDisp in dt.Rows)
                                {
                                    DataRow drAdd = dt_DisAreaUpt.NewRow();
                                    drAdd["QDA_QDRID"] = dr["QDR_ID"];
                                    drAdd["QDA_SITE"] = drDisp["DESTINATION_NAME"].ToString();
                                    drAdd["QDA_QEID"] = "1";
                                    dt_DisAreaUpt.Rows.Add(drAdd);
                                }
                            }      
                        }
                        dt_DiskUpt.ImportRow(dr);
                    }                   
                }
                // Deleted rows only expose their Original version, so the key, use site and fee
                // type are read from it. The area delete row carries only the relation ID.
                DataTable dt_DisDelResult = this.dt_Disp.GetChanges(DataRowState.Deleted);//分拨中心-航空公司价格关系删除
                if (Utility.GetRowCount(dt_DisDelResult) > 0)
                {
                    foreach (DataRow dr in dt_DisDelResult.Rows)
                    {                        
                        // Despite its name, drAdd here is the area delete row.
                        DataRow drAdd = dt_DisAreaDel.NewRow();
                        DataRow drDel = dt_DisDel.NewRow();

                        drAdd["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        drDel["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        drDel["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        drDel["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];

                        dt_DisAreaDel.Rows.Add(drAdd);
                        dt_DisDel.Rows.Add(drDel);
                    }                   
                }

                DataSet disDs = new DataSet();
                dt_DisAreaAdd.TableName = "T_FINANCE_DISAREA_ADD";
                dt_DisAdd.TableName = "T_FINANCE_DISPRELATION_ADD";

                dt_DisAreaUpt.TableName = "T_FINANCE_DISAREA_UPT";
                dt_DiskUpt.TableName = "T_FINANCE_DISPRELATION_UPT";

                dt_DisAreaDel.TableName = "T_FINANCE_DISAREA_DEL";
                dt_DisDel.TableName = "T_FINANCE_DISPRELATION_DEL";

                // The six relation tables join the three price tables in the same DataSet, so
                // everything is sent in one request.
                ds.Tables.Add(dt_DisAreaAdd);
                ds.Tables.Add(dt_DisAdd);
                ds.Tables.Add(dt_DisAreaUpt);
                ds.Tables.Add(dt_DiskUpt);
                ds.Tables.Add(dt_DisAreaDel);
                ds.Tables.Add(dt_DisDel);

                // Each deleted price row produces one formula delete row keyed by its QE_ID. With
                // no deletions the table is sent empty.
                DataTable dt_Formulas = this.dt_Formulas.Clone(); //报价公式
                if (Utility.GetRowCount(dt_Del) > 0)
                {
                    foreach (DataRow dr in dt_Del.Rows)
                    {
                        DataRow drformulasDel = dt_Formulas.NewRow();
                        drformulasDel["FM_QEID"] = dr["QE_ID"];
                        dt_Formulas.Rows.Add(drformulasDel);
                    }
                }
                dt_Formulas.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dt_Formulas);
                
                // The whole DataSet is serialized into one JSON payload for the combined price,
                // area and relation save call.
                string posttext = JsonConvertHelper.MassDataSetConvertJson(ds);
                //返回json
                DataSet resultDsPrice = HttpHelper.TransData(ServerName.FINANCECHARGES, MethodName.saveQpriceAndDisareaAndDisprelation, posttext);

                if (Utility.IsTranOK(resultDsPrice))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips,
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // On success, dt_Disp is reloaded from the server and accepted, which replaces
                    // the appended and edited rows. The grids are then rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    //保存完成后，重新初始化数据
                    BindGridData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips,
                                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    FrmHeadRecReturnBillFee.Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception shows its message, is logged and clears Istool. The appended
                // dt_Disp rows are not trimmed on this path.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                FrmHeadRecReturnBillFee.Istool = false;
            }
            finally
            {
                base.CloseWait();
            }
        }

        /// <summary>
        /// Undo cancels the three bound data sources and rejects pending dt_Disp and dt_Send
        /// changes. It makes groupControl2's controls editable again and moves the active tab's
        /// grid to its first row.
        /// </summary>
        public override void Revocation()
        {
            //放弃所有未保存的更改
            curDataSource1.CancelData(); 
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();//clear changed
            dt_Send.RejectChanges();
            //重新绑定数据
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // MoveFirst raises the focused-row handler below when focus actually moves, which
                // reloads the detail panel for the first row.
                gv_UsingQprice.MoveFirst();
            }
            else 
            {
                gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// Closing asks for confirmation only when either result table holds unsaved changes;
        /// otherwise the form closes directly.
        /// </summary>
        public override void Exit()
        {
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips,
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    this.Close();
                }
            }
            else 
            {
                this.Close();
            }
        }

        /// <summary>
        /// Each tab switch reloads dt_Disp from the server and rebinds the grids, so unsaved
        /// relation changes in dt_Disp are discarded.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        /// <summary>
        /// A null send-area value becomes an empty string, so the dialog always gets a string.
        /// After the modal dialog closes, the send-area list is rebound and the earlier non-blank
        /// value is put back.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            object strSite = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain Frm = new FrmSendAreaMaintain(strFeeType, strSite.ToString());
            Frm.Owner = this;
            Frm.ShowDialog();
            Frm.Dispose();
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(strSite.ToString()))
            {
                txt_SendArea.EditValue = strSite;
            }
        }

        /// <summary>
        /// When the site text has no "全部", it is parsed into a table, edited in the site tree
        /// dialog and turned back into text. Text containing "全部" skips the dialog. Either way, the
        /// resulting text goes into the focused row's QDR_RELATIONSITE on the active tab.
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strDispAreaText = me_SiteText.Text;
                if (!strDispAreaText.Contains("全部"))
                {
                    DataTable dt = OfferHelper.TurnDataTable(strDispAreaText);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dt;
                    frm.ShowDialog();
                    dt = frm.dt_result;
                    frm.Dispose();
                    strDispAreaText = OfferHelper.DataSiteToString(dt);
                    me_SiteText.Text = strDispAreaText;
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strDispAreaText;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strDispAreaText;
                    }
                }

            }
            catch (Exception ex)
            {
                // Parse, dialog or row-write failures only show the message; the focused row keeps
                // its previous site text.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips,
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The send-area editor's Tag holds the column name to read from the focused row. The
        /// editor is filled from that column, then LoadDetail fills the rest of the form.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        /// <summary>
        /// Same as the in-use handler, but for the overdue grid.
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        /// <summary>
        /// On leaving the send-area editor, its text is written back to the focused row of the
        /// active tab. The overdue view is addressed by the column's FieldName and the in-use view
        /// by the column object.
        /// </summary>
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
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
