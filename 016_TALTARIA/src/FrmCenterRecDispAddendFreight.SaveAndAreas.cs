/*
 * Handles saving, reverting and closing for freight price rows that are split across two grid tabs
 * (gv_UsingQprice over dt_usingResult, gv_OverDueQprice over dt_overResult), and edits the send
 * area, destination sites and center list of the focused row. Save gathers changed rows from both
 * tabs into add, update and delete tables. It mirrors destination changes into dt_Disp and expands
 * them into site rows, sets a center code on each added or updated row, and sends everything to
 * the server in one dataset. On most failure paths it removes the dt_Disp rows it appended and
 * sets Istool to false. The focus-change handlers fill txt_SendArea from the focused row, and
 * leaving that editor writes its text back.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmCenterRecDispAddendFreight : BaseFrm
    {
        #region 保存 
        /// <summary>
        /// Builds one DataSet of price, relation, site and formula tables and posts it through
        /// saveQpriceAndDisareaAndDisprelation. The order of steps matters: validation comes first,
        /// then change collection, then dt_Disp updates. The dt_Disp change sets are read only
        /// after every price row has been processed, so relations created or touched in the loops
        /// are included.
        /// </summary>
        public override void Save()
        {
            // The wait indicator is closed in the finally block, so every return and exception
            // path below also closes it.
            ShowWait();
            // Moving focus away from the current editor raises its Leave event. If txt_SendArea
            // had focus, txt_SendArea_Leave then writes its text into the focused row before
            // changes are collected.
            date_Start.Focus();
            // A focused row that is still Unchanged is forced to Modified. It then appears in
            // GetChanges, lands in dt_Upt, and gets its relation and center code recomputed even
            // when the user only used the side editors.
            if ((tabInfo.SelectedTabPageIndex == 0 ? gv_UsingQprice.SelectedRowsCount : gv_OverDueQprice.SelectedRowsCount) > 0)
            {
                DataRow dr_rowV = tabInfo.SelectedTabPageIndex == 0 ? gv_UsingQprice.GetFocusedDataRow() : gv_OverDueQprice.GetFocusedDataRow();
                if (dr_rowV != null && dr_rowV.RowState == DataRowState.Unchanged)
                {
                    dr_rowV.SetModified();
                }
            }
            try
            {
                // Only the current tab is validated, and only when its table has pending changes
                // and its grid shows rows. If ValitDataBox returns false, the save stops before
                // anything is sent.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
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

                // GetChanges returns null when a table has no pending changes, so each use below
                // is guarded by the GetRowCount check. The results are copies, so state changes
                // made on them do not touch the grid tables.
                DataTable dt_changeResult = dt_usingResult.GetChanges();
                DataTable dt_overDueChange = dt_overResult.GetChanges();

                // Rows from both tabs are imported into these same clones of dt_usingResult, so
                // the overdue table's columns have to match for ImportRow to copy their values.
                DataTable dt_Add = dt_usingResult.Clone();
                DataTable dt_Upt = dt_usingResult.Clone();
                DataTable dt_Del = dt_usingResult.Clone();


                if (Utility.GetRowCount(dt_changeResult) > 0)
                {
                    foreach (DataRow dr_row in dt_changeResult.Rows)
                    {
                        if (dr_row.RowState == DataRowState.Added)
                        {
                            dt_Add.ImportRow(dr_row);
                        }
                        if (dr_row.RowState == DataRowState.Modified)
                        {
                            dt_Upt.ImportRow(dr_row);
                        }
                        if (dr_row.RowState == DataRowState.Deleted)
                        {
                            // The fields of a deleted row cannot be read in its current version.
                            // RejectChanges on the copy restores it to Unchanged with its original
                            // values, so later code can read QDA_QDRID and QE_ID by column name.
                            dr_row.RejectChanges();
                            dt_Del.ImportRow(dr_row);
                        }
                    }
                }

                if (Utility.GetRowCount(dt_overDueChange) > 0)
                {
                    foreach (DataRow dr_row in dt_overDueChange.Rows)
                    {
                        if (dr_row.RowState == DataRowState.Added)
                        {
                            dt_Add.ImportRow(dr_row);
                        }
                        if (dr_row.RowState == DataRowState.Modified)
                        {
                            dt_Upt.ImportRow(dr_row);
                        }
                        if (dr_row.RowState == DataRowState.Deleted)
                        {
                            dr_row.RejectChanges();
                            dt_Del.ImportRow(dr_row);
                        }
                    }
                }

                //保存数据源
                DataSet ds_massDataSet = new DataSet();
                // The three clones all carry dt_usingResult's table name, and a DataSet rejects
                // duplicate names, so each must be renamed before it is added.
                dt_Add.TableName = "T_FINANCE_QPRICE_ADD";
                dt_Upt.TableName = "T_FINANCE_QPRICE_UPT";
                dt_Del.TableName = "T_FINANCE_QPRICE_DEL";
                ds_massDataSet.Tables.Add(dt_Add);
                ds_massDataSet.Tables.Add(dt_Upt);
                ds_massDataSet.Tables.Add(dt_Del);

                #region 发货区  目的区数据源
                // There is one relation table (dt_Disp schema) and one site-detail table for each
                // operation. They are filled from dt_Disp's row states after the price loops have
                // run.
                DataTable dt_AddDispArea = dt_Disp.Clone();
                DataTable dt_AddDispSite = OfferHelper.CreateDispSite();

                DataTable dt_UptDispArea = dt_Disp.Clone();
                DataTable dt_UptDispSite = OfferHelper.CreateDispSite();

                DataTable dt_DelDispArea = dt_Disp.Clone();
                DataTable dt_DelDispSite = OfferHelper.CreateDispSite();

                if (Utility.GetRowCount(dt_Add) > 0)
                {
                    foreach (DataRow dr_Row in dt_Add.Rows)
                    {
                        // For an added price row that already points to a relation, the relation
                        // name and site text are copied onto that dt_Disp row. This marks it
                        // Modified, so it is re-sent with its site list rebuilt below.
                        DataRow[] drs_RowInfo = dt_Disp.Select(" QDR_ID='" + dr_Row["QDA_QDRID"].ToString() + "'");
                        if (drs_RowInfo != null && drs_RowInfo.Length > 0)
                        {
                            drs_RowInfo[0]["QDR_RELATIONNAME"] = dr_Row["QDR_RELATIONNAME"];
                            drs_RowInfo[0]["DISPSITENAME"] = dr_Row["QDR_RELATIONSITE"];
                        }

                        #region  增加中心标志
                        // Sets the center code from the server's count for QSA_QSRID. With count >
                        // 0, a site text containing 全部 gives 3 and any other text gives 2. With
                        // count 0, 全部 gives 1 and any other text leaves the column unchanged. A
                        // failed call or an empty result also leaves it unchanged. dr_Row lives in
                        // dt_Add inside ds_massDataSet, so the value is sent with the row. A
                        // non-numeric COUNT makes int.Parse throw into the outer catch.
                        Dictionary<string, string> dsh_SendArea = new Dictionary<string, string>();
                        dsh_SendArea.Add("QSA_QSRID", dr_Row["QSA_QSRID"].ToString());
                        string str_SendQuery = JsonConvertHelper.DicToTableJson(dsh_SendArea, "T_FINANCE_SENDAREA_QRY");
                        DataSet ds_SendCount = HttpHelper.TransData(ServerName.k9office, MethodName.qrySENDAREA_COUNT, str_SendQuery);
                        if (Utility.IsTranOK(ds_SendCount))
                        {
                            if (Utility.GetRowCount(ds_SendCount.Tables[0]) > 0)
                            {
                                if (int.Parse(ds_SendCount.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (dr_Row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dr_Row["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        dr_Row["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else
                                {
                                    if (dr_Row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dr_Row["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }

                // Row count of dt_Disp before any relation is appended. The failure paths remove
                // rows from this index on. For example, with 5 rows and 2 appended (7 in total),
                // the loop removes index 5 twice and leaves the original 5.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(dt_Upt) > 0)
                {
                    foreach (DataRow dr_Row in dt_Upt.Rows)
                    {
                        //目的区
                        if (string.IsNullOrWhiteSpace(dr_Row["QDA_QDRID"].ToString()) || dr_Row["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow dr_newRow = dt_Disp.NewRow();
                            string str_Sequence = string.Empty;
                            try
                            {
                                Dictionary<string, string> dsh_Sequence = new Dictionary<string, string>();
                                dsh_Sequence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dsh_Sequence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string str_SequenceQuery = JsonConvertHelper.DicToTableJson(dsh_Sequence, "TAB_SEQUENCE_QRY");
                                DataSet ds_Sequence = HttpHelper.TransData(ServerName.k9office, MethodName.qryTAB_SEQUENCE, str_SequenceQuery);
                                // If the call fails or returns no row, str_Sequence stays empty
                                // and the check below shows the error and aborts. A thrown
                                // exception aborts the same way in the catch.
                                if (Utility.IsTranOK(ds_Sequence) && Utility.GetRowCount(ds_Sequence) > 0)
                                {
                                    str_Sequence = ds_Sequence.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            if (string.IsNullOrWhiteSpace(str_Sequence))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            dr_newRow["QDR_ID"] = str_Sequence;
                            dr_newRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            // The relation takes its use site and site code from the header
                            // editor, not from the price row.
                            dr_newRow["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            dr_newRow["QDR_FEETYPE"] = strFeeType;
                            dr_newRow["QDR_RELATIONID"] = "1";
                            dr_newRow["QDR_RELATIONNAME"] = dr_Row["QDR_RELATIONNAME"];
                            dr_newRow["DISPSITENAME"] = dr_Row["QDR_RELATIONSITE"];
                            // Writing the new id back into dr_Row, which sits in dt_Upt, makes the
                            // update payload reference the relation that is created in the same
                            // request.
                            dr_Row["QDA_QDRID"] = str_Sequence;
                            // Adding the row marks it Added in dt_Disp, so it is picked up by
                            // GetChanges(DataRowState.Added) below together with its site rows.
                            dt_Disp.Rows.Add(dr_newRow);
                        }
                        else
                        {
                            // For an existing relation, only the name and site text are refreshed.
                            // This turns the dt_Disp row Modified.
                            DataRow[] drs_RowInfo = dt_Disp.Select(" QDR_ID='" + dr_Row["QDA_QDRID"].ToString() + "'");
                            if (drs_RowInfo != null && drs_RowInfo.Length > 0)
                            {
                                drs_RowInfo[0]["QDR_RELATIONNAME"] = dr_Row["QDR_RELATIONNAME"];
                                drs_RowInfo[0]["DISPSITENAME"] = dr_Row["QDR_RELATIONSITE"];
                            }
                        }
                        #region  增加中心标志
                        // Same center-code rules as for added rows: 3 for count > 0 with 全部, 2 for
                        // count > 0 otherwise, 1 for count 0 with 全部.
                        Dictionary<string, string> dsh_SendArea = new Dictionary<string, string>();
                        dsh_SendArea.Add("QSA_QSRID", dr_Row["QSA_QSRID"].ToString());
                        string str_SendQuery = JsonConvertHelper.DicToTableJson(dsh_SendArea, "T_FINANCE_SENDAREA_QRY");
                        DataSet ds_SendCount = HttpHelper.TransData(ServerName.k9office, MethodName.qrySENDAREA_COUNT, str_SendQuery);
                        if (Utility.IsTranOK(ds_SendCount))
                        {
                            if (Utility.GetRowCount(ds_SendCount.Tables[0]) > 0)
                            {
                                if (int.Parse(ds_SendCount.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                                {
                                    if (dr_Row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dr_Row["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        dr_Row["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else
                                {
                                    if (dr_Row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dr_Row["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }

                if (Utility.GetRowCount(dt_Del) > 0)
                {
                    foreach (DataRow dr_Row in dt_Del.Rows)
                    {
                        // Each deleted price row deletes its first matching relation in dt_Disp.
                        // An Unchanged relation becomes Deleted and is handled at the delete step
                        // below. An Added relation is removed outright.
                        DataRow[] drs_RowInfo = dt_Disp.Select(" QDR_ID='" + dr_Row["QDA_QDRID"].ToString() + "'");
                        if (drs_RowInfo != null && drs_RowInfo.Length > 0)
                        {
                            drs_RowInfo[0].Delete();
                        }
                    }
                }

                // Each newly added relation gets site rows. Text containing 全部 yields a single
                // site row holding 全部. Otherwise there is one row for each row
                // OfferHelper.TurnDataTable returns, taken from its DESTINATION_NAME. The relation
                // itself is copied into dt_AddDispArea.
                DataTable dt_adddispRelation = dt_Disp.GetChanges(DataRowState.Added);
                if (Utility.GetRowCount(dt_adddispRelation) > 0)
                {
                    foreach (DataRow dr_Row in dt_adddispRelation.Rows)
                    {
                        if (dr_Row["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr_newRow = dt_AddDispSite.NewRow();
                            dr_newRow["QDA_QDRID"] = dr_Row["QDR_ID"];
                            dr_newRow["QDA_SITE"] = "全部";
                            dr_newRow["QDA_QEID"] = "1";
                            dt_AddDispSite.Rows.Add(dr_newRow);
                        }
                        else
                        {
                            DataTable dt_Site = OfferHelper.TurnDataTable(dr_Row["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt_Site) > 0)
                            {
                                foreach (DataRow dr in dt_Site.Rows)
                                {
                                    DataRow dr_newRow = dt_AddDispSite.NewRow();
                                    dr_newRow["QDA_QDRID"] = dr_Row["QDR_ID"];
                                    dr_newRow["QDA_SITE"] = dr["DESTINATION_NAME"].ToString();
                                    dr_newRow["QDA_QEID"] = "1";

                                    dt_AddDispSite.Rows.Add(dr_newRow);
                                }
                            }
                        }
                        dt_AddDispArea.ImportRow(dr_Row);
                    }
                }

                // Modified relations get their complete site list rebuilt in the same way, so the
                // update carries every site of the relation rather than only the edited ones.
                DataTable dt_updDispRelation = dt_Disp.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dt_updDispRelation) > 0)
                {
                    foreach (DataRow dr_Row in dt_updDispRelation.Rows)
                    {
                        if (dr_Row["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr_newRow = dt_UptDispSite.NewRow();
                            dr_newRow["QDA_QDRID"] = dr_Row["QDR_ID"];
                            dr_newRow["QDA_SITE"] = "全部";
                            dr_newRow["QDA_QEID"] = "1";
                            dt_UptDispSite.Rows.Add(dr_newRow);
                        }
                        else
                        {
                            DataTable dt_Site = OfferHelper.TurnDataTable(dr_Row["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt_Site) > 0)
                            {
                                foreach (DataRow dr in dt_Site.Rows)
                                {
                                    DataRow dr_newRow = dt_UptDispSite.NewRow();
                                    dr_newRow["QDA_QDRID"] = dr_Row["QDR_ID"];
                                    dr_newRow["QDA_SITE"] = dr["DESTINATION_NAME"].ToString();
                                    dr_newRow["QDA_QEID"] = "1";

                                    dt_UptDispSite.Rows.Add(dr_newRow);
                                }
                            }
                        }
                        dt_UptDispArea.ImportRow(dr_Row);
                    }
                }

                // Deleted rows can be read only through the Original version. The parent row keeps
                // the id, use site and fee type, and the child row keeps only the parent id.
                DataTable dt_DelDispRelation = dt_Disp.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dt_DelDispRelation) > 0)
                {
                    foreach (DataRow dr_Row in dt_DelDispRelation.Rows)
                    {
                        DataRow drNew_Child = dt_DelDispSite.NewRow();
                        DataRow drNew_parent = dt_DelDispArea.NewRow();
                        drNew_Child["QDA_QDRID"] = dr_Row["QDR_ID", DataRowVersion.Original];
                        drNew_parent["QDR_ID"] = dr_Row["QDR_ID", DataRowVersion.Original];
                        drNew_parent["QDR_USESITE"] = dr_Row["QDR_USESITE", DataRowVersion.Original];
                        drNew_parent["QDR_FEETYPE"] = dr_Row["QDR_FEETYPE", DataRowVersion.Original];
                        dt_DelDispSite.Rows.Add(drNew_Child);
                        dt_DelDispArea.Rows.Add(drNew_parent);
                    }
                }

                DataSet ds_dispDataSet = new DataSet();
                dt_AddDispSite.TableName = "T_FINANCE_DISAREA_ADD";
                dt_AddDispArea.TableName = "T_FINANCE_DISPRELATION_ADD";

                dt_UptDispSite.TableName = "T_FINANCE_DISAREA_UPT";
                dt_UptDispArea.TableName = "T_FINANCE_DISPRELATION_UPT";

                dt_DelDispSite.TableName = "T_FINANCE_DISAREA_DEL";
                dt_DelDispArea.TableName = "T_FINANCE_DISPRELATION_DEL";

                // The six relation and site tables join the three price tables in the same
                // DataSet, so they are sent in a single request.
                ds_massDataSet.Tables.Add(dt_AddDispSite);
                ds_massDataSet.Tables.Add(dt_AddDispArea);

                ds_massDataSet.Tables.Add(dt_UptDispSite);
                ds_massDataSet.Tables.Add(dt_UptDispArea);

                ds_massDataSet.Tables.Add(dt_DelDispSite);
                ds_massDataSet.Tables.Add(dt_DelDispArea);
                #endregion

                #region 计费表达式数据源
                // Each deleted price row yields one formula row with only FM_QEID set to that
                // row's QE_ID.
                DataTable dt_Formula = dt_Formulas.Clone();
                if (Utility.GetRowCount(dt_Del) > 0)
                {
                    foreach (DataRow dr_Row in dt_Del.Rows)
                    {
                        DataRow dr_newDelRow = dt_Formula.NewRow();
                        dr_newDelRow["FM_QEID"] = dr_Row["QE_ID"];
                        dt_Formula.Rows.Add(dr_newDelRow);
                    }
                }
                dt_Formula.TableName = "T_FINANCE_FORMULAS_DEL";
                ds_massDataSet.Tables.Add(dt_Formula);
                #endregion

                #region 保存数据
                // The whole DataSet is serialized and sent in one call. Whether the result counts
                // as success is decided by Utility.IsTranOK.
                string strResult = JsonConvertHelper.MassDataSetConvertJson(ds_massDataSet);
                DataSet ds_saveInfo = HttpHelper.TransData(ServerName.k9office, MethodName.saveQpriceAndDisareaAndDisprelation, strResult);
                if (Utility.IsTranOK(ds_saveInfo))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // On success, dt_Disp is replaced with a fresh server copy for strFeeType. Any
                    // local relation edits are dropped. AcceptChanges makes the next save's
                    // GetChanges see only new edits.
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
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from the steps above, including a failed parse or network call, is
                // shown, logged and marks Istool false. The dt_Disp trim is not applied on this
                // path.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
            finally
            {
                // Runs on every exit from Save, including the early returns.
                CloseWait();
            }
        }
        #endregion
        #region 撤销
        /// <summary>
        /// Cancels the three bound data sources and reverts dt_Disp and dt_Send to their last
        /// accepted state. It then makes the groupControl2 controls editable again and moves the
        /// current tab's grid to its first row. If that changes the focus, the FocusedRowChanged
        /// handler refills the side editors.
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
        #endregion
        #region 退出
        public override void Exit()
        {
            // Only the two price tables are checked for unsaved changes; edits that exist only in
            // dt_Disp or dt_Send close without a prompt.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0)
            {
                // Cancel leaves the form open with its changes intact.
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
        #endregion
        #region 表格切换
        /// <summary>
        /// Switching tabs reloads dt_Disp from the server, accepts its changes and rebinds the
        /// grids, so relation edits not yet saved are discarded.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }
        #endregion
        #region 发货区添加
        /// <summary>
        /// Opens the send-area maintenance dialog seeded with the current value. After it closes,
        /// the list is rebound and the earlier non-empty value is put back into the editor.
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            object strSendSite = string.Empty;
            // A null EditValue becomes an empty string, so the ToString calls below cannot fail.
            strSendSite = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, strSendSite.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            // The modal dialog is disposed right after ShowDialog returns; it is not reused.
            frm.Dispose();
            BindSendArea();

            if (!string.IsNullOrWhiteSpace(strSendSite.ToString()))
            {
                txt_SendArea.EditValue = strSendSite;
            }
        }
        #endregion
        #region 目的区域添加
        /// <summary>
        /// Edits the destination sites of the focused row. When the text contains 全部, the tree
        /// dialog is skipped and the text is used as it is. The result goes to QDR_RELATIONSITE,
        /// which Save copies into the relation's DISPSITENAME.
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strSite = me_SiteText.Text;
                if (!strSite.Contains("全部"))
                {
                    // The current text is converted to a table that preselects entries in
                    // FrmDispTreeSite. The edited table is read back from dt_result after
                    // ShowDialog returns and before Dispose.
                    DataTable dt_Site = OfferHelper.TurnDataTable(strSite);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dt_Site;
                    frm.ShowDialog();
                    dt_Site = frm.dt_result;
                    frm.Dispose();
                    strSite = OfferHelper.DataSiteToString(dt_Site);
                    me_SiteText.Text = strSite;
                }

                // Only the grid of the active tab receives the value; nothing is written if it has
                // no focused row.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr_row = gv_UsingQprice.GetFocusedDataRow();
                    if (dr_row != null)
                    {
                        dr_row["QDR_RELATIONSITE"] = strSite;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr_row = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr_row != null)
                    {
                        dr_row["QDR_RELATIONSITE"] = strSite;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 添加中心
        /// <summary>
        /// Same flow as the destination editor. It uses this form's TurnDataTable and
        /// DataSiteToString against dt_Site and the FrmCenterTreeSite dialog, and writes the joined
        /// names to QE_TIMELIMITED on the focused row.
        /// </summary>
        private void btn_AddCenter_Click(object sender, EventArgs e)
        {
            try
            {
                string strSite = memo_Center.Text;
                if (!strSite.Contains("全部"))
                {
                    DataTable dt_Site = TurnDataTable(strSite);
                    FrmCenterTreeSite frm = new FrmCenterTreeSite();
                    frm.dt_result = dt_Site;
                    frm.ShowDialog();
                    dt_Site = frm.dt_result;
                    frm.Dispose();
                    strSite = DataSiteToString(dt_Site);
                    memo_Center.Text = strSite;
                }
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr_row = gv_UsingQprice.GetFocusedDataRow();
                    if (dr_row != null)
                    {
                        dr_row["QE_TIMELIMITED"] = strSite;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr_row = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr_row != null)
                    {
                        dr_row["QE_TIMELIMITED"] = strSite;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region atricle
        /// <summary>
        /// Turns a ";"-separated name list into rows of dt_Site. It trims spaces and outer
        /// semicolons, drops duplicate names, and imports the first dt_Site row whose SITE_NAME
        /// matches each name, in input order. Names not found are skipped. For example, " A;B;A; "
        /// becomes "A;B;A", then [A, B], and returns the rows for A and B. Empty input returns an
        /// empty table with dt_Site's columns.
        /// </summary>
        public DataTable TurnDataTable(string strDate)
        {
            DataTable dtResult = dt_Site.Clone();
            string strTrim = strDate.Trim().Trim(';');
            if (!string.IsNullOrWhiteSpace(strTrim))
            {
                string[] strArr = strTrim.Split(';').Distinct().ToArray();
                for (int i = 0; i < strArr.Length; i++)
                {
                    string strInfo = strArr[i];
                    // Single quotes are doubled so a name containing ' stays a valid string
                    // literal in the Select filter.
                    DataRow[] dr_rowInfo = dt_Site.Select(" SITE_NAME='" + strInfo.Replace("'", "''") + "'");
                    if (dr_rowInfo != null && dr_rowInfo.Length > 0)
                    {
                        dtResult.ImportRow(dr_rowInfo[0]);
                    }
                }
            }
            return dtResult;
        }

        /// <summary>
        /// Joins the SITE_NAME values with ";" and no trailing separator, so rows A and B give
        /// "A;B". An empty or null table gives an empty string. A separator is added only once the
        /// result holds non-blank text, so a leading blank name adds no ";".
        /// </summary>
        public string DataSiteToString(DataTable dt)
        {
            string strResult = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strResult))
                    {
                        strResult += ";";
                    }
                    strResult += dr["SITE_NAME"].ToString();
                }
            }
            return strResult;
        }
        #endregion

        #region  焦点定位
        /// <summary>
        /// Fills txt_SendArea from the column named by its Tag and loads the row's details. When no
        /// data row is focused, for example in an empty grid, the editors are left unchanged.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr_row = gv_UsingQprice.GetFocusedDataRow();
            if (dr_row != null)
            {
                txt_SendArea.EditValue = dr_row[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr_row);
            }
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr_row = gv_OverDueQprice.GetFocusedDataRow();
            if (dr_row != null)
            {
                txt_SendArea.EditValue = dr_row[txt_SendArea.Tag.ToString()].ToString();

                LoadDetail(dr_row);
            }
        }

        /// <summary>
        /// Writes the send-area text into the focused row's QSR_RELATIONNAME on the active tab. One
        /// branch passes the field name and the other passes the column; SetFocusedRowCellValue
        /// accepts either. This also runs when Save moves focus to date_Start.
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
