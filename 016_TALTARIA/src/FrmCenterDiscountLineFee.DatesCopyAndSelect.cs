/*
 * Implements four button actions on the discount line fee form: batch setting the start and end
 * dates of selected quotes, copying the focused quote or every selected quote, and importing
 * quotes through a selection dialog. Every action works on one of two grids chosen by
 * tabInfo.SelectedTabPageIndex: index 0 uses gv_UsingQprice, dt_usingResult and curDataSource1,
 * and any other index uses gv_OverDueQprice, dt_overResult and curDataSource2. Each copy also gets
 * a new row in the shared dt_Disp table, keyed by a server sequence value that is written into the
 * copy's QDA_QDRID. After dates change or copies are made, the parent MDI form's menu status is
 * set to Save or Copy and ube_QE_USERSITENAME is disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmCenterDiscountLineFee : BaseFrm
    {
        //批量修改启用时间
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Only OK continues; Cancel or closing the box returns before any row is touched.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }

            // blSave is true when either date pass found at least one selected row, and it alone
            // decides whether the success message and the Save menu state appear.
            bool blSave = false;
            int[] intRows = null;
            // The start date pass and the end date pass run independently. With both boxes
            // checked, each selected row gets both dates and is stamped twice, and LoadDetail can
            // run twice for a row whose QDR_RELATIONSITE is still blank.
            if (ck_Enable.Checked)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    intRows = gv_UsingQprice.GetSelectedRows();
                    foreach (int rowIndex in intRows)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(rowIndex);
                        // Rows whose QDR_RELATIONSITE is empty or whitespace go through LoadDetail
                        // before their columns are overwritten.
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        // The column receives the trimmed text of date_Start, not a DateTime, so
                        // it holds whatever the editor displays. The detail editor
                        // date_QE_STARTDATE is set to the same text on every pass.
                        row["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // Each row is stamped with the local clock in "yyyy-MM-dd HH:mm:ss" at the
                        // moment it is edited, so rows in one batch can differ by a second.
                        row["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    intRows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowIndex in intRows)
                    {
                        DataRow row = gv_OverDueQprice.GetDataRow(rowIndex);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        row["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }

                // With zero selected rows the loop does nothing and blSave stays false, so no
                // message is shown.
                blSave = intRows.Length > 0;
            }

            // If neither checkbox is checked, blSave stays false and the method ends silently
            // after the confirmation.
            if (ck_End.Checked)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    intRows = gv_UsingQprice.GetSelectedRows();
                    foreach (int rowIndex in intRows)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(rowIndex);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        row["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    intRows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowIndex in intRows)
                    {
                        DataRow row = gv_OverDueQprice.GetDataRow(rowIndex);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        row["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // The OR keeps a true result from the start pass. For example, with 3 rows
                // selected and both boxes checked, both passes give true; with only the end box
                // checked and 0 rows selected, the result is false.
                blSave = blSave || intRows.Length > 0;
            }

            if (blSave)
            {
                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);

                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Save.ToString());
                //报价使用科室不可修改
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        //单个复制
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox has to pass before anything is copied; a failure returns here with no
            // change.
            if (!ValitDataBox())
            {
                return;
            }

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone gives an empty table with the same schema. The ImportRow below makes the
                // focused row its only row, so Rows[0] is a copy, and the name and id edits never
                // touch the grid's source row.
                DataTable dt_Using = dt_usingResult.Clone();
                DataRow useRow = gv_UsingQprice.GetFocusedDataRow();
                if (useRow != null)
                {
                    // The new dt_Disp row stays detached until it is added below after every check
                    // passes, so each early return leaves dt_Disp unchanged.
                    DataRow row = dt_Disp.NewRow();
                    string relationid = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicParams = new Dictionary<string, string>();
                        dicParams.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");//要查询序列的表名
                        dicParams.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");//要查询序列的名称
                        string ds_json = JsonConvertHelper.DicToTableJson(dicParams, "TAB_SEQUENCE_QRY");
                        // Asks the fee service for the next value of the sequence named for
                        // T_FINANCE_DISPRELATION, and takes SEQUENCE_VALUE from the first row. A
                        // failed transfer, an empty result or an exception shows an error and
                        // returns before any table changes.
                        DataSet ds = HttpHelper.TransData(ServerName.FeeCommonSerice, MethodName.qryTAB_SEQUENCE, ds_json);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            relationid = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // QDR_ID ties this relation row to the copy, whose QDA_QDRID gets the same
                    // relationid further down. The use site name comes from the
                    // ube_QE_USERSITENAME text, and its code comes from the current user's site.
                    row["QDR_ID"] = relationid;
                    row["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    row["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    row["QDR_FEETYPE"] = strFeeType;
                    row["QDR_RELATIONID"] = "1";

                    dt_Using.ImportRow(useRow);
                    DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dt_Using.Rows[0]["QDA_QDRID"].ToString() + "'");

                    //名称+复制
                    string Name = useRow["QE_NAME"].ToString();
                    var length = Name.Length;
                    // GetStrName builds the new name from the source name and its length. A result
                    // longer than 100 characters cancels the copy with a message, and the sequence
                    // value already fetched is left unused.
                    string copyress = GetStrName(Name, length);
                    if (copyress.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt_Using.Rows[0]["QE_NAME"] = copyress;
                    // indexCpoy is reset to 0 after each name is built.
                    indexCpoy = 0;
                    //还在复制状态下
                    dt_Using.Rows[0]["QE_COPY_INDEX"] = "1";
                    //来自于哪个报价表的
                    dt_Using.Rows[0]["QE_OLD_ID"] = useRow["QE_ID"].ToString();
                    dt_Using.Rows[0]["QDA_QDRID"] = relationid;

                    // The relation row's DISPSITENAME is taken from the source's QDR_RELATIONSITE,
                    // which may be blank if it was never loaded.
                    row["DISPSITENAME"] = dt_Using.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(row);
                    // Adding the ItemArray creates a separate row in dt_usingResult in the Added
                    // state, and MoveLast then moves the grid focus to the last row.
                    dt_usingResult.Rows.Add(dt_Using.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();

                }
                else { return; }


            }
            else
            {
                // Mirrors the using branch for the overdue grid, with the copy added to
                // dt_overResult.
                DataTable dt_Over = dt_overResult.Clone();
                DataRow overRow = gv_OverDueQprice.GetFocusedDataRow();
                if (overRow != null)
                {
                    DataRow row = dt_Disp.NewRow();
                    string relationid = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicParams = new Dictionary<string, string>();
                        dicParams.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");//要查询序列的表名
                        dicParams.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");//要查询序列的名称
                        string ds_json = JsonConvertHelper.DicToTableJson(dicParams, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FeeCommonSerice, MethodName.qryTAB_SEQUENCE, ds_json);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            relationid = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    row["QDR_ID"] = relationid;
                    row["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    row["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    row["QDR_FEETYPE"] = strFeeType;
                    row["QDR_RELATIONID"] = "1";

                    dt_Over.ImportRow(overRow);
                    DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dt_Over.Rows[0]["QDA_QDRID"].ToString() + "'");



                    //名称+复制
                    string Name = overRow["QE_NAME"].ToString();
                    var length = Name.Length;
                    string copyress = GetStrName(Name, length);
                    if (copyress.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt_Over.Rows[0]["QE_NAME"] = copyress;
                    indexCpoy = 0;
                    //还在复制状态下
                    dt_Over.Rows[0]["QE_COPY_INDEX"] = "1";
                    //来自于哪个报价表的
                    dt_Over.Rows[0]["QE_OLD_ID"] = overRow["QE_ID"].ToString();

                    dt_Over.Rows[0]["QDA_QDRID"] = relationid;
                    row["DISPSITENAME"] = dt_Over.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(row);

                    dt_overResult.Rows.Add(dt_Over.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }

            // Runs only after a copy was added, because every failure path above returns first.
            // The argument is 1 on both tabs.
            BindFormulas(1);
            //还未保存
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Copy.ToString());
            //报价使用科室不可修改
            ube_QE_USERSITENAME.Enabled = false;
        }

        //批量复制
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // The same validation as the single copy, run before the confirmation is shown.
            if (!ValitDataBox())
            {
                return;
            }

            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                int[] intRows = null;

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    intRows = gv_UsingQprice.GetSelectedRows();
                    // The selected rows are imported into a clone, so the renaming and id changes
                    // below apply to the copies and not to the rows shown in the grid.
                    DataTable dt_Using = dt_usingResult.Clone();
                    //挑选
                    foreach (int rowIndex in intRows)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(rowIndex);
                        dt_Using.ImportRow(row);
                    }

                    // Each copied row makes its own sequence request, so N selected rows cost N
                    // server calls.
                    foreach (DataRow row in dt_Using.Rows)
                    {
                        //未加载的数据显示对应科室
                        if (row["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] rlDispSite = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                            if (rlDispSite != null && rlDispSite.Length > 0)
                            {
                                if (rlDispSite[0].RowState != DataRowState.Added)
                                {
                                    string dspSite = GetDispSite(row["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(dspSite))
                                    {
                                        row["QDR_RELATIONSITE"] = dspSite;
                                        row["ISLOAD"] = 1;
                                        // AcceptChanges affects only this clone row. The row added
                                        // to dt_usingResult from its ItemArray is still a new
                                        // Added row.
                                        row.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    row["QDR_RELATIONSITE"] = rlDispSite[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }


                        DataRow dspRow = dt_Disp.NewRow();
                        string relationid = string.Empty;
                        try
                        {
                            Dictionary<string, string> dicParams = new Dictionary<string, string>();
                            dicParams.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");//要查询序列的表名
                            dicParams.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");//要查询序列的名称
                            string ds_json = JsonConvertHelper.DicToTableJson(dicParams, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.FeeCommonSerice, MethodName.qryTAB_SEQUENCE, ds_json);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                relationid = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // break ends the whole loop, not just this row. For example, with
                                // 5 rows selected and a failure on the third, 2 copies are kept,
                                // and the sorting, focus, BindFormulas and Copy menu steps after
                                // the loop still run.
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        dspRow["QDR_ID"] = relationid;
                        dspRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dspRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dspRow["QDR_FEETYPE"] = strFeeType;
                        dspRow["QDR_RELATIONID"] = "1";

                        //名称+复制
                        string Name = row["QE_NAME"].ToString();
                        var length = Name.Length;
                        string copyress = GetStrName(Name, length);
                        // An over-long name also ends the loop with break, so copies made before
                        // it stay and the remaining selected rows are skipped.
                        if (copyress.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        row["QE_NAME"] = copyress;
                        indexCpoy = 0;

                        // The lookup uses the old QDA_QDRID, read before the next line replaces it
                        // with the new relationid.
                        DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");

                        row["QDA_QDRID"] = relationid;

                        // DISPSITENAME takes QDR_RELATIONSITE after the load step above, so a site
                        // filled from GetDispSite or from an added relation row carries over.
                        dspRow["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                        //还在复制状态下
                        row["QE_OLD_ID"] = row["QE_ID"].ToString();
                        row["QE_COPY_INDEX"] = "1";
                        
                        dt_Disp.Rows.Add(dspRow);
                        dt_usingResult.Rows.Add(row.ItemArray);
                    }
                    // Sorting is cleared before MoveLast on this tab only.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    intRows = gv_OverDueQprice.GetSelectedRows();
                    DataTable dt_Over = dt_usingResult.Clone();
                    //挑选
                    foreach (int rowIndex in intRows)
                    {
                        DataRow row = gv_OverDueQprice.GetDataRow(rowIndex);
                        dt_Over.ImportRow(row);
                    }
                    // Unlike the using tab, there is no ISLOAD or GetDispSite step here; the site
                    // comes only from a dt_Disp row that matches the old QDA_QDRID.
                    foreach (DataRow row in dt_Over.Rows)
                    {
                        DataRow dspRow = dt_Disp.NewRow();
                        string relationid = string.Empty;
                        try
                        {
                            Dictionary<string, string> dicParams = new Dictionary<string, string>();
                            dicParams.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");//要查询序列的表名
                            dicParams.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");//要查询序列的名称
                            string ds_json = JsonConvertHelper.DicToTableJson(dicParams, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.FeeCommonSerice, MethodName.qryTAB_SEQUENCE, ds_json);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                relationid = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        dspRow["QDR_ID"] = relationid;
                        dspRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dspRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dspRow["QDR_FEETYPE"] = strFeeType;
                        dspRow["QDR_RELATIONID"] = "1";

                        //名称+复制
                        string Name = row["QE_NAME"].ToString();
                        var length = Name.Length;
                        string copyress = GetStrName(Name, length);
                        if (copyress.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        row["QE_NAME"] = copyress;
                        indexCpoy = 0;

                        DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");

                        row["QDA_QDRID"] = relationid;
                        // When no relation row matches, QDR_RELATIONSITE keeps the imported value
                        // and the new relation row's DISPSITENAME stays unset.
                        if (drDisp != null && drDisp.Length > 0)
                        {
                            row["QDR_RELATIONSITE"] = drDisp[0]["DISPSITENAME"];
                            dspRow["DISPSITENAME"] = drDisp[0]["DISPSITENAME"];
                        }

                        //还在复制状态下
                        row["QE_OLD_ID"] = row["QE_ID"].ToString();
                        row["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(dspRow);
                        dt_overResult.Rows.Add(row.ItemArray);
                    }
                    gv_OverDueQprice.MoveLast();
                }

                // Runs after the loop even when it stopped early, so the Copy menu state is set
                // even when no row was copied.
                BindFormulas(1);
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Copy.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        //引入
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Opens the modal picker with the current table, the "using" mode, strFeeType and
                // the saved dicSelect.
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                // A non-zero flag means the dialog produced a result; otherwise BindGridData
                // reloads the grid.
                if (frm.flag != 0)
                {
                    DataSet result = frm.ds_price;
                    if (Utility.GetRowCount(result) > 0)
                    {
                        // The returned table replaces dt_usingResult, and form-side columns are
                        // added as string columns. Columns.Add throws if the returned table
                        // already has any of these names.
                        dt_usingResult = result.Tables[0];
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        List<string> depField = new List<string>();
                        depField.Add("QE_STARTUP");
                        // The widened table is passed to OfferHelper.DtClone together with the
                        // QE_STARTUP field list, and its result becomes dt_usingResult.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, depField);
                        // The filter is cleared before the new table is bound.
                        curDataSource1.RemoveFilter();
                        // A single returned row is loaded straight into the detail editors through
                        // LoadDetail with mode 1.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges marks every imported row Unchanged, so only rows edited or
                        // copied afterwards count as changes.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result clears the grid binding and the formula rows.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // dicSelect is kept and passed back to the picker the next time it opens.
                    dicSelect = frm.dicSelect;
                    // The using tab binds formulas with 0 here, while the overdue branch uses 1.
                    BindFormulas(0);
                }
                else
                {
                    BindGridData();
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after its results are read.
                frm.Dispose();
            }
            else
            {
                // Same flow for the overdue tab, with the "over" mode, dt_overResult and
                // curDataSource2.
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag != 0)
                {
                    DataSet result = frm.ds_price;
                    if (Utility.GetRowCount(result) > 0)
                    {
                        dt_overResult = result.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> depField = new List<string>();
                        depField.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, depField);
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
                        // An empty result clears the overdue grid binding and the formula rows.
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    dicSelect = frm.dicSelect;
                    BindFormulas(1);
                }
                else
                {
                    BindGridData();
                }
                frm.Dispose();
            }
        }
    }
}
