/*
 * Saves the freight quote form and keeps its supply-area pickers and send-area editor in step with
 * the focused quote row. Save splits the pending rows of the using and overdue quote tables into
 * add, update and delete sets. From those sets it derives matching changes to the
 * dispatch-relation table dt_Disp, the per-site area rows and the formula rows. It sends all ten
 * tables to the offer data server in one call and reloads dt_Disp on success. The click, focus and
 * leave handlers move values between the picker dialogs, the memo and text editors and the focused
 * row of the active tab's grid, and the two helpers at the end convert between semicolon-separated
 * site lists and site tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    public partial class FrmHeadRecSendAddendFreight : BaseFrm
    {
        /// <summary>
        /// 保存方法
        /// </summary>
        public override void Save()
        {
            ShowWait();
            date_Start.Focus();
            // Tab index 1 is the overdue quote grid; any other tab uses the in-use quote grid.
            DevExpress.XtraGrid.Views.Grid.GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow dr = gvSelect.GetFocusedDataRow();
                // An unchanged focused row is marked modified so GetChanges picks it up and it is
                // sent as an update, which also puts it through ValitDataBox below.
                if (dr != null && dr.RowState == DataRowState.Unchanged)
                {
                    dr.SetModified();
                }
            }
            try
            {

                #region 校验
                // Validation runs only for the active tab and only when its result table has
                // pending changes and its grid shows rows. A failed check clears Istool and
                // returns before anything is built.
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
                // Both tabs' pending changes are merged into the same three quote tables, so a
                // single save also sends edits left on the other tab.
                DataTable changedTable = dt_usingResult.GetChanges();
                DataTable changedTables = dt_overResult.GetChanges();

                // Clone copies only the schema. ImportRow below keeps each row's state and values
                // in these copies, so later writes to table1 and table2 reach the payload without
                // touching the grids' tables.
                DataTable table1 = dt_usingResult.Clone();//新增报价单主表
                DataTable table2 = dt_usingResult.Clone();//修改报价单主表
                DataTable table3 = dt_usingResult.Clone();//删除报价单主表

                #region 区分 报价
                if (changedTable.GetRowCount() > 0)
                {
                    foreach (DataRow dataRow in changedTable.Rows)
                    {
                        if (dataRow.RowState == DataRowState.Added)
                        {
                            table1.ImportRow(dataRow);
                        }
                        if (dataRow.RowState == DataRowState.Modified)
                        {
                            table2.ImportRow(dataRow);
                        }
                        if (dataRow.RowState == DataRowState.Deleted)
                        {
                            // The fields of a deleted row cannot be read. Rejecting the deletion
                            // on this GetChanges copy restores its values so the row can be
                            // imported, and dt_usingResult keeps its own deleted row.
                            dataRow.RejectChanges();//把删除的行还原
                            table3.ImportRow(dataRow);
                        }
                    }
                }
                if (changedTables.GetRowCount() > 0)
                {
                    foreach (DataRow dataRow in changedTables.Rows)
                    {
                        if (dataRow.RowState == DataRowState.Added)
                        {
                            table1.ImportRow(dataRow);
                        }
                        if (dataRow.RowState == DataRowState.Modified)
                        {
                            table2.ImportRow(dataRow);
                        }
                        if (dataRow.RowState == DataRowState.Deleted)
                        {
                            dataRow.RejectChanges();//把删除的行还原
                            table3.ImportRow(dataRow);
                        }
                    }
                }

                DataSet dataSet = new DataSet();

                table1.TableName = "T_FINANCE_QPRICE_ADD";
                table2.TableName = "T_FINANCE_QPRICE_UPT";
                table3.TableName = "T_FINANCE_QPRICE_DEL";

                dataSet.Tables.Add(table1);
                dataSet.Tables.Add(table2);
                dataSet.Tables.Add(table3);
                #endregion

                #region  区分 供应商范围

                // Each relation change gets a paired area table: DISPRELATION rows hold one
                // supplier relation, and DISAREA rows hold one site each for that relation, linked
                // through QDA_QDRID.
                DataTable addtable = dt_Disp.Clone();
                DataTable awardtable = OfferHelper.CreateDispSite();
                DataTable updatetable = dt_Disp.Clone();//修改报价单明细
                DataTable uptAwardtable = OfferHelper.CreateDispSite();
                DataTable deletetable = dt_Disp.Clone();//删除报价单明细
                DataTable delAwardtable = OfferHelper.CreateDispSite();

                if (table1.GetRowCount() > 0)
                {
                    foreach (DataRow dataRow in table1.Rows)
                    {
                        // A new quote that already points at a dispatch relation copies its
                        // supplier name and site list onto that dt_Disp row, which then shows up
                        // in the Modified set collected further down.
                        DataRow[] drarr = dt_Disp.Select(" QDR_ID='" + dataRow["QDA_QDRID"].ToString() + "'");
                        if (drarr != null && drarr.Length > 0)
                        {
                            drarr[0]["QDR_RELATIONNAME"] = dataRow["QDR_RELATIONNAME"];
                            drarr[0]["DISPSITENAME"] = dataRow["QDR_RELATIONSITE"];
                        }

                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("QSA_QSRID", dataRow["QSA_QSRID"].ToString());
                        string mainparam = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                        // The server returns a COUNT for the quote's send area, and that count
                        // together with the site list picks QE_SITECENTERCODE. With COUNT 5 and a
                        // list containing 全部 the code is 3, and with COUNT 5 and no 全部 it is 2.
                        // With COUNT 0 and 全部 it is 1, and with COUNT 0 and no 全部 the field is
                        // left as it was. A failed or empty reply also leaves it unchanged.
                        DataSet dss = HttpHelper.TransData(ServerName.K9OfferDataServer, MethodName.qrySENDAREA_COUNT, mainparam);
                        if (Utility.IsTranOK(dss))
                        {
                            if (Utility.GetRowCount(dss.Tables[0]) > 0)
                            {
                                if (int.Parse(dss.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    //默认
                                    if (dataRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dataRow["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        dataRow["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else
                                {
                                    //部分
                                    if (dataRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dataRow["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                    }
                }

                // Row count taken before any relation rows are appended. Each failure path below
                // removes rows from this index onward, so the rows added during this save are
                // dropped and the rows that were there before stay.
                int dispCount = dt_Disp.Rows.Count;
                if (table2.GetRowCount() > 0)
                {
                    foreach (DataRow dataRow in table2.Rows)
                    {
                        // An empty or "0" QDA_QDRID means the updated quote has no dispatch
                        // relation yet, so one is created here.
                        if (string.IsNullOrWhiteSpace(dataRow["QDA_QDRID"].ToString()) || dataRow["QDA_QDRID"].ToString() == "0")
                        {
                            //供应商分配表中没有数据
                            DataRow addsendarea = dt_Disp.NewRow();
                            string disarestr = string.Empty;
                            try
                            {
                                Dictionary<string, string> dicr = new Dictionary<string, string>();
                                dicr.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicr.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string tipsdata = JsonConvertHelper.DicToTableJson(dicr, "TAB_SEQUENCE_QRY");
                                // The new relation's QDR_ID comes from the server sequence. If the
                                // call fails or returns no row, the whole save is abandoned before
                                // any data is sent.
                                DataSet ds_ID = HttpHelper.TransData(ServerName.K9OfferDataServer, MethodName.qryTAB_SEQUENCE, tipsdata);
                                if (Utility.IsTranOK(ds_ID) && Utility.GetRowCount(ds_ID) > 0)
                                {
                                    disarestr = ds_ID.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                            // The new relation takes its use-site name and code from the current
                            // site editor and the form's fee type. Its ID is then written back
                            // into the quote row as QDA_QDRID, which links the two records in the
                            // same payload.
                            addsendarea["QDR_ID"] = disarestr;
                            addsendarea["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            addsendarea["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();//区域
                            addsendarea["QDR_FEETYPE"] = strFeeType;//2为采购、3为物流
                            addsendarea["QDR_RELATIONID"] = "1";//供应商
                            addsendarea["QDR_RELATIONNAME"] = dataRow["QDR_RELATIONNAME"];
                            addsendarea["DISPSITENAME"] = dataRow["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(addsendarea);
                            dataRow["QDA_QDRID"] = disarestr;

                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("QSA_QSRID", dataRow["QSA_QSRID"].ToString());
                            string mainparam = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                            DataSet dss = HttpHelper.TransData(ServerName.K9OfferDataServer, MethodName.qrySENDAREA_COUNT, mainparam);
                            if (Utility.IsTranOK(dss))
                            {
                                if (Utility.GetRowCount(dss.Tables[0]) > 0)
                                {
                                    if (int.Parse(dss.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        //默认
                                        if (dataRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dataRow["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            dataRow["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        //部分
                                        if (dataRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dataRow["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            // A quote that is already linked only pushes its supplier name and
                            // site list onto its relation row. The site-centre code is worked out
                            // by the same COUNT rule as for new quotes.
                            DataRow[] drarr = dt_Disp.Select(" QDR_ID='" + dataRow["QDA_QDRID"].ToString() + "'");
                            if (drarr != null && drarr.Length > 0)
                            {
                                drarr[0]["QDR_RELATIONNAME"] = dataRow["QDR_RELATIONNAME"];
                                drarr[0]["DISPSITENAME"] = dataRow["QDR_RELATIONSITE"];
                            }

                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("QSA_QSRID", dataRow["QSA_QSRID"].ToString());
                            string mainparam = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                            DataSet dss = HttpHelper.TransData(ServerName.K9OfferDataServer, MethodName.qrySENDAREA_COUNT, mainparam);
                            if (Utility.IsTranOK(dss))
                            {
                                if (Utility.GetRowCount(dss.Tables[0]) > 0)
                                {
                                    if (int.Parse(dss.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        //默认
                                        if (dataRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dataRow["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            dataRow["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        //部分
                                        if (dataRow["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dataRow["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Deleting a quote deletes its dispatch relation. The relation is then picked up
                // by the Deleted change set below.
                if (table3.GetRowCount() > 0)
                {
                    foreach (DataRow dataRow in table3.Rows)
                    {
                        DataRow[] drarr = dt_Disp.Select(" QDR_ID='" + dataRow["QDA_QDRID"].ToString() + "'");
                        if (drarr != null && drarr.Length > 0)
                        {
                            drarr[0].Delete();
                        }
                    }
                }
                //勾选的供应商范围
                DataTable adds = dt_Disp.GetChanges(DataRowState.Added);
                if (Utility.GetRowCount(adds) > 0)
                {
                    foreach (DataRow dr in adds.Rows)
                    {
                        // A site list containing 全部 becomes a single 全部 area row. Any other list
                        // is parsed by OfferHelper.TurnDataTable into one area row per
                        // DESTINATION_NAME, so "A;B" yields two rows for the same QDR_ID.
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            //插一笔全部  
                            DataRow areadr = awardtable.NewRow();
                            areadr["QDA_QDRID"] = dr["QDR_ID"];
                            areadr["QDA_SITE"] = "全部";
                            areadr["QDA_QEID"] = "1";//表示供应商
                            awardtable.Rows.Add(areadr);
                        }
                        else
                        {
                            DataTable dts = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dts) > 0)
                            {
                                foreach (DataRow dd in dts.Rows)
                                {
                                    //插几笔分配区域                           
                                    DataRow areadr = awardtable.NewRow();
                                    areadr["QDA_QDRID"] = dr["QDR_ID"];
                                    areadr["QDA_SITE"] = dd["DESTINATION_NAME"].ToString();
                                    areadr["QDA_QEID"] = "1";//表示供应商
                                    awardtable.Rows.Add(areadr);

                                }
                            }
                        }

                        addtable.ImportRow(dr);

                    }
                }
                // Modified relations build their area rows by the same rule as added ones, into
                // the update area table.
                DataTable updates = dt_Disp.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(updates) > 0)
                {
                    foreach (DataRow dr in updates.Rows)
                    {

                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            //插一笔全部
                            DataRow areadr = uptAwardtable.NewRow();
                            areadr["QDA_QDRID"] = dr["QDR_ID"];
                            areadr["QDA_SITE"] = "全部";
                            areadr["QDA_QEID"] = "1";//表示供应商
                            uptAwardtable.Rows.Add(areadr);
                        }
                        else
                        {
                            DataTable dts = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dts) > 0)
                            {
                                foreach (DataRow dd in dts.Rows)
                                {
                                    //插几笔分配区域                           
                                    DataRow areadr = uptAwardtable.NewRow();
                                    areadr["QDA_QDRID"] = dr["QDR_ID"];
                                    areadr["QDA_SITE"] = dd["DESTINATION_NAME"].ToString();
                                    areadr["QDA_QEID"] = "1";//表示供应商
                                    uptAwardtable.Rows.Add(areadr);

                                }
                            }
                        }
                        updatetable.ImportRow(dr);

                    }
                }

                // Deleted rows only expose their Original version, so the key, use site and fee
                // type are read from it. Each deleted relation yields one area delete row keyed by
                // QDA_QDRID and one relation delete row.
                DataTable deletes = dt_Disp.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(deletes) > 0)
                {
                    foreach (DataRow dr in deletes.Rows)
                    {
                        DataRow areadr = delAwardtable.NewRow();
                        DataRow areadrs = deletetable.NewRow();
                        areadr["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        areadrs["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        areadrs["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        areadrs["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        delAwardtable.Rows.Add(areadr);
                        deletetable.Rows.Add(areadrs);
                    }
                }

                awardtable.TableName = "T_FINANCE_DISAREA_ADD";
                addtable.TableName = "T_FINANCE_DISPRELATION_ADD";
                uptAwardtable.TableName = "T_FINANCE_DISAREA_UPT";
                updatetable.TableName = "T_FINANCE_DISPRELATION_UPT";
                delAwardtable.TableName = "T_FINANCE_DISAREA_DEL";
                deletetable.TableName = "T_FINANCE_DISPRELATION_DEL";


                dataSet.Tables.Add(awardtable);
                dataSet.Tables.Add(addtable);
                dataSet.Tables.Add(uptAwardtable);
                dataSet.Tables.Add(updatetable);
                dataSet.Tables.Add(delAwardtable);
                dataSet.Tables.Add(deletetable);
                #endregion

                #region 处理公式
                // Each deleted quote adds a formula delete row keyed by its QE_ID. Added and
                // modified quotes send no formula rows.
                DataTable delforms = dt_Formulas.Clone();
                if (table3.GetRowCount() > 0)
                {
                    foreach (DataRow dr in table3.Rows)
                    {
                        DataRow newrow = delforms.NewRow();
                        newrow["FM_QEID"] = dr["QE_ID"];
                        delforms.Rows.Add(newrow);
                    }
                }
                delforms.TableName = "T_FINANCE_FORMULAS_DEL";
                dataSet.Tables.Add(delforms);

                #endregion

                //修改的数据集转成JSON字符串
                string JsonData = JsonConvertHelper.MassDataSetConvertJson(dataSet);
                // All quote, relation, area and formula tables travel in one request. The local
                // tables are only reloaded after the server reports success.
                DataSet ds = HttpHelper.TransData(ServerName.K9OfferDataServer, MethodName.saveQpriceAndDisareaAndDisprelation, JsonData);
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // dt_Disp is replaced with a fresh server copy and accepted, so the Added,
                    // Modified and Deleted sets built for this save do not carry over to the next
                    // one.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    // On a failed save only the relation rows appended in this call are removed.
                    // The quote tables keep their pending changes, so the user can try again.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    //保存失败
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including int.Parse on the COUNT value or a missing column, is
                // shown, logged and clears Istool. The finally block closes the wait dialog on
                // every path, including the early returns.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
            finally
            {
                CloseWait();
            }
        }

        /// <summary>
        /// Undo discards the edits in the three bound data sources and in the relation and
        /// send-area tables, and makes the detail controls in groupControl2 editable again.
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();

            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);

            // Focus moves to the first row of the active tab's grid. If that changes the focused
            // row, the FocusedRowChanged handlers below reload the detail editors.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                gv_OverDueQprice.MoveFirst();
            }
        }

        public override void Exit()
        {
            // The close prompt appears only when either quote table has pending changes.
            // Cancelling it leaves the form open.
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

        /// <summary>
        /// Switching tabs discards any unsaved relation changes, because dt_Disp is reloaded from
        /// the server for the current fee type and accepted before the grids are rebound.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            //每次切换产品类型都会找到该用户全部的供应商范围，供应商是空，区域就是空，根据标签来判断切换标签后要回去重绑定一下供应商范围
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }
        /// <summary>
        /// The send-area maintenance dialog opens modally with the fee type and the current value.
        /// The list is rebound afterwards and the earlier value is put back if it was not blank, so
        /// the editor keeps its selection across the refresh.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            //发货区域
            object txt_sendarea = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain sendAreaM = new FrmSendAreaMaintain(strFeeType, txt_sendarea.ToString());
            sendAreaM.Owner = this;
            sendAreaM.ShowDialog();
            sendAreaM.Dispose();
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(txt_sendarea.ToString()))
            {
                txt_SendArea.EditValue = txt_sendarea;
            }
        }
        /// <summary>
        /// A site list containing 全部 skips the picker and is written back unchanged. Any other list
        /// is turned into site rows, preloaded into the tree picker, and its result is joined back
        /// into a semicolon string.
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                //方法一：选择层级结构的供应商分类
                string data = me_SiteText.Text;
                if (!data.Contains("全部"))
                {
                    DataTable dt_Site = OfferHelper.TurnDataTable(data);

                    FrmDispTreeSite disp = new FrmDispTreeSite();
                    disp.dt_result = dt_Site;
                    disp.ShowDialog();

                    dt_Site = disp.dt_result;
                    disp.Dispose();
                    data = OfferHelper.DataSiteToString(dt_Site);
                    me_SiteText.Text = data;
                }

                // The resulting list goes into QDR_RELATIONSITE of the active tab's focused row,
                // so Save later sees that row as modified.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = data;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = data;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Works like btn_AddDisArea_Click, but uses the centre tree picker and this class's own
        /// TurnDataTable and DataSiteToString. It writes the list into QE_TIMELIMITED of the
        /// focused row.
        /// </summary>
        private void btn_AddCenter_Click(object sender, EventArgs e)
        {
            try
            {
                string data = memo_Center.Text;
                if (!data.Contains("全部"))
                {
                    DataTable dt_Site = TurnDataTable(data);

                    FrmCenterTreeSite disp = new FrmCenterTreeSite();
                    disp.dt_result = dt_Site;
                    disp.ShowDialog();

                    dt_Site = disp.dt_result;
                    disp.Dispose();
                    data = DataSiteToString(dt_Site);
                    memo_Center.Text = data;
                }

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QE_TIMELIMITED"] = data;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QE_TIMELIMITED"] = data;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds rows from dt_Site for each name in the semicolon list. Outer spaces and
        /// semicolons are trimmed and duplicates are dropped before the lookup, so " A;B;A; "
        /// becomes [A, B]. Names with no matching SITE_NAME are skipped, and a blank input returns
        /// an empty table with dt_Site's schema.
        /// </summary>
        public DataTable TurnDataTable(string strDate)
        {
            DataTable dt_result = dt_Site.Clone();
            string data = strDate.Trim();
            if (!string.IsNullOrWhiteSpace(strDate))
            {
                //供应商范围  "XXXX;XXXX;Xxxxx;XXX"
                string sequid = data.Trim().Trim(';');
                if (!string.IsNullOrWhiteSpace(sequid))
                {
                    string[] arr = sequid.Split(';').Distinct().ToArray();
                    for (int i = 0; i < arr.Length; i++)
                    {
                        string sid = arr[i];
                        DataRow[] dr_one = dt_Site.Select(" SITE_NAME='" + sid + "'");

                        if (dr_one != null && dr_one.Length > 0)
                        {
                            // Only the first match for each name is imported.
                            dt_result.ImportRow(dr_one[0]);
                        }
                    }
                }
            }
            return dt_result;
        }
        /// <summary>
        /// Joins SITE_NAME values with ";" in row order, so rows A and B give "A;B" and an empty
        /// table gives an empty string. A separator is added only once the result so far is not
        /// blank.
        /// </summary>
        public string DataSiteToString(DataTable dt)
        {
            string result = string.Empty;
            if (dt.GetRowCount() > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        result += ";";
                    }
                    result += dr["SITE_NAME"].ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// The send-area editor's Tag holds the column name it mirrors. That column's value is
        /// copied into the editor before LoadDetail fills the rest of the detail area from the row.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        /// <summary>
        /// Leaving the send-area editor writes its text into the QSR_RELATIONNAME column of the
        /// active tab's focused row. This keeps the row in step with what was typed or picked.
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
