/*
 * Applies batch date edits to quote rows, copies quote rows, and reloads the quote lists through a
 * selection dialog, always working on one of two grids: the first tab (index 0) uses
 * gv_UsingQprice over dt_usingResult, and any other tab uses gv_OverDueQprice over dt_overResult.
 * The date edit writes the trimmed text of the start or end date editor, plus the current user's
 * site and name and a timestamp, into each selected row. Each copy asks the server sequence
 * SEQUENCE_DISPRELATION for a new relation id. It then adds a matching row to dt_Disp, renames the
 * copy through GetStrName, appends it to the tab's table, calls BindFormulas(1) and switches the
 * parent menu to NEW. The select handler replaces the tab's table with the rows returned by
 * FrmSelectPrice and rebinds it through curDataSource1 or curDataSource2. The handlers share the
 * form fields dt_Disp, dt_Formulas, strFeeType, indexCpoy and dicSelect, and they change rows only
 * in memory.
 */
namespace TALTARIA
{
    #region
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    #endregion

    public partial class FrmHeadComePayFee : BaseFrm
    {
        #region
        /// <summary>
        /// 变更启用时间
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms. ck_Enable and ck_End act independently, so
            // checking both writes both dates to the same selection in two passes.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    bool isUpdate = false;
                    int[] indexs = null;
                    // Start-date pass. It runs only when ck_Enable is ticked.
                    if (ck_Enable.Checked == true)
                    {                      
                        // Tab 0 takes the selection from the using-quote grid; any other tab takes
                        // it from the overdue grid.
                        if (tabInfo.SelectedTabPageIndex == 0)
                        {
                            // GetSelectedRows returns grid row handles, and GetDataRow maps each
                            // handle back to the underlying DataRow. With no selection the array
                            // is empty, so isUpdate stays false.
                            indexs = gv_UsingQprice.GetSelectedRows();
                            foreach (int index in indexs)
                            {
                                DataRow dr = gv_UsingQprice.GetDataRow(index);
                                {
                                    // A row whose QDR_RELATIONSITE is blank has LoadDetail run on
                                    // it first, before any value below is overwritten.
                                    if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                                    {
                                        LoadDetail(dr);
                                    }
                                    {
                                        // The date is stored as the editor's trimmed text, not as
                                        // a DateTime. The detail editor date_QE_STARTDATE is set
                                        // to the same text, so it ends up showing the batch value.
                                        dr["QE_STARTDATE"] = date_Start.Text.Trim();
                                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                                        // Audit fields come from BaseInfoCommon.CurrentUser and
                                        // are stamped on every touched row.
                                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                                        // Local time is formatted as yyyy-MM-dd HH:mm:ss and taken
                                        // separately for each row, so rows in one batch can differ
                                        // by a second.
                                        dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE; 
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Same work as the first branch, applied to the overdue grid's
                            // selection.
                            indexs = gv_OverDueQprice.GetSelectedRows();
                            foreach (int index in indexs)
                            {
                                DataRow dr = gv_OverDueQprice.GetDataRow(index);
                                {
                                    if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                                    {
                                        LoadDetail(dr);
                                    }
                                    {
                                        dr["QE_STARTDATE"] = date_Start.Text.Trim();
                                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                                        dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                                    }
                                }
                            }
                        }
                        // At least one selected row counts as an update. With no selection this
                        // stays false.
                        isUpdate = indexs.Length > 0;
                    }

                    // End-date pass. It mirrors the start-date pass and writes QE_ENDDATE and
                    // date_QE_ENDDATE. Rows whose relation site is still blank go through
                    // LoadDetail again.
                    if (ck_End.Checked == true)
                    {
                        if (tabInfo.SelectedTabPageIndex == 0)
                        {
                            indexs = gv_UsingQprice.GetSelectedRows();
                            foreach (int index in indexs)
                            {
                                DataRow dr = gv_UsingQprice.GetDataRow(index);
                                {
                                    if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                                    {
                                        LoadDetail(dr);
                                    }
                                    {
                                        dr["QE_ENDDATE"] = date_End.Text.Trim();
                                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                                        dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                                        
                                    }
                                }
                            }
                        }
                        else
                        {
                            indexs = gv_OverDueQprice.GetSelectedRows();
                            foreach (int index in indexs)
                            {
                                DataRow dr = gv_OverDueQprice.GetDataRow(index);
                                {
                                    if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                                    {
                                        LoadDetail(dr);
                                    }
                                    {
                                        dr["QE_ENDDATE"] = date_End.Text.Trim();
                                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                                        dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                                    }
                                }
                            }
                        }
                        // The OR keeps a true result from the start pass. If only ck_End is
                        // ticked, isUpdate starts false and depends on this selection alone.
                        isUpdate = isUpdate || indexs.Length > 0;
                    }
                    // If neither box is ticked, or nothing is selected, no message appears and the
                    // menu is left as it was. Otherwise the changed rows exist only in the bound
                    // DataTable, and the menu is put into Save state.
                    if (isUpdate)
                    {
                        XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Save.ToString());  
                        // The user-site editor is locked once a batch edit has been applied.
                        ube_QE_USERSITENAME.Enabled = false;
                    }       
                }             
        }
        #endregion


