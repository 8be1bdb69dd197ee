/*
 * Saves, reverts and navigates the weight-fee quote editor, whose two tabs show the current and
 * the overdue quote tables. Save gathers pending rows from both quote tables and splits them into
 * add, update and delete tables. It derives a site-center code for each row, keeps the shared
 * dispatch-relation table dt_Disp in step with the quote rows, and expands each changed relation's
 * site text into per-site area rows. Everything goes to the server in one DataSet call. The event
 * handlers reload dt_Disp on tab change, copy the focused row's send area into its editor and
 * back, and open pickers that rewrite the focused row's site fields. Each failure path sets Istool
 * to false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmContractRecWeightFee : BaseFrm
    {
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // The finally block closes this indicator, so the early returns inside the try still
            // pass through CloseWait.
            ShowWait();
            // Moves focus onto the date editor so that an editor still open in a grid loses focus
            // before the tables' changes are read.
            date_Start.Focus();
            // Tab index 1 selects the overdue grid; any other index selects the current-quote
            // grid.
            GridView gvSave = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSave.SelectedRowsCount > 0)
            {
                var drv = gvSave.GetFocusedDataRow();
                // DataRow.SetModified throws unless the row is Unchanged, so it is guarded.
                // Forcing the focused row to Modified puts it into GetChanges below, so it is
                // validated and saved even when nothing in it was edited.
                if (drv.RowState == DataRowState.Unchanged)
                {
                    drv.SetModified();
                }
            }
            try
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Validation runs only for the visible tab, and only when its table has
                    // pending changes and its grid still has rows. A failed check aborts the save
                    // before anything is built or sent.
                    if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 && gv_UsingQprice.RowCount > 0)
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
                    if (Utility.GetRowCount(dt_overResult.GetChanges()) > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }

                // Changes from both quote tables are collected whatever tab is shown. GetChanges
                // returns a detached copy, or null when a table has nothing pending, which is why
                // the count checks gate the loops.
                DataTable dt_Add = dt_usingResult.GetChanges();
                DataTable dt_Edt = dt_overResult.GetChanges();
                //毛重费用表
                DataTable dt_Qprice_Add = dt_usingResult.Clone();
                DataTable dt_Qprice_Edit = dt_usingResult.Clone();
                DataTable dt_Qprice_Del = dt_usingResult.Clone();
                if (Utility.GetRowCount(dt_Add) > 0)
                {
                    foreach (DataRow dr in dt_Add.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_Qprice_Add.ImportRow(dr);
                        }

                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_Qprice_Edit.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // Fields of a Deleted row cannot be read, so the copy is rolled back
                            // to its original values before import. This lets QDA_QDRID and QE_ID
                            // be read later; it touches only the GetChanges copy, not the bound
                            // table.
                            dr.RejectChanges();
                            dt_Qprice_Del.ImportRow(dr);
                        }
                    }
                }

                if (Utility.GetRowCount(dt_Edt) > 0)
                {
                    foreach (DataRow dr in dt_Edt.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_Qprice_Add.ImportRow(dr);
                        }

                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_Qprice_Edit.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dt_Qprice_Del.ImportRow(dr);
                        }
                    }
                }
                // massds collects every outgoing table, and each table is told apart by the
                // TableName set on it.
                DataSet massds = new DataSet();
                dt_Qprice_Add.TableName = "T_FINANCE_QPRICE_ADD";
                dt_Qprice_Edit.TableName = "T_FINANCE_QPRICE_UPT";
                dt_Qprice_Del.TableName = "T_FINANCE_QPRICE_DEL";
                massds.Tables.Add(dt_Qprice_Add);
                massds.Tables.Add(dt_Qprice_Edit);
                massds.Tables.Add(dt_Qprice_Del);
                //运输工具部表
                DataTable dt_Disp_Add = dt_Disp.Clone();
                DataTable dt_Add_Disp = OfferHelper.CreateDispSite();
                DataTable dt_Disp_Edit = dt_Disp.Clone();
                DataTable dt_Edit_Disp = OfferHelper.CreateDispSite();
                DataTable dt_Disp_Del = dt_Disp.Clone();
                DataTable dt_Del_Disp = OfferHelper.CreateDispSite();

                if (Utility.GetRowCount(dt_Qprice_Add) > 0)
                {
                    foreach (DataRow dr in dt_Qprice_Add.Rows)
                    {
                        // An added quote row that already points at a relation copies its relation
                        // name and site text onto that dt_Disp row, so the later Modified pass
                        // resends the row's areas.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            drs[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drs[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }
                        // The send-area count for the row's QSA_QSRID decides QE_SITECENTERCODE.
                        // With a count above zero, a site text containing "全部" gives 3 and any
                        // other text gives 2. With a count of zero, "全部" gives 1 and other text
                        // keeps its value. For example, COUNT "4" with site "全部" gives 3. A failed
                        // query or an empty result leaves the code unchanged, and a non-numeric
                        // COUNT throws into the outer catch.
                        var dic = new Dictionary<string, string>();
                        dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                        DataSet dsSendArea = HttpHelper.TransData(ServerName.BasisService, MethodName.qrySENDAREA_COUNT, json);
                        bool isOK = Utility.IsTranOK(dsSendArea);
                        if (isOK)
                        {
                            var rows = Utility.GetRowCount(dsSendArea.Tables[0]);
                            if (rows > 0)
                            {
                                var number = int.Parse(dsSendArea.Tables[0].Rows[0]["COUNT"].ToString());
                                if (number > 0)
                                {
                                    if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        // These rows are imported copies, so the code set here
                                        // goes only to the server and not back to the grid.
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
                // Records how many relation rows existed before any are appended. Each failure
                // path then calls RemoveAt(dispCount) until the table is back to that size. For
                // example, with 5 rows and 2 appended, the table holds 7 and RemoveAt(5) runs
                // twice.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(dt_Qprice_Edit) > 0)
                {
                    foreach (DataRow dr in dt_Qprice_Edit.Rows)
                    {
                        // A blank or "0" QDA_QDRID means the quote has no relation yet, so a new
                        // one is created with an id taken from the server sequence.
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")//判断是否修改运输工具部信息
                        {
                            DataRow newrow = dt_Disp.NewRow();
                            string id = string.Empty;
                            try
                            {
                                Dictionary<string, string> dicSeq = new Dictionary<string, string>();
                                dicSeq.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicSeq.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string jsonstring = JsonConvertHelper.DicToTableJson(dicSeq, "TAB_SEQUENCE_QRY");
                                DataSet dsseq = HttpHelper.TransData(ServerName.BasisService, MethodName.qryTAB_SEQUENCE, jsonstring);
                                if (Utility.IsTranOK(dsseq) && Utility.GetRowCount(dsseq) > 0)
                                {
                                    id = dsseq.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    // Without a sequence id, no relation can be linked. The rows
                                    // appended so far are removed and the save stops before any
                                    // data is sent.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                    Istool = false;
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }

                            // The new relation takes its use site and SITE_CODE from the use-site
                            // editor and the form's fee type. As an Added row, it is picked up by
                            // GetChanges(Added) below.
                            newrow["QDR_ID"] = id;
                            newrow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            newrow["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString(); ;
                            newrow["QDR_FEETYPE"] = strFeeType;
                            newrow["QDR_RELATIONID"] = "1";
                            newrow["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            newrow["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(newrow);
                            // Links the outgoing quote row to the new relation id, so the saved
                            // quote refers to the relation created in the same call.
                            dr["QDA_QDRID"] = id;
                            var dic = new Dictionary<string, string>();
                            dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsSendArea = HttpHelper.TransData(ServerName.BasisService, MethodName.qrySENDAREA_COUNT, json);
                            bool isOK = Utility.IsTranOK(dsSendArea);
                            if (isOK)
                            {
                                var rows = Utility.GetRowCount(dsSendArea.Tables[0]);
                                if (rows > 0)
                                {
                                    var number = int.Parse(dsSendArea.Tables[0].Rows[0]["COUNT"].ToString());
                                    if (number > 0)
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
                            // A quote that already has a relation updates that row's name and site
                            // text. This turns the dt_Disp row into a pending change for the
                            // Modified pass.
                            DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                drs[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                drs[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }
                            var dic = new Dictionary<string, string>();
                            dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsSendArea = HttpHelper.TransData(ServerName.BasisService, MethodName.qrySENDAREA_COUNT, json);
                            bool isOK = Utility.IsTranOK(dsSendArea);
                            if (isOK)
                            {
                                var rows = Utility.GetRowCount(dsSendArea.Tables[0]);
                                if (rows > 0)
                                {
                                    var number = int.Parse(dsSendArea.Tables[0].Rows[0]["COUNT"].ToString());
                                    if (number > 0)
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

                if (Utility.GetRowCount(dt_Qprice_Del) > 0)
                {
                    foreach (DataRow dr in dt_Qprice_Del.Rows)
                    {
                        // Deleting the relation of each deleted quote removes an appended row
                        // outright. A stored row is instead marked Deleted and handled by the
                        // Deleted pass.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            drs[0].Delete();
                        }
                    }
                }

                // For each new relation, area rows are built from its site text. Text containing
                // "全部" yields a single area row with site "全部". Other text is parsed by
                // TurnDataTable into one area row per DESTINATION_NAME. Text that parses to no
                // rows yields no area rows, but the relation row is still sent.
                DataTable dt_Disp_Added = dt_Disp.GetChanges(DataRowState.Added);
                if (Utility.GetRowCount(dt_Disp_Added) > 0)
                {
                    foreach (DataRow dr in dt_Disp_Added.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow newrow = dt_Add_Disp.NewRow();
                            newrow["QDA_QDRID"] = dr["QDR_ID"];
                            newrow["QDA_SITE"] = "全部";
                            newrow["QDA_QEID"] = "1";
                            dt_Add_Disp.Rows.Add(newrow);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt) > 0)
                            {
                                foreach (DataRow dr_Disp in dt.Rows)
                                {
                                    DataRow newrow = dt_Add_Disp.NewRow();
                                    newrow["QDA_QDRID"] = dr["QDR_ID"];
                                    newrow["QDA_SITE"] = dr_Disp["DESTINATION_NAME"].ToString();
                                    newrow["QDA_QEID"] = "1";
                                    dt_Add_Disp.Rows.Add(newrow);
                                }
                            }
                        }

                        dt_Disp_Add.ImportRow(dr);
                    }
                }

                // Modified relations have their area rows rebuilt from the site text by the same
                // rule as added ones and sent as the update set.
                DataTable dt_Disp_Modified = dt_Disp.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dt_Disp_Modified) > 0)
                {
                    foreach (DataRow dr in dt_Disp_Modified.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))//判断是否为"全部"
                        {
                            DataRow newrow = dt_Edit_Disp.NewRow();
                            newrow["QDA_QDRID"] = dr["QDR_ID"];
                            newrow["QDA_SITE"] = "全部";
                            newrow["QDA_QEID"] = "1";
                            dt_Edit_Disp.Rows.Add(newrow);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt) > 0)
                            {
                                foreach (DataRow dr_Disp in dt.Rows)
                                {
                                    DataRow newrow = dt_Edit_Disp.NewRow();
                                    newrow["QDA_QDRID"] = dr["QDR_ID"];
                                    newrow["QDA_SITE"] = dr_Disp["DESTINATION_NAME"].ToString();
                                    newrow["QDA_QEID"] = "1";
                                    dt_Edit_Disp.Rows.Add(newrow);
                                }
                            }
                        }

                        dt_Disp_Edit.ImportRow(dr);
                    }
                }

                // A Deleted row can be read only through its Original version. Each deleted
                // relation yields one area-delete row keyed by QDA_QDRID and one relation-delete
                // row carrying its id, use site and fee type.
                DataTable dt_Disp_Deleted = dt_Disp.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dt_Disp_Deleted) > 0)
                {
                    foreach (DataRow dr in dt_Disp_Deleted.Rows)
                    {
                        DataRow newrow = dt_Del_Disp.NewRow();
                        DataRow newrow_Disp = dt_Disp_Del.NewRow();
                        newrow["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        newrow_Disp["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        newrow_Disp["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        newrow_Disp["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        dt_Del_Disp.Rows.Add(newrow);
                        dt_Disp_Del.Rows.Add(newrow_Disp);
                    }

                }
                DataSet ttds = new DataSet();
                dt_Add_Disp.TableName = "T_FINANCE_DISAREA_ADD";
                dt_Disp_Add.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_Edit_Disp.TableName = "T_FINANCE_DISAREA_UPT";
                dt_Disp_Edit.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_Del_Disp.TableName = "T_FINANCE_DISAREA_DEL";
                dt_Disp_Del.TableName = "T_FINANCE_DISPRELATION_DEL";
                massds.Tables.Add(dt_Add_Disp);
                massds.Tables.Add(dt_Disp_Add);
                massds.Tables.Add(dt_Edit_Disp);
                massds.Tables.Add(dt_Disp_Edit);
                massds.Tables.Add(dt_Del_Disp);
                massds.Tables.Add(dt_Disp_Del);

                // Each deleted quote also adds a formula-delete row keyed by FM_QEID, taken from
                // the quote's QE_ID.
                DataTable dt_Formulas_Del = dt_Formulas.Clone();
                if (Utility.GetRowCount(dt_Qprice_Del) > 0)
                {
                    foreach (DataRow dr in dt_Qprice_Del.Rows)
                    {
                        DataRow newrow = dt_Formulas_Del.NewRow();
                        newrow["FM_QEID"] = dr["QE_ID"];
                        dt_Formulas_Del.Rows.Add(newrow);
                    }
                }
                dt_Formulas_Del.TableName = "T_FINANCE_FORMULAS_DEL";
                massds.Tables.Add(dt_Formulas_Del);

                // All quote, area, relation and formula tables are serialized together and sent in
                // one call.
                string json_str = JsonConvertHelper.MassDataSetConvertJson(massds);

                DataSet tempds = HttpHelper.TransData(ServerName.BasisService, MethodName.saveQpriceAndDisareaAndDisprelation, json_str);

                if (Utility.IsTranOK(tempds))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a successful save, dt_Disp is reloaded from the server and accepted,
                    // so it starts with no pending changes before the grids are rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    // On failure, only the relation rows appended during this call are removed.
                    // Edits and deletions on existing dt_Disp rows stay pending.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // The message is shown and logged; this catch also receives server call errors and
                // a non-numeric COUNT from the loops above.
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
        /// 撤销
        /// </summary>
 
        public override void Revocation()
        {
            // Undo cancels the three bound data sources and rolls back both the relation and send
            // tables. It then unlocks the controls in groupControl2 and moves the visible tab's
            // grid to its first row.
            this.curDataSource1.CancelData();
            this.curDataSource2.CancelData();
            this.curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(this.groupControl2.Controls, false);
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
            // The close prompt appears only when either quote table has pending changes. Choosing
            // Cancel leaves the form open, and pending changes in dt_Disp are not checked here.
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

        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Each tab switch reloads the relations from the server and accepts them, so changes
            // to dt_Disp made on the previous tab are dropped before the grids are rebound.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null send-area value is passed on as an empty string. The value captured here is
            // put back after BindSendArea refreshes the editor's list, but only when it is not
            // blank.
            object objInitValue = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            Form frm = new FrmEmployeeMaintain(strFeeType, objInitValue.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(objInitValue.ToString()))
            {
                txt_SendArea.EditValue = objInitValue;
            }
        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string sitestring = me_SiteText.Text;
                // Site text containing "全部" skips the picker and is used as it stands. Other text
                // is parsed into a table, edited in the tree dialog, and turned back into text for
                // the memo.
                if (!sitestring.Contains("全部"))
                {
                    DataTable dtdispsite = OfferHelper.TurnDataTable(sitestring);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dtdispsite;
                    frm.ShowDialog();
                    dtdispsite = frm.dt_result;
                    sitestring = OfferHelper.DataSiteToString(dtdispsite);
                    me_SiteText.Text = sitestring;
                }

                // The chosen site text is written to QDR_RELATIONSITE of the focused row on the
                // visible tab. Save later reads that field to find site-center codes and to build
                // area rows. With no focused row, only the memo changes.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = sitestring;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = sitestring;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // The editor's Tag holds the name of the column to read, so a Tag that is not a
                // column name of the row throws here.
                this.txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }

        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                this.txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                // Writes the typed send area back to QSR_RELATIONNAME of the focused row on the
                // visible tab. The overdue grid is given the column's field name and the current
                // grid the column object, and both address the same column.
                gv_OverDueQprice.SetFocusedRowCellValue(this.QSR_RELATIONNAME.FieldName, this.txt_SendArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(this.QSR_RELATIONNAME, this.txt_SendArea.Text);
            }
        }

       
    }
}
