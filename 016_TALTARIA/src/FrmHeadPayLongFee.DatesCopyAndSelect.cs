/*
 * Handlers for the quotation form's buttons that bulk-edit start and end dates, copy one or many
 * quote rows, and re-run the price search. Each handler branches on the selected page of tabInfo:
 * page 0 works on gv_UsingQprice and dt_usingResult, and any other page works on gv_OverDueQprice
 * and dt_overResult. A copy is staged in a schema clone and gets a fresh relation ID from the
 * sequence query on TURBO_FINANCE_SERVICE. It is then paired with a new dt_Disp row whose QDR_ID
 * equals the copy's QDA_QDRID. Edits stay in the in-memory tables, after which the handlers put
 * the MDI parent's menu into the Update or Copy state and disable ube_QE_USERSITENAME.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;


namespace TALTARIA
{
    public partial class FrmHeadPayLongFee : BaseFrm
    {
        #region 批量修改价格条款
        /// <summary>
        /// 批量修改当前报价信息的启用、截止日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms. The start-date pass and the end-date pass
            // are independent and run in that order, so with both boxes checked the same selected
            // rows get both dates.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // flag records whether either pass found any selected row. It alone decides
                // whether the success message and the menu change happen at the end.
                bool flag = false;
                int[] indexs = null;
                // Start-date pass. The selection is read only from the grid on the visible tab, so
                // rows selected on the hidden tab are ignored.
                if (ck_Enable.Checked)//全部修改启用时间
                {
                    if (tabInfo.SelectedTabPageIndex == 0)//当前报价
                    {
                        indexs = gv_UsingQprice.GetSelectedRows();
                        //批量更改启用时间
                        foreach (int index in indexs)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(index);
                            // A blank QDR_RELATIONSITE makes LoadDetail(dr) run for that row
                            // before it is edited. Rows that already have a value skip that call.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            // The date is stored as the trimmed editor text, not as a parsed
                            // DateTime. The same text is mirrored into date_QE_STARTDATE on every
                            // iteration, so after the loop that editor shows the new value.
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            // Every edited row is stamped with the current user's site, site code,
                            // name and employee code. It also gets the local time as a "yyyy-MM-dd
                            // HH:mm:ss" string.
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else//过期报价
                    {
                        // Overdue tab: the same steps against gv_OverDueQprice.
                        indexs = gv_OverDueQprice.GetSelectedRows();
                        //批量更改启用时间
                        foreach (int index in indexs)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(index);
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
                    // GetSelectedRows returns an empty array when nothing is selected, so flag
                    // stays false in that case.
                    flag = indexs.Length > 0;
                }
                // End-date pass. It mirrors the start-date pass field for field but writes
                // QE_ENDDATE and date_QE_ENDDATE, and it reads the selection again instead of
                // reusing indexs.
                if (ck_End.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)//当前报价
                    {
                        indexs = gv_UsingQprice.GetSelectedRows();
                        //批量更改截止时间
                        foreach (int index in indexs)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(index);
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
                    else//过期报价
                    {
                        indexs = gv_OverDueQprice.GetSelectedRows();
                        //批量更改截止时间
                        foreach (int index in indexs)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(index);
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
                    // The OR keeps a hit from the start-date pass. If neither box is checked, flag
                    // stays false, so no message appears and the menu is left alone.
                    flag = flag || indexs.Length > 0;
                }
                if (flag)
                {
                    // The cast of MdiParent to BaseFrm throws if the form is hosted by anything
                    // else. On success the menu switches to the Update state and the site picker
                    // is locked.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Update.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }
        #endregion

        #region 复制价格条款
        /// <summary>
        /// 复制报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox must pass before any copy is made. When it returns false, nothing is
            // created.
            if (!ValitDataBox())
            {
                return;
            }
            // Both branches do the same steps and differ only in the grid and the result table
            // they use.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema, so dt starts as an empty staging table. The
                // focused row is imported into it and edited there, which leaves the source row as
                // it was.
                DataTable dt = dt_usingResult.Clone();
                // Only the focused row is copied, not the multi-selection. With no focused row the
                // handler returns without changes.
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    DataRow copyRow = dt_Disp.NewRow();
                    string dispID = string.Empty;//获取新的终端关系编码
                    // The new relation ID is the SEQUENCE_VALUE returned for
                    // T_FINANCE_DISPRELATION / SEQUENCE_DISPRELATION. A failed transfer, an empty
                    // result or any exception shows an error and returns before either table is
                    // touched.
                    try
                    {
                        Dictionary<string, string> dicPTS = new Dictionary<string, string>();
                        dicPTS.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicPTS.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string json = JsonConvertHelper.DicToTableJson(dicPTS, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.TURBO_FINANCE_SERVICE, MethodName.qryTAB_SEQUENCE, json);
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
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // copyRow becomes the copy's relation row in dt_Disp. QDR_USESITE takes the
                    // site picker's text, while QDR_USESITECODE takes the current user's site
                    // code.
                    copyRow["QDR_ID"] = dispID;
                    copyRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    copyRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    copyRow["QDR_FEETYPE"] = strFeeType;
                    copyRow["QDR_RELATIONID"] = "1";
                    // From here on, dt.Rows[0] is the imported copy of the focused row.
                    dt.ImportRow(dr);
                    string name = dr["QE_NAME"].ToString();
                    int length = name.Length;
                    // GetStrName builds the copy's name from the source name and its length. A
                    // result longer than 25 characters cancels the copy; by then the sequence
                    // value has been fetched, but neither dt_Disp nor the result table has
                    // changed.
                    string aaa = GetStrName(name, length);
                    if (aaa.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = aaa;
                    // indexCpoy is reset to 0 after each name is produced.
                    indexCpoy = 0;
                    // The copy gets QE_COPY_INDEX "1" and keeps the source's QE_ID in QE_OLD_ID.
                    // Its QDA_QDRID gets the new ID, which links it to copyRow through QDR_ID, and
                    // the source's QDR_RELATIONSITE is carried into copyRow's DISPSITENAME.
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = dispID;
                    copyRow["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    // The relation row is added before the quote row, and both enter their tables
                    // in the Added state.
                    dt_Disp.Rows.Add(copyRow);
                    // A DataRow can belong to only one table, so the staged values go in through
                    // ItemArray, which creates a new row in dt_usingResult. MoveLast then moves
                    // the grid focus to its last row.
                    dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Overdue tab: the same steps against dt_overResult and gv_OverDueQprice.
                DataTable dt = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    DataRow copyRow = dt_Disp.NewRow();
                    string dispID = string.Empty;//获取新的终端关系编码
                    try
                    {
                        Dictionary<string, string> dicPTS = new Dictionary<string, string>();
                        dicPTS.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicPTS.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string json = JsonConvertHelper.DicToTableJson(dicPTS, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.TURBO_FINANCE_SERVICE, MethodName.qryTAB_SEQUENCE, json);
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
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    copyRow["QDR_ID"] = dispID;
                    copyRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    copyRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    copyRow["QDR_FEETYPE"] = strFeeType;
                    copyRow["QDR_RELATIONID"] = "1";
                    dt.ImportRow(dr);
                    string name = dr["QE_NAME"].ToString();
                    int length = name.Length;
                    string aaa = GetStrName(name, length);
                    if (aaa.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = aaa;
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = dispID;
                    copyRow["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(copyRow);
                    dt_overResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // Reached only after a successful copy. BindFormulas(1) is called for either tab, and
            // the menu switches to the Copy state.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Copy.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }
        #endregion

        #region 批量复制价格条款
        /// <summary>
        /// 批量复制价格条款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Same validation as the single copy, followed by a confirmation prompt.
            if (!ValitDataBox())
            {
                return;
            }
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                int[] indexs = null;
                // On both tabs the staging table is a clone of dt_usingResult. All selected rows
                // are imported first and then processed one at a time.
                DataTable dt = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    indexs = gv_UsingQprice.GetSelectedRows();
                    foreach (int index in indexs)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(index);
                        dt.ImportRow(dr);
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        // For a row whose ISLOAD is not "1", the site name is first filled in from
                        // the dt_Disp row whose QDR_ID matches the row's QDA_QDRID.
                        if (row["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] rownames = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                            if (rownames != null && rownames.Length > 0)
                            {
                                // If the matching dt_Disp row is not in the Added state, the name
                                // comes from GetDispSite. When that name is non-empty it is
                                // stored, ISLOAD becomes 1, and the staging row's changes are
                                // accepted.
                                if (rownames[0].RowState != DataRowState.Added)
                                {
                                    string dispName = GetDispSite(row["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(dispName))
                                    {
                                        row["QDR_RELATIONSITE"] = dispName;
                                        row["ISLOAD"] = 1;
                                        row.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    // A dt_Disp row in the Added state, such as one created by an
                                    // earlier copy, already holds the name in DISPSITENAME.
                                    row["QDR_RELATIONSITE"] = rownames[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }
                        DataRow copyRow = dt_Disp.NewRow();
                        string dispID = string.Empty;//获取新的终端关系编码
                        // Each copy needs its own sequence value, so the server is queried once
                        // per row. A failure breaks the loop: copies added before it stay in
                        // dt_Disp and dt_usingResult, the remaining rows are skipped, and the
                        // handler still goes on to BindFormulas and the Copy menu state.
                        try
                        {
                            Dictionary<string, string> dicPTS = new Dictionary<string, string>();
                            dicPTS.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicPTS.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string json = JsonConvertHelper.DicToTableJson(dicPTS, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.TURBO_FINANCE_SERVICE, MethodName.qryTAB_SEQUENCE, json);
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
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        copyRow["QDR_ID"] = dispID;
                        copyRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        copyRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        copyRow["QDR_FEETYPE"] = strFeeType;
                        copyRow["QDR_RELATIONID"] = "1";
                        string name = row["QE_NAME"].ToString();
                        int length = name.Length;
                        string aaa = GetStrName(name, length);
                        // An over-long name breaks the loop in the same way. For example, with
                        // three rows selected and the second name too long, only the first copy is
                        // added.
                        if (aaa.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        row["QE_NAME"] = aaa;
                        indexCpoy = 0;
                        // Here the staging row itself is rewritten. QDA_QDRID is replaced only
                        // after the site lookup above has used its old value.
                        row["QDA_QDRID"] = dispID;
                        copyRow["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                        row["QE_OLD_ID"] = row["QE_ID"].ToString();
                        row["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(copyRow);
                        // ItemArray is used again because the staged row belongs to dt.
                        dt_usingResult.Rows.Add(row.ItemArray);
                    }
                    // Sorting is cleared so the grid follows table order, where the copies were
                    // appended, before MoveLast moves the focus to the last row.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    indexs = gv_OverDueQprice.GetSelectedRows();
                    foreach (int index in indexs)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(index);
                        dt.ImportRow(dr);
                    }
                    // The overdue branch skips the ISLOAD lookup and takes the site name from
                    // dt_Disp after the naming step.
                    foreach (DataRow row in dt.Rows)
                    {
                        DataRow copyRow = dt_Disp.NewRow();
                        string dispID = string.Empty;//获取新的终端关系编码
                        try
                        {
                            Dictionary<string, string> dicPTS = new Dictionary<string, string>();
                            dicPTS.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicPTS.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string json = JsonConvertHelper.DicToTableJson(dicPTS, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.TURBO_FINANCE_SERVICE, MethodName.qryTAB_SEQUENCE, json);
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
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        copyRow["QDR_ID"] = dispID;
                        copyRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        copyRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        copyRow["QDR_FEETYPE"] = strFeeType;
                        copyRow["QDR_RELATIONID"] = "1";
                        string name = row["QE_NAME"].ToString();
                        int length = name.Length;
                        string aaa = GetStrName(name, length);
                        if (aaa.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        row["QE_NAME"] = aaa;
                        indexCpoy = 0;
                        // This lookup needs the old QDA_QDRID, so it must run before the next line
                        // overwrites that field with dispID. With no match, QDR_RELATIONSITE keeps
                        // its value and copyRow's DISPSITENAME is left unset.
                        DataRow[] rownames = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                        row["QDA_QDRID"] = dispID;
                        if (rownames != null && rownames.Length > 0)
                        {
                            row["QDR_RELATIONSITE"] = rownames[0]["DISPSITENAME"];
                            copyRow["DISPSITENAME"] = rownames[0]["DISPSITENAME"];
                        }
                        row["QE_OLD_ID"] = row["QE_ID"].ToString();
                        row["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(copyRow);
                        dt_overResult.Rows.Add(row.ItemArray);
                    }
                    // No ClearSorting here, unlike the current-quote branch.
                    gv_OverDueQprice.MoveLast();
                }
                // Runs even when the loop stopped early or copied nothing, since a break only
                // leaves the loop.
                BindFormulas(1);
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Copy.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }
        #endregion

        #region 查询价格条款
        /// <summary>
        /// 查询价格条款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // The search dialog gets the current table, a tab tag ("using" or "over"), the fee
            // type and the previous criteria in dicSelect, and is shown modally.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice fsp = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                fsp.Owner = this;
                fsp.ShowDialog();
                // When the dialog's flag is 0, its result set is not read and the grids are
                // rebound through BindGridData.
                if (fsp.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = fsp.ds_price;
                    // When the search returns rows, the dialog's first table replaces
                    // dt_usingResult. Five untyped columns are appended, starting empty, for the
                    // handlers here that read and write QDR_RELATIONSITE, QE_OLD_ID, QE_COPY_INDEX
                    // and ISLOAD.
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_usingResult = ds.Tables[0];
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        // OfferHelper.DtClone receives the table and a list holding QE_STARTUP,
                        // and the table it returns replaces dt_usingResult before binding.
                        List<string> list_format = new List<string>();
                        list_format.Add("QE_STARTUP");
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, list_format);
                        // The binding source's filter is removed before the new table is bound.
                        // With exactly one result, that row's details are loaded through
                        // LoadDetail(row, 1).
                        curDataSource1.RemoveFilter();
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges after binding marks every fetched row Unchanged, so only
                        // later edits show up as modified or added.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // With no rows, the grid is unbound and dt_Formulas is emptied, while
                        // dt_usingResult keeps its previous contents.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // The dialog's criteria are kept in dicSelect and passed back on the next
                    // search. The current-quote tab then calls BindFormulas(0), and the overdue
                    // tab calls BindFormulas(1).
                    dicSelect = fsp.dicSelect;
                    BindFormulas(0);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once its results have been read.
                fsp.Dispose();
            }
            else
            {
                // Overdue tab: the same flow with dt_overResult, curDataSource2 and
                // gc_OverDueQprice.
                FrmSelectPrice fsp = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                fsp.Owner = this;
                fsp.ShowDialog();
                if (fsp.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = fsp.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> list_format = new List<string>();
                        list_format.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, list_format);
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
                    dicSelect = fsp.dicSelect;
                    BindFormulas(1);
                }
                fsp.Dispose();
            }
        }
        #endregion
    }
}
