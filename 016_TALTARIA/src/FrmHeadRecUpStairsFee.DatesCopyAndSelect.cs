/*
 * Event handlers for the quote form that bulk-edit, copy and reload price rows in two grids. The
 * first tab's grid is backed by dt_usingResult and the other tab's by dt_overResult, and
 * tabInfo.SelectedTabPageIndex decides which pair a click acts on. Bulk date editing writes the
 * chosen start or end date, plus the current user's site and name stamps, into each selected row.
 * Copying duplicates rows, gets a fresh server sequence value for a new dt_Disp relation row,
 * renames each copy through GetStrName and appends it to the same table. Selecting opens
 * FrmSelectPrice as a modal dialog and replaces the tab's table with its result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmHeadRecUpStairsFee :TALTARIA.BaseFrm
    {
        #region 批量修改是否启用及截止时间
        /// <summary>
        /// Applies ck_Enable and ck_End as independent passes, so either, both or neither may run,
        /// and each pass reads the selection again from the grid on the active tab.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers OK; Cancel returns at once with no row
            // touched.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }

            // Becomes true once any checked pass found at least one selected row. It alone decides
            // the success message and menu change, so with no selection, or neither box checked,
            // the method ends silently.
            bool isUpdate = false;

            int[] rowIndexs;
            DataRow row;
            if (ck_Enable.Checked)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rowIndexs = this.gv_UsingQprice.GetSelectedRows();
                    foreach (int rowIndex in rowIndexs)
                    {
                        row = this.gv_UsingQprice.GetDataRow(rowIndex);
                        // Rows whose QDR_RELATIONSITE is blank go through LoadDetail before their
                        // dates and stamps are overwritten.
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);                            
                        }

                        // The date is stored as the control's trimmed text, not as a DateTime. The
                        // detail editor date_QE_STARTDATE is set to the same text on every
                        // iteration, so afterwards it shows that value too.
                        row["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // UPDATETIME is a text stamp in yyyy-MM-dd HH:mm:ss form with a 24-hour
                        // clock. It is taken per row, so rows in one batch can differ by a second.
                        row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;                        
                    }
                }
                else
                {
                    // Any tab other than index 0 works on the overdue grid, with the same stamping
                    // as the first branch.
                    rowIndexs = this.gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowIndex in rowIndexs)
                    {
                        row = this.gv_OverDueQprice.GetDataRow(rowIndex);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }

                        row["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }

                // Plain assignment is enough here, because this is the first pass that can set the
                // flag.
                isUpdate = rowIndexs.Length > 0;
            }

            // The end-date pass runs after the start-date pass. A row selected for both gets its
            // LoadDetail check twice, and its update stamps are rewritten with the later time.
            if (ck_End.Checked)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rowIndexs = this.gv_UsingQprice.GetSelectedRows();
                    foreach (int rowIndex in rowIndexs)
                    {
                        row = this.gv_UsingQprice.GetDataRow(rowIndex);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        // The end date is likewise kept as trimmed text and mirrored into
                        // date_QE_ENDDATE.
                        row["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    rowIndexs = this.gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowIndex in  rowIndexs)
                    {
                        row = this.gv_OverDueQprice.GetDataRow(rowIndex);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        row["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // The OR keeps a true result from the start-date pass when this pass found no
                // selected rows.
                isUpdate = isUpdate || rowIndexs.Length > 0;
            }
            if (isUpdate)
            {
                // Only after a real change does the MDI parent switch this form's menu to the
                // update state.
                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                (this.MdiParent as BaseFrm).SetMenuStatus(FrmName, MenuStatus.update.ToString());
                // Both copy handlers apply the same lock on the use-site editor.
                ube_QE_USERSITENAME.Enabled = false;
            }

        }
        #endregion

        #region 复制报价
        /// <summary>
        /// Copies only the focused row of the active tab. ValitDataBox must pass first, and a null
        /// focused row makes the handler do nothing beyond that check.
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox()) { return; }

            DataTable dt;
            DataRow row, dr;
            string dispID;
            //数据库中交换码取值
            Dictionary<string, string> param;
            string getdata;
            DataSet ds;

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone gives an empty table with dt_usingResult's columns, so ImportRow below can
                // hold one copy without altering the source table.
                dt = dt_usingResult.Clone();
                row = this.gv_UsingQprice.GetFocusedDataRow();
                
                if (row != null)
                {
                    #region 获取交互码
                    // The relation row is built from dt_Disp's schema now but added to dt_Disp
                    // only after every check below passes. An early return therefore leaves
                    // dt_Disp unchanged.
                    dr = dt_Disp.NewRow();
                    dispID = string.Empty;
                    try
                    {
                        // Asks the server for the next value of the relation sequence. That value
                        // becomes both the new relation's QDR_ID and the copy's QDA_QDRID link.
                        param = new Dictionary<string, string>();
                        param.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        param.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        getdata = JsonConvertHelper.DicToTableJson(param, "TAB_SEQUENCE_QRY");
                        ds = HttpHelper.TransData(ServerName.INSTANCE, MethodName.qryTAB_SEQUENCE, getdata);
                        // A failed transfer, an empty result or any exception from the request
                        // shows an error box and returns. No copy is ever added without a sequence
                        // value.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            dispID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();                            
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch(Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dr["QDR_ID"] = dispID;
                    dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1"; //应用类型
                    #endregion  
                                
                    // The copy is dt.Rows[0] from here on; edits to it do not reach the focused
                    // grid row.
                    dt.ImportRow(row);                

                    DataRow[] loadRows = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");               

                    string name = row["QE_NAME"].ToString();
                    int len = name.Length;
                    // GetStrName receives the old name and its length. A result longer than 25
                    // characters stops the copy before anything is added to either table.
                    string NewName = GetStrName(name,len);
                    if (NewName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = NewName;
                    // indexCpoy is reset to 0 once a new name has been accepted.
                    indexCpoy = 0;
                
                    // QE_COPY_INDEX "1" and QE_OLD_ID holding the source's QE_ID mark the new row
                    // as a copy.
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = row["QE_ID"].ToString();

                    // The copy is relinked to the new relation, and the relation row takes the
                    // source's relation site name for display.
                    dt.Rows[0]["QDA_QDRID"] = dispID;  //关系
                    dr["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dr);
                    // Adding ItemArray creates a new row in dt_usingResult with Added state.
                    // MoveLast then moves the grid focus to its last row.
                    dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);

                    this.gv_UsingQprice.MoveLast();
                }
            }
            else
            {
                // The overdue tab repeats the same steps against dt_overResult and
                // gv_OverDueQprice.
                dt = dt_overResult.Clone();
                row = this.gv_OverDueQprice.GetFocusedDataRow();
                if (row != null)
                {
                    #region 获取交互码
                    dr = dt_Disp.NewRow();
                    dispID = string.Empty;
                    try
                    {
                        param = new Dictionary<string, string>();
                        param.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        param.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        getdata = JsonConvertHelper.DicToTableJson(param, "TAB_SEQUENCE_QRY");
                        ds = HttpHelper.TransData(ServerName.INSTANCE, MethodName.qryTAB_SEQUENCE, getdata);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            dispID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    dr["QDR_ID"] = dispID;
                    dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1"; //应用类型
                    #endregion  

                    dt.ImportRow(row);

                    DataRow[] loadRows = dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string name = row["QE_NAME"].ToString();
                    int len = name.Length;
                    string NewName = GetStrName(name, len);
                    if (NewName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = NewName;
                    indexCpoy = 0;
                
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = row["QE_ID"].ToString();

                    dt.Rows[0]["QDA_QDRID"] = dispID;  //关系
                    dr["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dr);
                    dt_overResult.Rows.Add(dt.Rows[0].ItemArray);

                    this.gv_OverDueQprice.MoveLast();
                }
            }
            // Reached with a null row only when the active grid had no focused data row. In that
            // case the formula rebind and menu change are skipped.
            if (row == null) { return; }
            // Formulas are rebound with argument 1 after a copy from either tab.
            BindFormulas(1);
            (this.MdiParent as BaseFrm).SetMenuStatus(FrmName, MenuStatus.copy.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }
        #endregion

        #region 批量复制
        /// <summary>
        /// Copies every selected row of the active tab, with one sequence value and one new
        /// relation row per copy. A failure ends the loop with break, so rows already copied stay
        /// added and the menu still moves to the copy state.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox()) { return; }

            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }

            int[] rowIndexs = null;
            DataTable dt;
            DataRow row, dr;
            string dispID;
            //数据库中交换码取值
            Dictionary<string, string> param;
            string getdata;
            DataSet ds;

            // Both tabs clone dt_usingResult's schema for the working table.
            dt = dt_usingResult.Clone();
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Selected rows are imported into dt first, so renaming and relinking work on the
                // imported rows, not the grid's own rows.
                rowIndexs = this.gv_UsingQprice.GetSelectedRows();
                foreach (int i in rowIndexs)
                {
                    row = this.gv_UsingQprice.GetDataRow(i);
                    dt.ImportRow(row);
                }
                foreach (DataRow roww in dt.Rows)
                {
                    #region 修改代码
                    // For rows not marked ISLOAD "1", the relation site name is filled in before
                    // copying. It comes from GetDispSite when the matching dt_Disp row is not in
                    // Added state, or from that row's DISPSITENAME when it is.
                    if (roww["ISLOAD"].ToString() != "1")
                    {
                        DataRow[] rowsw = dt_Disp.Select("QDR_ID='" + roww["QDA_QDRID"].ToString() + "'");
                        if (rowsw != null && rowsw.Length > 0)
                        {
                            if (rowsw[0].RowState != DataRowState.Added)
                            {
                                string dispSite1 = GetDispSite(roww["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(dispSite1))
                                {
                                    roww["QDR_RELATIONSITE"] = dispSite1;
                                    roww["ISLOAD"] = 1;
                                    // AcceptChanges on the imported row makes the filled site and
                                    // ISLOAD flag its current values; the source row in the grid
                                    // keeps its own state.
                                    roww.AcceptChanges();
                                };
                            }
                            else
                            {
                                // A relation row still in Added state is read locally instead of
                                // through GetDispSite.
                                roww["QDR_RELATIONSITE"] = rowsw[0]["DISPSITENAME"].ToString();
                            }
                        }
                    }
                    #endregion
                    #region 为dt添加行
                    // Same sequence request as the single copy, repeated per row. Here the failure
                    // box uses the Information icon, and break ends the whole loop.
                    dr = dt_Disp.NewRow();
                    dispID = string.Empty;
                    try
                    {
                        param = new Dictionary<string, string>();
                        param.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        param.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        getdata = JsonConvertHelper.DicToTableJson(param, "TAB_SEQUENCE_QRY");
                        ds = HttpHelper.TransData(ServerName.INSTANCE, MethodName.qryTAB_SEQUENCE, getdata);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            dispID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    dr["QDR_ID"] = dispID;
                    dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1"; //应用类型
                    #endregion

                    string name = roww["QE_NAME"].ToString();
                    int len = name.Length;
                    string NewName = GetStrName(name, len);
                    // An over-long name stops the loop at this row; copies made for earlier rows
                    // remain in the tables.
                    if (NewName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    roww["QE_NAME"] = NewName;
                    indexCpoy = 0;

                    DataRow[] loadRows = dt_Disp.Select(" QDR_ID='" + roww["QDA_QDRID"].ToString() + "'");
                    

                    // The copy points at the new relation, and the relation row shows the site
                    // name resolved above.
                    roww["QDA_QDRID"] = dispID;
                    dr["DISPSITENAME"] = roww["QDR_RELATIONSITE"];
                    roww["QE_OLD_ID"] = roww["QE_ID"].ToString();
                    roww["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(dr);
                    // roww.ItemArray creates a new Added row in dt_usingResult, so roww itself
                    // stays in dt.
                    dt_usingResult.Rows.Add(roww.ItemArray);
                }
                // Sorting is cleared before MoveLast, so the move follows table order rather than
                // a sorted position.
                this.gv_UsingQprice.ClearSorting();
                this.gv_UsingQprice.MoveLast();
            }
            else
            {
                rowIndexs = this.gv_OverDueQprice.GetSelectedRows();
                foreach (int i in rowIndexs)
                {
                    row = this.gv_OverDueQprice.GetDataRow(i);
                    dt.ImportRow(row);
                }
                foreach (DataRow roww in dt.Rows)
                {
                     #region 为dt添加行
                    dr = dt_Disp.NewRow();
                    dispID = string.Empty;
                    try
                    {
                        param = new Dictionary<string, string>();
                        param.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        param.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        getdata = JsonConvertHelper.DicToTableJson(param, "TAB_SEQUENCE_QRY");
                        ds = HttpHelper.TransData(ServerName.INSTANCE, MethodName.qryTAB_SEQUENCE, getdata);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            dispID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    dr["QDR_ID"] = dispID;
                    dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["QDR_FEETYPE"] = strFeeType;
                    dr["QDR_RELATIONID"] = "1"; //应用类型
                    #endregion

                    string name = roww["QE_NAME"].ToString();
                    int len = name.Length;
                    string NewName = GetStrName(name, len);
                    if (NewName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    roww["QE_NAME"] = NewName;
                    indexCpoy = 0;

                    // The old relation row is looked up before QDA_QDRID is replaced. If there is
                    // no match, the copy keeps its QDR_RELATIONSITE and the relation row's
                    // DISPSITENAME stays unset.
                    DataRow[] loadRows = dt_Disp.Select(" QDR_ID='" + roww["QDA_QDRID"].ToString() + "'");
                    roww["QDA_QDRID"] = dispID;
                    if (loadRows != null && loadRows.Length > 0)
                    {
                        roww["QDR_RELATIONSITE"] = loadRows[0]["DISPSITENAME"];
                        dr["DISPSITENAME"] = loadRows[0]["DISPSITENAME"];
                    }
                    
                    roww["QE_OLD_ID"] = roww["QE_ID"].ToString();
                    roww["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(dr);
                    dt_overResult.Rows.Add(roww.ItemArray);
                }
                this.gv_OverDueQprice.MoveLast();
            }
            // Runs even when the loop stopped early or nothing was selected.
            BindFormulas(1);
            (this.MdiParent as BaseFrm).SetMenuStatus(FrmName, MenuStatus.copy.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }
        #endregion 

        #region 查询报价体系 相关方法
        /// <summary>
        /// 查询报价体系
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // FrmSelectPrice receives the tab's current table, a tab key ("using" or "over"), the
            // fee type and the last filter dictionary.
            FrmSelectPrice frm;
            DataSet ds;
            List<string> clearFieldList;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                frm = new FrmSelectPrice(this.dt_usingResult, "using", this.strFeeType,dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                // flag 0 only rebinds the grid through BindGridData. It returns before the table
                // swap, the dicSelect update, the formula rebind and Dispose.
                if (frm.flag == 0)
                {
                    BindGridData();
                    return;
                }
                ds = frm.ds_price;

                // A non-empty result replaces dt_usingResult outright. Columns this form's code
                // fills later, such as QDR_RELATIONSITE and ISLOAD, are added before
                // OfferHelper.DtClone is called with QE_STARTUP in its field list.
                if (Utility.GetRowCount(ds) > 0)
                {
                    dt_usingResult = ds.Tables[0];
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("ISLOAD");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    clearFieldList = new List<string>();                    
                    clearFieldList.Add("QE_STARTUP");
                    dt_usingResult = OfferHelper.DtClone(dt_usingResult, clearFieldList);

                    // The binding source's filter is removed before the new table is bound. A
                    // single-row result has its detail loaded at once through LoadDetail(row, 1).
                    curDataSource1.RemoveFilter();
                    if (Utility.GetRowCount(dt_usingResult) == 1)
                    {
                        LoadDetail(dt_usingResult.Rows[0], 1);
                    }
                    curDataSource1.DataSource = dt_usingResult;
                    // AcceptChanges marks the loaded rows Unchanged, so only later edits and
                    // copies count as changes.
                    dt_usingResult.AcceptChanges();
                }
                else
                {
                    // An empty result unbinds the grid and clears the formula table, while
                    // dt_usingResult keeps its previous rows.
                    this.gc_UsingQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                // The dialog's filter dictionary is kept and passed to the next FrmSelectPrice.
                dicSelect = frm.dicSelect;
                // BindFormulas gets 0 after a select on the first tab and 1 after one on the
                // other.
                BindFormulas(0);
                frm.Dispose();
            }
            else
            {
                // Same flow for the overdue tab, using the key "over", curDataSource2 and
                // gc_OverDueQprice.
                frm = new FrmSelectPrice(this.dt_overResult, "over", this.strFeeType,dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)
                {
                    BindGridData();
                    return;
                }
                ds = frm.ds_price;

                if (Utility.GetRowCount(ds) > 0)
                {
                    dt_overResult = ds.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    clearFieldList = new List<string>();
                    clearFieldList.Add("QE_STARTUP");
                    dt_overResult = OfferHelper.DtClone(dt_overResult, clearFieldList);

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
                    this.gc_OverDueQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                dicSelect = frm.dicSelect;
                BindFormulas(1);
                frm.Dispose();
            }
        }
        #endregion


    }
}
