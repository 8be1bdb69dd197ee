/*
 * Serves the weight-based operation fee quote form, where tab 0 shows the in-use quotes
 * (gv_UsingQprice over dt_usingResult) and any other tab shows the overdue quotes
 * (gv_OverDueQprice over dt_overResult). The handlers here batch-write start or end dates onto
 * selected rows, copy the focused row or all selected rows, and reload a grid's table through the
 * FrmSelectPrice dialog. Every copy gets a new sequence value from the server. That value becomes
 * the QDR_ID of a new row in the shared dt_Disp table and also the QDA_QDRID of the copied quote,
 * which links the two. Copies switch the parent menu to New and then call BindFormulas. Date edits
 * switch it to View. dicSelect carries the dialog's selection state from one selection to the
 * next.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    /// <summary>
    /// 重量操作费报价
    /// </summary>
    /// 
    public partial class FrmContractRecWeightFee : BaseFrm
    {
        /// <summary>
        /// 将选择的数据设置统一的生效、截止日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Choosing Cancel leaves everything untouched. Choosing OK with neither checkbox
            // ticked also changes nothing and shows no message.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // Only records whether any row was written. It gates the success message, the menu
                // switch and disabling the site editor.
                bool marker = false;
                int[] idex = null;
                // The start and end dates are independent passes over the same selection. With
                // both boxes ticked, each selected row is visited twice and gets its update stamp
                // written twice.
                if (ck_Enable.Checked)
                {
                    // Index 0 means the in-use grid. Every other tab index falls through to the
                    // overdue grid.
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        idex = gv_UsingQprice.GetSelectedRows();
                        foreach (int id in idex)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(id);
                            // A row whose QDR_RELATIONSITE is empty or whitespace goes through
                            // LoadDetail before it is edited. Rows that already have a site skip
                            // that call.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            // The trimmed editor text is stored as it is, without parsing. An
                            // empty editor therefore writes an empty string into QE_STARTDATE.
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            // Mirrors the same value into the detail editor. Every iteration
                            // writes the same text, so the result does not depend on the number of
                            // rows.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // The timestamp is stored as a 19-character local-time string, not as
                            // a DateTime value.
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;

                        }
                    }
                    else
                    {
                        idex = gv_OverDueQprice.GetSelectedRows();
                        foreach (int id in idex)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(id);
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
                    // True when at least one row was selected on the active tab.
                    marker = idex.Length > 0;
                }
                if (ck_End.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        idex = gv_UsingQprice.GetSelectedRows();
                        foreach (int id in idex)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(id);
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
                        idex = gv_OverDueQprice.GetSelectedRows();
                        foreach (int id in idex)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(id);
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
                    // The OR keeps a true result from the start-date pass even if this pass finds
                    // no rows.
                    marker = marker || idex.Length > 0;
                }
                if (marker)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.View.ToString());
                    ube_QE_USERSITENAME.Enabled = false;


                }
            }
        }
        /// <summary>
        /// 复制选中的记录（并设置各种状态）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox must pass before anything is copied.
            if (!ValitDataBox()) return;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // An empty table with the same columns serves as a staging area. The copy is
                // edited there, so the source row in the grid never changes.
                DataTable dt = dt_usingResult.Clone();
                // Only the focused row is copied. With no focused row the handler returns,
                // skipping BindFormulas and the menu change.
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    // NewRow does not attach the row to dt_Disp. It is added only after the
                    // sequence fetch and the name check succeed, so every early return leaves
                    // dt_Disp unchanged.
                    DataRow dRow = dt_Disp.NewRow();
                    //取得计算库的新编号
                    string seq_disp = string.Empty;
                    try
                    {
                        // Builds the request from the relation table name and its sequence name.
                        // The first SEQUENCE_VALUE returned is the new relation id.
                        Dictionary<string, string> dicSeq_disp = new Dictionary<string, string>();
                        dicSeq_disp.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicSeq_disp.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strWhere = JsonConvertHelper.DicToTableJson(dicSeq_disp, "TAB_SEQUENCE_QRY");
                        DataSet ds_seq = HttpHelper.TransData(ServerName.LGOCIS, MethodName.qryTAB_SEQUENCE, strWhere);
                        // A failed transfer and an empty result are handled the same way as a
                        // thrown exception. Each shows the error and abandons the copy before
                        // anything is added.
                        if (Utility.IsTranOK(ds_seq) && Utility.GetRowCount(ds_seq) > 0)
                        {
                            seq_disp = ds_seq.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    dRow["QDR_ID"] = seq_disp;
                    dRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dRow["QDR_FEETYPE"] = strFeeType;
                    dRow["QDR_RELATIONID"] = "1";
                    // ImportRow brings the values into the empty staging table, so Rows[0] is
                    // always the copy.
                    dt.ImportRow(dr);
                    DataRow[] dRowFindOld = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");
                    //复制时把名称变更
                    string strNameOld = dr["QE_NAME"].ToString();
                    int length = strNameOld.Length;
                    // GetStrName derives the copy's name from the old name and its length. The
                    // derived name, not the original, is checked against 25 characters.
                    string strNameChange = GetStrName(strNameOld, length);
                    //判断长度
                    if (strNameChange.Length > 25)
                    { XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                    dt.Rows[0]["QE_NAME"] = strNameChange;

                    // Reset to 0 on every copy.
                    indexCpoy = 0;
                    // Marks the row as a copy and records the source QE_ID. It then repoints
                    // QDA_QDRID to the new sequence value, so the copy links to the new dt_Disp
                    // row and not to the source's row.
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = seq_disp;
                    // The new relation row takes its display site from the source row's
                    // QDR_RELATIONSITE.
                    dRow["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dRow);
                    // Adding through ItemArray creates a fresh row in the grid's table with state
                    // Added. The staging row stays in dt.
                    dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);
                    // Focuses the last row in the view's current order.
                    gv_UsingQprice.MoveLast();

                }
                else { return; }
            }
            else
            {
                // Same flow as the in-use branch, but staged from and appended to dt_overResult.
                DataTable dt = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    DataRow dRow = dt_Disp.NewRow();
                    //取得计算库的新编号
                    string seq_disp = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicSeq_disp = new Dictionary<string, string>();
                        dicSeq_disp.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicSeq_disp.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strWhere = JsonConvertHelper.DicToTableJson(dicSeq_disp, "TAB_SEQUENCE_QRY");
                        DataSet ds_seq = HttpHelper.TransData(ServerName.LGOCIS, MethodName.qryTAB_SEQUENCE, strWhere);
                        if (Utility.IsTranOK(ds_seq) && Utility.GetRowCount(ds_seq) > 0)
                        {
                            seq_disp = ds_seq.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    dRow["QDR_ID"] = seq_disp;
                    dRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dRow["QDR_FEETYPE"] = strFeeType;
                    dRow["QDR_RELATIONID"] = "1";
                    dt.ImportRow(dr);
                    DataRow[] dRowFindOld = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");                  
                    //复制时把名称变更
                    string strNameOld = dr["QE_NAME"].ToString();
                    int length = strNameOld.Length;
                    string strNameChange = GetStrName(strNameOld, length);
                    //判断长度
                    if (strNameChange.Length > 25)
                    { XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                    dt.Rows[0]["QE_NAME"] = strNameChange;

                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = seq_disp;
                    dRow["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dRow);
                    dt_overResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // Reached only after a successful copy on either tab. The form then moves into New
            // status with the site editor locked.
            BindFormulas(1);
            (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.New.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }
        /// <summary>
        /// 全部复制(并设置各种状态)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Validation comes before the confirmation dialog, so a failed check never asks the
            // user.
            if (!ValitDataBox()) return;

            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                int[] idex = null;
                // Staged from dt_usingResult on both tabs. The overdue branch later appends by
                // position through ItemArray, so it relies on the two tables having matching
                // column layouts.
                DataTable dt = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // All selected rows are imported before any is edited. Renaming and repointing
                    // the staged rows therefore never touch the grid's own rows.
                    idex = gv_UsingQprice.GetSelectedRows();
                    foreach (int id in idex)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(id);
                        dt.ImportRow(dr);
                    }

                    foreach (DataRow dr in dt.Rows)
                    {
                        // In-use tab only: rows not marked ISLOAD "1" get their relation site
                        // resolved through the old QDA_QDRID before that id is replaced below.
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] drs = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                // A matching relation row that is not Added came from a load, so
                                // GetDispSite is called with the id. An Added row was made by an
                                // earlier copy in this session, so its DISPSITENAME is read
                                // instead. Example: copying a fresh copy whose dt_Disp row is
                                // Added takes the site from that row.
                                if (drs[0].RowState != DataRowState.Added)
                                {
                                    string strDisp = GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(strDisp))
                                    {
                                        dr["QDR_RELATIONSITE"] = strDisp;
                                        // The row is flagged as loaded only when GetDispSite
                                        // returns a non-blank site. A blank answer leaves ISLOAD
                                        // unchanged.
                                        dr["ISLOAD"] = 1;
                                        dr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    dr["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }
                        DataRow dRow = dt_Disp.NewRow();
                        //取得计算库的新编号
                        string seq_disp = string.Empty;
                        // Each staged row fetches its own sequence value, so N selected rows make
                        // N server calls.
                        try
                        {
                            Dictionary<string, string> dicSeq_disp = new Dictionary<string, string>();
                            dicSeq_disp.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicSeq_disp.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strWhere = JsonConvertHelper.DicToTableJson(dicSeq_disp, "TAB_SEQUENCE_QRY");
                            DataSet ds_seq = HttpHelper.TransData(ServerName.LGOCIS, MethodName.qryTAB_SEQUENCE, strWhere);
                            if (Utility.IsTranOK(ds_seq) && Utility.GetRowCount(ds_seq) > 0)
                            {
                                seq_disp = ds_seq.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // break ends the whole loop, not just this row. Rows already
                                // processed stay added, and the code after the loop still runs.
                                // Example: with three rows selected and the second fetch failing,
                                // only the first is copied, yet the menu still switches to New.
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        dRow["QDR_ID"] = seq_disp;
                        dRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dRow["QDR_FEETYPE"] = strFeeType;
                        dRow["QDR_RELATIONID"] = "1";
                        //复制时把名称变更
                        string strNameOld = dr["QE_NAME"].ToString();
                        int length = strNameOld.Length;
                        string strNameChange = GetStrName(strNameOld, length);
                        //判断长度
                        if (strNameChange.Length > 25)
                        { XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information); break; }
                        dr["QE_NAME"] = strNameChange;

                        indexCpoy = 0;
                        DataRow[] dRowFindOld = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // The old id was already used for the site lookup above, so overwriting it
                        // here is safe for this row.
                        dr["QDA_QDRID"] = seq_disp;
                        // Uses the site resolved above. It stays blank if no relation row matched
                        // and the row had no site.
                        dRow["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(dRow);
                        dt_usingResult.Rows.Add(dr.ItemArray);

                    }
                    // Sorting is cleared so the appended copies sit at the end of the view before
                    // MoveLast.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();

                }
                else
                {
                    idex = gv_OverDueQprice.GetSelectedRows();
                    foreach (int id in idex)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(id);
                        dt.ImportRow(dr);
                    }
                    // The overdue branch skips the ISLOAD and GetDispSite step. It takes the site
                    // only from dt_Disp.
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow dRow = dt_Disp.NewRow();
                        //取得计算库的新编号
                        string seq_disp = string.Empty;
                        try
                        {
                            Dictionary<string, string> dicSeq_disp = new Dictionary<string, string>();
                            dicSeq_disp.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicSeq_disp.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strWhere = JsonConvertHelper.DicToTableJson(dicSeq_disp, "TAB_SEQUENCE_QRY");
                            DataSet ds_seq = HttpHelper.TransData(ServerName.LGOCIS, MethodName.qryTAB_SEQUENCE, strWhere);
                            if (Utility.IsTranOK(ds_seq) && Utility.GetRowCount(ds_seq) > 0)
                            {
                                seq_disp = ds_seq.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                        dRow["QDR_ID"] = seq_disp;
                        dRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dRow["QDR_FEETYPE"] = strFeeType;
                        dRow["QDR_RELATIONID"] = "1";
                        //复制时把名称变更
                        string strNameOld = dr["QE_NAME"].ToString();
                        int length = strNameOld.Length;
                        string strNameChange = GetStrName(strNameOld, length);
                        //判断长度
                        if (strNameChange.Length > 25)
                        { XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information); break; }
                        dr["QE_NAME"] = strNameChange;

                        indexCpoy = 0;
                        // The lookup must run before QDA_QDRID is overwritten on the next line,
                        // because it searches by the source's relation id.
                        DataRow[] dRowFindOld = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        dr["QDA_QDRID"] = seq_disp;
                        // Without a matching relation row, the copy keeps the source's
                        // QDR_RELATIONSITE and the new relation row gets no DISPSITENAME.
                        if (dRowFindOld != null && dRowFindOld.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = dRowFindOld[0]["DISPSITENAME"];
                            dRow["DISPSITENAME"] = dRowFindOld[0]["DISPSITENAME"];
                        }
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(dRow);
                        dt_overResult.Rows.Add(dr.ItemArray);

                    }
                    // Unlike the in-use branch, the sort is left in place before moving to the
                    // last row.
                    gv_OverDueQprice.MoveLast();
                }
                // Runs after the loop even when it stopped early, and passes 1 for both tabs.
                BindFormulas(1);
                (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.New.ToString());
                ube_QE_USERSITENAME.Enabled = false;

            }
        }
        /// <summary>
        /// 选择生效列表中的报价（保存时不会清除本次选取的前一次配置）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Opens the selection dialog modally with the current table, the tab key "using",
                // the fee type and the previous selection state.
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                //用户没有修改时
                if (frm.flag == 0)
                {
                    BindGridData();
                    return;
                }
                DataSet ds = frm.ds_price;
                if (Utility.GetRowCount(ds) > 0)
                {
                    // Replaces the form's table with the dialog's first table. Columns.Add with
                    // only a name creates string columns, and it throws DuplicateNameException if
                    // the returned table already has any of these five names.
                    dt_usingResult = ds.Tables[0];
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("ISLOAD");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    List<string> l = new List<string>(); l.Add("QE_STARTUP");
                    // The table is passed through OfferHelper.DtClone with QE_STARTUP in the list,
                    // and the result becomes the new dt_usingResult.
                    dt_usingResult = OfferHelper.DtClone(dt_usingResult, l);
                    // The previous filter is cleared before the new table is bound.
                    curDataSource1.RemoveFilter();
                    // With exactly one row, its details are loaded at once through LoadDetail with
                    // 1.
                    if (Utility.GetRowCount(dt_usingResult) == 1)
                    {
                        LoadDetail(dt_usingResult.Rows[0], 1);
                    }
                    curDataSource1.DataSource = dt_usingResult;
                    // AcceptChanges marks every loaded row Unchanged. The all-copy handler relies
                    // on this: it treats non-Added relation rows as loaded and asks GetDispSite
                    // for their site.
                    dt_usingResult.AcceptChanges();

                }
                else
                {
                    // An empty result clears the grid and the formula rows, but dt_usingResult
                    // keeps its previous table.
                    gc_UsingQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                // Stored even when the result was empty, so the next dialog opens with the latest
                // selection state.
                dicSelect = frm.dicSelect;
                // Passes 0 for the in-use tab. The overdue branch below passes 1.
                BindFormulas(0);
            }
            else
            {
                // Same flow as the in-use branch, with the tab key "over" and dt_overResult bound
                // through curDataSource2.
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                //用户没有修改时
                if (frm.flag == 0)
                {
                    BindGridData();
                    return;
                }
                DataSet ds = frm.ds_price;
                if (Utility.GetRowCount(ds) > 0)
                {
                    dt_overResult = ds.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    List<string> l = new List<string>(); l.Add("QE_STARTUP");
                    dt_overResult = OfferHelper.DtClone(dt_overResult, l);
                    curDataSource2.RemoveFilter();
                    if (Utility.GetRowCount(dt_overResult) == 1)
                    {
                        LoadDetail(dt_overResult.Rows[0], 1);
                    }
                    curDataSource2.DataSource = dt_overResult;
                    // Leaves the reloaded overdue rows Unchanged as well, so later copies can tell
                    // them apart from Added ones.
                    dt_overResult.AcceptChanges();

                }
                else
                {
                    // Clears the overdue grid and the formulas, but dt_overResult keeps its
                    // previous table.
                    gc_OverDueQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                dicSelect = frm.dicSelect;
                BindFormulas(1);


            }
        }
    }
}
