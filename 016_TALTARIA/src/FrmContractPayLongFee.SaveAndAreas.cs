/*
 * Saves the long-term contract quote form and manages its delivery-area links. Save gathers
 * pending changes from both quote grids into add, update and delete tables, and syncs the shared
 * dt_Disp relation table with them: it fetches new relation IDs and send-area counts from the
 * server along the way. It then expands each relation into per-site rows and sends all of it in
 * one request. Revocation and Exit work from the same change tracking. The remaining handlers move
 * text between the focused grid row, the send-area editor and the site text box, using
 * TurnDataTable and DataSiteToString to convert between a semicolon-separated name list and
 * employee rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;

namespace TALTARIA
{
    public partial class FrmContractPayLongFee : BaseFrm
    {

        #region   ---------保存----------
        /// <summary>
        /// Each early exit clears Istool; returns inside the try still reach the finally, so the
        /// wait form shown first is always closed.
        /// </summary>
        public override void Save()
        {
            ShowWait();
            // Focus moves off the grids so an open in-place editor is left before the tables are
            // read.
            date_Start.Focus();

            #region 保存
            // Marking the focused row Modified makes GetChanges include it, so it is re-sent and
            // its site-center code recomputed even if the user edited nothing.
            DataRow dr_current = gv_UsingQprice.GetFocusedDataRow();
            if (gv_UsingQprice.SelectedRowsCount > 0)
            {
                if (dr_current != null && dr_current.RowState == DataRowState.Unchanged)
                {
                    dr_current.SetModified();
                }
            }
            try
            {
                //保存报价单头数据
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Validation runs only for the visible tab, and only when that tab's table has
                    // pending changes and its grid shows rows.
                    if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (ValitDataBox() == false)
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (Utility.GetRowCount(dt_overResult.GetChanges()) > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (ValitDataBox() == false)
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                #region 分类数据

                // GetChanges returns copies, so the RejectChanges calls below do not touch the
                // bound tables; both tabs' changes go into one set of tables cloned from
                // dt_usingResult.
                DataTable all_add = dt_usingResult.GetChanges();
                DataTable overUsing_add = dt_overResult.GetChanges();

                DataTable usingResult_Add = dt_usingResult.Clone();
                DataTable usingResult_Upt = dt_usingResult.Clone();
                DataTable usingResult_Del = dt_usingResult.Clone();
                if (Utility.GetRowCount(all_add) > 0)
                {
                    foreach (DataRow row in all_add.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            usingResult_Add.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            usingResult_Upt.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row has no current values to read, so it is restored in
                            // the copy first; the imported row then still carries QDA_QDRID and
                            // QE_ID for the relation and formula deletes below.
                            row.RejectChanges();
                            usingResult_Del.ImportRow(row);
                        }
                    }
                }
                if (Utility.GetRowCount(overUsing_add) > 0)
                {
                    foreach (DataRow row in overUsing_add.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            usingResult_Add.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            usingResult_Upt.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            usingResult_Del.ImportRow(row);
                        }
                    }
                }
                // Every table added to ds becomes one named part of the single save request built
                // at the end.
                DataSet ds = new DataSet();
                usingResult_Add.TableName = "T_FINANCE_QPRICE_ADD";
                usingResult_Upt.TableName = "T_FINANCE_QPRICE_UPT";
                usingResult_Del.TableName = "T_FINANCE_QPRICE_DEL";
                ds.Tables.Add(usingResult_Add);
                ds.Tables.Add(usingResult_Upt);
                ds.Tables.Add(usingResult_Del);

                // Each kind of change produces a pair of tables: the relation rows cloned from
                // dt_Disp and the per-site rows from OfferHelper.CreateDispSite.
                DataTable dt_DispArea_Add = dt_Disp.Clone();
                DataTable dt_DispArea_Add2 = OfferHelper.CreateDispSite();

                DataTable dt_DispArea_Upt = dt_Disp.Clone();
                DataTable dt_DispArea_Upt2 = OfferHelper.CreateDispSite();

                DataTable dt_DispArea_Del = dt_Disp.Clone();
                DataTable dt_DispArea_Del2 = OfferHelper.CreateDispSite();

               
                if (Utility.GetRowCount(usingResult_Add) > 0)
                {
                    foreach (DataRow row in usingResult_Add.Rows)
                    {
                        // An added quote row already pointing at a relation copies its name and
                        // site text onto that dt_Disp row, which then shows up as Modified below.
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            rows[0]["QDR_RELATIONNAME"] =row["QDR_RELATIONNAME"];
                            rows[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                        }

                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                        string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                        // The count decides QE_SITECENTERCODE: count above zero gives 3 if the
                        // site text contains "全部", else 2; count zero with "全部" gives 1; count
                        // zero without it leaves the value alone. A failed call also leaves it
                        // unchanged.
                        DataSet result = HttpHelper.TransData(ServerName.ReceiveMsg,MethodName.qrySENDAREA_COUNT, strJson);
                        if (Utility.IsTranOK(result))
                        {
                            if (Utility.GetRowCount(result.Tables[0]) > 0)
                            {
                                // A non-numeric COUNT makes int.Parse throw, which the outer catch
                                // reports.
                                if (int.Parse( result.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {//改行的发件网点类型是跨网点 
                                    if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        row["QE_SITECENTERCODE"] = 3;//有发派网点而且是全网
                                    }
                                    else
                                    {
                                        row["QE_SITECENTERCODE"] = 2;//有发派网点
                                    }
                                }
                                else
                                {
                                    if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {//改行的发件网点类型是跨网全网
                                        row["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                    }
                }
                // Rows appended to dt_Disp from here on sit at index dispCount and above, so each
                // failure path can drop them with RemoveAt and undo only this save's additions.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(usingResult_Upt) > 0)
                {
                    foreach (DataRow row in usingResult_Upt.Rows)
                    {
                        // A blank or "0" QDA_QDRID means the updated quote row has no relation
                        // yet, so a new relation row is created for it.
                        if (string.IsNullOrWhiteSpace(row["QDA_QDRID"].ToString()) || row["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow newrow = dt_Disp.NewRow();
                            string dispareaid = string.Empty;
                            try
                            {
                                Dictionary<string, string> dic = new Dictionary<string, string>();
                                dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                                // The new QDR_ID comes from the server sequence for
                                // T_FINANCE_DISPRELATION; a thrown call or an empty value aborts
                                // the whole save.
                                DataSet dsresult = HttpHelper.TransData(ServerName.ReceiveMsg,MethodName.qryTAB_SEQUENCE, json);
                                if (Utility.IsTranOK(dsresult))
                                {
                                    if (Utility.GetRowCount(dsresult) > 0)
                                    {
                                        dispareaid = dsresult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            if (string.IsNullOrWhiteSpace(dispareaid))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // The relation takes the using site from ube_QE_USERSITENAME and the
                            // form's fee type, with QDR_RELATIONID fixed at "1".
                            newrow["QDR_ID"] = dispareaid;
                            newrow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            newrow["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            newrow["QDR_FEETYPE"] = strFeeType;//长短期的合同标识1
                            newrow["QDR_RELATIONID"] = "1";
                            newrow["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                            newrow["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(newrow);
                            // Writing the new ID back onto the quote row lets the server join the
                            // saved quote to the relation row sent in the same request.
                            row["QDA_QDRID"] = dispareaid;
                            Dictionary<string, string> dic2 = new Dictionary<string, string>();
                            dic2.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                            string strJson = JsonConvertHelper.DicToTableJson(dic2, "T_FINANCE_SENDAREA_QRY");
                            // Same site-center code rule as for added rows.
                            DataSet result = HttpHelper.TransData(ServerName.ReceiveMsg,MethodName.qrySENDAREA_COUNT, strJson);
                            if (Utility.IsTranOK(result))
                            {
                                if (Utility.GetRowCount(result.Tables[0]) > 0)
                                {
                                    if (int.Parse(result.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {//改行的发件网点类型是跨网点 
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            row["QE_SITECENTERCODE"] = 3;//有发派网点而且是全网
                                        }
                                        else
                                        {
                                            row["QE_SITECENTERCODE"] = 2;//有发派网点
                                        }
                                    }
                                    else
                                    {
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {//改行的发件网点类型是跨网全网
                                            row["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // An updated row with an existing link only refreshes the linked
                            // relation's name and site text, then reruns the site-center code
                            // rule.
                            DataRow[] rows = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                            if (rows != null && rows.Length > 0)
                            {
                                rows[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                                rows[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                            }

                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                            string strJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                            DataSet result = HttpHelper.TransData(ServerName.ReceiveMsg,MethodName.qrySENDAREA_COUNT, strJson);
                            if (Utility.IsTranOK(result))
                            {
                                if (Utility.GetRowCount(result.Tables[0]) > 0)
                                {
                                    if (int.Parse(result.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {//改行的发件网点类型是跨网点 
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            row["QE_SITECENTERCODE"] = 3;//有发派网点而且是全网
                                        }
                                        else
                                        {
                                            row["QE_SITECENTERCODE"] = 2;//有发派网点
                                        }
                                    }
                                    else
                                    {
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {//改行的发件网点类型是跨网全网
                                            row["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (Utility.GetRowCount(usingResult_Del)>0)
                {
                    foreach (DataRow row in usingResult_Del.Rows)
                    {
                        // Marking the linked relation Deleted puts it into the delete tables built
                        // next; an unmatched QDA_QDRID deletes nothing.
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            rows[0].Delete();
                        }
                    }
                }
                // This picks up both the relations appended above and any added to dt_Disp before
                // Save ran.
                DataTable dt_dispareaAdd = dt_Disp.GetChanges(DataRowState.Added);
                if (Utility.GetRowCount(dt_dispareaAdd) > 0)
                {

                    foreach (DataRow dr in dt_dispareaAdd.Rows)
                    {
                        // A "全部" site text becomes a single site row holding "全部"; any other text
                        // becomes one site row per matched employee. For example "A;B;A" gives two
                        // rows, A and B.
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drnew = dt_DispArea_Add2.NewRow();
                            drnew["QDA_QDRID"] = dr["QDR_ID"];
                            drnew["QDA_SITE"] = "全部";
                            drnew["QDA_QEID"] = "1";
                            dt_DispArea_Add2.Rows.Add(drnew);
                        }
                        else
                        {
                            DataTable dt = TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt) > 0)
                            {
                                foreach (DataRow dr2 in dt.Rows)
                                {
                                    DataRow drnew = dt_DispArea_Add2.NewRow();
                                    drnew["QDA_QDRID"] = dr["QDR_ID"];
                                    drnew["QDA_SITE"] = dr2["EMPLOYEE_NAME"].ToString();
                                    drnew["QDA_QEID"] = "1";
                                    dt_DispArea_Add2.Rows.Add(drnew);
                                }
                            }
                        }
                        // The relation row is sent even when no names match and no site rows are
                        // produced.
                        dt_DispArea_Add.ImportRow(dr);
                    }
                }

                // Modified relations are expanded into site rows the same way as added ones.
                DataTable dt_dispareaUpt = dt_Disp.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dt_dispareaUpt) > 0)
                {

                    foreach (DataRow dr in dt_dispareaUpt.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drnew = dt_DispArea_Upt2.NewRow();
                            drnew["QDA_QDRID"] = dr["QDR_ID"];
                            drnew["QDA_SITE"] = "全部";
                            drnew["QDA_QEID"] = "1";
                            dt_DispArea_Upt2.Rows.Add(drnew);
                        }
                        else
                        {
                            DataTable dt = TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt) > 0)
                            {
                                foreach (DataRow dr2 in dt.Rows)
                                {
                                    DataRow drnew = dt_DispArea_Upt2.NewRow();
                                    drnew["QDA_QDRID"] = dr["QDR_ID"];
                                    drnew["QDA_SITE"] = dr2["EMPLOYEE_NAME"].ToString();
                                    drnew["QDA_QEID"] = "1";
                                    dt_DispArea_Upt2.Rows.Add(drnew);
                                }
                            }
                        }
                        dt_DispArea_Upt.ImportRow(dr);
                    }
                }

                // Deleted rows only expose Original values, so the ID, using site and fee type are
                // read through DataRowVersion.Original.
                DataTable dt_dispareaDel = dt_Disp.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dt_dispareaDel) > 0)
                {
                    foreach (DataRow dr in dt_dispareaDel.Rows)
                    {
                        DataRow drnew = dt_DispArea_Del2.NewRow();
                        DataRow drnew2 = dt_DispArea_Del.NewRow();
                        drnew["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        drnew2["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        drnew2["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        drnew2["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        dt_DispArea_Del2.Rows.Add(drnew);
                        dt_DispArea_Del.Rows.Add(drnew2);
                    }
                }

                dt_DispArea_Add2.TableName = "T_FINANCE_DISAREA_ADD";
                dt_DispArea_Add.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_DispArea_Upt2.TableName = "T_FINANCE_DISAREA_UPT";
                dt_DispArea_Upt.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_DispArea_Del2.TableName = "T_FINANCE_DISAREA_DEL";
                dt_DispArea_Del.TableName = "T_FINANCE_DISPRELATION_DEL";
                ds.Tables.Add(dt_DispArea_Add2);
                ds.Tables.Add(dt_DispArea_Add);
                ds.Tables.Add(dt_DispArea_Upt2);
                ds.Tables.Add(dt_DispArea_Upt);
                ds.Tables.Add(dt_DispArea_Del2);
                ds.Tables.Add(dt_DispArea_Del);

                // Each deleted quote row also sends a formula delete keyed by its QE_ID.
                DataTable dt_FormulasDel = dt_Formulas.Clone();
                DataRow row2;
                if (Utility.GetRowCount(usingResult_Del) > 0)
                {
                    foreach (DataRow row in usingResult_Del.Rows)
                    {
                        row2 = dt_FormulasDel.NewRow();
                        row2["FM_QEID"] = row["QE_ID"];
                        dt_FormulasDel.Rows.Add(row2);
                    }
                }
                dt_FormulasDel.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dt_FormulasDel);


                #endregion

                // All ten tables go out as one JSON payload in a single call.
                string strData = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet result2 = HttpHelper.TransData(ServerName.ReceiveMsg,MethodName.saveQpriceAndDisareaAndDisprelation, strData);
                if (Utility.IsTranOK(result2))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After success, dt_Disp is reloaded from the server and marked unchanged, so
                    // the next save starts from a clean baseline.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
            finally
            {
                CloseWait();
            }
            #endregion
        }
        #endregion

        //---------------------撤销--------------
        public override void Revocation()
        {
            // Undo goes through the three data sources and the two local tables; groupControl2's
            // controls are passed false through Utility.SetReadOnly.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();

            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls,false);
            // Moving to the first row of the visible grid reruns its FocusedRowChanged handler
            // whenever focus changes, refreshing the send-area editor.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                gv_OverDueQprice.MoveFirst();
            }
        }

        #region  ------------------退出----------

        public override void Exit()
        {
            // Only the two quote tables are checked for unsaved work; choosing Cancel keeps the
            // form open.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }
        #endregion

        #region  ---------------选项tab改变事件----------

        /// <summary>
        /// Each tab switch reloads dt_Disp from the server, dropping any unsaved local edits to it.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }
        #endregion

        #region --------------新增派件站点---------

        /// <summary>
        /// The dialog is modal. Afterwards the send-area list is rebound, and the value captured
        /// beforehand is put back unless it was blank.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            object objInitValue = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, objInitValue.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(objInitValue.ToString()))
            {
                txt_SendArea.EditValue = objInitValue;
            }
        }
        #endregion

        #region ---------------新增派送区域-------

        /// <summary>
        /// Site text containing "全部" skips the picker and is written to the row as is. Any other
        /// text becomes employee rows for FrmTreeContract and is joined back from its result, so
        /// "A;B" might return as "A;C".
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strDate = me_SiteText.Text;

                if (!strDate.Contains("全部"))
                {
                    DataTable dt = TurnDataTable(strDate);

                    FrmTreeContract frm = new FrmTreeContract();
                    frm.dt_result = dt;
                    frm.ShowDialog();
                    dt = frm.dt_result;
                    strDate = DataSiteToString(dt);

                    me_SiteText.Text = strDate;
                }

                // The text goes to the focused row of whichever tab is visible; no focused row
                // means nothing is written.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strDate;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strDate;
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region   -----------------字符串转化为DataTable-----

        /// <summary>
        /// Builds rows with dt_Emp's schema from a semicolon list. Outer whitespace and semicolons
        /// are trimmed, then duplicates and blanks are dropped. For example " A;;B;A; " becomes
        /// "A;;B;A", and then A and B are looked up.
        /// </summary>
        private DataTable TurnDataTable(string strDate)
        {
            DataTable dt = dt_Emp.Clone();
            string str = strDate.Trim();
            strDate = str.Trim(';');
            if (!string.IsNullOrWhiteSpace(strDate))
            {
                string[] sArray = strDate.Split(';').Distinct().ToArray();


                foreach (string strEmp in sArray)
                {
                    if (string.IsNullOrWhiteSpace(strEmp)) continue;
                    // Matching is a contains-LIKE, and only the first hit is kept, so a short name
                    // can pick up a longer one that contains it; names with no hit are silently
                    // dropped.
                    DataRow[] dr = dt_Emp.Select(" EMPLOYEE_NAME like '%" + EscapeLikeValue(strEmp) + "%'");

                    if (dr != null && dr.Length > 0)
                    {
                        dt.ImportRow(dr[0]);
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// Escapes a value for a DataTable LIKE filter. Wildcards and brackets are bracket-wrapped
        /// and single quotes doubled, so "a%b'c" becomes "a[%]b''c".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }
        #endregion

        #region ----------------DataTable转化为字符串--------------

        /// <summary>
        /// The inverse of TurnDataTable: joins EMPLOYEE_NAME values with ";" without a trailing
        /// separator, so rows A and B give "A;B", and a null or empty table gives an empty string.
        /// </summary>
        private string DataSiteToString(DataTable dt)
        {
            string strRetm = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The separator is added only once the result holds text, so a blank leading
                    // name adds no leading semicolon.
                    if (!string.IsNullOrWhiteSpace(strRetm))
                    {
                        strRetm = strRetm + ";";
                    }
                    strRetm = strRetm + dr["EMPLOYEE_NAME"].ToString();
                }
            }

            return strRetm;
        }
        #endregion

        #region 显示当前行修改记录

        /// <summary>
        /// The column read into the send-area editor is the one named by txt_SendArea.Tag;
        /// LoadDetail then fills the row's details, and a null focused row is skipped.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = gv_UsingQprice.GetFocusedDataRow();
            if (row != null)
            {
                txt_SendArea.EditValue = row[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(row);
            }
        }
        /// <summary>
        /// Same as the handler above, for the overdue-price grid.
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow row = gv_OverDueQprice.GetFocusedDataRow();
            if (row != null)
            {
                txt_SendArea.EditValue = row[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(row);
            }
        }

        #endregion

        #region 表格赋值
        /// <summary>
        /// Writes the editor's text back to QSR_RELATIONNAME on the focused row of the visible tab,
        /// marking that row changed for the next save.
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
        #endregion

       
    }
}
