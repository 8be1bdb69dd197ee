/*
 * Implements the delete, revert, save and search actions of a quote maintenance form that shows
 * quotes in two grids, in use and expired, each bound to its own DataTable, next to dispatch
 * relation rows in dt_Disp, their site area rows and formula rows. Edits stay local in those
 * tables and in dt_Del until Save splits their pending changes into add, update and delete tables,
 * links each quote to its relation row through QDA_QDRID equal to QDR_ID, and posts everything as
 * one DataSet to a single server method. A successful save reloads the visible tab through Serach,
 * while Revocation rolls every working table back to its last accepted state. Each action that
 * moves or rebinds rows first detaches both grids' FocusedRowChanged handlers and reattaches them
 * afterwards, calling ShowDetail directly instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using TALTARIA;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmOptimizeBuildOfferMaintainCon : BaseFrm
    {
        #region 删除
        /// <summary>
        /// Removes the focused quote of the visible tab after confirmation; tab index 0 is the
        /// in-use grid and any other index the expired grid. Only the focused row is removed even
        /// when several are selected, and nothing reaches the server until Save.
        /// </summary>
        public override void Delete()
        {
            // Detached so that deleting the row and refreshing the detail panel do not fire the
            // grids' focus handlers; the paths below reattach them before leaving.
            this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The selection count only decides whether to ask; the row actually removed is
                // always the focused one.
                if (gv_UsingQprice.SelectedRowsCount > 0)
                {
                    DialogResult dr = XtraMessageBox.Show("详细：确认删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (dr == DialogResult.OK)
                    {
                        DataRow drd = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);

                        // A row loaded from the server is queued in dt_Del, which Save sends as
                        // the quote delete table; ImportRow copies its values and state and has to
                        // run before drd.Delete(), while the row can still be read.
                        if (drd.RowState != DataRowState.Added)
                        {
                            dt_Del.ImportRow(drd);
                        }
                        else
                        {
                            // A row added since the last load was never stored, so it is not
                            // queued; instead the relation row matched by QDR_ID equal to its
                            // QDA_QDRID is removed from dt_Disp without being marked Deleted, so
                            // Save sends nothing for it either.
                            DataRow[] drs = dt_Disp.Select(" QDR_ID='" + drd["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                dt_Disp.Rows.Remove(drs[0]);
                            }
                        }
                        // Delete marks a loaded row Deleted, keeping it for GetChanges and
                        // RejectChanges, but drops an Added row from the table at once.
                        drd.Delete();
                        ShowDetail();
                    }
                    else
                    {
                        // On cancel Istool is cleared, as on Save's abort paths, and because the
                        // method returns early the handlers are reattached right here.
                        Istool = false;
                        this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                        this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("详细：请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Mirrors the in-use branch for the expired grid; a cancel here does nothing
                // further and reaches the reattach at the end.
                if (gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    DialogResult dr = XtraMessageBox.Show("详细：确认删除当前记录吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (dr == DialogResult.OK)
                    {
                        // Same ordering as above: the row is queued or its relation removed before
                        // Delete changes its state.
                        DataRow drd = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                        if (drd.RowState != DataRowState.Added)
                        {                            
                            dt_Del.ImportRow(drd);
                        }
                        else
                        {
                            DataRow[] drs = dt_Disp.Select(" QDR_ID='" + drd["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                dt_Disp.Rows.Remove(drs[0]);
                            }
                        }
                        drd.Delete();
                        ShowDetail();
                    }
                }
                else
                {
                    XtraMessageBox.Show("详细：请选择要删除的行", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Reattach for the confirmed path and the no-selection message path alike.
            this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
        }
        #endregion
        
        #region 撤消
        /// <summary>
        /// Checks the quote header fields in order and stops at the first failure, showing its
        /// message, focusing that field and returning false; true means every check passed.
        /// </summary>
        public bool ValitDataBox()
        {
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_STARTDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            // Both texts go through DateTime.Parse and only a strictly later start fails: a start
            // one day after the end is rejected, the same day for both is accepted.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            // The site counts as chosen only when the picker has a Result row whose SITE_NAME is
            // not DBNull; Save later reads SITE_CODE from that same row when it creates relation
            // rows.
            if (ube_QE_USERSITENAME.Result == null || ube_QE_USERSITENAME.Result.IsNull("SITE_NAME"))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Discards all unsaved edits: every working table returns to its last AcceptChanges state,
        /// so added rows vanish, edited rows regain their old values and rows marked Deleted come
        /// back.
        /// </summary>
        public override void Revocation()
        {
            gv_UsingQprice.OptionsCustomization.AllowSort = true;
            gv_OverDueQprice.OptionsCustomization.AllowSort = true;

            this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            // flag goes back to 0, the same value a successful Save leaves it at.
            flag = 0;
            // RejectChanges covers both quote tables, so pending edits on the tab that is not
            // visible are dropped too.
            dt_usingResult.RejectChanges();
            dt_overResult.RejectChanges();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            dt_Formulas.RejectChanges();
            // dt_Del is emptied rather than rejected because the rows it queued are already
            // restored in their own tables above; keeping them would delete those rows on the next
            // save.
            dt_Del.Clear();
            ShowDetail();
            // The detail editors and grids are locked again once the edits are gone.
            IsReadOnly();
            // TabName is refreshed to the selected page's Name, the key Serach switches on.
            TabName = tabInfo.SelectedTabPage.Name;
            this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
        }
        #endregion

        #region 保存
        /// <summary>
        /// Validates the header for the visible tab, gathers the pending changes of quotes,
        /// relations, their areas and formulas into one DataSet of named add, update and delete
        /// tables, and posts it in a single call; on success the pending state is reset and the
        /// visible tab reloaded.
        /// </summary>
        public override void Save()
        {
            try
            {
                #region 所有验证
                // Moving focus to another control and calling UpdateCurrentRow on both grids push
                // any value still in an open grid editor into its bound DataRow, so GetChanges
                // below sees the latest edit.
                sb_AllDate.Focus();
                this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                //对表记录进行判定
                gv_UsingQprice.UpdateCurrentRow();
                gv_OverDueQprice.UpdateCurrentRow();
                // Header validation looks only at the visible tab's table and is skipped when that
                // table has no rows at all.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (Utility.GetRowCount(dt_usingResult) > 0)
                    {
                        //先判断使用中报价是否有增加或删除，判定最终是否有数据
                        DataTable dt_delColse = dt_usingResult.GetChanges(DataRowState.Deleted);
                        // Rows.Count still includes rows marked Deleted, so subtracting the
                        // deleted changes gives the surviving rows: with 3 rows and 3 deleted the
                        // result is 0 and validation is skipped, letting a delete-all save pass
                        // without header fields; with 3 rows and 1 deleted it is 2 and the header
                        // must be valid.
                        if (Utility.GetRowCount(dt_delColse)>0)
                        {
                            //数据集中加上删除后的长度
                            if (dt_usingResult.Rows.Count - dt_delColse.Rows.Count > 0)
                            {
                                // A failed check clears Istool, restores the handlers and leaves
                                // before anything is sent.
                                if (!ValitDataBox())
                                {
                                    Istool = false;
                                    this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                                    this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (!ValitDataBox())
                            {
                                Istool = false;
                                this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                                this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                                return;
                            }
                        }
                    }
                }
                // The same rule for the expired tab, applied to dt_overResult.
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (Utility.GetRowCount(dt_overResult) > 0)
                    {
                        DataTable dt_delColse = dt_overResult.GetChanges(DataRowState.Deleted);
                        if (Utility.GetRowCount(dt_delColse) > 0)
                        {
                            //数据集中加上删除后的长度
                            if (dt_overResult.Rows.Count - dt_delColse.Rows.Count > 0)
                            {
                                if (!ValitDataBox())
                                {
                                    Istool = false;
                                    this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                                    this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (!ValitDataBox())
                            {
                                Istool = false;
                                this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                                this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                                return;
                            }
                        }
                    }
                }
                // Reattached here, before any server call, so every later return and the catch
                // block leave the handlers attached.
                this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                #endregion

                #region 保存
                // GetChanges returns null when a table has nothing pending, so an empty table is
                // used instead to keep the counts and loops below uniform.
                DataTable dtusingchage = dt_usingResult.GetChanges() == null ? new DataTable() : dt_usingResult.GetChanges();
                DataTable dtoverchage = dt_overResult.GetChanges() == null ? new DataTable() : dt_overResult.GetChanges();
                // Saving goes ahead when any of the five sources has pending work; quote changes
                // from both tabs count, so edits left on the other tab are saved as well.
                if (Utility.GetRowCount(dtusingchage) > 0 || Utility.GetRowCount(dtoverchage) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dt_Disp.GetChanges()) > 0 || Utility.GetRowCount(dt_Formulas.GetChanges()) > 0)
                {
                    #region 报价
                    // Clone copies dt_usingResult's columns without rows; added and modified
                    // quotes from both tabs land in these two tables, while Deleted rows in the
                    // change sets are skipped because deletions travel through dt_Del.
                    DataTable dt_Add = dt_usingResult.Clone();
                    DataTable dt_Upt = dt_usingResult.Clone();
                    if (Utility.GetRowCount(dtusingchage) > 0)
                    {
                        foreach (DataRow drd in dtusingchage.Rows)
                        {
                            if (drd.RowState == DataRowState.Added)
                            {
                                dt_Add.ImportRow(drd);
                            }
                            if (drd.RowState == DataRowState.Modified)
                            {
                                dt_Upt.ImportRow(drd);
                            }
                        }
                    }
                    if (Utility.GetRowCount(dtoverchage) > 0)
                    {
                        foreach (DataRow drd in dtoverchage.Rows)
                        {
                            if (drd.RowState == DataRowState.Added)
                            {
                                dt_Add.ImportRow(drd);
                            }
                            if (drd.RowState == DataRowState.Modified)
                            {
                                dt_Upt.ImportRow(drd);
                            }
                        }
                    }
                    // A copy of dt_Del is sent so the working table is neither renamed nor
                    // attached to dsSave; a DataTable can belong to only one DataSet at a time.
                    DataTable dt_Del1 = dt_Del.Copy();
                    DataSet dsSave = new DataSet();
                    // The names label each block of the DataSet, which is serialized as a whole
                    // for the save call.
                    dt_Add.TableName = "T_FINANCE_QPRICE_ADD";
                    dt_Upt.TableName = "T_FINANCE_QPRICE_UPT";
                    dt_Del1.TableName = "T_FINANCE_QPRICE_DEL";
                    dsSave.Tables.Add(dt_Add);
                    dsSave.Tables.Add(dt_Upt);
                    dsSave.Tables.Add(dt_Del1);
                    #endregion
                    #region 配送区域
                    // Relation tables share dt_Disp's schema and area tables the schema from
                    // CreateDispSite; each CreateDispSite call builds a fresh table, so the three
                    // area tables stay separate.
                    DataTable dt_DispAdd = dt_Disp.Clone();
                    DataTable dt_DispAddArea = CreateDispSite();
                    DataTable dt_DispUpt = dt_Disp.Clone();
                    DataTable dt_DispUptArea = CreateDispSite();
                    DataTable dt_DispDel = dt_Disp.Clone();
                    DataTable dt_DispDelArea = CreateDispSite();
                    // New quotes copy their relation name and site text onto the matching dt_Disp
                    // row, which is then picked up below as Added or Modified.
                    if (Utility.GetRowCount(dt_Add) > 0)//获取报价使用中工作网点
                    {
                        foreach (DataRow DRS in dt_Add.Rows)
                        {
                            DataRow[] dr = dt_Disp.Select(" QDR_ID='" + DRS["QDA_QDRID"].ToString() + "'");
                            if (dr != null && dr.Length > 0)
                            {
                                dr[0]["QDR_RELATIONNAME"] = DRS["QDR_RELATIONNAME"];
                                dr[0]["DISPSITENAME"] = DRS["QDR_RELATIONSITE"];
                            }
                        }
                    }
                    if (Utility.GetRowCount(dt_Upt) > 0)//获取报价使用中工作网点
                    {
                        foreach (DataRow DRS in dt_Upt.Rows)
                        {
                            // An updated quote whose QDA_QDRID is blank or "0" has no relation row
                            // yet, so one is created with an id taken from the server sequence
                            // query.
                            if (string.IsNullOrWhiteSpace(DRS["QDA_QDRID"].ToString()) || DRS["QDA_QDRID"].ToString() == "0")
                            {
                                DataRow dr = dt_Disp.NewRow();
                                string seqValue = string.Empty;
                                try
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                    dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                    string parm = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");

                                    // An exception or an empty SEQUENCE_VALUE ends the save with a
                                    // message, before the save request is built.
                                    DataSet dsSeq = HttpHelper.TransData(ServerName.K9BaseInfoCommon, MethodName.qryTAB_SEQUENCE, parm);
                                    if (Utility.IsTranOK(dsSeq) && Utility.GetRowCount(dsSeq) > 0)
                                        seqValue = dsSeq.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                                if (string.IsNullOrEmpty(seqValue))
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                                // The new relation row takes the site name and code from the
                                // header picker, a fixed fee type and relation id "1", and is
                                // added to dt_Disp as Added, so the added-relations pass below
                                // collects it.
                                dr["QDR_ID"] = seqValue;
                                dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                                dr["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                                dr["QDR_FEETYPE"] = "发展基金(承包区)";
                                dr["QDR_RELATIONID"] = "1";
                                dr["QDR_RELATIONNAME"] = DRS["QDR_RELATIONNAME"];
                                dr["DISPSITENAME"] = DRS["QDR_RELATIONSITE"];
                                dt_Disp.Rows.Add(dr);
                                // The id is written into the imported copy in dt_Upt, which is
                                // what the server receives; the grid's own row keeps its old
                                // value.
                                DRS["QDA_QDRID"] = seqValue;
                            }
                            else
                            {
                                // An existing relation is updated in place, leaving it Modified
                                // for the update pass unless it is still Added.
                                DataRow[] dr = dt_Disp.Select(" QDR_ID='" + DRS["QDA_QDRID"].ToString() + "'");
                                if (dr != null && dr.Length > 0)
                                {
                                    dr[0]["QDR_RELATIONNAME"] = DRS["QDR_RELATIONNAME"];
                                    dr[0]["DISPSITENAME"] = DRS["QDR_RELATIONSITE"];
                                }
                            }
                        }
                    }
                    // Each quote queued for deletion marks its relation row Deleted, so the
                    // relation delete pass below sends it too.
                    if (Utility.GetRowCount(dt_Del1) > 0)
                    {
                        #region 要删除的
                        foreach (DataRow dr in dt_Del1.Rows)
                        {
                            DataRow[] DRS = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (DRS != null && DRS.Length > 0)
                            {
                                DRS[0].Delete();
                            }
                        }
                        #endregion
                    }
                    // Added relation rows become area rows; QDA_QEID is set to "1" on each of
                    // them.
                    DataTable dtdispchage = dt_Disp.GetChanges(DataRowState.Added) == null ? new DataTable() : dt_Disp.GetChanges(DataRowState.Added);
                    if (Utility.GetRowCount(dtdispchage) > 0)
                    {
                        #region 配送区域新增
                        foreach (DataRow dr in dtdispchage.Rows)
                        {
                            // Site text containing "全部" gives a single area row whose site id and
                            // name are both "全部".
                            if (dr["DISPSITENAME"].ToString().Contains("全部"))
                            {
                                DataRow drd = dt_DispAddArea.NewRow();
                                drd["QDA_QDRID"] = dr["QDR_ID"];
                                drd["QDA_SITEID"] = "全部";
                                drd["QDA_SITE"] = "全部";
                                drd["QDA_QEID"] = "1";
                                dt_DispAddArea.Rows.Add(drd);
                            }
                            else
                            {
                                // Otherwise each row TurnDataTable returns for the site text gives
                                // one area row from its DESTINATION_NAME: text yielding three rows
                                // produces three area rows, all carrying this relation's QDR_ID as
                                // QDA_QDRID.
                                DataTable SiteSource = TurnDataTable(dr["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(SiteSource) > 0)
                                {
                                    foreach (DataRow drs in SiteSource.Rows)
                                    {
                                        DataRow drd = dt_DispAddArea.NewRow();
                                        drd["QDA_QDRID"] = dr["QDR_ID"];
                                        drd["QDA_SITE"] = drs["DESTINATION_NAME"].ToString();
                                        drd["QDA_QEID"] = "1";
                                        dt_DispAddArea.Rows.Add(drd);
                                    }
                                }
                            }
                            // The relation row is imported even when no area rows came out of its
                            // site text.
                            dt_DispAdd.ImportRow(dr);
                        }
                        #endregion
                    }
                    // Modified relations go through the same expansion, so their whole site list
                    // is rebuilt into the update area table rather than compared with the old one.
                    DataTable dtischage = dt_Disp.GetChanges(DataRowState.Modified) == null ? new DataTable() : dt_Disp.GetChanges(DataRowState.Modified);
                    if (Utility.GetRowCount(dtischage) > 0)
                    {
                        #region 配送区域修改
                        foreach (DataRow dr in dtischage.Rows)
                        {
                            if (dr["DISPSITENAME"].ToString().Contains("全部"))
                            {
                                DataRow drd = dt_DispUptArea.NewRow();
                                drd["QDA_QDRID"] = dr["QDR_ID"];
                                drd["QDA_SITEID"] = "全部";
                                drd["QDA_SITE"] = "全部";
                                drd["QDA_QEID"] = "1";
                                dt_DispUptArea.Rows.Add(drd);
                            }
                            else
                            {
                                DataTable SiteSource = TurnDataTable(dr["DISPSITENAME"].ToString());
                                if (Utility.GetRowCount(SiteSource) > 0)
                                {
                                    foreach (DataRow drs in SiteSource.Rows)
                                    {
                                        DataRow drd = dt_DispUptArea.NewRow();
                                        drd["QDA_QDRID"] = dr["QDR_ID"];
                                        drd["QDA_SITE"] = drs["DESTINATION_NAME"].ToString();
                                        drd["QDA_QEID"] = "1";
                                        dt_DispUptArea.Rows.Add(drd);
                                    }
                                }
                            }
                            dt_DispUpt.ImportRow(dr);
                        }
                        #endregion
                    }
                    // Deleted rows can only be read through DataRowVersion.Original, since reading
                    // their current values throws; only the id, site and fee type are carried, and
                    // the area delete row holds just QDA_QDRID.
                    DataTable dtdischage = dt_Disp.GetChanges(DataRowState.Deleted) == null ? new DataTable() : dt_Disp.GetChanges(DataRowState.Deleted);
                    if (Utility.GetRowCount(dtdischage) > 0)
                    {
                        #region 配送区域删除
                        foreach (DataRow dr in dtdischage.Rows)
                        {
                            DataRow drd = dt_DispDelArea.NewRow();
                            DataRow drdi = dt_DispDel.NewRow();
                            drd["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                            drdi["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                            drdi["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                            drdi["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                            dt_DispDelArea.Rows.Add(drd);
                            dt_DispDel.Rows.Add(drdi);
                        }
                        #endregion
                    }
                    // These three tables are added by name only, with neither columns nor rows.
                    DataTable dt_ZJ = new DataTable();//中间表新增
                    DataTable dt_ZJBC = new DataTable();//中间表备份
                    DataTable dt_Res = new DataTable();//中间表结果
                    DataSet dsDispSave = new DataSet();
                    dt_DispAddArea.TableName = "T_FINANCE_DISAREA_ADD";
                    dt_DispAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
                    dt_DispUptArea.TableName = "T_FINANCE_DISAREA_UPT";
                    dt_DispUpt.TableName = "T_FINANCE_DISPRELATION_UPT";
                    dt_DispDelArea.TableName = "T_FINANCE_DISAREA_DEL";
                    dt_DispDel.TableName = "T_FINANCE_DISPRELATION_DEL";
                    dt_Res.TableName = "T_FINANCE_DISAREA_ZJ";
                    dt_ZJ.TableName = "T_FINANCE_DISPRELATION_ZJ";
                    dt_ZJBC.TableName = "T_FINANCE_DISPRELATION_COPY";
                    dsSave.Tables.Add(dt_DispAddArea);
                    dsSave.Tables.Add(dt_DispAdd);
                    dsSave.Tables.Add(dt_DispUptArea);
                    dsSave.Tables.Add(dt_DispUpt);
                    dsSave.Tables.Add(dt_DispDelArea);
                    dsSave.Tables.Add(dt_DispDel);
                    dsSave.Tables.Add(dt_Res);
                    dsSave.Tables.Add(dt_ZJ);
                    dsSave.Tables.Add(dt_ZJBC);
                    #endregion
                    #region 计算项
                    // Commits any edit still open in the formula grid before its changes are read.
                    this.gv_Formulas.UpdateCurrentRow();
                    DataTable dtfaddchage = dt_Formulas.Clone();
                    DataTable dtfupdatechage = dt_Formulas.Clone();
                    DataTable dtfchage = dt_Formulas.GetChanges() == null ? new DataTable() : dt_Formulas.GetChanges();
                    if (Utility.GetRowCount(dtfchage) > 0)
                    {
                        // Formula changes must pass ValidData; a failure returns without sending
                        // anything, and SaveFormulas runs before the changes are split into add
                        // and update rows.
                        if (!ValidData())
                            return;
                        SaveFormulas();
                        foreach (DataRow drd in dtfchage.Rows)
                        {
                            if (drd.RowState == DataRowState.Added)
                            {
                                dtfaddchage.ImportRow(drd);
                            }
                            if (drd.RowState == DataRowState.Modified)
                            {
                                dtfupdatechage.ImportRow(drd);
                            }
                        }
                    }
                    // The formula delete table stays an empty clone, so removed formula rows are
                    // not part of this request.
                    DataTable dtfdelchage = dt_Formulas.Clone();
                    dtfaddchage.TableName = "T_FINANCE_FORMULAS_ADD";
                    dtfupdatechage.TableName = "T_FINANCE_FORMULAS_UPT";
                    dtfdelchage.TableName = "T_FINANCE_FORMULAS_DEL";
                    dsSave.Tables.Add(dtfaddchage);
                    dsSave.Tables.Add(dtfupdatechage);
                    dsSave.Tables.Add(dtfdelchage);
                    #endregion
                    // Quotes, relations, areas and formulas all go to one server method in a
                    // single request.
                    string jsonParm = JsonConvertHelper.MassDataSetConvertJson(dsSave);
                    DataSet ds = HttpHelper.TransData(ServerName.K9BaseInfoCommon, MethodName.saveQpriceAndDisareaAndDisprelation, jsonParm);

                    // On success the queued deletions are cleared and Serach replaces the visible
                    // tab's table with fresh rows, which also ends its pending changes.
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        flag = 0;
                        dt_Del.Clear();
                        Serach();
                        GetDisArea();
                    }
                    else
                    {
                        // On failure every local change stays pending, so the user can save again
                        // or revert with Revocation.
                        XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Istool = false;
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("详细：没有数据改动，不需要保存", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);                                

                    Istool = false;
                    return;
                }
                // Reached only after a successful save, because every other path has already
                // returned.
                IsReadOnly();
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception during the save, including one from the server call, is shown as
                // an error message.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds an empty area table of untyped columns, which DataTable creates as string
        /// columns; Save makes one for each of the add, update and delete area blocks.
        /// </summary>
        public DataTable CreateDispSite()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("QDA_ID");                //主键
            dt.Columns.Add("QDA_QEID");              //外键
            dt.Columns.Add("QDA_SITEID");            //网点ID
            dt.Columns.Add("QDA_SITECODE");          //网点CODE
            dt.Columns.Add("QDA_SITE");              //网点
            dt.Columns.Add("QDA_DISCENTERID");       //配送中心ID
            dt.Columns.Add("QDA_DISCENTERCODE");     //配送中心CODE
            dt.Columns.Add("QDA_DISCENTER");         //配送中心
            dt.Columns.Add("QDA_AREA");              //地区
            dt.Columns.Add("QDA_QDRID");              //配送关系ID
            return dt;
        }
        #endregion

        #region 搜索
        /// <summary>
        /// Reloads the visible tab: the page Name chooses which grid to bind, and a Name matching
        /// neither case loads nothing.
        /// </summary>
        public override void Serach()
        {
            this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            TabName = tabInfo.SelectedTabPage.Name;
            switch (TabName)
            {
                case "使用中报价":
                    // After rebinding, the first row is focused and ShowDetail is called directly,
                    // because the focus handlers are detached at this point.
                    BindUsingQprice();
                    gv_UsingQprice.MoveFirst();
                    ShowDetail();
                    break;
                case "已过时报价":
                    BindOverDueQprice();
                    gv_OverDueQprice.MoveFirst();
                    ShowDetail();
                    break;
            }
            this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
        }
        /// <summary>
        /// Queries in-use quotes (QRY_TYPE 1) for the current user's owning site and the fixed fee
        /// type, then rebinds the in-use grid.
        /// </summary>
        public void BindUsingQprice()
        {
            try
            {
                Dictionary<string, string> dicParas = new Dictionary<string, string>();
                dicParas.Add("QRY_TYPE", "1");
                dicParas.Add("UPDATESTATUS", "1");
                dicParas.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dicParas.Add("QE_FEETYPE", "发展基金(承包区)");
                string input = JsonConvertHelper.DicToTableJson(dicParas, "T_FINANCE_QPRICE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.K9BaseInfoCommon, MethodName.qryT_FINANCE_QPRICE, input);
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    dt_usingResult = ds.Tables[0];
                    // Four columns the query result lacks are added; Save reads QDR_RELATIONSITE
                    // from quote rows when it fills relation rows.
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    // AcceptChanges makes the loaded rows the baseline, so GetChanges and
                    // RejectChanges start from this state.
                    dt_usingResult.AcceptChanges();
                    // dt_Del takes its schema once, from whichever table loads first, so ImportRow
                    // in Delete finds matching columns; later loads keep the existing dt_Del.
                    if (dt_Del==null || dt_Del.Columns.Count<=0)
                    {
                        dt_Del = dt_usingResult.Clone();
                    }
                    gc_UsingQprice.DataSource = dt_usingResult;
                }
                else
                {
                    // On an empty or failed result the old table keeps its columns but loses its
                    // rows; Clear does not mark them Deleted, so nothing remains to save from it.
                    dt_usingResult.Clear();
                    this.gc_UsingQprice.DataSource = this.dt_usingResult;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Works like BindUsingQprice but sends QRY_TYPE 2 and an extra QE_ENDDATE, and binds the
        /// expired grid.
        /// </summary>
        public void BindOverDueQprice()
        {
            try
            {
                Dictionary<string, string> dicOver = new Dictionary<string, string>();
                dicOver.Add("QRY_TYPE", "2");
                dicOver.Add("UPDATESTATUS", "1");
                dicOver.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dicOver.Add("QE_FEETYPE", "发展基金(承包区)");
                // QE_ENDDATE is the current local time as a 24-hour yyyy-MM-dd HH:mm:ss string.
                dicOver.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                string input = JsonConvertHelper.DicToTableJson(dicOver, "T_FINANCE_QPRICE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.K9BaseInfoCommon, MethodName.qryT_FINANCE_QPRICE, input);
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    // The expired table gets the same four extra columns so rows from both tabs
                    // fit the dt_usingResult clones Save imports into.
                    dt_overResult = ds.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    dt_overResult.AcceptChanges();
                    if (dt_Del == null || dt_Del.Columns.Count <= 0)
                    {
                        dt_Del = dt_overResult.Clone();
                    }
                    gc_OverDueQprice.DataSource = dt_overResult;
                }
                else
                {
                    dt_overResult.Clear();
                    this.gc_OverDueQprice.DataSource = this.dt_overResult;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region tabInfo
        /// <summary>
        /// Switching tabs reloads the newly selected tab's table, dropping its unsaved quote edits,
        /// while the other tab's table keeps whatever it has pending.
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            Serach();
            ShowDetail();
            // Pending relation changes are rejected after the reload, so relation edits do not
            // survive a tab switch.
            dt_Disp.RejectChanges();
        }
        #endregion

        #region 是自读自写
        /// <summary>
        /// Locks the detail panel: each direct child of group_Detail that is a TextEdit, CheckEdit
        /// or LookUpEdit becomes read-only; controls inside nested containers are not visited.
        /// </summary>
        public void IsReadOnly()
        {
            foreach (Control cd in group_Detail.Controls)
            {
                if (cd is TextEdit)
                {
                    TextEdit te = (TextEdit)cd;
                    te.Properties.ReadOnly = true;
                }
                else if (cd is CheckEdit)
                {
                    CheckEdit ke = (CheckEdit)cd;
                    ke.Properties.ReadOnly = true;
                }
                else if (cd is LookUpEdit)
                {
                    LookUpEdit lue = (LookUpEdit)cd;
                    lue.Properties.ReadOnly = true;
                }
            }
            // The site picker, the add-area button and cell editing in both grids are switched off
            // as well.
            ube_QE_USERSITENAME.Enabled = false;
            btn_AddDisArea.Enabled = false;
            gv_UsingQprice.OptionsBehavior.Editable = false;
            gv_OverDueQprice.OptionsBehavior.Editable = false;
        }
        #endregion
    }
}
