/*
 * Batch-edits, copies and references quotation rows in two grids: tab page 0 uses gv_UsingQprice
 * over dt_usingResult, and the other tab uses gv_OverDueQprice over dt_overResult. Every handler
 * branches on tabInfo.SelectedTabPageIndex, so the active tab at click time decides which table is
 * changed. Each copy gets a new id from the FINANCE server sequence and adds a matching row to
 * dt_Disp under that id. The copied quote's QDA_QDRID then points at that id, so the quote and its
 * relation row stay linked. After copying, BindFormulas(1) runs, the MDI parent's menu status is
 * set and the site editor is locked; referencing replaces the grid's table with the one
 * FrmSelectPrice returns.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmContractDispFee : BaseFrm
    {

        /// <summary>
        /// 批量修改--时间
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing is changed unless the user answers OK; Cancel leaves every row as it was.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                bool flag = false;
                int[] selectRows=null;
                // The start-date block writes the trimmed text of date_Start into QE_STARTDATE on
                // every selected row of the active grid. It also stamps the five UPDATE columns
                // with the current user's site, site code, name and code and the current time.
                if (ck_Enable.Checked)
                {
                    // Tab page 0 edits the in-use grid; any other page index edits the overdue
                    // grid.
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        selectRows = gv_UsingQprice.GetSelectedRows();
                        foreach (int row in selectRows)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(row);
                            // A row with a blank QDR_RELATIONSITE is passed to LoadDetail before
                            // any of its values are overwritten.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            // The detail editor is set on every pass, so it ends up showing the
                            // same value that was written to the rows.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // The time is stored as text in 24-hour, zero-padded form, such as
                            // "... 09:05:03", not as a DateTime.
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        selectRows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int row in selectRows)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(row);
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
                    // flag becomes true only if at least one row was selected; with an empty
                    // selection no success message appears.
                    flag = selectRows.Length > 0;
                }

                // The end-date block is independent of the start-date block and reads the
                // selection again, so one click can set both dates on the same rows.
                if (ck_End.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        selectRows = gv_UsingQprice.GetSelectedRows();
                        foreach (int row in selectRows)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(row);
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
                        selectRows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int row in selectRows)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(row);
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

                    // OR keeps a true result from the start block. With only the end box checked,
                    // flag depends on this block's selection alone.
                    flag = flag || selectRows.Length > 0;
                }

                // No message when neither box is checked or nothing is selected. This handler only
                // writes to the grid rows and sends nothing to the server.
                if (flag)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 复制一条数据
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // When ValitDataBox returns false the copy stops before any server call or table
            // change.
            if (!ValitDataBox())
            {
                return;
            }
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The empty clone has the same schema, so the focused row can be imported into it
                // and edited without touching the source row in the grid.
                DataTable dt_def = dt_usingResult.Clone();
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                // With no focused row the handler returns without running BindFormulas or updating
                // the menu.
                if (dr != null)
                {
                    DataRow dr_disp = dt_Disp.NewRow();
                    string sequence = string.Empty;
                    try
                    {
                        // The request names the relation table and its sequence. The server's
                        // first row's SEQUENCE_VALUE becomes the id of the new relation row and of
                        // the copy's QDA_QDRID.
                        Dictionary<string, string> lcType = new Dictionary<string, string>();
                        lcType.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        lcType.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string sp_List = JsonConvertHelper.DicToTableJson(lcType, "TAB_SEQUENCE_QRY");
                        DataSet dt_tl = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryTAB_SEQUENCE, sp_List);
                        // A failed transfer, an empty reply or an exception shows an error and
                        // returns before anything is added to dt_Disp or the grid.
                        if (Utility.IsTranOK(dt_tl) && Utility.GetRowCount(dt_tl) > 0)
                        {
                            sequence = dt_tl.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    // The new relation row takes the id, the site text from the editor, the
                    // current user's site code and the form's fee type. QDR_RELATIONID is fixed to
                    // "1".
                    dr_disp["QDR_ID"] = sequence;
                    dr_disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_disp["QDR_FEETYPE"] = strFeeType;
                    dr_disp["QDR_RELATIONID"] = "1";

                    dt_def.ImportRow(dr);
                    // The source quote's relation row is found by its old QDA_QDRID. This must
                    // happen before that column is overwritten with the new id below.
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dt_def.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string strName = dr["QE_NAME"].ToString();
                    int strLength = strName.Length;
                    // GetStrName gets the name and its length; a result longer than 100 characters
                    // aborts the copy with nothing added.
                    string strNaCutRight = GetStrName(strName, strLength);
                    if (strNaCutRight.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt_def.Rows[0]["QE_NAME"] = strNaCutRight;
                    // indexCpoy is reset after the name is built. QE_COPY_INDEX "1" marks the row
                    // as a copy, and QE_OLD_ID keeps the source QE_ID.
                    indexCpoy = 0;
                    dt_def.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_def.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();

                    dt_def.Rows[0]["QDA_QDRID"] = sequence;
                    // A blank relation site is filled from the source relation row. If that row is
                    // not in Added state, GetDispSite is called with its id; if it was added in
                    // this session, its DISPSITENAME is used directly with no lookup. If no source
                    // row is found, the site stays blank.
                    if (string.IsNullOrWhiteSpace(dt_def.Rows[0]["QDR_RELATIONSITE"].ToString()) && drs.Length > 0)
                        dt_def.Rows[0]["QDR_RELATIONSITE"] = drs[0].RowState != DataRowState.Added ? GetDispSite(drs[0]["QDR_ID"].ToString()) : drs[0]["DISPSITENAME"].ToString();
                    // The new relation row's DISPSITENAME mirrors the copy's relation site, so
                    // both show the same value, even when it is blank.
                    dr_disp["DISPSITENAME"] = dt_def.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dr_disp);
                    // The relation row is added before the quote. The copy enters the result table
                    // as a new row built from the clone's values, and focus then moves to the last
                    // grid row.
                    dt_usingResult.Rows.Add(dt_def.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Same steps as the branch above, applied to the overdue grid and dt_overResult.
                DataTable dt_def = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    DataRow dr_disp = dt_Disp.NewRow();
                    string sequence = string.Empty;
                    try
                    {
                        Dictionary<string, string> lcType = new Dictionary<string, string>();
                        lcType.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        lcType.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string sp_List = JsonConvertHelper.DicToTableJson(lcType, "TAB_SEQUENCE_QRY");
                        DataSet dt_tl = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryTAB_SEQUENCE, sp_List);
                        if (Utility.IsTranOK(dt_tl) && Utility.GetRowCount(dt_tl) > 0)
                        {
                            sequence = dt_tl.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    dr_disp["QDR_ID"] = sequence;
                    dr_disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_disp["QDR_FEETYPE"] = strFeeType;
                    dr_disp["QDR_RELATIONID"] = "1";

                    dt_def.ImportRow(dr);
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dt_def.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string strName = dr["QE_NAME"].ToString();
                    int strLength = strName.Length;
                    string strNaCutRight = GetStrName(strName, strLength);
                    if (strNaCutRight.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt_def.Rows[0]["QE_NAME"] = strNaCutRight;
                    indexCpoy = 0;
                    dt_def.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_def.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();

                    dt_def.Rows[0]["QDA_QDRID"] = sequence;
                    if (string.IsNullOrWhiteSpace(dt_def.Rows[0]["QDR_RELATIONSITE"].ToString()) && drs.Length > 0)
                        dt_def.Rows[0]["QDR_RELATIONSITE"] = drs[0].RowState != DataRowState.Added ? GetDispSite(drs[0]["QDR_ID"].ToString()) : drs[0]["DISPSITENAME"].ToString();
                    dr_disp["DISPSITENAME"] = dt_def.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dr_disp);
                    dt_overResult.Rows.Add(dt_def.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // This tail is reached only after a copy was added, because every failure path above
            // returns.
            BindFormulas(1);
            ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.KeepPace.ToString());
            // Once a copy exists the site editor is disabled, so later copies keep the same
            // QDR_USESITE.
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 批量复制
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // The selection is validated once before the confirmation prompt.
            if (!ValitDataBox())
            {
                return;
            }

            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel
                    , MessageBoxIcon.Information) == DialogResult.OK)
            {
                int[] rows=null;
                // The staging table takes dt_usingResult's schema on both tabs. Selected rows are
                // imported into it, so the edits below change these imported rows and not the
                // grid's own rows.
                DataTable dtSelectd = dt_usingResult.Clone();

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rows = gv_UsingQprice.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(row);
                        dtSelectd.ImportRow(dr);
                    }

                    // On the in-use tab, rows not yet marked ISLOAD "1" get their relation site
                    // first. A loaded relation row is resolved through GetDispSite, and a
                    // non-blank result sets ISLOAD to 1; an Added relation row supplies its
                    // DISPSITENAME.
                    foreach (DataRow dr in dtSelectd.Rows)
                    {
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] drs = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                if (drs[0].RowState != DataRowState.Added)
                                {
                                    string dispSite = GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(dispSite))
                                    {
                                        dr["QDR_RELATIONSITE"] = dispSite;
                                        dr["ISLOAD"] = 1;
                                        // AcceptChanges commits the looked-up site and ISLOAD on
                                        // the imported row, which leaves it in Unchanged state
                                        // before the copy edits.
                                        dr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    dr["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }

                        DataRow dr_disp = dt_Disp.NewRow();
                        string sequence = string.Empty;
                        // Each selected row needs its own sequence request, so copying n rows
                        // sends n requests.
                        try
                        {
                            Dictionary<string, string> lcType = new Dictionary<string, string>();
                            lcType.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            lcType.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string sp_List = JsonConvertHelper.DicToTableJson(lcType, "TAB_SEQUENCE_QRY");
                            DataSet dt_tl = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryTAB_SEQUENCE, sp_List);
                            if (Utility.IsTranOK(dt_tl) && Utility.GetRowCount(dt_tl) > 0)
                            {
                                sequence = dt_tl.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // A bad reply on the first row returns with nothing added. On a
                                // later row, break keeps the copies already added and still runs
                                // the focus move, BindFormulas and menu update. For example, 3
                                // rows with a failure on the third keep 2 copies.
                                if (dtSelectd.Rows.IndexOf(dr) == 0)
                                {
                                    return;
                                }
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // An exception returns at once, skipping the tail, even though earlier
                            // rows may already be in dt_Disp and the result table.
                            return;
                        }
                        dr_disp["QDR_ID"] = sequence;
                        dr_disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dr_disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr_disp["QDR_FEETYPE"] = strFeeType;
                        dr_disp["QDR_RELATIONID"] = "1";
                        string strName = dr["QE_NAME"].ToString();
                        int strLength = strName.Length;
                        string strNaCutRight = GetStrName(strName, strLength);
                        // The name check comes after the sequence is fetched. Returning here keeps
                        // copies already added but skips the tail.
                        if (strNaCutRight.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dr["QE_NAME"] = strNaCutRight;
                        indexCpoy = 0;
                        DataRow[] drscopy = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // The copy's QDA_QDRID switches to the new id, which links it to the
                        // relation row added below.
                        dr["QDA_QDRID"] = sequence;
                        // The relation site resolved above, which may be blank, is copied into the
                        // new relation row.
                        dr_disp["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";

                        dt_Disp.Rows.Add(dr_disp);
                        // The imported row's values are appended to the grid's table as a new row,
                        // and dt_Disp receives its relation row just before.
                        dt_usingResult.Rows.Add(dr.ItemArray);
                    }
                    // Sorting is cleared before focusing the last row, so the grid is no longer
                    // sorted by any column when it moves there.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    rows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(row);
                        dtSelectd.ImportRow(dr);
                    }
                    // The overdue tab does not resolve sites through GetDispSite; each copy takes
                    // its site from the matching dt_Disp row instead.
                    foreach (DataRow dr in dtSelectd.Rows)
                    {
                        DataRow dr_disp = dt_Disp.NewRow();
                        string sequence = string.Empty;
                        try
                        {
                            Dictionary<string, string> lcType = new Dictionary<string, string>();
                            lcType.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            lcType.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string sp_List = JsonConvertHelper.DicToTableJson(lcType, "TAB_SEQUENCE_QRY");
                            DataSet dt_tl = HttpHelper.TransData(ServerName.FINANCE, MethodName.qryTAB_SEQUENCE, sp_List);
                            if (Utility.IsTranOK(dt_tl) && Utility.GetRowCount(dt_tl) > 0)
                            {
                                sequence = dt_tl.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                if (dtSelectd.Rows.IndexOf(dr) == 0)
                                {
                                    return;
                                }
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dr_disp["QDR_ID"] = sequence;
                        dr_disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dr_disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr_disp["QDR_FEETYPE"] = strFeeType;
                        dr_disp["QDR_RELATIONID"] = "1";
                        string strName = dr["QE_NAME"].ToString();
                        int strLength = strName.Length;
                        string strNaCutRight = GetStrName(strName, strLength);
                        if (strNaCutRight.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dr["QE_NAME"] = strNaCutRight;
                        indexCpoy = 0;
                        // The lookup uses the old QDA_QDRID, so it must run before that column is
                        // replaced by the new id.
                        DataRow[] drscopy = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        dr["QDA_QDRID"] = sequence;
                        // With no matching relation row, QDR_RELATIONSITE keeps its imported value
                        // and the new relation row's DISPSITENAME is left unset.
                        if (drscopy != null && drscopy.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = drscopy[0]["DISPSITENAME"];
                            dr_disp["DISPSITENAME"] = drscopy[0]["DISPSITENAME"];
                        }
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";

                        dt_Disp.Rows.Add(dr_disp);
                        dt_overResult.Rows.Add(dr.ItemArray);
                    }
                    gv_OverDueQprice.MoveLast();
                }
                // The shared tail runs once after all selected rows, on both tabs.
                BindFormulas(1);
                ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.KeepPace.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        /// <summary>
        /// 报价引用
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // FrmSelectPrice opens modally with the tab's current table, a mode string ("using" or
            // "over"), the fee type and the saved selection dictionary.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();

                // flag 0 sends control to BindGridData; any other value takes the returned
                // ds_price.
                if (frm.flag == 0)
                {
                    //此时传过来的dt可能是引用的数据也可能是删除的数据
                    BindGridData();
                }
                else
                {
                    //此时传过来的数据是引用的数据，外部dt可能存在显示的数据
                    DataSet ds = frm.ds_price;
                    // A non-empty result replaces the table. Five working columns are added, then
                    // the table goes through OfferHelper.DtClone together with the QE_STARTUP
                    // column list.
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_usingResult = ds.Tables[0];
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        List<string> cols = new List<string>();
                        cols.Add("QE_STARTUP");
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, cols);
                        // The filter is removed before the new table is bound, so all returned
                        // rows are shown.
                        curDataSource1.RemoveFilter();
                        // Only when exactly one row comes back is it loaded with LoadDetail(row,
                        // 1); with several rows nothing is loaded.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges after binding puts the returned rows in Unchanged state
                        // rather than Added.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result unbinds the grid and clears the formula rows.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // The dialog's selection is kept for the next time it opens. This tab
                    // refreshes formulas with BindFormulas(0), while the overdue tab uses
                    // BindFormulas(1).
                    dicSelect = frm.dicSelect;
                    BindFormulas(0);
                }
            }
            else
            {
                // Same flow as the in-use branch, using dt_overResult, curDataSource2 and the
                // "over" mode.
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();

                if (frm.flag == 0)
                {
                    //此时传过来的dt可能是引用的数据也可能是删除的数据
                    BindGridData();
                }
                else
                {
                    //此时传过来的数据是引用的数据，外部dt可能存在显示的数据
                    DataSet ds = frm.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> cols = new List<string>();
                        cols.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, cols);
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
                    dicSelect = frm.dicSelect;
                    BindFormulas(1);
                }
            }

        }


    }
}
