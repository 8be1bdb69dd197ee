/*
 * Handles four toolbar actions on the quotation lists: bulk-setting start or end dates, copying
 * the focused quotation, copying every selected quotation, and re-querying through a selection
 * dialog. Every action first checks tabInfo.SelectedTabPageIndex: index 0 works on gv_UsingQprice
 * and dt_usingResult, and any other tab works on gv_OverDueQprice and dt_overResult. A copy gets a
 * new relation id from a server sequence, adds one row to dt_Disp with that id, and appends a copy
 * of the quotation whose QDA_QDRID points at the new id and whose QE_OLD_ID holds the source
 * QE_ID. After copying or editing, the handlers call SetMenuStatus on the MDI parent and disable
 * ube_QE_USERSITENAME. The handlers share the form fields dt_Disp, indexCpoy, strFeeType and
 * dicSelect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;


namespace TALTARIA
{
    public partial class FrmHeadRecTransFreight : BaseFrm
    {
        #region 菜单事件

        /// <summary>
        /// After the user confirms, runs up to two independent passes over the selected rows of the
        /// active grid: one writes date_Start into QE_STARTDATE when ck_Enable is checked, the
        /// other writes date_End into QE_ENDDATE when ck_End is checked. If both boxes are checked,
        /// each row is changed twice and gets its audit fields stamped twice.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间",
                                    ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // Records whether any row was touched in either pass. The success message and the
                // switch to edit mode depend only on this flag, so with nothing selected or
                // neither box checked the handler ends without a message.
                bool bool_Flag = false;
                int[] selectedRows = null;
                if (ck_Enable.Checked == true)
                {
                    //报价明细
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        // GetSelectedRows returns row handles. When nothing is selected the array
                        // is empty, the loop body never runs and the pass leaves bool_Flag false.
                        selectedRows = gv_UsingQprice.GetSelectedRows();

                        foreach (int rowHandle in selectedRows)
                        {
                            DataRow currentRow = gv_UsingQprice.GetDataRow(rowHandle);

                            // A row whose relation site is still blank goes through LoadDetail
                            // before its date is overwritten, so that step is finished first for
                            // rows not yet handled.
                            if (string.IsNullOrWhiteSpace(currentRow["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(currentRow);
                            }

                            // The value is stored as the trimmed editor text, not a parsed date.
                            // date_QE_STARTDATE gets the same text, so the detail editor shows
                            // what was written to the last row in the loop.
                            currentRow["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            currentRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            currentRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // The audit timestamp is the local time as text in "yyyy-MM-dd
                            // HH:mm:ss" form, alongside the current user's site and employee name
                            // and code.
                            currentRow["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            currentRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            currentRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        // Any tab other than index 0 is treated as the overdue list, so the same
                        // pass runs against gv_OverDueQprice.
                        selectedRows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int rowHandle in selectedRows)
                        {
                            DataRow currentRow = gv_OverDueQprice.GetDataRow(rowHandle);

                            if (string.IsNullOrWhiteSpace(currentRow["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(currentRow);
                            }

                            currentRow["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            currentRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            currentRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            currentRow["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            currentRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            currentRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }

                    // In the start-date pass the flag is set directly: three selected rows give
                    // true, zero give false.
                    bool_Flag = selectedRows.Length > 0;
                }

                // This pass reads the selection again and does not depend on whether the
                // start-date pass ran.
                if (ck_End.Checked == true)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        selectedRows = gv_UsingQprice.GetSelectedRows(); 

                        foreach (int rowHandle in selectedRows)
                        {
                            DataRow currentRow = gv_UsingQprice.GetDataRow(rowHandle);

                            if (string.IsNullOrWhiteSpace(currentRow["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(currentRow);
                            }

                            // The end date follows the same rules as the start date: trimmed
                            // editor text, mirrored into date_QE_ENDDATE.
                            currentRow["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            currentRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            currentRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            currentRow["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            currentRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            currentRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        selectedRows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int rowHandle in selectedRows)
                        {
                            DataRow currentRow = gv_OverDueQprice.GetDataRow(rowHandle);

                            if (string.IsNullOrWhiteSpace(currentRow["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(currentRow);
                            }

                            currentRow["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            currentRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            currentRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            currentRow["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            currentRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            currentRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // The OR keeps a true result from the start-date pass. With both boxes checked
                    // and three rows selected, the flag stays true even though this pass sets it
                    // again.
                    bool_Flag = bool_Flag || selectedRows.Length > 0;
                }

                if (bool_Flag == true)
                {
                    // Puts the MDI parent's menu into edit mode for this form and locks the
                    // use-site editor, so the pending row changes wait for a save.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, ((int)MenuStatus.Edit).ToString());
                    ube_QE_USERSITENAME.Enabled = false; 
                }
            }
        }

        /// <summary>
        /// Copies the focused quotation of the active tab. It stops at the first failed step
        /// (validation, empty focus, server id, name length), and dt_Disp and the result table
        /// change only after all of them pass.
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox must succeed before anything else, so an invalid form state blocks
            // copying.
            if (!ValitDataBox())
            {
                return;
            }

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema. The focused row is imported into this scratch
                // table so the copy can be renamed and relinked without touching the source row.
                DataTable dt_usingCopy = dt_usingResult.Clone();

                DataRow currentRow = gv_UsingQprice.GetFocusedDataRow();
                if (currentRow != null)
                {
                    // The relation row is only created here. It is added to dt_Disp after the id
                    // and name checks pass, so an early return leaves dt_Disp unchanged.
                    DataRow newRow = dt_Disp.NewRow();

                    #region 获取ID

                    string id = string.Empty;

                    // Asks the server for the next SEQUENCE_DISPRELATION value for
                    // T_FINANCE_DISPRELATION. A failed result, an empty result and an exception
                    // all show the same error and return before any table is changed.
                    try
                    {
                        Dictionary<string, string> dicParam = new Dictionary<string, string>();
                        dicParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                        // The parameters are turned into a JSON table named TAB_SEQUENCE_QRY and
                        // sent to the FMAdmin service's qryTAB_SEQUENCE method. The id is read as
                        // text from SEQUENCE_VALUE of the first row.
                        string strParam = JsonConvertHelper.DicToTableJson(dicParam, "TAB_SEQUENCE_QRY");
                        DataSet dtGetID = HttpHelper.TransData(ServerName.FMAdmin, MethodName.qryTAB_SEQUENCE, strParam);

                        if (Utility.IsTranOK(dtGetID) && Utility.GetRowCount(dtGetID) > 0)
                        {
                            id = dtGetID.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    #endregion

                    // Fills the new relation row: the new id, the use site typed in
                    // ube_QE_USERSITENAME, the current user's site code, the form's fee type and a
                    // fixed relation id of "1".
                    newRow["QDR_ID"] = id;
                    newRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    newRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    newRow["QDR_FEETYPE"] = strFeeType;
                    newRow["QDR_RELATIONID"] = "1";

                    // After the import, Rows[0] of the scratch table is the only row, a copy of
                    // the focused quotation, and all later edits go to it.
                    dt_usingCopy.ImportRow(currentRow);

                    DataRow[] rowsdisp = dt_Disp.Select(" QDR_ID='" + dt_usingCopy.Rows[0]["QDA_QDRID"].ToString() + "'");
      

                    string QEName = currentRow["QE_NAME"].ToString();
                    int stringSum = QEName.Length;
                    // GetStrName takes the old name and its length to produce the copy's name. If
                    // the result is over 100 characters (for example 101), the copy is dropped
                    // before any table is changed.
                    string newQEName = GetStrName(QEName,  stringSum);

                    if (newQEName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    dt_usingCopy.Rows[0]["QE_NAME"] = newQEName;
                    // indexCpoy is reset after each copy. The copy is marked with QE_COPY_INDEX
                    // "1" and keeps the source QE_ID in QE_OLD_ID, while QDA_QDRID is switched to
                    // the new relation id so it refers to newRow.
                    indexCpoy = 0;
                    dt_usingCopy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_usingCopy.Rows[0]["QE_OLD_ID"] = currentRow["QE_ID"].ToString();
                    dt_usingCopy.Rows[0]["QDA_QDRID"] = id;
    
                    // The relation row's display site comes from the copied quotation's
                    // QDR_RELATIONSITE, which may be blank if that row was never loaded.
                    newRow["DISPSITENAME"] = dt_usingCopy.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(newRow);

                    // Adding through ItemArray creates a new row in dt_usingResult in Added state
                    // with the copy's values. MoveLast then moves the grid focus to the last row.
                    dt_usingResult.Rows.Add(dt_usingCopy.Rows[0].ItemArray);

                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Overdue counterpart of the branch above, using dt_overResult and
                // gv_OverDueQprice with the same checks and the same order of steps.
                DataTable dt_overCopy = dt_overResult.Clone(); 
                DataRow currentRow = gv_OverDueQprice.GetFocusedDataRow();
                if (currentRow != null)
                {
                    DataRow newRow = dt_Disp.NewRow();

                    #region 获取ID

                    string id = string.Empty;

                    try
                    {
                        Dictionary<string, string> dicParam = new Dictionary<string, string>();
                        dicParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                        string strParam = JsonConvertHelper.DicToTableJson(dicParam, "TAB_SEQUENCE_QRY");
                        DataSet dtGetID = HttpHelper.TransData(ServerName.FMAdmin, MethodName.qryTAB_SEQUENCE, strParam);

                        if (Utility.IsTranOK(dtGetID) && Utility.GetRowCount(dtGetID) > 0)
                        {
                            id = dtGetID.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    #endregion

                    newRow["QDR_ID"] = id;
                    newRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    newRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    newRow["QDR_FEETYPE"] = strFeeType;
                    newRow["QDR_RELATIONID"] = "1";

                    dt_overCopy.ImportRow(currentRow);

                    DataRow[] rowsdisp = dt_Disp.Select(" QDR_ID='" + dt_overCopy.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string QEName = currentRow["QE_NAME"].ToString();
                    int stringSum = QEName.Length;
                    string newQEName = GetStrName(QEName, stringSum);
                  

                    if (newQEName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    dt_overCopy.Rows[0]["QE_NAME"] = newQEName;
                    indexCpoy = 0;
                    dt_overCopy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_overCopy.Rows[0]["QE_OLD_ID"] = currentRow["QE_ID"].ToString();
                    dt_overCopy.Rows[0]["QDA_QDRID"] = id;


                    newRow["DISPSITENAME"] = dt_overCopy.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(newRow);

                    dt_overResult.Rows.Add(dt_overCopy.Rows[0].ItemArray);

                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }

            // Reached only after a row was copied, because both branches return when there is no
            // focused row. The formulas are rebound, the menu is put into copy mode and the
            // use-site editor is locked.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, ((int)MenuStatus.Copy).ToString());
            ube_QE_USERSITENAME.Enabled = false;
            
        }

        /// <summary>
        /// Copies every selected quotation of the active tab after confirmation. Each selected row
        /// is imported into a scratch table first, so the grid's source rows are never changed and
        /// each copy gets its own server id and relation row.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }

            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {

                int[] selectedRows = null;
                // dt_temp collects copies of the selected rows. Its schema is taken from
                // dt_usingResult on both tabs.
                System.Data.DataTable dt_temp = dt_usingResult.Clone();

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectedRows = gv_UsingQprice.GetSelectedRows();
                    foreach (int rowHandle in selectedRows)
                    {
                        DataRow currentRow = gv_UsingQprice.GetDataRow(rowHandle);
                        dt_temp.ImportRow(currentRow);
                    }

                    #region 最外层进行复制
                    // Each scratch row is renamed, relinked and then appended to dt_usingResult,
                    // one server call per row.
                    foreach (DataRow _row in dt_temp.Rows)
                    {
                        // For rows not yet loaded, the relation site is filled from the dt_Disp
                        // row matching the old QDA_QDRID. A row already in dt_Disp is looked up
                        // with GetDispSite and flagged ISLOAD 1 only if a site comes back. A row
                        // still in Added state gives its DISPSITENAME directly instead.
                        if (_row["ISLOAD"].ToString() != "1")//如果没有加载过
                        {
                            DataRow[] rows = dt_Disp.Select("QDR_ID='" + _row["QDA_QDRID"].ToString() + "'");
                            if (rows != null && rows.Length > 0)
                            {
                                if (rows[0].RowState != DataRowState.Added)
                                {
                                    string dispSite = GetDispSite(_row["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(dispSite))
                                    {
                                        _row["QDR_RELATIONSITE"] = dispSite;
                                        _row["ISLOAD"] = 1;
                                        // AcceptChanges only resets the scratch row's state. The
                                        // appended copy is still a new Added row, because it is
                                        // built from ItemArray.
                                        _row.AcceptChanges();
                                    }
                                }
                                else //刚新增做过复制
                                {
                                    _row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                                }
                            }

                        }

                        DataRow newRow = dt_Disp.NewRow();

                        #region 获取ID

                        string id = string.Empty;

                        // If the id request fails, break leaves the loop. Rows copied earlier stay
                        // in dt_Disp and dt_usingResult, later rows are skipped, and the grid and
                        // menu steps after the loop still run.
                        try
                        {
                            Dictionary<string, string> dicParam = new Dictionary<string, string>();
                            dicParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                            string strParam = JsonConvertHelper.DicToTableJson(dicParam, "TAB_SEQUENCE_QRY");
                            DataSet dtGetID = HttpHelper.TransData(ServerName.FMAdmin, MethodName.qryTAB_SEQUENCE, strParam);

                            if (Utility.IsTranOK(dtGetID) && Utility.GetRowCount(dtGetID) > 0)
                            {
                                id = dtGetID.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                        #endregion

                        newRow["QDR_ID"] = id;
                        newRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        newRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        newRow["QDR_FEETYPE"] = strFeeType;
                        newRow["QDR_RELATIONID"] = "1";

                        string QEName = _row["QE_NAME"].ToString();
                        int stringSum = QEName.Length;
                        string newQEName = GetStrName(QEName, stringSum);

                        // A name that is too long also ends the loop with break, so with five
                        // selected rows and a problem on the third, two copies remain.
                        if (newQEName.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }

                        _row["QE_NAME"] = newQEName;

                        indexCpoy = 0;

                        DataRow[] rowsdisp = dt_Disp.Select(" QDR_ID='" + _row["QDA_QDRID"].ToString() + "'");

                        // The old relation id is used by the relation-site step above before it is
                        // replaced here with the new sequence id.
                        _row["QDA_QDRID"] = id;

                        // DISPSITENAME takes whatever QDR_RELATIONSITE holds now, including a
                        // value filled in by the relation-site step for this row.
                        newRow["DISPSITENAME"] = _row["QDR_RELATIONSITE"];

                        _row["QE_OLD_ID"] = _row["QE_ID"].ToString();
                        _row["QE_COPY_INDEX"] = "1";

                        dt_Disp.Rows.Add(newRow);

                        dt_usingResult.Rows.Add(_row.ItemArray);
                    }
                    #endregion

                    // Sorting is cleared first so the rows just appended stay at the end of the
                    // view, and MoveLast lands on the newest copy.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    selectedRows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowHandle in selectedRows)
                    {
                        DataRow currentRow = gv_OverDueQprice.GetDataRow(rowHandle);
                        dt_temp.ImportRow(currentRow);
                    }

                    #region 复制过期报价明细
                    // The overdue branch does not call GetDispSite. The relation site comes only
                    // from a dt_Disp row matching the old QDA_QDRID.
                    foreach (DataRow _row in dt_temp.Rows)
                    {
                        DataRow newRow = dt_Disp.NewRow();

                        #region 获取ID

                        string id = string.Empty;

                        try
                        {
                            Dictionary<string, string> dicParam = new Dictionary<string, string>();
                            dicParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                            string strParam = JsonConvertHelper.DicToTableJson(dicParam, "TAB_SEQUENCE_QRY");
                            DataSet dtGetID = HttpHelper.TransData(ServerName.FMAdmin, MethodName.qryTAB_SEQUENCE, strParam);

                            if (Utility.IsTranOK(dtGetID) && Utility.GetRowCount(dtGetID) > 0)
                            {
                                id = dtGetID.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                        #endregion

                        newRow["QDR_ID"] = id;
                        newRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        newRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        newRow["QDR_FEETYPE"] = strFeeType;
                        newRow["QDR_RELATIONID"] = "1";

                        string QEName = _row["QE_NAME"].ToString();
                        int stringSum = QEName.Length;
                        string newQEName = GetStrName(QEName, stringSum);

                        if (newQEName.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }

                        _row["QE_NAME"] = newQEName;
                       
                        indexCpoy = 0;

                        // This lookup must run before QDA_QDRID is overwritten on the next line,
                        // or it would search for the new id.
                        DataRow[] rowsdisp = dt_Disp.Select(" QDR_ID='" + _row["QDA_QDRID"].ToString() + "'");

                        _row["QDA_QDRID"] = id;

                        // If no relation row matches, QDR_RELATIONSITE keeps its imported value
                        // and the new relation row's DISPSITENAME stays unset.
                        if (rowsdisp != null && rowsdisp.Length > 0)
                        {
                            _row["QDR_RELATIONSITE"] = rowsdisp[0]["DISPSITENAME"];
                            newRow["DISPSITENAME"] = rowsdisp[0]["DISPSITENAME"];
                        }

                        _row["QE_OLD_ID"] = _row["QE_ID"].ToString();
                        _row["QE_COPY_INDEX"] = "1";

                        dt_Disp.Rows.Add(newRow);

                        dt_overResult.Rows.Add(_row.ItemArray);
                    }
                    
                    #endregion
                    gv_OverDueQprice.MoveLast(); 
                }

                // Runs after either branch, including after a break partway through the loop.
                BindFormulas(1);
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, ((int)MenuStatus.Copy).ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        /// <summary>
        /// Opens FrmSelectPrice as a modal dialog with the active tab's result table, a "using" or
        /// "over" mode, the fee type and the saved criteria in dicSelect. If the dialog's flag is 0
        /// the grid is simply rebound. Otherwise the returned DataSet replaces the tab's data.
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice frmSelected = new FrmSelectPrice(dt_usingResult, "using", strFeeType,dicSelect);
                frmSelected.Owner = this;
                frmSelected.ShowDialog();

                if (frmSelected.flag == 0)
                {
                    this.BindGridData();
                }
                else
                {
                    DataSet ds_price = frmSelected.ds_price;
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        // The first table of the returned DataSet becomes the new result table.
                        // Five extra columns are added that the copy and load steps read and
                        // write. Added without a type, these columns hold strings.
                        dt_usingResult = ds_price.Tables[0];

                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");

                        List<string> fieldNames = new List<string>();
                        fieldNames.Add("QE_STARTUP");
                        // OfferHelper.DtClone is given the table and a field list containing
                        // QE_STARTUP, and its result replaces dt_usingResult.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, fieldNames);

                        // The binding source's filter is removed before the new table is assigned.
                        curDataSource1.RemoveFilter();

                        // When exactly one quotation comes back, its details are loaded right away
                        // with the extra argument 1.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }

                        curDataSource1.DataSource = dt_usingResult;

                        // AcceptChanges marks the queried rows as unchanged, so only later edits
                        // and copies show up as Modified or Added.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // With no rows, the grid is emptied and the formula rows cleared, but
                        // dt_usingResult still refers to the previous table.
                        gc_UsingQprice.DataSource = null;

                        dt_Formulas.Rows.Clear();
                    }

                    // The dialog's criteria are saved back and passed to FrmSelectPrice the next
                    // time it opens.
                    dicSelect = frmSelected.dicSelect;

                    // The using tab rebinds formulas with 0, and the overdue branch below uses 1.
                    BindFormulas(0);
                }
                frmSelected.Dispose();
            }
            else
            {
                // Overdue counterpart, binding through curDataSource2 and gc_OverDueQprice.
                FrmSelectPrice frmSelected = new FrmSelectPrice(dt_overResult, "over", strFeeType,dicSelect);
                frmSelected.Owner = this;
                frmSelected.ShowDialog();

                if (frmSelected.flag == 0)
                {
                    this.BindGridData();
                }
                else
                {
                    DataSet ds_price = frmSelected.ds_price;
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        dt_overResult = ds_price.Tables[0];

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");

                        List<string> fieldNames = new List<string>();
                        fieldNames.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, fieldNames);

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
                    dicSelect = frmSelected.dicSelect;

                    BindFormulas(1);
                }
                frmSelected.Dispose();
            }
        }

        #endregion
    }
}
