/*
 * Edits, copies and selects freight quotes in two grids, and loads the formulas of a chosen quote.
 * Tab page 0 uses gv_UsingQprice over dt_usingResult, and any other page uses gv_OverDueQprice
 * over dt_overResult. A copy is built in a cloned staging table and gets a new relation ID from
 * the base service sequence. A matching row is appended to dt_Disp, and the edited values are
 * added to the result table as a new Added row. LoadDetail depends on that row state: saved rows
 * load formulas by QE_ID, and Added copies load them by QE_OLD_ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;


namespace TALTARIA
{
    /// <summary>
    /// 中心，接送货价格
    /// </summary>
    public partial class FrmCenterRecTransXFreight : BaseFrm
    {
        #region 批量修改
        /// <summary>
        /// Writes the date picker texts into QE_STARTDATE and/or QE_ENDDATE of each selected row on
        /// the active tab, and stamps the update site, user and time on the row. The two checkboxes
        /// are independent: with both checked the selection is walked twice, and each pass writes
        /// one column. With neither checked, nothing changes and no message appears.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // flag becomes true only when at least one row was edited, and it alone decides
                // whether the success message and menu switch run.
                bool flag = false;
                int[] rows = null;
                int rowNum = 0;
                DataRow dr = null;
                if (ck_Enable.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int row in rows)
                        {
                            rowNum = Convert.ToInt32(row);
                            dr = this.gv_UsingQprice.GetDataRow(rowNum);
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            // The detail editor is set inside the loop, so it takes date_Start's
                            // text only when at least one row is selected; with an empty selection
                            // it keeps its old value.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // UPDATETIME is stored as text in yyyy-MM-dd HH:mm:ss form and is read
                            // once per row, so rows in a single batch can differ by a second if
                            // the clock ticks during the loop.
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int row in rows)
                        {
                            rowNum = Convert.ToInt32(row);
                            dr = this.gv_OverDueQprice.GetDataRow(rowNum);
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            // Same start-date edit as the tab 0 branch, applied to the overdue
                            // grid's selection.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // An empty selection leaves flag false here, so the end-date pass alone can
                    // still turn it true below.
                    flag = rows.Length > 0;
                }

                if (ck_End.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int row in rows)
                        {
                            rowNum = Convert.ToInt32(row);
                            dr = this.gv_UsingQprice.GetDataRow(rowNum);
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            // The end-date editor mirrors the batch value just as the start-date
                            // editor does above.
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
                        foreach (int row in rows)
                        {
                            rowNum = Convert.ToInt32(row);
                            dr = this.gv_OverDueQprice.GetDataRow(rowNum);
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // The OR keeps a true result from the start-date pass, because rows has just
                    // been overwritten by the second read of the selection.
                    flag = flag || rows.Length > 0;
                }

                // The rows are only changed in memory here; this handler shows success, puts the
                // parent menu into search mode and locks the use-site editor, but sends nothing to
                // the server.
                if (flag)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.Search.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }
        #endregion

        #region 复制
        /// <summary>
        /// 单行复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // Returns before any row is staged or any server call is made when ValitDataBox
            // reports false.
            if (!ValitDataBox())
                return;

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema, which gives an empty staging table where the copy
                // can be edited without touching the focused row in the grid.
                DataTable dt = dt_usingResult.Clone();//复制报价价格
                // Only the focused row is copied. With no focused data row the handler returns
                // before binding formulas or changing the menu.
                DataRow row = gv_UsingQprice.GetFocusedDataRow();
                if (row != null)
                {
                    DataRow dr = dt_Disp.NewRow();
                    string dispID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicParam = new Dictionary<string, string>();
                        dicParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strQry = JsonConvertHelper.DicToTableJson(dicParam, "TAB_SEQUENCE_QRY");
                        // Asks the base service for the next relation sequence value. That value
                        // becomes both the new dt_Disp row's QDR_ID and the copy's QDA_QDRID,
                        // which links the two rows.
                        DataSet ds_valueDisp = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryTAB_SEQUENCE, strQry);
                        // When the call reports failure or returns no rows, dispID stays empty and
                        // the copy is rejected further down, after the name check.
                        if (Utility.IsTranOK(ds_valueDisp) && Utility.GetRowCount(ds_valueDisp) > 0)
                        {
                            dispID = ds_valueDisp.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception exp)
                    {
                        // A thrown exception ends the handler before anything is added to dt_Disp
                        // or the result table.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
 
                    dr["QDR_ID"] = dispID;
                    // The use site is taken from the editor text, and the site code from the
                    // logged-in user.
                    dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1";//复制的报价，关联对应状态值默认为：根具体报价内容对应的关联月结对象选择
                    // ImportRow makes a copy of the focused row the staging table's only row, so
                    // Rows[0] below always refers to that copy.
                    dt.ImportRow(row);
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string name = row["QE_NAME"].ToString(); //当前要复制的报价名称
                    int length = name.Length;
                    // The copy's name comes from GetStrName. A result longer than 25 characters
                    // stops the copy with a message, and since nothing has been added yet, both
                    // tables stay as they were.
                    string shortname = GetStrName(name, length);
                    if (shortname.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = shortname;
                    // indexCpoy is reset to 0 on each successful copy path.
                    indexCpoy = 0;
                    // QE_COPY_INDEX "1" marks the row as a copy. LoadDetail checks it together
                    // with the Added state to load formulas from the source quote.
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    // QE_OLD_ID keeps the source quote's ID. QE_ID itself is still the source's
                    // value in the staged copy.
                    dt.Rows[0]["QE_OLD_ID"] = row["QE_ID"].ToString(); ;
                    dt.Rows[0]["QDA_QDRID"] = dispID;
                    // The source's relation site is carried into the dt_Disp row's display name,
                    // so LoadDetail can later read it from the pending row without a server call.
                    dr["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    // This check runs after the staging edits but before either table is touched,
                    // so a failed sequence call leaves dt_Disp and dt_usingResult unchanged.
                    if (string.IsNullOrEmpty(dispID))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Rows.Add with an ItemArray creates a fresh row in the Added state, which is
                    // what LoadDetail uses to tell unsaved copies from loaded quotes.
                    dt_Disp.Rows.Add(dr);
                    dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);
                    // Sorting is not cleared here, unlike in the bulk copy, so with an active sort
                    // the last row focused by MoveLast may not be the copy.
                    gv_UsingQprice.MoveLast();
                }
                else { return; }


            }
            else
            {
                // Same single-copy flow for the overdue tab, staged in a clone of dt_overResult.
                DataTable dt = dt_overResult.Clone();
                DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                if (row != null)
                {
                    DataRow dr = dt_Disp.NewRow();
                    string dispID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicParam = new Dictionary<string, string>();
                        dicParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strQry = JsonConvertHelper.DicToTableJson(dicParam, "TAB_SEQUENCE_QRY");
                        DataSet ds_valueDisp = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryTAB_SEQUENCE, strQry);
                        if (Utility.IsTranOK(ds_valueDisp) && Utility.GetRowCount(ds_valueDisp) > 0)
                        {
                            dispID = ds_valueDisp.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    dr["QDR_ID"] = dispID;
                    dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1";//复制的报价，关联对应状态值默认为：根具体报价内容对应的关联月结对象选择
                    dt.ImportRow(row);
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string name = row["QE_NAME"].ToString(); //当前要复制的报价名称
                    int length = name.Length;
                    string shortname = GetStrName(name, length);
                    if (shortname.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = shortname;
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = row["QE_ID"].ToString(); ;
                    dt.Rows[0]["QDA_QDRID"] = dispID;
                    dr["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    if (string.IsNullOrEmpty(dispID))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dt_Disp.Rows.Add(dr);
                    // The copy is appended to dt_overResult as an Added row.
                    dt_overResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }


            }
            // This line is reached only when a copy was added, because every failure path above
            // returns.
            BindFormulas(1);//绑定模板
            ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.Add.ToString());
            ube_QE_USERSITENAME.Enabled = false;

        }

        /// <summary>
        /// 批量复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Bulk copy stages all selected rows first and then copies them one at a time, asking
            // the sequence service once per row.
            if (!ValitDataBox())
                return;
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                int[] rows = null;
                // The staging table takes dt_usingResult's schema on both tabs. ImportRow matches
                // columns by name, so overdue rows are imported into the same shape.
                DataTable curDataTable = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rows = gv_UsingQprice.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        int i = Convert.ToInt32(row);
                        var maindr = gv_UsingQprice.GetDataRow(i);
                        // Rows are imported in the order GetSelectedRows returns them, and that
                        // order decides which copies exist when a later row stops the loop.
                        curDataTable.ImportRow(maindr);
                    }
                    // For rows whose ISLOAD is not "1", QDR_RELATIONSITE is filled first, so the
                    // new dt_Disp row can take its display site from it.
                    foreach (DataRow dr in curDataTable.Rows)//新增的费用代码会根据报价的费用代码把关联写在odsdisprelation表里面，else里面的代码是修改里面的，关联状态会根据费用类型，审批人，审批状态做相应灰色处理
                    {
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] rowList = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (rowList != null && rowList.Length > 0)
                            {
                                // A dt_Disp row that is not Added came from the server, so its
                                // site is fetched with GetDispSite. An Added row belongs to an
                                // earlier copy and already holds DISPSITENAME.
                                if (rowList[0].RowState != DataRowState.Added)
                                {
                                    string disp = GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(disp))
                                    {
                                        dr["QDR_RELATIONSITE"] = disp;
                                        dr["ISLOAD"] = 1;
                                        // AcceptChanges affects only the staging row in
                                        // curDataTable. The row added to dt_usingResult below is
                                        // built from ItemArray and is Added either way.
                                        dr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    dr["QDR_RELATIONSITE"] = rowList[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }
                        // A new dt_Disp row is created for each copy, but it is added only after
                        // the exception, name and ID checks all pass.
                        DataRow curDataRow = dt_Disp.NewRow();
                        string dispID = string.Empty;
                        try
                        {
                            Dictionary<string, string> dicParam = new Dictionary<string, string>();
                            dicParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strQry = JsonConvertHelper.DicToTableJson(dicParam, "TAB_SEQUENCE_QRY");
                            DataSet ds_valueDisp = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryTAB_SEQUENCE, strQry);
                            if (Utility.IsTranOK(ds_valueDisp) && Utility.GetRowCount(ds_valueDisp) > 0)
                            {
                                dispID = ds_valueDisp.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // break ends the loop but not the handler. Copies already made for
                            // earlier rows stay in both tables, and the formula rebind and menu
                            // switch below still run.
                            break;
                        }
                        curDataRow["QDR_ID"] = dispID;
                        curDataRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        curDataRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;

                        curDataRow["QDR_FEETYPE"] = strFeeType;
                        curDataRow["QDR_RELATIONID"] = "1";//复制的报价，关联对应状态值默认为：根具体报价内容对应的关联月结对象选择

                        string name = dr["QE_NAME"].ToString(); //当前要复制的报价名称
                        int length = name.Length;
                        string shortname = GetStrName(name, length);
                        // With five selected rows and a name that is too long on the third, two
                        // copies are added and the last three are skipped.
                        if (shortname.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        if (string.IsNullOrEmpty(dispID))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        dr["QE_NAME"] = shortname;
                        indexCpoy = 0;
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // The new relation ID replaces the source's ID only after the source ID
                        // has been used in the lookups above.
                        dr["QDA_QDRID"] = dispID;
                        // The display site is whatever QDR_RELATIONSITE holds after the first
                        // step, which is the source's value when neither lookup supplied a site.
                        curDataRow["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        // The QE_COPY_INDEX marker is what lets LoadDetail show the source's
                        // formulas for this unsaved row.
                        dr["QE_COPY_INDEX"] = "1";//0是保存，1是复制
                        dt_Disp.Rows.Add(curDataRow);
                        // As in the single copy, ItemArray gives a new Added row whose values
                        // match the edited staging row.
                        dt_usingResult.Rows.Add(dr.ItemArray);
                    }
                    // Clearing the sort keeps the appended copies at the end, so MoveLast focuses
                    // the last copy made.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    rows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        int i = Convert.ToInt32(row);
                        var maindr = gv_OverDueQprice.GetDataRow(i);
                        curDataTable.ImportRow(maindr);
                    }
                    // The overdue branch skips the ISLOAD step and takes the site from the dt_Disp
                    // lookup below instead.
                    foreach (DataRow dr in curDataTable.Rows)
                    {
                        DataRow curDataRow = dt_Disp.NewRow();
                        string dispID = string.Empty;
                        try
                        {
                            Dictionary<string, string> dicParam = new Dictionary<string, string>();
                            dicParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strQry = JsonConvertHelper.DicToTableJson(dicParam, "TAB_SEQUENCE_QRY");
                            DataSet ds_valueDisp = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryTAB_SEQUENCE, strQry);
                            if (Utility.IsTranOK(ds_valueDisp) && Utility.GetRowCount(ds_valueDisp) > 0)
                            {
                                dispID = ds_valueDisp.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception exp)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        curDataRow["QDR_ID"] = dispID;
                        curDataRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        curDataRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        curDataRow["QDR_FEETYPE"] = strFeeType;
                        curDataRow["QDR_RELATIONID"] = "1";//复制的报价，关联对应状态值默认为：根具体报价内容对应的关联月结对象选择

                        string name = dr["QE_NAME"].ToString(); //当前要复制的报价名称
                        int length = name.Length;
                        string shortname = GetStrName(name, length);
                        if (shortname.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        if (string.IsNullOrEmpty(dispID))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        dr["QE_NAME"] = shortname;
                        indexCpoy = 0;
                        // This lookup must run before QDA_QDRID is replaced on the next line,
                        // because it matches on the source's old relation ID.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        dr["QDA_QDRID"] = dispID;
                        // With no matching dt_Disp row, neither site column is set: the copy keeps
                        // the source's QDR_RELATIONSITE and the new dt_Disp row has no display
                        // name.
                        if (drs != null && drs.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"];
                            curDataRow["DISPSITENAME"] = drs[0]["DISPSITENAME"];
                        }
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";//0是保存，1是复制
                        dt_Disp.Rows.Add(curDataRow);
                        dt_overResult.Rows.Add(dr.ItemArray);
                    }
                    gv_OverDueQprice.MoveLast();
                }
                // Runs even after a break, so the formulas are rebound for whatever copies were
                // made, including none.
                BindFormulas(1);
                ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.Add.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }
        #endregion

        #region 勾选
        /// <summary>
        /// Opens FrmSelectPrice modally with the active tab's table, a tab key, the fee type and
        /// the last criteria, and then replaces that tab's table with what the dialog returns.
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice frmsel = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frmsel.Owner = this;
                frmsel.ShowDialog();
                // On cancel, dicSelect is not updated, so the next opening shows the earlier
                // criteria.
                if (frmsel.flag == 0)
                {
                    //如果是取消则从查询窗中拿之前的数据                
                    this.BindGridData();
                }
                else
                {
                    DataSet selectSet = frmsel.ds_price;
                    if (Utility.GetRowCount(selectSet) > 0)
                    {
                        // The first table of the dialog's data set replaces the form's table
                        // reference outright.
                        dt_usingResult = selectSet.Tables[0];
                        // These columns are written by the copy handlers and LoadDetail by name.
                        // Columns.Add with only a name creates string columns.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");//2015-07-26 修改单号D-150227-31136
                        dt_usingResult.Columns.Add("HINT_INDEX");//产品价目表保存拖动表头索引
                        List<string> list = new List<string>();
                        list.Add("QE_STARTUP");
                        // dt_usingResult is reassigned to the table OfferHelper.DtClone returns,
                        // and that table is the one bound and accepted below.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, list);
                        curDataSource1.RemoveFilter();
                        // The formulas are loaded immediately only when exactly one quote came
                        // back; with more than one, nothing here loads detail.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges after binding marks every row Unchanged. LoadDetail then
                        // queries their formulas by QE_ID, and later copies are the only Added
                        // rows.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result clears the grid and the formula rows, but dt_usingResult
                        // still refers to the earlier table, so later copies on this tab clone its
                        // schema.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // The dialog's criteria are kept for the next opening of the selection dialog.
                    this.dicSelect = frmsel.dicSelect;
                    BindFormulas(0);
                }
                // A form shown with ShowDialog is not disposed on close, so it is disposed here
                // after its results have been read.
                frmsel.Dispose();

            }
            else
            {
                // Same flow for the overdue tab, with the "over" key, curDataSource2 and
                // BindFormulas(1).
                FrmSelectPrice frmsel = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frmsel.Owner = this;
                frmsel.ShowDialog();
                if (frmsel.flag == 0)
                {
                    //如果是取消则从查询窗中拿之前的数据                
                    this.BindGridData();
                }
                else
                {
                    DataSet selectSet = frmsel.ds_price;
                    if (Utility.GetRowCount(selectSet) > 0)
                    {
                        dt_overResult = selectSet.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");//2015-07-26 修改单号D-150227-31136
                        dt_overResult.Columns.Add("HINT_INDEX");//产品价目表保存拖动表头索引

                        List<string> list = new List<string>();
                        list.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, list);
                        curDataSource2.RemoveFilter();
                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            LoadDetail(dt_overResult.Rows[0], 1);
                        }
                        curDataSource2.DataSource = dt_overResult;
                        // As on tab 0, AcceptChanges leaves every selected quote Unchanged, so
                        // LoadDetail uses QE_ID for them.
                        dt_overResult.AcceptChanges();
                    }
                    else
                    {
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }

                    this.dicSelect = frmsel.dicSelect;
                    BindFormulas(1);
                }
                frmsel.Dispose();
            }

        }
        #endregion

        #region 加载报价单明细
        /// <summary>
        /// Fills the relation site of a quote row and loads its formulas into dt_Formulas, which is
        /// bound through curDataSource3. Saved rows query by their own QE_ID, and Added rows marked
        /// as copies query by QE_OLD_ID. Any other Added row loads nothing, and the previous
        /// formulas stay bound.
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            // Finds the dt_Disp row that shares this quote's relation ID.
            DataRow[] drs = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (drs != null && drs.Length > 0)
            {
                if (drs[0].RowState != DataRowState.Added)
                {
                    string disp = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(disp))
                    {
                        row["QDR_RELATIONSITE"] = disp;
                        row["ISLOAD"] = "1";
                        // AcceptChanges runs before the RowState test below, so an Added or
                        // Modified row reset here becomes Unchanged and takes the QE_ID path.
                        row.AcceptChanges();
                    }
                }
                else
                {
                    // A pending dt_Disp row already holds the display site, so no server call is
                    // made and ISLOAD is left unset.
                    row["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                }

            }
            if (row.RowState != DataRowState.Added)
            {
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> dicParam = new Dictionary<string, string>();
                        // UPDATESTATUS "1" is sent along with the quote ID as the query filter.
                        dicParam.Add("UPDATESTATUS", "1");
                        dicParam.Add("FM_QEID", row["QE_ID"].ToString());
                        string strQry = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds_List = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryT_FINANCE_FORMULAS, strQry);
                        if (Utility.IsTranOK(ds_List))
                        {
                            dt_Formulas = ds_List.Tables[0];
                            // When the returned table has no columns, the ten formula columns are
                            // added as string columns so that the bound grid and later edits can
                            // find them.
                            if (dt_Formulas.Columns.Count == 0)
                            {
                                dt_Formulas.Columns.Add("FM_ID");//分区ID
                                dt_Formulas.Columns.Add("FM_NAME");//公式名称
                                dt_Formulas.Columns.Add("FM_EXPRESSION");//公式
                                dt_Formulas.Columns.Add("FM_TEXT"); //公式文本
                                dt_Formulas.Columns.Add("FM_BEGINWEIGHT"); //起始重量
                                dt_Formulas.Columns.Add("FM_ENDWEIGHT");//结束重量
                                dt_Formulas.Columns.Add("FM_FLAG"); //启用标志
                                dt_Formulas.Columns.Add("FM_QEID"); //策略ID
                                dt_Formulas.Columns.Add("FM_QENAME"); //策略名称
                                dt_Formulas.Columns.Add("FM_TYPE");//公式类型
                            }
                            // The fetched formulas are marked Unchanged, so only later edits show
                            // up as changes.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";
                            }
                            else
                            {
                                // Compute's MAX follows the column's type, so on a string column
                                // "9" ranks above "10".
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // Rebinding replaces the formula source and moves focus to its first
                            // row.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // When IsTranOK fails, dt_Formulas and number keep their previous
                            // values.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any exception from the query or the binding is shown with its own message,
                    // and the method stops.
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // DataRow lookup by name falls back to a case-insensitive match, so qe_Copy_Index
                // reads the QE_COPY_INDEX column set by the copy handlers.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString()=="1")
                {
                    try
                    {
                        if (row != null)
                        {
                            Dictionary<string, string> dicParam = new Dictionary<string, string>();
                            dicParam.Add("UPDATESTATUS", "1");
                            // The copy is not saved yet, so its formulas come from the source
                            // quote through QE_OLD_ID.
                            dicParam.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                            string strQry = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_FORMULAS_QRY");
                            DataSet ds_List = HttpHelper.TransData(ServerName.BASESERVICE, MethodName.qryT_FINANCE_FORMULAS, strQry);
                            if (Utility.IsTranOK(ds_List))
                            {
                                dt_Formulas = ds_List.Tables[0];
                                if (dt_Formulas.Columns.Count == 0)
                                {
                                    dt_Formulas.Columns.Add("FM_ID");//分区ID
                                    dt_Formulas.Columns.Add("FM_NAME");//公式名称
                                    dt_Formulas.Columns.Add("FM_EXPRESSION");//公式
                                    dt_Formulas.Columns.Add("FM_TEXT"); //公式文本
                                    dt_Formulas.Columns.Add("FM_BEGINWEIGHT"); //起始重量
                                    dt_Formulas.Columns.Add("FM_ENDWEIGHT");//结束重量
                                    dt_Formulas.Columns.Add("FM_FLAG"); //启用标志
                                    dt_Formulas.Columns.Add("FM_QEID"); //策略ID
                                    dt_Formulas.Columns.Add("FM_QENAME"); //策略名称
                                    dt_Formulas.Columns.Add("FM_TYPE");//公式类型
                                }
                                dt_Formulas.AcceptChanges();
                                if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                                {
                                    number = "0";
                                }
                                else
                                {
                                    // number is derived the same way as for saved rows: "0" when
                                    // there are no formulas, otherwise the largest FM_NAME.
                                    number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                                }
                                curDataSource3.DataSource = dt_Formulas;
                                gv_Formulas.MoveFirst();
                                curDataSource3.ModifyData();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
        }
        #endregion
    }
}
