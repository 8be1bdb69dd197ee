/*
 * Handles four buttons on the quote fee form: batch change of start and end dates, copying the
 * focused quote, copying all selected quotes, and replacing the list from a history-price dialog.
 * Each handler checks tabInfo.SelectedTabPageIndex: page 0 works on gv_UsingQprice and
 * dt_usingResult, and any other page works on gv_OverDueQprice and dt_overResult. The copy
 * handlers follow one pattern. They ask the allocate service for a new sequence value, build a
 * dt_Disp relation row with that value as QDR_ID, rename the copy through GetStrName, point the
 * copy's QDA_QDRID at the new ID and append both rows. After a successful edit or copy, the parent
 * MDI menu is switched to 修改 or 新增 and ube_QE_USERSITENAME is disabled.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmContractComePayFee : BaseFrm
    {
        /// <summary>
        /// “一批修改”按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms. The start-date pass and the end-date pass
            // run independently, so with both boxes ticked each selected row is visited and
            // audit-stamped twice.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
            {
                // Stays false when neither box is ticked or no rows are selected; then no message
                // is shown and the menu state is left alone.
                bool isUpdate = false;
  
                int[] rows = null;
                if (ck_Enable.Checked)
                {
                    // Page 0 is the in-use grid; every other page index is treated as the overdue
                    // grid.
                    if (this.tabInfo.SelectedTabPageIndex == 0)
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int i in rows)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(i);
                            // LoadDetail runs before the row is changed, and only for rows that
                            // already carry a relation site; rows with a blank QDR_RELATIONSITE
                            // are edited without it.
                            if (!string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            // The date is stored as the trimmed editor text, not parsed, so an
                            // empty editor writes an empty string. date_QE_STARTDATE receives the
                            // same text, so it matches every edited row.
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // The audit time is local time written as text on a 24-hour clock.
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        // Same steps as the in-use branch, applied to the overdue grid's
                        // selection.
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int i in rows)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(i);
                            if (!string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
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
                   
                    // For example, three selected rows give Length 3, so isUpdate is true.
                    isUpdate = rows.Length > 0;
                }
                // The end-date pass reads the grid selection again; it writes QE_ENDDATE and
                // date_QE_ENDDATE in place of the start fields.
                if (ck_End.Checked)
                {
                    if (this.tabInfo.SelectedTabPageIndex == 0)
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int i in rows)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(i);
                            if (!string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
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
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int i in rows)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(i);
                            if (!string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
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
                 
                    // The OR keeps a true result from the start pass. Both passes read the same
                    // selection, so their counts agree.
                    isUpdate = isUpdate || rows.Length > 0;
                }

                if (isUpdate)
                {
                    // Requires MdiParent to be a BaseFrm. Otherwise the as-cast yields null and
                    // this call throws.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    (MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.修改.ToString());
                    this.ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }
        /// <summary>
        /// “复  制”按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, System.EventArgs e)
        {
            // If ValitDataBox fails, the handler returns before anything is copied.
            if (!ValitDataBox())
            {
                return;
            }
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                //"新增"
              
              
                DataTable dt_copy = dt_usingResult.Clone();
                // Only the focused row is copied. With no focused row the handler returns without
                // touching the menu.
                DataRow drFocus = gv_UsingQprice.GetFocusedDataRow();
                if (drFocus != null)
                {
                    //显示使用部门
                    DataRow drDisp = dt_Disp.NewRow();
                    // ID stays empty if the reply is not OK or has no rows. That case is caught
                    // after the name is built.
                    string ID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string> { 
                    { "TABLE_NAME", "T_FINANCE_DISPRELATION" }, { "SEQUENCE_NAME", "SEQUENCE_DISPRELATION" } };
                        string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        // Fetches the next value of the relation-table sequence. It becomes both
                        // the new relation row's QDR_ID and the copy's QDA_QDRID. An exception
                        // returns before any shared table changes.
                        DataSet ds_result = HttpHelper.TransData(ServerName.KM_ALLOCATESERVICE, MethodName.qryTAB_SEQUENCE, json);
                        if (Utility.IsTranOK(ds_result) && Utility.GetRowCount(ds_result) > 0)
                            ID = ds_result.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // drDisp is filled here but is added to dt_Disp only at the end, so every
                    // early return leaves dt_Disp unchanged.
                    drDisp["QDR_ID"] = ID;
                    drDisp["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drDisp["QDR_FEETYPE"] = strFeeType;
                    drDisp["QDR_RELATIONID"] = "1";
                    // ImportRow puts the focused row into the empty clone, so the copy is always
                    // dt_copy.Rows[0].
                    dt_copy.ImportRow(drFocus);
                    // Finds the original's relation row using the copy's QDA_QDRID while it still
                    // holds the source value. This must stay ahead of the assignment that
                    // overwrites QDA_QDRID with the new ID.
                    DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dt_copy.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string name = drFocus["QE_NAME"].ToString();
                    int x = name.Length;
                    // GetStrName gets the full name and its length. The returned name, not the
                    // source name, is checked against the 25-character limit; a longer name aborts
                    // the copy and nothing is added.
                    string strQEName = GetStrName(name, x);
                    if (strQEName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt_copy.Rows[0]["QE_NAME"] = strQEName;
                    // indexCpoy is reset after each naming. The copy is marked with QE_COPY_INDEX
                    // "1" and keeps the source QE_ID in QE_OLD_ID.
                    indexCpoy = 0;
                    dt_copy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_copy.Rows[0]["QE_OLD_ID"] = drFocus["QE_ID"].ToString();
                    // This check comes after naming. On failure, dt_copy and drDisp are discarded,
                    // and only indexCpoy has changed.
                    if (string.IsNullOrEmpty(ID))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    dt_copy.Rows[0]["QDA_QDRID"] = ID;
                    // The site is filled only when the copy has none and the original's relation
                    // row was found. A relation row in Added state was created in this session, so
                    // its DISPSITENAME is used directly. Any other row is resolved through
                    // GetDispSite with its QDR_ID.
                    if (string.IsNullOrWhiteSpace(dt_copy.Rows[0]["QDR_RELATIONSITE"].ToString()) && rows.Length > 0)
                        dt_copy.Rows[0]["QDR_RELATIONSITE"] = rows[0].RowState != DataRowState.Added ? GetDispSite(rows[0]["QDR_ID"].ToString()) : rows[0]["DISPSITENAME"].ToString();
                    // The new relation row gets the same site the copy ended up with.
                    drDisp["DISPSITENAME"] = dt_copy.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drDisp);
                    // Rows.Add with ItemArray builds a fresh row from the values, so it enters the
                    // grid's table in Added state. MoveLast then moves focus to the last grid row.
                    dt_usingResult.Rows.Add(dt_copy.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                //"新增"
                DataTable dt_copy = dt_overResult.Clone();
                // Same steps as the in-use branch, using the overdue grid and dt_overResult.
                DataRow drFocus = gv_OverDueQprice.GetFocusedDataRow();
                if (drFocus != null)
                {
                    //显示使用部门
                    DataRow drDisp = dt_Disp.NewRow();
                    string ID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string> { 
                    { "TABLE_NAME", "T_FINANCE_DISPRELATION" }, { "SEQUENCE_NAME", "SEQUENCE_DISPRELATION" } };
                        string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds_result = HttpHelper.TransData(ServerName.KM_ALLOCATESERVICE, MethodName.qryTAB_SEQUENCE, json);
                        if (Utility.IsTranOK(ds_result) && Utility.GetRowCount(ds_result) > 0)
                            ID = ds_result.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    drDisp["QDR_ID"] = ID;
                    drDisp["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drDisp["QDR_FEETYPE"] = strFeeType;
                    drDisp["QDR_RELATIONID"] = "1";

                    // The relation lookup again runs before QDA_QDRID is overwritten.
                    dt_copy.ImportRow(drFocus);
                    DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dt_copy.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string name = drFocus["QE_NAME"].ToString();
                    int x = name.Length;
                    string strQEName = GetStrName(name, x);
                    if (strQEName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt_copy.Rows[0]["QE_NAME"] = strQEName;
                    indexCpoy = 0;
                    dt_copy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_copy.Rows[0]["QE_OLD_ID"] = drFocus["QE_ID"].ToString();
                    if (string.IsNullOrEmpty(ID))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    dt_copy.Rows[0]["QDA_QDRID"] = ID;
                    if (string.IsNullOrWhiteSpace(dt_copy.Rows[0]["QDR_RELATIONSITE"].ToString()) && rows.Length > 0)
                        dt_copy.Rows[0]["QDR_RELATIONSITE"] = rows[0].RowState != DataRowState.Added ? GetDispSite(rows[0]["QDR_ID"].ToString()) : rows[0]["DISPSITENAME"].ToString();
                    drDisp["DISPSITENAME"] = dt_copy.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drDisp);
                    dt_overResult.Rows.Add(dt_copy.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // Reached only after a copy was appended on either page. Both pages call BindFormulas
            // with 1 here, and the menu switches to 新增.
            BindFormulas(1);
            (MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.新增.ToString());
            this.ube_QE_USERSITENAME.Enabled = false;
        }
        /// <summary>
        /// “全部复制”按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // If ValitDataBox fails, the handler returns before the confirmation is shown.
            if (!ValitDataBox())
            {
                return;
            }
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
            {
                int[] rows = null;
                // The clone comes from dt_usingResult's schema on both pages; the overdue branch
                // also imports into it and adds its values to dt_overResult.
                DataTable dt_copy = dt_usingResult.Clone();
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    // All selected rows are imported first. The loop below edits these detached
                    // copies, and the source rows stay untouched.
                    rows = gv_UsingQprice.GetSelectedRows();
                    foreach (int i in rows)
                    {
                        DataRow sourceRow = gv_UsingQprice.GetDataRow(i);
                        dt_copy.ImportRow(sourceRow);
                    }
                    //"新增"
                    foreach (DataRow dr in dt_copy.Rows)
                    {
                        // ISLOAD "1" marks a row whose relation site was already fetched. Other
                        // rows look up the original's relation row in dt_Disp.
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] rows1 = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (rows1 != null && rows1.Length > 0)
                            {
                                // A saved relation row is resolved through GetDispSite. A
                                // non-blank result is stored, ISLOAD is set and the copy row's
                                // changes are accepted; a blank result leaves the site as it was.
                                // An Added row gives its in-memory DISPSITENAME. If no relation
                                // row is found, the site is unchanged.
                                if (rows1[0].RowState != DataRowState.Added)
                                {
                                    string strsite = GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(strsite))
                                    {
                                        dr["QDR_RELATIONSITE"] = strsite;
                                        dr["ISLOAD"] = 1;
                                        // AcceptChanges affects only the dt_copy row. The row
                                        // appended to dt_usingResult is rebuilt from its values
                                        // and is Added regardless.
                                        dr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    dr["QDR_RELATIONSITE"] = rows1[0]["DISPSITENAME"].ToString();
                                }
                            }

                        }
                        //显示使用部门
                        DataRow drDisp = dt_Disp.NewRow();
                        string ID = string.Empty;
                        // One sequence request runs per copied row, so N selected rows cost N
                        // server calls. On an exception the handler returns at once: copies
                        // appended in earlier iterations stay in dt_usingResult and dt_Disp, but
                        // BindFormulas and the menu update are skipped.
                        try
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string> { 
                    { "TABLE_NAME", "T_FINANCE_DISPRELATION" }, { "SEQUENCE_NAME", "SEQUENCE_DISPRELATION" } };
                            string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet ds_result = HttpHelper.TransData(ServerName.KM_ALLOCATESERVICE, MethodName.qryTAB_SEQUENCE, json);
                            if (Utility.IsTranOK(ds_result) && Utility.GetRowCount(ds_result) > 0)
                                ID = ds_result.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        drDisp["QDR_ID"] = ID;
                        drDisp["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                        drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drDisp["QDR_FEETYPE"] = strFeeType;
                        drDisp["QDR_RELATIONID"] = "1";

                        string name = dr["QE_NAME"].ToString();
                        int x = name.Length;
                        string strQEName = GetStrName(name, x);
                        // A too-long name also returns mid-loop, keeping earlier copies without
                        // the final refresh.
                        if (strQEName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        dr["QE_NAME"] = strQEName;
                        indexCpoy = 0;
                        DataRow[] rows2 = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // A missing ID on the first row returns with nothing added. On a later
                        // row, break keeps the earlier copies and goes on to the sort reset and
                        // final refresh. For example, with three rows selected and an empty ID on
                        // the second, only the first copy is added, and then BindFormulas(1) runs.
                        if (string.IsNullOrEmpty(ID))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (dt_copy.Rows.IndexOf(dr) == 0)
                            {
                                return;
                            }
                            break;
                        }
                        // The relation site set by the ISLOAD step above is copied into the new
                        // relation row.
                        dr["QDA_QDRID"] = ID;
                        drDisp["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drDisp);
                        // The appended row takes every value from the edited dt_copy row,
                        // including the new name and QDA_QDRID.
                        dt_usingResult.Rows.Add(dr.ItemArray);

                    }
                    // ClearSorting makes the grid show rows in table order, so MoveLast lands on
                    // the last appended copy.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    // The overdue branch has no ISLOAD step; the relation site comes only from the
                    // rows2 lookup.
                    rows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int i in rows)
                    {
                        DataRow sourceRow = gv_OverDueQprice.GetDataRow(i);
                        dt_copy.ImportRow(sourceRow);
                    }
                    //"新增"
                    foreach (DataRow dr in dt_copy.Rows)
                    {
                        //显示使用部门
                        DataRow drDisp = dt_Disp.NewRow();
                        // The per-row server request and the early-return rules are the same as in
                        // the in-use branch.
                        string ID = string.Empty;
                        try
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string> { 
                    { "TABLE_NAME", "T_FINANCE_DISPRELATION" }, { "SEQUENCE_NAME", "SEQUENCE_DISPRELATION" } };
                            string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet ds_result = HttpHelper.TransData(ServerName.KM_ALLOCATESERVICE, MethodName.qryTAB_SEQUENCE, json);
                            if (Utility.IsTranOK(ds_result) && Utility.GetRowCount(ds_result) > 0)
                                ID = ds_result.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        drDisp["QDR_ID"] = ID;
                        drDisp["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                        drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drDisp["QDR_FEETYPE"] = strFeeType;
                        drDisp["QDR_RELATIONID"] = "1";

                        string name = dr["QE_NAME"].ToString();
                        int x = name.Length;
                        string strQEName = GetStrName(name, x);
                        if (strQEName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        dr["QE_NAME"] = strQEName;
                        indexCpoy = 0;
                        // rows2 is read before QDA_QDRID is overwritten with the new ID, so it
                        // finds the original's relation row.
                        DataRow[] rows2 = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (string.IsNullOrEmpty(ID))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (dt_copy.Rows.IndexOf(dr) == 0)
                            {
                                return;
                            }
                            break;
                        }
                        dr["QDA_QDRID"] = ID;
                        // If that row is found, the copy and the new relation row both take its
                        // DISPSITENAME. If not, the copy keeps its own QDR_RELATIONSITE and drDisp
                        // gets no DISPSITENAME.
                        if (rows2 != null && rows2.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = rows2[0]["DISPSITENAME"];
                            drDisp["DISPSITENAME"] = rows2[0]["DISPSITENAME"];
                        }
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drDisp);
                        dt_overResult.Rows.Add(dr.ItemArray);

                    }
                    // No ClearSorting is done here before MoveLast.
                    gv_OverDueQprice.MoveLast();
                }

               

                // This runs even when no rows were selected and the loops did nothing, so the menu
                // still switches to 新增.
                BindFormulas(1);
                (MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.新增.ToString());
                this.ube_QE_USERSITENAME.Enabled = false;
            }
        }
        /// <summary>
        /// “历史价格”按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                 // The dialog gets the current table, a mode string, the fee type and dicSelect,
                 // the criteria from the last search. ShowDialog blocks until it closes.
                 FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                // When flag is 0, the grid is rebound through BindGridData and the dialog's
                // dicSelect is not kept.
                if (frm.flag == 0)
                {
                    BindGridData();
                    return;
                }
                DataSet ds = frm.ds_price;

                // A non-empty result replaces dt_usingResult with the dialog's first table.
                // Columns.Add(name) adds string columns and throws if the name already exists, so
                // the returned table must not contain these five columns.
                if (Utility.GetRowCount(ds) > 0)
                {
                    dt_usingResult = ds.Tables[0];
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("ISLOAD");
                    dt_usingResult.Columns.Add("HINT_INDEX");

                    List<string> li = new List<string>();
                    li.Add("QE_STARTUP");
                    // DtClone gets the table and a list naming QE_STARTUP, and its result becomes
                    // dt_usingResult.
                    dt_usingResult = OfferHelper.DtClone(dt_usingResult, li);
                    curDataSource1.RemoveFilter();
                    // The filter is cleared first. When exactly one row comes back, LoadDetail is
                    // called for it with a second argument of 1 before the grid is rebound.
                    if (Utility.GetRowCount(dt_usingResult) == 1)
                    {
                        LoadDetail(dt_usingResult.Rows[0],1);
                    }
                    curDataSource1.DataSource = dt_usingResult;
                    // AcceptChanges after binding marks every loaded row Unchanged. Later copies
                    // then show as Added and edits as Modified.
                    dt_usingResult.AcceptChanges();

                }
                else
                {
                    // An empty result clears the grid's DataSource and the formula rows, while
                    // dt_usingResult keeps its previous table.
                    gc_UsingQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                // The dialog's criteria are kept for the next search. The in-use page rebinds
                // formulas with 0, the overdue page with 1.
                dicSelect = frm.dicSelect;
                BindFormulas(0);

            }
            else
            {
                 // Same flow as the in-use page, with mode "over", dt_overResult and
                 // curDataSource2.
                 FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)
                {
                    BindGridData();
                    return;
                }
                DataSet ds = frm.ds_price;

                if (Utility.GetRowCount(ds) > 0)
                {
                   
                    // The same precondition applies: the returned table must not already contain
                    // the five added columns.
                    dt_overResult = ds.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");
                    dt_overResult.Columns.Add("HINT_INDEX");

                    List<string> li = new List<string>();
                    li.Add("QE_STARTUP");
                    dt_overResult = OfferHelper.DtClone(dt_overResult, li);
                    curDataSource2.RemoveFilter();
                    if (Utility.GetRowCount(dt_overResult)==1)
                    {
                        LoadDetail(dt_overResult.Rows[0], 1);
                    }
                    curDataSource2.DataSource = dt_overResult;
                    // Marks the loaded overdue rows Unchanged, as on the in-use page.
                    dt_overResult.AcceptChanges();
                }
                else
                {
                    // An empty result clears only the overdue grid and the formulas; dt_overResult
                    // keeps its previous table.
                    gc_OverDueQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                dicSelect = frm.dicSelect;
                BindFormulas(1);
            }
        }


    }
}
