/*
 * Saves the quote grids of the fee form together with their delivery-area relations, and handles
 * undo, exit, tab switching, area pickers and grid focus for the same form. Save gathers added,
 * modified and deleted rows from both quote tables (dt_usingResult and dt_overResult) and finds or
 * allocates relation ids in dt_Disp. It then expands each relation's semicolon-separated site text
 * into per-site area rows and posts everything to the price server as one ten-table DataSet.
 * dt_Disp is the shared relation table: GetDisArea and the tab switch reload it, Save edits it and
 * trims appended rows on failure, and Revocation rejects its pending changes. The focused-row
 * handlers copy a grid row into txt_SendArea and the detail panel, while the Leave and area-picker
 * handlers write editor values back into the focused row of whichever tab is selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace TALTARIA
{
    /// <summary>
    ///  总部区域与收货区域
    /// </summary>

    public partial class FrmHeadRecUpStairsFee : BaseFrm
    {
        #region 方法

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // The wait indicator is shown before the try block, and every later exit, including
            // the early returns inside the try, passes through the finally block that closes it.
            ShowWait();
            // Moving focus to the date editor takes focus away from the grids before their changes
            // are read.
            date_Start.Focus();
            // Tab index 1 is the overdue quote grid, and any other index means the in-use grid;
            // the choice only affects which focused row gets forced into the change set below.
            GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow focusedRow = gvSelect.GetFocusedDataRow();
                //这种情况表示,选中某单元格后未经修改直接点击保存
                if (focusedRow != null && focusedRow.RowState == DataRowState.Unchanged)
                {
                    // SetModified is only valid on an Unchanged row, which is why the RowState
                    // check guards it; it makes GetChanges include the focused row even when the
                    // user saved without editing it.
                    focusedRow.SetModified();
                }
            }
            try
            {
                // Validation runs only for the selected tab and only when that tab's table has
                // pending changes and its grid shows rows; a failed check clears Istool and leaves
                // without sending anything.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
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
                // Changes are collected from both tabs whatever tab is selected, so edits made on
                // the hidden tab are saved as well.
                DataTable DT1 = dt_usingResult.GetChanges();
                DataTable DT2 = dt_overResult.GetChanges();

                // All three buckets use the in-use table's schema; ImportRow matches columns by
                // name, so overdue rows land in the same tables.
                DataTable addResult = dt_usingResult.Clone();
                DataTable updateResult = dt_usingResult.Clone();
                DataTable deleteResult = dt_usingResult.Clone();
                if (Utility.GetRowCount(DT1) > 0)
                {
                    foreach (DataRow dr in DT1.Rows)
                    {
                        if (dr.RowState == System.Data.DataRowState.Added)
                        {
                            addResult.ImportRow(dr);
                        }
                        if (dr.RowState == System.Data.DataRowState.Modified)
                        {
                            updateResult.ImportRow(dr);
                        }
                        if (dr.RowState == System.Data.DataRowState.Deleted)
                        {
                            // GetChanges returns a copy, so RejectChanges here only turns the
                            // copied deleted row back into its original values; without it the
                            // row's current values could not be read, while dt_usingResult keeps
                            // its deletion.
                            dr.RejectChanges();
                            deleteResult.ImportRow(dr);
                        }
                    }
                }
                // Same split as above for the overdue table; rows from both tabs are appended into
                // the shared add, update and delete buckets.
                if (Utility.GetRowCount(DT2) > 0)
                {
                    foreach (DataRow dr in DT2.Rows)
                    {
                        if (dr.RowState == System.Data.DataRowState.Added)
                        {
                            addResult.ImportRow(dr);
                        }
                        if (dr.RowState == System.Data.DataRowState.Modified)
                        {
                            updateResult.ImportRow(dr);
                        }
                        if (dr.RowState == System.Data.DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            deleteResult.ImportRow(dr);
                        }

                    }
                }
                DataSet myds = new DataSet();

                // These three table names, together with the relation, area and formula tables
                // added later, give the single payload ten tables in total.
                addResult.TableName = "T_FINANCE_QPRICE_ADD";
                updateResult.TableName = "T_FINANCE_QPRICE_UPT";
                deleteResult.TableName = "T_FINANCE_QPRICE_DEL";
                myds.Tables.Add(addResult);
                myds.Tables.Add(updateResult);
                myds.Tables.Add(deleteResult);

                // 记录Relationshit 表及必要变化量表
                DataTable dt_DisAdd = dt_Disp.Clone();
                // Each of the three relation buckets is a clone of dt_Disp, and each area bucket
                // comes from OfferHelper.CreateDispSite.
                DataTable dt_DisAreaAdd = OfferHelper.CreateDispSite();

                DataTable dt_DigUpt = dt_Disp.Clone();
                DataTable dt_DisAreaUpt = OfferHelper.CreateDispSite();

                DataTable dt_DelUpt = dt_Disp.Clone();
                DataTable dt_DelAreaUpt = OfferHelper.CreateDispSite();
                if (Utility.GetRowCount(addResult) > 0)
                {
                    foreach (DataRow dr in addResult.Rows)
                    {
                        // Only the first relation whose QDR_ID equals the row's QDA_QDRID is
                        // updated, which marks it Modified so it is picked up later by
                        // GetChanges(DataRowState.Modified).
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            rows[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            rows[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }
                        Dictionary<string, string> params1 = new Dictionary<string, string>();
                        params1.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());

                        string jsonData1 = JsonConvertHelper.DicToTableJson(params1, "T_FINANCE_SENDAREA_QRY");
                        // The send-area count for QSA_QSRID decides QE_SITECENTERCODE: count above
                        // zero with 全部 in the site text gives 3, above zero without it gives 2,
                        // zero with 全部 gives 1, and zero without it leaves the value untouched.
                        // The row already sits in myds, so this edit reaches the payload.
                        DataSet ds1 = HttpHelper.TransData(ServerName.PriceServer, MethodName.qrySENDAREA_COUNT, jsonData1);
                        if (Utility.IsTranOK(ds1))
                        {
                            if (Utility.GetRowCount(ds1.Tables[0]) > 0)
                            {
                                if (int.Parse(ds1.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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

                // The relation row count taken before any new relations are appended; failure
                // paths remove every row past this index, so only rows appended during this save
                // are dropped.
                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(updateResult) > 0)
                {
                    foreach (DataRow dr in updateResult.Rows)
                    {
                        //新增
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow r = dt_Disp.NewRow();
                            string id = string.Empty;
                            try
                            {
                                Dictionary<string, string> parm = new Dictionary<string, string>();
                                parm.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                parm.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string jsonData = JsonConvertHelper.DicToTableJson(parm, "TAB_SEQUENCE_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.PriceServer, MethodName.qryTAB_SEQUENCE, jsonData);
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;

                            }
                            // An empty id, whether from a failed transfer or an empty reply, is
                            // treated the same as an exception: appended relations are trimmed,
                            // Istool is cleared and nothing is sent.
                            if (string.IsNullOrWhiteSpace(id))
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            // The new relation takes the current user site from
                            // ube_QE_USERSITENAME and the form's fee type, and QDR_RELATIONID is
                            // set to the constant "1".
                            r["QDR_ID"] = id;
                            r["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            r["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            r["QDR_FEETYPE"] = this.strFeeType;
                            r["QDR_RELATIONID"] = "1";
                            r["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            r["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(r);
                            // Writing the new id back into the quote row links the quote in the
                            // update payload to the relation row just appended to dt_Disp.
                            dr["QDA_QDRID"] = id;
                            Dictionary<string, string> params1 = new Dictionary<string, string>();
                            params1.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string jsonData1 = JsonConvertHelper.DicToTableJson(params1, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds1 = HttpHelper.TransData(ServerName.PriceServer, MethodName.qrySENDAREA_COUNT, jsonData1);
                            if (Utility.IsTranOK(ds1))
                            {
                                if (Utility.GetRowCount(ds1.Tables[0]) > 0)
                                {
                                    if (int.Parse(ds1.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
                        else//修改
                        {
                            // Existing relation: same name and site copy and the same
                            // site-centre-code rule as for added quotes.
                            DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (rows != null && rows.Length > 0)
                            {
                                rows[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                rows[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }
                            Dictionary<string, string> params1 = new Dictionary<string, string>();
                            params1.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string jsonData1 = JsonConvertHelper.DicToTableJson(params1, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds1 = HttpHelper.TransData(ServerName.PriceServer, MethodName.qrySENDAREA_COUNT, jsonData1);
                            if (Utility.IsTranOK(ds1))
                            {
                                if (Utility.GetRowCount(ds1.Tables[0]) > 0)
                                {
                                    if (int.Parse(ds1.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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




                // Deleting the matching relation row marks it Deleted in dt_Disp so the
                // GetChanges(DataRowState.Deleted) pass below can build the relation and area
                // delete rows.
                if (Utility.GetRowCount(deleteResult) > 0)
                {
                    foreach (DataRow dr in deleteResult.Rows)
                    {
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            rows[0].Delete();
                        }
                    }
                }


                // Relation rows appended by this save come back here as Added; each is expanded
                // into area rows, one row holding 全部 when the site text contains it, otherwise one
                // row per DESTINATION_NAME that OfferHelper.TurnDataTable returns.
                DataTable dt_AddDiaArea = dt_Disp.GetChanges(DataRowState.Added);
                if (Utility.GetRowCount(dt_AddDiaArea) > 0)
                {
                    foreach (DataRow dr in dt_AddDiaArea.Rows)
                    {
                        // For example "全部" yields a single area row with QDA_SITE 全部, while a text
                        // naming two sites yields two area rows with the same QDA_QDRID.
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow r = dt_DisAreaAdd.NewRow();
                            r["QDA_QDRID"] = dr["QDR_ID"];
                            r["QDA_SITE"] = "全部";
                            r["QDA_QEID"] = "1";
                            dt_DisAreaAdd.Rows.Add(r);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt) > 0)
                            {
                                foreach (DataRow dr1 in dt.Rows)
                                {
                                    DataRow r = dt_DisAreaAdd.NewRow();
                                    r["QDA_QDRID"] = dr["QDR_ID"];
                                    r["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                    r["QDA_QEID"] = "1";
                                    dt_DisAreaAdd.Rows.Add(r);
                                }
                            }
                        }
                        dt_DisAdd.ImportRow(dr);
                    }
                }
                // Modified relations get the same expansion into the update area table, so the
                // server receives the complete site list for each changed relation rather than a
                // difference.
                DataTable dt_UptDiaArea = dt_Disp.GetChanges(DataRowState.Modified);
                if (Utility.GetRowCount(dt_UptDiaArea) > 0)
                {
                    foreach (DataRow dr in dt_UptDiaArea.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow r = dt_DisAreaUpt.NewRow();
                            r["QDA_QDRID"] = dr["QDR_ID"];
                            r["QDA_SITE"] = "全部";
                            r["QDA_QEID"] = "1";
                            dt_DisAreaUpt.Rows.Add(r);
                        }
                        else
                        {
                            DataTable dt = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(dt) > 0)
                            {
                                foreach (DataRow dr1 in dt.Rows)
                                {
                                    DataRow r = dt_DisAreaUpt.NewRow();
                                    r["QDA_QDRID"] = dr["QDR_ID"];
                                    r["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                    r["QDA_QEID"] = "1";
                                    dt_DisAreaUpt.Rows.Add(r);
                                }
                            }
                        }
                        dt_DigUpt.ImportRow(dr);
                    }
                }
                // Deleted rows have no current version, so their values must be read through
                // DataRowVersion.Original; only the id, use site and fee type are copied into the
                // relation delete row, and the area delete row carries just the relation id.
                DataTable dt_DelDiaArea = dt_Disp.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dt_DelDiaArea) > 0)
                {
                    foreach (DataRow dr in dt_DelDiaArea.Rows)
                    {
                        DataRow r1 = dt_DelAreaUpt.NewRow();
                        DataRow r2 = dt_DelUpt.NewRow();
                        r1["QDA_QDRID"] = dr["QDR_ID", System.Data.DataRowVersion.Original];
                        r2["QDR_ID"] = dr["QDR_ID", System.Data.DataRowVersion.Original];
                        r2["QDR_USESITE"] = dr["QDR_USESITE", System.Data.DataRowVersion.Original];
                        r2["QDR_FEETYPE"] = dr["QDR_FEETYPE", System.Data.DataRowVersion.Original];
                        dt_DelAreaUpt.Rows.Add(r1);
                        dt_DelUpt.Rows.Add(r2);
                    }
                }

                DataSet dsDisp = new DataSet();
                dt_DisAreaAdd.TableName = "T_FINANCE_DISAREA_ADD";
                dt_DisAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
                dt_DisAreaUpt.TableName = "T_FINANCE_DISAREA_UPT";
                dt_DigUpt.TableName = "T_FINANCE_DISPRELATION_UPT";
                dt_DelAreaUpt.TableName = "T_FINANCE_DISAREA_DEL";
                dt_DelUpt.TableName = "T_FINANCE_DISPRELATION_DEL";
                myds.Tables.Add(dt_DisAreaAdd);
                myds.Tables.Add(dt_DisAdd);
                myds.Tables.Add(dt_DisAreaUpt);
                myds.Tables.Add(dt_DigUpt);
                myds.Tables.Add(dt_DelAreaUpt);
                myds.Tables.Add(dt_DelUpt);

                // 删除公式
                DataTable dtFormulas = dt_Formulas.Clone();
                if (Utility.GetRowCount(deleteResult) > 0)
                {
                    foreach (DataRow dr in deleteResult.Rows)
                    {
                        DataRow rdel = dtFormulas.NewRow();
                        rdel["FM_QEID"] = dr["QE_ID"];
                        dtFormulas.Rows.Add(rdel);
                    }
                }
                dtFormulas.TableName = "T_FINANCE_FORMULAS_DEL";
                myds.Tables.Add(dtFormulas);

                // The whole change set goes to the server in one call, so the relation, area,
                // quote and formula tables are submitted together.
                string jsonString = JsonConvertHelper.MassDataSetConvertJson(myds);
                DataSet result = HttpHelper.TransData(ServerName.PriceServer, MethodName.saveQpriceAndDisareaAndDisprelation, jsonString);
                if (Utility.IsTranOK(result))
                {

                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // On success dt_Disp is reloaded from the server and accepted, replacing the
                    // locally edited relation table before the grids are rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    // On failure only the relations appended by this save are removed; rows marked
                    // Modified or Deleted in dt_Disp keep that state.
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any other exception, including an unparsable COUNT value, is shown, logged and
                // clears Istool; the finally block still closes the wait indicator.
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
            // Undo cancels all three bound data sources and rejects pending changes in the
            // relation and send-area tables, then unlocks the controls in groupControl2.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            // Focus is returned to the first row of the grid on the selected tab.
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
            // Pending changes in either quote table, not only the selected tab's, trigger the
            // confirmation; choosing Cancel leaves the form open.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0)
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
        /// Each tab switch reloads the relation table from the server and accepts it, so relation
        /// edits not yet saved are discarded.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        /// <summary>
        /// 添加收货区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null selection is passed to the dialog as an empty string.
            object seld = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, seld.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            // Rebinding the send-area list happens after the modal dialog closes so new or edited
            // areas appear; the previous selection is then restored unless it was empty.
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(seld.ToString()))
            {
                txt_SendArea.EditValue = seld;
            }

            frm.Dispose();
        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                // Text containing 全部 skips the picker and is written to the row as it is.
                string seld = me_SiteText.Text;
                if (!seld.Contains("全部"))
                {
                    // The semicolon text is turned into a site table for the tree dialog, and the
                    // table the dialog hands back is joined into semicolon text again for the memo
                    // and the focused row.
                    DataTable dt = OfferHelper.TurnDataTable(seld);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dt;
                    frm.ShowDialog();
                    dt = frm.dt_result;
                    seld = OfferHelper.DataSiteToString(dt);
                    this.me_SiteText.Text = seld;
                    frm.Dispose();
                }
                // The chosen site text goes into QDR_RELATIONSITE of the focused row on the
                // selected tab; nothing is written when that grid has no focused row.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = seld;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = seld;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 获取派送区域报价
        /// </summary>
        public void GetDisArea()
        {
            try
            {
                // The query asks for relations with update status "1" for this fee type and the
                // trimmed user site text.
                Dictionary<string, string> parm = new Dictionary<string, string>();
                parm.Add("UPDATESTATUS", "1");
                parm.Add("QDR_FEETYPE", this.strFeeType);
                parm.Add("QDR_USESITE", ube_QE_USERSITENAME.Text.Trim());
                string jsonData = JsonConvertHelper.DicToTableJson(parm, "T_FINANCE_DISPRELATION_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.PriceServer, MethodName.qryT_FINANCE_DISPRELATION, jsonData);
                if (Utility.IsTranOK(ds) && ds.Tables.Contains("T_FINANCE_DISPRELATION"))
                {
                    // The server's relation table becomes dt_Disp; DISPSITENAME is a client-side
                    // column that Save fills from the quote's site text.
                    dt_Disp = ds.Tables["T_FINANCE_DISPRELATION"];
                    if (Utility.GetRowCount(dt_Disp) > 0)
                    {
                        dt_Disp.Columns.Add("DISPSITENAME");
                        this.txt_DispArea.Properties.DataSource = null;
                        this.txt_DispArea.Properties.Columns.Clear();
                        // The lookup editor stores QDR_ID and displays QDR_RELATIONNAME.
                        Utility.BindComboxIsSelect(dt_Disp, "QDR_ID", "QDR_RELATIONNAME", this.txt_DispArea);
                    }
                    else
                    {
                        // With no relations the table still gets the full column set, so later
                        // Clone and NewRow calls in Save have the fields they write.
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
                        this.txt_DispArea.Properties.DataSource = null;
                        this.txt_DispArea.Properties.Columns.Clear();
                    }
                    // Accepting here makes the loaded rows Unchanged, so only edits made after
                    // loading show up in Save's GetChanges calls.
                    dt_Disp.AcceptChanges();
                }
                else
                {
                    // When the reply lacks the relation table, the lookup is cleared and dt_Disp
                    // keeps whatever it held before.
                    this.txt_DispArea.Properties.DataSource = null;
                    this.txt_DispArea.Properties.Columns.Clear();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        ///  把字符串转成dt
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        public DataTable TurnDataTable(string strDate)
        {
            // The result has dt_Site's schema, and each name is looked up in dt_Site by SITE_NAME
            // with single quotes doubled for the filter expression.
            DataTable dt = dt_Site.Clone();
            string aa = strDate.Trim();
            string rev;
            rev = aa.Trim(';');
            if (!string.IsNullOrWhiteSpace(rev))
            {
                // For example " A;B;A; " trims to "A;B;A", splits into A, B, A and is reduced by
                // Distinct to A and B; names not found in dt_Site are dropped, and empty or
                // separator-only input gives an empty table.
                string[] strAry = (rev).Split(';').Distinct().ToArray();
                for (int i = 0; i < strAry.Length; i++)
                {
                    string site = strAry[i];
                    DataRow[] rows = dt_Site.Select(" SITE_NAME='" + site.Replace("'", "''") + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        dt.ImportRow(rows[0]);
                    }
                }
            }

            return dt;
        }
        /// <summary>   
        ///  把dt转成字符串(用分号)
        /// </summary>    
        /// <param name="dt"></param>   
        /// <returns></returns>   
        public string DataSiteToString(DataTable dt)
        {
            // Joins SITE_NAME values with ";" in row order, for example rows A and B give "A;B"; a
            // null or empty table gives an empty string.
            string result = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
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
        /// txt_SendArea's Tag holds the column name whose value is copied into the editor before
        /// the row's details are loaded; a null focused row, as on an empty grid, changes nothing.
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                this.txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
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
                this.txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        #endregion

        /// <summary>
        /// On leaving the send-area editor its displayed Text, not its EditValue, is written into
        /// the QSR_RELATIONNAME cell of the focused row on the selected tab.
        /// </summary>
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, this.txt_SendArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, this.txt_SendArea.Text);
            }
        }
    }
}
