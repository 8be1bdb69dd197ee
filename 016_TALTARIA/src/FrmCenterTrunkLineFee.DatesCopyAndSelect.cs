/*
 * Holds the click handlers for four buttons on the trunk-line quote form: batch-setting start and
 * end dates on selected quotes, copying the focused quote, copying every selected quote, and
 * reloading the grid from a quote-selection dialog. Each handler branches on tabInfo: page 0 works
 * on gv_UsingQprice and dt_usingResult, and any other page works on gv_OverDueQprice and
 * dt_overResult. Each copy asks the OFFER server's sequence query for a new relation ID. It adds a
 * matching relation row to dt_Disp, linked through QDA_QDRID, and marks the copy with QE_OLD_ID
 * and QE_COPY_INDEX. Edits and copies change only the in-memory tables, then switch the MDI
 * parent's menu into Edit or Copy state and lock ube_QE_USERSITENAME.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace TALTARIA
{
    /// <summary>
    /// 中继专线报价
    /// </summary>
    public partial class FrmCenterTrunkLineFee : BaseFrm
    {
        #region 批量修改
        /// <summary>
        /// Writes the dates from date_Start and date_End into the selected rows of the grid on the
        /// active tab. It runs only after the user confirms, and only for the checkboxes that are
        /// ticked. If both boxes are ticked, the same selection is walked twice, once for each date
        /// column.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {//批量修改选中的报价的启用、截止日期
                //勾选生效日期时，将选中报价的生效日期改为所选日期
                bool isChange = false;
                // indexs is shared by both checkbox blocks and is reassigned in each one. For that
                // reason isChange is worked out right after each block instead of once at the end.
                int[] indexs = null;
                // ck_Enable controls the start date and ck_End controls the end date, each on its
                // own. With neither box ticked, nothing is written and no message is shown.
                if (ck_Enable.Checked == true)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        indexs = gv_UsingQprice.GetSelectedRows();
                        foreach (int index in indexs)
                        {
                            DataRow row = gv_UsingQprice.GetDataRow(index);
                            // A row whose QDR_RELATIONSITE is blank is passed to LoadDetail before
                            // its date is overwritten. Rows that already carry a relation site
                            // skip that call.
                            if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(row);
                            }
                            // The date is stored as the trimmed text of the editor, not as a
                            // DateTime. An empty editor therefore writes an empty string into
                            // QE_STARTDATE.
                            row["QE_STARTDATE"] = date_Start.Text.Trim();
                            // The detail editor is set on every pass. Since every row gets the
                            // same value, after the loop it shows that value no matter which row
                            // is focused.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();//更新明细中的生效日
                            row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // Each row's UPDATETIME is taken while that row is processed, so rows
                            // in one batch can differ by a second. The text uses the 24-hour
                            // yyyy-MM-dd HH:mm:ss layout.
                            row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        // Same as the page 0 loop above, but on the overdue grid.
                        indexs = gv_OverDueQprice.GetSelectedRows();
                        foreach (int index in indexs)
                        {
                            DataRow row = gv_OverDueQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(row);
                            }
                            row["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();//更新明细中的生效日
                            row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // This is true as soon as at least one row was selected. For example, 3
                    // selected rows give 3 > 0, so isChange is true.
                    isChange = indexs.Length > 0;
                }
                //勾选截止日期时，将选中报价的截止日期改为所选日期
                if (ck_End.Checked == true)
                {
                    // Repeats the grid choice for the end date. The selection is read again, so it
                    // is the same set of rows that the start-date block used.
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        indexs = gv_UsingQprice.GetSelectedRows();
                        foreach (int index in indexs)
                        {
                            DataRow row = gv_UsingQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(row);
                            }
                            // The end date is written as trimmed editor text in the same way as
                            // the start date.
                            row["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();//更新明细中的截至日
                            row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {

                        // Same as the page 0 loop above, but on the overdue grid.
                        indexs = gv_OverDueQprice.GetSelectedRows();
                        foreach (int index in indexs)
                        {
                            DataRow row = gv_OverDueQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(row);
                            }
                            row["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();//更新明细中的截至日
                            row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // This keeps a true result from the start-date block. For example, if Enable
                    // is unticked and End is ticked with 2 rows, isChange starts false and becomes
                    // false || 2 > 0, which is true.
                    isChange = isChange || indexs.Length > 0;
                }
                // The success message and the Edit menu state happen only when at least one row
                // was changed. Declining the confirmation or selecting no rows leaves the form as
                // it was.
                if (isChange)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.Edit.ToString());
                    //使用的报价单位、报价类型不能修改 
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }
        #endregion
        #region 复制
        /// <summary>
        /// Copies the focused quote on the active tab into a new row of that tab's table. The copy
        /// gets a fresh relation ID, a matching dt_Disp row, a renamed QE_NAME and QE_OLD_ID set to
        /// the source QE_ID.
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // If ValitDataBox returns false, nothing is copied and the menu state is left as it
            // was.
            if (!ValitDataBox())
            {
                return;
            }
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema. The focused row is imported into this empty
                // staging table, so it can be renamed and relinked without touching the source
                // row.
                DataTable dtResult = dt_usingResult.Clone();
                DataRow currRow = gv_UsingQprice.GetFocusedDataRow();
                if (currRow != null)
                {
                    //给明细的报价关系字段赋值,复制一条关系数据
                    DataRow disRow = dt_Disp.NewRow();
                    // This stays empty unless the sequence call returns a row. Every failure path
                    // returns before any row is added, so a failed call leaves dt_Disp and the
                    // quote table unchanged.
                    string strRelationID = string.Empty;
                    try
                    {
                        // Asks for the next value of the SEQUENCE_DISPRELATION sequence for
                        // T_FINANCE_DISPRELATION. That value becomes both the new dt_Disp QDR_ID
                        // and the copy's QDA_QDRID.
                        Dictionary<string, string> objValue = new Dictionary<string, string>();
                        objValue.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        objValue.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strParams = JsonConvertHelper.DicToTableJson(objValue, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.OFFER, MethodName.qryTAB_SEQUENCE, strParams);
                        // The call counts as a success only when IsTranOK passes and at least one
                        // row came back. Only the first row's SEQUENCE_VALUE is used.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            strRelationID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    // disRow was created with NewRow but is not in dt_Disp until the Rows.Add
                    // further down. An early return after this point just drops it.
                    disRow["QDR_ID"] = strRelationID;
                    disRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    // The site code comes from the current user, not from the copied quote. The
                    // site name comes from ube_QE_USERSITENAME.
                    disRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    disRow["QDR_FEETYPE"] = strFeeType;
                    disRow["QDR_RELATIONID"] = "1";
                    //复制选中的报价数据
                    dtResult.ImportRow(currRow);
                    //一次都对报价名称拼接过长的进行小于100控制
                    string initName = currRow["QE_NAME"].ToString();
                    // GetStrName gets the original name and its length. Its result is the new
                    // QE_NAME, and the copy is refused when that result is longer than 100
                    // characters.
                    int initLength = initName.Length;
                    string iniName = GetStrName(initName, initLength);
                    // This check runs before any row is added, so an over-long name cancels the
                    // whole copy.
                    if (iniName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dtResult.Rows[0]["QE_NAME"] = iniName;
                    // indexCpoy is reset to 0 after every name is built.
                    indexCpoy = 0;
                    dtResult.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtResult.Rows[0]["QE_OLD_ID"] = currRow["QE_ID"].ToString();//复制是记录原始ID,后续用于新老版本的区分
                    // This points the copy at the new relation row, whose QDR_ID holds the same
                    // sequence value.
                    dtResult.Rows[0]["QDA_QDRID"] = strRelationID;

                    // The new relation row takes its display site name from the QDR_RELATIONSITE
                    // the copied quote brought with it.
                    disRow["DISPSITENAME"] = dtResult.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(disRow);
                    // Adding the ItemArray creates a new row in the bound table with state Added.
                    // The staging row in dtResult is not moved.
                    dt_usingResult.Rows.Add(dtResult.Rows[0].ItemArray);
                    // Moves the grid focus to the last row.
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Same flow as the page 0 branch, but using the overdue grid and dt_overResult.
                DataTable dtResult = dt_overResult.Clone();
                DataRow currRow = gv_OverDueQprice.GetFocusedDataRow();
                // If no row is focused, the handler returns before the menu state or the formulas
                // are touched.
                if (currRow != null)//给明细的报价关系字段赋值,复制一条关系数据
                {
                    DataRow disRow = dt_Disp.NewRow();
                    string strRelationID = string.Empty;
                    try
                    {
                        Dictionary<string, string> objValue = new Dictionary<string, string>();
                        objValue.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        objValue.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strParams = JsonConvertHelper.DicToTableJson(objValue, "TAB_SEQUENCE_QRY");
                        // Same sequence request as in the page 0 branch.
                        DataSet ds = HttpHelper.TransData(ServerName.OFFER, MethodName.qryTAB_SEQUENCE, strParams);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            strRelationID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    disRow["QDR_ID"] = strRelationID;
                    disRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    disRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    disRow["QDR_FEETYPE"] = strFeeType;
                    disRow["QDR_RELATIONID"] = "1";
                    //复制选中的报价数据
                    dtResult.ImportRow(currRow);
                    //一次都对报价名称拼接过长的进行小于100控制
                    string initName = currRow["QE_NAME"].ToString();
                    int initLength = initName.Length;
                    // Same name rule: more than 100 characters aborts before anything is added.
                    string iniName = GetStrName(initName, initLength);
                    if (iniName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dtResult.Rows[0]["QE_NAME"] = iniName;
                    indexCpoy = 0;
                    dtResult.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtResult.Rows[0]["QE_OLD_ID"] = currRow["QE_ID"].ToString();//复制是记录原始ID,后续用于新老版本的区分
                    dtResult.Rows[0]["QDA_QDRID"] = strRelationID;

                    disRow["DISPSITENAME"] = dtResult.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(disRow);
                    // The copy is added to dt_overResult with state Added.
                    dt_overResult.Rows.Add(dtResult.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // This runs on both tabs and is reached only after a successful copy.
            BindFormulas(1);
            ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.Copy.ToString());
            //使用的报价单位、报价类型不能修改 
            ube_QE_USERSITENAME.Enabled = false;
        }
        #endregion
        #region 批量复制
        /// <summary>
        /// Copies every selected quote on the active tab. Each copy gets its own sequence-based
        /// relation ID and its own dt_Disp row. Each loop stops at the first server failure or
        /// over-long name, but the copies already added stay in the tables.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Validation runs before the confirmation prompt, so a failed check never asks the
            // user anything.
            if (!ValitDataBox()) return;
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                int[] indexs = null;

                // A single schema-only staging table is used for both tabs. The selected rows are
                // imported into it, so the edits in the loops below change these copies and not
                // the grid rows.
                DataTable dt = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    indexs = gv_UsingQprice.GetSelectedRows();

                    foreach (int index in indexs)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(index);
                        // ImportRow copies the row's values and row state into the staging table.
                        dt.ImportRow(dr);
                    }

                    foreach (DataRow dr in dt.Rows)
                    {
                        // On the page 0 branch, copies whose ISLOAD is not "1" get their
                        // QDR_RELATIONSITE filled in first, so the new relation row can carry a
                        // site name.
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            // Finds the relation row that the source quote points to through
                            // QDA_QDRID.
                            DataRow[] disrows = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (disrows != null && disrows.Length > 0)
                            {
                                // A relation row that is not in the Added state is looked up with
                                // GetDispSite. A relation row still in the Added state takes its
                                // DISPSITENAME straight from dt_Disp.
                                if (disrows[0].RowState != DataRowState.Added)
                                {
                                    string sites = GetDispSite(dr["QDA_QDRID"].ToString());
                                    // A blank result from GetDispSite leaves QDR_RELATIONSITE and
                                    // ISLOAD unchanged.
                                    if (!string.IsNullOrWhiteSpace(sites))
                                    {
                                        dr["QDR_RELATIONSITE"] = sites;
                                        dr["ISLOAD"] = 1;
                                        // This accepts only the staging row. The row added later
                                        // through ItemArray is a new Added row either way.
                                        dr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    dr["QDR_RELATIONSITE"] = disrows[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }
                        // A fresh relation row is built for every copied quote, so each copy gets
                        // its own QDR_ID.
                        DataRow disRow = dt_Disp.NewRow();
                        string strRelationID = string.Empty;
                        try
                        {
                            Dictionary<string, string> objValue = new Dictionary<string, string>();
                            objValue.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            objValue.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strParams = JsonConvertHelper.DicToTableJson(objValue, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.OFFER, MethodName.qryTAB_SEQUENCE, strParams);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                strRelationID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // break ends the whole loop. If 5 rows are selected and the third
                                // request fails, the first two copies stay added. The menu still
                                // switches to Copy below.
                                break;
                            }
                        }
                        catch
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // An exception behaves the same way as a failed result: the loop stops
                            // and earlier copies are kept.
                            break;
                        }
                        disRow["QDR_ID"] = strRelationID;
                        disRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        disRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        disRow["QDR_FEETYPE"] = strFeeType;
                        disRow["QDR_RELATIONID"] = "1";
                        //一次都对报价名称拼接过长的进行小于100控制
                        string initName = dr["QE_NAME"].ToString();
                        int initLength = initName.Length;
                        string iniName = GetStrName(initName, initLength);
                        // An over-long name also ends the loop, so later selected rows are not
                        // copied even when their names would fit.
                        if (iniName.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        dr["QE_NAME"] = iniName;
                        // indexCpoy is reset to 0 after each name, as in the single copy.
                        indexCpoy = 0;
                        dr["QDA_QDRID"] = strRelationID;
                        // This reads QDR_RELATIONSITE after the ISLOAD step above has had a chance
                        // to fill it.
                        disRow["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(disRow);
                        // Only the page 0 branch adds to dt_usingResult. Each add creates a new
                        // Added row from the staging row's values.
                        dt_usingResult.Rows.Add(dr.ItemArray);
                    }
                    // Sorting is cleared first so that MoveLast can land on the appended copies.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    // The overdue branch skips the ISLOAD and GetDispSite step. It takes the site
                    // name only from an existing dt_Disp row.
                    indexs = gv_OverDueQprice.GetSelectedRows();
                    foreach (int index in indexs)
                    {

                        DataRow dr = gv_OverDueQprice.GetDataRow(index);
                        dt.ImportRow(dr);

                    }
                    // The staging rows are walked in the order the grid reported its selection.
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow disRow = dt_Disp.NewRow();
                        string strRelationID = string.Empty;
                        try
                        {
                            Dictionary<string, string> objValue = new Dictionary<string, string>();
                            objValue.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            objValue.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strParams = JsonConvertHelper.DicToTableJson(objValue, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.OFFER, MethodName.qryTAB_SEQUENCE, strParams);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                strRelationID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Same stop-on-failure rule as the page 0 loop.
                                break;
                            }
                        }
                        catch
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        disRow["QDR_ID"] = strRelationID;
                        disRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        disRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        disRow["QDR_FEETYPE"] = strFeeType;
                        disRow["QDR_RELATIONID"] = "1";
                        //一次都对报价名称拼接过长的进行小于100控制
                        string initName = dr["QE_NAME"].ToString();
                        int initLength = initName.Length;
                        string iniName = GetStrName(initName, initLength);
                        // Same 100-character limit. Hitting it ends the loop for every remaining
                        // row.
                        if (iniName.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        dr["QE_NAME"] = iniName;
                        indexCpoy = 0;
                        // The source relation row has to be found before the next line replaces
                        // QDA_QDRID with the new ID. Reversing the two lines would search for the
                        // new, not-yet-added QDR_ID and find nothing.
                        DataRow[] dispRows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");//选中行的报价关系行
                        dr["QDA_QDRID"] = strRelationID;

                        // If no relation row matches, DISPSITENAME on the new row stays unset and
                        // the copy keeps the QDR_RELATIONSITE it was imported with.
                        if (dispRows != null && dispRows.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = dispRows[0]["DISPSITENAME"];
                            disRow["DISPSITENAME"] = dispRows[0]["DISPSITENAME"];
                        }
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(disRow);
                        // The copies go into dt_overResult. Unlike the page 0 branch, sorting is
                        // not cleared before MoveLast.
                        dt_overResult.Rows.Add(dr.ItemArray);

                    }

                    gv_OverDueQprice.MoveLast();
                }

                // Reached whenever the user confirmed the prompt, even when the loop stopped early
                // or no rows were selected.
                BindFormulas(1);
                ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.Copy.ToString());
                //使用的报价单位、报价类型不能修改 
                ube_QE_USERSITENAME.Enabled = false;
            }
        }
        #endregion
        #region 报价选择
        /// <summary>
        /// Opens FrmSelectPrice as a modal dialog with the active tab's table, a tab key ("using"
        /// or "over"), the fee type and the current dicSelect. Afterwards it either reloads the
        /// grid or rebinds it to the dialog's result.
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice fsp = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                fsp.Owner = this;
                fsp.ShowDialog();
                // flag 0 sends control to BindGridData. Any other value reads ds_price and
                // dicSelect from the dialog.
                if (fsp.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = fsp.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The field now points at the dialog's table. Tables that copied its
                        // schema earlier with Clone do not pick up later changes.
                        dt_usingResult = ds.Tables[0];
                        // Adds the local-only columns that the copy and batch handlers read and
                        // write. The copy handlers index QDR_RELATIONSITE, QE_OLD_ID,
                        // QE_COPY_INDEX and ISLOAD by name.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        List<string> s = new List<string>() { "QE_STARTUP" };//去掉启用  
                        // OfferHelper.DtClone is passed a list naming QE_STARTUP, and the table it
                        // returns replaces dt_usingResult.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, s);

                        // The filter on the binding source is removed before the new table is
                        // bound.
                        curDataSource1.RemoveFilter();
                        // The detail panel is refreshed here only when exactly one quote came
                        // back. With several rows, LoadDetail is not called at this point.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            //选中后刷新明细数据
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges makes the loaded rows the unchanged baseline, so only
                        // later edits and copies show up as Modified or Added.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result unbinds the grid and clears dt_Formulas. dicSelect is
                        // still taken from the dialog below.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // Stored so that the next time the dialog opens it receives these choices.
                    dicSelect = fsp.dicSelect;
                    BindFormulas(0);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after its results have been read.
                fsp.Dispose();
            }
            else
            {
                // Same flow for the overdue tab, using dt_overResult and curDataSource2.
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
                        List<string> s = new List<string>() { "QE_STARTUP" };//去掉启用  
                        dt_overResult = OfferHelper.DtClone(dt_overResult, s);
                        curDataSource2.RemoveFilter();
                        // As on page 0, the detail panel is refreshed only for a single-row
                        // result.
                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            //选中后刷新明细数据
                            LoadDetail(dt_overResult.Rows[0], 1);
                        }
                        curDataSource2.DataSource = dt_overResult;
                        // The loaded overdue rows become the unchanged baseline.
                        dt_overResult.AcceptChanges();
                    }
                    else
                    {
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    dicSelect = fsp.dicSelect;
                    // Here BindFormulas gets 1, while the page 0 branch passes 0.
                    BindFormulas(1);
                }
                fsp.Dispose();
            }
        }
        #endregion
    }
}