        #region
        /// <summary>
        /// 复制当前选中的报价
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // Working table that holds the single imported copy before its values are appended to
            // the real table.
            DataTable dt_newusingResult;

            // Validation runs first. A false result leaves every table untouched.
            if (ValitDataBox() == false)
            {
                return;
            }

            // Tab 0 copies from the using grid; any other tab copies from the overdue grid.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies the schema only, so the working table starts empty and Rows[0] is
                // the copy.
                dt_newusingResult = dt_usingResult.Clone();
                // The focused row is copied, not the selection. If the grid has no focused row,
                // the handler returns without changing anything.
                DataRow drCurrent = gv_UsingQprice.GetFocusedDataRow();
                if (drCurrent != null)
                {
                    // NewRow creates a detached row with dt_Disp's schema. It joins dt_Disp only
                    // at the Add below, so every early return leaves dt_Disp unchanged.
                    DataRow drNew = this.dt_Disp.NewRow();
                    string strDRID = string.Empty;
                    try
                    {
                        // Builds a request for the next value of the SEQUENCE_DISPRELATION
                        // sequence on T_FINANCE_DISPRELATION and sends it through
                        // HttpHelper.TransData.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.MssqlDao, MethodName.qryTAB_SEQUENCE, json);
                        // Both a failed transaction and an empty result count as failure, as does
                        // any exception in the catch below. In each case a message is shown and
                        // the copy stops before anything is added.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            // The first row's SEQUENCE_VALUE becomes both the new relation row's
                            // QDR_ID and the copy's QDA_QDRID, which links the two.
                            strDRID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    // New relation row: QDR_USESITE comes from the user-site editor text, the site
                    // code from the current user, QDR_FEETYPE from strFeeType, and QDR_RELATIONID
                    // is the fixed "1".
                    drNew["QDR_ID"] = strDRID;
                    drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drNew["QDR_FEETYPE"] = strFeeType;
                    drNew["QDR_RELATIONID"] = "1";
                    // ImportRow copies the focused row's values and row state into the working
                    // table.
                    dt_newusingResult.ImportRow(drCurrent);

                    //添加关系表数据
                    DataRow[] dr = dt_Disp.Select(" QDR_ID='" + dt_newusingResult.Rows[0]["QDA_QDRID"].ToString() + "'");

                    // The copy's name is GetStrName(name, name length). A result longer than 25
                    // characters cancels the copy with a prompt to shorten the name, and nothing
                    // is added.
                    string strEQName = drCurrent["QE_NAME"].ToString(); //取现有的报价名称
                    int length = strEQName.Length;
                    string strNewEQName = GetStrName(strEQName, length);
                    if (strNewEQName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // Marks Rows[0] as a copy: new name, QE_COPY_INDEX "1", QE_OLD_ID holding the
                    // source QE_ID, and QDA_QDRID pointing at the new relation id. The indexCpoy
                    // counter is reset to 0.
                    dt_newusingResult.Rows[0]["QE_NAME"] = strNewEQName;
                    indexCpoy = 0;
                    dt_newusingResult.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_newusingResult.Rows[0]["QE_OLD_ID"] = drCurrent["QE_ID"].ToString();
                    dt_newusingResult.Rows[0]["QDA_QDRID"] = strDRID;

                    //赋值结算单位
                    drNew["DISPSITENAME"] = dt_newusingResult.Rows[0]["QDR_RELATIONSITE"];

                    // The relation row is added after it takes DISPSITENAME from the copy's
                    // QDR_RELATIONSITE.
                    dt_Disp.Rows.Add(drNew);

                   

                    // Rows.Add(ItemArray) appends the values as a new row in state Added, and the
                    // working clone is discarded. MoveLast then focuses the last row in the grid's
                    // current order.
                    dt_usingResult.Rows.Add(dt_newusingResult.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Overdue branch. It repeats the steps above on dt_overResult and
                // gv_OverDueQprice.
                dt_newusingResult = dt_overResult.Clone();
                DataRow drCurrent = gv_OverDueQprice.GetFocusedDataRow();
                if (drCurrent != null)
                {
                    DataRow drNew = this.dt_Disp.NewRow();
                    string strDRID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.MssqlDao, MethodName.qryTAB_SEQUENCE, json);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            strDRID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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

                    drNew["QDR_ID"] = strDRID;
                    drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drNew["QDR_FEETYPE"] = strFeeType;
                    drNew["QDR_RELATIONID"] = "1";
                    dt_newusingResult.ImportRow(drCurrent);

                    //添加关系表数据
                    DataRow[] dr = dt_Disp.Select(" QDR_ID='" + dt_newusingResult.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string strEQName = drCurrent["QE_NAME"].ToString(); //取现有的报价名称
                    int length = strEQName.Length;
                    string strNewEQName = GetStrName(strEQName, length);
                    if (strNewEQName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    dt_newusingResult.Rows[0]["QE_NAME"] = strNewEQName;
                    indexCpoy = 0;
                    dt_newusingResult.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_newusingResult.Rows[0]["QE_OLD_ID"] = drCurrent["QE_ID"].ToString();
                    dt_newusingResult.Rows[0]["QDA_QDRID"] = strDRID;
                    //赋值结算单位
                    drNew["DISPSITENAME"] = dt_newusingResult.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drNew);
                    

                    dt_overResult.Rows.Add(dt_newusingResult.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // Runs only after a successful copy in either branch. The formulas are rebound with 1
            // and the menu switches to NEW.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.NEW.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }
        #endregion

        #region
        /// <summary>
        /// 选择要复制的信息
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // indexs holds the selected grid row handles for the current tab.
            int[] indexs = null;
            DataTable dt_newusingResult;
            // Validation runs before the confirmation prompt. A false result or a cancel leaves
            // everything unchanged.
            if (ValitDataBox() == false)
            {
                return;
            }

            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // The working table takes dt_usingResult's schema in both branches. ImportRow
                // copies only the columns whose names match.
                dt_newusingResult = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Selected rows are imported in selection order. Each imported row is then
                    // edited and appended as a new row, and the source rows are never modified.
                    indexs = gv_UsingQprice.GetSelectedRows();
                    foreach (int index in indexs)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(index);
                        dt_newusingResult.ImportRow(dr);
                    }
                    foreach (DataRow dr in dt_newusingResult.Rows)
                    {
                        // Rows not yet marked ISLOAD "1" get their settlement site filled in from
                        // the dt_Disp row with the same relation id.
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] dr1 = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (dr1 != null && dr1.Length > 0)
                            {
                                // A relation row that is not Added, and so came from the loaded
                                // data, has its site name fetched through GetDispSite. A non-blank
                                // result is stored, ISLOAD is set to 1, and AcceptChanges clears
                                // that working row's modified state.
                                if (dr1[0].RowState != DataRowState.Added)
                                {
                                    string name = this.GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(name))
                                    {
                                        dr["QDR_RELATIONSITE"] = name;
                                        dr["ISLOAD"] = 1;
                                        dr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    // A relation row in state Added was created by an earlier
                                    // copy, so its DISPSITENAME is reused without a server call.
                                    dr["QDR_RELATIONSITE"] = dr1[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }

                        // Every copied row gets its own relation row and its own sequence value.
                        DataRow drNew = this.dt_Disp.NewRow();
                        string strDRID = string.Empty;
                        try
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.MssqlDao, MethodName.qryTAB_SEQUENCE, json);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                strDRID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // Failure on the first row returns at once, with no copies, no
                                // rebind and no menu change. Failure on a later row breaks the
                                // loop, so earlier copies stay and the code after the loop still
                                // runs. For example, with three rows selected and a failure on the
                                // third, two copies are appended and then the grid, formulas and
                                // menu are updated.
                                if (dt_newusingResult.Rows.IndexOf(dr) == 0)
                                {
                                    return;
                                }
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (dt_newusingResult.Rows.IndexOf(dr) == 0)
                            {
                                return;
                            }
                            break;
                        }
                        drNew["QDR_ID"] = strDRID;
                        drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drNew["QDR_FEETYPE"] = strFeeType;
                        drNew["QDR_RELATIONID"] = "1";

                        string strEQName = dr["QE_NAME"].ToString(); //取现有的报价名称
                        int length = strEQName.Length;
                        string strNewEQName = GetStrName(strEQName, length);
                        // An over-long generated name follows the same rule: return if this is the
                        // first row, otherwise stop and keep the copies already made.
                        if (strNewEQName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (dt_newusingResult.Rows.IndexOf(dr) == 0)
                            {
                                return;
                            }
                            break;
                        }

                        // The rename is applied to the working row, and its values are copied to
                        // the real table at the end of this iteration.
                        dr["QE_NAME"] = strNewEQName;
                        indexCpoy = 0;
                        //添加关系表数据
                        DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // The copy is repointed to the relation id just drawn, and the new
                        // relation row takes its DISPSITENAME from the copy's QDR_RELATIONSITE.
                        dr["QDA_QDRID"] = strDRID;

                        //赋值结算单位
                        drNew["DISPSITENAME"] = dr["QDR_RELATIONSITE"];


                        // QE_OLD_ID keeps the source QE_ID, and QE_COPY_INDEX "1" marks the row as
                        // a copy.
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drNew);

                        // The values are appended as a new Added row. The working row itself stays
                        // in the clone.
                        dt_usingResult.Rows.Add(dr.ItemArray);
                    }
                    // With sorting cleared, rows appear in table order, so MoveLast can land on
                    // the last appended copy.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    indexs = gv_OverDueQprice.GetSelectedRows();
                    foreach (int index in indexs)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(index);
                        dt_newusingResult.ImportRow(dr);
                    }
                    // Overdue branch. It skips the ISLOAD site lookup and takes the site only from
                    // dt_Disp below.
                    foreach (DataRow dr in dt_newusingResult.Rows)
                    {
                        DataRow drNew = this.dt_Disp.NewRow();
                        string strDRID = string.Empty;
                        try
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.MssqlDao, MethodName.qryTAB_SEQUENCE, json);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                strDRID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                if (dt_newusingResult.Rows.IndexOf(dr) == 0)
                                {
                                    return;
                                }
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (dt_newusingResult.Rows.IndexOf(dr) == 0)
                            {
                                return;
                            }
                            break;
                        }
                        drNew["QDR_ID"] = strDRID;
                        drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drNew["QDR_FEETYPE"] = strFeeType;
                        drNew["QDR_RELATIONID"] = "1";

                        string strEQName = dr["QE_NAME"].ToString(); //取现有的报价名称
                        int length = strEQName.Length;
                        string strNewEQName = GetStrName(strEQName, length);
                        if (strNewEQName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (dt_newusingResult.Rows.IndexOf(dr) == 0)
                            {
                                return;
                            }
                            break;
                        }

                        dr["QE_NAME"] = strNewEQName;
                        indexCpoy = 0;
                        //添加关系表数据
                        DataRow[] dr1 = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // The lookup above uses the old relation id, so it has to run before
                        // QDA_QDRID is overwritten here.
                        dr["QDA_QDRID"] = strDRID;

                        //赋值结算单位
                        if (dr1 != null && dr1.Length > 0)
                        {
                            // If no relation row matches the old id, QDR_RELATIONSITE keeps its
                            // imported value and DISPSITENAME stays unset.
                            dr["QDR_RELATIONSITE"] = dr1[0]["DISPSITENAME"];
                            drNew["DISPSITENAME"] = dr1[0]["DISPSITENAME"];
                        }

                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drNew);

