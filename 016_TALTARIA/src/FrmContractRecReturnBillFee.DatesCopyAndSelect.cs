/*
 * Handles batch date editing, single and multi-row copying, and re-querying for two quote grids.
 * Tab index 0 works on gv_UsingQprice and dt_usingResult; any other tab works on gv_OverDueQprice
 * and dt_overResult. Each copied quote gets a new ID from the platform sequence service. That ID
 * goes into a new dt_Disp relation row and into the copy's QDA_QDRID, which links the two.
 * Successful copies and edits switch the MDI parent's menu status and disable the use-site editor.
 * Selecting opens FrmSelectPrice and, depending on its flag, either rebinds the grids or replaces
 * the tab's table with the dialog's result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    /// <summary>
    /// 适用类型：合同签收单
    /// </summary>
    public partial class FrmContractRecReturnBillFee : BaseFrm
    {

        /// <summary>
        /// Runs only after the user confirms. It writes date_Start into QE_STARTDATE when ck_Enable
        /// is checked and date_End into QE_ENDDATE when ck_End is checked, for every selected row
        /// of the current tab's grid. Both passes can run on the same selection. Each changed row
        /// also gets the current user's site, site code, employee name and code, and the edit time.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
            {
                // Becomes true once any checked pass touched at least one row. It alone decides
                // whether the success message and the LOAD menu status follow.
                bool flag = false;
                // Stays null when neither box is checked; flag then stays false and nothing else
                // happens.
                int[] rowHandles=null;
                if (ck_Enable.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rowHandles = gv_UsingQprice.GetSelectedRows();
                        foreach (int rowIndex in rowHandles)
                        {
                            // GetDataRow turns the view's row handle into the underlying DataRow,
                            // so the edits land in the bound table rather than just the display.
                            DataRow dr = gv_UsingQprice.GetDataRow(rowIndex);
                            // A row with a blank relation site goes through LoadDetail before its
                            // date is overwritten, so its details are loaded first.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            // The detail editor mirrors the batch value. With several rows
                            // selected it ends up showing the same date each time.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // Stored as text in yyyy-MM-dd HH:mm:ss form, e.g. "2-digit month and
                            // day, 24-hour clock", not as a DateTime value.
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        // Same start-date update, applied to the overdue tab's selected rows.
                        rowHandles = gv_OverDueQprice.GetSelectedRows();
                        foreach (int rowIndex in rowHandles)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(rowIndex);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // rowHandles is assigned in both branches above, so Length is safe here. Zero
                    // selected rows leaves flag false.
                    flag = rowHandles.Length > 0;
                }
                if (ck_End.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        // Reads the selection again rather than reusing the start-date pass, so
                        // the end-date pass stands on its own when only ck_End is checked.
                        rowHandles = gv_UsingQprice.GetSelectedRows();
                        foreach (int rowIndex in rowHandles)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(rowIndex);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        rowHandles = gv_OverDueQprice.GetSelectedRows();
                        foreach (int rowIndex in rowHandles)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(rowIndex);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    
                    // OR keeps a true result from the start-date pass. Example: 3 rows in the
                    // start pass and 3 in the end pass still gives one success message.
                    flag = flag || rowHandles.Length > 0;
                }
                if (flag)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.LOAD.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Copies the focused row of the current tab as one new quote, after ValitDataBox passes. A
        /// failed sequence request, an empty sequence result or a name longer than 25 characters
        /// returns before either table is changed. Only a completed copy reaches BindFormulas(1)
        /// and the COPY menu status.
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            { return; }

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // A schema-only clone used as a staging table, so the copy can be edited without
                // touching the source row. ImportRow then brings in the values.
                DataTable dtCopy=dt_usingResult.Clone();
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    // NewRow gives a detached row with dt_Disp's columns; it joins the table only
                    // at Rows.Add below.
                    DataRow drCopy = dt_Disp.NewRow();
                    string dispID=string.Empty;
                    try
                    {
                        //获取处理单主键ID
                        Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                        // The platform's sequence query is asked for the next value of
                        // SEQUENCE_DISPRELATION for T_FINANCE_DISPRELATION. The parameters are
                        // sent as JSON under TAB_SEQUENCE_QRY.
                        dicCondition.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicCondition.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strJson = JsonConvertHelper.DicToTableJson(dicCondition, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.PLATFORM, MethodName.qryTAB_SEQUENCE, strJson);
                        // Needs both a successful transfer and at least one row; the first row's
                        // SEQUENCE_VALUE becomes the new relation ID.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            dispID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch
                    {
                        // Any exception from building or sending the request is reported the same
                        // way as a failed response.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    drCopy["QDR_ID"] = dispID;
                    drCopy["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drCopy["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drCopy["QDR_FEETYPE"] = strFeeType;
                    // Every copied relation row gets QDR_RELATIONID "1".
                    drCopy["QDR_RELATIONID"] = "1";
                    dtCopy.ImportRow(dr);
                    DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dtCopy.Rows[0]["QDA_QDRID"].ToString() + "'");
                    // GetStrName gets the source name and its length. The copy's name is its
                    // result, which must be at most 25 characters or the copy is abandoned.
                    string str=dr["QE_NAME"].ToString(); 
                    int count=str.Length;
                    string strResult = GetStrName(str,count);
                    if (strResult.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dtCopy.Rows[0]["QE_NAME"] = strResult;
                    indexCpoy = 0;
                    dtCopy.Rows[0]["QE_COPY_INDEX"] = "1";
                    // QE_OLD_ID keeps the source quote's QE_ID, and QE_COPY_INDEX "1" marks the
                    // row as a copy.
                    dtCopy.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    // The copy now points at the new relation row instead of the source's.
                    dtCopy.Rows[0]["QDA_QDRID"] = dispID;
                    
                    // The relation row takes the source's QDR_RELATIONSITE, which is blank if that
                    // row's detail was never loaded.
                    drCopy["DISPSITENAME"] = dtCopy.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drCopy);
                    // Adding by ItemArray creates a fresh row in Added state holding the staged
                    // values.
                    dt_usingResult.Rows.Add(dtCopy.Rows[0].ItemArray);
                    // Focuses the last grid row, where the appended copy is expected.
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Same single-row copy for the overdue tab, staged from a clone of dt_overResult.
                DataTable dtCopy = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    DataRow drCopy = dt_Disp.NewRow();
                    string dispID = string.Empty;
                    try
                    {
                        //获取处理单主键ID
                        Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                        dicCondition.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicCondition.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strJson = JsonConvertHelper.DicToTableJson(dicCondition, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.PLATFORM, MethodName.qryTAB_SEQUENCE, strJson);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            dispID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    drCopy["QDR_ID"] = dispID;
                    drCopy["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drCopy["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drCopy["QDR_FEETYPE"] = strFeeType;
                    drCopy["QDR_RELATIONID"] = "1";
                    dtCopy.ImportRow(dr);
                    DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dtCopy.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string str = dr["QE_NAME"].ToString(); 
                    int count = str.Length;
                    string strResult = GetStrName(str, count);
                    if (strResult.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dtCopy.Rows[0]["QE_NAME"] = strResult;
                    indexCpoy = 0;
                    dtCopy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtCopy.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dtCopy.Rows[0]["QDA_QDRID"] = dispID;
                    
                    drCopy["DISPSITENAME"] = dtCopy.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drCopy);
                    dt_overResult.Rows.Add(dtCopy.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // Reached only when one of the branches completed a copy; every early return skips it.
            BindFormulas(1);
            (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.COPY.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// Copies every selected row of the current tab after ValitDataBox passes and the user
        /// confirms. Each staged row gets its own sequence ID, relation row and name check. A
        /// server failure or an overlong name breaks the loop: copies made before it stay, later
        /// rows are skipped, and BindFormulas(1) and the COPY status still run. Example: three rows
        /// selected and the second name too long gives one copy.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            { return; }
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
            {
            int[] rowHandles = null;
            // Cloned from dt_usingResult for both tabs, so the overdue branch stages rows in that
            // schema too.
            DataTable dtCopy = dt_usingResult.Clone();
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                rowHandles = gv_UsingQprice.GetSelectedRows();
                foreach (int rowIndex in rowHandles)
                {
                    DataRow dr = gv_UsingQprice.GetDataRow(rowIndex);
                    dtCopy.ImportRow(dr);
                }
                // Only field values of the staged rows change inside this loop, never the Rows
                // collection, so enumeration is not disturbed.
                foreach (DataRow dr in dtCopy.Rows)
                {
                    // For in-use rows not yet marked ISLOAD "1", the relation site is resolved
                    // from the row's existing relation.
                    if (dr["ISLOAD"].ToString() != "1")
                    {
                        DataRow[] rows = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            // A relation row still in Added state was created by an earlier copy
                            // in this session and exists only locally, so its DISPSITENAME is used
                            // directly.
                            if (rows[0].RowState == DataRowState.Added)
                            {
                                dr["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                            }
                            else
                            {
                                // Otherwise the site is fetched with GetDispSite. A non-blank
                                // result also sets ISLOAD to 1 so the row is marked as loaded.
                                string strValue = GetDispSite(dr["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(strValue))
                                {
                                    dr["QDR_RELATIONSITE"] = strValue;
                                    dr["ISLOAD"] = 1;
                                    // Commits only the staged row in dtCopy; the copy is added to
                                    // dt_usingResult by value afterwards regardless.
                                    dr.AcceptChanges();
                                }
                            }
                        }
                        
                    }
                    DataRow drCopy = dt_Disp.NewRow();
                    string dispID = string.Empty;
                    try
                    {
                        //获取处理单主键ID
                        Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                        dicCondition.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicCondition.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strJson = JsonConvertHelper.DicToTableJson(dicCondition, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.PLATFORM, MethodName.qryTAB_SEQUENCE, strJson);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            dispID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Leaves the loop; rows already copied stay in both tables.
                            break;
                        }
                    }
                    catch
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    drCopy["QDR_ID"] = dispID;
                    drCopy["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drCopy["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drCopy["QDR_FEETYPE"] = strFeeType;
                    drCopy["QDR_RELATIONID"] = "1";
                    string str=dr["QE_NAME"].ToString();
                     int count=str.Length;
                    string strResult = GetStrName(str, count);
                    if (strResult.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    // The staged row's name is replaced before it is added, so the source row
                    // keeps its name.
                    dr["QE_NAME"] = strResult;
                    indexCpoy = 0;
                    DataRow[] drCopy2 = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                    // Switches the staged copy to the new relation ID. Any lookup by the old ID
                    // must happen before this line.
                    dr["QDA_QDRID"] = dispID;
                    // Takes whatever relation site was resolved above, possibly blank when no
                    // relation row or site was found.
                    drCopy["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                    dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dr["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(drCopy);
                    // Adds the staged values as a new Added row.
                    dt_usingResult.Rows.Add(dr.ItemArray);
                }
                // Removes column sorting so the view follows the table's row order, where the
                // copies were appended, before MoveLast.
                gv_UsingQprice.ClearSorting();
                gv_UsingQprice.MoveLast();
            }
            else
            {
                // The overdue tab skips the ISLOAD lookup. Its relation site comes only from an
                // existing dt_Disp row matching the old QDA_QDRID.
                rowHandles = gv_OverDueQprice.GetSelectedRows();
                foreach (int rowIndex in rowHandles)
                {
                    DataRow dr = gv_OverDueQprice.GetDataRow(rowIndex);
                    dtCopy.ImportRow(dr);
                }
                
                foreach (DataRow dr in dtCopy.Rows)
                {
                    DataRow drCopy = dt_Disp.NewRow();
                    string dispID = string.Empty;
                    try
                    {
                        //获取处理单主键ID
                        Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                        dicCondition.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicCondition.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strJson = JsonConvertHelper.DicToTableJson(dicCondition, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.PLATFORM, MethodName.qryTAB_SEQUENCE, strJson);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            dispID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                    }
                    catch
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    drCopy["QDR_ID"] = dispID;
                    drCopy["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drCopy["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drCopy["QDR_FEETYPE"] = strFeeType;
                    drCopy["QDR_RELATIONID"] = "1";
                    string str=dr["QE_NAME"].ToString(); 
                    int count=str.Length;
                    string strResult = GetStrName(str, count);
                    if (strResult.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    dr["QE_NAME"] = strResult;
                    indexCpoy = 0;
                    // Must run before QDA_QDRID is overwritten, because the match uses the
                    // source's relation ID.
                    DataRow[] drCopy2 = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                    dr["QDA_QDRID"] = dispID;
                    // With no match, the copy keeps the source's relation site and the new
                    // relation row's DISPSITENAME stays unset.
                    if (drCopy2 != null && drCopy2.Length> 0)
                    {
                        dr["QDR_RELATIONSITE"] = drCopy2[0]["DISPSITENAME"];
                        drCopy["DISPSITENAME"] = drCopy2[0]["DISPSITENAME"];
                    }
                    
                    dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dr["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(drCopy);
                    // Rows.Add maps ItemArray values by position. This relies on dt_overResult
                    // having the same columns in the same order as dt_usingResult, from which
                    // dtCopy was cloned.
                    dt_overResult.Rows.Add(dr.ItemArray);
                }
                gv_OverDueQprice.MoveLast();
            }
            // Runs after the loop even when it ended early, so rows already copied get their
            // formulas bound.
            BindFormulas(1);
            (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.COPY.ToString());
            ube_QE_USERSITENAME.Enabled = false;
            }
        }

        /// <summary>
        /// Opens FrmSelectPrice modally with the tab's table, a tab tag of "using" or "over",
        /// strFeeType and the last criteria in dicSelect. A flag of 0 rebinds through BindGridData.
        /// Otherwise the dialog's first table replaces the tab's table, or the grid and formulas
        /// are cleared when no rows came back. The dialog's criteria are then kept in dicSelect for
        /// the next opening.
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice frmPrice = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frmPrice.Owner = this;
                frmPrice.ShowDialog();
                if (frmPrice.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = frmPrice.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The field now refers to the dialog's table; the previous table is no
                        // longer bound through it.
                        dt_usingResult = ds.Tables[0];
                        // Adds the columns that the copy and date actions read and write.
                        // Columns.Add throws if the dialog's table already has one of these names.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        List<string> listCols = new List<string>();
                        listCols.Add("QE_STARTUP");
                        // The table goes through OfferHelper.DtClone with QE_STARTUP in the column
                        // list, and its result becomes the tab's table.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, listCols);
                        // Clears any filter left on the binding source before the new table is
                        // bound.
                        curDataSource1.RemoveFilter();
                        // With exactly one row, its detail is loaded right away through
                        // LoadDetail(row, 0).
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 0);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // Marks every loaded row Unchanged, so only later edits and copies show as
                        // changes.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result unbinds the grid and clears the formulas but leaves
                        // dt_usingResult as it was.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    dicSelect = frmPrice.dicSelect;
                    // In-use results rebind formulas with 0; the overdue branch below uses 1.
                    BindFormulas(0);
                }
            }
            else
            {
                // Same flow for the overdue tab, using dt_overResult, curDataSource2 and
                // gc_OverDueQprice.
                FrmSelectPrice frmPrice = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frmPrice.Owner = this;
                frmPrice.ShowDialog();
                if (frmPrice.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = frmPrice.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        // Same added columns as the in-use table, which keeps the two tables'
                        // layouts aligned for the multi-copy path.
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                       
                        List<string> listCols = new List<string>();
                        listCols.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, listCols);
                        curDataSource2.RemoveFilter();
                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            LoadDetail(dt_overResult.Rows[0], 0);
                        }
                        curDataSource2.DataSource = dt_overResult;
                        dt_overResult.AcceptChanges();
                    }
                    else
                    {
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }

                    // Keeps the dialog's criteria for the next time it is opened.
                    dicSelect = frmPrice.dicSelect;
                    BindFormulas(1);
                }
            }
        }



    }
}
