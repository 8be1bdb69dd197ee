/*
 * Handles four button actions on the fee quotation form. Each one works on either the in-use quote
 * grid or the overdue quote grid, and tab index 0 picks the in-use grid and its table. The batch
 * date action writes start or end dates and audit fields into the selected rows. The copy actions
 * take a new relation id from a server sequence, add a row to dt_Disp and append a renamed copy to
 * the tab's result table, with QDA_QDRID linking the two. The select action opens FrmSelectPrice
 * and rebinds the tab's table from its result, keeping dicSelect between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using TALTARIA;

namespace  TALTARIA
{

    public partial class FrmHeadRecWeightFee : BaseFrm
    {
        /// <summary>
        /// 批量设置开始、截止时间
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms with OK. Each checkbox then runs its own
            // pass over the same selection, so start and end dates can both be set in one click.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool res = false;
                int[] rowHandle = null;
                DataRow dr;
                // Start-date pass: every selected row in the active tab's grid gets the start date
                // and the audit fields.
                if (ck_Enable.Checked) //修改开始时间 
                {
                    // Index 0 is the in-use tab; any other tab index is treated as the overdue
                    // tab.
                    if (tabInfo.SelectedTabPageIndex == 0)         //使用中报价
                    {
                        rowHandle = this.gv_UsingQprice.GetSelectedRows();
                        foreach (int index in rowHandle)
                        {
                            // GetSelectedRows gives grid row handles, which GetDataRow turns into
                            // the bound DataRow that is edited in place.
                            dr = this.gv_UsingQprice.GetDataRow(index);
                            //返回的明细数据没有绑定经销商，默认返回的明细数据正确
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                // Rows whose QDR_RELATIONSITE is blank or whitespace go through
                                // LoadDetail first. The date and audit writes below come after
                                // that call, so they win over anything it puts in those fields.
                                LoadDetail(dr);
                            }
                            // The trimmed editor text is stored as is, so a cleared date editor
                            // writes an empty string into the row.
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            // The detail editor is set on every iteration, so after the loop it
                            // shows the batch value.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            // The update audit fields come from the logged-in user, and the time
                            // is formatted as a 19-character "yyyy-MM-dd HH:mm:ss" string.
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else                                            //逾期报价
                    {
                        rowHandle = this.gv_OverDueQprice.GetSelectedRows();
                        foreach (int index in rowHandle)
                        {
                            dr = this.gv_OverDueQprice.GetDataRow(index);
                            //返回的明细数据没有绑定经销商，默认返回的明细数据正确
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
                    // Success is recorded only if at least one row was selected; with an empty
                    // selection the loop body never runs.
                    res = rowHandle.Length > 0;
                }
                // End-date pass: it reads the same grid selection again and writes QE_ENDDATE in
                // the same way.
                if (ck_End.Checked) //修改截止时间 
                {
                    if (tabInfo.SelectedTabPageIndex == 0)         //使用中报价
                    {
                        rowHandle = this.gv_UsingQprice.GetSelectedRows();
                        foreach (int index in rowHandle)
                        {
                            dr = this.gv_UsingQprice.GetDataRow(index);
                            //返回的明细数据没有绑定经销商，默认返回的明细数据正确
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
                    else //逾期报价
                    {
                        rowHandle = this.gv_OverDueQprice.GetSelectedRows();
                        foreach (int index in rowHandle)
                        {
                            dr = this.gv_OverDueQprice.GetDataRow(index);
                            //返回的明细数据没有绑定经销商，默认返回的明细数据正确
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
                    // OR-ing keeps a success from the start pass. For example, 3 selected rows
                    // give true here; with both boxes unchecked res stays false and no message
                    // appears.
                    res = res || rowHandle.Length > 0;
                }

                // The parent MDI frame's menu switches to Edit state so the pending row changes
                // can be saved. The site editor is locked while those edits are outstanding.
                if (res)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Edit.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox has to pass before anything is copied; if it fails the handler returns
            // with no change.
            if (!ValitDataBox()) return;

            if (tabInfo.SelectedTabPageIndex == 0)             //使用中报价
            {
                // Clone copies only the schema, giving an empty staging table that will hold one
                // imported row.
                DataTable dt_resultCopy=dt_usingResult.Clone();
                // Only the focused row is copied; with no focused row the handler returns and
                // nothing changes.
                DataRow drRT = this.gv_UsingQprice.GetFocusedDataRow();
                if (drRT != null)
                {
                    #region 复制
                    // The new dt_Disp row gets its values now but is only added to the table after
                    // every check below passes.
                    DataRow drNew = dt_Disp.NewRow();
                    string DispID=string.Empty;
                   // A new relation id comes from the server sequence. If the server reply is not
                   // OK, has no rows, or throws, the handler shows an error and returns before
                   // either table is touched.
                   try
                    {
                        Dictionary<string, string> queryDic = new Dictionary<string, string>();
                        queryDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        queryDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonDic = JsonConvertHelper.DicToTableJson(queryDic, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.TIM, MethodName.qryTAB_SEQUENCE, jsonDic);
                        // Both a successful transfer and at least one result row are required
                        // before SEQUENCE_VALUE is read from the first row.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            DispID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The relation row belongs to the current user's site code. The site name is
                    // taken from the site editor, and the fee type from strFeeType.
                    drNew["QDR_ID"] = DispID;
                    drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drNew["QDR_FEETYPE"] = strFeeType;
                    drNew["QDR_RELATIONID"] = "1";

                    // ImportRow puts a copy of the focused row into the staging table, so the
                    // renaming below leaves the source row untouched.
                    dt_resultCopy.ImportRow(drRT);
                    DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dt_resultCopy.Rows[0]["QDA_QDRID"].ToString() + "'");
                   string StrNAME= drRT["QE_NAME"].ToString();
                   int charLength = StrNAME.Length;    
                   // GetStrName works out the copy's name from the original name and its length. A
                   // result longer than 25 characters aborts the copy before any row is added.
                   string strNewName = GetStrName(StrNAME, charLength);
                    if (strNewName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt_resultCopy.Rows[0]["QE_NAME"] =strNewName;
                    // indexCpoy is reset to 0 after each copy.
                    indexCpoy = 0;
                    // QE_COPY_INDEX is set to "1" and QE_OLD_ID keeps the source QE_ID, so the
                    // copy can be told apart from the row it came from.
                    dt_resultCopy.Rows[0]["QE_COPY_INDEX"] ="1";
                    dt_resultCopy.Rows[0]["QE_OLD_ID"] = drRT["QE_ID"].ToString();
                    // The copy now points to the new dt_Disp row through QDA_QDRID, no longer to
                    // the source row's relation.
                    dt_resultCopy.Rows[0]["QDA_QDRID"] = DispID;
                    // The new relation row takes its site name from the copied row's
                    // QDR_RELATIONSITE.
                    drNew["DISPSITENAME"] = dt_resultCopy.Rows[0]["QDR_RELATIONSITE"];

                    // The relation row is added before the quote row, so dt_Disp already has a
                    // matching QDR_ID when the new quote row appears in the grid.
                    dt_Disp.Rows.Add(drNew);
                    // Adding through ItemArray creates a new row in the bound table in the Added
                    // state, and the grid shows it.
                    dt_usingResult.Rows.Add(dt_resultCopy.Rows[0].ItemArray);
                    // The grid moves to the last row so the new copy gets focus.
                    this.gv_UsingQprice.MoveLast();
                    #endregion
                }
                else return;

            }
            else     //逾期报价
            {
                // The overdue branch does the same steps on gv_OverDueQprice and dt_overResult.
                DataRow drRT = this.gv_OverDueQprice.GetFocusedDataRow();
                DataTable dt_resultCopy = dt_overResult.Clone();
                if (drRT != null)
                {
                    #region 复制
                    DataRow drNew = dt_Disp.NewRow();
                    string DispID=string.Empty;
                    try
                    {
                        Dictionary<string, string> queryDic = new Dictionary<string, string>();
                        queryDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        queryDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonDic = JsonConvertHelper.DicToTableJson(queryDic, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.TIM, MethodName.qryTAB_SEQUENCE, jsonDic);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            DispID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    drNew["QDR_ID"] = DispID;
                    drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drNew["QDR_FEETYPE"] = strFeeType;
                    drNew["QDR_RELATIONID"] = "1";

                    dt_resultCopy.ImportRow(drRT);
                    DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dt_resultCopy.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string StrNAME = drRT["QE_NAME"].ToString();
                    int charLength = StrNAME.Length;
                    string strNewName = GetStrName(StrNAME, charLength);
                    if (strNewName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt_resultCopy.Rows[0]["QE_NAME"] = strNewName;
                    indexCpoy = 0;
                    dt_resultCopy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_resultCopy.Rows[0]["QE_OLD_ID"] = drRT["QE_ID"].ToString();
                    dt_resultCopy.Rows[0]["QDA_QDRID"] = DispID;
                    drNew["DISPSITENAME"] = dt_resultCopy.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(drNew);
                    dt_overResult.Rows.Add(dt_resultCopy.Rows[0].ItemArray);
                    this.gv_OverDueQprice.MoveLast();
                    #endregion
                }
                else return;
            }
            // After either branch the formulas are rebound, the parent menu switches to New state,
            // and the site editor is locked.
            BindFormulas(1);
            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.New.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 批量复制
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Validation runs before the confirmation prompt, and Cancel leaves everything
            // unchanged.
            if (!ValitDataBox()) return;
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                int[] rowHandle = null;
                // The staging table always has the in-use table's schema, even on the overdue tab.
                // ImportRow fills the values by column name.
                DataTable dt_resultCopy=dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)         //使用中报价
                {
                    rowHandle = this.gv_UsingQprice.GetSelectedRows();
                    foreach (int index in rowHandle)
                    {
                        DataRow drRT = this.gv_UsingQprice.GetDataRow(index);
                        dt_resultCopy.ImportRow(drRT);
                    }
                    // The staged rows are edited in place and then appended as new rows, so the
                    // source grid rows keep their original values.
                    foreach (DataRow dr in dt_resultCopy.Rows)
                    {
                        // ISLOAD "1" marks a row whose relation site has already been fetched, and
                        // such rows skip the lookup.
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            // The row's current relation is looked up in dt_Disp by QDA_QDRID
                            // before the new id replaces it.
                            DataRow[] drs = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                // A relation row that is not in the Added state came from storage,
                                // so its site is fetched through GetDispSite. A row added in this
                                // session supplies its own DISPSITENAME.
                                if (drs[0].RowState != DataRowState.Added)
                                {
                                    //查询原来的使用位置
                                    string useSite = GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(useSite))
                                    {
                                        dr["QDR_RELATIONSITE"] = useSite;
                                        dr["ISLOAD"] = 1;
                                        // The site is cached through ISLOAD, and AcceptChanges
                                        // clears the staged row's pending edits. ItemArray still
                                        // carries the values into the new row.
                                        dr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    dr["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }
                        // Each staged row gets its own relation row and its own sequence value.
                        DataRow drNew = dt_Disp.NewRow();
                        string DispID = string.Empty;
                        try
                        {
                            Dictionary<string, string> queryDic = new Dictionary<string, string>();
                            queryDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            queryDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string jsonDic = JsonConvertHelper.DicToTableJson(queryDic, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.TIM, MethodName.qryTAB_SEQUENCE, jsonDic);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                DispID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // A failed server call stops the loop with break instead of
                                // return. Copies made before it stay in the tables, and the
                                // formulas and menu state are still updated below.
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        drNew["QDR_ID"] = DispID;
                        drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drNew["QDR_FEETYPE"] = strFeeType;
                        drNew["QDR_RELATIONID"] = "1";

                        string StrNAME = dr["QE_NAME"].ToString();
                        int charLength = StrNAME.Length;
                        string strNewName = GetStrName(StrNAME, charLength);
                        if (strNewName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // An over-long name also stops only the remaining rows. Rows copied so
                            // far are kept.
                            break;
                        }
                        dr["QE_NAME"] = strNewName;
                        indexCpoy = 0;
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // The old QDA_QDRID has already been used by the lookups above, so it can
                        // now be replaced with the new relation id.
                        dr["QDA_QDRID"] = DispID;

                        // The relation row takes the site resolved above, which is empty if
                        // neither lookup found one.
                        drNew["DISPSITENAME"] = dr["QDR_RELATIONSITE"];

                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drNew);
                        // Positional ItemArray adds rely on the staging columns having the same
                        // order as dt_usingResult, which holds because it was cloned from that
                        // table.
                        dt_usingResult.Rows.Add(dr.ItemArray);
                    }
                    // Clearing the sort keeps the appended copies at the bottom, so MoveLast lands
                    // on the newest one.
                    this.gv_UsingQprice.ClearSorting();
                    this.gv_UsingQprice.MoveLast();
                }
                else
                {
                    // Overdue branch: it stages the selected overdue rows the same way, but it
                    // does not use the ISLOAD lookup.
                    rowHandle = this.gv_OverDueQprice.GetSelectedRows();
                    foreach (int index in rowHandle)
                    {
                        DataRow drRT = this.gv_OverDueQprice.GetDataRow(index);
                        dt_resultCopy.ImportRow(drRT);
                    }
                    // Each staged overdue row gets a new sequence id and a new name, with the same
                    // break-on-failure handling as the in-use loop.
                    foreach (DataRow dr in dt_resultCopy.Rows)
                    {
                        DataRow drNew = dt_Disp.NewRow();
                        string DispID = string.Empty;
                        try
                        {
                            Dictionary<string, string> queryDic = new Dictionary<string, string>();
                            queryDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            queryDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string jsonDic = JsonConvertHelper.DicToTableJson(queryDic, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.TIM, MethodName.qryTAB_SEQUENCE, jsonDic);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                DispID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        drNew["QDR_ID"] = DispID;
                        drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drNew["QDR_FEETYPE"] = strFeeType;
                        drNew["QDR_RELATIONID"] = "1";

                        string StrNAME = dr["QE_NAME"].ToString();
                        int charLength = StrNAME.Length;
                        string strNewName = GetStrName(StrNAME, charLength);
                        if (strNewName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        dr["QE_NAME"] = strNewName;
                        indexCpoy = 0;
                        // This Select must come before QDA_QDRID is overwritten on the next line,
                        // because it finds the source row's existing relation.
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        dr["QDA_QDRID"] = DispID;
                        // If the source relation exists, its site name is carried to both the copy
                        // and the new relation row; otherwise both keep their defaults.
                        if (rows != null && rows.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"];
                            drNew["DISPSITENAME"] = rows[0]["DISPSITENAME"];
                        }                       
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drNew);
                        // This adds the staged values by position to dt_overResult, even though
                        // the staging table was cloned from dt_usingResult.
                        dt_overResult.Rows.Add(dr.ItemArray);
                    }
                    // Unlike the in-use branch, the overdue grid's sort is not cleared before
                    // moving to the last row.
                    this.gv_OverDueQprice.MoveLast();
                }
                
                
                // These steps run whether the loop finished or broke early.
                BindFormulas(1);
                ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.New.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        /// <summary>
        /// 选取报价
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The selection dialog gets the current table, a tab key ("using" or "over"), the
                // fee type, and the earlier selection state dicSelect.
                FrmSelectPrice frmSelectPrice = new FrmSelectPrice(dt_usingResult, "using", strFeeType,dicSelect);
                frmSelectPrice.Owner = this;
                // ShowDialog blocks until the dialog closes, and its flag and ds_price are read
                // afterwards.
                frmSelectPrice.ShowDialog();
                // Flag 0 makes the grid reload through BindGridData. Any other flag means the
                // dialog returned a result set to bind.
                if (frmSelectPrice.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    // An empty result clears the grid and the formula rows rather than keeping the
                    // old table.
                    DataSet ds = frmSelectPrice.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The table is replaced by the dialog's first table, so earlier references
                        // to the old dt_usingResult no longer follow the grid.
                        dt_usingResult = ds.Tables[0];
                        // Columns.Add with only a name adds string columns for the values the copy
                        // and date logic writes. They start as DBNull on every row.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");

                        List<string> lstColmns = new List<string>();
                        lstColmns.Add("QE_STARTUP");
                        // OfferHelper.DtClone rebuilds the table and is given the column list
                        // holding QE_STARTUP.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, lstColmns);
                        // Any filter on the binding source is removed before the new table is
                        // bound.
                        curDataSource1.RemoveFilter();
                        // When exactly one quote comes back, its detail is loaded straight away
                        // with the second argument 1.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        // The table is bound first and then AcceptChanges marks every row
                        // Unchanged. Later date edits and copies are then the only pending
                        // changes.
                        curDataSource1.DataSource = dt_usingResult;
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // Clearing the grid control's DataSource detaches the grid, and the
                        // formula table is emptied so no stale formulas stay on screen.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();

                    }
                    // The dialog's selection state is kept so the next call to this handler passes
                    // it back in.
                    dicSelect = frmSelectPrice.dicSelect;
                    // The in-use branch rebinds formulas with argument 0, and the overdue branch
                    // uses 1.
                    BindFormulas(0);                    
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once its results have been read.
                frmSelectPrice.Dispose();
            }
            else
            {
                // Overdue branch: it has the same flow as the in-use branch, but uses
                // dt_overResult, curDataSource2 and gc_OverDueQprice.
                FrmSelectPrice frmSelectPrice = new FrmSelectPrice(dt_overResult, "over", strFeeType,dicSelect);
                frmSelectPrice.Owner = this;
                frmSelectPrice.ShowDialog();
                if (frmSelectPrice.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = frmSelectPrice.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");

                        List<string> lstColmns = new List<string>();
                        lstColmns.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, lstColmns);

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
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    dicSelect = frmSelectPrice.dicSelect;
                    // Formulas are rebound with argument 1 after an overdue selection.
                    BindFormulas(1);
                }
                // The dialog is disposed only after its flag, ds_price and dicSelect have been
                // read.
                frmSelectPrice.Dispose();
            }
        }
    }
}
