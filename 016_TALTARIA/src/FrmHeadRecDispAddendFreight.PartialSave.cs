#region << Info >>
//===============================================
// Description：报价批量修改、复制与查询处理
//===============================================
#endregion

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /*
     * Class:费用申请头记录
     */
    public partial class FrmHeadRecDispAddendFreight : BaseFrm
    {
        #region << 统报价处理 >>
        /// <summary>
        /// 批量启用费用功能
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Asks for confirmation, then writes the batch start date and/or end date into every
            // selected row of the active grid and stamps the update audit columns on each. Only
            // the in-memory DataRows and the detail date editors change here. The two checkboxes
            // are independent, so one click can apply both dates.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // isUpdate becomes true when either pass touched at least one selected row. It
                // controls only the success message and the menu state switch at the end.
                bool isUpdate = false;//判断报价是否发生了修改逻辑发生修改逻辑，执行保存
                int[] rows;

                // The enable pass and the end pass run one after the other on the same selection.
                // With both boxes checked, each selected row gets both dates, and its audit
                // columns are stamped twice with nearly the same time.
                if (ck_Enable.Checked)//批量启用
                {
                    // Tab index 0 selects the in-use quote grid; any other index selects the
                    // overdue grid.
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        // GetSelectedRows returns view row handles. With nothing selected it
                        // returns an empty array, the loop does nothing, and isUpdate stays false.
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int item in rows)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(item);
                            // Before editing a row whose QDR_RELATIONSITE is empty or whitespace,
                            // LoadDetail is called for it. Rows that already carry a site skip the
                            // call. The check is made per row, so LoadDetail can run once for each
                            // such selected row.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            // The date is stored as the trimmed editor text. The detail editor
                            // date_QE_STARTDATE is set to the same text on every pass, so after
                            // the loop it shows the batch value.
                            dr["QE_STARTDATE"] = date_Start.Text.Trim(); //启用时间
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // HH is the 24-hour clock, so a time of 14:05:09 is written as
                            // "...14:05:09" at the end of the string.
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        // Same pass as above, applied to the overdue grid's selection.
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int item in rows)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(item);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();//启用时间
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }

                    // Plain assignment, because this is the first pass that can set the flag.
                    isUpdate = rows.Length > 0;
                }
                // The end-date pass runs independently of the enable pass.
                if (ck_End.Checked)//批量截止
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int item in rows)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(item);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            // Same pattern as the start date: the row gets the trimmed text of
                            // date_End, and date_QE_ENDDATE mirrors it.
                            dr["QE_ENDDATE"] = date_End.Text.Trim(); //截止时间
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
                        foreach (int item in rows)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(item);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_ENDDATE"] = date_End.Text.Trim(); //截止时间
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // The OR keeps a true value already set by the enable pass.
                    isUpdate = isUpdate || rows.Length > 0;
                }
                // When no rows were selected, no message appears and the menu state is left as it
                // was.
                if (isUpdate)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.NotEdit.ToString());
                    // The use-site editor is locked after a batch edit, as it is after a copy.
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }
        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // Copies the focused row of the active grid as a new quote. It first gets a fresh
            // relation id from the server sequence, then builds a matching relation row in
            // dt_Disp. Every failure path returns before either table is changed, and only a
            // finished copy reaches BindFormulas and the Add menu state.
            if (!ValitDataBox())
                return;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone gives an empty table with the same schema. ImportRow then puts the copy at
                // dt.Rows[0], so it can be edited without touching the source row.
                DataTable dt = dt_usingResult.Clone();
                // This is null when the grid has no focused row; the method then returns with no
                // changes.
                DataRow copyRow = gv_UsingQprice.GetFocusedDataRow();
                if (copyRow != null)
                {
                    // The new relation row is created here but added to dt_Disp only at the end,
                    // so early returns leave dt_Disp unchanged.
                    DataRow dtDispNew = dt_Disp.NewRow();
                    string dispRelationId = string.Empty;
                    try
                    {
                        // Asks the finance server for the next value of the sequence for
                        // T_FINANCE_DISPRELATION. The first row's SEQUENCE_VALUE becomes the new
                        // QDR_ID that links the copy to its relation row.
                        Dictionary<string, string> dicPars = new Dictionary<string, string>();
                        dicPars.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicPars.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string pars = JsonConvertHelper.DicToTableJson(dicPars, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FinanceSever, MethodName.qryTAB_SEQUENCE, pars);
                        // A failed transfer, an empty result or an exception each show the error
                        // and abort.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            dispRelationId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    dtDispNew["QDR_ID"] = dispRelationId;
                    dtDispNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dtDispNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dtDispNew["QDR_FEETYPE"] = strFeeType;
                    dtDispNew["QDR_RELATIONID"] = "1";//默认为共用报价

                    // dt was empty, so the imported copy is always dt.Rows[0].
                    dt.ImportRow(copyRow);
                   

                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string strQE_NAME = copyRow["QE_NAME"].ToString();
                    int len1 = strQE_NAME.Length;
                    // GetStrName builds the copy's name from the original name and its length. A
                    // result longer than 100 characters aborts with a message before any table is
                    // changed.
                    string result=GetStrName(strQE_NAME, len1);
                    if (result.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    dt.Rows[0]["QE_NAME"] = result;
                    // The form field indexCpoy is reset to 0 after each name is produced.
                    indexCpoy = 0;
                    // QE_COPY_INDEX "1" and QE_OLD_ID, holding the source's QE_ID, mark the row as
                    // a copy and tie it to its original.
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = copyRow["QE_ID"].ToString();

                    // The copy is pointed at the new relation id. The relation row takes its
                    // DISPSITENAME from the copied row's QDR_RELATIONSITE, so the site carries
                    // over.
                    dt.Rows[0]["QDA_QDRID"] = dispRelationId;
                    dtDispNew["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    // The relation row is added before the quote row. Both are in-memory additions
                    // only.
                    dt_Disp.Rows.Add(dtDispNew);

                    // Adding the ItemArray creates a fresh row in dt_usingResult with state Added,
                    // separate from the temporary table.
                    dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);

                    // Moves focus to the last row of the view to show the appended copy.
                    gv_UsingQprice.MoveLast();   
                }
                else { return; }
            }
            else
            {
                // Overdue-tab branch: the same steps against dt_overResult and gv_OverDueQprice.
                DataTable dt = dt_overResult.Clone();
                DataRow copyRow = gv_OverDueQprice.GetFocusedDataRow();
                if (copyRow != null)
                {
                    DataRow dtDispNew = dt_Disp.NewRow();
                    string dispRelationId = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicPars = new Dictionary<string, string>();
                        dicPars.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicPars.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string pars = JsonConvertHelper.DicToTableJson(dicPars, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FinanceSever, MethodName.qryTAB_SEQUENCE, pars);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            dispRelationId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    dtDispNew["QDR_ID"] = dispRelationId;
                    dtDispNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dtDispNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dtDispNew["QDR_FEETYPE"] = strFeeType;
                    dtDispNew["QDR_RELATIONID"] = "1";//默认为共用报价

                    dt.ImportRow(copyRow);

                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string strQE_NAME = copyRow["QE_NAME"].ToString();
                    int len1 = strQE_NAME.Length;
                    string result = GetStrName(strQE_NAME, len1);
                    if (result.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = result;
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = copyRow["QE_ID"].ToString();

                    dt.Rows[0]["QDA_QDRID"] = dispRelationId;
                    dtDispNew["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dtDispNew);

                    dt_overResult.Rows.Add(dt.Rows[0].ItemArray);

                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // Reached only after a successful copy on either tab. The menu then switches to Add
            // state.
            BindFormulas(1);
            ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Add.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }
        /// <summary>
        /// 批量复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Batch copy of every selected row on the active tab. Each copy gets its own server
            // sequence id, relation row and derived name. A failure here uses break, not return.
            // Rows already copied stay in the tables, the rest are skipped, and the binding and
            // Add menu steps after the loop still run.
            if (!ValitDataBox())
                return;
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                int[] rows;
                DataTable dt = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rows = gv_UsingQprice.GetSelectedRows();
                    foreach (int item in rows)
                    {
                        DataRow copyRow = gv_UsingQprice.GetDataRow(item);
                        // All selected rows are imported first, so later edits to copyRow change
                        // only the copies.
                        dt.ImportRow(copyRow);
                    }
                    foreach (DataRow copyRow in dt.Rows)
                    {
                        //如果是直接双击加载查询的明细则取值原窗口的地点
                        if (copyRow["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] drs = dt_Disp.Select("QDR_ID='" + copyRow["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                if (drs[0].RowState != DataRowState.Added)
                                {
                                    string strRelation = GetDispSite(copyRow["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(strRelation))
                                    {
                                        copyRow["QDR_RELATIONSITE"] = strRelation;
                                        copyRow["ISLOAD"] = 1;
                                        // AcceptChanges applies only to the temporary copy. The
                                        // row later added to dt_usingResult from its ItemArray is
                                        // new with state Added either way.
                                        copyRow.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    copyRow["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }
                        //多个复制加载地点
                        DataRow dtDispNew = dt_Disp.NewRow();
                        string dispRelationId = string.Empty;
                        // This is one server round trip per selected row, since each copy needs
                        // its own relation id.
                        try
                        {
                            Dictionary<string, string> dicPars = new Dictionary<string, string>();
                            dicPars.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicPars.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string pars = JsonConvertHelper.DicToTableJson(dicPars, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.FinanceSever, MethodName.qryTAB_SEQUENCE, pars);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                dispRelationId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // break ends the loop. Earlier copies remain, and the code after
                                // the loop still runs.
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        dtDispNew["QDR_ID"] = dispRelationId;
                        dtDispNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dtDispNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dtDispNew["QDR_FEETYPE"] = strFeeType;
                        dtDispNew["QDR_RELATIONID"] = "1";//默认为共用报价


                        string strQE_NAME = copyRow["QE_NAME"].ToString();
                        int len1 = strQE_NAME.Length;
                        string result = GetStrName(strQE_NAME, len1);
                        // The same 100-character name limit applies; exceeding it stops the batch
                        // at this row.
                        if (result.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            break;
                        }
                        copyRow["QE_NAME"] = result;
                        indexCpoy = 0;
                        
                        DataRow[] drs1 = dt_Disp.Select(" QDR_ID='" + copyRow["QDA_QDRID"].ToString() + "'");
                        // The old QDA_QDRID is needed only by the lookups above, so it is replaced
                        // only after them. The copy now points at its new relation row.
                        copyRow["QDA_QDRID"] = dispRelationId;
                        
                        // The relation row takes the site resolved above, which may be the copy's
                        // original value when no lookup matched.
                        dtDispNew["DISPSITENAME"] = copyRow["QDR_RELATIONSITE"];
                        // QE_OLD_ID and QE_COPY_INDEX mark each copy and tie it to its source, as
                        // in the single copy.
                        copyRow["QE_OLD_ID"] = copyRow["QE_ID"].ToString();
                        copyRow["QE_COPY_INDEX"] = "1";
                        
                        dt_Disp.Rows.Add(dtDispNew);

                        // Each copy enters dt_usingResult as a new row with state Added.
                        dt_usingResult.Rows.Add(copyRow.ItemArray);
                    }
                    // Sorting is cleared so the appended rows sit at the end of the view before
                    // focus moves there.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    rows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int item in rows)
                    {
                        DataRow copyRow = gv_OverDueQprice.GetDataRow(item);
                        dt.ImportRow(copyRow);
                    }
                    // Overdue branch: there is no ISLOAD or GetDispSite resolution. The site comes
                    // only from the dt_Disp row of the old QDA_QDRID, if such a row exists.
                    foreach (DataRow copyRow in dt.Rows)
                    {
                        //多个复制加载地点
                        DataRow dtDispNew = dt_Disp.NewRow();
                        string dispRelationId = string.Empty;

                        try
                        {
                            Dictionary<string, string> dicPars = new Dictionary<string, string>();
                            dicPars.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicPars.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string pars = JsonConvertHelper.DicToTableJson(dicPars, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.FinanceSever, MethodName.qryTAB_SEQUENCE, pars);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                dispRelationId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                        dtDispNew["QDR_ID"] = dispRelationId;
                        dtDispNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dtDispNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dtDispNew["QDR_FEETYPE"] = strFeeType;
                        dtDispNew["QDR_RELATIONID"] = "1";//默认为共用报价

                        string strQE_NAME = copyRow["QE_NAME"].ToString();
                        int len1 = strQE_NAME.Length;
                        string result = GetStrName(strQE_NAME, len1);
                        if (result.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                      
                        copyRow["QE_NAME"] = result;
                        indexCpoy = 0;
                        // The lookup uses the old relation id, so it must run before the overwrite
                        // on the next line.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + copyRow["QDA_QDRID"].ToString() + "'");
                        copyRow["QDA_QDRID"] = dispRelationId;
                        // When no relation row matches, the new relation row's DISPSITENAME stays
                        // unset and the copy keeps its existing QDR_RELATIONSITE.
                        if (drs != null && drs.Length > 0)
                        {
                            copyRow["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"];
                            dtDispNew["DISPSITENAME"] = drs[0]["DISPSITENAME"];
                        }

                        copyRow["QE_OLD_ID"] = copyRow["QE_ID"].ToString();
                        copyRow["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(dtDispNew);

                        // The copy is added to dt_overResult as a new row.
                        dt_overResult.Rows.Add(copyRow.ItemArray);
                    }
                    gv_OverDueQprice.MoveLast();
                }
                // Runs after the loop whether it finished, broke early or had no selected rows.
                // With zero rows selected, the menu still switches to Add.
                BindFormulas(1);
                ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Add.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }
        /// <summary>
        /// 查询费用
        /// </summary>
        /// 查询方新增逻辑修改是否还是覆盖
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // Opens the query dialog modally with the current table, the tab key "using" or
            // "over", the fee type and the previous query conditions. A flag of 0 disposes the
            // dialog, rebinds with BindGridData and returns without saving the conditions.
            // Otherwise the result replaces the whole table rather than merging into it.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice fsp = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                fsp.Owner = this;
                fsp.ShowDialog();

                // flag 0 is the dialog's no-result path.
                if (fsp.flag == 0)
                {
                    fsp.Dispose();
                    BindGridData();
                    return;
                }
                DataSet ds = fsp.ds_price;
                if (Utility.GetRowCount(ds) > 0)
                {
                    // The table is replaced outright, so rows in the previous table, including
                    // unsaved copies, are no longer bound.
                    dt_usingResult = ds.Tables[0];
                    // These columns are used by the copy and edit handlers. Columns.Add(name)
                    // creates string columns. The query result must not already have these names,
                    // because DataColumnCollection.Add throws on a duplicate.
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("ISLOAD");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    List<string> colNames = new List<string>();
                    colNames.Add("QE_STARTUP");
                    // The table is passed through OfferHelper.DtClone with the single name
                    // QE_STARTUP, and its return value becomes the grid's table.
                    dt_usingResult = OfferHelper.DtClone(dt_usingResult, colNames);
                   
                     // Any filter is removed before the new table is bound.
                     curDataSource1.RemoveFilter();
                    // When exactly one row comes back, LoadDetail with argument 1 runs for it
                    // before binding.
                    if (Utility.GetRowCount(dt_usingResult) == 1)
                    {
                        LoadDetail(dt_usingResult.Rows[0],1);
                    }
                    curDataSource1.DataSource = dt_usingResult;
                    // AcceptChanges marks every loaded row Unchanged, so later edits and copies
                    // are the only Added or Modified rows.
                    dt_usingResult.AcceptChanges();
                }
                else
                {
                    // With no rows, the grid control is unbound and formula rows are cleared,
                    // while dt_usingResult keeps its previous contents.
                    gc_UsingQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                // The conditions are stored only on this non-cancel path, so the next dialog opens
                // pre-filled with them.
                dicSelect = fsp.dicSelect;
                fsp.Dispose();
                // The in-use tab calls BindFormulas with 0.
                BindFormulas(0);
            }
            else
            {
                // Overdue branch: the same flow with dt_overResult, curDataSource2 and
                // gc_OverDueQprice.
                FrmSelectPrice fsp = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                fsp.Owner = this;
                fsp.ShowDialog();
                if (fsp.flag == 0)
                {
                    fsp.Dispose();
                    BindGridData();
                    return;
                }
                DataSet ds = fsp.ds_price;
                if (Utility.GetRowCount(ds) > 0)
                {
                    dt_overResult = ds.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    List<string> colNames = new List<string>();
                    colNames.Add("QE_STARTUP");
                    dt_overResult = OfferHelper.DtClone(dt_overResult, colNames);
                    curDataSource2.RemoveFilter();
                    if (Utility.GetRowCount(dt_overResult) == 1)
                    {
                        LoadDetail(dt_overResult.Rows[0],1);
                    }
                    curDataSource2.DataSource = dt_overResult;
                    dt_overResult.AcceptChanges();
                }
                else
                {
                    // With no rows, the overdue grid is unbound and formula rows are cleared;
                    // dt_overResult itself is left unchanged.
                    gc_OverDueQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                dicSelect = fsp.dicSelect;
                fsp.Dispose();
                // The overdue tab calls BindFormulas with 1.
                BindFormulas(1);
            }
        }
        #endregion
    }
}
