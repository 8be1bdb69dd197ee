/*
 * Handles four buttons on a two-tab quote screen: batch editing of start and end dates on the
 * selected quotes, copying the focused quote, copying every selected quote, and a filter dialog
 * that replaces a tab's data table. Tab index 0 uses gv_UsingQprice and dt_usingResult; any other
 * index uses gv_OverDueQprice and dt_overResult. Each copy path fetches a new sequence value from
 * the server, adds a link row to dt_Disp with that value as QDR_ID, and adds a copied quote row
 * whose QDA_QDRID points to it. The copy paths then call BindFormulas and set the parent MDI
 * form's menu to Add, while the date edit sets it to Edit. The form field indexCpoy is reset to 0
 * after each generated copy name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    public partial class FrmCenterDispFee : BaseFrm
    {
        /// <summary>
        /// 批量修改开启和截止时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {

            // The user must confirm first. Choosing Cancel leaves every row and control unchanged.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips,
                 MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // Records whether either section touched at least one row. The success message and
                // the menu change both depend on it.
                bool allflag = false;
                int[] selectIndex = null;
                if (ck_Enable.Checked)
                {
                    #region 启用时间
                    // Index 0 is the in-use quote tab. Any other index is treated as the overdue
                    // tab.
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        selectIndex = gv_UsingQprice.GetSelectedRows();
                        foreach (int newRow in selectIndex)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(newRow);
                            // A DBNull cell converts to an empty string, so LoadDetail runs for
                            // rows whose relation site was never filled or is blank, before the
                            // date is written.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            // The date is stored as the trimmed editor text, not as a DateTime.
                            // The detail editor gets the same text on each pass, so after the loop
                            // it shows the value that was applied.
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // Each row gets its own timestamp at the moment it is edited,
                            // formatted as text with a 24-hour clock.
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        selectIndex = gv_OverDueQprice.GetSelectedRows();
                        foreach (int newRow in selectIndex)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(newRow);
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
                    // If nothing is selected, allflag stays false for this section.
                    allflag = selectIndex.Length > 0;
                    #endregion
                }
                // Both check boxes can be ticked. The selection is read again here and the same
                // rows get both dates, with the audit columns stamped twice.
                if (ck_End.Checked)
                {
                    #region 截止时间
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        selectIndex = gv_UsingQprice.GetSelectedRows();
                        foreach (int newRow in selectIndex)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(newRow);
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
                        selectIndex = gv_OverDueQprice.GetSelectedRows();
                        foreach (int newRow in selectIndex)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(newRow);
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
                    // The result is OR-ed with the start-date result, so a success in the first
                    // section is not lost when this section finds no rows.
                    allflag = allflag || selectIndex.Length > 0;
                    #endregion
                }
                // With neither box ticked, or no rows selected, no message appears and the menu
                // state stays as it was.
                if (allflag)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, Enum.GetName(typeof(BaseFrm.MenuStatus), BaseFrm.MenuStatus.Edit));
                    // Once batch edits are pending, the use-site editor is locked.
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }

        }


        /// <summary>
        /// Copies the focused quote on the active tab into a new row with its own link record. A
        /// missing focused row, a server failure or an over-long name each return before dt_Disp or
        /// the result table is changed.
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // Nothing is copied unless ValitDataBox passes.
            if (!ValitDataBox())
            {
                return;
            }
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone gives an empty table with the same columns, so ImportRow below produces a
                // separate copy at Rows[0] that can be renamed without touching the grid row.
                DataTable usingResult = this.dt_usingResult.Clone();
                DataRow copyRow = gv_UsingQprice.GetFocusedDataRow();
                // With no focused row the method returns, and BindFormulas and the menu change are
                // skipped.
                if (copyRow != null)
                {

                    #region 新增链接
                    // The link row is created here but only added to dt_Disp after the name check.
                    // An abort in between leaves dt_Disp unchanged.
                    DataRow dr = dt_Disp.NewRow();
                    string dispId = string.Empty;
                    //取的T_FINANCE_DISPRELATION对应查询模板的最大序列
                    try
                    {
                        // Parameters naming the table and the sequence sent to the sequence query
                        // on the server.
                        Dictionary<string, string> dics = new Dictionary<string, string>();
                        dics.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dics.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonParam = JsonConvertHelper.DicToTableJson(dics, "TAB_SEQUENCE_QRY");
                        // A synchronous HTTP call on the UI thread. Any exception is caught below
                        // and treated like a failed transfer.
                        DataSet ds = HttpHelper.TransData(ServerName.APP_CENTRAL_ORACLE_APP_01, MethodName.qryTAB_SEQUENCE, jsonParam);
                        // A failed transfer or an empty result shows an error and aborts the copy.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            dispId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    // The new sequence value becomes the link's key. It is also written to the
                    // copy's QDA_QDRID, which ties the two rows together.
                    dr["QDR_ID"] = dispId;
                    dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    // Every new link row gets the literal relation id "1".
                    dr["QDR_RELATIONID"] = "1";
                    #endregion

                    #region 更新报价
                    usingResult.ImportRow(copyRow);
                    DataRow[] dr_site = dt_Disp.Select(" QDR_ID='" + usingResult.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string QE_NAME_OLD = copyRow["QE_NAME"].ToString();
                    // GetStrName receives the full length of the old name, and only its result is
                    // checked against the limit.
                    int index = QE_NAME_OLD.Length;
                    string QE_NAME = GetStrName(QE_NAME_OLD, index);
                    // Names longer than 25 characters abort the copy. The sequence value already
                    // fetched is then left unused.
                    if (QE_NAME.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    usingResult.Rows[0]["QE_NAME"] = QE_NAME;
                    indexCpoy = 0;
                    // Marks the row as a copy, and QE_OLD_ID keeps the source quote's id.
                    usingResult.Rows[0]["QE_COPY_INDEX"] = "1";
                    usingResult.Rows[0]["QE_OLD_ID"] = copyRow["QE_ID"].ToString();
                    usingResult.Rows[0]["QDA_QDRID"] = dispId;
                    // The link row carries the source's relation site as DISPSITENAME. sb_AllCopy
                    // reads DISPSITENAME from link rows still in the Added state instead of
                    // querying the server.
                    dr["DISPSITENAME"] = usingResult.Rows[0]["QDR_RELATIONSITE"];
                    // The link row is added before the quote row that refers to it.
                    dt_Disp.Rows.Add(dr);
                    // Adding the ItemArray creates a new Added row in the bound table with the
                    // copied values. The clone table is discarded.
                    dt_usingResult.Rows.Add(usingResult.Rows[0].ItemArray);
                    // Moves the grid focus to its last row.
                    gv_UsingQprice.MoveLast();
                    #endregion
                }
                else { return; }
            }
            else
            {
                // The overdue branch repeats the same steps on dt_overResult and gv_OverDueQprice.
                DataTable overResult = this.dt_overResult.Clone();
                DataRow copyRow = gv_OverDueQprice.GetFocusedDataRow();
                if (copyRow != null)
                {

                    #region 新增链接
                    DataRow dr = dt_Disp.NewRow();
                    string dispId = string.Empty;
                    //取的T_FINANCE_DISPRELATION对应查询模板的最大序列
                    try
                    {
                        Dictionary<string, string> dics = new Dictionary<string, string>();
                        dics.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dics.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonParam = JsonConvertHelper.DicToTableJson(dics, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.APP_CENTRAL_ORACLE_APP_01, MethodName.qryTAB_SEQUENCE, jsonParam);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            dispId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    dr["QDR_ID"] = dispId;
                    dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1";
                    #endregion

                    #region 更新报价
                    overResult.ImportRow(copyRow);
                    DataRow[] dr_site = dt_Disp.Select(" QDR_ID='" + overResult.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string QE_NAME_OLD = copyRow["QE_NAME"].ToString();
                    int index = QE_NAME_OLD.Length;
                    string QE_NAME = GetStrName(QE_NAME_OLD, index);
                    if (QE_NAME.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    overResult.Rows[0]["QE_NAME"] = QE_NAME;
                    indexCpoy = 0;
                    overResult.Rows[0]["QE_COPY_INDEX"] = "1";
                    overResult.Rows[0]["QE_OLD_ID"] = copyRow["QE_ID"].ToString();
                    overResult.Rows[0]["QDA_QDRID"] = dispId;
                    dr["DISPSITENAME"] = overResult.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dr);
                    dt_overResult.Rows.Add(overResult.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                    #endregion
                }
                else { return; }

            }
            // Argument 1 is passed whichever tab was copied from.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, Enum.GetName(typeof(BaseFrm.MenuStatus), BaseFrm.MenuStatus.Add));
            ube_QE_USERSITENAME.Enabled = false;
        }
        /// <summary>
        /// 批量复制报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Batch copy is refused unless ValitDataBox passes.
            if (!ValitDataBox())
            {
                return;
            }
            // Nothing happens unless the user confirms the batch copy.
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                int[] selectIndex = null;
                // Selected rows are imported into this clone, so renaming and re-keying act on
                // copies and leave the grid rows as they are.
                DataTable temp = this.dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    #region 使用中
                    selectIndex = gv_UsingQprice.GetSelectedRows();
                    foreach (int newRow in selectIndex)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(newRow);
                        temp.ImportRow(dr);
                    }
                    // Each copy is processed in selection order, and one link row is created per
                    // copy.
                    foreach (DataRow dr in temp.Rows)
                    {
                        // ISLOAD "1" marks a row whose relation site has already been resolved.
                        // Other rows try to resolve it from the link row they refer to.
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] drs_Dips = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if ((drs_Dips != null) && drs_Dips.Length > 0)
                            {
                                // A link row in a state other than Added has its site looked up
                                // through GetDispSite. An Added link row, created by a copy in
                                // this session, already holds DISPSITENAME locally.
                                if (drs_Dips[0].RowState != DataRowState.Added)
                                {
                                    string dispSite = GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(dispSite))
                                    {
                                        dr["QDR_RELATIONSITE"] = dispSite;
                                        dr["ISLOAD"] = 1;
                                        // The temporary row is marked unchanged, but its values
                                        // still reach dt_usingResult through the ItemArray below.
                                        dr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    dr["QDR_RELATIONSITE"] = drs_Dips[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }

                        #region 新增链接
                        DataRow drDisp = dt_Disp.NewRow();
                        string dispId = string.Empty;
                        //取的T_FINANCE_DISPRELATION对应查询模板的最大序列
                        try
                        {
                            Dictionary<string, string> dics = new Dictionary<string, string>();
                            dics.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dics.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string jsonParam = JsonConvertHelper.DicToTableJson(dics, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.APP_CENTRAL_ORACLE_APP_01, MethodName.qryTAB_SEQUENCE, jsonParam);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                dispId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                // A failure on the first copy returns with nothing added. A later
                                // failure breaks out of the loop and keeps the copies already
                                // made. For example, with three rows selected and a failure on the
                                // third, two copies remain and BindFormulas and the Add menu state
                                // still run.
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                if (temp.Rows.IndexOf(dr) == 0)
                                {
                                    return;
                                }
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (temp.Rows.IndexOf(dr) == 0)
                            {
                                return;
                            }
                            break;
                        }
                        drDisp["QDR_ID"] = dispId;
                        drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drDisp["QDR_FEETYPE"] = strFeeType;
                        drDisp["QDR_RELATIONID"] = "1";

                        #endregion
                        #region 更新报价
                        string QE_NAME_OLD = dr["QE_NAME"].ToString();
                        int index = QE_NAME_OLD.Length;
                        string QE_NAME = GetStrName(QE_NAME_OLD, index);
                        // The same 25-character limit applies, with the same rule: return on the
                        // first row, otherwise stop and keep the earlier copies.
                        if (QE_NAME.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (temp.Rows.IndexOf(dr) == 0)
                            {
                                return;
                            }
                            break;
                        }
                        dr["QE_NAME"] = QE_NAME;
                        indexCpoy = 0;
                        DataRow[] dr_site = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // The copy now points to its new link row instead of the source's link
                        // row.
                        dr["QDA_QDRID"] = dispId;
                        // The new link inherits the relation site resolved above. That site is
                        // empty if the earlier steps could not resolve it.
                        drDisp["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        // QE_ID still holds the source's id because ImportRow copied it, so
                        // QE_OLD_ID records the original quote.
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drDisp);
                        // The copy is appended to the bound table as a new Added row.
                        dt_usingResult.Rows.Add(dr.ItemArray);

                        #endregion
                    }
                    // Clearing the sort lets the grid show rows in data-source order before focus
                    // moves to the last row.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                    #endregion
                }
                else
                {
                    #region 超期
                    // The overdue branch skips the ISLOAD and GetDispSite step. The relation site
                    // comes only from the source's link row in dt_Disp.
                    selectIndex = gv_OverDueQprice.GetSelectedRows();

                    foreach (int newRow in selectIndex)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(newRow);
                        temp.ImportRow(dr);
                    }

                    foreach (DataRow dr in temp.Rows)
                    {


                        #region 新增链接
                        DataRow drDisp = dt_Disp.NewRow();
                        string dispId = string.Empty;
                        //取的T_FINANCE_DISPRELATION对应查询模板的最大序列
                        try
                        {
                            Dictionary<string, string> dics = new Dictionary<string, string>();
                            dics.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dics.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string jsonParam = JsonConvertHelper.DicToTableJson(dics, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.APP_CENTRAL_ORACLE_APP_01, MethodName.qryTAB_SEQUENCE, jsonParam);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                dispId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                if (temp.Rows.IndexOf(dr) == 0)
                                {
                                    return;
                                }
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (temp.Rows.IndexOf(dr) == 0)
                            {
                                return;
                            }
                            break;
                        }
                        drDisp["QDR_ID"] = dispId;
                        drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drDisp["QDR_FEETYPE"] = strFeeType;
                        drDisp["QDR_RELATIONID"] = "1";

                        #endregion
                        #region 更新报价
                        string QE_NAME_OLD = dr["QE_NAME"].ToString();
                        int index = QE_NAME_OLD.Length;
                        string QE_NAME = GetStrName(QE_NAME_OLD, index);
                        if (QE_NAME.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (temp.Rows.IndexOf(dr) == 0)
                            {
                                return;
                            }
                            break;
                        }
                        dr["QE_NAME"] = QE_NAME;
                        indexCpoy = 0;
                        DataRow[] dr_site = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        dr["QDA_QDRID"] = dispId;
                        // When no link row matches the old QDA_QDRID, the copy keeps its copied
                        // QDR_RELATIONSITE and the new link's DISPSITENAME stays unset.
                        if (dr_site != null && dr_site.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = dr_site[0]["DISPSITENAME"];
                            drDisp["DISPSITENAME"] = dr_site[0]["DISPSITENAME"];
                        }

                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drDisp);
                        dt_overResult.Rows.Add(dr.ItemArray);
                        #endregion
                    }
                    // Unlike the in-use branch, the sort is not cleared before moving to the last
                    // row.
                    gv_OverDueQprice.MoveLast();
                    #endregion
                }
                // After a full loop or a break after the first row, the formulas are rebound and
                // the menu switches to Add.
                BindFormulas(1);
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, Enum.GetName(typeof(BaseFrm.MenuStatus), BaseFrm.MenuStatus.Add));
                ube_QE_USERSITENAME.Enabled = false;
            }

        }
        /// <summary>
        /// 筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, System.EventArgs e)
        {

            // The filter dialog is opened for whichever tab is active. It gets that tab's table, a
            // mode string, the fee type and the previous filter state in dicSelect.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice fm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                fm.Owner = this;
                fm.ShowDialog();

                // A flag of 0 rebinds the grids through BindGridData and returns. dicSelect keeps
                // its previous value in that case.
                if (fm.flag == 0)
                {
                    fm.Dispose();
                    BindGridData();
                    return;
                }
                DataSet ds = fm.ds_price;

                // Only a non-empty result replaces the tab's table.
                if (Utility.GetRowCount(ds) > 0)
                {
                    // The field now refers to the dialog's result table, and the previous table is
                    // no longer bound.
                    dt_usingResult = ds.Tables[0];

                    //增加备注列
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    // These columns are added with only a name, so they are string columns. They
                    // are added before DtClone so the cloned table includes them.
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("ISLOAD");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    List<string> listRead = new List<string>();
                    listRead.Add("QE_STARTUP");
                    dt_usingResult = OfferHelper.DtClone(dt_usingResult, listRead);
                    // The binding source's filter is removed before the new table is bound.
                    curDataSource1.RemoveFilter();
                    // When the filter returns exactly one quote, its details are loaded straight
                    // away.
                    if ((Utility.GetRowCount(dt_usingResult) == 1))
                    {
                        LoadDetail(dt_usingResult.Rows[0]);
                    }

                    curDataSource1.DataSource = dt_usingResult;
                    // Accepting changes after binding puts every row in the Unchanged state. After
                    // that, only later edits and copies count as pending changes.
                    dt_usingResult.AcceptChanges();
                }
                else
                {
                    // An empty result unbinds the grid and clears the formulas. The dt_usingResult
                    // field still holds the earlier table.
                    gc_UsingQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                // The dialog's filter state is kept so the next filter dialog opens with it.
                dicSelect = fm.dicSelect;
                fm.Dispose();
                // BindFormulas receives 0 for the in-use tab here, and 1 in the overdue branch
                // below.
                BindFormulas(0);
            }
            else
            {
                FrmSelectPrice fm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                fm.Owner = this;
                fm.ShowDialog();
                // The overdue branch repeats the same flow on dt_overResult and curDataSource2.
                if (fm.flag == 0)
                {
                    fm.Dispose();
                    BindGridData();
                    return;
                }
                DataSet ds = fm.ds_price;

                if (Utility.GetRowCount(ds) > 0)
                {
                    dt_overResult = ds.Tables[0];

                    //增加备注列
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    List<string> listRead = new List<string>();
                    listRead.Add("QE_STARTUP");
                    dt_overResult = OfferHelper.DtClone(dt_overResult, listRead);
                    curDataSource2.RemoveFilter();
                    if ((Utility.GetRowCount(dt_overResult) == 1))
                    {
                        LoadDetail(dt_overResult.Rows[0]);
                    }
                    // The overdue source is bound and its changes accepted in the same order as on
                    // the in-use tab.
                    curDataSource2.DataSource = dt_overResult;
                    dt_overResult.AcceptChanges();
                }
                else
                {
                    // An empty result unbinds the overdue grid and clears the formulas, and
                    // dt_overResult keeps its previous table.
                    gc_OverDueQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                dicSelect = fm.dicSelect;
                fm.Dispose();
                BindFormulas(1);
            }
        }
    }
}
