/*
 * Handles four buttons that act on the quote grid of whichever tab is active: tab index 0 is
 * gv_UsingQprice over dt_usingResult, and any other index is gv_OverDueQprice over dt_overResult.
 * Batch date editing writes start and end dates and audit fields into the selected rows in memory
 * only. Single and batch copy append duplicate quote rows. Each duplicate is tied through
 * QDA_QDRID to a new dt_Disp row whose QDR_ID is a fresh value fetched from a server sequence. The
 * select handler opens FrmSelectPrice and then either asks for a full re-query or replaces the
 * active tab's table with the dialog's result set.
 */
using System;
using System.Collections.Generic;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace TALTARIA
{
    public partial class FrmContractPayWeightFee
    {
        #region 副本信息操作

        /// <summary>
        /// 批量修改启用时间截至时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms. On Cancel the handler returns without
            // touching any row, editor or menu state.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
            {
                #region 修改启用时间

                // flag records whether either section below changed at least one row, and it alone
                // decides whether the success message and menu update run. With both check boxes
                // cleared, or with nothing selected, it stays false and the click shows nothing.
                bool flag = false;
                int[] rows = new int[] { };
                // Start dates are applied only when ck_Enable is checked. The end-date section
                // below is independent, so one click can change both dates on the same rows.
                if (ck_Enable.Checked == true)
                {
                    // Only the grid on the active tab is read, so rows selected on the other tab
                    // are left untouched.
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int row in rows)
                        {
                            DataRow dr_qry = gv_UsingQprice.GetDataRow(row);
                            // When a row's QDR_RELATIONSITE is blank, LoadDetail is called with
                            // that row before the new date is written.
                            if (string.IsNullOrWhiteSpace(dr_qry["QDR_RELATIONSITE"].ToString()))
                            {
                                this.LoadDetail(dr_qry);

                            }
                            // The trimmed editor text is stored as a string, so QE_STARTDATE holds
                            // whatever text date_Start shows, with no parsing or range check.
                            dr_qry["QE_STARTDATE"] = date_Start.Text.Trim();
                            // The detail editor is given the same value on every pass, so after
                            // the loop it matches the date written to all selected rows.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            // Each changed row is stamped with the current user's site, site code,
                            // name and employee code, plus the local time as text in yyyy-MM-dd
                            // HH:mm:ss form.
                            dr_qry["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr_qry["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr_qry["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr_qry["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr_qry["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        // Overdue tab: the same start-date steps run against the selected rows of
                        // gv_OverDueQprice.
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int row in rows)
                        {
                            DataRow dr_qry = gv_OverDueQprice.GetDataRow(row);
                            if (string.IsNullOrWhiteSpace(dr_qry["QDR_RELATIONSITE"].ToString()))
                            {
                                this.LoadDetail(dr_qry);
                            }
                            dr_qry["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr_qry["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr_qry["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr_qry["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr_qry["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr_qry["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }

                    // rows still holds this section's selection here, so its length decides flag.
                    // For example, three selected rows set flag to true.
                    flag = rows.Length > 0;
                }
                #endregion
                #region 修改截至时间

                // End dates are applied only when ck_End is checked. The selection is read again
                // from the active grid, so it matches the rows the start section used.
                if (ck_End.Checked == true)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int row in rows)
                        {
                            DataRow dr_qry = gv_UsingQprice.GetDataRow(row);
                            if (string.IsNullOrWhiteSpace(dr_qry["QDR_RELATIONSITE"].ToString()))
                            {
                                this.LoadDetail(dr_qry);

                            }
                            dr_qry["QE_ENDDATE"] = date_End.Text.Trim();
                            // The end-date detail editor is mirrored the same way as the start
                            // date.
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr_qry["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr_qry["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr_qry["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr_qry["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr_qry["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        // Overdue tab: the same end-date steps run against gv_OverDueQprice.
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int row in rows)
                        {
                            DataRow dr_qry = gv_OverDueQprice.GetDataRow(row);
                            if (string.IsNullOrWhiteSpace(dr_qry["QDR_RELATIONSITE"].ToString()))
                            {
                                this.LoadDetail(dr_qry);
                            }
                            dr_qry["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr_qry["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr_qry["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr_qry["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr_qry["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr_qry["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }

                    // The OR keeps a true from the start section. For example, if the start
                    // section changed two rows, flag stays true even when this section finds zero
                    // selected rows.
                    flag = flag || rows.Length > 0;
                }
                #endregion

                if (flag == true)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    (MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Data.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 复制选中报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // A copy proceeds only when ValitDataBox returns true.
            if (!ValitDataBox()) return;

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema, so dt_add starts as an empty staging table with
                // dt_usingResult's columns. The focused row is imported into it, so edits to the
                // copy never reach the source row.
                DataTable dt_add = dt_usingResult.Clone();
                DataRow hi_data = gv_UsingQprice.GetFocusedDataRow();

                // With no focused row there is nothing to copy. The else branch returns before
                // formulas or menu state are touched.
                if (hi_data != null)
                {
                    // The new dt_Disp row is built here but added to dt_Disp only after every
                    // check passes. Each early return therefore leaves dt_Disp unchanged.
                    DataRow dr_dis = dt_Disp.NewRow();

                    #region 获取relationid

                    string qdr_relationid = string.Empty;

                    // The next value of the relation sequence is requested by sending a dictionary
                    // of table and sequence names, converted to table JSON under TAB_SEQUENCE_QRY,
                    // to the SWJC service.
                    try
                    {
                        Dictionary<string, string> dic_queryQdrIdInfo = new Dictionary<string, string>();
                        dic_queryQdrIdInfo.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic_queryQdrIdInfo.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                        string json = JsonConvertHelper.DicToTableJson(dic_queryQdrIdInfo, "TAB_SEQUENCE_QRY");
                        DataSet ds_quyrQdrIdInfo = HttpHelper.TransData(ServerName.SWJC, MethodName.qryTAB_SEQUENCE, json);

                        // The value is taken only when the call reports success and returns at
                        // least one row. Otherwise, or on any exception, an error is shown and the
                        // copy is abandoned before anything is added.
                        if (Utility.IsTranOK(ds_quyrQdrIdInfo) && Utility.GetRowCount(ds_quyrQdrIdInfo) > 0)
                        {
                            qdr_relationid = ds_quyrQdrIdInfo.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }

                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    #endregion

                    #region 赋值

                    // In the new relation row, the id is the fresh sequence value and the use site
                    // comes from the editor text. The site code comes from the current user, the
                    // fee type from strFeeType, and QDR_RELATIONID is fixed to "1".
                    dr_dis["QDR_ID"] = qdr_relationid;
                    dr_dis["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_dis["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_dis["QDR_FEETYPE"] = strFeeType;
                    dr_dis["QDR_RELATIONID"] = "1";
                    #endregion

                    // ImportRow copies the focused row's values into dt_add, and that copy becomes
                    // dt_add's only row, Rows[0].
                    dt_add.ImportRow(hi_data);
                    DataRow[] drs_dis = dt_Disp.Select(" QDR_ID='" + dt_add.Rows[0]["QDA_QDRID"].ToString() + "'");

                    #region 赋值

                    string qE_NAME = hi_data["QE_NAME"].ToString();

                    // GetStrName receives the original name and its character count. If its result
                    // is longer than 25 characters, the copy is refused and neither table receives
                    // a row.
                    int byteLen = qE_NAME.Length;
                    string new_QE_NAME = GetStrName(qE_NAME, byteLen);
                    if (new_QE_NAME.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    dt_add.Rows[0]["QE_NAME"] = new_QE_NAME;
                    // indexCpoy is reset to 0 each time a copy name is produced.
                    indexCpoy = 0;
                    dt_add.Rows[0]["QE_COPY_INDEX"] = "1";//提示用户修改副本名称  
                    dt_add.Rows[0]["QE_OLD_ID"] = hi_data["QE_ID"].ToString();//旧报价IDID 用于插入旧报价副本
                    // Pointing QDA_QDRID at the new sequence value links the copy to the new
                    // relation row instead of the source quote's row. The relation row then takes
                    // the copy's QDR_RELATIONSITE as its DISPSITENAME.
                    dt_add.Rows[0]["QDA_QDRID"] = qdr_relationid;
                    dr_dis["DISPSITENAME"] = dt_add.Rows[0]["QDR_RELATIONSITE"];

                    #endregion

                    // The relation row is added first, then the copy is appended through
                    // ItemArray. That works because dt_add was cloned from dt_usingResult, so the
                    // values line up by position. The appended row enters in the Added state.
                    dt_Disp.Rows.Add(dr_dis);
                    dt_usingResult.Rows.Add(dt_add.Rows[0].ItemArray);
                    // MoveLast focuses the appended copy so the user can edit its name right away.
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Overdue tab: the same single-copy steps run against dt_overResult and
                // gv_OverDueQprice.
                DataTable dt_add = dt_overResult.Clone();
                DataRow hi_data = gv_OverDueQprice.GetFocusedDataRow();

                if (hi_data != null)
                {
                    DataRow dr_dis = dt_Disp.NewRow();

                    #region 获取relationid

                    string qdr_relationid = string.Empty;

                    try
                    {
                        Dictionary<string, string> dic_queryQdrIdInfo = new Dictionary<string, string>();
                        dic_queryQdrIdInfo.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic_queryQdrIdInfo.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                        string json = JsonConvertHelper.DicToTableJson(dic_queryQdrIdInfo, "TAB_SEQUENCE_QRY");
                        DataSet ds_quyrQdrIdInfo = HttpHelper.TransData(ServerName.SWJC, MethodName.qryTAB_SEQUENCE, json);

                        if (Utility.IsTranOK(ds_quyrQdrIdInfo) && Utility.GetRowCount(ds_quyrQdrIdInfo) > 0)
                        {
                            qdr_relationid = ds_quyrQdrIdInfo.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }

                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    #endregion

                    #region 赋值

                    // The relation row is filled exactly as on the in-use tab.
                    dr_dis["QDR_ID"] = qdr_relationid;
                    dr_dis["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_dis["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_dis["QDR_FEETYPE"] = strFeeType;
                    dr_dis["QDR_RELATIONID"] = "1";
                    #endregion

                    dt_add.ImportRow(hi_data);
                    DataRow[] drs_dis = dt_Disp.Select(" QDR_ID='" + dt_add.Rows[0]["QDA_QDRID"].ToString() + "'");

                    #region 赋值

                    string qE_NAME = hi_data["QE_NAME"].ToString();

                    int byteLen = qE_NAME.Length;
                    string new_QE_NAME = GetStrName(qE_NAME, byteLen);
                    if (new_QE_NAME.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    // The copy gets the derived name, copy markers and the new relation id, as on
                    // the in-use tab.
                    dt_add.Rows[0]["QE_NAME"] = new_QE_NAME;
                    indexCpoy = 0;
                    dt_add.Rows[0]["QE_COPY_INDEX"] = "1";//提示用户修改副本名称  
                    dt_add.Rows[0]["QE_OLD_ID"] = hi_data["QE_ID"].ToString();//旧报价IDID 用于插入旧报价副本
                    dt_add.Rows[0]["QDA_QDRID"] = qdr_relationid;
                    dr_dis["DISPSITENAME"] = dt_add.Rows[0]["QDR_RELATIONSITE"];

                    #endregion

                    dt_Disp.Rows.Add(dr_dis);
                    // The copy is appended by position into dt_overResult, whose clone supplied
                    // dt_add's columns.
                    dt_overResult.Rows.Add(dt_add.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // This point is reached only after a copy was appended, since every failure path above
            // returns. The formula list is rebound with 1 and the menu is switched to Clear.
            BindFormulas(1);
            (MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Clear.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 副本批量复制报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Batch copy also requires ValitDataBox to pass and then asks for confirmation.
            if (!ValitDataBox()) return;

            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK)
            {
                int[] rows = null;
                // dt_add is cloned from dt_usingResult even on the overdue tab. Rows are imported
                // into it by column name but later appended to dt_overResult by position, so the
                // two tables must share their column order.
                DataTable dt_add = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rows = gv_UsingQprice.GetSelectedRows();

                    // Every selected row is copied into dt_add first. The loop below edits only
                    // these copies, never the grid's own rows.
                    foreach (int row in rows)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(row);
                        dt_add.ImportRow(dr);
                    }

                    foreach (DataRow dr in dt_add.Rows)
                    {
                        // Copies whose ISLOAD is not "1" have their dispatch site resolved from
                        // the dt_Disp row whose QDR_ID matches their current QDA_QDRID. When no
                        // relation row matches, the copy keeps its imported site.
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] drs = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0)
                            {
                                // If the matching relation row is not in the Added state,
                                // GetDispSite is asked for the site. A non-blank answer is stored
                                // in the copy, ISLOAD is set to 1, and the copy's edits are
                                // accepted.
                                if (drs[0].RowState != DataRowState.Added)
                                {
                                    string site = GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(site))
                                    {
                                        dr["QDR_RELATIONSITE"] = site;
                                        dr["ISLOAD"] = 1;
                                        dr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    // A relation row still in the Added state was created in this
                                    // session, for example by an earlier copy, so its DISPSITENAME
                                    // is used directly without asking the server.
                                    dr["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }
                        // Each copy gets its own relation row and its own sequence value, so
                        // copying N rows makes N sequence requests.
                        DataRow dr_dis = dt_Disp.NewRow();

                        #region 获取relationid

                        string qdr_relationid = string.Empty;

                        try
                        {
                            Dictionary<string, string> dic_queryQdrIdInfo = new Dictionary<string, string>();
                            dic_queryQdrIdInfo.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic_queryQdrIdInfo.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                            string json = JsonConvertHelper.DicToTableJson(dic_queryQdrIdInfo, "TAB_SEQUENCE_QRY");
                            DataSet ds_quyrQdrIdInfo = HttpHelper.TransData(ServerName.SWJC, MethodName.qryTAB_SEQUENCE, json);

                            // On a failed or throwing request the loop stops with break. Copies
                            // already appended stay in place, and the code after the loop still
                            // runs.
                            if (Utility.IsTranOK(ds_quyrQdrIdInfo) && Utility.GetRowCount(ds_quyrQdrIdInfo) > 0)
                            {
                                qdr_relationid = ds_quyrQdrIdInfo.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                break;
                            }

                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            break;
                        }
                        #endregion

                        #region 赋值
                        // The new relation row is filled the same way as in the single copy.
                        dr_dis["QDR_ID"] = qdr_relationid;
                        dr_dis["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dr_dis["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr_dis["QDR_FEETYPE"] = strFeeType;
                        dr_dis["QDR_RELATIONID"] = "1";

                        string qE_NAME = dr["QE_NAME"].ToString();
                        int byteLen = qE_NAME.Length;
                        string new_QE_NAME = GetStrName(qE_NAME, byteLen);
                        // An over-long derived name also ends the loop. This copy is skipped, but
                        // earlier copies and their relation rows remain.
                        if (new_QE_NAME.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            break;
                        }
                        dr["QE_NAME"] = new_QE_NAME;
                        indexCpoy = 0;
                        DataRow[] drs_dis = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");

                        dr["QDA_QDRID"] = qdr_relationid;
                        // The relation row's DISPSITENAME comes from the site resolved above,
                        // which may still be the imported value.
                        dr_dis["DISPSITENAME"] = dr["QDR_RELATIONSITE"];

                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();//旧报价ID
                        dr["QE_COPY_INDEX"] = "1";//提示用户修改副本名称
                        #endregion

                        // The relation row is added before the copy, which is appended by position
                        // so it enters as a new Added row.
                        dt_Disp.Rows.Add(dr_dis);
                        dt_usingResult.Rows.Add(dr.ItemArray);
                    }
                     // Sorting is cleared so the appended copies sit at the end of the view, where
                     // MoveLast lands.
                     gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    rows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(row);
                        dt_add.ImportRow(dr);
                    }
                    // The overdue branch skips the ISLOAD lookup. The site is taken instead from
                    // the relation row found by the copy's original QDA_QDRID.
                    foreach (DataRow dr in dt_add.Rows)
                    {
                        DataRow dr_dis = dt_Disp.NewRow();

                        #region 获取relationid

                        string qdr_relationid = string.Empty;

                        try
                        {
                            Dictionary<string, string> dic_queryQdrIdInfo = new Dictionary<string, string>();
                            dic_queryQdrIdInfo.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic_queryQdrIdInfo.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                            string json = JsonConvertHelper.DicToTableJson(dic_queryQdrIdInfo, "TAB_SEQUENCE_QRY");
                            DataSet ds_quyrQdrIdInfo = HttpHelper.TransData(ServerName.SWJC, MethodName.qryTAB_SEQUENCE, json);

                            if (Utility.IsTranOK(ds_quyrQdrIdInfo) && Utility.GetRowCount(ds_quyrQdrIdInfo) > 0)
                            {
                                qdr_relationid = ds_quyrQdrIdInfo.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                break;
                            }

                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            break;
                        }
                        #endregion

                        #region 赋值

                        dr_dis["QDR_ID"] = qdr_relationid;
                        dr_dis["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dr_dis["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr_dis["QDR_FEETYPE"] = strFeeType;
                        dr_dis["QDR_RELATIONID"] = "1";

                        string qE_NAME = dr["QE_NAME"].ToString();
                        int byteLen = qE_NAME.Length;
                        string new_QE_NAME = GetStrName(qE_NAME, byteLen);
                        if (new_QE_NAME.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            break;
                        }
                        dr["QE_NAME"] = new_QE_NAME;
                        indexCpoy = 0;
                        // This lookup has to run before the next line overwrites QDA_QDRID with
                        // the new sequence value, or it would search for the relation row that has
                        // not been added yet.
                        DataRow[] drs_dis = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        dr["QDA_QDRID"] = qdr_relationid;

                        // Without a match, the copy keeps its imported QDR_RELATIONSITE and the
                        // new relation row's DISPSITENAME stays unset.
                        if (drs_dis != null && drs_dis.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = drs_dis[0]["DISPSITENAME"];
                            dr_dis["DISPSITENAME"] = drs_dis[0]["DISPSITENAME"];
                        }

                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();//旧报价ID
                        dr["QE_COPY_INDEX"] = "1";//提示用户修改副本名称
                        #endregion

                        dt_Disp.Rows.Add(dr_dis);
                        // The copy is appended by position to dt_overResult, which relies on the
                        // shared column order noted for dt_add.
                        dt_overResult.Rows.Add(dr.ItemArray);
                    }
                    gv_OverDueQprice.MoveLast();
                }
                // Formulas are rebound with 1 and the menu is set to Clear even if the loop ended
                // early, and even when no rows were selected.
                BindFormulas(1);
                (MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Clear.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        #endregion

        #region 查询系统合同公式报价

        /// <summary>
        /// 查询系统合同公式报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The dialog receives the active tab's table, the tab tag "using", the fee type
                // and the last saved dicSelect, and it runs modally.
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using",strFeeType,dicSelect);
                frm.Owner = this;
                frm.ShowDialog();

                // A flag of 0 triggers BindGridData. Any other value means ds_price holds the
                // result to show.
                if (frm.flag == 0)//通知主窗口重新查询报价
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = frm.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The tab's table is replaced by the dialog's first table, and five
                        // client-side columns are added. DataColumnCollection.Add throws on a
                        // duplicate name, so the returned table must not already contain any of
                        // them.
                        dt_usingResult = ds.Tables[0];

                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        List<string> list = new List<string>();
                        list.Add("QE_STARTUP");

                        // The table is passed to OfferHelper.DtClone together with a list naming
                        // QE_STARTUP, and the returned table replaces dt_usingResult.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, list);
                        // The binding filter is removed before rebinding so that every returned
                        // row is visible.
                        curDataSource1.RemoveFilter();
                        // When exactly one row comes back, its detail is loaded immediately
                        // through LoadDetail with a second argument of 1.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            this.LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges marks every returned row as Unchanged, so only later edits
                        // and copies appear as Modified or Added.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result unbinds the grid and clears the formula rows.
                        gc_UsingQprice.DataSource =null;
                        dt_Formulas.Rows.Clear();
                    }
                    // The dialog's conditions are kept for its next opening. Formulas are rebound
                    // with 0 for this tab, while the overdue branch uses 1.
                    dicSelect = frm.dicSelect;
                    this.BindFormulas(0);
                }
                // The dialog is disposed on both paths, because a form shown with ShowDialog is
                // not disposed when it closes.
                frm.Dispose();


            }
            else
            {
                // Overdue tab: the same flow uses the tag "over", dt_overResult, curDataSource2
                // and gc_OverDueQprice.
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", strFeeType,dicSelect);
                frm.Owner = this;
                frm.ShowDialog();

                if (frm.flag == 0)//通知主窗口重新查询报价
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = frm.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The returned table replaces dt_overResult and gets the same five added
                        // columns, so the same duplicate-name rule applies.
                        dt_overResult = ds.Tables[0];

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> list = new List<string>();
                        list.Add("QE_STARTUP");

                        dt_overResult = OfferHelper.DtClone(dt_overResult, list);
                        curDataSource2.RemoveFilter();
                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            this.LoadDetail(dt_overResult.Rows[0], 1);
                        }
                        // The table is bound and then accepted, so copies and edits made later can
                        // be told apart from the loaded rows.
                        curDataSource2.DataSource = dt_overResult;
                        dt_overResult.AcceptChanges();
                    }
                    else
                    {
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    dicSelect = frm.dicSelect;
                    // The formula list is rebound with 1 for the overdue tab.
                    this.BindFormulas(1);

                }
                frm.Dispose();

            }


        }

        #endregion
    }
}
