/*
 * Handles batch date edits, single and multi-row copies, and the quote search dialog for a form
 * with two quote tabs. Tab index 0 shows dt_usingResult through gv_UsingQprice, and any other
 * index shows dt_overResult through gv_OverDueQprice. Each copy gets a new SEQUENCE_DISPRELATION
 * value from the ACCOUNT service and adds a relation row to dt_Disp keyed by that value. It also
 * appends a copy of the quote whose QDA_QDRID points to that row and whose QE_OLD_ID keeps the
 * source's QE_ID. The search handler replaces the tab's table with the dialog result and adds the
 * QDR_RELATIONSITE, ISLOAD, QE_OLD_ID and QE_COPY_INDEX columns that the edit and copy handlers
 * read or write. After an edit or copy succeeds, the parent MDI form's menu status changes and
 * ube_QE_USERSITENAME is disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using System.Data.SqlClient;

namespace TALTARIA
{
    public partial class FrmCenterRecDispAddendFreight : BaseFrm
    {

        #region 全部修改
        /// <summary>
        /// Applies date_Start and/or date_End to every selected row of the visible tab's grid,
        /// depending on which of ck_Enable and ck_End is checked. If neither box is checked, or no
        /// row is selected, nothing changes and no success message appears.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Cancel leaves every row untouched.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }
            // Both passes reuse arr, and isUpdate becomes true once either pass finds at least one
            // selected row.
            bool  isUpdate=false;
            int[] arr=null;
            if (ck_Enable.Checked)
            {
                // Tab index 0 is the in-use quote grid and any other index uses the overdue grid,
                // so the two branches differ only in which view they read.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    arr = gv_UsingQprice.GetSelectedRows();
                    foreach (var item in arr)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(item);
                        // Rows with a blank QDR_RELATIONSITE go through LoadDetail before the new
                        // date is written; rows that already have a value skip that step.
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        // The date is stored as the editor's trimmed text, not as a DateTime, so
                        // its format is whatever date_Start displays. date_QE_STARTDATE gets the
                        // same text so the detail editor matches the grid.
                        dr["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;          //更新方site
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;          //更新方sitecode
                        // The audit time is local time as text on a 24-hour clock, so 2:05 pm is
                        // written with 14:05:00 after the date part.
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    arr = gv_OverDueQprice.GetSelectedRows();
                    foreach (var item in arr)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(item);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        dr["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;          //更新方site
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;          //更新方sitecode
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // This pass only looks at its own selection count; if ck_End is also checked, that
                // pass's count is ORed in below.
                isUpdate = arr.Length > 0;
            }
            // The end-date pass mirrors the start pass and writes QE_ENDDATE and date_QE_ENDDATE.
            // With both boxes checked, each selected row is visited twice and its audit fields are
            // stamped twice.
            if (ck_End.Checked)
            {

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    arr = gv_UsingQprice.GetSelectedRows();
                    foreach (var item in arr)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(item);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        dr["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text  = date_End.Text.Trim();
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;          //更新方site
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;          //更新方sitecode
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    arr = gv_OverDueQprice.GetSelectedRows();
                    foreach (var item in arr)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(item);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        dr["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;          //更新方site
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;          //更新方sitecode
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // For example, with ck_Enable unchecked, isUpdate is still false here, so only
                // this pass's selection count decides whether the success message shows.
                isUpdate = isUpdate || arr.Length > 0;
            }
            if (isUpdate)
            {
                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.列表.ToString());//菜单状态
                ube_QE_USERSITENAME.Enabled = false;
            }
        }
        #endregion

        #region 复制
        /// <summary>
        /// Copies the focused quote of the visible tab as a new row at the end of its table,
        /// together with a new relation row in dt_Disp. Nothing happens if ValitDataBox fails or no
        /// row has focus.
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone gives an empty table with the same schema, so the row imported below is
                // always dt.Rows[0].
                DataTable dt = dt_usingResult.Clone();
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    // drD is created here but only joins dt_Disp at the end, so every early return
                    // below leaves dt_Disp unchanged.
                    DataRow drD = dt_Disp.NewRow();
                    string id = string.Empty;
                    try
                    {
                        // Requests the next SEQUENCE_DISPRELATION value for T_FINANCE_DISPRELATION
                        // from the ACCOUNT service. That value becomes both the relation row's
                        // QDR_ID and the copy's QDA_QDRID.
                        Dictionary<string, string> data = new Dictionary<string, string>();
                        data.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        data.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string sql = JsonConvertHelper.DicToTableJson(data, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.ACCOUNT, MethodName.qryTAB_SEQUENCE, sql);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from the request ends the copy before either table is
                        // touched.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The relation row takes its use site from the editor text but its site code
                    // from the current user, and its relation id is fixed at "1".
                    drD["QDR_ID"] = id;
                    drD["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drD["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drD["QDR_FEETYPE"] = strFeeType;
                    drD["QDR_RELATIONID"] = "1";
                    // An empty id, meaning the reply failed or held no rows, is handled the same
                    // way as an exception.
                    if (string.IsNullOrEmpty(id))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // ImportRow keeps the source values, so the copy starts identical to the
                    // focused row, including its QE_ID.
                    dt.ImportRow(dr);

                    DataRow[] dr1 = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string name = dr["QE_NAME"].ToString();
                    int len = name.Length;
                    // GetStrName derives the copy's name from the original name and its length. A
                    // result over 100 characters ends the copy and leaves both tables unchanged.
                    string name1 = GetStrName(name, len);
                    if (name1.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = name1;
                    // indexCpoy is reset to 0 once the derived name has been accepted.
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    // QE_OLD_ID keeps the source quote's QE_ID, and QE_COPY_INDEX is set to "1" on
                    // every copy made here. QDA_QDRID is then repointed to the new id, so the copy
                    // no longer shares the source's relation row.
                    dt.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = id;
                    // The new relation row's DISPSITENAME copies the source's QDR_RELATIONSITE as
                    // it is, even when that value is blank.
                    drD["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(drD);
                    // Rows.Add with the ItemArray creates a fresh row in the Added state instead
                    // of moving the imported row.
                    dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Follows the same steps as the in-use branch, but on dt_overResult and
                // gv_OverDueQprice.
                DataTable dt = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    DataRow drD = dt_Disp.NewRow();
                    string id = string.Empty;
                    try
                    {
                        Dictionary<string, string> data = new Dictionary<string, string>();
                        data.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        data.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string sql = JsonConvertHelper.DicToTableJson(data, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.ACCOUNT, MethodName.qryTAB_SEQUENCE, sql);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    drD["QDR_ID"] = id;
                    drD["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drD["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drD["QDR_FEETYPE"] = strFeeType;
                    drD["QDR_RELATIONID"] = "1";
                    if (string.IsNullOrEmpty(id))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }


                    dt.ImportRow(dr);
                    DataRow[] dr1 = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string name = dr["QE_NAME"].ToString();
                    int len = name.Length;
                    string name1 = GetStrName(name, len);
                    if (name1.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = name1;
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = id;
                    drD["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drD);
                    dt_overResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }


            // Reached only after a successful copy; every failure path returns earlier, so
            // formulas, menu status and the site editor stay as they were.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.明细.ToString());//菜单状态
            ube_QE_USERSITENAME.Enabled = false;
        }
        #endregion

        #region 全部复制
        /// <summary>
        /// Copies every selected quote of the visible tab after the user confirms. Each row gets
        /// its own sequence value and relation row, and a failure stops the loop but keeps the
        /// copies already added.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                int[] arr = null;
                // dtTemp is cloned from dt_usingResult on both tabs. Rows enter it through
                // ImportRow, which matches columns by name, but leave it through ItemArray, which
                // is positional, so the overdue table must share the same column order.
                DataTable dtTemp = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Selected rows are copied into dtTemp before any change, so the loop edits
                    // only the snapshot rows and never the source rows.
                    arr = gv_UsingQprice.GetSelectedRows();
                    foreach (var item in arr)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(item);
                        dtTemp.ImportRow(dr);
                    }
                    foreach (DataRow dr in dtTemp.Rows)
                    {
                        // For rows not marked ISLOAD, the relation site is filled in before
                        // copying. When the matching dt_Disp row is not in the Added state, it
                        // comes from the server through GetDispSite. When that row is Added,
                        // meaning it was created locally since the last AcceptChanges, the site
                        // comes from its DISPSITENAME.
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] dr1 = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (dr1 != null && dr1.Length > 0)
                            {

                                if (dr1[0].RowState != DataRowState.Added)
                                {

                                    string dispsiteNamee = GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(dispsiteNamee))
                                    {
                                        dr["QDR_RELATIONSITE"] = dispsiteNamee;
                                        // ISLOAD and AcceptChanges apply only to the snapshot row,
                                        // so the copy built from it carries ISLOAD 1 and the
                                        // fetched site.
                                        dr["ISLOAD"] = 1;
                                        dr.AcceptChanges();
                                    }

                                }
                                else
                                {
                                    dr["QDR_RELATIONSITE"] = dr1[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }
                        // The relation row for each copy is built the same way as in
                        // sb_Copy_Click.
                        DataRow drD = dt_Disp.NewRow();
                        string id = string.Empty;
                        try
                        {
                            Dictionary<string, string> data = new Dictionary<string, string>();
                            data.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            data.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string sql = JsonConvertHelper.DicToTableJson(data, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.ACCOUNT, MethodName.qryTAB_SEQUENCE, sql);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // break ends the whole loop, not just this row: earlier copies stay in
                            // dt_usingResult, and the handler still rebinds formulas and switches
                            // the menu.
                            break;
                        }
                        drD["QDR_ID"] = id;
                        drD["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drD["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drD["QDR_FEETYPE"] = strFeeType;
                        drD["QDR_RELATIONID"] = "1";
                        if (string.IsNullOrEmpty(id))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }

                        string name = dr["QE_NAME"].ToString();
                        int len = name.Length;
                        string name1 = GetStrName(name, len);
                        if (name1.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // A name over 100 characters also stops the loop, so the remaining
                            // selected rows are not copied.
                            break;
                        }
                        dr["QE_NAME"] = name1;
                        indexCpoy = 0;

                        DataRow[] dr1a = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // Repointing QDA_QDRID to the new id links the copy to drD. DISPSITENAME
                        // then takes the site resolved above, or the source's own value when no
                        // lookup happened.
                        dr["QDA_QDRID"] = id;
                        drD["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drD);
                        // For example, with rows A and B selected, two sequence requests are made
                        // and dt_usingResult grows by two Added rows, each with QE_OLD_ID set to
                        // its source's QE_ID.
                        dt_usingResult.Rows.Add(dr.ItemArray);
                    }
                    // With sorting removed, no sort column reorders the appended copies before
                    // MoveLast runs.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    arr = gv_OverDueQprice.GetSelectedRows();
                    foreach (var item in arr)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(item);
                        dtTemp.ImportRow(dr);
                    }
                    // The overdue branch skips the ISLOAD and GetDispSite step and takes the site
                    // only from dt_Disp.
                    foreach (DataRow dr in dtTemp.Rows)
                    {
                        DataRow drD = dt_Disp.NewRow();
                        string id = string.Empty;
                        try
                        {
                            Dictionary<string, string> data = new Dictionary<string, string>();
                            data.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            data.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string sql = JsonConvertHelper.DicToTableJson(data, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.ACCOUNT, MethodName.qryTAB_SEQUENCE, sql);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        drD["QDR_ID"] = id;
                        drD["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drD["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drD["QDR_FEETYPE"] = strFeeType;
                        drD["QDR_RELATIONID"] = "1";
                        if (string.IsNullOrEmpty(id))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }

                        string name = dr["QE_NAME"].ToString();
                        int len = name.Length;
                        string name1 = GetStrName(name, len);
                        if (name1.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        dr["QE_NAME"] = name1;
                        indexCpoy = 0;
                        // This lookup must run before QDA_QDRID is overwritten on the next line,
                        // because it searches by the source row's relation id.
                        DataRow[] dr1a = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        dr["QDA_QDRID"] = id;
                        // When no relation row matches, QDR_RELATIONSITE keeps the source's value
                        // and the new relation row's DISPSITENAME stays unset.
                        if (dr1a != null && dr1a.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = dr1a[0]["DISPSITENAME"];
                            drD["DISPSITENAME"] = dr1a[0]["DISPSITENAME"];
                        }
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drD);
                        dt_overResult.Rows.Add(dr.ItemArray);
                    }
                    gv_OverDueQprice.MoveLast();
                }
                // Runs after either branch, even when the loop broke early or no row was selected.
                BindFormulas(1);
                ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.明细.ToString());//菜单状态
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        #endregion

        #region 弹出报价查询界面
        /// <summary>
        /// Opens FrmSelectPrice modally for the visible tab and replaces that tab's quote table
        /// with the dialog's result. The dialog receives the current table, a mode string, the fee
        /// type and the previous criteria in dicSelect.
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice frmselect = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frmselect.Owner = this;
                frmselect.ShowDialog();
                // With flag 0 the dialog's result is ignored: the grids are rebound through
                // BindGridData and dicSelect keeps its old criteria.
                if (frmselect.flag == 0)
                {
                    frmselect.Dispose();
                    BindGridData();
                    return;
                }
                DataSet ds_price = frmselect.ds_price;
                if (Utility.GetRowCount(ds_price) > 0)
                {
                    // The result table replaces dt_usingResult and then gains the columns that the
                    // date and copy handlers read or write, plus HINT_INDEX.
                    dt_usingResult = ds_price.Tables[0];
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("ISLOAD");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    List<string> columnNames = new List<string>();
                    columnNames.Add("QE_STARTUP");
                    // The table is passed through OfferHelper.DtClone with QE_STARTUP in the
                    // column list, and dt_usingResult then refers to the returned table.
                    dt_usingResult = OfferHelper.DtClone(dt_usingResult, columnNames);
                    // The binding source's filter is removed before the new table is bound.
                    curDataSource1.RemoveFilter();
                    if (Utility.GetRowCount(dt_usingResult) == 1)
                    {
                        // When the result has exactly one row, its details are loaded right away
                        // through LoadDetail with a second argument of 1.
                        LoadDetail(dt_usingResult.Rows[0], 1);
                    }
                    curDataSource1.DataSource = dt_usingResult;
                    // AcceptChanges marks every freshly loaded row Unchanged, so only later edits
                    // and copies show as Modified or Added.
                    dt_usingResult.AcceptChanges();
                }
                else
                {
                    // An empty result unbinds the grid directly and clears dt_Formulas, but
                    // dt_usingResult still refers to the previous table.
                    gc_UsingQprice.DataSource = null;//绑定报价表  
                    dt_Formulas.Rows.Clear();
                }
                // The dialog's criteria are kept for the next opening before the dialog is
                // disposed.
                dicSelect = frmselect.dicSelect;
                frmselect.Dispose();
                // The in-use tab rebinds formulas with 0, and the overdue tab below does so with
                // 1.
                BindFormulas(0);
            }
            else
            {
                // Mirrors the in-use branch with mode "over", dt_overResult and curDataSource2.
                FrmSelectPrice frmselect = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frmselect.Owner = this;
                frmselect.ShowDialog();
                if (frmselect.flag == 0)
                {
                    frmselect.Dispose();
                    BindGridData();
                    return;
                }
                DataSet ds_price = frmselect.ds_price;
                if (Utility.GetRowCount(ds_price) > 0)
                {
                    dt_overResult = ds_price.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    List<string> columnNames = new List<string>();
                    columnNames.Add("QE_STARTUP");
                    dt_overResult = OfferHelper.DtClone(dt_overResult, columnNames);
                    curDataSource2.RemoveFilter();
                    if (Utility.GetRowCount(dt_overResult) == 1)
                    {
                        LoadDetail(dt_overResult.Rows[0], 1);
                    }
                    curDataSource2.DataSource = dt_overResult;
                    dt_overResult.AcceptChanges();
                }
                else
                {
                    gc_OverDueQprice.DataSource = null;//绑定报价表  
                    dt_Formulas.Rows.Clear();
                }
                dicSelect = frmselect.dicSelect;
                frmselect.Dispose();
                BindFormulas(1);
            }
        }
        #endregion
    }
}
