/*
 * Runs four toolbar actions of the fee quotation form on the grid the tab control shows: page 0 is
 * the in-use grid (gv_UsingQprice over dt_usingResult) and any other page is the overdue grid
 * (gv_OverDueQprice over dt_overResult). The select action replaces that grid's table with the
 * result of FrmSelectPrice, adds helper columns and accepts changes. The bulk date action writes
 * start and end dates plus update stamps into the selected rows. The copy actions turn rows into
 * new Added rows, each linked by QDA_QDRID to a new dt_Disp row whose QDR_ID comes from a server
 * sequence. The date and copy actions read columns such as QDR_RELATIONSITE, ISLOAD and QE_OLD_ID,
 * which the select action adds. After a change, the MDI parent's menu state is switched and the
 * site editor ube_QE_USERSITENAME is disabled.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmHeadRecDispFee : BaseFrm
    {
        /// <summary>
        /// 批量修改日期
        /// </summary>
        private void sb_AllDate_Click(object sender, System.EventArgs e)
        {
            // Nothing changes unless the user confirms. With both check boxes cleared, the method
            // does nothing and shows no message.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }
            bool isOk = false;

            // rows is reused by both passes. isOk ends up true when either pass touched at least
            // one selected row, so an empty selection shows no success message and leaves the menu
            // state alone.
            int[] rows = null;
            if (ck_Enable.Checked)
            {
                // Tab page 0 holds the in-use grid; any other page is treated as the overdue grid.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rows = gv_UsingQprice.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        DataRow GridData = this.gv_UsingQprice.GetDataRow(row);
                        // Rows whose QDR_RELATIONSITE is still blank go through LoadDetail before
                        // they are edited, the same check every pass makes.
                        if (string.IsNullOrWhiteSpace(GridData["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(GridData);
                        }
                        // The date is stored as the trimmed editor text, not as a parsed DateTime.
                        // The detail editor date_QE_STARTDATE is overwritten on each iteration
                        // with that same value.
                        GridData["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        GridData["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        GridData["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The update stamps come from the logged-in user. UPDATETIME is written as
                        // a string in 24-hour form with seconds, taken once per row.
                        GridData["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        GridData["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        GridData["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    rows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        DataRow GridData = this.gv_OverDueQprice.GetDataRow(row);
                        if (string.IsNullOrWhiteSpace(GridData["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(GridData);
                        }
                        GridData["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        GridData["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        GridData["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        GridData["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        GridData["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        GridData["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // This pass runs first, so isOk is assigned here rather than combined.
                isOk = rows.Length > 0;
            }
            // This pass runs independently of the start-date pass. With both boxes ticked, each
            // selected row is stamped twice, and LoadDetail runs again for rows whose relation
            // site is still blank.
            if (ck_End.Checked)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rows = gv_UsingQprice.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        DataRow GridData = this.gv_UsingQprice.GetDataRow(row);
                        if (string.IsNullOrWhiteSpace(GridData["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(GridData);
                        }
                        GridData["QE_ENDDATE"] = date_End.Text.Trim();
                        // The detail end-date editor mirrors the value written to the rows, as the
                        // start-date pass does for its editor.
                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        GridData["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        GridData["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        GridData["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        GridData["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        GridData["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    rows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        DataRow GridData = this.gv_OverDueQprice.GetDataRow(row);
                        if (string.IsNullOrWhiteSpace(GridData["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(GridData);
                        }
                        GridData["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        GridData["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        GridData["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        GridData["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        GridData["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        GridData["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // The OR keeps a success from the start-date pass even if this pass found no
                // selected rows.
                isOk = isOk || rows.Length > 0;
            }
            // On success, the parent MDI form switches the menu to the Modify state and the site
            // editor is disabled.
            if (isOk)
            {
                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Modify.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        /// <summary>
        /// 复制当前项
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox must pass before anything is copied; a failed check returns with
            // nothing changed.
            bool flag = ValitDataBox();
            if (!flag)
            {
                return;
            }
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // dt_Copy is an empty table with the grid table's schema. It is a staging area, so
                // the focused row can be imported and edited without touching the source row.
                DataTable dt_Copy = dt_usingResult.Clone();
                // Only the focused row is copied. With no focused row, the method returns before
                // any server call or menu change.
                DataRow dr_Select = this.gv_UsingQprice.GetFocusedDataRow();
                if (dr_Select != null)
                {
                    // The new dt_Disp row is created here but added only after all checks pass, so
                    // an early return leaves dt_Disp unchanged.
                    DataRow dr_Disp = dt_Disp.NewRow();
                    string strID = string.Empty;
                    try
                    {
                        // Asks the common server for the next value of the relation sequence. That
                        // value becomes both the new dt_Disp row's QDR_ID and the copy's
                        // QDA_QDRID, which is what links the two.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string xmlSTr = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds1 = HttpHelper.TransData(ServerName.COMMONSERVER, MethodName.qryTAB_SEQUENCE, xmlSTr);
                        // A failed transfer, an empty result or an exception each aborts the copy
                        // with an error box, before either table is changed.
                        if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1) > 0)
                        {
                            strID = ds1.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    dr_Disp["QDR_ID"] = strID;
                    dr_Disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_Disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_Disp["QDR_FEETYPE"] = strFeeType;
                    dr_Disp["QDR_RELATIONID"] = "1";
                    // ImportRow brings the source values into dt_Copy, so dt_Copy.Rows[0] starts
                    // as a copy of the focused row.
                    dt_Copy.ImportRow(dr_Select);
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dt_Copy.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string oldname = dr_Select["QE_NAME"].ToString();
                    int oldlength = oldname.Length;
                    // GetStrName builds the copy's name from the original name and its length. A
                    // result longer than 100 characters refuses the copy, and nothing is added.
                    string newName = GetStrName(oldname, oldlength);
                    if (newName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt_Copy.Rows[0]["QE_NAME"] = newName;
                    // indexCpoy is reset to 0 after each name is built.
                    indexCpoy = 0;
                    // QE_COPY_INDEX "1" marks the row as a copy and QE_OLD_ID keeps the source
                    // QE_ID. The source's QDA_QDRID is then replaced by the new sequence value.
                    dt_Copy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_Copy.Rows[0]["QE_OLD_ID"] = dr_Select["QE_ID"].ToString();
                    dt_Copy.Rows[0]["QDA_QDRID"] = strID;
                    // The new dt_Disp row takes its DISPSITENAME from the copied row's
                    // QDR_RELATIONSITE. If the source had no relation site loaded, the new row has
                    // none either.
                    dr_Disp["DISPSITENAME"] = dt_Copy.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dr_Disp);
                    // Rows.Add with the ItemArray creates a separate row in Added state in the
                    // grid table. MoveLast then focuses the last grid row.
                    this.dt_usingResult.Rows.Add(dt_Copy.Rows[0].ItemArray);
                    this.gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Same steps as the in-use branch, applied to gv_OverDueQprice and dt_overResult.
                DataTable dt_Copy = dt_overResult.Clone();
                DataRow dr_Select = this.gv_OverDueQprice.GetFocusedDataRow();
                if (dr_Select != null)
                {
                    DataRow dr_Disp = dt_Disp.NewRow();
                    string strID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string xmlSTr = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds1 = HttpHelper.TransData(ServerName.COMMONSERVER, MethodName.qryTAB_SEQUENCE, xmlSTr);
                        if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1) > 0)
                        {
                            strID = ds1.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    dr_Disp["QDR_ID"] = strID;
                    dr_Disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_Disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_Disp["QDR_FEETYPE"] = strFeeType;
                    dr_Disp["QDR_RELATIONID"] = "1";
                    dt_Copy.ImportRow(dr_Select);
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dt_Copy.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string oldname = dr_Select["QE_NAME"].ToString();
                    int oldlength = oldname.Length;
                    string newName = GetStrName(oldname, oldlength);
                    if (newName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt_Copy.Rows[0]["QE_NAME"] = newName;
                    indexCpoy = 0;
                    dt_Copy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_Copy.Rows[0]["QE_OLD_ID"] = dr_Select["QE_ID"].ToString();
                    dt_Copy.Rows[0]["QDA_QDRID"] = strID;
                    dr_Disp["DISPSITENAME"] = dt_Copy.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dr_Disp);
                    this.dt_overResult.Rows.Add(dt_Copy.Rows[0].ItemArray);
                    this.gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }          
            // Both tabs call BindFormulas with 1 here, and the menu switches to the New state.
            BindFormulas(1);
            ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.New.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 全部复制
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Validation runs before the confirmation box; either one can stop the bulk copy with
            // nothing changed.
            bool flag = ValitDataBox();
            if (!flag)
            {
                return;
            }
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }
            int[] row = null;
            // The staging table takes its schema from dt_usingResult in both branches, so the
            // overdue branch also imports its rows into the in-use schema.
            DataTable dt_Copy = dt_usingResult.Clone();
            #region
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // All selected rows are staged first, and the loop below then turns each staged
                // row into a copy.
                row = this.gv_UsingQprice.GetSelectedRows();
                foreach (int r in row)
                {
                    DataRow GridData = this.gv_UsingQprice.GetDataRow(r);
                    dt_Copy.ImportRow(GridData);
                   
                }
                foreach (DataRow dr_Copy in dt_Copy.Rows)
                {
                    // For a row whose relation site is not loaded yet (ISLOAD not "1"), the site
                    // is resolved from the dt_Disp row that matches the row's current QDA_QDRID,
                    // before that id is replaced further down.
                    if (dr_Copy["ISLOAD"].ToString() != "1")
                    {
                        DataRow[] drdist = dt_Disp.Select("QDR_ID='" + dr_Copy["QDA_QDRID"].ToString() + "'");
                        if (drdist != null && drdist.Length > 0)
                        {
                            // A dt_Disp row still in Added state was created in this session, for
                            // example by an earlier copy, so its DISPSITENAME is used directly.
                            // Otherwise, GetDispSite fetches the site, and only a non-blank answer
                            // marks the staged row as loaded.
                            if (drdist[0].RowState != DataRowState.Added)
                            {
                                string DispSite = GetDispSite(dr_Copy["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(DispSite))
                                {
                                    dr_Copy["QDR_RELATIONSITE"] = DispSite;
                                    dr_Copy["ISLOAD"] = 1;
                                    // AcceptChanges affects only the staged row in dt_Copy. The
                                    // row later added to dt_usingResult is built from the
                                    // ItemArray and is in Added state either way.
                                    dr_Copy.AcceptChanges();
                                }
                            }
                            else
                            {
                                dr_Copy["QDR_RELATIONSITE"] = drdist[0]["DISPSITENAME"].ToString();
                            }
                        }
                    }
                    DataRow dr_Disp = dt_Disp.NewRow();
                    string strID = string.Empty;
                    // Each staged row gets its own sequence value, so a selection of three rows
                    // makes three server requests.
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string xmlSTr = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds1 = HttpHelper.TransData(ServerName.COMMONSERVER, MethodName.qryTAB_SEQUENCE, xmlSTr);
                        if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1) > 0)
                        {
                            strID = ds1.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            // A failed request, and later a name that is too long, ends the loop
                            // with break rather than return. Rows already copied stay in the grid,
                            // and the method still rebinds the formulas and sets the New menu
                            // state.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    dr_Disp["QDR_ID"] = strID;
                    dr_Disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_Disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_Disp["QDR_FEETYPE"] = strFeeType;
                    dr_Disp["QDR_RELATIONID"] = "1";
                    string oldname = dr_Copy["QE_NAME"].ToString();
                    int oldlength = oldname.Length;
                    // The name length is checked per row, so one long name stops the copies from
                    // that row onward.
                    string newName = GetStrName(oldname, oldlength);
                    if (newName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    dr_Copy["QE_NAME"] = newName;
                    indexCpoy = 0;
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr_Copy["QDA_QDRID"].ToString() + "'");
                    // The old QDA_QDRID has already served the site lookup above, so it can now be
                    // replaced by the new sequence value.
                    dr_Copy["QDA_QDRID"] = strID;
                    dr_Disp["DISPSITENAME"] = dr_Copy["QDR_RELATIONSITE"];
                    // QE_OLD_ID is taken from the staged row's own QE_ID, which still holds the
                    // source value because it was imported unchanged.
                    dr_Copy["QE_OLD_ID"] = dr_Copy["QE_ID"].ToString();
                    dr_Copy["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(dr_Disp);
                    this.dt_usingResult.Rows.Add(dr_Copy.ItemArray);
                }

                // Sorting is cleared so the appended copies sit at the end of the grid and
                // MoveLast lands on the last of them.
                this.gv_UsingQprice.ClearSorting();
                this.gv_UsingQprice.MoveLast();
            }
            #endregion
            else
            {
                #region
                // The overdue branch has no ISLOAD resolution and makes no GetDispSite call; the
                // relation site comes only from a dt_Disp row already in memory.
                row = this.gv_OverDueQprice.GetSelectedRows();
                foreach (int r in row)
                {
                    DataRow GridData = this.gv_OverDueQprice.GetDataRow(r);
                    dt_Copy.ImportRow(GridData);
                    
                }
                foreach (DataRow dr_Copy in dt_Copy.Rows)
                {
                    DataRow dr_Disp = dt_Disp.NewRow();
                    string strID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string xmlSTr = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds1 = HttpHelper.TransData(ServerName.COMMONSERVER, MethodName.qryTAB_SEQUENCE, xmlSTr);
                        if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1) > 0)
                        {
                            strID = ds1.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    dr_Disp["QDR_ID"] = strID;
                    dr_Disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_Disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_Disp["QDR_FEETYPE"] = strFeeType;
                    dr_Disp["QDR_RELATIONID"] = "1";
                    string oldname = dr_Copy["QE_NAME"].ToString();
                    int oldlength = oldname.Length;
                    string newName = GetStrName(oldname, oldlength);
                    if (newName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    dr_Copy["QE_NAME"] = newName;
                    indexCpoy = 0;
                   
                    // This lookup has to run before QDA_QDRID is overwritten on the next line,
                    // because it searches by the source row's relation id. When no dt_Disp row
                    // matches, the copy keeps its QDR_RELATIONSITE and the new dt_Disp row gets no
                    // DISPSITENAME.
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr_Copy["QDA_QDRID"].ToString() + "'");                    
                    dr_Copy["QDA_QDRID"] = strID;
                    if (drs != null && drs.Length > 0)
                    {
                        dr_Copy["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"];
                        dr_Disp["DISPSITENAME"] = drs[0]["DISPSITENAME"];
                    }
                    dr_Copy["QE_OLD_ID"] = dr_Copy["QE_ID"].ToString();
                    dr_Copy["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(dr_Disp);
                    this.dt_overResult.Rows.Add(dr_Copy.ItemArray);
                }
                // ClearSorting is not called here, so under an active sort MoveLast focuses
                // whichever row sorts last.
                this.gv_OverDueQprice.MoveLast();
                #endregion
            }
            // BindFormulas gets 1 for both tabs, as in sb_Copy_Click.
            BindFormulas(1);
            ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.New.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 选单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // FrmSelectPrice is shown modally with the current table, a mode string ("using" or
            // "over"), the fee type and the last filter dictionary.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult,"using",strFeeType, this.dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                // When the dialog leaves flag at 0, the grid is rebound with BindGridData, and the
                // dialog's result set and filter dictionary are not read.
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds_price = frm.ds_price;
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        // The first table of the dialog's result replaces dt_usingResult. The
                        // columns added next are the ones the date and copy handlers index, such
                        // as QDR_RELATIONSITE and ISLOAD; reading a missing column through a
                        // DataRow throws. Adding them requires that the returned table does not
                        // already contain them.
                        dt_usingResult = ds_price.Tables[0];
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        // OfferHelper.DtClone receives the table together with a list holding
                        // QE_STARTUP, and its result becomes the new dt_usingResult.
                        List<string> listcol = new List<string>();
                        listcol.Add("QE_STARTUP");
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, listcol);
                        // The view filter is removed before rebinding. When exactly one row comes
                        // back, its detail is loaded at once through LoadDetail with 1.
                        curDataSource1.RemoveFilter();
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            this.LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges after binding puts every loaded row in the Unchanged
                        // state, so rows added later by the copy handlers are the only ones in the
                        // Added state.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result clears the grid binding and the formula rows, but
                        // dt_usingResult itself keeps its previous contents.
                        this.gc_UsingQprice.DataSource = null;
                        this.dt_Formulas.Rows.Clear();
                    }
                    // The dialog's filter dictionary is stored and passed to the next
                    // FrmSelectPrice. BindFormulas gets 0 in this branch and 1 in the overdue
                    // branch.
                    this.dicSelect = frm.dicSelect;
                    BindFormulas(0);
                }
                // The dialog is disposed only after its ds_price and dicSelect have been read.
                frm.Dispose();
            }
            else
            {
                // Mirror of the in-use branch for dt_overResult, curDataSource2 and
                // gc_OverDueQprice.
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", strFeeType, this.dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds_price = frm.ds_price;
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        dt_overResult = ds_price.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> listcol = new List<string>();
                        listcol.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, listcol);
                        curDataSource2.RemoveFilter();
                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            this.LoadDetail(dt_overResult.Rows[0], 1);
                        }
                        curDataSource2.DataSource = dt_overResult;
                        dt_overResult.AcceptChanges();
                    }
                    else
                    {
                        // As in the in-use branch, an empty result unbinds the grid and clears the
                        // formulas, leaving dt_overResult unchanged.
                        this.gc_OverDueQprice.DataSource = null;
                        this.dt_Formulas.Rows.Clear();
                    }
                    this.dicSelect = frm.dicSelect;
                    BindFormulas(1);
                }
                frm.Dispose();
            }
        }
    }
}
