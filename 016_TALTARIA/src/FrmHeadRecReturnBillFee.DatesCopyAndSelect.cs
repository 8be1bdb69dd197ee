/*
 * Handlers on the quote maintenance form that batch-edit, copy and reload the quote rows shown on
 * two grid tabs. Tab index 0 works on gv_UsingQprice over dt_usingResult, and any other tab works
 * on gv_OverDueQprice over dt_overResult. Each copy takes a fresh sequence value from the offer
 * server and uses it as the QDR_ID of a new dt_Disp row. The copied quote's QDA_QDRID is set to
 * that same value, so dt_Disp and the result tables stay paired by id. All edits stay in the
 * in-memory DataTables and only change menu status. The select handler replaces a result table
 * wholesale with what FrmSelectPrice returns.
 */
using System;

using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmHeadRecReturnBillFee : BaseFrm
    {
        /// <summary>
        /// Writes the start and/or end date from date_Start/date_End onto every selected row of the
        /// active tab's grid. Which dates are written depends on ck_Enable and ck_End. If both
        /// boxes are checked, the selection is read twice and both dates are written.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
             // Cancelling the confirmation leaves every row and control untouched.
             if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
             {
                 bool isUse = false;
                 int[] oSRows = null;
                 int iRowHandle = 0;
                 DataRow dr;
                 // Start-date pass. Only the grid on the visible tab is changed, and rows selected
                 // on the other tab are ignored.
                 if (ck_Enable.Checked)
                 {
                     if (tabInfo.SelectedTabPageIndex==0)
                     {
                         oSRows = gv_UsingQprice.GetSelectedRows();
                         for (int o = 0; o < oSRows.Length; o++)
                         {
                             iRowHandle = oSRows[o];
                             dr = gv_UsingQprice.GetDataRow(iRowHandle);
                             // LoadDetail runs before the new date is written, so a row whose
                             // relation site is still blank is handed over with its old values.
                             if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                             {
                                 LoadDetail(dr);
                             }
                             // The trimmed editor text is stored as a string, not parsed to a
                             // date. The detail editor is set to the same text on each pass, so it
                             // ends showing the value just written.
                             dr["QE_STARTDATE"] = date_Start.Text.Trim();
                             date_QE_STARTDATE.Text = date_Start.Text.Trim();
                             // Stamps the current user's site, site code, name and code as the
                             // last updater of the row.
                             dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                             dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                             // The update time is stored as text in "yyyy-MM-dd HH:mm:ss" form,
                             // using the local clock, with a 24-hour hour.
                             dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                             dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                             dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                         }
                     }
                     else
                     {
                         oSRows = gv_OverDueQprice.GetSelectedRows();
                         for (int o = 0; o < oSRows.Length; o++)
                         {
                             iRowHandle = oSRows[o];
                             dr = gv_OverDueQprice.GetDataRow(iRowHandle);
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
                     // With an empty selection, isUse stays false and the end-date pass below
                     // decides alone.
                     isUse = oSRows.Length > 0;
                 }
                 // End-date pass. It rereads the selection, so it does not depend on oSRows from
                 // the start pass.
                 if (ck_End.Checked)
                 {
                     if (tabInfo.SelectedTabPageIndex == 0)
                     {
                         oSRows = gv_UsingQprice.GetSelectedRows();
                         for (int o = 0; o < oSRows.Length; o++)
                         {
                             iRowHandle = oSRows[o];
                             dr = gv_UsingQprice.GetDataRow(iRowHandle);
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
                         oSRows = gv_OverDueQprice.GetSelectedRows();
                         for (int o = 0; o < oSRows.Length; o++)
                         {
                             iRowHandle = oSRows[o];
                             dr = gv_OverDueQprice.GetDataRow(iRowHandle);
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
                     // OR-ing keeps a success from the start pass when the end pass has no rows.
                     // Example: 3 rows for start and 0 for end gives true.
                     isUse = isUse || oSRows.Length > 0;
                 }
                 // If no box is checked or nothing is selected, the handler ends silently. It
                 // shows no message and leaves the menu status unchanged.
                 if (isUse)
                 {
                     // After a successful write, the menu moves to the SearchPrivV state and the
                     // use-site editor is locked.
                     XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                     (MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.SearchPrivV.ToString());
                     ube_QE_USERSITENAME.Enabled = false;
                 }              
             }
        }


        /// <summary>
        /// Copies the focused quote of the active tab into a new row at the end of the same table.
        /// It also adds a new dt_Disp row linked to the copy through a fresh server sequence id.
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
                // Clone gives an empty table with the same schema, so the imported row below is
                // always Rows[0]. Edits to it leave the source row r unchanged.
                DataTable dt = this.dt_usingResult.Clone();//复制表的结构,包含字段、约束;  
                DataRow r = gv_UsingQprice.GetFocusedDataRow();//获取复制的行
                if (r != null)
                {
                    // The new dt_Disp row is only created here. It is added to dt_Disp after every
                    // check has passed.
                    DataRow rDisp = this.dt_Disp.NewRow();
                  

                    string newDispId = string.Empty;
                    // Asks the offer server for the next value of SEQUENCE_DISPRELATION on
                    // T_FINANCE_DISPRELATION. That value becomes both the new QDR_ID and the
                    // copy's QDA_QDRID.
                    try
                    {
                        Dictionary<string, string> dicArg1 = new Dictionary<string, string>();
                        dicArg1.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicArg1.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string sbJson1 = JsonConvertHelper.DicToTableJson(dicArg1, "TAB_SEQUENCE_QRY");                  
                        DataSet ds = HttpHelper.TransData(ServerName.K9OFFERSERVER, MethodName.qryTAB_SEQUENCE, sbJson1);
                        // The reply must report success and carry at least one row. Otherwise, as
                        // when an exception is thrown, the handler returns before changing any
                        // table.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            newDispId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();                   
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    rDisp["QDR_ID"] = newDispId;
                    rDisp["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    rDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;

                    rDisp["QDR_FEETYPE"] = this.strFeeType;
                    // Every dt_Disp row made by the copy handlers gets the relation id "1" and the
                    // current user's site code.
                    rDisp["QDR_RELATIONID"] = "1";
                    // ImportRow copies the focused row's values into the empty clone, where they
                    // can be changed freely.
                    dt.ImportRow(r);
                   
                    DataRow[] selDispRows = this.dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string sName = r["QE_NAME"].ToString();
                    int sLength = sName.Length;
                    // The new name comes from GetStrName, called with the source name and its
                    // length.
                    string newName = GetStrName(sName, sLength);
                    // Names longer than 25 characters are rejected before any table is touched.
                    // The sequence value has already been fetched from the server at this point.
                    if (newName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = newName;   
                   
                    // indexCpoy is reset to 0 on every successful copy.
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";//复制的标志
                    dt.Rows[0]["QE_OLD_ID"] = r["QE_ID"].ToString();//复制的原始ID：针对76版插入费用时使用
                    // Points the copy at the new dt_Disp row instead of the source's relation row.
                    dt.Rows[0]["QDA_QDRID"] = newDispId;

                    // The new relation row takes its display site name from the copied row's
                    // QDR_RELATIONSITE.
                    rDisp["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    // The dt_Disp row is added first, and then the copy's values go into the
                    // result table as a new row in Added state. MoveLast focuses that row.
                    this.dt_Disp.Rows.Add(rDisp);
                    this.dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }

            }
            else
            {
                // Same steps as the first branch, but for the second tab's table and grid.
                DataTable dt = this.dt_overResult.Clone();//复制表的结构,包含字段、约束;  
                DataRow r = gv_OverDueQprice.GetFocusedDataRow();//获取复制的行
                if (r != null)
                {
                    DataRow rDisp = this.dt_Disp.NewRow();

                    string newDispId = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicArg1 = new Dictionary<string, string>();
                        dicArg1.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicArg1.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string sbJson1 = JsonConvertHelper.DicToTableJson(dicArg1, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.K9OFFERSERVER, MethodName.qryTAB_SEQUENCE, sbJson1);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            newDispId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    rDisp["QDR_ID"] = newDispId;
                    rDisp["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    rDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;

                    rDisp["QDR_FEETYPE"] = this.strFeeType;
                    rDisp["QDR_RELATIONID"] = "1";
                    dt.ImportRow(r);
                    DataRow[] selDispRows = this.dt_Disp.Select(" QDR_ID='" + dt.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string sName = r["QE_NAME"].ToString();
                    int sLength = sName.Length;
                    string newName = GetStrName(sName, sLength);
                    if (newName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = newName;
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";//复制的标志
                    dt.Rows[0]["QE_OLD_ID"] = r["QE_ID"].ToString();//复制的原始ID：针对76版插入费用时使用
                    dt.Rows[0]["QDA_QDRID"] = newDispId;

                    rDisp["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    this.dt_Disp.Rows.Add(rDisp);
                    this.dt_overResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // Runs after a copy on either tab. It rebinds formulas with argument 1, switches the
            // menu to the add state and locks the use-site editor.
            BindFormulas(1);
            (MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.AddV.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// Copies every selected quote of the active tab. Each copy gets its own sequence id and
        /// dt_Disp row, and all copies are appended to that tab's result table.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {               
                return;
            }

            // Validation runs before the confirmation, so an invalid form never shows the prompt.
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                int[] oSRows = null;
                // The clone holds only the selected rows. Its schema comes from dt_usingResult
                // even when the second tab is active.
                DataTable dt = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                  
                    oSRows = gv_UsingQprice.GetSelectedRows();
                    for (int i = 0; i < oSRows.Length; i++)
                    {
                        int iRowHandle = oSRows[i];
                        DataRow r = gv_UsingQprice.GetDataRow(iRowHandle);
                        // Rows are imported first and edited in the clone, so the source rows keep
                        // their names and ids.
                        dt.ImportRow(r);
                    }
                    foreach (DataRow r in dt.Rows)
                    {
                        // Fills QDR_RELATIONSITE for rows not yet marked as loaded, before it is
                        // copied into the new dt_Disp row.
                        if (r["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] selDispRows = dt_Disp.Select("QDR_ID='" + r["QDA_QDRID"].ToString() + "'");
                            if (selDispRows != null && selDispRows.Length > 0)
                            {
                                // A relation row that is not in Added state came from the server,
                                // so its site name is asked for by id. A row in Added state was
                                // created in this session, for example by an earlier copy, and
                                // already holds DISPSITENAME.
                                if (selDispRows[0].RowState != DataRowState.Added)
                                {
                                    string dispName = GetDispSite(r["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(dispName))
                                    {
                                        r["QDR_RELATIONSITE"] = dispName;
                                        // In a column added only by name, as sb_Select_Click does,
                                        // the int 1 is stored as "1" and matches the check above.
                                        // AcceptChanges clears the change flags on the clone row
                                        // only.
                                        r["ISLOAD"] = 1;
                                        r.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    r["QDR_RELATIONSITE"] = selDispRows[0]["DISPSITENAME"].ToString();
                                    
                                }
                            }
                        }

                        // One new dt_Disp row and one sequence request per selected row. For
                        // example, 4 selected rows make 4 server calls.
                        DataRow rDisp = this.dt_Disp.NewRow();

                        string newDispId = string.Empty;
                        try
                        {
                            Dictionary<string, string> dicArg1 = new Dictionary<string, string>();
                            dicArg1.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicArg1.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string sbJson1 = JsonConvertHelper.DicToTableJson(dicArg1, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.K9OFFERSERVER, MethodName.qryTAB_SEQUENCE, sbJson1);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                newDispId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // break ends the loop but not the handler. Rows already copied
                                // stay in both tables, and the formula rebind and menu change
                                // below still run.
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        rDisp["QDR_ID"] = newDispId;
                        rDisp["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                        rDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;

                        rDisp["QDR_FEETYPE"] = this.strFeeType;
                        rDisp["QDR_RELATIONID"] = "1";
                        
                        string sName = r["QE_NAME"].ToString();
                        int sLength = sName.Length;
                        string newName = GetStrName(sName, sLength);
                        if (newName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // A name that is too long stops the loop at this row. Earlier rows
                            // keep their copies and later rows are not copied.
                            break;
                        }
                        r["QE_NAME"] = newName;
                        indexCpoy = 0;
                        DataRow[] selDispRows1 = this.dt_Disp.Select(" QDR_ID='" + r["QDA_QDRID"].ToString() + "'");
                        // Relinks the copy to its new dt_Disp row. This must come after the
                        // relation site is resolved from the old id above.
                        r["QDA_QDRID"] = newDispId;

                        // The new relation row's display name follows the site resolved above. It
                        // stays empty when no lookup succeeded.
                        rDisp["DISPSITENAME"] = r["QDR_RELATIONSITE"];
                        r["QE_OLD_ID"] = r["QE_ID"].ToString();//复制的原始ID：针对76版插入费用时使用
                        r["QE_COPY_INDEX"] = "1";
                        this.dt_Disp.Rows.Add(rDisp);
                        // ItemArray adds the copy's values as a new row. The clone row itself is
                        // not moved.
                        this.dt_usingResult.Rows.Add(r.ItemArray);
                    }
                    // Sorting is cleared so the appended copies sit at the bottom of the grid and
                    // MoveLast lands on the last copy.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    // Second tab: the same copy steps, but the relation site is looked up from
                    // dt_Disp only, with no server query.
                    oSRows = gv_OverDueQprice.GetSelectedRows();
                    for (int i = 0; i < oSRows.Length; i++)
                    {
                        int iRowHandle = oSRows[i];
                        DataRow r = gv_OverDueQprice.GetDataRow(iRowHandle);
                        dt.ImportRow(r);
                    }

                    foreach (DataRow r in dt.Rows)
                    {
                        DataRow rDisp = this.dt_Disp.NewRow();

                        string newDispId = string.Empty;
                        try
                        {
                            Dictionary<string, string> dicArg1 = new Dictionary<string, string>();
                            dicArg1.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicArg1.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string sbJson1 = JsonConvertHelper.DicToTableJson(dicArg1, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.K9OFFERSERVER, MethodName.qryTAB_SEQUENCE, sbJson1);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                newDispId = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        rDisp["QDR_ID"] = newDispId;
                        rDisp["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                        rDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;

                        rDisp["QDR_FEETYPE"] = this.strFeeType;
                        rDisp["QDR_RELATIONID"] = "1";
                       
                        string sName = r["QE_NAME"].ToString();
                        int sLength = sName.Length;
                        string newName = GetStrName(sName, sLength);
                        if (newName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        r["QE_NAME"] = newName;
                        indexCpoy = 0;
                        // The lookup uses the old QDA_QDRID, so it must come before the next line
                        // overwrites it.
                        DataRow[] selDispRows = this.dt_Disp.Select(" QDR_ID='" + r["QDA_QDRID"].ToString() + "'");
                        r["QDA_QDRID"] = newDispId;
                        // When no relation row matches, the copy keeps its imported
                        // QDR_RELATIONSITE and the new dt_Disp row has no display name.
                        if (selDispRows != null && selDispRows.Length > 0)
                        {
                            r["QDR_RELATIONSITE"] = selDispRows[0]["DISPSITENAME"];
                            rDisp["DISPSITENAME"] = selDispRows[0]["DISPSITENAME"];
                        }
                        r["QE_OLD_ID"] = r["QE_ID"].ToString();//复制的原始ID：针对76版插入费用时使用
                       
                        r["QE_COPY_INDEX"] = "1";
                        this.dt_Disp.Rows.Add(rDisp);
                        this.dt_overResult.Rows.Add(r.ItemArray);
                    }
                    gv_OverDueQprice.MoveLast();
                }
                // Unlike sb_Copy_Click, this part sits inside the confirmation block, so it also
                // runs after a break.
                BindFormulas(1);
                (MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.AddV.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }
        /// <summary>
        /// Opens FrmSelectPrice in a modal dialog for the active tab and applies the outcome to
        /// that tab's grid.
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex==0)
            {
                 // The dialog receives the current table, a mode string ("using" or "over"), the
                 // fee type and the stored selection dictionary.
                 FrmSelectPrice frmSelect = new FrmSelectPrice(dt_usingResult, "using", this.strFeeType, this.dicSelect);
                frmSelect.Owner = this;
                frmSelect.ShowDialog();

                // A flag of 0 reloads the grid through BindGridData, and the dialog's data is not
                // read.
                if (frmSelect.flag == 0)
                {
                    this.BindGridData();
                } 
                else
                {
                    // Otherwise the first table of ds_price replaces dt_usingResult entirely, and
                    // any unsaved copies or date edits in the old table are dropped.
                    DataSet dsSelect = frmSelect.ds_price;

                    if (Utility.GetRowCount(dsSelect) > 0)
                    {
                        dt_usingResult = dsSelect.Tables[0];
                        // Adds the working columns used by the copy and date handlers as string
                        // columns. DataColumnCollection.Add throws if the returned table already
                        // has any of these names.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");

                        List<string> NotExistColumnName = new List<string>();
                        NotExistColumnName.Add("QE_STARTUP");
                        // The table is rebuilt through OfferHelper.DtClone, with QE_STARTUP passed
                        // in the name list.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, NotExistColumnName);
                       


                        // The filter is removed before rebinding, so every returned row is
                        // visible.
                        curDataSource1.RemoveFilter();

                        // Only when exactly one row comes back is its detail loaded, with argument
                        // 1.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges marks all returned rows as Unchanged, so later edits and
                        // copies are the only pending changes.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result unbinds the grid and clears the formula table.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // The dialog's selection dictionary is kept and passed back into the next
                    // FrmSelectPrice.
                    this.dicSelect = frmSelect.dicSelect;
                    // The first tab rebinds formulas with argument 0, while the second tab uses 1.
                    BindFormulas(0);
                }
                // ShowDialog does not dispose the form on close, so it is disposed here after
                // ds_price, flag and dicSelect have been read.
                frmSelect.Dispose();
            }
            else
            {
                    // Same flow for the second tab. It replaces dt_overResult and rebinds through
                    // curDataSource2.
                    FrmSelectPrice frmSelect = new FrmSelectPrice(this.dt_overResult, "over",this.strFeeType,this.dicSelect);
                frmSelect.Owner = this;
                frmSelect.ShowDialog();

                if (frmSelect.flag == 0)
                {
                    this.BindGridData();
                }
                else
                {
                    DataSet dsSelect = frmSelect.ds_price;

                    if (Utility.GetRowCount(dsSelect) > 0)
                    {
                        this.dt_overResult = dsSelect.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");


                        List<string> NotExistColumnName = new List<string>();
                        NotExistColumnName.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, NotExistColumnName);


                        curDataSource2.RemoveFilter();

                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            LoadDetail(dt_overResult.Rows[0], 1);
                        }

                        curDataSource2.DataSource = this.dt_overResult;
                        dt_overResult.AcceptChanges();
                    }
                    else
                    {
                        this.gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    this.dicSelect = frmSelect.dicSelect;
                    BindFormulas(1);
                }
                frmSelect.Dispose();
  
              
            }

         

          
            
        }



    }
}
