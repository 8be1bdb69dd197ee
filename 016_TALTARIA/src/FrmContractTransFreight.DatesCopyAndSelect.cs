/*
 * Implements four button handlers that work on whichever quote grid the selected tab shows. Page 0
 * uses gv_UsingQprice backed by dt_usingResult, and any other page uses gv_OverDueQprice backed by
 * dt_overResult. One handler writes start and/or end dates plus the current user's update fields
 * onto the selected rows. Two handlers duplicate quotes: each copy gets a fresh sequence value
 * from the BASE_INFO server, which links the new row to a new dt_Disp relation row. The last
 * handler replaces the tab's table with the result of a modal FrmSelectPrice dialog and then
 * rebinds formulas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
namespace TALTARIA
{
    public partial class FrmContractTransFreight : BaseFrm
    {
        /// <summary>
        /// Runs only after the user confirms with OK. When ck_Enable is ticked, the trimmed
        /// date_Start text goes into QE_STARTDATE; when ck_End is ticked, the trimmed date_End text
        /// goes into QE_ENDDATE. Both can apply in one click, each to every selected row of the
        /// current tab's grid. Dates are stored as text, and the changes stay in memory because
        /// nothing is saved here.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool isModify = false;
                // If neither checkbox is ticked, rows stays null and isModify stays false, so no
                // message appears.
                int[] rows = null;

                if (ck_Enable.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        // GetSelectedRows returns grid row handles, and GetDataRow maps each
                        // handle to its DataRow, so the edits land in dt_usingResult itself.
                        rows = gv_UsingQprice.GetSelectedRows();
                        foreach (int rowindex in rows)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(rowindex);
                            //detail没有load进来
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                // An empty QDR_RELATIONSITE is taken to mean the row's detail is
                                // not loaded yet, so LoadDetail runs before the new date is
                                // written.
                                LoadDetail(dr);
                            }

                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            // The date_QE_STARTDATE editor is set on every pass of the loop, so
                            // after the loop it shows the same text that was written to the rows.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();

                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // Each row gets its own local timestamp as text, for example
                            // 2024-03-05 14:07:09 in 24-hour form.
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }

                    }
                    else
                    {
                        // Every tab other than index 0 edits the overdue grid the same way.
                        rows = gv_OverDueQprice.GetSelectedRows();
                        foreach (int rowindex in rows)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(rowindex);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }

                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();

                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }

                    }
                    // This is true when at least one row was selected, for example 3 selected
                    // handles give Length 3.
                    isModify = rows.Length > 0;
                }

                if (ck_End.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        // rows is fetched again here, so the end-date pass sees the current
                        // selection, not the array from the start-date pass.
                        rows = gv_UsingQprice.GetSelectedRows();

                        foreach (int rowindex in rows)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(rowindex);
                            //detail没有load进来
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }

                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();

                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        rows = gv_OverDueQprice.GetSelectedRows();

                        foreach (int rowindex in rows)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(rowindex);
                            //detail没有load进来
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }

                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();

                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }

                    }
                    // The OR keeps a start-date success even though rows was reassigned, so either
                    // pass having rows is enough for the message.
                    isModify = isModify || rows.Length > 0;
                }

                if (isModify)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                
            }
        }

        /// <summary>
        /// 复制单条
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            //判断是否保存的对象是否合法
            if (!ValitDataBox())
            {
                // If ValitDataBox fails, nothing is copied and no server call is made.
                return;
            }

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema, so cloneTable is empty until ImportRow adds the
                // one row that later code reaches as Rows[0].
                DataTable cloneTable = dt_usingResult.Clone();
                // Only the focused row is copied here; the multi-row selection is ignored.
                DataRow row = gv_UsingQprice.GetFocusedDataRow();
                if (row != null)
                {
                    // relationrow is created but only added to dt_Disp after every check passes,
                    // so an early return drops it.
                    DataRow relationrow = dt_Disp.NewRow();
                    string freesequence_qdrid = string.Empty;
                    //取QDID
                    try
                    {
                        Dictionary<string, string> Businessdic = new Dictionary<string, string>();
                        Businessdic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        Businessdic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string stuBusiness = JsonConvertHelper.DicToTableJson(Businessdic, "TAB_SEQUENCE_QRY");
                        // Asks the BASE_INFO service for the next value of the named sequence; the
                        // request is JSON built from the dictionary under the TAB_SEQUENCE_QRY
                        // name.
                        DataSet result = HttpHelper.TransData(ServerName.BASE_INFO, MethodName.qryTAB_SEQUENCE, stuBusiness);
                        //返回没有错误
                        if (Utility.IsTranOK(result) && Utility.GetRowCount(result) > 0)
                        {
                            // The first row's SEQUENCE_VALUE becomes both the relation row's
                            // QDR_ID and the copy's QDA_QDRID, which is what links the two.
                            freesequence_qdrid = result.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // A failed call or an empty result stops the copy before any table is
                            // changed.
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception from the request is handled the same way: a message, then
                        // return with nothing changed.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    relationrow["QDR_ID"] = freesequence_qdrid;
                    relationrow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    relationrow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    relationrow["QDR_FEETYPE"] = strFeeType;
                    relationrow["QDR_RELATIONID"] = "1"; //代表生效

                    // ImportRow brings in the source row's values, so the copy starts identical to
                    // the focused quote.
                    cloneTable.ImportRow(row);

                    string oldName = row["QE_NAME"].ToString();
                    int length = oldName.Length;
                    // GetStrName builds the copy's name from the old name and its length.
                    string qE_NAME = GetStrName(oldName, length);
                  
                    // A result of 26 or more characters aborts the copy, after the sequence value
                    // has already been fetched.
                    if (qE_NAME.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    cloneTable.Rows[0]["QE_NAME"] = qE_NAME;

                    // Resets the form-level indexCpoy counter to 0 on each single copy.
                    indexCpoy = 0;
                    // QE_COPY_INDEX "1" and QE_OLD_ID set to the source's QE_ID mark the row as a
                    // copy and record where it came from.
                    cloneTable.Rows[0]["QE_COPY_INDEX"] = "1";
                    cloneTable.Rows[0]["QE_OLD_ID"] = row["QE_ID"].ToString();
                    cloneTable.Rows[0]["QDA_QDRID"] = freesequence_qdrid;

                    // The relation row's DISPSITENAME is taken from the copy's QDR_RELATIONSITE,
                    // which is empty if the source's detail was never loaded.
                    relationrow["DISPSITENAME"] = cloneTable.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(relationrow);
                    // Adding through ItemArray creates a new row in dt_usingResult in the Added
                    // state, separate from the row in cloneTable.
                    dt_usingResult.Rows.Add(cloneTable.Rows[0].ItemArray);

                    // MoveLast focuses the grid's last row; no sorting is cleared first.
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // The overdue tab repeats the same steps against dt_overResult and
                // gv_OverDueQprice.
                DataTable cloneTable = dt_overResult.Clone();
                DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                if (row != null)
                {
                    DataRow relationrow = dt_Disp.NewRow();
                    string freesequence_qdrid = string.Empty;
                    //取QDID
                    try
                    {
                        Dictionary<string, string> Businessdic = new Dictionary<string, string>();
                        Businessdic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        Businessdic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string stuBusiness = JsonConvertHelper.DicToTableJson(Businessdic, "TAB_SEQUENCE_QRY");
                        DataSet result = HttpHelper.TransData(ServerName.BASE_INFO, MethodName.qryTAB_SEQUENCE, stuBusiness);
                        //返回没有错误
                        if (Utility.IsTranOK(result) && Utility.GetRowCount(result) > 0)
                        {
                            freesequence_qdrid = result.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    relationrow["QDR_ID"] = freesequence_qdrid;
                    relationrow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    relationrow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    relationrow["QDR_FEETYPE"] = strFeeType;
                    relationrow["QDR_RELATIONID"] = "1"; //代表生效

                    cloneTable.ImportRow(row);
                   
                    string oldName = row["QE_NAME"].ToString();
                    int length = oldName.Length;
                    string qE_NAME = GetStrName(oldName, length);

                    if (qE_NAME.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    cloneTable.Rows[0]["QE_NAME"] = qE_NAME;

                    indexCpoy = 0;
                    cloneTable.Rows[0]["QE_COPY_INDEX"] = "1";
                    cloneTable.Rows[0]["QE_OLD_ID"] = row["QE_ID"].ToString();
                    cloneTable.Rows[0]["QDA_QDRID"] = freesequence_qdrid;

                    relationrow["DISPSITENAME"] = cloneTable.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(relationrow);
                    // The copy goes into dt_overResult, while its relation row still goes into the
                    // shared dt_Disp.
                    dt_overResult.Rows.Add(cloneTable.Rows[0].ItemArray);

                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
          
            // BindFormulas(1) runs after a copy from either tab.
            BindFormulas(1);

            (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Add.ToString());
            // The use-site editor is disabled after a copy, so the QDR_USESITE written into
            // relation rows cannot change until something re-enables it.
            ube_QE_USERSITENAME.Enabled = false;
        }
        /// <summary>
        /// 批量复制
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            //判断是否保存的对象是否合法
            if (!ValitDataBox())
            {
                return;
            }
             // Nothing happens unless the user answers OK.
             DialogResult result=XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
             if (result == DialogResult.OK)
            {
                int[] myindex = null;
                // The schema comes from dt_usingResult for both tabs; the imported rows are
                // detached copies, so later edits never touch the originals.
                DataTable cloneTable = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    myindex = gv_UsingQprice.GetSelectedRows();
                    foreach (int rowindex in myindex)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(rowindex);
                        cloneTable.ImportRow(row);
                    }
                    foreach (DataRow row in cloneTable.Rows)
                    {


                        // When ISLOAD is not "1", the code looks in dt_Disp for the relation row
                        // whose QDR_ID equals this row's QDA_QDRID. Single quotes are doubled so
                        // the Select filter stays valid, for example O'B becomes O''B.
                        if (row["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] disprow = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                            if (disprow != null && disprow.Length > 0)
                            {
                                // If the relation row is not newly Added, GetDispSite supplies the
                                // site. A non-empty result is stored, ISLOAD becomes 1, and the
                                // clone row is accepted.
                                if (disprow[0].RowState != DataRowState.Added)
                                {
                                    string depsite = GetDispSite(row["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(depsite))
                                    {
                                        row["QDR_RELATIONSITE"] = depsite;
                                        row["ISLOAD"] = 1;
                                        row.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    // If the relation row was added in this session, for example
                                    // by an earlier copy, its DISPSITENAME is used directly.
                                    row["QDR_RELATIONSITE"] = disprow[0]["DISPSITENAME"].ToString();
                                }
                            }


                        }

                        DataRow relationrow = dt_Disp.NewRow();
                        string freesequence_qdrid = string.Empty;
                        //取QDID
                        try
                        {
                            Dictionary<string, string> Businessdic = new Dictionary<string, string>();
                            Businessdic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            Businessdic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string stuBusiness = JsonConvertHelper.DicToTableJson(Businessdic, "TAB_SEQUENCE_QRY");
                            DataSet dsSequence = HttpHelper.TransData(ServerName.BASE_INFO, MethodName.qryTAB_SEQUENCE, stuBusiness);
                            //返回没有错误
                            if (Utility.IsTranOK(dsSequence) && Utility.GetRowCount(dsSequence) > 0)
                            {
                                freesequence_qdrid = dsSequence.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // A break stops the remaining rows. Copies already added stay, and
                                // BindFormulas and the menu change after the loop still run.
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        relationrow["QDR_ID"] = freesequence_qdrid;
                        relationrow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        relationrow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        relationrow["QDR_FEETYPE"] = strFeeType;
                        relationrow["QDR_RELATIONID"] = "1"; //代表生效

                        string oldName = row["QE_NAME"].ToString();
                        int length = oldName.Length;
                        // The same 25-character limit applies to each name. Exceeding it also
                        // breaks the loop and keeps the earlier copies, so with 5 rows selected, a
                        // failure on the third leaves two copies.
                        string qE_NAME = GetStrName(oldName, length);

                        if (qE_NAME.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        row["QE_NAME"] = qE_NAME;
                       

                        //新复制的都为1

                        indexCpoy = 0;

                        // QDA_QDRID is overwritten only after the lookup above has used the
                        // source's id.
                        row["QDA_QDRID"] = freesequence_qdrid;
                        relationrow["DISPSITENAME"] = row["QDR_RELATIONSITE"];

                        // cloneTable's QE_ID still holds the source id, so QE_OLD_ID points back
                        // to the original quote.
                        row["QE_OLD_ID"] = row["QE_ID"].ToString();
                        row["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(relationrow);
                        // Adding through ItemArray gives dt_usingResult a new Added row regardless
                        // of the clone row's state.
                        dt_usingResult.Rows.Add(row.ItemArray);
                    }

                    // Sorting is cleared first so the appended copies sit at the end and MoveLast
                    // lands on them.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    myindex = gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowindex in myindex)
                    {
                        DataRow row = gv_OverDueQprice.GetDataRow(rowindex);
                        cloneTable.ImportRow(row);
                    }
                    // The overdue branch skips the ISLOAD/GetDispSite step and takes the site only
                    // from dt_Disp.
                    foreach (DataRow row in cloneTable.Rows)
                    {
                        DataRow relationrow = dt_Disp.NewRow();
                        string freesequence_qdrid = string.Empty;
                        //取QDID
                        try
                        {
                            Dictionary<string, string> Businessdic = new Dictionary<string, string>();
                            Businessdic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            Businessdic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string stuBusiness = JsonConvertHelper.DicToTableJson(Businessdic, "TAB_SEQUENCE_QRY");
                            DataSet dsSequence = HttpHelper.TransData(ServerName.BASE_INFO, MethodName.qryTAB_SEQUENCE, stuBusiness);
                            //返回没有错误
                            if (Utility.IsTranOK(dsSequence) && Utility.GetRowCount(dsSequence) > 0)
                            {
                                freesequence_qdrid = dsSequence.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        relationrow["QDR_ID"] = freesequence_qdrid;
                        relationrow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        relationrow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        relationrow["QDR_FEETYPE"] = strFeeType;
                        relationrow["QDR_RELATIONID"] = "1"; //代表生效

                        string oldName = row["QE_NAME"].ToString();
                        int length = oldName.Length;
                        string qE_NAME = GetStrName(oldName, length);

                        if (qE_NAME.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        row["QE_NAME"] = qE_NAME;
                        //新复制的都为1

                        indexCpoy = 0;

                        // This lookup must run before the next line replaces QDA_QDRID, because it
                        // searches by the source's relation id.
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        row["QDA_QDRID"] = freesequence_qdrid;

                        // With no match, QDR_RELATIONSITE keeps its imported value and the new
                        // relation row's DISPSITENAME is left unset.
                        if (rows != null && rows.Length > 0)
                        {
                            row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"];
                            relationrow["DISPSITENAME"] = rows[0]["DISPSITENAME"];
                        }
                        row["QE_OLD_ID"] = row["QE_ID"].ToString();
                        row["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(relationrow);
                        // Each copy goes into dt_overResult, and its relation row goes into
                        // dt_Disp just before it.
                        dt_overResult.Rows.Add(row.ItemArray);
                    }

                    gv_OverDueQprice.MoveLast();
                }
                // This runs after both branches, including after a loop cut short by break.
                BindFormulas(1);

                (this.MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Add.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }
        /// <summary>
        /// 选择报价界面
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // Opens FrmSelectPrice with the tab's current table, a mode string ("using" or
            // "over"), the fee type and dicSelect. ShowDialog blocks until the dialog closes.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType,dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                // When frm.flag is 0, the dialog is disposed and BindGridData rebinds the grids;
                // dicSelect and the formulas are left as they were.
                if (frm.flag == 0)
                {
                    frm.Dispose();
                    BindGridData();
                    return;
                }
                DataSet ds = frm.ds_price;
                if (Utility.GetRowCount(ds) > 0)
                {
                    // The tab's table reference is replaced by the dialog's first table. The five
                    // added columns are string columns, and Columns.Add throws if that table
                    // already has a column of the same name.
                    dt_usingResult = ds.Tables[0];
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("ISLOAD");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    List<string> staticColumnName = new List<string> { "QE_STARTUP" };
                    // The table is passed through OfferHelper.DtClone with QE_STARTUP as its only
                    // listed column, and the returned table replaces it.
                    dt_usingResult = OfferHelper.DtClone(dt_usingResult, staticColumnName);
                    // The filter is removed before rebinding so the new rows are not hidden by a
                    // filter set for the old data.
                    this.curDataSource1.RemoveFilter();
                    if (Utility.GetRowCount(dt_usingResult) == 1)
                    {
                        // When exactly one quote comes back, its detail is loaded at once with
                        // mode 1; with two or more, detail is loaded later, row by row.
                        LoadDetail(dt_usingResult.Rows[0], 1);
                    }
                    this.curDataSource1.DataSource = dt_usingResult;

                    // AcceptChanges marks every row Unchanged, so the freshly loaded rows and any
                    // detail written by LoadDetail are not held as pending edits.
                    dt_usingResult.AcceptChanges();
                }
                else
                {
                    // With no rows, the grid is unbound and the formula rows are cleared, but
                    // dt_usingResult still holds the previous table.
                    this.gc_UsingQprice.DataSource = null;
                    this.dt_Formulas.Rows.Clear();
                }

                // The dialog's dicSelect is kept and passed to the next FrmSelectPrice opened from
                // either tab.
                dicSelect = frm.dicSelect;

                // The using tab rebinds formulas with 0, and the overdue tab below uses 1.
                BindFormulas(0);
                frm.Dispose();
            }
            else
            {
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)
                {
                    frm.Dispose();
                    BindGridData();
                    return;
                }
                DataSet ds = frm.ds_price;
                if (Utility.GetRowCount(ds) > 0)
                {
                    // Same replacement for the overdue tab, with the same duplicate-column rule
                    // for the five added columns.
                    dt_overResult = ds.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    List<string> staticColumnName = new List<string> { "QE_STARTUP" };
                    dt_overResult = OfferHelper.DtClone(dt_overResult, staticColumnName);
                    this.curDataSource2.RemoveFilter();
                    if (Utility.GetRowCount(dt_overResult) == 1)
                    {
                        // A single returned quote has its detail loaded immediately with mode 1.
                        LoadDetail(dt_overResult.Rows[0],1);
                    }
                    curDataSource2.DataSource = dt_overResult;

                    // Accepting changes here leaves the new overdue data with no pending row
                    // changes.
                    dt_overResult.AcceptChanges();
                }
                else
                {
                    // An empty result unbinds the overdue grid and clears the formula rows.
                    this.gc_OverDueQprice.DataSource = null;
                    this.dt_Formulas.Rows.Clear();

                }
                dicSelect = frm.dicSelect;

                BindFormulas(1);
                frm.Dispose();
            }
        }
     
    }
}
