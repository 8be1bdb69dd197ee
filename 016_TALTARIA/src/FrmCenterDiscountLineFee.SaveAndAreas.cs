/*
 * Saves the form's quotation rows and their dispatch-area links, and handles the buttons, tab
 * switch and grid focus that edit them. Save gathers changed rows from the using and overdue
 * result tables and derives dispatch relation and area rows in dt_Disp from them. It packs all of
 * these into one DataSet of add, update and delete tables and sends that in a single call. The
 * site pickers turn semicolon-separated site text into tables for a tree dialog and back. Focus
 * handlers copy the focused row into the send-area box and the detail panel, and leaving that box
 * writes it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmCenterDiscountLineFee : BaseFrm
    {
        /// <summary>
        /// Every failure path and early exit sets Istool to false; the success path leaves it
        /// unchanged.
        /// </summary>
        public override void Save()
        {
            base.ShowWait();
        // Moving focus to another editor lets any editor with a pending value give it up to the
        // bound row before changes are collected.
        date_Start.Focus();

        #region 保存请求
        // Tab index 1 is the overdue grid; any other index uses the in-use grid.
        GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
        if (gvSelect.SelectedRowsCount > 0)
        {
            DataRow dr = gvSelect.GetFocusedDataRow();

            // Marking an unchanged focused row as Modified makes GetChanges include it, so it is
            // sent as an update even when no edit was detected.
            if (dr != null && dr.RowState == DataRowState.Unchanged)
                dr.SetModified();
        }
        // Returns inside this block still reach the finally block, so the wait indicator is closed
        // on every exit from here on.
        try
        {
            // Validation runs only for the visible tab, and only when that tab's table has pending
            // changes and its grid shows rows.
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

            // GetChanges returns copies, so the RejectChanges calls below affect only these copies
            // and not the bound tables.
            DataTable dts = dt_usingResult.GetChanges();//清单
            DataTable dto = dt_overResult.GetChanges();
            // All three clones share the in-use table's schema, so rows from both tabs go into the
            // same add, update and delete tables.
            DataTable dta = dt_usingResult.Clone();
            DataTable dtu = dt_usingResult.Clone();
            DataTable dtd = dt_usingResult.Clone();
            if (dts.GetRowCount() > 0)
            {
                foreach (DataRow dr in dts.Rows)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        dta.ImportRow(dr);
                    }
                    if (dr.RowState == DataRowState.Modified)
                    {
                        dtu.ImportRow(dr);
                    }
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        // A deleted row's current values can't be read. Rejecting the change on
                        // the copy restores its original values, so the row can be imported into
                        // dtd as an ordinary row.
                        dr.RejectChanges();
                        dtd.ImportRow(dr);
                    }
                }
            }
            if (dto.GetRowCount() > 0)
            {
                foreach (DataRow dr in dto.Rows)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        dta.ImportRow(dr);
                    }
                    if (dr.RowState == DataRowState.Modified)
                    {
                        dtu.ImportRow(dr);
                    }
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        dr.RejectChanges();
                        dtd.ImportRow(dr);
                    }
                }
            }
            DataSet ds = new DataSet();
            // The clones all carry the source table's name, and a DataSet refuses two tables with
            // the same name, so each gets a distinct name before it is added.
            dta.TableName = "T_FINANCE_QPRICE_ADD";
            dtu.TableName = "T_FINANCE_QPRICE_UPT";
            dtd.TableName = "T_FINANCE_QPRICE_DEL";
            ds.Tables.Add(dta);
            ds.Tables.Add(dtu);
            ds.Tables.Add(dtd);

            DataTable dtdispa = dt_Disp.Clone();
            DataTable dtdispsa = OfferHelper.CreateDispSite();
            DataTable dtdispu = dt_Disp.Clone();
            DataTable dtdispsu = OfferHelper.CreateDispSite();
            DataTable dtdispd = dt_Disp.Clone();
            DataTable dtdispsd = OfferHelper.CreateDispSite();
            // For added rows, the matching dt_Disp relation row, if any, gets the row's relation
            // name and site text. The send-area check below then sets QE_SITECENTERCODE on the
            // copy that is sent.
            if (dta.GetRowCount() > 0)
            {
                foreach (DataRow dr in dta.Rows)
                {
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        drs[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                        drs[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                    }

                    #region 催单区域产品设置
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                    string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                    // Asks the server how many send-area records exist for this row's QSA_QSRID.
                    // With a count above 0 the code is 3 if the site text contains "全部" and 2
                    // otherwise. With a count of 0 it is 1 for "全部" and left unchanged otherwise.
                    DataSet ds1 = HttpHelper.TransData(ServerName.QUOTATION, MethodName.qrySENDAREA_COUNT, json);
                    if (Utility.IsTranOK(ds1))
                    {
                        if (ds1.Tables[0].GetRowCount() > 0)
                        {
                            // The count comes from the COUNT column of the first returned row;
                            // int.Parse throws on non-numeric text, which the outer catch reports.
                            int count = int.Parse(ds1.Tables[0].Rows[0]["COUNT"].ToString());
                            if (count > 0)//催单区域获取此条资费的出发城市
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
            // dt_Disp row count before any relation rows are appended. Each failure path removes
            // rows beyond this index, so the new relation rows from this attempt do not stay
            // behind.
            int dispCount = dt_Disp.Rows.Count;
            if (dtu.GetRowCount() > 0)
            {
                foreach (DataRow dr in dtu.Rows)
                {
                    // An updated row with an empty or "0" relation id has no dispatch relation
                    // yet, so one is created with an id taken from the server sequence.
                    if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                    {
                        DataRow drd = dt_Disp.NewRow();
                        string QDA_QDRID = string.Empty;
                        try
                        {
                            Dictionary<string, string> dictSQL = new Dictionary<string, string>();
                            dictSQL.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dictSQL.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string jsonSQL = JsonConvertHelper.DicToTableJson(dictSQL, "TAB_SEQUENCE_QRY");//获取底层序列
                            // Fetches the next value of the dispatch-relation sequence. An
                            // exception or an empty value stops the whole save after rolling back
                            // the appended relation rows.
                            DataSet dsSQL = HttpHelper.TransData(ServerName.QUOTATION, MethodName.qryTAB_SEQUENCE, jsonSQL);
                            if (Utility.IsTranOK(dsSQL) && Utility.GetRowCount(dsSQL) > 0)
                            {
                                QDA_QDRID = dsSQL.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                            Istool = false;
                            return;
                        }
                        if (string.IsNullOrWhiteSpace(QDA_QDRID))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                            Istool = false;
                            return;
                        }
                        // The new relation row takes the use site from the editor and its
                        // SITE_CODE result, the form's fee type, a fixed relation id of "1" and
                        // the row's relation name and site text.
                        drd["QDR_ID"] = QDA_QDRID;
                        drd["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drd["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                        drd["QDR_FEETYPE"] = strFeeType;
                        drd["QDR_RELATIONID"] = "1";
                        drd["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                        drd["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        dt_Disp.Rows.Add(drd);

                        // Writing the new id back links the updated quotation row to the relation
                        // row just appended. For example, sequence value 57 becomes both QDR_ID
                        // and QDA_QDRID.
                        dr["QDA_QDRID"] = QDA_QDRID;

                        #region 催单区域产品设置
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                        DataSet ds1 = HttpHelper.TransData(ServerName.QUOTATION, MethodName.qrySENDAREA_COUNT, json);
                        if (Utility.IsTranOK(ds1))
                        {
                            if (ds1.Tables[0].GetRowCount() > 0)
                            {
                                int count = int.Parse(ds1.Tables[0].Rows[0]["COUNT"].ToString());
                                if (count > 0)//催单区域获取此条资费的出发城市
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
                    else
                    {
                        // Rows that already have a relation id only refresh that relation's name
                        // and site text, then get the same send-area code check.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            drs[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drs[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }

                        #region 催单区域产品设置
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                        DataSet ds1 = HttpHelper.TransData(ServerName.QUOTATION, MethodName.qrySENDAREA_COUNT, json);
                        if (Utility.IsTranOK(ds1))
                        {
                            if (ds1.Tables[0].GetRowCount() > 0)
                            {
                                int count = int.Parse(ds1.Tables[0].Rows[0]["COUNT"].ToString());
                                if (count > 0)//催单区域获取此条资费的出发城市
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
            // For each deleted quotation row, the linked relation row is marked Deleted in
            // dt_Disp. The delete tables further down pick it up through GetChanges.
            if (dtd.GetRowCount() > 0)
            {
                foreach (DataRow dr in dtd.Rows)
                {
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        drs[0].Delete();
                    }
                }
            }
            // Added relation rows expand into area rows. Site text containing "全部" gives one area
            // row with site "全部". Otherwise OfferHelper.TurnDataTable splits the text and gives
            // one area row per DESTINATION_NAME, for example two rows for two listed sites. Every
            // area row carries QDA_QEID "1".
            DataTable dDispAddAdd = dt_Disp.GetChanges(DataRowState.Added);

            if (dDispAddAdd.GetRowCount() > 0)
            {
                foreach (DataRow dr in dDispAddAdd.Rows)
                {
                    if (dr["DISPSITENAME"].ToString().Contains("全部"))
                    {
                        DataRow dra = dtdispsa.NewRow();
                        dra["QDA_QDRID"] = dr["QDR_ID"];
                        dra["QDA_SITE"] = "全部";

                        dra["QDA_QEID"] = "1";
                        dtdispsa.Rows.Add(dra);

                    }
                    else
                    {
                        DataTable dtSiteAdd = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                        if (dtSiteAdd.GetRowCount() > 0)
                        {
                            foreach (DataRow drSite in dtSiteAdd.Rows)
                            {
                                DataRow dra = dtdispsa.NewRow();
                                dra["QDA_QDRID"] = dr["QDR_ID"];
                                dra["QDA_SITE"] = drSite["DESTINATION_NAME"].ToString();
                                dra["QDA_QEID"] = "1";
                                dtdispsa.Rows.Add(dra);
                            }
                        }
                    }

                    dtdispa.ImportRow(dr);
                }
            }
            // Modified relation rows expand into area rows in the same way, into the update
            // tables.
            DataTable dDispAddUpt = dt_Disp.GetChanges(DataRowState.Modified);
            if (dDispAddUpt.GetRowCount() > 0)
            {
                foreach (DataRow dr in dDispAddUpt.Rows)
                {
                    if (dr["DISPSITENAME"].ToString().Contains("全部"))
                    {
                        DataRow dra = dtdispsu.NewRow();
                        dra["QDA_QDRID"] = dr["QDR_ID"];
                        dra["QDA_SITE"] = "全部";

                        dra["QDA_QEID"] = "1";
                        dtdispsu.Rows.Add(dra);
                    }
                    else
                    {

                        DataTable dtSiteAdd = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                        if (dtSiteAdd.GetRowCount() > 0)
                        {
                            foreach (DataRow drSite in dtSiteAdd.Rows)
                            {
                                DataRow dra = dtdispsu.NewRow();
                                dra["QDA_QDRID"] = dr["QDR_ID"];
                                dra["QDA_SITE"] = drSite["DESTINATION_NAME"].ToString();
                                dra["QDA_QEID"] = "1";
                                dtdispsu.Rows.Add(dra);
                            }
                        }
                    }

                    dtdispu.ImportRow(dr);
                }
            }
            // Deleted rows expose only their Original version, so the id, use site and fee type
            // are read from it to build the delete keys.
            DataTable dDispAddDel = dt_Disp.GetChanges(DataRowState.Deleted);
            if (dDispAddDel.GetRowCount() > 0)
            {
                foreach (DataRow dr in dDispAddDel.Rows)
                {
                    DataRow dra = dtdispsd.NewRow();
                    DataRow drb = dtdispd.NewRow();
                    dra["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                    drb["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                    drb["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                    drb["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                    dtdispsd.Rows.Add(dra);
                    dtdispd.Rows.Add(drb);
                }
            }
            DataSet dsdisp = new DataSet();
            dtdispsa.TableName = "T_FINANCE_DISAREA_ADD";
            dtdispa.TableName = "T_FINANCE_DISPRELATION_ADD";
            dtdispsu.TableName = "T_FINANCE_DISAREA_UPT";
            dtdispu.TableName = "T_FINANCE_DISPRELATION_UPT";
            dtdispsd.TableName = "T_FINANCE_DISAREA_DEL";
            dtdispd.TableName = "T_FINANCE_DISPRELATION_DEL";
            ds.Tables.Add(dtdispsa);
            ds.Tables.Add(dtdispa);
            ds.Tables.Add(dtdispsu);
            ds.Tables.Add(dtdispu);
            ds.Tables.Add(dtdispsd);
            ds.Tables.Add(dtdispd);
            // Each deleted quotation row also requests deletion of its formulas, keyed by its
            // QE_ID.
            DataTable dtFormulas = dt_Formulas.Clone();
            if (dtd.GetRowCount() > 0)
            {
                foreach (DataRow dr in dtd.Rows)
                {
                    DataRow drt = dtFormulas.NewRow();
                    drt["FM_QEID"] = dr["QE_ID"];
                    dtFormulas.Rows.Add(drt);
                }
            }
            dtFormulas.TableName = "T_FINANCE_FORMULAS_DEL";
            ds.Tables.Add(dtFormulas);
            


            #endregion

            //发送请求
            string jsonSave = JsonConvertHelper.MassDataSetConvertJson(ds);
            // The DataSet now holds ten tables: three quotation tables, three area and three
            // relation tables for add, update and delete, and one formula delete table. All are
            // sent in one request.
            DataSet dsRtn = HttpHelper.TransData(ServerName.QUOTATION, MethodName.saveQpriceAndDisareaAndDisprelation, jsonSave);
            if (Utility.IsTranOK(dsRtn))
            {
                XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // On success, dt_Disp is reloaded from the server and its change tracking cleared,
                // so the next save starts from a clean baseline.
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
        catch (Exception _e)
        {
            // Unexpected errors are shown to the user and logged, and Istool is set to false.
            XtraMessageBox.Show(_e.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            LogHelper.Error("保存报价错误", _e);
            Istool = false;
        }
        finally
        {
            base.CloseWait();
        }
    }

    /// <summary>
    /// Cancels edits in the three data sources and rejects pending changes in dt_Disp and dt_Send.
    /// It then calls SetReadOnly with false on groupControl2's controls and moves the active tab's
    /// grid to its first row.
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
            gv_UsingQprice.MoveFirst();
        }
        else
        {

            gv_OverDueQprice.MoveFirst();
        }

    }

    public override void Exit()
    {
        // Asks for confirmation only when either result table has pending changes; otherwise the
        // form closes at once.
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

    private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
        // Switching tabs reloads dt_Disp and clears its change tracking, so relation edits that
        // were not saved are dropped.
        dt_Disp = OfferHelper.GetDispArea(strFeeType);
        dt_Disp.AcceptChanges();
        BindGridData();
    }

    private void btn_AddSendSite_Click(object sender, EventArgs e)
    {
        // A null send-area value is passed as an empty string. The dialog is modal, so
        // BindSendArea runs after it closes.
        object objInitValue = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
        FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, objInitValue.ToString());
        frm.Owner = this;
        frm.ShowDialog();
        frm.Dispose();
        BindSendArea();
        // Rebinding the send-area list can replace the editor value, so the value from before the
        // dialog is put back when it was not empty.
        if (!string.IsNullOrWhiteSpace(objInitValue.ToString()))
        {
            txt_SendArea.EditValue = objInitValue;
        }

    }

    private void btn_AddDisArea_Click(object sender, EventArgs e)
    {
        try
        {
            string result = me_SiteText.Text;
            // Text containing "全部" skips the picker and is stored as it is. Otherwise the
            // semicolon-separated sites go through the tree dialog and come back as text.
            if (!result.Contains("全部"))
            {
                DataTable dt_resultSite = OfferHelper.TurnDataTable(result);
                FrmDispTreeSite f = new FrmDispTreeSite();
                f.dt_result = dt_resultSite;
                f.ShowDialog();
                dt_resultSite = f.dt_result;
                f.Dispose();
                result = OfferHelper.DataSiteToString(dt_resultSite);
                me_SiteText.Text = result;
            }
            // The site text goes into QDR_RELATIONSITE of the focused row on the active tab. When
            // no row is focused, only the memo changes.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    dr["QDR_RELATIONSITE"] = result;
                }

            }
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();

                if (dr != null)
                {
                    dr["QDR_RELATIONSITE"] = result;
                }
            }
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Works like the dispatch-area button, but maps names through this form's dt_Site and writes
    /// the result to QE_TIMELIMITED.
    /// </summary>
    private void btn_AddCenter_Click(object sender, EventArgs e)
    {
        try
        {
            string result = memo_Center.Text;
            if (!result.Contains("全部"))
            {
                DataTable dt_resultSite = TurnDataTable(result);
                FrmCenterTreeSite f = new FrmCenterTreeSite();
                f.dt_result = dt_resultSite;
                f.ShowDialog();
                dt_resultSite = f.dt_result;
                f.Dispose();
                result = DataSiteToString(dt_resultSite);
                memo_Center.Text = result;
            }
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    dr["QE_TIMELIMITED"] = result;
                }

            }
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();

                if (dr != null)
                {
                    dr["QE_TIMELIMITED"] = result;
                }
            }
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }


    #region 催单中心区域处理
    /// <summary>
    /// Trims spaces and then semicolons, splits on ';' and drops duplicates. Each name is looked up
    /// in dt_Site, with quotes doubled for the filter, and the first match is kept. For " A;B;A; "
    /// this gives "A;B;A", then {A, B}, then at most two rows. Unknown names are dropped, and empty
    /// input returns an empty table with dt_Site's schema.
    /// </summary>
    public DataTable TurnDataTable(string strDate)
    {

        DataTable dtResult = dt_Site.Clone();
        string strF = strDate.Trim().Trim(';');
        if (!string.IsNullOrWhiteSpace(strF))
        {
            string[] F = strF.Split(';').Distinct().ToArray();

            for (int i = 0; i < F.Length; i++)
            {
                string ab = F[i];
                DataRow[] drc = dt_Site.Select(" SITE_NAME='" + ab.Replace("'", "''") + "'");
                if (drc != null && drc.Length > 0)
                {
                    dtResult.ImportRow(drc[0]);
                }

            }
        }
        return dtResult;
    }
    /// <summary>
    /// Joins SITE_NAME values with ';'. A separator is added only once the result is non-blank, so
    /// an empty table gives an empty string and blank leading names add no leading ';'.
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
    #endregion

    /// <summary>
    /// The send-area box's Tag holds the column name it mirrors; the focused row's value is copied
    /// there before LoadDetail fills the rest.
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
    /// Writes the box text back to QSR_RELATIONNAME of the focused row in the active tab's grid.
    /// The overdue grid is addressed by field name and the in-use grid by the column object.
    /// </summary>
    private void txt_SendArea_Leave(object sender, EventArgs e)
    {
        if (tabInfo.SelectedTabPageIndex == 1)
            gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
        else
            gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, txt_SendArea.Text);
    }
  
    }
}
