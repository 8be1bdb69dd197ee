/*
 * Handles four button actions on the freight quote form. Each one works on the selected tab: the
 * in-use quote grid (tab 0, dt_usingResult) or the expired grid (any other tab, dt_overResult).
 * Batch date edit writes the start date text, the end date text or both into every selected row,
 * and stamps each row with the current user's site, name and the time. Single copy and batch copy
 * each fetch one new dispatch-relation id from the server per copy, add a matching row to dt_Disp,
 * rename the copy through GetStrName and append it to the tab's table; then the parent menu
 * switches to append status. Selection opens FrmSelectPrice modally, replaces the tab's table with
 * its result plus helper columns, and rebinds the grid and formulas. A copy links back to its
 * source through QE_OLD_ID and to its dt_Disp row through a QDA_QDRID equal to that row's QDR_ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Nodes;

namespace TALTARIA
{
    public partial class FrmCenterRecTransFreight : BaseFrm
    {
        #region 更改设置功能代码
        //更改设置
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Cancel leaves every row untouched. The start-date pass and the end-date pass below
            // run independently, so with both boxes checked each selected row gets both dates.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // flag ends true when either pass touched at least one row, and only then do the
                // success message and menu change appear. If neither box is checked it stays
                // false, and the click does nothing after the confirmation.
                bool flag = false;
                int[] index = null;
                if (ck_Enable.Checked)
                {
                    //启用
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        // GetSelectedRows returns view row handles, which GetDataRow turns into
                        // the underlying DataRow, so the edits land directly in the bound table.
                        index = gv_UsingQprice.GetSelectedRows();
                        foreach (int i in index)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(i);
                            // Rows whose QDR_RELATIONSITE is blank go through LoadDetail before
                            // being edited; rows that already carry a value are edited as they
                            // are.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            //批量修改启用和截至时间时需要同步主页面数据
                            dr["QE_STARTDATE"] = date_Start.Text.Trim(); //类配置单作业要求修改
                            // The row stores the editor's trimmed text as a string, without
                            // parsing it. The detail editor gets the same text on every pass, so
                            // after the loop it shows the value just written.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            // Every edited row is stamped with the current user's site, site code,
                            // name and employee code, and with the local time formatted as
                            // "yyyy-MM-dd HH:mm:ss".
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        // Same steps as the first tab, applied to the expired-quote grid.
                        index = gv_OverDueQprice.GetSelectedRows();
                        foreach (int i in index)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(i);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            //批量修改启用和截至时间时需要同步主页面数据
                            dr["QE_STARTDATE"] = date_Start.Text.Trim(); //类配置单作业要求修改
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // Example: with Enable checked and three rows selected, index.Length is 3 and
                    // flag is true; with no rows selected flag stays false.
                    flag = index.Length > 0;
                }
                if (ck_End.Checked)
                {
                    //截止 
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        // index is reassigned here, so the length check after this pass looks only
                        // at this pass's selection.
                        index = gv_UsingQprice.GetSelectedRows();
                        foreach (int i in index)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(i);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            // 批量修改启用和截至时间时需要同步主页面数据
                            dr["QE_ENDDATE"] = date_End.Text.Trim(); //类配置单作业要求修改
                            // Mirrors the start-date pass: the end date text goes into QE_ENDDATE
                            // and into the detail editor.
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
                        index = gv_OverDueQprice.GetSelectedRows();
                        foreach (int i in index)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(i);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            //批量修改启用和截至时间时需要同步主页面数据
                            dr["QE_ENDDATE"] = date_End.Text.Trim(); //类配置单作业要求修改
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // The OR keeps a true result from the start-date pass. Example: the start pass
                    // touched 2 rows, so flag stays true whatever this pass finds.
                    flag = flag || index.Length > 0;
                }
                if (flag)
                {
                    // The parent MDI form switches this form's menu to modify status, and the site
                    // editor is disabled.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.modify.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        //复制此报价
        //情况一：
        //报价名称复制一份后，如果复制报价名称名称第一次复制后，需要增加一个[0]放在末尾， 如果第二次复制 在[0]后面增加[1]，以此类推。
        //如果复制后，报价名称过长，会提示报价名称过长，不能复制此报价。
        //情况二：
        //复制报价的时候提示没有选中任何报价，请选中一条报价记录！
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // Nothing is copied when ValitDataBox returns false.
            if (!ValitDataBox()) return;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema, so after ImportRow the copy of the focused row is
                // always Rows[0] of this scratch table.
                DataTable dtResult = dt_usingResult.Clone();
                // Only the focused row is copied. With no focused row the method returns before
                // touching any table, and BindFormulas is not called.
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    // NewRow makes a detached row with dt_Disp's schema. It is added only at the
                    // end, so each early return below leaves dt_Disp unchanged.
                    DataRow newDr = dt_Disp.NewRow();
                    string id = string.Empty;
                    try
                    {
                        //需要从主表中获取SEQUENCE_VALUE，防止有使用合同维护以及运价管理处维护数据的冲突
                        Dictionary<string, string> conCondition = new Dictionary<string, string>();
                        // The new id comes from the server's sequence for T_FINANCE_DISPRELATION
                        // rather than being made locally, with one request per copy.
                        conCondition.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        conCondition.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string json = JsonConvertHelper.DicToTableJson(conCondition, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(MethodName.qryTAB_SEQUENCE, json);
                        // If the reply is not OK or has no rows, id stays empty and the check
                        // below reports the failure.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception e1)
                    {
                        // Any exception from the request ends the copy with a server-failure
                        // message; nothing has been added to any table at this point.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    if (string.IsNullOrEmpty(id))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // The same id goes into the new dt_Disp row's QDR_ID and, below, into the
                    // copy's QDA_QDRID, which ties the copy to its dispatch row.
                    newDr["QDR_ID"] = id;
                    newDr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    newDr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    newDr["QDR_FEETYPE"] = strFeeType;
                    newDr["QDR_RELATIONID"] = "1";
                    dtResult.ImportRow(dr);
                    string qeName = dr["QE_NAME"].ToString();
                    // GetStrName receives the source name and its length and returns the copy's
                    // name. A result longer than 100 characters stops the copy with a message
                    // before anything is added.
                    int j = qeName.Length;
                    string name = GetStrName(qeName, j);
                    if (name.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dtResult.Rows[0]["QE_NAME"] = name;
                    // indexCpoy is reset to zero after each generated name, so no count carries
                    // over into the next copy.
                    indexCpoy = 0;
                    // QE_COPY_INDEX "1" marks the row as a copy, and QE_OLD_ID keeps the source
                    // row's QE_ID.
                    dtResult.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtResult.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dtResult.Rows[0]["QDA_QDRID"] = id;
                    // The dispatch row's DISPSITENAME takes the copied row's relation site.
                    newDr["DISPSITENAME"] = dtResult.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(newDr);
                    // The values are added through ItemArray because the scratch row already
                    // belongs to dtResult, and a DataRow can sit in only one table. The new row
                    // enters dt_usingResult as Added, and focus then moves to the grid's last row.
                    dt_usingResult.Rows.Add(dtResult.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // The expired tab repeats the same steps against dt_overResult and
                // gv_OverDueQprice.
                DataTable dtResult = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    DataRow newDr = dt_Disp.NewRow();
                    string id = string.Empty;
                    try
                    {
                        //需要从主表中获取SEQUENCE_VALUE，防止有使用合同维护以及运价管理处维护数据的冲突
                        Dictionary<string, string> conCondition = new Dictionary<string, string>();
                        conCondition.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        conCondition.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string json = JsonConvertHelper.DicToTableJson(conCondition, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(MethodName.qryTAB_SEQUENCE, json);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception e1)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    if (string.IsNullOrEmpty(id))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    newDr["QDR_ID"] = id;
                    newDr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    newDr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    newDr["QDR_FEETYPE"] = strFeeType;
                    newDr["QDR_RELATIONID"] = "1";
                    dtResult.ImportRow(dr);
                    string qeName = dr["QE_NAME"].ToString();
                    int j = qeName.Length;
                    string name = GetStrName(qeName, j);
                    if (name.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dtResult.Rows[0]["QE_NAME"] = name;
                    indexCpoy = 0;
                    dtResult.Rows[0]["QE_COPY_INDEX"] = "1";
                    dtResult.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dtResult.Rows[0]["QDA_QDRID"] = id;
                    newDr["DISPSITENAME"] = dtResult.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(newDr);
                    dt_overResult.Rows.Add(dtResult.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // Only reached after a successful copy on either tab; every early return above skips
            // the formula rebind and the switch to append status.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.append.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        //批量复制此报价
        //情况一：
        //选中一条进行复制是提示要选择你要复制的报价进行复制；
        //选中多条进行复制的时候先弹出一个警告框提示是否确定要复制所选中的所有报价，选择确定之后把选中的报价依次粘贴出来
        //多条复制的情况与单条情况的命名一致，如果复制后，报价名称过长，会提示报价名称过长，不能复制此报价。
        //情况二：
        //复制报价的时候提示没有选中任何报价，请选中一条报价记录！
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Nothing is copied when ValitDataBox returns false or the confirmation is cancelled.
            if (!ValitDataBox()) return;
            if (DialogResult.OK == XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
            {
                int[] index = null;
                // The scratch table takes dt_usingResult's schema in both branches. All selected
                // rows are imported first, and then each copy is handled in turn.
                DataTable dtResult = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    index = gv_UsingQprice.GetSelectedRows();
                    foreach (int i in index)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        // ImportRow copies the row, so the edits below change the copies, not the
                        // rows shown in the grid.
                        dtResult.ImportRow(dr);
                    }
                    foreach (DataRow dr in dtResult.Rows)
                    {
                        //复制新增报价时判断是否修改起始地或终止地
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            DataRow[] disp = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (disp != null && disp.Length > 0)
                            {
                                // A dispatch row not in Added state is looked up through
                                // GetDispSite by its id. A non-blank answer is stored, ISLOAD is
                                // set to 1, and the change is accepted on the copy.
                                if (disp[0].RowState != DataRowState.Added)
                                {
                                    string dispsite = GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(dispsite))
                                    {
                                        dr["QDR_RELATIONSITE"] = dispsite;
                                        dr["ISLOAD"] = 1;
                                        dr.AcceptChanges();
                                    }

                                }
                                else
                                {
                                    // An Added dispatch row was created earlier in this session,
                                    // so its DISPSITENAME is used directly without a server call.
                                    dr["QDR_RELATIONSITE"] = disp[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }
                        // Each selected row gets its own sequence request and its own dt_Disp row.
                        DataRow newDr = dt_Disp.NewRow();
                        string id = string.Empty;
                        try
                        {
                            //需要从主表中获取SEQUENCE_VALUE，防止有使用合同维护以及运价管理处维护数据的冲突
                            Dictionary<string, string> conCondition = new Dictionary<string, string>();
                            conCondition.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            conCondition.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string json = JsonConvertHelper.DicToTableJson(conCondition, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(MethodName.qryTAB_SEQUENCE, json);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception e1)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // A failure stops the loop, and copies already appended for earlier
                            // rows stay in dt_Disp and dt_usingResult. Example: with 4 rows
                            // selected and a failure on the 3rd, two copies remain.
                            return;
                        }
                        if (string.IsNullOrEmpty(id))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        newDr["QDR_ID"] = id;
                        newDr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        newDr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        newDr["QDR_FEETYPE"] = strFeeType;
                        newDr["QDR_RELATIONID"] = "1";
                        string qeName = dr["QE_NAME"].ToString();
                        int j = qeName.Length;
                        string name = GetStrName(qeName, j);
                        if (name.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // A name that is too long also ends the loop at that row; earlier
                            // copies remain, and the menu status change below is not reached.
                            return;
                        }
                        dr["QE_NAME"] = name;
                        indexCpoy = 0;
                        // QDA_QDRID is overwritten with the new id only after the relation-site
                        // lookup above has used the old one.
                        dr["QDA_QDRID"] = id;
                        newDr["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(newDr);
                        // ItemArray again, because dr belongs to the scratch table.
                        dt_usingResult.Rows.Add(dr.ItemArray);
                    }
                    // Sorting is cleared so the grid shows rows in table order before focus moves
                    // to the last row.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    index = gv_OverDueQprice.GetSelectedRows();
                    foreach (int i in index)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(i);
                        dtResult.ImportRow(dr);
                    }
                    // This branch skips the ISLOAD refresh and takes the site only from the
                    // matching dispatch row.
                    foreach (DataRow dr in dtResult.Rows)
                    {
                        DataRow newDr = dt_Disp.NewRow();
                        string id = string.Empty;
                        try
                        {
                            //需要从主表中获取SEQUENCE_VALUE，防止有使用合同维护以及运价管理处维护数据的冲突
                            Dictionary<string, string> conCondition = new Dictionary<string, string>();
                            conCondition.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            conCondition.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string json = JsonConvertHelper.DicToTableJson(conCondition, "TAB_SEQUENCE_QRY");
                            DataSet ds = HttpHelper.TransData(MethodName.qryTAB_SEQUENCE, json);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception e1)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (string.IsNullOrEmpty(id))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        newDr["QDR_ID"] = id;
                        newDr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        newDr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        newDr["QDR_FEETYPE"] = strFeeType;
                        newDr["QDR_RELATIONID"] = "1";
                        string qeName = dr["QE_NAME"].ToString();
                        int j = qeName.Length;
                        string name = GetStrName(qeName, j);
                        if (name.Length > 100)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        dr["QE_NAME"] = name;
                        indexCpoy = 0;
                        // The lookup must run before the next line replaces QDA_QDRID, because the
                        // new id is not in dt_Disp until the end of this iteration.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        dr["QDA_QDRID"] = id;
                        // With no matching dispatch row, the copy keeps its QDR_RELATIONSITE and
                        // the new dispatch row's DISPSITENAME stays unset.
                        if (drs != null && drs.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"];
                            newDr["DISPSITENAME"] = drs[0]["DISPSITENAME"];
                        }
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(newDr);
                        dt_overResult.Rows.Add(dr.ItemArray);
                    }
                    gv_OverDueQprice.MoveLast();
                }
                // Also reached with an empty selection: both loops are skipped, nothing is added,
                // yet formulas are rebound and the menu still switches to append status.
                BindFormulas(1);
                ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.append.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        //选择报价
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // FrmSelectPrice receives the tab's current table, the mode string, the fee type
                // and the previous selection conditions; ShowDialog blocks until the dialog
                // closes.
                FrmSelectPrice fr = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                fr.Owner = this;
                fr.ShowDialog();
                // A flag of 0 rebinds the grid through BindGridData and returns, leaving the table
                // and dicSelect as they were.
                if (fr.flag == 0)
                {
                    BindGridData();
                    return;
                }
                DataSet ds = fr.ds_price;
                if (Utility.GetRowCount(ds) > 0)
                {
                    // The returned table replaces the tab's table. The added columns include
                    // QDR_RELATIONSITE, QE_OLD_ID and QE_COPY_INDEX, which the copy methods fill,
                    // and ISLOAD, which batch copy reads and sets.
                    dt_usingResult = ds.Tables[0];
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("ISLOAD");
                    dt_usingResult.Columns.Add("HINT_INDEX");
                    List<string> columnNames = new List<string>();
                    columnNames.Add("QE_STARTUP");
                    // OfferHelper.DtClone receives the table and a list holding QE_STARTUP, and
                    // its result becomes the tab's table.
                    dt_usingResult = OfferHelper.DtClone(dt_usingResult, columnNames);
                    // The binding source's filter is removed before the new table is bound.
                    curDataSource1.RemoveFilter();
                    // When exactly one quote comes back, its detail is loaded at once through
                    // LoadDetail with a second argument of 1.
                    if (Utility.GetRowCount(dt_usingResult) == 1)
                    {
                        LoadDetail(dt_usingResult.Rows[0], 1);
                    }
                    curDataSource1.DataSource = dt_usingResult;
                    // AcceptChanges marks every loaded row Unchanged, so later copies show up as
                    // Added rows and later edits as Modified ones.
                    dt_usingResult.AcceptChanges();
                }
                else
                {
                    //报价无数据切换时可能出现误操作问题
                    gc_UsingQprice.DataSource = null;
                    // With no rows returned, the grid is unbound and the formula rows are cleared,
                    // so no earlier quote's formulas remain on screen.
                    dt_Formulas.Rows.Clear();
                }
                // The dialog's conditions are kept and passed into the next FrmSelectPrice for
                // either tab.
                dicSelect = fr.dicSelect;
                // This tab calls BindFormulas(0), while the expired tab below calls
                // BindFormulas(1).
                BindFormulas(0);
            }
            else
            {
                // Same flow for the expired tab, using dt_overResult, curDataSource2 and the mode
                // "over".
                FrmSelectPrice fr = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                fr.Owner = this;
                fr.ShowDialog();
                if (fr.flag == 0)
                {
                    BindGridData();
                    return;
                }
                DataSet ds = fr.ds_price;
                if (Utility.GetRowCount(ds) > 0)
                {
                    dt_overResult = ds.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");
                    dt_overResult.Columns.Add("HINT_INDEX");
                    List<string> columnNames = new List<string>();
                    columnNames.Add("QE_STARTUP");
                    dt_overResult = OfferHelper.DtClone(dt_overResult, columnNames);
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
                    //报价无数据切换时可能出现误操作问题
                    gc_OverDueQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                dicSelect = fr.dicSelect;
                BindFormulas(1);
            }
        }
        #endregion
    }
}
