/*
 * Bulk date edits, single and batch quote copying, and quote-set selection for this fee scheme's
 * two quote grids: the in-use grid on tab 0 and the overdue grid on the other tab. Every handler
 * first checks tabInfo.SelectedTabPageIndex, then works on the matching grid and its backing table
 * (dt_usingResult or dt_overResult). Copying needs a new relation id from the FBServices sequence
 * query for each copy. It adds a row to dt_Disp and a copied quote row whose QDA_QDRID points at
 * that new dt_Disp row. After copying, the handlers call BindFormulas, switch the parent menu to
 * Add and lock the user-site editor. Selection replaces the current tab's table with the dialog's
 * result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    /// <summary>
    /// 产前费-出库费提成计算方案
    /// </summary>
    public partial class FrmHeadPayDispFee : BaseFrm
    {
        #region 批量修改启用截止时间
        /// <summary>
        /// Writes the start and/or end date editors into every selected row of the visible grid.
        /// ck_Enable controls the start date and ck_End controls the end date, and each box is
        /// handled independently. If neither box is checked, flag stays false and the handler ends
        /// without any message.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips,
               MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // Becomes true once either checked pass touched at least one row; only then is
                // success reported.
                bool flag = false;

                int[] selectindex = null;
                // Start-date pass, which runs only when the start checkbox is ticked.
                if (ck_Enable.Checked == true)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        selectindex = gv_UsingQprice.GetSelectedRows();
                        foreach (int index in selectindex)
                        {
                            DataRow drEdit = gv_UsingQprice.GetDataRow(index);
                            // Rows whose QDR_RELATIONSITE is still blank go through LoadDetail
                            // first, so that call runs before the new date and audit values are
                            // written into the row.
                            if (string.IsNullOrWhiteSpace(drEdit["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(drEdit);
                            }
                            // The grid row and the detail editor get the same trimmed text on
                            // every pass, so after the loop date_QE_STARTDATE shows the batch
                            // start date.
                            drEdit["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            //修改时间保存
                            drEdit["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            drEdit["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // Audit timestamp stored as text in 24-hour "yyyy-MM-dd HH:mm:ss"
                            // form, e.g. 2:05 pm becomes "14:05:00".
                            drEdit["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); ;
                            drEdit["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            drEdit["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        selectindex = gv_OverDueQprice.GetSelectedRows();
                        foreach (int index in selectindex)
                        {
                            DataRow drEdit = gv_OverDueQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(drEdit["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(drEdit);
                            }
                            drEdit["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            //修改时间保存
                            drEdit["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            drEdit["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            drEdit["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); ;
                            drEdit["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            drEdit["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // With no selected rows the array is empty, so the loop is skipped and flag
                    // stays false.
                    flag = selectindex.Length > 0;
                }
                // End-date pass, which mirrors the start-date pass but writes QE_ENDDATE and
                // date_QE_ENDDATE.
                if (ck_End.Checked == true)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        selectindex = gv_UsingQprice.GetSelectedRows();
                        foreach (int index in selectindex)
                        {
                            DataRow drEdit = gv_UsingQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(drEdit["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(drEdit);
                            }
                            drEdit["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            //修改时间保存
                            drEdit["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            drEdit["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            drEdit["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); ;
                            drEdit["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            drEdit["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        selectindex = gv_OverDueQprice.GetSelectedRows();
                        foreach (int index in selectindex)
                        {
                            DataRow drEdit = gv_OverDueQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(drEdit["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(drEdit);
                            }
                            drEdit["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            //修改时间保存
                            drEdit["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            drEdit["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            drEdit["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); ;
                            drEdit["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            drEdit["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // selectindex now holds only this pass's selection, so the OR keeps a true
                    // result from the start-date pass.
                    flag = flag || selectindex.Length > 0;
                }
                if (flag)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    (MdiParent as BaseFrm).SetMenuStatus(FrmName, MenuStatus.SaveOK.ToString());
                    // Once a bulk edit has been written, the user-site editor is locked, just as
                    // after copying.
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }
        #endregion
        #region 复制报价

        /// <summary>
        /// Copies the focused quote of the visible grid into a new row at the end of that grid and
        /// links the copy to a new dt_Disp relation row.
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox must pass before anything is read or requested.
            if (!ValitDataBox())
            {
                return;
            }
            DataTable dt;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                 // Clone copies only the schema, so dt is an empty table that ends up holding one
                 // imported copy of the focused row.
                 dt = dt_usingResult.Clone();
                
                // With no focused row the handler returns before any server call.
                DataRow drEdit = gv_UsingQprice.GetFocusedDataRow();
                if (drEdit != null)
                {
                    // NewRow only creates a detached row with dt_Disp's columns; it joins the
                    // table at Rows.Add further down.
                    DataRow dr = dt_Disp.NewRow();

                    String code = string.Empty;
                    try
                    {
                        // Asks the FBServices sequence query for the next SEQUENCE_DISPRELATION
                        // value; it becomes both the new relation's QDR_ID and the copy's
                        // QDA_QDRID.
                        Dictionary<string, string> paraDic = new Dictionary<string, string>();
                        paraDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        paraDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string send = JsonConvertHelper.DicToTableJson(paraDic, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FBServices, MethodName.qryTAB_SEQUENCE, send);
                        // The id is read only from a successful reply with at least one row; any
                        // other reply, like an exception, shows the error and returns.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            code = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Returning here leaves both tables untouched, because no row has been
                            // added yet.
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // QDR_USESITE takes the site editor's text, while the site code comes from the
                    // current user.
                    dr["QDR_ID"] = code;
                    dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1";

                    // ImportRow puts a copy of the focused row, with all its values, into dt, so
                    // later edits to dt.Rows[0] leave the grid's source row unchanged.
                    dt.ImportRow(drEdit);

                    DataRow[] dispData = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string strName = drEdit["QE_NAME"].ToString();
                    int intLength = strName.Length;
                    // GetStrName derives the copy's name from the source name and its length; a
                    // result longer than 25 characters cancels the copy before anything is added.
                    string newName = GetStrName(strName, intLength);
                    if (newName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = newName;
                    // indexCpoy is reset to 0 after each accepted name.
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    // The copy keeps the source's QE_ID value in its QE_ID column; QE_OLD_ID
                    // stores the same id, and QE_COPY_INDEX "1" marks the row as a copy.
                    dt.Rows[0]["QE_OLD_ID"] = drEdit["QE_ID"].ToString();
                    // Linking the copy to the new relation id makes the dt_Disp row added below
                    // its own relation row instead of the source's.
                    dt.Rows[0]["QDA_QDRID"] = code;
                    // The new relation row's DISPSITENAME takes the source quote's
                    // QDR_RELATIONSITE, which can still be empty if the source was never loaded.
                    dr["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(dr);
                    // Adding by ItemArray creates a fresh row, in Added state, in the grid's
                    // table; values are matched by column position, and dt shares dt_usingResult's
                    // column order because it is its clone.
                    dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);
                    // Focus moves to the last grid row so the new copy is selected.
                    gv_UsingQprice.MoveLast();

                }
                else { return; }
            }
            else
            {
                 // Overdue tab: the same steps against dt_overResult and gv_OverDueQprice.
                 dt = dt_overResult.Clone();
                
                DataRow drEdit = gv_OverDueQprice.GetFocusedDataRow();
                if (drEdit != null)
                {
                    DataRow dr = dt_Disp.NewRow();

                    String code = string.Empty;
                    try
                    {
                        Dictionary<string, string> paraDic = new Dictionary<string, string>();
                        paraDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        paraDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string send = JsonConvertHelper.DicToTableJson(paraDic, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FBServices, MethodName.qryTAB_SEQUENCE, send);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            code = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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

                    dr["QDR_ID"] = code;
                    dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1";

                    dt.ImportRow(drEdit);

                    DataRow[] dispData = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string strName = drEdit["QE_NAME"].ToString();
                    int intLength = strName.Length;
                    string newName = GetStrName(strName, intLength);
                    if (newName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = newName;
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = drEdit["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = code;
                    dr["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(dr);
                    dt_overResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // This runs only after a copy was added, because every failure path above returns.
            BindFormulas(1);
            (MdiParent as BaseFrm).SetMenuStatus(FrmName, MenuStatus.Add.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        #endregion

        #region 批量复制
        /// <summary>
        /// Copies every selected row of the visible grid, asking for one new relation id per row. A
        /// failed id request or an over-long name stops the loop with break. Rows copied before
        /// that point stay in the tables, and the formula rebind and menu change still run. For
        /// example, with three rows selected and the second id request failing, only the first copy
        /// is added.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }
            // The copy starts only after the user confirms.
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips,
               MessageBoxButtons.OKCancel,MessageBoxIcon.Information) ==DialogResult.OK)
            {
                int[] selectindex = null;
                // Both tabs import into a clone of dt_usingResult's schema.
                DataTable dt = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectindex = gv_UsingQprice.GetSelectedRows();

                    // Importing first puts detached copies in dt, so the fields can be rewritten
                    // without touching the grid rows.
                    foreach (int index in selectindex)
                    {
                        DataRow drEdit = gv_UsingQprice.GetDataRow(index);

                        dt.ImportRow(drEdit);

                    }

                    // Each pass needs its own server call, so a large selection means one request
                    // per row.
                    foreach (DataRow dr in dt.Rows)
                    {

                        // On the in-use tab a row not yet marked ISLOAD "1" gets its relation site
                        // filled in first, using the dt_Disp row its current QDA_QDRID points to.
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] dispDataRow = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (dispDataRow != null && dispDataRow.Length > 0)
                            {

                                // A relation row in Added state was created earlier in this
                                // session, for example by a previous copy, and has no server
                                // record yet. For such a row the site name is taken from its
                                // DISPSITENAME instead of being queried.
                                if (dispDataRow[0].RowState != DataRowState.Added)
                                {

                                    // For a relation row that already exists, GetDispSite looks
                                    // the site up by relation id. An empty result leaves
                                    // QDR_RELATIONSITE and ISLOAD as they were.
                                    string strDisp = GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(strDisp))
                                    {
                                        dr["QDR_RELATIONSITE"] = strDisp;
                                        dr["ISLOAD"] = 1;
                                        // AcceptChanges applies only to the row in the local copy
                                        // table and resets that row's state there.
                                        dr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    // If no relation row matches, neither branch runs and the copy
                                    // keeps whatever QDR_RELATIONSITE it had.
                                    dr["QDR_RELATIONSITE"] = dispDataRow[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }

                        // A row whose loop stops at a later break has its relation row created but
                        // never added.
                        DataRow dispNew = dt_Disp.NewRow();

                        String code = string.Empty;
                        try
                        {
                            Dictionary<string, string> paraDic = new Dictionary<string, string>();
                            paraDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            paraDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string send = JsonConvertHelper.DicToTableJson(paraDic, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.FBServices, MethodName.qryTAB_SEQUENCE, send);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                code = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // break ends the whole batch; copies already added in earlier
                                // passes are kept.
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // An exception from the request ends the batch in the same way.
                            break;
                        }

                        dispNew["QDR_ID"] = code;
                        dispNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dispNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dispNew["QDR_FEETYPE"] = strFeeType;
                        dispNew["QDR_RELATIONID"] = "1";

                        string strName = dr["QE_NAME"].ToString();
                        int intLength = strName.Length;
                        string newName = GetStrName(strName, intLength);
                        // A name over 25 characters also ends the batch instead of skipping just
                        // this row.
                        if (newName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        dr["QE_NAME"] = newName;
                        indexCpoy = 0;

                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // Pointing the copy at the new relation id comes after the site lookup
                        // above, which needed the old link.
                        dr["QDA_QDRID"] = code;
                        // The new relation row inherits the site resolved above.
                        dispNew["DISPSITENAME"] = dr["QDR_RELATIONSITE"];

                        // QE_ID remains the source's value, and QE_OLD_ID records it.
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";



                        dt_Disp.Rows.Add(dispNew);
                        // Adding by ItemArray makes each copy a new Added row at the end of
                        // dt_usingResult.
                        dt_usingResult.Rows.Add(dr.ItemArray);
                    }

                    // Sorting is cleared first, so the last row is the last one added and MoveLast
                    // focuses the newest copy.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    // The overdue tab does no ISLOAD lookup through GetDispSite; it relies only on
                    // the existing dt_Disp rows.
                    selectindex = gv_OverDueQprice.GetSelectedRows();
                    foreach (int index in selectindex)
                    {
                        DataRow drEdit = gv_OverDueQprice.GetDataRow(index);

                        dt.ImportRow(drEdit);

                    }

                    // Server failures and over-long names end this loop with break, just as on the
                    // in-use tab.
                    foreach (DataRow dr in dt.Rows)
                    {


                        DataRow dispNew = dt_Disp.NewRow();

                        String code = string.Empty;
                        try
                        {
                            Dictionary<string, string> paraDic = new Dictionary<string, string>();
                            paraDic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            paraDic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string send = JsonConvertHelper.DicToTableJson(paraDic, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.FBServices, MethodName.qryTAB_SEQUENCE, send);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                code = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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

                        dispNew["QDR_ID"] = code;
                        dispNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dispNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dispNew["QDR_FEETYPE"] = strFeeType;
                        dispNew["QDR_RELATIONID"] = "1";

                        string strName = dr["QE_NAME"].ToString();
                        int intLength = strName.Length;
                        string newName = GetStrName(strName, intLength);
                        if (newName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        dr["QE_NAME"] = newName;
                        indexCpoy = 0;

                        // The lookup has to run before QDA_QDRID is overwritten, because it
                        // searches by the source's relation id.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        dr["QDA_QDRID"] = code;
                        // When the source's relation row exists, its DISPSITENAME becomes both the
                        // copy's relation site and the new relation row's site; otherwise both
                        // stay unset.
                        if (drs != null && drs.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"];
                            dispNew["DISPSITENAME"] = drs[0]["DISPSITENAME"];
                        }
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";

                        dt_Disp.Rows.Add(dispNew);
                        // The rows were imported into dt_usingResult's schema but are added here
                        // by position into dt_overResult.
                        dt_overResult.Rows.Add(dr.ItemArray);
                    }
                    gv_OverDueQprice.MoveLast();
                }
                // Runs after either tab's loop, including after a loop that stopped early.
                BindFormulas(1);
                (MdiParent as BaseFrm).SetMenuStatus(FrmName, MenuStatus.Add.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            } 
        }

        #endregion

        #region 选择承包商报价集合
        /// <summary>
        /// Opens FrmSelectPrice as a modal dialog for the visible tab and either rebinds the grid
        /// or replaces that tab's table with the quotes the dialog returns. The dialog gets the
        /// current table, a tab marker ("using" or "over"), the fee type and dicSelect.
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The dialog receives the current dicSelect and returns an updated one in
                // fsp.dicSelect, which is read back only when fsp.flag is nonzero.
                FrmSelectPrice fsp = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                fsp.Owner = this;
                fsp.ShowDialog();
                // When fsp.flag is 0 the dialog's result is ignored and the grid is rebound
                // through BindGridData.
                if (fsp.flag == 0)
                {
                    BindGridData();
                    
                }
                else
                {
                    DataSet da = fsp.ds_price;
                    if (Utility.GetRowCount(da) > 0)
                    {
                        // The dialog's first table replaces dt_usingResult outright, and any
                        // unsaved rows in the old table are dropped from this reference.
                        dt_usingResult = da.Tables[0];
                        // Columns.Add with only a name adds string columns for the relation site,
                        // copy tracking, load marker and HINT_INDEX. If the returned table already
                        // has any of these names, Columns.Add throws a DuplicateNameException.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        List<string> notFilterCol = new List<string>();
                        notFilterCol.Add("QE_STARTUP");
                        // OfferHelper.DtClone is passed a list of column names that contains only
                        // QE_STARTUP.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, notFilterCol);

                        // The grid's filter is removed before the new table is bound.
                        curDataSource1.RemoveFilter();
                        // When the result holds exactly one quote, that row is loaded straight
                        // into the detail editors through the two-argument LoadDetail.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;

                        // AcceptChanges marks every loaded row as Unchanged, so only rows added
                        // later, such as copies, appear as Added.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result unbinds the grid control directly and clears the formula
                        // rows.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    
                    // The returned selection state is kept whether or not the result had rows.
                    dicSelect = fsp.dicSelect;
                    // The in-use tab rebinds formulas with 0, while the overdue tab below uses 1.
                    BindFormulas(0);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after its results have been read.
                fsp.Dispose();
            }

            else
            {
                // Overdue tab: the same flow against dt_overResult, curDataSource2 and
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
                    DataSet da = fsp.ds_price;
                    if (Utility.GetRowCount(da) > 0)
                    {
                        dt_overResult = da.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> notFilterCol = new List<string>();
                        notFilterCol.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, notFilterCol);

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

                    // Unlike the in-use tab, the overdue result rebinds formulas with argument 1.
                    BindFormulas(1);
                }
                fsp.Dispose();
            }
        }
        #endregion




    }
}
