/*
 * Runs the batch buttons of the quote form: stamping start and end dates on selected rows, copying
 * the focused quote or all selected quotes, and replacing a grid's contents through a selection
 * dialog. Each handler branches on the tabInfo tab index. Index 0 works on gv_UsingQprice and
 * dt_usingResult, and any other index works on gv_OverDueQprice and dt_overResult. Every copy is
 * added to the grid's table and gets a new dt_Disp relation row, whose QDR_ID comes from a server
 * sequence query and links back through the copy's QDA_QDRID. The handlers share dt_Disp,
 * dt_Formulas, dicSelect, strFeeType and indexCpoy. After a successful change they set the MDI
 * parent's menu status for this form and disable ube_QE_USERSITENAME.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// 总箱基础租金表
    /// </summary>
    public partial class FrmHeadRecLongFee : BaseFrm
    {
        #region 整个界面的批量操作

        /// <summary>
        /// 批量开始日期与截止日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms. The start and end passes below then run
            // independently, each only when its check box is ticked, so ticking neither box does
            // nothing and shows no message.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)//是否进行批量修改 
            {
                // result becomes true once either pass has touched at least one row. It gates the
                // success message and the switch of the menu to modify status.
                bool result = false;
                int[] selrows = null;
                // Start-date pass. It applies to whichever grid the active tab shows: tab index 0
                // is the occupied-quote grid, and any other index is the overdue grid.
                if (ck_Enable.Checked == true)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)//占用报价
                    {
                        // selrows holds the grid's row handles for the current selection. With no
                        // selection the loop is skipped and this pass leaves result false.
                        selrows = gv_UsingQprice.GetSelectedRows();
                        foreach (int row in selrows)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(row);
                            // A row with a blank relation site goes through LoadDetail before it
                            // is stamped. Rows that already carry a site are edited as they stand.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            // The date is written as the trimmed editor text, not as a parsed
                            // DateTime, so the row gets exactly what the date editor shows. The
                            // copy into date_QE_STARTDATE repeats for each row with the same
                            // value, which leaves the detail editor showing the new date.
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            //更新人
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            // Every changed row gets the current user's site, site code, name and
                            // code, plus a local timestamp formatted as yyyy-MM-dd HH:mm:ss.
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        // These are the same steps as the occupied branch, applied to the overdue
                        // grid.
                        selrows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int row in selrows)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(row);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            //更新人
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // Plain assignment is enough here because this is the first pass that can set
                    // result.
                    result = selrows.Length > 0;
                }
                // End-date pass. It re-reads the selection, so a row selected for both passes gets
                // both dates, and its audit columns are stamped twice with the second stamp kept.
                if (ck_End.Checked == true)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)//占用报价
                    {
                        selrows = gv_UsingQprice.GetSelectedRows();
                        foreach (int row in selrows)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(row);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            // The same text-copy rule as for the start date applies, into
                            // QE_ENDDATE and the date_QE_ENDDATE editor.
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            //更新人
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        selrows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int row in selrows)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(row);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            //更新人
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // The OR keeps a true result from the start pass. For example, if only the end
                    // box is ticked and two rows are selected, result comes from this line alone
                    // as 2 > 0.
                    result = result || selrows.Length > 0;
                }
                // With an empty selection no message appears, and the menu status and site editor
                // are left as they were.
                if (result == true)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Modify.ToString());
                    // The using-site editor is disabled once the menu shows modify status.
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 批量复制（除报价Id以外）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox must pass before anything is copied. If it fails, the handler returns
            // with no change.
            if (!ValitDataBox())
                return;
            if (tabInfo.SelectedTabPageIndex == 0)//占用报价
            {
                // Clone gives an empty table with the same schema. ImportRow below puts a copy of
                // the focused row into it, so the copy can be edited without touching the original
                // grid row.
                DataTable dtResult = dt_usingResult.Clone();
                //获取当前选中行
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();

                // Only the focused row is copied, not the whole selection. With no focused row the
                // handler returns before BindFormulas and the menu update.
                if (dr != null)
                {
                    //当前选中行关联站点
                    DataRow drDispsite = dt_Disp.NewRow();
                    // drDispsite is only added to dt_Disp after every check below passes, so any
                    // early return leaves dt_Disp unchanged.
                    string newDispId = string.Empty;
                    try
                    {
                        // The new relation id comes from the server. A TAB_SEQUENCE_QRY request
                        // names table T_FINANCE_DISPRELATION and sequence SEQUENCE_DISPRELATION,
                        // and the answer is read from the first row's SEQUENCE_VALUE.
                        Dictionary<string, string> dicTab = new Dictionary<string, string>();
                        dicTab.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicTab.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string inputJson = JsonConvertHelper.DicToTableJson(dicTab, "TAB_SEQUENCE_QRY");
                        DataSet dsTab = HttpHelper.TransData(ServerName.PUBLIC, MethodName.qryTAB_SEQUENCE, inputJson);
                        // A failed transfer, an empty result and any exception all show the same
                        // server-failure message and abort the copy before any row is added.
                        if (Utility.IsTranOK(dsTab) && Utility.GetRowCount(dsTab) > 0)
                        {
                            newDispId = dsTab.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    // The relation row records the using site from the site editor, the user's
                    // site code, the form's fee type and a fixed relation id of "1".
                    drDispsite["QDR_ID"] = newDispId;
                    drDispsite["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drDispsite["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drDispsite["QDR_FEETYPE"] = strFeeType;
                    drDispsite["QDR_RELATIONID"] = "1";
                    // ImportRow makes the copy Rows[0] of dtResult, so every later
                    // dtResult.Rows[0] refers to this copy.
                    dtResult.ImportRow(dr);
                    DataRow[] drdisplist = dt_Disp.Select(" QDR_ID='" + dtResult.Rows[0]["QDA_QDRID"].ToString() + "'");
                    //截取报价名称
                    string QETitle = dr["QE_NAME"].ToString();
                    int len = QETitle.Length;
                    string strtitle = GetStrName(QETitle, len);
                    if (strtitle.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The copy gets copy index "1" and keeps the source's QE_ID in QE_OLD_ID. All
                    // other columns, QE_ID included, stay as imported.
                    dtResult.Rows[0]["QE_NAME"] = strtitle;
                    indexCpoy = 0;
                    dtResult.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtResult.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    // Repointing QDA_QDRID to the new id links the copy to the relation row built
                    // above instead of the source's relation row. That relation row in turn takes
                    // the copied row's relation site as its DISPSITENAME.
                    dtResult.Rows[0]["QDA_QDRID"] = newDispId;
                    drDispsite["DISPSITENAME"] = dtResult.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drDispsite);
                    // Rows.Add with ItemArray creates a fresh Added row in dt_usingResult from the
                    // copy's values. MoveLast then moves focus to the grid's last row.
                    dt_usingResult.Rows.Add(dtResult.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Overdue tab: the same steps run against dt_overResult and gv_OverDueQprice.
                DataTable dtResult = dt_overResult.Clone();
                //获取当前选中行
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    //当前选中行关联站点
                    DataRow drDispsite = dt_Disp.NewRow();
                    string newDispId = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicTab = new Dictionary<string, string>();
                        dicTab.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicTab.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string inputJson = JsonConvertHelper.DicToTableJson(dicTab, "TAB_SEQUENCE_QRY");
                        DataSet dsTab = HttpHelper.TransData(ServerName.PUBLIC, MethodName.qryTAB_SEQUENCE, inputJson);
                        if (Utility.IsTranOK(dsTab) && Utility.GetRowCount(dsTab) > 0)
                        {
                            newDispId = dsTab.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    drDispsite["QDR_ID"] = newDispId;
                    drDispsite["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drDispsite["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drDispsite["QDR_FEETYPE"] = strFeeType;
                    drDispsite["QDR_RELATIONID"] = "1";
                    dtResult.ImportRow(dr);
                    DataRow[] drdisplist = dt_Disp.Select(" QDR_ID='" + dtResult.Rows[0]["QDA_QDRID"].ToString() + "'");
                    //截取报价名称
                    string QETitle = dr["QE_NAME"].ToString();
                    int len = QETitle.Length;
                    string strtitle = GetStrName(QETitle, len);
                    if (strtitle.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dtResult.Rows[0]["QE_NAME"] = strtitle;
                    indexCpoy = 0;
                    dtResult.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtResult.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dtResult.Rows[0]["QDA_QDRID"] = newDispId;
                    drDispsite["DISPSITENAME"] = dtResult.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drDispsite);
                    dt_overResult.Rows.Add(dtResult.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            //绑定公式

            BindFormulas(1);

            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.New.ToString());
            // After a copy succeeds on either tab, BindFormulas(1) runs, the menu switches to new
            // status and the using-site editor is disabled.
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 批量复制整个集合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // The same validation gate as the single copy applies, followed by a confirmation for
            // the whole selection.
            if (!ValitDataBox())
                return;
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                int[] selrows = null;
                // dtTemp is cloned from dt_usingResult for both tabs. The selected rows are
                // imported into it first, so the loops edit copies and iterate a table that does
                // not grow while new rows are appended to the grid's table.
                DataTable dtTemp = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)//占用报价
                {
                    selrows = gv_UsingQprice.GetSelectedRows();
                    foreach (int row in selrows)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(row);
                        dtTemp.ImportRow(dr);
                    }
                    // For each row the order is: resolve the relation site, fetch a new relation
                    // id, check the name, then append. Either failure breaks the loop. Rows
                    // already appended stay, later rows are skipped, and the steps after the loop
                    // still run.
                    foreach (DataRow dr in dtTemp.Rows)
                    {
                        // ISLOAD "1" marks a row whose relation site has already been resolved.
                        // Other rows look up their current relation row in dt_Disp by QDA_QDRID.
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] rows = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (rows!=null&&rows.Length>0)
                            {
                                // For a relation row in any state other than Added, the site is
                                // fetched through GetDispSite. Only a nonblank answer is written,
                                // together with ISLOAD 1 and AcceptChanges on the temporary copy.
                                // For an Added relation row, its DISPSITENAME is used directly.
                                if (rows[0].RowState != DataRowState.Added)
                                {
                                    string relasite=GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(relasite))
                                    {
                                        dr["QDR_RELATIONSITE"] = relasite;
                                        dr["ISLOAD"] = 1;
                                        dr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    dr["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }                        

                        //当前选中行关联站点
                        DataRow drDispsite = dt_Disp.NewRow();
                        // The relation row and id are built inside the loop, so each copy gets its
                        // own relation id. For example, three selected rows mean three sequence
                        // queries.
                        string newDispId = string.Empty;
                        try
                        {
                            Dictionary<string, string> dicTab = new Dictionary<string, string>();
                            dicTab.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicTab.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string inputJson = JsonConvertHelper.DicToTableJson(dicTab, "TAB_SEQUENCE_QRY");
                            DataSet dsTab = HttpHelper.TransData(ServerName.PUBLIC, MethodName.qryTAB_SEQUENCE, inputJson);
                            if (Utility.IsTranOK(dsTab) && Utility.GetRowCount(dsTab) > 0)
                            {
                                newDispId = dsTab.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Unlike the single copy, a server failure here breaks out of the
                                // loop rather than returning.
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        drDispsite["QDR_ID"] = newDispId;
                        drDispsite["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drDispsite["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drDispsite["QDR_FEETYPE"] = strFeeType;
                        drDispsite["QDR_RELATIONID"] = "1";
                        //截取报价名称
                        string QETitle = dr["QE_NAME"].ToString();
                        int len = QETitle.Length;
                        string strtitle = GetStrName(QETitle, len);
                        // A name longer than 25 characters after GetStrName stops the batch at
                        // that row. For example, with three rows selected and the second name too
                        // long, only the first copy is appended.
                        if (strtitle.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        dr["QE_NAME"] = strtitle;
                        indexCpoy = 0;
                        DataRow[] drdisplist = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // The source QDA_QDRID is replaced by the new id, so the copy points at
                        // its own relation row, whose DISPSITENAME is the site resolved above.
                        dr["QDA_QDRID"] = newDispId;
                        drDispsite["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drDispsite);
                        // The copy goes into dt_usingResult through ItemArray as a new Added row.
                        // The dtTemp rows themselves never join that table.
                        dt_usingResult.Rows.Add(dr.ItemArray);                        
                    }
                    // Clearing the sort shows rows in data-source order, so the appended copies
                    // sit at the end, where MoveLast goes.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    selrows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int row in selrows)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(row);
                        dtTemp.ImportRow(dr);
                    }
                    // The overdue loop has no ISLOAD check or GetDispSite call. The relation site
                    // comes only from the matching dt_Disp row.
                    foreach (DataRow dr in dtTemp.Rows)
                    {
                        DataRow drDispsite = dt_Disp.NewRow();
                        string newDispId = string.Empty;
                        try
                        {
                            Dictionary<string, string> dicTab = new Dictionary<string, string>();
                            dicTab.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicTab.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string inputJson = JsonConvertHelper.DicToTableJson(dicTab, "TAB_SEQUENCE_QRY");
                            DataSet dsTab = HttpHelper.TransData(ServerName.PUBLIC, MethodName.qryTAB_SEQUENCE, inputJson);
                            if (Utility.IsTranOK(dsTab) && Utility.GetRowCount(dsTab) > 0)
                            {
                                newDispId = dsTab.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                        drDispsite["QDR_ID"] = newDispId;
                        drDispsite["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drDispsite["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drDispsite["QDR_FEETYPE"] = strFeeType;
                        drDispsite["QDR_RELATIONID"] = "1";
                        //截取报价名称
                        string QETitle = dr["QE_NAME"].ToString();
                        int len = QETitle.Length;
                        string strtitle = GetStrName(QETitle, len);
                        if (strtitle.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        dr["QE_NAME"] = strtitle;
                        indexCpoy = 0;
                        // This lookup must run before QDA_QDRID is overwritten on the next line,
                        // because it searches by the source's relation id.
                        DataRow[] drdisplist = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        dr["QDA_QDRID"] = newDispId;
                        // If no relation row matches, QDR_RELATIONSITE keeps its imported value
                        // and the new relation row gets no DISPSITENAME.
                        if (drdisplist != null && drdisplist.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = drdisplist[0]["DISPSITENAME"];
                            drDispsite["DISPSITENAME"] = drdisplist[0]["DISPSITENAME"];
                        }
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drDispsite);
                        // The copy is appended by position through ItemArray, so the column order
                        // of dtTemp, which is cloned from dt_usingResult, has to line up with
                        // dt_overResult.
                        dt_overResult.Rows.Add(dr.ItemArray);                        
                    }
                    // Unlike the occupied tab, any sorting is left in place before MoveLast.
                    gv_OverDueQprice.MoveLast();
                }
                //绑定公式
                BindFormulas(1);
                ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.New.ToString());
                // These final steps run whenever the user confirmed, even when nothing was
                // selected or the loop stopped early.
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        /// <summary>
        /// 批量报价选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // FrmSelectPrice opens modally for the active tab. It receives the current table, a
            // mode string ("using" or "over"), the fee type and dicSelect, and its flag and
            // ds_price are read once it closes.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                //占用报价存有的报价编号
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                // flag 0 means nothing was chosen, so the grid is rebound through BindGridData and
                // dicSelect is left as it was.
                if (frm.flag == 0)//未选择数据
                {
                    BindGridData();
                }
                else//选择到数据
                {
                    DataSet ds_price = frm.ds_price;
                    if (Utility.GetRowCount(ds_price) > 0)//选择到某一媒介费用
                    {
                        // The dialog's first table replaces dt_usingResult. The five helper
                        // columns are added with Columns.Add(name), which creates string columns
                        // and throws DuplicateNameException if the table already has any of them.
                        dt_usingResult = ds_price.Tables[0];
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        List<string> str = new List<string>() { "QE_STARTUP" };
                        // The table returned by OfferHelper.DtClone, given a list holding only
                        // QE_STARTUP, is the one bound below.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, str);
                        // The binding source's filter is removed before the new table is assigned
                        // to it.
                        curDataSource1.RemoveFilter();
                        // With exactly one row, LoadDetail(row, 1) runs for that row before
                        // binding.
                        if (Utility.GetRowCount(dt_usingResult) == 1)//当前为新生成的单条数据
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges after binding marks every selected row Unchanged, so only
                        // edits made from here on register as changes.
                        dt_usingResult.AcceptChanges();
                    }
                    else//未选择到某一媒介费用(只保存临时站点的数据)
                    {
                        // A choice that returns no rows clears the grid's data source and the
                        // formula rows.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    //保存或刷新  之前选中的数据存档
                    dicSelect = frm.dicSelect;
                    // The occupied tab binds formulas with 0, while the overdue branch below uses
                    // 1.
                    BindFormulas(0);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after its results have been read.
                frm.Dispose();
            }
            else
            {
                //过期报价存有的报价编号
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)//未选择数据
                {
                    BindGridData();
                }
                else//选择到数据
                {
                    DataSet ds_price = frm.ds_price;
                    if (Utility.GetRowCount(ds_price) > 0)//选择到某一媒介费用
                    {
                        dt_overResult = ds_price.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> str = new List<string>() { "QE_STARTUP" };
                        dt_overResult = OfferHelper.DtClone(dt_overResult, str);
                        curDataSource2.RemoveFilter();
                        if (Utility.GetRowCount(dt_overResult) == 1)//当前为新生成的单条数据
                        {
                            LoadDetail(dt_overResult.Rows[0], 1);
                        }
                        curDataSource2.DataSource = dt_overResult;
                        dt_overResult.AcceptChanges();
                        
                    }
                    else//未选择到某一媒介费用(只保存临时站点的数据)
                    {
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    //保存或刷新  之前选中的数据存档
                    dicSelect = frm.dicSelect;
                    BindFormulas(1);
                }
                frm.Dispose();
            }
        }
        #endregion
    }
}
