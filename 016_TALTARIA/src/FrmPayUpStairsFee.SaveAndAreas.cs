/*
 * Saves price rows edited on two tabs, together with their linked distribution-relation rows and
 * per-relation site lists, in one server call, and handles undo, exit, tab switching, site-picker
 * dialogs and syncing the send-area editor with the focused grid row. Save sorts the Added,
 * Modified and Deleted rows of dt_usingResult and dt_overResult into three tables. It mirrors
 * those rows into dt_Disp, creating relation rows with a server-issued id where a price row has
 * none. It then derives site and formula tables from the price rows and the dt_Disp changes, and
 * sends all ten named tables at once. dt_Disp is shared form state that tab switches and
 * successful saves reload, and that failed saves partly roll back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmPayUpStairsFee : BaseFrm
    {
        /// <summary>
        /// Every failure path clears BaseFrm.Istool before leaving, and the finally block closes
        /// the wait indicator even on an early return.
        /// </summary>
        public override void Save()
        {
            this.ShowWait();
            // Focus moves off the grids before any row state is read, so a cell still being edited
            // is posted into its DataRow first.
            date_Start.Focus();
            //结束最后一行编辑状态
            GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            // The focused row is forced to Modified when it is Unchanged. That way it always
            // appears in GetChanges, is sent with the save, and makes the validation below run
            // even when nothing was typed.
            if (gvSelect.SelectedRowsCount > 0)
            {
                var dataRow = gvSelect.GetFocusedDataRow();

                if (dataRow != null && dataRow.RowState == DataRowState.Unchanged)
                {
                    dataRow.SetModified();
                }
            }
            try
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Validation runs only for the visible tab, and only when its table has
                    // pending changes and its grid shows rows. Changes left on the other tab are
                    // still saved below without this check.
                    if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 && gv_UsingQprice.RowCount > 0)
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
                    if (Utility.GetRowCount(dt_overResult.GetChanges()) > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            BaseFrm.Istool = false;
                            return;
                        }
                    }
                }

                //获得修改数据集
                DataTable dtChanged = dt_usingResult.GetChanges();

                // Changes from both tabs go into the same three tables, so one save covers both
                // tabs.
                DataTable dt_changelate = dt_overResult.GetChanges();

                //新建添加,修改,删除的数据集
                DataTable dtAdded = dt_usingResult.Clone();
                DataTable dtModify = dt_usingResult.Clone();
                DataTable dtDelete = dt_usingResult.Clone();

                //取得添加，修改，删除的行
                if (Utility.GetRowCount(dtChanged) > 0)
                {
                    foreach (DataRow dr in dtChanged.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtAdded.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtModify.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // GetChanges returns a copy, so this affects only the copy.
                            // RejectChanges restores the deleted row's values so ImportRow copies
                            // a readable row instead of one whose current version can't be read.
                            dr.RejectChanges();
                            dtDelete.ImportRow(dr);
                        }
                    }
                }

                if (Utility.GetRowCount(dt_changelate) > 0)
                {
                    foreach (DataRow dr in dt_changelate.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dtAdded.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dtModify.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dtDelete.ImportRow(dr);
                        }
                    }
                }

                System.Data.DataSet dsUseQprice = new System.Data.DataSet();

                //修改数据集的名字
                dtAdded.TableName = "T_FINANCE_QPRICE_ADD";
                dtModify.TableName = "T_FINANCE_QPRICE_UPT";
                dtDelete.TableName = "T_FINANCE_QPRICE_DEL";

                dsUseQprice.Tables.Add(dtAdded);
                dsUseQprice.Tables.Add(dtModify);
                dsUseQprice.Tables.Add(dtDelete);

                // Each change kind gets a relation table with dt_Disp's schema and a site table
                // from OfferHelper.CreateDispSite, filled below with QDA_QDRID, QDA_SITE and
                // QDA_QEID values.
                DataTable dt_AreaAdd = dt_Disp.Clone();
                DataTable dt_siteAdd = OfferHelper.CreateDispSite();

                DataTable dt_AreaUpdate = dt_Disp.Clone();
                DataTable dt_siteUpdate = OfferHelper.CreateDispSite();

                DataTable dt_AreaDelete = dt_Disp.Clone();
                DataTable dt_siteDelete = OfferHelper.CreateDispSite();

                if (Utility.GetRowCount(dtAdded) > 0)
                {
                    foreach (DataRow RelId in dtAdded.Rows)
                    {
                        // The matching dt_Disp row takes the price row's relation name and site
                        // text. Only the first match is used, and a price row with no match leaves
                        // dt_Disp alone.
                        var drs = dt_Disp.Select(" QDR_ID='" + RelId["QDA_QDRID"].ToString() + "'");

                        if (drs != null && drs.Length > 0)
                        {
                            drs[0]["QDR_RELATIONNAME"] = RelId["QDR_RELATIONNAME"];
                            drs[0]["DISPSITENAME"] = RelId["QDR_RELATIONSITE"];
                        }

                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("QSA_QSRID", RelId["QSA_QSRID"].ToString());
                        string json1 = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                        // The row count for QSA_QSRID decides QE_SITECENTERCODE. Writing it into
                        // the dtAdded row puts the value into the table that is sent, because
                        // dtAdded is already in dsUseQprice.
                        DataSet dsP1 = HttpHelper.TransData(ServerName.linux, MethodName.qrySENDAREA_COUNT, json1);
                        if (Utility.IsTranOK(dsP1))
                        {
                            if (Utility.GetRowCount(dsP1.Tables[0]) > 0)
                            {
                                // Worked cases: COUNT 5 and site text containing "全部" gives 3,
                                // COUNT 5 without it gives 2, COUNT 0 with it gives 1, and COUNT 0
                                // without it leaves the code untouched. A non-numeric COUNT throws
                                // and ends in the outer catch.
                                if (int.Parse(dsP1.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (RelId["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        RelId["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        RelId["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else
                                {
                                    if (RelId["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        RelId["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                    }
                }

                // This is the row count of dt_Disp before any relation rows are appended. Each
                // rollback below removes rows from this index onward, so only rows added during
                // this save are dropped. Edits and Delete marks on existing rows stay.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(dtModify) > 0)
                {
                    foreach (DataRow RelId in dtModify.Rows)
                    {
                        // An empty or "0" QDA_QDRID means the modified price row has no relation
                        // yet, so a dt_Disp row is created for it.
                        if (string.IsNullOrWhiteSpace(RelId["QDA_QDRID"].ToString()) || RelId["QDA_QDRID"].ToString() == "0")
                        {
                            var drnew = dt_Disp.NewRow();
                            var strid = string.Empty;
                            try
                            {
                                Dictionary<string, string> dic6 = new Dictionary<string, string>();
                                dic6.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic6.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string json = JsonConvertHelper.DicToTableJson(dic6, "TAB_SEQUENCE_QRY");
                                // The next value of the relation sequence becomes the new QDR_ID.
                                // A thrown call or a blank value both show the same message, roll
                                // back appended rows and abort the save.
                                DataSet ds2 = HttpHelper.TransData(ServerName.linux, MethodName.qryTAB_SEQUENCE, json);
                                if (Utility.IsTranOK(ds2) && Utility.GetRowCount(ds2) > 0)
                                {
                                    strid = ds2.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            if (string.IsNullOrWhiteSpace(strid))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }

                            // The new relation row takes the chosen use site and its SITE_CODE,
                            // the form's fee type, and a fixed QDR_RELATIONID of "1".
                            drnew["QDR_ID"] = strid;
                            drnew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            drnew["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drnew["QDR_FEETYPE"] = strFeeType;
                            drnew["QDR_RELATIONID"] = "1";
                            drnew["QDR_RELATIONNAME"] = RelId["QDR_RELATIONNAME"];
                            drnew["DISPSITENAME"] = RelId["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(drnew);
                            // The new id is written back into the price row, so the update table
                            // sent to the server links to the relation row created here.
                            RelId["QDA_QDRID"] = strid;

                            Dictionary<string, string> dic2 = new Dictionary<string, string>();
                            dic2.Add("QSA_QSRID", RelId["QSA_QSRID"].ToString());
                            string json2 = JsonConvertHelper.DicToTableJson(dic2, "T_FINANCE_SENDAREA_QRY");
                            // The site-center code is set the same way as for added rows, and the
                            // same COUNT and "全部" cases apply.
                            DataSet dsP2 = HttpHelper.TransData(ServerName.linux, MethodName.qrySENDAREA_COUNT, json2);
                            if (Utility.IsTranOK(dsP2))
                            {
                                if (Utility.GetRowCount(dsP2.Tables[0]) > 0)
                                {
                                    if (int.Parse(dsP2.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (RelId["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            RelId["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            RelId["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (RelId["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            RelId["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When the row already has a relation id, the existing dt_Disp row is
                            // refreshed with the current name and site text.
                            var drs = dt_Disp.Select(" QDR_ID='" + RelId["QDA_QDRID"].ToString() + "'");

                            if (drs != null && drs.Length > 0)
                            {
                                drs[0]["QDR_RELATIONNAME"] = RelId["QDR_RELATIONNAME"];
                                drs[0]["DISPSITENAME"] = RelId["QDR_RELATIONSITE"];
                            }
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("QSA_QSRID", RelId["QSA_QSRID"].ToString());
                            string json1 = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsP1 = HttpHelper.TransData(ServerName.linux, MethodName.qrySENDAREA_COUNT, json1);
                            if (Utility.IsTranOK(dsP1))
                            {
                                if (Utility.GetRowCount(dsP1.Tables[0]) > 0)
                                {
                                    if (int.Parse(dsP1.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                    {
                                        if (RelId["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            RelId["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            RelId["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else
                                    {
                                        if (RelId["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            RelId["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }

                if (Utility.GetRowCount(dtDelete) > 0)
                {
                    foreach (DataRow RelId in dtDelete.Rows)
                    {
                        // The matching relation row is marked deleted. Calling Delete on a row
                        // that is still Added detaches it outright, so such a row never reaches
                        // the delete tables.
                        var drs = dt_Disp.Select(" QDR_ID='" + RelId["QDA_QDRID"].ToString() + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            drs[0].Delete();
                        }
                    }
                }


                // Added relation rows include both those appended above and any added to dt_Disp
                // before Save ran. Each row adds one relation row plus its site rows.
                DataTable dt_disp_Added = dt_Disp.GetChanges(DataRowState.Added);

                if (Utility.GetRowCount(dt_disp_Added) > 0)
                {
                    foreach (DataRow dr in dt_disp_Added.Rows)
                    {

                        // Site text containing "全部" becomes a single site row with QDA_SITE "全部".
                        // Any other text is split by OfferHelper.TurnDataTable into one site row
                        // per DESTINATION_NAME.
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            var dr_area = dt_siteAdd.NewRow();
                            dr_area["QDA_QDRID"] = dr["QDR_ID"];
                            dr_area["QDA_SITE"] = "全部";
                            dr_area["QDA_QEID"] = "1";
                            dt_siteAdd.Rows.Add(dr_area);
                        }
                        else
                        {
                            DataTable dt_temp = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt_temp) > 0)
                            {
                                foreach (DataRow drs in dt_temp.Rows)
                                {
                                    var dr_area = dt_siteAdd.NewRow();
                                    dr_area["QDA_QDRID"] = dr["QDR_ID"];
                                    dr_area["QDA_SITE"] = drs["DESTINATION_NAME"].ToString();
                                    dr_area["QDA_QEID"] = "1";
                                    dt_siteAdd.Rows.Add(dr_area);
                                }
                            }
                        }

                        dt_AreaAdd.ImportRow(dr);
                    }
                }

                // Modified relation rows, such as those renamed at the lookups above, rebuild
                // their site lists the same way, so the update tables carry the full current site
                // set.
                DataTable dt_disp_Modified = dt_Disp.GetChanges(DataRowState.Modified);

                if (Utility.GetRowCount(dt_disp_Modified) > 0)
                {
                    foreach (DataRow dr in dt_disp_Modified.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            var dr_area = dt_siteUpdate.NewRow();
                            dr_area["QDA_QDRID"] = dr["QDR_ID"];
                            dr_area["QDA_SITE"] = "全部";
                            dr_area["QDA_QEID"] = "1";
                            dt_siteUpdate.Rows.Add(dr_area);
                        }
                        else
                        {
                            DataTable dt_temp = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt_temp) > 0)
                            {
                                foreach (DataRow drs in dt_temp.Rows)
                                {
                                    var dr_area = dt_siteUpdate.NewRow();
                                    dr_area["QDA_QDRID"] = dr["QDR_ID"];
                                    dr_area["QDA_SITE"] = drs["DESTINATION_NAME"].ToString();
                                    dr_area["QDA_QEID"] = "1";
                                    dt_siteUpdate.Rows.Add(dr_area);
                                }
                            }
                        }
                        dt_AreaUpdate.ImportRow(dr);
                    }
                }

                DataTable dt_disp_Delete = dt_Disp.GetChanges(DataRowState.Deleted);

                if (Utility.GetRowCount(dt_disp_Delete) > 0)
                {
                    foreach (DataRow dr in dt_disp_Delete.Rows)
                    {
                        var drArea = dt_siteDelete.NewRow();

                        var drdisp = dt_AreaDelete.NewRow();
                        // Deleted rows only expose their Original version, so the id, use site and
                        // fee type are read from it. The site delete row carries just QDA_QDRID.
                        drArea["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];

                        drdisp["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        drdisp["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        drdisp["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];

                        dt_siteDelete.Rows.Add(drArea);
                        dt_AreaDelete.Rows.Add(drdisp);

                    }
                }

                dt_siteAdd.TableName = "T_FINANCE_DISAREA_ADD";
                dt_AreaAdd.TableName = "T_FINANCE_DISPRELATION_ADD";

                dt_siteUpdate.TableName = "T_FINANCE_DISAREA_UPT";
                dt_AreaUpdate.TableName = "T_FINANCE_DISPRELATION_UPT";

                dt_siteDelete.TableName = "T_FINANCE_DISAREA_DEL";
                dt_AreaDelete.TableName = "T_FINANCE_DISPRELATION_DEL";

                dsUseQprice.Tables.Add(dt_siteAdd);
                dsUseQprice.Tables.Add(dt_AreaAdd);

                dsUseQprice.Tables.Add(dt_siteUpdate);
                dsUseQprice.Tables.Add(dt_AreaUpdate);

                dsUseQprice.Tables.Add(dt_siteDelete);
                dsUseQprice.Tables.Add(dt_AreaDelete);

                DataTable dt_formula = dt_Formulas.Clone();

                // Each deleted price row adds a formula delete row keyed by its QE_ID, taken from
                // the restored values after RejectChanges.
                if (Utility.GetRowCount(dtDelete) > 0)
                {
                    foreach (DataRow dr in dtDelete.Rows)
                    {
                        DataRow dr_formula = dt_formula.NewRow();
                        dr_formula["FM_QEID"] = dr["QE_ID"];
                        dt_formula.Rows.Add(dr_formula);
                    }
                }

                dt_formula.TableName = "T_FINANCE_FORMULAS_DEL";

                dsUseQprice.Tables.Add(dt_formula);

                // All ten tables are serialized together: three price tables, six relation and
                // site tables, and the formula delete table. The server receives them by their
                // TableName values.
                string ret_QpriceAndDisAreaAndDispRel = JsonConvertHelper.MassDataSetConvertJson(dsUseQprice);

                DataSet dsQpriceAndDisAreaAndDispRel = HttpHelper.TransData(ServerName.linux, MethodName.saveQpriceAndDisareaAndDisprelation, ret_QpriceAndDisAreaAndDispRel);
                if (Utility.IsTranOK(dsQpriceAndDisAreaAndDispRel))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // On success, dt_Disp is reloaded for the fee type and accepted, so its rows
                    // start Unchanged before the grids are rebound.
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
            catch (System.Exception ex)
            {
                // Any exception, including the int.Parse and lookup failures above, is shown,
                // logged and marked as a failed save. Appended dt_Disp rows are not rolled back on
                // this path.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                BaseFrm.Istool = false;
            }
            finally
            {
                this.CloseWait();
            }
        }

        /// <summary>
        /// Undo cancels the three bound data sources and rejects pending changes in dt_Disp and
        /// dt_Send.
        /// </summary>
        public override void Revocation()
        {
            this.curDataSource1.CancelData();
            this.curDataSource2.CancelData();
            this.curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            //引起焦点改变方法
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Moving to the first row changes the focused row, so the FocusedRowChanged
                // handlers below reload the send-area editor and the details.
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                gv_OverDueQprice.MoveFirst();
            }
        }

        public override void Exit()
        {
            // The unsaved-data prompt checks only the two price tables; pending dt_Disp or dt_Send
            // changes close the form without asking.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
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
            // Switching tabs reloads dt_Disp and accepts it, which discards any relation edits not
            // yet saved.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);

            dt_Disp.AcceptChanges();
            BindGridData();
        }

        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null editor value becomes an empty string so ToString is safe and the dialog gets
            // a plain text argument.
            object oDa = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, oDa.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            // The send-area source is rebound after the modal dialog closes, and a previously
            // chosen non-empty value is restored onto the rebound editor.
            BindSendArea();

            if (!string.IsNullOrWhiteSpace(oDa.ToString()))
            {
                txt_SendArea.EditValue = oDa;
            }
            frm.Dispose();
        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strText = me_SiteText.Text;

                // Text containing "全部" skips the picker and is written through unchanged. Other
                // text is parsed into site rows, shown in the tree dialog, and rebuilt as
                // ';'-joined names from the dialog's result.
                if (!strText.Contains("全部"))
                {
                    DataTable dtResult = OfferHelper.TurnDataTable(strText);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dtResult;
                    frm.ShowDialog();

                    dtResult = frm.dt_result;
                    strText = OfferHelper.DataSiteToString(dtResult);
                    me_SiteText.Text = strText;
                    frm.Dispose();
                }
                // The result goes into QDR_RELATIONSITE of the focused row on the visible tab.
                // Save later copies it to dt_Disp's DISPSITENAME and expands it into site rows.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strText;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strText;
                    }
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>获取报价区域信息
        ///
        /// </summary>
        public void GetDisArea()
        {
            try
            {
                // The query asks for relations with UPDATESTATUS "1" that match the form's fee
                // type and the trimmed use-site text.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("UPDATESTATUS", "1");
                dic.Add("QDR_FEETYPE", strFeeType);
                dic.Add("QDR_USESITE", ube_QE_USERSITENAME.Text.Trim());//判断相同适用站点
                string json = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISPRELATION_QRY");//当前有效
                DataSet ds = HttpHelper.TransData(ServerName.linux, MethodName.qryT_FINANCE_DISPRELATION, json);
                if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_DISPRELATION"))
                {
                    dt_Disp = ds.Tables["T_FINANCE_DISPRELATION"];
                    if (Utility.GetRowCount(dt_Disp) > 0)
                    {
                        // DISPSITENAME is a local column that Save fills from the price rows. It
                        // is added here because the server table is used as returned.
                        dt_Disp.Columns.Add("DISPSITENAME");
                        txt_DispArea.Properties.DataSource = null;
                        txt_DispArea.Properties.Columns.Clear();
                        Utility.BindComboxIsSelect(dt_Disp, "QDR_ID", "QDR_RELATIONNAME", txt_DispArea);
                    }
                    else
                    {
                        // An empty result still gets the full column set, so the NewRow, Select
                        // and Original-version reads in Save find every column they use.
                        dt_Disp.Columns.Add("QDR_ID");
                        dt_Disp.Columns.Add("QDR_QEID");
                        dt_Disp.Columns.Add("QDR_RELATIONID");
                        dt_Disp.Columns.Add("QDR_RELATIONNAME");
                        dt_Disp.Columns.Add("QDR_USESITE");
                        dt_Disp.Columns.Add("QDR_FEETYPE");
                        dt_Disp.Columns.Add("QDR_USESITEID");
                        dt_Disp.Columns.Add("QDR_USESITECODE");
                        dt_Disp.Columns.Add("QDR_NEW_USESITE");
                        dt_Disp.Columns.Add("QDR_NEW_USESITECODE");
                        dt_Disp.Columns.Add("QDR_NEW_USESITEID");
                        dt_Disp.Columns.Add("DISPSITENAME");
                        txt_DispArea.Properties.DataSource = null;
                        txt_DispArea.Properties.Columns.Clear();
                    }

                    // Accepting changes makes every loaded row Unchanged, so only edits made
                    // afterwards show up in Save's GetChanges calls.
                    dt_Disp.AcceptChanges();
                }
                else
                {
                    // When the query fails or lacks the table, dt_Disp keeps its previous contents
                    // and only the combo is cleared.
                    txt_DispArea.Properties.DataSource = null;
                    txt_DispArea.Properties.Columns.Clear();
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Converts ';'-separated site names into matching dt_Site rows, in first-seen order. Names
        /// not found in dt_Site are dropped. For example, " A;B;A; " trims to "A;B;A", dedupes to A
        /// and B, and yields up to two rows. A null argument throws at Trim.
        /// </summary>
        public DataTable TurnDataTable(string strDate)
        {
            DataTable dtResult = dt_Site.Clone();

            string strDate_Temp = strDate.Trim();//刷选

            string strSite_Name = strDate_Temp.Trim(';');

            if (!string.IsNullOrWhiteSpace(strSite_Name))
            {
                string[] dataStrs = strSite_Name.Split(';').Distinct().ToArray();
                for (int i = 0; i < dataStrs.Length; i++)
                {
                    string strsname = dataStrs[i];
                    // Single quotes are doubled so a name containing an apostrophe stays inside
                    // the Select string literal.
                    DataRow[] drs = dt_Site.Select(" SITE_NAME='" + strsname.Replace("'", "''") + "'");
                    if (drs != null && drs.Length > 0)
                    {
                        dtResult.ImportRow(drs[0]);
                    }
                }
            }
            return dtResult;
        }

        /// <summary>
        /// Joins SITE_NAME values with ';', the reverse of TurnDataTable. For example, rows A and B
        /// give "A;B", and no rows give an empty string.
        /// </summary>
        public string DataSiteToString(DataTable dt)
        {
            string strResult = string.Empty;

            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The separator is added only once the result is non-blank, so no leading ';'
                    // appears. A blank first name also means the next name gets no separator.
                    if (!string.IsNullOrWhiteSpace(strResult))
                    {
                        strResult += ";";
                    }
                    strResult += dr["SITE_NAME"].ToString();
                }
            }
            return strResult;
        }

        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                // txt_SendArea.Tag must hold a column name of the row, because the editor value is
                // read from that column before the details load.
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

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                // The editor text is written back into the QSR_RELATIONNAME cell of the focused
                // row on the visible tab. The two branches call different overloads that name the
                // same column.
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, txt_SendArea.Text);
            }
        }

    }
}
