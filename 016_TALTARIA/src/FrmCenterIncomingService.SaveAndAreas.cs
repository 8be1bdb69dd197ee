/*
 * Saves and edits price quotations shown in two grids, one on each tab: current quotes in
 * gv_UsingQprice, bound to dt_usingResult, and overdue quotes in gv_OverDueQprice, bound to
 * dt_overResult. Save splits the pending rows of both tables into add, update and delete tables.
 * From those rows it brings the shared delivery-relation table dt_Disp up to date, expands each
 * relation's site text into delivery-area rows, and posts everything as one DataSet in a single
 * server call. Every failure path in Save clears Istool. Revocation rolls back pending edits, and
 * a tab switch reloads dt_Disp for strFeeType and rebinds. The button handlers open picker dialogs
 * and write the chosen names into the focused row as semicolon-joined text. TurnDataTable and
 * DataSiteToString convert between that text and rows of dt_Site.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    /// <summary>
    /// 始发中心人员收派服务费维护
    /// </summary>
    public partial class FrmCenterIncomingService : BaseFrm
    {
        /// <summary>
        /// 保存数据方法
        /// </summary>
        public override void Save()
        {
            // The wait indicator is shown before the try block, and the finally block below closes
            // it, including on the early returns inside the try.
            this.ShowWait();
            #region 数据箱获得焦点方法触发
            // Moves focus to another editor first, so the editor being typed in loses focus and
            // its leave handling (such as txt_SendArea_Leave) runs before the changed rows are
            // read.
            date_Start.Focus();//数据箱获得焦点方法触发
            #endregion
            #region 将当前行状态变为修改
            // Tab index 1 selects the overdue grid and any other index the current grid, so only
            // the grid on the visible tab is checked.
            if (tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice.SelectedRowsCount > 0 : gv_UsingQprice.SelectedRowsCount > 0)
            {
                DataRow focusedRow = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice.GetFocusedDataRow() : gv_UsingQprice.GetFocusedDataRow();

                // SetModified works only on an Unchanged row, so the guard skips Added and already
                // Modified rows; an untouched focused row is forced into the update set this way.
                if (focusedRow != null && focusedRow.RowState == DataRowState.Unchanged)
                {
                    focusedRow.SetModified();
                }
            }
            #endregion

            try
            {
                #region 非空验证
                // Validation covers only the visible tab's table, and only when it has pending
                // changes and its grid has rows; a failed ValitDataBox clears Istool and returns
                // before anything is built or sent.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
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
                    // Same check for the overdue tab; edits pending on the tab that is not visible
                    // are saved below without passing through ValitDataBox.
                    if (dt_overResult.GetChanges().GetRowCount() > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                #endregion

                #region 将本次提交的数据拆分为增删改数据集
                //取变化的数据集
                DataTable dt_result = dt_usingResult.GetChanges();
                // Changes from both tables are collected, so a save on one tab also sends the
                // edits pending on the other.
                DataTable dt_overDueResult = dt_overResult.GetChanges();

                // All three tables use dt_usingResult's schema, and overdue rows are imported into
                // the same tables; ImportRow fills columns by matching name.
                DataTable addDT = dt_usingResult.Clone();
                DataTable uptDT = dt_usingResult.Clone();
                DataTable delDT = dt_usingResult.Clone();
                //将新增、修改、逻辑删数据分出来
                if (dt_result.GetRowCount() > 0)//最终使用的报价
                {
                    // Each changed row has exactly one RowState, so it lands in exactly one of the
                    // add, update or delete tables.
                    foreach (DataRow dr in dt_result.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            addDT.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            uptDT.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row has no current values; RejectChanges on this
                            // GetChanges copy restores the original values so the imported row can
                            // still be read for its keys.
                            dr.RejectChanges();//取修改前状态的数据
                            delDT.ImportRow(dr);
                        }
                    }
                }
                if (dt_overDueResult.GetRowCount() > 0)//过期报价
                {
                    foreach (DataRow dr in dt_overDueResult.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            addDT.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            uptDT.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();//取修改前状态的数据
                            delDT.ImportRow(dr);
                        }
                    }
                } 
                #endregion

                //构建要提交到服务器的数据集

                DataSet ds = new DataSet();
                //新增、修改 合并到dt_result
                addDT.TableName = "T_FINANCE_QPRICE_ADD";
                uptDT.TableName = "T_FINANCE_QPRICE_UPT";
                delDT.TableName = "T_FINANCE_QPRICE_DEL";
                // The three quotation tables are always added, even when empty, under the names
                // the save method receives them by.
                ds.Tables.Add(addDT);
                ds.Tables.Add(uptDT);
                ds.Tables.Add(delDT);

                #region 提交报价配送区域

                //添加
                DataTable Add_T_FINANCE_DISPRELATION = dt_Disp.Clone();
                // Each change kind gets a pair of tables: relation rows with dt_Disp's schema and
                // site rows from OfferHelper.CreateDispSite.
                DataTable AddSite = OfferHelper.CreateDispSite();

                //修改
                DataTable Upt_T_FINANCE_DISPRELATION = dt_Disp.Clone();
                DataTable UptSite = OfferHelper.CreateDispSite();

                //删除
                DataTable Del_T_FINANCE_DISPRELATION = dt_Disp.Clone();
                DataTable DelSite = OfferHelper.CreateDispSite();


                // For each new quote, the first dt_Disp relation whose QDR_ID equals the quote's
                // QDA_QDRID takes the quote's relation name and site text. That marks the relation
                // Modified, so it is sent in the update pair below.
                if (addDT.GetRowCount() > 0)//新增报价
                {
                    foreach (DataRow dr in addDT.Rows)
                    {
                        #region 
                        //同一客户下的新增报价配送关系只需要插入一条配送区域
                        //根据dr找到dt_Disp里配送关系新增的那条配送关系
                        DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drDisp != null && drDisp.Length > 0)
                        {
                            drDisp[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drDisp[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }
                        #endregion

                        #region 修改阶梯报价段
                        // Asks the server how many send-area rows exist for the quote's QSA_QSRID;
                        // the answer and the site text decide QE_SITECENTERCODE.
                        Dictionary<string, string> dic_QSendArea = new Dictionary<string, string>();
                        dic_QSendArea.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string strSendArea = JsonConvertHelper.DicToTableJson(dic_QSendArea, "T_FINANCE_SENDAREA_QRY");
                        DataSet dsSendArea = HttpHelper.TransData(ServerName.BASE, MethodName.qrySENDAREA_COUNT, strSendArea);
                        if (Utility.IsTranOK(dsSendArea))
                        {
                            if (dsSendArea.Tables[0].GetRowCount() > 0)
                            {
                                // With a COUNT of 4, text containing 全部 gives 3 and other text
                                // gives 2. With a COUNT of 0, text containing 全部 gives 1 and other
                                // text leaves the column unchanged. A failed call or an empty
                                // result also leaves it unchanged.
                                if (int.Parse(dsSendArea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                        #endregion
                    }
                }
                // dt_Disp has this many rows before any new relation is appended; the failure
                // paths below remove every row past this index.
                int dispCount = dt_Disp.Rows.Count;
                // An updated quote with an empty or "0" QDA_QDRID gets a brand-new relation; the
                // others update their existing relation.
                if (uptDT.GetRowCount() > 0)//修改
                {
                    foreach (DataRow dr in uptDT.Rows)
                    {
                        //如果是新建行，另加配送区域
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            // The new relation's QDR_ID comes from a server sequence, so no row is
                            // added to dt_Disp until that value arrives.
                            DataRow newDispRow = dt_Disp.NewRow();
                            string sequenceValue = string.Empty;
                            try
                            {
                                Dictionary<string, string> dic = new Dictionary<string, string>();
                                dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                                DataSet ds_Sequence = HttpHelper.TransData(ServerName.BASE, MethodName.qryTAB_SEQUENCE, strJson);
                                if (Utility.IsTranOK(ds_Sequence) && Utility.GetRowCount(ds_Sequence) > 0)
                                {
                                    sequenceValue = ds_Sequence.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    // Without a sequence value, the relations already appended in
                                    // this loop are removed, Istool is cleared, and Save returns
                                    // without posting.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                    Istool = false;
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // The new relation takes the sequence id, the use site's name and
                            // SITE_CODE from ube_QE_USERSITENAME, the form's fee type, and a fixed
                            // QDR_RELATIONID of "1".
                            newDispRow["QDR_ID"] = sequenceValue;//新增报价ID字段
                            newDispRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            newDispRow["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            newDispRow["QDR_FEETYPE"] = strFeeType;
                            newDispRow["QDR_RELATIONID"] = "1";
                            newDispRow["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            newDispRow["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(newDispRow);

                            // Writes the new id into the quote row in uptDT so the posted update
                            // points at the relation created above; uptDT holds imported copies,
                            // so the grid's row keeps its old value.
                            dr["QDA_QDRID"] = sequenceValue;

                            #region 修改阶梯报价段
                            // Same send-area count check and QE_SITECENTERCODE rule as for new
                            // quotes.
                            Dictionary<string, string> dic_QSendArea = new Dictionary<string, string>();
                            dic_QSendArea.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string strSendArea = JsonConvertHelper.DicToTableJson(dic_QSendArea, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsSendArea = HttpHelper.TransData(ServerName.BASE, MethodName.qrySENDAREA_COUNT, strSendArea);
                            if (Utility.IsTranOK(dsSendArea))
                            {
                                if (dsSendArea.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(dsSendArea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                            #endregion
                        }
                        else//修改
                        {
                            //根据dr找到dt_Disp里配送关系修改的那条配送关系
                            DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            // An existing relation takes the quote's current relation name and
                            // site text; only the first match by QDR_ID is changed.
                            if (drDisp != null && drDisp.Length > 0)
                            {
                                drDisp[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                drDisp[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }

                            #region 修改阶梯报价段
                            Dictionary<string, string> dic_QSendArea = new Dictionary<string, string>();
                            dic_QSendArea.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string strSendArea = JsonConvertHelper.DicToTableJson(dic_QSendArea, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsSendArea = HttpHelper.TransData(ServerName.BASE, MethodName.qrySENDAREA_COUNT, strSendArea);
                            // Same QE_SITECENTERCODE rule once more, for quotes that keep their
                            // relation.
                            if (Utility.IsTranOK(dsSendArea))
                            {
                                if (dsSendArea.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(dsSendArea.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                            #endregion
                        }
                    }
                }
                // Deleting a quote deletes its first matching relation. DataRow.Delete removes an
                // Added row outright and marks any other row Deleted, so only previously saved
                // relations reach the delete pair.
                if (delDT.GetRowCount() > 0)//删除
                {
                    foreach (DataRow dr in delDT.Rows)
                    {
                        //根据dr找到dt_Disp里配送关系修改的那条配送关系
                        DataRow[] drDispDel = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drDispDel != null && drDispDel.Length > 0)
                        {
                            drDispDel[0].Delete();
                        }
                    }
                }

                //添加区域
                DataTable dtadd = dt_Disp.GetChanges(DataRowState.Added);
                // Each new relation becomes site rows. Text containing 全部 gives a single row whose
                // QDA_SITE is 全部; otherwise each parsed destination gives one row. Every site row
                // carries the relation's QDR_ID and a QDA_QEID of "1".
                if (Utility.GetRowCount(dtadd) > 0)
                {
                    foreach (DataRow dr in dtadd.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drnew = AddSite.NewRow();
                            drnew["QDA_QDRID"] = dr["QDR_ID"];
                            drnew["QDA_SITE"] = "全部";
                            drnew["QDA_QEID"] = "1";
                            AddSite.Rows.Add(drnew);
                        }
                        else
                        {
                            // OfferHelper.TurnDataTable parses the site text into rows with a
                            // DESTINATION_NAME column; when it yields no rows, the relation is
                            // still sent but without site rows.
                            DataTable dtSite = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dtSite) > 0)
                            {
                                foreach (DataRow dr_row in dtSite.Rows)
                                {
                                    DataRow drnew = AddSite.NewRow();
                                    drnew["QDA_QDRID"] = dr["QDR_ID"];
                                    drnew["QDA_SITE"] = dr_row["DESTINATION_NAME"].ToString();
                                    drnew["QDA_QEID"] = "1";
                                    AddSite.Rows.Add(drnew);
                                }
                            }
                        }

                        // The relation itself is copied into the add table after its sites,
                        // whether or not any sites were produced.
                        Add_T_FINANCE_DISPRELATION.ImportRow(dr);

                    }
                }
                //修改区域
                DataTable dtupt = dt_Disp.GetChanges(DataRowState.Modified);

                // Modified relations, including those touched by the added, updated and deleted
                // quote loops above, are expanded into UptSite the same way.
                if (Utility.GetRowCount(dtupt) > 0)
                {
                    foreach (DataRow dr in dtupt.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drnew = UptSite.NewRow();
                            drnew["QDA_QDRID"] = dr["QDR_ID"];
                            drnew["QDA_SITE"] = "全部";
                            drnew["QDA_QEID"] = "1";
                            UptSite.Rows.Add(drnew);
                        }
                        else
                        {
                            DataTable dtSite = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dtSite) > 0)
                            {
                                foreach (DataRow dr_row in dtSite.Rows)
                                {
                                    DataRow drnew = UptSite.NewRow();
                                    drnew["QDA_QDRID"] = dr["QDR_ID"];
                                    drnew["QDA_SITE"] = dr_row["DESTINATION_NAME"].ToString();
                                    drnew["QDA_QEID"] = "1";
                                    UptSite.Rows.Add(drnew);
                                }
                            }
                        }

                        Upt_T_FINANCE_DISPRELATION.ImportRow(dr);

                    }
                }

                //删除
                DataTable dtDel = dt_Disp.GetChanges(DataRowState.Deleted);
                // Deleted rows expose only their Original version, so every value is read with
                // DataRowVersion.Original. A site delete row carries just the relation id, and a
                // relation delete row carries the id, use site and fee type.
                if (Utility.GetRowCount(dtDel) > 0)
                {
                    foreach (DataRow dr in dtDel.Rows)
                    {
                        DataRow drnewS = DelSite.NewRow();
                        DataRow drnew = Del_T_FINANCE_DISPRELATION.NewRow();

                        drnewS["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];

                        drnew["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        drnew["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        drnew["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];

                        DelSite.Rows.Add(drnewS);
                        Del_T_FINANCE_DISPRELATION.Rows.Add(drnew);
                    }
                }

                //为分拆出来的增删改区域及关系数据集赋值
                AddSite.TableName = "T_FINANCE_DISAREA_ADD";
                Add_T_FINANCE_DISPRELATION.TableName = "T_FINANCE_DISPRELATION_ADD";
                UptSite.TableName = "T_FINANCE_DISAREA_UPT";
                Upt_T_FINANCE_DISPRELATION.TableName = "T_FINANCE_DISPRELATION_UPT";
                DelSite.TableName = "T_FINANCE_DISAREA_DEL";
                Del_T_FINANCE_DISPRELATION.TableName = "T_FINANCE_DISPRELATION_DEL";
                // The payload holds ten tables, three for quotes, six for relations and their
                // sites, and one for formulas, each present even when empty.
                ds.Tables.Add(AddSite);
                ds.Tables.Add(Add_T_FINANCE_DISPRELATION);
                ds.Tables.Add(UptSite);
                ds.Tables.Add(Upt_T_FINANCE_DISPRELATION);
                ds.Tables.Add(DelSite);
                ds.Tables.Add(Del_T_FINANCE_DISPRELATION);
                #endregion

                #region 提交方案

                DataTable newdt_T_FINANCE_FORMULAS = dt_Formulas.Clone();//删除方案表，根据方案明细删除
                // One formula-delete row is built per deleted quote, keyed only by its QE_ID in
                // FM_QEID.
                if (Utility.GetRowCount(delDT) > 0)//删除
                {
                    foreach (DataRow dr in delDT.Rows)
                    {
                        DataRow newdrB = newdt_T_FINANCE_FORMULAS.NewRow();
                        newdrB["FM_QEID"] = dr["QE_ID"];
                        newdt_T_FINANCE_FORMULAS.Rows.Add(newdrB);
                    }
                }
                newdt_T_FINANCE_FORMULAS.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(newdt_T_FINANCE_FORMULAS);

                #endregion

                #region 组装数据集转成Json
                // The whole DataSet is serialized and sent in one call, so every table in it is
                // posted together.
                string strData = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet dsTran = HttpHelper.TransData(ServerName.BASE, MethodName.saveQpriceAndDisareaAndDisprelation, strData);
                #endregion

                //保存成功后的处理方式
                if (Utility.IsTranOK(dsTran))
                {
                    // After a successful save dt_Disp is fetched again for the fee type and
                    // accepted, so it holds no pending rows; BindGridData then rebinds the grids.
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    #region 重新获取有变动的数据区域信息
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    #endregion
                    //绑定界面布控数据
                    BindGridData();
                }
                else
                {
                    // A failed save removes only the relations appended in this call and clears
                    // Istool; the quote tables keep their pending changes.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the server calls or int.Parse, is shown,
                // logged and clears Istool; the finally block still closes the wait indicator.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
            finally
            {
                this.CloseWait();
            }
        }
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            #region 释放更新锁
            // All three data sources are cancelled, and the pending changes in dt_Disp and dt_Send
            // are rejected, before the group's editors are made editable again.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();//配送区域
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            #endregion
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Focus returns to the first row of the grid on the visible tab, which raises that
                // grid's focused-row handler and reloads the detail editors.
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
            // Confirmation is asked only when either quotation table has pending changes; pending
            // changes in dt_Disp alone close the form without asking.
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount() > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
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
        /// 选项卡切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            #region 重新获取有变动的数据区域信息
            // On every tab change dt_Disp is rebuilt from the server and accepted, which drops any
            // of its unsaved changes, and the grids are rebound.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            #endregion
            BindGridData();
        }
        /// <summary>
        /// 选择发件区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null EditValue is treated as an empty string, and the current value is passed to
            // the modal maintenance dialog.
            object strData = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm_Send = new FrmSendAreaMaintain(strFeeType, strData.ToString());
            frm_Send.Owner = this;
            frm_Send.ShowDialog();
            frm_Send.Dispose();
            // The send-area list is rebound after the dialog closes, then the value from before
            // the dialog is put back unless it was empty or whitespace.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(strData.ToString()))
            {
                txt_SendArea.EditValue = strData;
            }
        }
        /// <summary>
        /// 选择配送区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                // Text containing 全部 skips the picker and is written to the row unchanged.
                string sData = me_SiteText.Text;
                if (!sData.Contains("全部"))
                {
                    // The site text is turned into rows to preselect the tree dialog, and the
                    // returned rows are turned back into semicolon-joined text.
                    DataTable dtResult = OfferHelper.TurnDataTable(sData);
                    FrmDispTreeSite frm_Disp = new FrmDispTreeSite();

                    frm_Disp.dt_result = dtResult;
                    frm_Disp.ShowDialog();

                    dtResult = frm_Disp.dt_result;
                    frm_Disp.Dispose();
                    sData = OfferHelper.DataSiteToString(dtResult);
                    me_SiteText.Text = sData;
                }

                // The text goes into QDR_RELATIONSITE of the focused row on the visible tab; with
                // no focused row nothing is written.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow drZone = gv_UsingQprice.GetFocusedDataRow();
                    if (drZone != null)
                    {
                        drZone["QDR_RELATIONSITE"] = sData;
                    }
                }

                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow drZone = gv_OverDueQprice.GetFocusedDataRow();
                    if (drZone != null)
                    {
                        drZone["QDR_RELATIONSITE"] = sData;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 增加运营中心选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddCenter_Click(object sender, EventArgs e)
        {
            try
            {
                string sData = memo_Center.Text;
                if (!sData.Contains("全部"))
                {
                    // Here the class's own TurnDataTable and DataSiteToString are used, matching
                    // names against dt_Site rather than going through OfferHelper.
                    DataTable dtResult = TurnDataTable(sData);
                    FrmCenterTreeSite frm_Disp = new FrmCenterTreeSite();

                    frm_Disp.dt_result = dtResult;
                    frm_Disp.ShowDialog();

                    dtResult = frm_Disp.dt_result;
                    frm_Disp.Dispose();
                    sData = DataSiteToString(dtResult);
                    memo_Center.Text = sData;
                }

                // The chosen centre text is stored in the focused row's QE_TIMELIMITED column on
                // the visible tab.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow drZone = gv_UsingQprice.GetFocusedDataRow();
                    if (drZone != null)
                    {
                        drZone["QE_TIMELIMITED"] = sData;
                    }
                }

                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow drZone = gv_OverDueQprice.GetFocusedDataRow();
                    if (drZone != null)
                    {
                        drZone["QE_TIMELIMITED"] = sData;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 字符串转DataTable
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        public DataTable TurnDataTable(string strDate)
        {
            // Returns rows of dt_Site for the names in semicolon-separated text, in the order
            // given. For " A;B;A;X; " it trims to "A;B;A;X", drops the repeated A, and returns the
            // rows for A and B when X has no SITE_NAME match. Empty or whitespace input gives an
            // empty table with dt_Site's schema.
            DataTable dt = dt_Site.Clone();

            string strparam = strDate.Trim();
            string[] strparamArray;
            DataRow[] drDispSite;
            //去除首尾的分号";"
            strparam = strparam.Trim(';');
            if (!string.IsNullOrWhiteSpace(strparam))
            {
                strparamArray = strparam.Split(';').Distinct().ToArray();
                int row = 0;
                while (row < strparamArray.Length)
                {
                    string site = strparamArray[row];
                    // Single quotes are doubled so that a site name containing one stays a valid
                    // Select filter literal; only the first match is imported.
                    drDispSite = dt_Site.Select(" SITE_NAME='" + site.Replace("'", "''") + "'");
                    if (drDispSite != null && drDispSite.Length > 0)
                    {
                        dt.ImportRow(drDispSite[0]);
                    }
                    row++;
                }
            }
            return dt;
        }
        /// <summary>
        /// 将表格转换成字符串
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public string DataSiteToString(DataTable dt)
        {
            // Joins SITE_NAME values with ";", so rows A and B give "A;B", and an empty or null
            // table gives an empty string.
            string str = string.Empty;

            if (dt.GetRowCount() > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The separator goes in only once the result is non-blank, so there is no
                    // leading ";".
                    if (!string.IsNullOrWhiteSpace(str))
                    {
                        str += ";";
                    }
                    str += dr["SITE_NAME"].ToString();
                }
            }
            return str;
        }

        /// <summary>
        /// 报价GridView 行选中后 载入数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The send-area editor takes its value from the column named by its Tag, then
            // LoadDetail fills the remaining editors from the same row.
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }
        /// <summary>
        /// 报价GridView 行选中后 加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Same loading for the overdue grid, so the shared detail editors follow whichever
            // grid changed focus.
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }
        /// <summary>
        /// 发件区域 确认后更新明细区域的发件区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            // On leaving the send-area editor, its text is written to the QSR_RELATIONNAME column
            // of the focused row in the visible tab's grid.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME,txt_SendArea.Text);
            }
        }
    }
}