                        dt_overResult.Rows.Add(dr.ItemArray);
                    }
                    // The overdue grid is not re-sorted before moving to the last row.
                    gv_OverDueQprice.MoveLast();
                }
                // Both tabs rebind the formulas with 1, switch the menu to NEW and lock the
                // user-site editor after the loop.
                BindFormulas(1);
                

                ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.NEW.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }
        #endregion

        #region
        /// <summary>
        /// 选择要复制的信息
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
                // Tab 0 opens the selector with the using table and the key "using"; any other tab
                // passes the overdue table and "over".
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // The dialog receives the current table, strFeeType and the saved dicSelect,
                    // and ShowDialog blocks until it closes.
                    FrmSelectPrice frmSelect = new FrmSelectPrice(dt_usingResult,"using", strFeeType,dicSelect);
                    frmSelect.Owner = this;
                    frmSelect.ShowDialog();
                    // A flag of 0 rebinds the grid through BindGridData. Any other value means the
                    // dialog's ds_price holds the result to show.
                    if (frmSelect.flag == 0)
                    {
                        BindGridData();
                    }
                    else
                    {
                        DataSet dstemp = frmSelect.ds_price;
                        if (Utility.GetRowCount(dstemp) > 0)
                        {
                            // A non-empty result replaces dt_usingResult with the dialog's first
                            // table. Five string columns used by the copy and detail code are then
                            // added to it.
                            dt_usingResult = dstemp.Tables[0];
                            #region
                            dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                            dt_usingResult.Columns.Add("QE_OLD_ID");
                            dt_usingResult.Columns.Add("QE_COPY_INDEX");
                            dt_usingResult.Columns.Add("ISLOAD");
                            dt_usingResult.Columns.Add("HINT_INDEX");
                            
                            List<string> lists = new List<string>();
                            lists.Add("QE_STARTUP");

                            // The list holds the single column name QE_STARTUP, and DtClone's
                            // return value becomes the table that is bound.
                            dt_usingResult = OfferHelper.DtClone(dt_usingResult, lists);

                            // The binding source's filter is removed before the new table is
                            // bound.
                            curDataSource1.RemoveFilter();

                        
                            // Only a result with exactly one row has its detail loaded, through
                            // LoadDetail with 1. Zero or several rows load no detail.
                            if (Utility.GetRowCount(dt_usingResult) == 1)
                            {
                                this.LoadDetail(dt_usingResult.Rows[0], 1);
                            }

                            ((BindingSource)curDataSource1).DataSource = dt_usingResult;
                            // AcceptChanges after binding marks every loaded row Unchanged. Only
                            // edits and copies made later show up as Modified or Added.
                            dt_usingResult.AcceptChanges();
                            #endregion
                        }
                        else
                        {
                            // An empty result unbinds the grid and empties dt_Formulas, but
                            // dt_usingResult still refers to the previous table.
                            gc_UsingQprice.DataSource = null;
                            dt_Formulas.Rows.Clear();
                        }
                        // The dialog's selections are stored for its next opening. The overdue
                        // branch does not store them.
                        dicSelect = frmSelect.dicSelect;
                        // The using branch rebinds the formulas with 0, and the overdue branch
                        // uses 1.
                        BindFormulas(0);
                    }
                    
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here after its results are read.
                    frmSelect.Dispose();
                }
                else
                {
                    // Mirrors the using branch with dt_overResult, curDataSource2 and
                    // gc_OverDueQprice.
                    FrmSelectPrice frmSelect = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                    frmSelect.Owner = this;
                    frmSelect.ShowDialog();
                    if (frmSelect.flag == 0)
                    {
                        BindGridData();
                    }
                    else
                    {
                        DataSet dstemp = frmSelect.ds_price;
                        if (Utility.GetRowCount(dstemp) > 0)
                        {
                                dt_overResult = dstemp.Tables[0];
                            
                            #region
                            dt_overResult.Columns.Add("QDR_RELATIONSITE");
                            dt_overResult.Columns.Add("QE_OLD_ID");
                            dt_overResult.Columns.Add("QE_COPY_INDEX");
                            dt_overResult.Columns.Add("ISLOAD");
                            dt_overResult.Columns.Add("HINT_INDEX");

                            List<string> lists = new List<string>();
                            lists.Add("QE_STARTUP");

                            dt_overResult = OfferHelper.DtClone(dt_overResult, lists);

                            curDataSource2.RemoveFilter();

                        
                            if (Utility.GetRowCount(dt_overResult) == 1)
                            {
                                this.LoadDetail(dt_overResult.Rows[0], 1);
                            }
                            ((BindingSource)curDataSource2).DataSource = dt_overResult;
                            dt_overResult.AcceptChanges();
                            #endregion
                        }
                        else
                        {
                            gc_OverDueQprice.DataSource = null;
                            dt_Formulas.Rows.Clear();
                        }
                        BindFormulas(1);
                    }
                    // The overdue dialog is disposed the same way once its flag and ds_price have
                    // been read.
                    frmSelect.Dispose();
                }
        }
        #endregion
    }
}
