/*
 * Event handlers for the long-fee contract quote form that bulk-set start and end dates on
 * selected quotes, copy the focused quote or all selected quotes, and reload the quote tables from
 * a selection dialog. Tab page 0 routes every action to the standard quotes (gv_UsingQprice,
 * dt_usingResult); any other page routes it to the difference quotes (gv_OverDueQprice,
 * dt_overResult). Each copy asks the COMMON server for a new relation id, adds one row to dt_Disp
 * with that id, and links the copied quote to it through QDA_QDRID. Changes are made in the bound
 * DataTables, and the menu status of the MDI parent is switched afterwards. The handlers share
 * dt_Disp, the two result tables, strFeeType, dicSelect and indexCpoy with the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmContractRecLongFee : BaseFrm
    {
        #region 批量修改报价启用时间截至时间
        /// <summary>
        /// Depending on ck_Enable and ck_End, writes date_Start into QE_STARTDATE and date_End into
        /// QE_ENDDATE of every selected row of the active tab's grid. The two passes are
        /// independent, so with both boxes checked the selection is walked twice. Each touched row
        /// also gets its update site, site code, user, user code and time stamped. Values are
        /// written straight into the DataRows behind the grid.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // flag records whether any row was changed. It stays false when neither box is checked
            // or nothing is selected; then no success message appears and the menu status is left
            // as it was.
            bool flag = false;
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                int[] intArr = null;
                if (ck_Enable.Checked)
                {
                    // Tab page 0 holds the standard quotes; any other page uses the difference
                    // quotes.
                    if (tabInfo.SelectedTabPageIndex == 0)  //标准报价
                    {
                        // GetSelectedRows returns grid row handles, and GetDataRow maps each one
                        // to the DataRow behind the grid, so the assignments below change the
                        // bound table itself.
                        intArr = gv_UsingQprice.GetSelectedRows();
                        foreach (int item in intArr)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(item);
                            // Rows with a blank QDR_RELATIONSITE are passed to LoadDetail before
                            // their dates are overwritten.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            // The date is stored as the editor's trimmed text, not as a DateTime.
                            // The detail editor date_QE_STARTDATE is given the same text on every
                            // pass, so the panel shows the new start date.
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // UPDATETIME is text in yyyy-MM-dd HH:mm:ss form. DateTime.Now is read
                            // once per row, so rows in one batch can differ by a second.
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else   //差异报价
                    {
                        intArr = gv_OverDueQprice.GetSelectedRows();
                        foreach (int item in intArr)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(item);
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
                    // Success depends only on the selection count; with an empty selection the
                    // loops do nothing and flag stays false.
                    flag = intArr.Length > 0;
                }
                if (ck_End.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)  //标准报价
                    {
                        intArr = gv_UsingQprice.GetSelectedRows();
                        foreach (int item in intArr)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(item);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            // Same pattern as the start-date pass: trimmed text from date_End goes
                            // into QE_ENDDATE and into the detail editor date_QE_ENDDATE.
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else //差异报价
                    {
                        intArr = gv_OverDueQprice.GetSelectedRows();
                        foreach (int item in intArr)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(item);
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
                    // ORed with the start-date result, so changing only one of the two dates still
                    // counts as success.
                    flag = flag || intArr.Length > 0;
                }
                if (flag)
                {
                    // On success the menu is set to NEW status and the use-site editor
                    // ube_QE_USERSITENAME is disabled.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.NEW.ToString()); //设置成未修改状态
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }
        #endregion

        #region 复制报价

        /// <summary>
        /// 复制当前选中的报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            //判断必填项是否填写
            if (!ValitDataBox()) return;
            // ValitDataBox must pass first. The active tab then decides which grid and which
            // result table receive the copy.
            if (tabInfo.SelectedTabPageIndex == 0)   //标准报价
            {
                // A false return means the copy was aborted: there was no focused row, no sequence
                // id, or the name was too long. The rest of the handler is then skipped.
                if (!CopyFocusedPrice(gv_UsingQprice, dt_usingResult)) return;
            }
            else   //差异报价
            {
                if (!CopyFocusedPrice(gv_OverDueQprice, dt_overResult)) return;
            }
            // BindFormulas(1), the EDIT menu status and the disabled use-site editor are applied
            // only after a successful copy.
            BindFormulas(1);
            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.EDIT.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 复制表格当前行的报价到结果表,返回false时中止复制
        /// </summary>
        /// <param name="gv">报价表格</param>
        /// <param name="dtResult">报价结果表</param>
        /// <returns></returns>
        private bool CopyFocusedPrice(GridView gv, DataTable dtResult)
        {
            // Clone copies only the schema, giving an empty table with dtResult's columns that
            // holds the copy while its name and links are changed.
            DataTable dt_Copy = dtResult.Clone();
            DataRow drFocused = gv.GetFocusedDataRow();
            // Without a focused row there is nothing to copy, so false is returned before any
            // server call or change to dt_Disp.
            if (drFocused == null) return false;

            #region 添加报价与使用方

            // The new relation row is created detached and added to dt_Disp only at the end, so an
            // abort below leaves dt_Disp unchanged.
            DataRow dr_Disp = dt_Disp.NewRow();
            string strDispID = string.Empty;
            try
            {
                //添加当前的报价使用方
                var dicDispParam = new Dictionary<string, string>();
                dicDispParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                dicDispParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                // The request names the relation table and its sequence. The SEQUENCE_VALUE of the
                // reply's first row becomes the new relation id.
                string strJsonDisp = JsonConvertHelper.DicToTableJson(dicDispParam, "TAB_SEQUENCE_QRY");
                var dsDispresult = HttpHelper.TransData(ServerName.COMMON, MethodName.qryTAB_SEQUENCE, strJsonDisp);

                if (Utility.IsTranOK(dsDispresult) && Utility.GetRowCount(dsDispresult) > 0)
                {
                    strDispID = dsDispresult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A reply that is not OK or has no rows leaves strDispID empty and is reported the
            // same way as an exception.
            if (string.IsNullOrEmpty(strDispID))
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // QDR_USESITE comes from the editor text, while QDR_USESITECODE comes from the current
            // user rather than the editor. Both copy paths set QDR_RELATIONID to "1".
            dr_Disp["QDR_ID"] = strDispID;
            dr_Disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
            dr_Disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
            dr_Disp["QDR_FEETYPE"] = strFeeType;
            dr_Disp["QDR_RELATIONID"] = "1";
            #endregion

            // ImportRow copies the focused row's values into the clone table, so the grid's own
            // row is not touched when the name and link columns change below.
            dt_Copy.ImportRow(drFocused);
            DataRow drCopy = dt_Copy.Rows[0];

            //修改报价名称
            string strPriceName = drFocused["QE_NAME"].ToString();
            int length = strPriceName.Length;
            // GetStrName builds the copy's name from the original name and its length. A result
            // longer than 25 characters aborts the copy before anything is added.
            string newPriceName = GetStrName(strPriceName, length);
            if (newPriceName.Length > 25)
            {
                XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            drCopy["QE_NAME"] = newPriceName;
            // indexCpoy is reset to 0 after each generated name, just as the batch copy does for
            // every row.
            indexCpoy = 0;
            drCopy["QE_COPY_INDEX"] = "1";
            // QE_OLD_ID keeps the source quote's QE_ID. QDA_QDRID points the copy at the new
            // relation row through its QDR_ID.
            drCopy["QE_OLD_ID"] = drFocused["QE_ID"].ToString();
            drCopy["QDA_QDRID"] = strDispID;
            // DISPSITENAME on the relation row takes the source quote's QDR_RELATIONSITE. The
            // batch copy reads it back from there for relation rows added in this session.
            dr_Disp["DISPSITENAME"] = drCopy["QDR_RELATIONSITE"];
            dt_Disp.Rows.Add(dr_Disp);
            // The values are added through ItemArray because a DataRow that belongs to dt_Copy
            // cannot be added to a second table. The result is a new row in Added state.
            dtResult.Rows.Add(drCopy.ItemArray);
            // MoveLast focuses the last grid row, where the appended copy normally appears.
            gv.MoveLast();
            return true;
        }
        #endregion

        #region 批量复制报价

        /// <summary>
        /// 批量复制报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {

            //判断必填项是否填写
            if (!ValitDataBox()) return;
            //询问是否批量复制
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                int[] intArr = null;
                // dt_Copy takes dt_usingResult's schema in both branches; the difference branch
                // imports its rows into the same clone.
                DataTable dt_Copy = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)   //标准报价
                {
                    intArr = gv_UsingQprice.GetSelectedRows();
                    // All selected rows are imported into dt_Copy before any copy is appended. The
                    // set of rows to copy is therefore fixed, and adding rows to the result table
                    // does not change which rows are copied.
                    foreach (int item in intArr)//循环查询GridView中选中的行
                    {
                        DataRow dataRow = gv_UsingQprice.GetDataRow(item);
                        dt_Copy.ImportRow(dataRow);
                    }
                    foreach (DataRow dataRow in dt_Copy.Rows)
                    {
                        #region 没有点击逐行复制状态

                        // For rows whose ISLOAD is not "1", QDR_RELATIONSITE is filled before
                        // copying. The relation row is found in dt_Disp by the quote's QDA_QDRID.
                        if (dataRow["ISLOAD"].ToString() != "1")
                        {  //添加当前如果选中的适用报价使用方
                            DataRow[] rows = dt_Disp.Select("QDR_ID='" + dataRow["QDA_QDRID"].ToString() + "'");
                            if (rows != null && rows.Length > 0)
                            {
                                // For a relation row that was not added in this session, the site
                                // is fetched with GetDispSite. A nonblank result is stored, ISLOAD
                                // is set to 1, and the copied row is accepted.
                                if (rows[0].RowState != DataRowState.Added)
                                {
                                    string strdispSite = GetDispSite(dataRow["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(strdispSite))
                                    {
                                        dataRow["QDR_RELATIONSITE"] = strdispSite;
                                        dataRow["ISLOAD"] = 1;
                                        // AcceptChanges affects only the row held in dt_Copy. The
                                        // result table receives its values, including ISLOAD 1,
                                        // through ItemArray later.
                                        dataRow.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    // A relation row added in this session, for example by an
                                    // earlier copy, already carries the site in DISPSITENAME, so
                                    // no server call is made.
                                    dataRow["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }

                        #endregion

                        #region 添加报价与使用方,并赋值被复制报价ID

                        DataRow dr_Disp = dt_Disp.NewRow();
                        string strDispID = string.Empty;
                        try
                        {
                            //添加当前的报价使用方使用方

                            var dicDispParam = new Dictionary<string, string>();
                            dicDispParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicDispParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                            string strJsonDisp = JsonConvertHelper.DicToTableJson(dicDispParam, "TAB_SEQUENCE_QRY");
                            // One sequence id is requested per copied row. A failed or empty reply
                            // stops the loop with break; rows copied before it stay in the result
                            // table, and the handler still runs BindFormulas and sets EDIT status.
                            var dsDispresult = HttpHelper.TransData(ServerName.COMMON, MethodName.qryTAB_SEQUENCE, strJsonDisp);

                            if (Utility.IsTranOK(dsDispresult) && Utility.GetRowCount(dsDispresult) > 0)
                            {
                                strDispID = dsDispresult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                        dr_Disp["QDR_ID"] = strDispID;
                        dr_Disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dr_Disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr_Disp["QDR_FEETYPE"] = strFeeType;
                        dr_Disp["QDR_RELATIONID"] = "1";
                        #endregion

                        //修改报价名称
                        string strPriceName = dataRow["QE_NAME"].ToString();
                        int length = strPriceName.Length;
                        string newPriceName = GetStrName(strPriceName, length);
                        if (newPriceName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // An over-long name also breaks out of the loop, so later selected
                            // rows are not copied and the relation row built for this row is never
                            // added.
                            break;
                        }
                        dataRow["QE_NAME"] = newPriceName;
                        indexCpoy = 0;
                        // The copy is linked to its new relation row, and QE_OLD_ID records the
                        // QE_ID of the quote it was copied from.
                        dataRow["QDA_QDRID"] = strDispID;
                        dr_Disp["DISPSITENAME"] = dataRow["QDR_RELATIONSITE"];
                        dataRow["QE_OLD_ID"] = dataRow["QE_ID"].ToString();
                        dataRow["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(dr_Disp);
                        // Adding through ItemArray creates a new Added row in dt_usingResult,
                        // while the row in dt_Copy stays where it is.
                        dt_usingResult.Rows.Add(dataRow.ItemArray);
                    }
                    // Sorting is cleared so that MoveLast lands on the appended copies rather than
                    // wherever a sort would place them.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                }
                else   //差异报价
                {
                    intArr = gv_OverDueQprice.GetSelectedRows();
                    foreach (int item in intArr)//循环查询GridView中选中的行
                    {
                        DataRow dataRow = gv_OverDueQprice.GetDataRow(item);
                        dt_Copy.ImportRow(dataRow);
                    }
                    // The difference branch has no ISLOAD step; a copy's site comes only from a
                    // relation row already held in dt_Disp.
                    foreach (DataRow dataRow in dt_Copy.Rows)
                    {
                        #region 添加报价与使用方,并赋值被复制报价ID

                        DataRow dr_Disp = dt_Disp.NewRow();
                        string strDispID = string.Empty;
                        try
                        {
                            //添加当前的报价使用方使用方
                            var dicDispParam = new Dictionary<string, string>();
                            dicDispParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicDispParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                            string strJsonDisp = JsonConvertHelper.DicToTableJson(dicDispParam, "TAB_SEQUENCE_QRY");
                            var dsDispresult = HttpHelper.TransData(ServerName.COMMON, MethodName.qryTAB_SEQUENCE, strJsonDisp);

                            if (Utility.IsTranOK(dsDispresult) && Utility.GetRowCount(dsDispresult) > 0)
                            {
                                strDispID = dsDispresult.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                        dr_Disp["QDR_ID"] = strDispID;
                        dr_Disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dr_Disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr_Disp["QDR_FEETYPE"] = strFeeType;
                        dr_Disp["QDR_RELATIONID"] = "1";
                        #endregion

                        #region 修改报价名称

                        string strPriceName = dataRow["QE_NAME"].ToString();
                        int length = strPriceName.Length;
                        string newPriceName = GetStrName(strPriceName, length);
                        if (newPriceName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        dataRow["QE_NAME"] = newPriceName;
                        #endregion

                        indexCpoy = 0;
                        // The lookup must run before QDA_QDRID is overwritten with the new id,
                        // because it searches by the source quote's relation id. If nothing
                        // matches, QDR_RELATIONSITE keeps its copied value and the new relation
                        // row's DISPSITENAME stays unset.
                        DataRow[] rowss = dt_Disp.Select(" QDR_ID='" + dataRow["QDA_QDRID"].ToString() + "'");
                        dataRow["QDA_QDRID"] = strDispID;
                        if (rowss != null && rowss.Length > 0)
                        {
                            dataRow["QDR_RELATIONSITE"] = rowss[0]["DISPSITENAME"];
                            dr_Disp["DISPSITENAME"] = rowss[0]["DISPSITENAME"];
                        }
                        dataRow["QE_OLD_ID"] = dataRow["QE_ID"].ToString();
                        dataRow["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(dr_Disp);
                        dt_overResult.Rows.Add(dataRow.ItemArray);
                    }
                    // Unlike the standard branch, sorting is not cleared before MoveLast.
                    gv_OverDueQprice.MoveLast();
                }
                // BindFormulas(1) runs after either branch, including when a loop stopped early.
                BindFormulas(1);
                ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.EDIT.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }
        #endregion

        #region 选择调用债券事件

        /// <summary>
        /// 选择调用债券事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // Opens FrmSelectPrice modally with the current result table, the tab kind ("using" or
            // "over"), strFeeType and the previous selection dicSelect.
            if (tabInfo.SelectedTabPageIndex == 0)   //标准报价
            {
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                // A flag of 0 from the dialog leads to a full BindGridData reload. Any other value
                // means ds_price holds the chosen quotes.
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds_return = frm.ds_price;
                    if (Utility.GetRowCount(ds_return) > 0)
                    {
                        // The returned table replaces dt_usingResult, so the previous table and
                        // any pending changes in it are no longer referenced by this field.
                        dt_usingResult = ds_return.Tables[0];
                        // Five string columns used by the copy and date code are added.
                        // Columns.Add throws a DuplicateNameException if the returned table
                        // already has one of these names.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        List<string> list = new List<string>();
                        list.Add("QE_STARTUP");
                        // OfferHelper.DtClone receives the list holding QE_STARTUP, and its result
                        // becomes dt_usingResult.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, list);
                        curDataSource1.RemoveFilter();
                        // When exactly one quote is returned, its detail is loaded with
                        // LoadDetail(row, 1) before the table is bound.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges marks every loaded row Unchanged, so later copies show as
                        // Added and date edits as Modified.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // With no rows returned, the grid is unbound and dt_Formulas is emptied,
                        // but dt_usingResult still refers to the previous table.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // The dialog's selection is kept in dicSelect and passed back to the dialog
                    // the next time it opens.
                    dicSelect = frm.dicSelect;
                    // The standard tab rebinds formulas with 0, while the difference tab and both
                    // copy handlers use 1.
                    BindFormulas(0);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after its results have been read.
                frm.Dispose();
            }
            else //差异报价
            {
                // Mirrors the standard branch, using dt_overResult, curDataSource2 and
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
                    DataSet ds_return = frm.ds_price;
                    if (Utility.GetRowCount(ds_return) > 0)
                    {
                        dt_overResult = ds_return.Tables[0];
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
                    BindFormulas(1);
                }
                frm.Dispose();
            }
        }
        #endregion
    }
}
