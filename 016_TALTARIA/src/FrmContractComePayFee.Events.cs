/*
 * Handles saving, undoing, exiting and editing for a form that keeps contract station fee quotes
 * in two grids: gv_UsingQprice on tab 0 (backed by dt_usingResult) and gv_OverDueQprice on tab 1
 * (backed by dt_overResult). These are kept alongside the dispatch relation table dt_Disp. Save
 * gathers the pending Added, Modified and Deleted rows of both quote tables and applies them to
 * dt_Disp. From those it builds per-site rows and formula delete rows, and sends everything to the
 * server in one DataSet request. On success dt_Disp is reloaded from the server; on a failed save
 * or a failed sequence fetch, the rows appended to dt_Disp are removed. The remaining handlers
 * copy values between the focused quote row, the send area editor and the site text box, and a tab
 * change also replaces dt_Disp with a fresh server copy.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 合同车站提送费
    /// </summary>
    public partial class FrmContractComePayFee : BaseFrm
    {
        /// <summary>
        /// 保存操作方法
        /// </summary>
        public override void Save()
        {
            // ShowWait is called before the try block, but every return inside the try still
            // passes through the finally block, so CloseWait runs on every exit path except an
            // exception thrown by these first lines.
            this.ShowWait();
            this.date_Start.Focus();
            // When a row is selected in the active tab's grid, an Unchanged focused row is forced
            // to Modified. GetChanges then picks it up and sends it as an update even if none of
            // its cells were edited.
            if ((tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice.SelectedRowsCount : gv_UsingQprice.SelectedRowsCount) > 0)
            {
                System.Data.DataRow dr_Result = tabInfo.SelectedTabPageIndex == 1 ? this.gv_OverDueQprice.GetFocusedDataRow() : this.gv_UsingQprice.GetFocusedDataRow();
                if (dr_Result.RowState == System.Data.DataRowState.Unchanged)
                {
                    dr_Result.SetModified();
                }
            }
            try {
                // Validation runs only for the active tab, and only when that tab's table has
                // pending changes and its grid shows at least one row. Each failure exit in this
                // method sets Istool to false.
                if (tabInfo.SelectedTabPageIndex == 0) {
                    if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 && gv_UsingQprice.RowCount > 0) {
                        
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }

                if (tabInfo.SelectedTabPageIndex == 1) {
                    if (Utility.GetRowCount(dt_overResult.GetChanges()) > 0 && gv_OverDueQprice.RowCount > 0) {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }

                // GetChanges returns detached copies, or null when nothing is pending. Changing
                // row states in these copies later does not affect dt_usingResult or
                // dt_overResult.
                DataTable dt_using = dt_usingResult.GetChanges();//修改过的集发报价
                DataTable dt_over = dt_overResult.GetChanges();//修改过的集发报价

                // Clone copies only the schema, so these three tables start empty and collect rows
                // from both tabs.
                DataTable dt_UsingAddResult = dt_usingResult.Clone();//集发报价：新增的数据
                DataTable dt_UsingUptResult = dt_usingResult.Clone();//集发报价：修改的数据
                DataTable dt_UsingDelResult = dt_usingResult.Clone();//集发报价：删除的数据

                if (Utility.GetRowCount(dt_using) > 0) {

                    foreach (System.Data.DataRow drUsing in dt_using.Rows)
                    {
                        //新增集发报价数据
                        if (drUsing.RowState == System.Data.DataRowState.Added)
                        {
                            dt_UsingAddResult.ImportRow(drUsing);
                        }

                        //修改集发报价数据
                        if (drUsing.RowState == System.Data.DataRowState.Modified) {
                            dt_UsingUptResult.ImportRow(drUsing);
                        }

                        //删除集发报价数据
                        if (drUsing.RowState == System.Data.DataRowState.Deleted) {
                            // A deleted row's current values cannot be read. RejectChanges on the
                            // copy restores its original values and makes it Unchanged, so it can
                            // be imported and its QE_ID and QDA_QDRID read at 307 and 462.
                            drUsing.RejectChanges();
                            dt_UsingDelResult.ImportRow(drUsing);
                        }
                    }
                }

                // Changes from the second tab are merged into the same three tables, so one save
                // sends both tabs' changes together.
                if (Utility.GetRowCount(dt_over) > 0)
                {
                    foreach (System.Data.DataRow drOver in dt_over.Rows)
                    {
                        //新增集发报价数据
                        if (drOver.RowState == System.Data.DataRowState.Added)
                        {
                            dt_UsingAddResult.ImportRow(drOver);
                        }

                        //修改集发报价数据
                        if (drOver.RowState == System.Data.DataRowState.Modified)
                        {
                            dt_UsingUptResult.ImportRow(drOver);
                        }

                        //删除集发报价数据
                        if (drOver.RowState == System.Data.DataRowState.Deleted)
                        {
                            drOver.RejectChanges();
                            dt_UsingDelResult.ImportRow(drOver);
                        }
                    }
                }

                
                //将上面所有结果集放进结果集中
                DataSet ds_SaveQpriceAndDisareaAndRelation = new DataSet();
                
                // These table names label each set inside the payload that is serialized at 471.
                dt_UsingAddResult.TableName = "T_FINANCE_QPRICE_ADD";
                dt_UsingUptResult.TableName = "T_FINANCE_QPRICE_UPT";
                dt_UsingDelResult.TableName = "T_FINANCE_QPRICE_DEL";

                ds_SaveQpriceAndDisareaAndRelation.Tables.Add(dt_UsingAddResult);
                ds_SaveQpriceAndDisareaAndRelation.Tables.Add(dt_UsingUptResult);
                ds_SaveQpriceAndDisareaAndRelation.Tables.Add(dt_UsingDelResult);

                // Each dispatch set is paired: a relation table cloned from dt_Disp and a per-site
                // table from OfferHelper.CreateDispSite. Added, updated and deleted relations each
                // get their own pair.
                DataTable dt_DisAreaAddResult = dt_Disp.Clone();
                DataTable dt_DisAreaSiteAddResult = OfferHelper.CreateDispSite();

                DataTable dt_DispRelationAddResult = dt_Disp.Clone();
                DataTable dt_DispRelationSiteAddResult = OfferHelper.CreateDispSite();

                DataTable dt_DisAreaDelResult = dt_Disp.Clone();
                DataTable dt_DisAreaSiteDelResult = OfferHelper.CreateDispSite();

                //如果有集发或者过期里面的站点数据有新增，就更新派送区域里面的数据
                if (Utility.GetRowCount(dt_UsingAddResult) > 0) {

                    // For a new quote row, copies its relation name and site text onto the first
                    // dt_Disp row whose QDR_ID equals the row's QDA_QDRID. It then sets
                    // QE_SITECENTERCODE from a server count for QSA_QSRID.
                    foreach (System.Data.DataRow drResult in dt_UsingAddResult.Rows)
                    {
                        // The id is placed inside the filter text as a quoted literal, so a quote
                        // character in QDA_QDRID changes the filter expression.
                        System.Data.DataRow[] drDispResult = dt_Disp.Select(" QDR_ID='" + drResult["QDA_QDRID"].ToString() + "'");

                        if (drDispResult != null && drDispResult.Length > 0) {
                            drDispResult[0]["QDR_RELATIONNAME"] = drResult["QDR_RELATIONNAME"];
                            drDispResult[0]["DISPSITENAME"] = drResult["QDR_RELATIONSITE"];
                        }


                        System.Collections.Generic.Dictionary<string, string> dic_paramBossQuery = new System.Collections.Generic.Dictionary<string, string>();

                        dic_paramBossQuery.Add("QSA_QSRID", drResult["QSA_QSRID"].ToString());

                        string strParamSpeBossQue = JsonConvertHelper.DicToTableJson(dic_paramBossQuery, "T_FINANCE_SENDAREA_QRY");

                        System.Data.DataSet resultSpeBossQue = HttpHelper.TransData(ServerName.DATAIDCSERVERNET, MethodName.qrySENDAREA_COUNT, strParamSpeBossQue);

                        // Status rule: count <= 0 gives 3 when the site text contains "全部" and 2
                        // otherwise; count > 0 gives 1 only for "全部" and otherwise leaves the
                        // value as it was. For example, count 0 with "全部" gives 3, and count 4
                        // without "全部" leaves it unchanged. A failed call or an empty result also
                        // leaves it unchanged.
                        if (Utility.IsTranOK(resultSpeBossQue))
                        {
                            if (Utility.GetRowCount(resultSpeBossQue.Tables[0]) > 0)
                            {
                                // int.Parse throws on a value that is not an integer, and the
                                // outer catch then ends the whole save.
                                if (int.Parse(resultSpeBossQue.Tables[0].Rows[0]["COUNT"].ToString()) <= 0)
                                {
                                    if (drResult["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                       // The row is already in a table inside the save DataSet, so
                                       // this value is sent with it.
                                       drResult["QE_SITECENTERCODE"] = 3;//生效
                                    }
                                    else
                                    {
                                       drResult["QE_SITECENTERCODE"] = 2;//未生效
                                    }
                                }
                                else
                                {
                                    if (drResult["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                       drResult["QE_SITECENTERCODE"] = 1;//不报价
                                    }
                                }
                            }
                        }
                    }

                }

                // Row count of dt_Disp before any rows are appended. The rollback loops remove
                // only rows at or beyond this index. For example, with 5 rows and 2 appended,
                // RemoveAt(5) runs twice. Edits and deletions made on earlier rows are not undone
                // by these loops.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(dt_UsingUptResult) > 0) {
                    foreach (System.Data.DataRow drResult in dt_UsingUptResult.Rows)
                    {
                        // An empty or "0" QDA_QDRID means the updated quote has no dispatch
                        // relation yet, so a new dt_Disp row is created under a fresh id from the
                        // server sequence.
                        if (string.IsNullOrWhiteSpace(drResult["QDA_QDRID"].ToString()) || drResult["QDA_QDRID"].ToString() == "0")
                        {

                            // The new row is attached only at 220, so an early return below leaves
                            // it out of dt_Disp. The rollback loop then removes rows appended by
                            // earlier iterations.
                            System.Data.DataRow drDispArea = dt_Disp.NewRow();

                            string strSequenceValue = string.Empty;

                            try {
                                System.Collections.Generic.Dictionary<string, string> dic_paramQuerySeqCodes = new System.Collections.Generic.Dictionary<string, string>();
                                dic_paramQuerySeqCodes.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic_paramQuerySeqCodes.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string strQueSeqCodes = JsonConvertHelper.DicToTableJson(dic_paramQuerySeqCodes, "TAB_SEQUENCE_QRY");
                                System.Data.DataSet dsQuerySeqCodes = HttpHelper.TransData(ServerName.DATAIDCSERVERNET, MethodName.qryTAB_SEQUENCE, strQueSeqCodes);

                                if (Utility.IsTranOK(dsQuerySeqCodes) && Utility.GetRowCount(dsQuerySeqCodes) > 0)
                                {
                                    strSequenceValue = dsQuerySeqCodes.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                // An empty sequence value counts as a server failure, whether the
                                // call failed or it returned no usable value.
                                if (string.IsNullOrWhiteSpace(strSequenceValue))
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                    Istool = false;
                                    return;
                                }
                            }
                            catch (Exception) {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }

                            // The new relation takes the use site from ube_QE_USERSITENAME, the
                            // form's fee type and a fixed QDR_RELATIONID of "1", plus the quote's
                            // relation name and site text.
                            drDispArea["QDR_ID"] = strSequenceValue;
                            drDispArea["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            drDispArea["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drDispArea["QDR_FEETYPE"] = strFeeType;
                            drDispArea["QDR_RELATIONID"] = "1";
                            drDispArea["QDR_RELATIONNAME"] = drResult["QDR_RELATIONNAME"];
                            drDispArea["DISPSITENAME"] = drResult["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(drDispArea);

                            // Writing the new id back lets the updated quote row, which is sent in
                            // the UPT table, refer to the relation created here.
                            drResult["QDA_QDRID"] = strSequenceValue;

                            // Same QE_SITECENTERCODE rule as for added rows at 148.
                            System.Collections.Generic.Dictionary<string, string> dic_paramBossQuery = new System.Collections.Generic.Dictionary<string, string>();

                            dic_paramBossQuery.Add("QSA_QSRID", drResult["QSA_QSRID"].ToString());

                            string strParamSpeBossQue = JsonConvertHelper.DicToTableJson(dic_paramBossQuery, "T_FINANCE_SENDAREA_QRY");

                            System.Data.DataSet resultSpeBossQue = HttpHelper.TransData(ServerName.DATAIDCSERVERNET, MethodName.qrySENDAREA_COUNT, strParamSpeBossQue);

                            if (Utility.IsTranOK(resultSpeBossQue))
                            {
                                if (Utility.GetRowCount(resultSpeBossQue.Tables[0]) > 0)
                                {
                                    if (int.Parse(resultSpeBossQue.Tables[0].Rows[0]["COUNT"].ToString()) <= 0)
                                    {
                                        if (drResult["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drResult["QE_SITECENTERCODE"] = 3;//生效
                                        }
                                        else
                                        {
                                            drResult["QE_SITECENTERCODE"] = 2;//未生效
                                        }
                                    }
                                    else
                                    {
                                        if (drResult["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drResult["QE_SITECENTERCODE"] = 1;//不报价
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // The quote already has a relation, so only the relation name and site
                            // text are copied onto it. That change makes the dt_Disp row Modified,
                            // and it is collected at 368.
                            System.Data.DataRow[] drDispResult = dt_Disp.Select(" QDR_ID='" + drResult["QDA_QDRID"].ToString() + "'");

                            if (drDispResult != null && drDispResult.Length > 0)
                            {
                                drDispResult[0]["QDR_RELATIONNAME"] = drResult["QDR_RELATIONNAME"];
                                drDispResult[0]["DISPSITENAME"] = drResult["QDR_RELATIONSITE"];
                            }

                            System.Collections.Generic.Dictionary<string, string> dic_paramBossQuery = new System.Collections.Generic.Dictionary<string, string>();

                            dic_paramBossQuery.Add("QSA_QSRID", drResult["QSA_QSRID"].ToString());

                            string strParamSpeBossQue = JsonConvertHelper.DicToTableJson(dic_paramBossQuery, "T_FINANCE_SENDAREA_QRY");

                            System.Data.DataSet resultSpeBossQue = HttpHelper.TransData(ServerName.DATAIDCSERVERNET, MethodName.qrySENDAREA_COUNT, strParamSpeBossQue);

                            if (Utility.IsTranOK(resultSpeBossQue))
                            {
                                if (Utility.GetRowCount(resultSpeBossQue.Tables[0]) > 0)
                                {
                                    if (int.Parse(resultSpeBossQue.Tables[0].Rows[0]["COUNT"].ToString()) <= 0)
                                    {
                                        if (drResult["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drResult["QE_SITECENTERCODE"] = 3;//生效
                                        }
                                        else
                                        {
                                            drResult["QE_SITECENTERCODE"] = 2;//未生效
                                        }
                                    }
                                    else
                                    {
                                        if (drResult["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            drResult["QE_SITECENTERCODE"] = 1;//不报价
                                        }
                                    }
                                }
                            }
                        }

                    }
                }

                // Deleting a quote deletes the first dt_Disp row with the matching id. Rows loaded
                // through AcceptChanges become Deleted and are collected at 421.
                if (Utility.GetRowCount(dt_UsingDelResult) > 0)
                {
                    foreach (System.Data.DataRow drResult in dt_UsingDelResult.Rows)
                    {
                        System.Data.DataRow[] drDispResult = dt_Disp.Select(" QDR_ID='" +drResult["QDA_QDRID"].ToString() + "'");

                        if (drDispResult != null && drDispResult.Length > 0)
                        {
                            drDispResult[0].Delete();
                        }
                    }
                }

                // Rows added at 220 during this save are the only Added rows in dt_Disp, because
                // dt_Disp is accepted after each reload.
                System.Data.DataTable dtDispAdd = dt_Disp.GetChanges(System.Data.DataRowState.Added);

                if (Utility.GetRowCount(dtDispAdd) > 0)
                {
                    foreach (System.Data.DataRow dr in dtDispAdd.Rows)
                    {
                       
                        // Site text containing "全部" yields a single site row. Otherwise the text
                        // is split into one row per site. With comboBoxEdit1 at index 0,
                        // OfferHelper.TurnDataTable is used and DESTINATION_NAME is read; in any
                        // other mode, this form's TurnDataTable is used and EMPLOYEE_NAME is read.
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            System.Data.DataRow dr_DisAreaSite = dt_DisAreaSiteAddResult.NewRow();
                            dr_DisAreaSite["QDA_QDRID"] = dr["QDR_ID"];
                            dr_DisAreaSite["QDA_SITE"] = "全部";
                            dr_DisAreaSite["QDA_QEID"] = "1";
                            dt_DisAreaSiteAddResult.Rows.Add(dr_DisAreaSite);
                        }
                        else
                        {
                            if (comboBoxEdit1.SelectedIndex == 0)
                            {
                                System.Data.DataTable dt_Result = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(dt_Result) > 0)
                                {
                                    foreach (System.Data.DataRow dr_Result in dt_Result.Rows)
                                    {
                                        System.Data.DataRow dr_DisAreaSite = dt_DisAreaSiteAddResult.NewRow();
                                        dr_DisAreaSite["QDA_QDRID"] = dr["QDR_ID"];
                                        dr_DisAreaSite["QDA_SITE"] = dr_Result["DESTINATION_NAME"].ToString();
                                        dr_DisAreaSite["QDA_QEID"] = "1";
                                        dt_DisAreaSiteAddResult.Rows.Add(dr_DisAreaSite);
                                    }
                                }
                            }
                            else
                            {
                                System.Data.DataTable dt_Result = TurnDataTable(dr["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(dt_Result) > 0)
                                {
                                    foreach (System.Data.DataRow dr_Result in dt_Result.Rows)
                                    {
                                        System.Data.DataRow dr_DisAreaSite = dt_DisAreaSiteAddResult.NewRow();
                                        dr_DisAreaSite["QDA_QDRID"] = dr["QDR_ID"];
                                        dr_DisAreaSite["QDA_SITE"] = dr_Result["EMPLOYEE_NAME"].ToString();
                                        dr_DisAreaSite["QDA_QEID"] = "1";
                                        dt_DisAreaSiteAddResult.Rows.Add(dr_DisAreaSite);
                                    }
                                }
                            }
                        }
                        // The relation row is imported after its site rows so that both sets
                        // describe the same QDR_ID.
                        dt_DisAreaAddResult.ImportRow(dr);
                    }
                }

                // Modified relations get their whole site list rebuilt by the same splitting rule.
                // These tables are sent under the _UPT names set at 443.
                System.Data.DataTable dtDispUpt = dt_Disp.GetChanges(System.Data.DataRowState.Modified);
                
                if (Utility.GetRowCount(dtDispUpt) > 0)
                {
                    
                    
                    foreach (System.Data.DataRow dr in dtDispUpt.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            System.Data.DataRow dr_DisAreaSite = dt_DispRelationSiteAddResult.NewRow();
                            dr_DisAreaSite["QDA_QDRID"] = dr["QDR_ID"];
                            dr_DisAreaSite["QDA_SITE"] = "全部";
                            dr_DisAreaSite["QDA_QEID"] = "1";
                            dt_DispRelationSiteAddResult.Rows.Add(dr_DisAreaSite);
                        }
                        else
                        {
                            if (comboBoxEdit1.SelectedIndex == 0)
                            {
                                System.Data.DataTable dt_Result = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(dt_Result) > 0)
                                {
                                    foreach (System.Data.DataRow dr_Result in dt_Result.Rows)
                                    {
                                        System.Data.DataRow dr_DisAreaSite = dt_DispRelationSiteAddResult.NewRow();
                                        dr_DisAreaSite["QDA_QDRID"] = dr["QDR_ID"];
                                        dr_DisAreaSite["QDA_SITE"] = dr_Result["DESTINATION_NAME"].ToString();
                                        dr_DisAreaSite["QDA_QEID"] = "1";
                                        dt_DispRelationSiteAddResult.Rows.Add(dr_DisAreaSite);
                                    }
                                }
                            }
                            else
                            {
                                System.Data.DataTable dt_Result = TurnDataTable(dr["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(dt_Result) > 0)
                                {
                                    foreach (System.Data.DataRow dr_Result in dt_Result.Rows)
                                    {
                                        System.Data.DataRow dr_DisAreaSite = dt_DispRelationSiteAddResult.NewRow();
                                        dr_DisAreaSite["QDA_QDRID"] = dr["QDR_ID"];
                                        dr_DisAreaSite["QDA_SITE"] = dr_Result["EMPLOYEE_NAME"].ToString();
                                        dr_DisAreaSite["QDA_QEID"] = "1";
                                        dt_DispRelationSiteAddResult.Rows.Add(dr_DisAreaSite);
                                    }
                                }
                            }
                        }
                        dt_DispRelationAddResult.ImportRow(dr);
                    }
                }

                // Deleted rows can be read only through DataRowVersion.Original. Each one yields a
                // site delete row keyed by QDR_ID and a relation delete row carrying its id, use
                // site and fee type.
                System.Data.DataTable dtDispDel = dt_Disp.GetChanges(System.Data.DataRowState.Deleted);
                if (Utility.GetRowCount(dtDispDel) > 0)
                {
                    foreach (System.Data.DataRow dr in dtDispDel.Rows)
                    {
                        System.Data.DataRow dr_DisAreaSite = dt_DisAreaSiteDelResult.NewRow();
                        System.Data.DataRow dr_DisArea = dt_DisAreaDelResult.NewRow();
                        dr_DisAreaSite["QDA_QDRID"] = dr["QDR_ID", System.Data.DataRowVersion.Original];
                        dr_DisArea["QDR_ID"] = dr["QDR_ID", System.Data.DataRowVersion.Original];
                        dr_DisArea["QDR_USESITE"] = dr["QDR_USESITE", System.Data.DataRowVersion.Original];
                        dr_DisArea["QDR_FEETYPE"] = dr["QDR_FEETYPE", System.Data.DataRowVersion.Original];
                        dt_DisAreaSiteDelResult.Rows.Add(dr_DisAreaSite);
                        dt_DisAreaDelResult.Rows.Add(dr_DisArea);
                    }
                }

                //将上面所有结果集放进结果集中
                DataSet ds_SaveDisarea = new DataSet();

                dt_DisAreaSiteAddResult.TableName = "T_FINANCE_DISAREA_ADD";
                dt_DisAreaAddResult.TableName = "T_FINANCE_DISPRELATION_ADD";

                dt_DispRelationSiteAddResult.TableName = "T_FINANCE_DISAREA_UPT";
                dt_DispRelationAddResult.TableName = "T_FINANCE_DISPRELATION_UPT";

                dt_DisAreaSiteDelResult.TableName = "T_FINANCE_DISAREA_DEL";
                dt_DisAreaDelResult.TableName = "T_FINANCE_DISPRELATION_DEL";

                // All nine quote and dispatch tables go into the same DataSet, so the server
                // receives them in a single request.
                ds_SaveQpriceAndDisareaAndRelation.Tables.Add(dt_DisAreaSiteAddResult);
                ds_SaveQpriceAndDisareaAndRelation.Tables.Add(dt_DisAreaAddResult);
                ds_SaveQpriceAndDisareaAndRelation.Tables.Add(dt_DispRelationSiteAddResult);
                ds_SaveQpriceAndDisareaAndRelation.Tables.Add(dt_DispRelationAddResult);
                ds_SaveQpriceAndDisareaAndRelation.Tables.Add(dt_DisAreaSiteDelResult);
                ds_SaveQpriceAndDisareaAndRelation.Tables.Add(dt_DisAreaDelResult);

                // One formula delete row is made per deleted quote, keyed by its QE_ID. The table
                // is added even when empty.
                System.Data.DataTable dt_Formula = dt_Formulas.Clone();

                if (Utility.GetRowCount(dt_UsingDelResult) > 0)
                {
                    foreach (System.Data.DataRow dr in dt_UsingDelResult.Rows) {
                        System.Data.DataRow drFormulas = dt_Formula.NewRow();
                        drFormulas["FM_QEID"] = dr["QE_ID"];
                        dt_Formula.Rows.Add(drFormulas);
                    }
                }

                dt_Formula.TableName = "T_FINANCE_FORMULAS_DEL";

                ds_SaveQpriceAndDisareaAndRelation.Tables.Add(dt_Formula);

                string strParameterDisAreaSite = JsonConvertHelper.MassDataSetConvertJson(ds_SaveQpriceAndDisareaAndRelation);

                // Quotes, dispatch relations, site rows and formula deletions are all sent in this
                // single call. A failed result goes to the branch at 484.
                System.Data.DataSet ds_SaveResult = HttpHelper.TransData(ServerName.DATAIDCSERVERNET, MethodName.saveQpriceAndDisareaAndDisprelation, strParameterDisAreaSite);

                if (Utility.IsTranOK(ds_SaveResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // On success dt_Disp is replaced by a fresh server copy and accepted, so later
                    // GetChanges calls start from that copy, and then the grids are rebound.
                    dt_Disp = OfferHelper.GetDispArea(this.strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    // On failure, rows appended to dt_Disp during this save are removed so a retry
                    // does not find them already present.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }

            catch (Exception ex)
            {
                // Any exception in the save is shown to the user and logged, and Istool is set to
                // false.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
            finally
            {
                // Runs on every return inside the try block as well as after an exception.
                this.CloseWait();
            }
        }

        /// <summary>
        /// 撤销操作方法
        /// </summary>
        public override void Revocation()
        {
            // Cancels the three data sources and rolls dt_Disp and dt_Send back to their last
            // accepted state.
            this.curDataSource1.CancelData();
            this.curDataSource2.CancelData();
            this.curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();

            // Passes false to SetReadOnly for the controls in groupControl2.
            Utility.SetReadOnly(this.groupControl2.Controls, false);

            // Moves to the first row of the active tab's grid. When this changes the focused row,
            // the FocusedRowChanged handlers below refill the send area and the detail fields.
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                gv_UsingQprice.MoveFirst();
            }
            else {
                gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// 退出操作方法
        /// </summary>
        public override void Exit()
        {
            // Asks for confirmation only when either quote table has pending changes. Choosing
            // Cancel leaves the form open, and its edits stay in place.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0) {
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

        /// <summary>
        /// Each tab switch reloads dt_Disp from the server and accepts it, so any unsaved changes
        /// to dt_Disp are dropped before the grids are rebound.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(this.strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null editor value becomes an empty string, so ToString below is safe to call and
            // the restore at 565 is skipped.
            object strId = this.txt_SendArea.EditValue == null ? string.Empty : this.txt_SendArea.EditValue;
            Form frm = null;
            // comboBoxEdit1 index 0 opens FrmEmployeeMaintain; any other index opens
            // FrmSendAreaMaintain. Both receive the fee type and the current send area id.
            if (this.comboBoxEdit1.SelectedIndex == 0)
            {
                frm = new FrmEmployeeMaintain(this.strFeeType, strId.ToString());
            }
            else {
                frm = new FrmSendAreaMaintain(this.strFeeType, strId.ToString());
            }
            frm.Owner = this;
            // The dialog is modal, so the send area list is rebound only after it closes and has
            // been disposed.
            frm.ShowDialog();
            frm.Dispose();
            BindSendArea();

            // Restores the send area that was selected before the dialog opened, after the rebind.
            if (!string.IsNullOrWhiteSpace(strId.ToString())) {
                this.txt_SendArea.EditValue = strId;
            }
        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                // Text containing "全部" skips the picker and is written to the focused row
                // unchanged.
                string strSiteText = this.me_SiteText.Text;

                if (!strSiteText.Contains("全部"))
                {
                    // The site text is parsed into a table, edited in a modal tree picker and
                    // turned back into text. Index 0 uses OfferHelper's converters with
                    // FrmDispTreeSite; other indexes use this form's converters with
                    // FrmTreeContract.
                    if (this.comboBoxEdit1.SelectedIndex == 0)
                    {
                       System.Data.DataTable dt_Result= OfferHelper.TurnDataTable(strSiteText);
                       FrmDispTreeSite frm = new FrmDispTreeSite();
                       frm.dt_result = dt_Result;
                       frm.ShowDialog();
                       dt_Result = frm.dt_result;
                       frm.Dispose();
                       strSiteText = OfferHelper.DataSiteToString(dt_Result);
                       this.me_SiteText.Text = strSiteText;
                    }
                    else
                    {
                        System.Data.DataTable dt_Result = TurnDataTable(strSiteText);
                        FrmTreeContract frmContract = new FrmTreeContract();
                        frmContract.dt_result = dt_Result;
                        frmContract.ShowDialog();
                        dt_Result = frmContract.dt_result;
                        frmContract.Dispose();
                        strSiteText = DataSiteToString(dt_Result);
                        this.me_SiteText.Text = strSiteText;
                    }
                }
                // The text is written to QDR_RELATIONSITE on the active tab's focused row. Save
                // later splits that value into site rows at 323. When no row is focused, nothing
                // is written.
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();

                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strSiteText;
                    }
                }
                if (this.tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = this.gv_OverDueQprice.GetFocusedDataRow();

                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strSiteText;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// txt_SendArea.Tag holds the column name whose value is shown in the editor. LoadDetail
        /// then fills the rest of the detail area from the same row.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            System.Data.DataRow drTemp = this.gv_UsingQprice.GetFocusedDataRow();

            if (drTemp != null) {
                this.txt_SendArea.EditValue = drTemp[this.txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(drTemp);
            }
        }

        /// <summary>
        /// Same behaviour as the handler above, for the second tab's grid.
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            System.Data.DataRow drTemp = this.gv_OverDueQprice.GetFocusedDataRow();

            if (drTemp != null)
            {
                this.txt_SendArea.EditValue = drTemp[this.txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(drTemp);
            }
        }

        /// <summary>
        /// When the editor loses focus, its text is written into QSR_RELATIONNAME of the active
        /// tab's focused row. The two branches use the field-name overload and the column overload
        /// of SetFocusedRowCellValue.
        /// </summary>
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            if (this.tabInfo.SelectedTabPageIndex == 1)
            {
                this.gv_OverDueQprice.SetFocusedRowCellValue(this.QSR_RELATIONNAME.FieldName, this.txt_SendArea.Text);
            }
            else
            {
                this.gv_UsingQprice.SetFocusedRowCellValue(this.QSR_RELATIONNAME, this.txt_SendArea.Text);
            }
        }
    }
}
