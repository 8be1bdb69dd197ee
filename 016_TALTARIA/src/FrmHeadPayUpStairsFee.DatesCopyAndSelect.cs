/*
 * Handles the batch date edit, single and bulk copy, and price-selection dialog for the two quote
 * grids on this form: the in-use grid (tab 0) and the expired grid (any other tab). The date and
 * copy handlers pick their grid from tabInfo's selected tab, change rows of dt_usingResult or
 * dt_overResult, and stamp audit fields or create new dt_Disp relation rows. Each copy takes a
 * fresh id from the server's SEQUENCE_DISPRELATION sequence and uses it as both the new dt_Disp
 * QDR_ID and the copy's QDA_QDRID, which links the two rows. The selection handler replaces the
 * grid's whole table with the dialog's result and adds the helper columns that the copy code reads
 * and writes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    /// <summary>
    /// 名称：报价子-电梯
    /// </summary>
    public partial class FrmHeadPayUpStairsFee : BaseFrm
    {

        /// <summary>
        /// 批量替换
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // If the user cancels, nothing is changed. If neither ck_Enable nor ck_End is checked,
            // the handler also does nothing and shows no message.
            if (DialogResult.OK != XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                return;
            // Goes true only when at least one selected row was stamped. It controls the success
            // message, the menu state and the site-editor lock below.
            bool changedFlag = false;
            if (ck_Enable.Checked)//启用时间
            {
                int[] arr = null;
                // Both date blocks read the same grid's current selection. They use row handles
                // from GetSelectedRows and turn each handle into its DataRow.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    arr = this.gv_UsingQprice.GetSelectedRows();
                    foreach (int i in arr)
                    {
                        DataRow row = this.gv_UsingQprice.GetDataRow(i);
                        // Rows with a blank QDR_RELATIONSITE are passed to LoadDetail before they
                        // are stamped.
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        // The date is stored as the trimmed editor text, not as a DateTime. The
                        // detail editor date_QE_STARTDATE gets the same text, so it only changes
                        // when at least one row is selected.
                        row["QE_STARTDATE"] = this.date_Start.Text.Trim();
                        this.date_QE_STARTDATE.Text = this.date_Start.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The update time is written as a string with a 24-hour clock, for example
                        // hour 15 becomes "15", not "03".
                        row["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    arr = this.gv_OverDueQprice.GetSelectedRows();
                    foreach (int i in arr)
                    {
                        DataRow row = this.gv_OverDueQprice.GetDataRow(i);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        row["QE_STARTDATE"] = this.date_Start.Text.Trim();
                        this.date_QE_STARTDATE.Text = this.date_Start.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // Example: Enable is checked and two rows are selected, so arr.Length is 2 and the
                // flag becomes true. With no rows selected it stays false.
                changedFlag = arr.Length > 0;
            }

            // The end-date block repeats the start-date steps, but writes QE_ENDDATE from date_End
            // and mirrors it into date_QE_ENDDATE.
            if (ck_End.Checked)//截至时间
            {
                int[] arr = null;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    arr = this.gv_UsingQprice.GetSelectedRows();
                    foreach (int i in arr)
                    {
                        DataRow row = this.gv_UsingQprice.GetDataRow(i);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        row["QE_ENDDATE"] = this.date_End.Text.Trim();
                        this.date_QE_ENDDATE.Text = this.date_End.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    arr = this.gv_OverDueQprice.GetSelectedRows();
                    foreach (int i in arr)
                    {
                        DataRow row = this.gv_OverDueQprice.GetDataRow(i);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        row["QE_ENDDATE"] = this.date_End.Text.Trim();
                        this.date_QE_ENDDATE.Text = this.date_End.Text.Trim();
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // The OR keeps a true result from the start-date block. Example: Enable stamps 2
                // rows and End finds 0 rows, and the flag stays true.
                changedFlag = changedFlag || arr.Length > 0;
            }

            // When rows changed, the menu is switched to the edit state and the use-site editor is
            // locked.
            if (changedFlag)
            {
                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.leaf_edit.ToString());
                this.ube_QE_USERSITENAME.Enabled = false;
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {//主项不可复制  子报价复制 新增
            // Copies the focused quote of the current tab as a new row, linked to a new dt_Disp
            // relation row. If ValitDataBox fails, nothing happens.
            if (!ValitDataBox())
                return;
            if (tabInfo.SelectedTabPageIndex == 0)//使用中，不能删除 已经使用的可以复制
            {
                // The empty clone has the same schema as the result table. The focused row is
                // imported into it, so renaming and relinking never touch the original row.
                DataTable dt_RelationBak = dt_usingResult.Clone();//复制的 行
                DataRow row = this.gv_UsingQprice.GetFocusedDataRow();
                // With no focused row the handler returns, so BindFormulas and the menu update are
                // skipped.
                if (row != null)
                {
                    DataRow newDispType = dt_Disp.NewRow();
                    string returnid = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic;
                        dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        // Asks the server for the next value of the relation sequence. The two
                        // dictionary entries name the target table and the sequence, and the
                        // dictionary is serialized as TAB_SEQUENCE_QRY.
                        string value = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet _ds = HttpHelper.TransData(ServerName.WebServer, MethodName.qryTAB_SEQUENCE, value);
                        if (Utility.IsTranOK(_ds) && Utility.GetRowCount(_ds) > 0)
                        {
                            // The first returned row's SEQUENCE_VALUE becomes the id of the new
                            // relation.
                            returnid = _ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            // A failed call, or one that returns no rows, ends the handler before
                            // any table is changed. An exception is treated the same way just
                            // below.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The new relation row takes its use-site name from the editor text and its
                    // site code from the current user. Its fee type comes from strFeeType.
                    newDispType["QDR_ID"] = returnid;
                    newDispType["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    newDispType["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    newDispType["QDR_FEETYPE"] = strFeeType;
                    newDispType["QDR_RELATIONID"] = "1";

                    // ImportRow copies the focused row's values into the clone, which becomes
                    // Rows[0] there.
                    dt_RelationBak.ImportRow(row);
                    DataRow[] dispRows = dt_Disp.Select(" QDR_ID='" + dt_RelationBak.Rows[0]["QDA_QDRID"].ToString() + "'");
                    //名字长度校验
                    string name = row["QE_NAME"].ToString();
                    int copyTimesIndex = name.Length;
                    // GetStrName builds the copy's name from the original name and its length. A
                    // result longer than 25 characters, for example 26, cancels the copy. A result
                    // of exactly 25 is accepted.
                    string newName = GetStrName(name, copyTimesIndex);
                    if (newName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt_RelationBak.Rows[0]["QE_NAME"] = newName;
                    // indexCpoy is reset to 0 after each accepted name.
                    indexCpoy = 0;
                    dt_RelationBak.Rows[0]["QE_COPY_INDEX"] = "1";
                    // The copy records the source quote's QE_ID in QE_OLD_ID and is marked with
                    // copy index "1".
                    dt_RelationBak.Rows[0]["QE_OLD_ID"] = row["QE_ID"].ToString();
                    // The copy now points to the new relation row instead of the source's
                    // relation. The new relation's site name is taken from the copy's
                    // QDR_RELATIONSITE.
                    dt_RelationBak.Rows[0]["QDA_QDRID"] = returnid;
                    newDispType["DISPSITENAME"] = dt_RelationBak.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(newDispType);
                    // Adding the ItemArray creates a new row in the result table, in the Added
                    // state, rather than moving the clone's row.
                    dt_usingResult.Rows.Add(dt_RelationBak.Rows[0].ItemArray);

                    // Moves the grid focus to its last row, where the appended copy is expected to
                    // appear.
                    this.gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else//过期
            {
                // The expired tab follows the same steps, using dt_overResult and
                // gv_OverDueQprice.
                DataTable dt_RelationBak = dt_overResult.Clone();//复制的 行
                DataRow row = this.gv_OverDueQprice.GetFocusedDataRow();
                if (row != null)
                {
                    DataRow newDispType = dt_Disp.NewRow();
                    string returnid = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic;
                        dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string value = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet _ds = HttpHelper.TransData(ServerName.WebServer, MethodName.qryTAB_SEQUENCE, value);
                        if (Utility.IsTranOK(_ds) && Utility.GetRowCount(_ds) > 0)
                        {
                            returnid = _ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    newDispType["QDR_ID"] = returnid;
                    newDispType["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    newDispType["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    newDispType["QDR_FEETYPE"] = strFeeType;
                    newDispType["QDR_RELATIONID"] = "1";

                    dt_RelationBak.ImportRow(row);
                    DataRow[] dispRows = dt_Disp.Select(" QDR_ID='" + dt_RelationBak.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string name = row["QE_NAME"].ToString();
                    int copyTimesIndex = name.Length;
                    string newName = GetStrName(name, copyTimesIndex);
                    if (newName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt_RelationBak.Rows[0]["QE_NAME"] = newName;
                    indexCpoy = 0;
                    dt_RelationBak.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_RelationBak.Rows[0]["QE_OLD_ID"] = row["QE_ID"].ToString();
                    dt_RelationBak.Rows[0]["QDA_QDRID"] = returnid;
                    newDispType["DISPSITENAME"] = dt_RelationBak.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(newDispType);
                    dt_overResult.Rows.Add(dt_RelationBak.Rows[0].ItemArray);

                    this.gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // Reached only after a successful copy on either tab. It rebinds the formulas and
            // switches the menu to the add state.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.leaf_add.ToString());
        }

        /// <summary>
        /// 全部复制
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {//如果是主项，主项不复制  子项复制 新增
            // Copies every selected quote on the current tab, after validation and a confirmation.
            if (!ValitDataBox())
                return;
            if (DialogResult.OK != XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                return;

            int[] arr = null;//复制的 集合
            // The snapshot table is cloned from dt_usingResult for both tabs. Imported rows from
            // the expired grid take this schema.
            DataTable dt_RelationBak = dt_usingResult.Clone();//复制的 行
            if (tabInfo.SelectedTabPageIndex == 0)//使用中
            {
                // All selected rows are first imported into the snapshot. Adding copies to the
                // bound table inside the loop could refresh the grid and shift its row handles.
                arr = this.gv_UsingQprice.GetSelectedRows();
                foreach (int i in arr)
                {
                    //复制的 集合//转换一下  避免中途刷新带来的错乱
                    DataRow row = this.gv_UsingQprice.GetDataRow(i);
                    dt_RelationBak.ImportRow(row);
                }
                foreach (DataRow row in dt_RelationBak.Rows)
                {
                    // In-use rows not yet marked ISLOAD "1" have their relation site filled in
                    // from the relation that QDA_QDRID still points to.
                    if (row["ISLOAD"].ToString() != "1")
                    {
                        DataRow[] dispRowsClone = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                        if (dispRowsClone != null && dispRowsClone.Length > 0)
                        {
                            // A relation row that is not Added already existed before this
                            // session's copies, so its site is fetched with GetDispSite. A blank
                            // result leaves the row as it is.
                            if (dispRowsClone[0].RowState != DataRowState.Added)
                            {
                                string site = GetDispSite(row["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(site))
                                {
                                    row["QDR_RELATIONSITE"] = site;
                                    row["ISLOAD"] = 1;
                                    // After the site is set, ISLOAD becomes 1 and AcceptChanges
                                    // makes the snapshot row's current values its baseline.
                                    row.AcceptChanges();
                                }
                            }
                            else
                            {
                                // An Added relation row was created by an earlier copy in this
                                // session, so its DISPSITENAME already holds the site.
                                row["QDR_RELATIONSITE"] = dispRowsClone[0]["DISPSITENAME"].ToString();
                            }
                        }

                    }
                    // Each copied row takes its own sequence value, so each copy gets a separate
                    // relation row.
                    DataRow newDispType = dt_Disp.NewRow();
                    string returnid = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic;
                        dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string value = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet _ds = HttpHelper.TransData(ServerName.WebServer, MethodName.qryTAB_SEQUENCE, value);
                        if (Utility.IsTranOK(_ds) && Utility.GetRowCount(_ds) > 0)
                        {
                            returnid = _ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // A break stops the loop but keeps copies already added. Example:
                            // three rows are selected and the call fails on the second, so only
                            // the first copy stays and the rest are skipped.
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    newDispType["QDR_ID"] = returnid;
                    newDispType["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    newDispType["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    newDispType["QDR_FEETYPE"] = strFeeType;
                    newDispType["QDR_RELATIONID"] = "1";
                    //复制的 行 名称
                    string name = row["QE_NAME"].ToString();
                    int copyTimesIndex = name.Length;
                    string newName = GetStrName(name, copyTimesIndex);
                    if (newName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // An overlong name also ends the loop with break. Copies made before it
                        // remain, and the code below still runs.
                        break;
                    }
                    row["QE_NAME"] = newName;
                    indexCpoy = 0;
                    DataRow[] dispRows = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                    row["QDA_QDRID"] = returnid;
                    // The new relation takes the site resolved above. If no site was resolved, it
                    // takes whatever QDR_RELATIONSITE the snapshot row held.
                    newDispType["DISPSITENAME"] = row["QDR_RELATIONSITE"];

                    row["QE_OLD_ID"] = row["QE_ID"].ToString();
                    row["QE_COPY_INDEX"] = "1";

                    dt_Disp.Rows.Add(newDispType);
                    dt_usingResult.Rows.Add(row.ItemArray);
                }
                // Sorting is cleared before MoveLast, so the grid's last row is taken in
                // data-source order rather than by the user's sort.
                this.gv_UsingQprice.ClearSorting();
                this.gv_UsingQprice.MoveLast();
            }
            else//过期
            {
                arr = this.gv_OverDueQprice.GetSelectedRows();
                foreach (int i in arr)
                {
                    //复制的 集合//转换一下  避免中途刷新带来的错乱
                    DataRow row = this.gv_OverDueQprice.GetDataRow(i);
                    dt_RelationBak.ImportRow(row);
                }
                // Expired rows skip the ISLOAD step. Their site is copied from the old relation
                // row further down.
                foreach (DataRow row in dt_RelationBak.Rows)
                {
                    DataRow newDispType = dt_Disp.NewRow();
                    string returnid = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic;
                        dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string value = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet _ds = HttpHelper.TransData(ServerName.WebServer, MethodName.qryTAB_SEQUENCE, value);
                        if (Utility.IsTranOK(_ds) && Utility.GetRowCount(_ds) > 0)
                        {
                            returnid = _ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    newDispType["QDR_ID"] = returnid;
                    newDispType["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    newDispType["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    newDispType["QDR_FEETYPE"] = strFeeType;
                    newDispType["QDR_RELATIONID"] = "1";
                    //复制的 行 名称
                    string name = row["QE_NAME"].ToString();
                    int copyTimesIndex = name.Length;
                    string newName = GetStrName(name, copyTimesIndex);
                    if (newName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    row["QE_NAME"] = newName;
                    indexCpoy = 0;
                    // This lookup must run before QDA_QDRID is overwritten, because it finds the
                    // relation by the source's old id.
                    DataRow[] dispRows = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                    row["QDA_QDRID"] = returnid;
                    // If the old relation is not found, QDR_RELATIONSITE keeps its imported value
                    // and the new relation's DISPSITENAME stays unset.
                    if (dispRows != null && dispRows.Length > 0)
                    {
                        row["QDR_RELATIONSITE"] = dispRows[0]["DISPSITENAME"];
                        newDispType["DISPSITENAME"] = dispRows[0]["DISPSITENAME"];
                    }

                    row["QE_OLD_ID"] = row["QE_ID"].ToString();
                    row["QE_COPY_INDEX"] = "1";

                    dt_Disp.Rows.Add(newDispType);
                    dt_overResult.Rows.Add(row.ItemArray);
                }
                this.gv_OverDueQprice.MoveLast();
            }


            // These steps also run after a break and after an empty selection, on either tab.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.leaf_add.ToString());
            // The use-site editor is locked after a bulk copy.
            this.ube_QE_USERSITENAME.Enabled = false;
        }

        #region 已选择
        /// <summary>
        /// Opens the price-selection dialog for the current tab and rebinds that tab's grid from
        /// whatever the dialog returns.
        /// </summary>
        void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                //已使用
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                // ShowDialog blocks until the dialog closes. The dialog gets the current table, a
                // tab mode string, the fee type and the current dicSelect.
                frm.Owner = this;
                frm.ShowDialog();
                // When the dialog's flag is 0, its result is ignored and the grid is reloaded with
                // BindGridData.
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = frm.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The dialog's first table replaces the in-use table. The five columns
                        // added here are the ones the date and copy handlers read or write, such
                        // as QDR_RELATIONSITE and ISLOAD.
                        dt_usingResult = ds.Tables[0];
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        List<string> ltcol = new List<string>();
                        ltcol.Add("QE_STARTUP");
                        // OfferHelper.DtClone is given the new table and a list naming QE_STARTUP,
                        // and its result becomes the in-use table.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, ltcol);

                        // The binding-source filter is removed before the new table is bound.
                        this.curDataSource1.RemoveFilter();
                        // When exactly one price comes back, LoadDetail is called for it with 1 as
                        // its second argument.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges makes the loaded rows the unchanged baseline for later
                        // edits.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result unbinds the grid and clears the formula rows.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // The dialog's selection dictionary is kept and passed back in the next time
                    // the dialog opens.
                    dicSelect = frm.dicSelect;

                    // The in-use branch rebinds the formulas with 0. The expired branch below uses
                    // 1.
                    BindFormulas(0);

                }
                // Disposes the dialog, since a form shown with ShowDialog is not disposed when it
                // closes.
                frm.Dispose();
            }
            else
            {
                // Same flow for the expired tab, using dt_overResult, curDataSource2 and
                // gc_OverDueQprice.
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = frm.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> ltcol = new List<string>();
                        ltcol.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, ltcol);

                        this.curDataSource2.RemoveFilter();
                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            LoadDetail(dt_overResult.Rows[0], 1);
                        }
                        curDataSource2.DataSource = dt_overResult;
                        dt_overResult.AcceptChanges();
                    }
                    else
                    {
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    dicSelect = frm.dicSelect;

                    // The expired grid's formulas are rebound with 1.
                    BindFormulas(1);
                }
                // The expired-tab dialog is disposed in the same way.
                frm.Dispose();
            }
        }
        #endregion
    }
}
