/*
 * Edits, copies and re-queries freight discount quotes in whichever grid the active tab shows: tab
 * 0 works on gv_UsingQprice and dt_usingResult, and any other tab works on gv_OverDueQprice and
 * dt_overResult. The date handler writes the trimmed start and end editor text into the selected
 * rows and stamps the current user on them. The copy handlers ask the MD server for a fresh
 * sequence value for each copy. That value becomes the QDR_ID of a new row in dt_Disp and the
 * QDA_QDRID of the copied quote row, which links the two in memory. The select handler replaces
 * the active table with the rows returned by the FrmSelectPrice dialog. Every path that changes
 * data ends by disabling ube_QE_USERSITENAME and updating the MDI parent's menu status.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmCenterDiscountTransFreight : BaseFrm
    {
        #region 批量修改
        /// <summary>
        /// Applies the start date, the end date or both to every selected row of the active grid,
        /// depending on ck_Enable and ck_End. Rows are changed only in memory, and only after the
        /// user confirms.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // flag records whether any row was touched, so the success message and menu change
                // appear only when at least one pass ran on a non-empty selection.
                bool flag = false;
                int[] rows = null;
                // The start-date and end-date passes are independent and may both run on the same
                // selection; if neither box is checked, nothing changes and no message appears.
                if (ck_Enable.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rows = this.gv_UsingQprice.GetSelectedRows();
                        foreach (int index in rows)
                        {
                            DataRow row = this.gv_UsingQprice.GetDataRow(index);
                            // Rows whose QDR_RELATIONSITE is blank go through LoadDetail before
                            // their date is overwritten.
                            if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(row);
                            }
                            // The date is stored as the trimmed editor text, not as a DateTime, so
                            // the column receives whatever string the date editor shows.
                            row["QE_STARTDATE"] = date_Start.Text.Trim();
                            // The detail editor is set on every iteration, so after the loop it
                            // shows the value just written to the rows.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            //添加修改人信息
                            row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // The update time is stored as a "yyyy-MM-dd HH:mm:ss" string taken
                            // from the local clock, one reading per row.
                            row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        rows = this.gv_OverDueQprice.GetSelectedRows();
                        foreach (int index in rows)
                        {
                            DataRow row = this.gv_OverDueQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(row);
                            }
                            row["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            //添加修改人信息
                            row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // For example, 3 selected rows with ck_Enable checked give flag = true even if
                    // ck_End is unchecked.
                    flag = rows.Length > 0;
                }
                if (ck_End.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rows = this.gv_UsingQprice.GetSelectedRows();
                        foreach (int index in rows)
                        {
                            DataRow row = this.gv_UsingQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(row);
                            }
                            row["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            //添加修改人信息
                            row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        rows = this.gv_OverDueQprice.GetSelectedRows();
                        foreach (int index in rows)
                        {
                            DataRow row = this.gv_OverDueQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(row);
                            }
                            row["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            //添加修改人信息
                            row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // rows now holds the second pass's selection, so the OR keeps a true result
                    // from the start-date pass: with 2 rows selected for both passes, flag is true
                    // after either one.
                    flag = flag || rows.Length > 0;
                }
                // The cast below requires this form to be an MDI child whose parent is a BaseFrm;
                // otherwise it throws.
                if (flag)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK,MessageBoxIcon.Information);
                    //获取菜单权限
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.读档.ToString());
                    //锁定指定的公司名称
                    this.ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }
        #endregion

        #region 复制选中报价
        /// <summary>
        /// Copies the focused quote of the active grid as one new, unsaved row and creates a
        /// matching relation row in dt_Disp. Nothing is added unless the sequence call succeeds and
        /// the generated name fits in 100 characters.
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox must pass before anything is copied; a failed check leaves every table
            // unchanged.
            if (!ValitDataBox())
            {
                return;
            }
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema, so dt starts empty and the imported row below is
                // always at index 0.
                DataTable dt = this.dt_usingResult.Clone();
                DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    //创建报价关系
                    DataRow drRelation = dt_Disp.NewRow();
                    // quoteId is the new relation key shared by the relation row's QDR_ID and the
                    // copy's QDA_QDRID.
                    string quoteId = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicTabSequence = new Dictionary<string, string>();
                        dicTabSequence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicTabSequence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        // The request names the relation table and its sequence; the server's
                        // first result row supplies SEQUENCE_VALUE.
                        string jsonParmTabSequence = JsonConvertHelper.DicToTableJson(dicTabSequence, "TAB_SEQUENCE_QRY");
                        DataSet dsTabSequence = HttpHelper.TransData(ServerName.MD_SERVER, MethodName.qryTAB_SEQUENCE, jsonParmTabSequence);
                        // A failed transfer, an empty result or an exception shows an error and
                        // returns before any row is added, so a copy never ends up with an empty
                        // relation id.
                        if (Utility.IsTranOK(dsTabSequence) && Utility.GetRowCount(dsTabSequence) > 0)
                        {
                            quoteId = dsTabSequence.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    //为报价关系赋值
                    drRelation["QDR_ID"] = quoteId;
                    // The relation row takes the site name shown in the form, but the site code of
                    // the logged-in user.
                    drRelation["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    drRelation["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drRelation["QDR_FEETYPE"] = this.strFeeType;
                    // drRelation is not part of dt_Disp yet; it is added only after the name check
                    // passes, so an abort leaves no orphan relation row.
                    drRelation["QDR_RELATIONID"] = "1";

                    //复制报价
                    dt.ImportRow(dr);

                    // GetStrName builds the copy's name from the original name and its length.
                    string strName = dr["QE_NAME"].ToString();
                    int length = strName.Length;
                    string newName = GetStrName(strName, length);
                    // Names longer than 100 characters abort the copy with a message; the original
                    // row is left untouched.
                    if (newName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = newName;
                    // indexCpoy is reset to 0 after each call to GetStrName in this file.
                    this.indexCpoy = 0;
                    // QE_COPY_INDEX "1" and QE_OLD_ID mark the row as a copy and record the QE_ID
                    // of the quote it came from.
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";//是否复制的报价
                    dt.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();//复制的旧报价编号
                    // Pointing QDA_QDRID at the new quoteId ties the copy to the relation row
                    // added below instead of to the original's relation.
                    dt.Rows[0]["QDA_QDRID"] = quoteId;
                    // The relation row carries the same dispatch site text as the copied quote's
                    // QDR_RELATIONSITE.
                    drRelation["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    this.dt_Disp.Rows.Add(drRelation);
                    // Adding through ItemArray creates a new row in dt_usingResult whose state is
                    // Added, whatever the state of the imported row.
                    this.dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);
                    // MoveLast focuses the last grid row, which is the appended copy when the
                    // view's order keeps it at the end.
                    this.gv_UsingQprice.MoveLast();//定位到复制后的那行数据
                }
                else { return; }
            }
            else
            {
                // The overdue branch repeats the same steps against dt_overResult and
                // gv_OverDueQprice.
                DataTable dt = this.dt_overResult.Clone();
                DataRow dr = this.gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    //创建报价关系
                    DataRow drRelation = dt_Disp.NewRow();
                    string quoteId = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicTabSequence = new Dictionary<string, string>();
                        dicTabSequence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicTabSequence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonParmTabSequence = JsonConvertHelper.DicToTableJson(dicTabSequence, "TAB_SEQUENCE_QRY");
                        DataSet dsTabSequence = HttpHelper.TransData(ServerName.MD_SERVER, MethodName.qryTAB_SEQUENCE, jsonParmTabSequence);
                        if (Utility.IsTranOK(dsTabSequence) && Utility.GetRowCount(dsTabSequence) > 0)
                        {
                            quoteId = dsTabSequence.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    //为报价关系赋值
                    drRelation["QDR_ID"] = quoteId;
                    drRelation["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    drRelation["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drRelation["QDR_FEETYPE"] = this.strFeeType;
                    drRelation["QDR_RELATIONID"] = "1";

                    //复制报价
                    dt.ImportRow(dr);

                    string strName = dr["QE_NAME"].ToString();
                    int length = strName.Length;
                    string newName = GetStrName(strName, length);
                    if (newName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = newName;
                    this.indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";//是否复制的报价
                    dt.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();//复制的旧报价编号
                    dt.Rows[0]["QDA_QDRID"] = quoteId;
                    drRelation["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    this.dt_Disp.Rows.Add(drRelation);
                    this.dt_overResult.Rows.Add(dt.Rows[0].ItemArray);
                    this.gv_OverDueQprice.MoveLast();//定位到复制后的那行数据
                }
                else { return; }
            }
            // Reached only after a successful copy, because every failure path above returns; both
            // tabs pass 1 here.
            BindFormulas(1);//绑定公式明细
            //获取菜单权限
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.复制报价.ToString());
            //锁定指定的公司名称
            this.ube_QE_USERSITENAME.Enabled = false;
        }
        #endregion

        #region 批量复制报价
        /// <summary>
        /// Copies every selected quote of the active grid after confirmation, creating one relation
        /// row and one new quote row for each. Selected rows are first imported into a separate
        /// table so that appending copies to the bound table cannot disturb the loop.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }
            // The closing lines of the handler sit inside this confirmation block, so cancelling
            // skips all of them.
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
            // A failure inside either loop uses break, not return: copies already made stay in the
            // tables, the remaining rows are skipped, and the formula binding and menu update
            // below still run.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Selected row handles from the grid are turned into DataRows and imported into
                // dt; ImportRow keeps their values and row state.
                int[] rows = this.gv_UsingQprice.GetSelectedRows();//获取选中的行
                // dt only holds the selection; the copies themselves go into dt_usingResult.
                DataTable dt = this.dt_usingResult.Clone();
                //筛选出选中行的dataroww
                foreach (int index in rows)
                {
                    DataRow dr = this.gv_UsingQprice.GetDataRow(index);
                    dt.ImportRow(dr);

                }
                //遍历选中的行
                foreach (DataRow row in dt.Rows)
                {
                    // Rows not yet marked ISLOAD = "1" look up their current relation in dt_Disp
                    // to fill QDR_RELATIONSITE before the relation id is replaced.
                    if (row["ISLOAD"].ToString() != "1")//判断是否加载过详细信息
                    {
                        //防止dt_Disp增加多个相同行获
                        DataRow[] rr = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                        // If no relation row has this QDR_ID, QDR_RELATIONSITE keeps its current
                        // value.
                        if (rr != null && rr.Length > 0)
                        {
                            // A relation row that is not in the Added state has its site fetched
                            // through GetDispSite; a row added earlier in this session already
                            // holds the site in DISPSITENAME.
                            if (rr[0].RowState != DataRowState.Added)
                            {
                                // A blank result leaves the row as it is and ISLOAD unset.
                                string dispSite = GetDispSite(row["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(dispSite))
                                {
                                    row["QDR_RELATIONSITE"] = dispSite;
                                    row["ISLOAD"] = 1;
                                    // AcceptChanges runs only on the snapshot row in dt; the copy
                                    // added below is still a new Added row.
                                    row.AcceptChanges();
                                }
                            }
                            else
                            {
                                // For example, a quote copied earlier in this session keeps the
                                // DISPSITENAME of its Added relation row, so a copy of a copy
                                // stays linked to the same dispatch site.
                                row["QDR_RELATIONSITE"] = rr[0]["DISPSITENAME"].ToString();
                            }
                        }
                    }
                    //创建报价关系
                    DataRow drRelation = dt_Disp.NewRow();
                    // Each selected row needs its own sequence value, so for n selected rows the
                    // server is queried n times.
                    string quoteId = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicTabSequence = new Dictionary<string, string>();
                        dicTabSequence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicTabSequence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonParmTabSequence = JsonConvertHelper.DicToTableJson(dicTabSequence, "TAB_SEQUENCE_QRY");
                        DataSet dsTabSequence = HttpHelper.TransData(ServerName.MD_SERVER, MethodName.qryTAB_SEQUENCE, jsonParmTabSequence);
                        if (Utility.IsTranOK(dsTabSequence) && Utility.GetRowCount(dsTabSequence) > 0)
                        {
                            quoteId = dsTabSequence.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // break leaves the foreach, so copies made for earlier rows remain
                            // even though this one failed.
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK,MessageBoxIcon.Information );
                        break;
                    }
                    //为报价关系赋值
                    drRelation["QDR_ID"] = quoteId;
                    drRelation["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    drRelation["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drRelation["QDR_FEETYPE"] = this.strFeeType;
                    drRelation["QDR_RELATIONID"] = "1";

                    // The name is regenerated from the snapshot row, and the result goes into the
                    // new copy only.
                    string strName = row["QE_NAME"].ToString();
                    int length = strName.Length;
                    //重置名称
                    string newName = GetStrName(strName, length);
                    // An over-long name ends the whole batch at this row, and no relation row is
                    // added for it.
                    if (newName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    row["QE_NAME"] = newName;
                    this.indexCpoy = 0;
                    //重新设置路线id=报价关系表里面的编号
                    row["QDA_QDRID"] = quoteId;
                    drRelation["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                    // QE_OLD_ID records the source QE_ID before the row is added, so each copy
                    // points back to its original.
                    row["QE_OLD_ID"] = row["QE_ID"].ToString();
                    row["QE_COPY_INDEX"] = "1";//是否复制的报价

                    // The relation row and the quote copy are added together, so every copy in
                    // dt_usingResult has a relation row with a matching QDR_ID.
                    this.dt_Disp.Rows.Add(drRelation);
                    this.dt_usingResult.Rows.Add(row.ItemArray);
                }
                // Sorting is cleared so the appended copies sit at the end of the view before the
                // last row is focused.
                this.gv_UsingQprice.ClearSorting();//清除排序              
                this.gv_UsingQprice.MoveLast();//定位到复制的最后一行
            }
            else
            {
                // The overdue branch builds the relation site from dt_Disp alone and does not call
                // GetDispSite or check ISLOAD.
                int[] rows = this.gv_OverDueQprice.GetSelectedRows();//获取选中的行
                DataTable dt = this.dt_usingResult.Clone();
                //筛选出选中行的dataroww
                foreach (int index in rows)
                {
                    DataRow dr = this.gv_OverDueQprice.GetDataRow(index);
                    dt.ImportRow(dr);
                }
                //遍历选中的行
                foreach (DataRow row in dt.Rows)
                {
                    //创建报价关系
                    DataRow drRelation = dt_Disp.NewRow();
                    string quoteId = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicTabSequence = new Dictionary<string, string>();
                        dicTabSequence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicTabSequence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonParmTabSequence = JsonConvertHelper.DicToTableJson(dicTabSequence, "TAB_SEQUENCE_QRY");
                        DataSet dsTabSequence = HttpHelper.TransData(ServerName.MD_SERVER, MethodName.qryTAB_SEQUENCE, jsonParmTabSequence);
                        if (Utility.IsTranOK(dsTabSequence) && Utility.GetRowCount(dsTabSequence) > 0)
                        {
                            quoteId = dsTabSequence.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                    }                       //为报价关系赋值
                    drRelation["QDR_ID"] = quoteId;
                    drRelation["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                    drRelation["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drRelation["QDR_FEETYPE"] = this.strFeeType;
                    drRelation["QDR_RELATIONID"] = "1";
                    string strName = row["QE_NAME"].ToString();
                    int length = strName.Length;
                    //重置名称
                    string newName = GetStrName(strName, length);
                    if (newName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                    row["QE_NAME"] = newName;
                    this.indexCpoy = 0;
                    // The lookup uses the old QDA_QDRID and must come before it is overwritten,
                    // because the new quoteId has no relation row in dt_Disp yet.
                    DataRow[] dr = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                    //重新设置路线id=报价关系表里面的编号
                    row["QDA_QDRID"] = quoteId;
                    // Without a match, the copy keeps its imported QDR_RELATIONSITE and the new
                    // relation row's DISPSITENAME stays unset.
                    if (dr != null && dr.Length > 0)
                    {
                        row["QDR_RELATIONSITE"] = dr[0]["DISPSITENAME"];
                        drRelation["DISPSITENAME"] = dr[0]["DISPSITENAME"];
                    }
                    row["QE_OLD_ID"] = row["QE_ID"].ToString();
                    row["QE_COPY_INDEX"] = "1";//是否复制的报价

                    this.dt_Disp.Rows.Add(drRelation);
                    this.dt_overResult.Rows.Add(row.ItemArray);
                }
                // Focuses the last row of the overdue grid, where the new copies were appended.
                this.gv_OverDueQprice.MoveLast();//定位到复制后的那行数据
            }         
            // Both tabs pass 1 here, the same argument the single-copy path uses.
            BindFormulas(1);//绑定公式明细
            //获取菜单权限
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.复制报价.ToString());
            //锁定指定的公司名称
            this.ube_QE_USERSITENAME.Enabled = false;
        }  
        }
        #endregion

        #region 优化报价点击事件
        /// <summary>
        /// Opens FrmSelectPrice modally on the active table, then either rebinds the grid or
        /// replaces the table with the rows the dialog returns. dicSelect goes into the dialog and
        /// is taken back out, so the next opening starts from the last conditions.
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The dialog gets the current result table, a "using" or "over" tab tag, the fee
                // type and the saved selection dictionary.
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using",strFeeType,dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                // When the dialog's flag is 0, BindGridData rebinds the grid and ds_price is not
                // read.
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    //获取优化后的数据
                    DataSet ds = frm.ds_price;
                    // The non-empty case rebuilds the table; an empty or missing result clears the
                    // grid and the formula table instead.
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The returned table replaces dt_usingResult, so earlier references to the
                        // old table no longer see later changes.
                        dt_usingResult = ds.Tables[0];
                        // These five string columns are needed by the copy and date handlers; the
                        // returned table must not already contain any of them, because Columns.Add
                        // rejects duplicate names.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        // QE_STARTUP is the only column listed for OfferHelper.DtClone, and
                        // dt_usingResult is reassigned to its result.
                        List<string> lstNotNullColumn = new List<string>();
                        lstNotNullColumn.Add("QE_STARTUP");
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, lstNotNullColumn);
                        // The binding source's filter is removed before the new table is bound.
                        curDataSource1.RemoveFilter();
                        //优化完成后只有一行进行详细加载
                        //无论点击的是那一行新生产的数据都会显示
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            // With exactly one returned row, LoadDetail runs on it directly; with
                            // two or more rows, no row is loaded here.
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        // Binding through curDataSource1 refreshes the using grid with the new
                        // table.
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges marks every row Unchanged, so freshly returned rows do not
                        // count as Added or Modified edits.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // With no rows, the grid is unbound directly rather than through
                        // curDataSource1, and dt_Formulas is emptied so no stale formulas remain.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();//清空优化报价表里面的数据
                    }
                    // The dialog's dicSelect is kept even when it returned no rows.
                    dicSelect = frm.dicSelect;                  
                    BindFormulas(0);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after its results have been read.
                frm.Dispose();

            }
            else
            {
                // The overdue tab follows the same flow with dt_overResult, curDataSource2 and
                // gc_OverDueQprice.
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over",strFeeType,dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    //获取优化后的数据
                    DataSet ds = frm.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The same five columns are added, so the returned table must not already
                        // have any of them.
                        dt_overResult = ds.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> lstNotNullColumn = new List<string>();
                        lstNotNullColumn.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, lstNotNullColumn);
                        curDataSource2.RemoveFilter();
                        //优化完成后只有一行进行详细加载
                        //无论点击的是那一行新生产的数据都会显示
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
                        dt_Formulas.Rows.Clear();//清空优化报价表里面的数据
                    }
                    dicSelect = frm.dicSelect;
                    // The overdue branch binds formulas with 1 where the using branch passes 0.
                    BindFormulas(1);
                }
                frm.Dispose();
            }
        }
        #endregion 
      
    }
}
