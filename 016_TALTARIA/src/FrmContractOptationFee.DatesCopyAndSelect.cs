/*
 * Event handlers for a quote grid form. They batch-edit start and end dates, copy one quote or
 * every selected quote, and reload the quote list through a selection dialog. Tab index 0 routes
 * each handler to the in-use grid and `dt_usingResult`; any other index routes it to the overdue
 * grid and `dt_overResult`. A copy first gets a new relation ID from the FICS sequence service. It
 * then adds a relation row with that ID to `dt_Disp` and appends a duplicate quote row whose
 * `QDA_QDRID` points to it. Copy and date edits end by setting the MDI parent's menu status and
 * disabling the site editor `ube_QE_USERSITENAME`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA {
    public partial class FrmContractOptationFee : BaseFrm {
        /// <summary>
        /// Writes `date_Start` and/or `date_End` into every selected row of the active tab,
        /// depending on which checkboxes are ticked. Each touched row is stamped with the current
        /// user's site, employee and time. The start pass runs before the end pass, so a row can
        /// get both dates in one click.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e) {
            // The user must confirm with OK. Cancel or closing the box leaves every row untouched.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips,
            MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) {
                return;
            }

            // Becomes true only when a ticked pass found at least one selected row. It decides
            // whether the success message and menu update happen. With neither checkbox ticked it
            // stays false and nothing is reported.
            bool flgTimeEdt = false;

            int[] selectRow = null;

            // Start-date pass. Rows come from the grid's current selection, and `GetDataRow` maps
            // each grid handle back to its bound `DataRow`, so edits land directly in the result
            // table.
            if (ck_Enable.Checked) {
                if (tabInfo.SelectedTabPageIndex == 0) {

                    selectRow = gv_UsingQprice.GetSelectedRows();

                    foreach (int selectIndex in selectRow) {
                        DataRow currentRow = gv_UsingQprice.GetDataRow(selectIndex);

                        // Rows whose relation site is still blank go through `LoadDetail` before
                        // their date is overwritten.
                        if (string.IsNullOrWhiteSpace(currentRow["QDR_RELATIONSITE"].ToString())) {
                            LoadDetail(currentRow);
                        }
                        // The trimmed editor text is stored as a string, so the column receives
                        // whatever text the date editor shows.
                        currentRow["QE_STARTDATE"] = date_Start.Text.Trim();

                        // Mirrors the new date into the detail editor. The value is the same on
                        // every iteration, so the editor ends up showing it once any row is
                        // processed.
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();

                        // Audit stamp. Site, site code, employee name and code come from
                        // `BaseInfoCommon.CurrentUser` on each row edit.
                        currentRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        currentRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The update time is local `Now` formatted as a `yyyy-MM-dd HH:mm:ss`
                        // string, taken separately for each row.
                        currentRow["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        currentRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        currentRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;

                    }
                } else {
                    selectRow = gv_OverDueQprice.GetSelectedRows();
                    foreach (int selectIndex in selectRow) {
                        DataRow currentRow = gv_OverDueQprice.GetDataRow(selectIndex);
                        if (string.IsNullOrWhiteSpace(currentRow["QDR_RELATIONSITE"].ToString())) {
                            LoadDetail(currentRow);
                        }
                        currentRow["QE_STARTDATE"] = date_Start.Text.Trim();

                        date_QE_STARTDATE.Text = date_Start.Text.Trim();

                        currentRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        currentRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        currentRow["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        currentRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        currentRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;

                    }
                }


                // Example: start ticked with 3 rows selected gives a length of 3, so the flag
                // becomes true.
                flgTimeEdt = selectRow.Length > 0;
            }

            // End-date pass. It mirrors the start pass but writes `QE_ENDDATE` and
            // `date_QE_ENDDATE`, and it re-reads the selection.
            if (ck_End.Checked) {
                #region 截止时间
                if (tabInfo.SelectedTabPageIndex == 0) {
                    selectRow = gv_UsingQprice.GetSelectedRows();
                    foreach (int selectIndex in selectRow) {
                        DataRow currentRow = gv_UsingQprice.GetDataRow(selectIndex);

                        if (string.IsNullOrWhiteSpace(currentRow["QDR_RELATIONSITE"].ToString())) {
                            LoadDetail(currentRow);
                        }

                        currentRow["QE_ENDDATE"] = date_End.Text.Trim();

                        date_QE_ENDDATE.Text = date_End.Text.Trim();

                        currentRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        currentRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        currentRow["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        currentRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        currentRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                } else {
                    selectRow = gv_OverDueQprice.GetSelectedRows();
                    foreach (int selectIndex in selectRow) {
                        DataRow currentRow = gv_OverDueQprice.GetDataRow(selectIndex);


                        if (string.IsNullOrWhiteSpace(currentRow["QDR_RELATIONSITE"].ToString())) {
                            LoadDetail(currentRow);
                        }

                        currentRow["QE_ENDDATE"] = date_End.Text.Trim();

                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        currentRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        currentRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        currentRow["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        currentRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        currentRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                #endregion
                // OR-ed with the start result, so a successful start pass keeps the flag true even
                // if this pass had no rows.
                flgTimeEdt = flgTimeEdt || selectRow.Length > 0;
            }

            // The success message, the Modify menu status and the site editor lock all depend on
            // at least one row having been edited.
            if (flgTimeEdt) {


                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Modify.ToString());

                // Disabling the site editor after an edit keeps the use-site text fixed, and later
                // copies read that text for `QDR_USESITE`.
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the focused quote of the active tab into a new row at the end of the same table.
        /// It validates first, fetches a new relation ID, and creates the matching `dt_Disp`
        /// relation row. The copied row is then renamed and linked to that relation row. Nothing is
        /// added if there is no focused row, the server fails, or the new name is too long.
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e) {
            // `ValitDataBox` must pass before anything is fetched or added. On failure the handler
            // stops silently.
            if (!ValitDataBox()) {
                return;
            }

            if (tabInfo.SelectedTabPageIndex == 0) {
                // `Clone` copies only the schema. `dt_copy` is a scratch table, so renaming the
                // copy never touches the focused original row.
                DataTable dt_copy = dt_usingResult.Clone();
                // A null focused row, for example on an empty grid, falls through to the `else`
                // branch and returns with no side effects.
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr != null) {
                    DataRow dr_dis = dt_Disp.NewRow();
                    string seq = string.Empty;
                    try {

                        // Sequence request. The table and sequence names are packed into a
                        // table-shaped JSON named `TAB_SEQUENCE_QRY` and sent to the FICS server's
                        // `qryTAB_SEQUENCE` method.
                        var dicParam = new Dictionary<string, string>();
                        dicParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                        var jsonParam = JsonConvertHelper.DicToTableJson(dicParam, "TAB_SEQUENCE_QRY");

                        var ds = HttpHelper.TransData(ServerName.FICS, MethodName.qryTAB_SEQUENCE, jsonParam);
                        // Only a successful transaction with at least one row yields a value:
                        // `SEQUENCE_VALUE` from the first row. Otherwise `seq` stays empty.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0) {
                            seq = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }

                    } catch (Exception) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        return;
                    }
                    // An empty or whitespace ID is treated like a thrown exception. Both show the
                    // server-failure message and abort before any row is added.
                    if (string.IsNullOrWhiteSpace(seq)) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    #region 复制时候 先复制站点关系表 赋值报价主表中 站点关系ID

                    // The new relation row takes the fetched sequence value as its ID. The use
                    // site comes from the site editor text and the site code from the current
                    // user.
                    dr_dis["QDR_ID"] = seq;
                    dr_dis["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_dis["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_dis["QDR_FEETYPE"] = strFeeType;
                    dr_dis["QDR_RELATIONID"] = "1";
                    #endregion
                    // `ImportRow` puts a copy of the focused row into the empty scratch table, so
                    // `dt_copy.Rows[0]` is that copy from here on.
                    dt_copy.ImportRow(dr);
                    DataRow[] selectDispRows = dt_Disp.Select(" QDR_ID='" + dt_copy.Rows[0]["QDA_QDRID"].ToString() + "'");


                    var str = dr["QE_NAME"].ToString();
                    var strlength = str.Length;

                    // `GetStrName` receives the original name and its length and builds the copy's
                    // name.
                    var strName = GetStrName(str, strlength);

                    // A copy name longer than 25 characters cancels the copy. The new relation row
                    // was only created with `NewRow` and not added, so `dt_Disp` and the grid stay
                    // unchanged.
                    if (strName.Length > 25) {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Marks the row as a copy. `QE_COPY_INDEX` becomes "1" and `QE_OLD_ID` keeps
                    // the source `QE_ID`. `QDA_QDRID` is repointed to the new relation row, so the
                    // copy no longer shares the original's relation.
                    dt_copy.Rows[0]["QE_NAME"] = strName;
                    indexCpoy = 0;
                    dt_copy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_copy.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt_copy.Rows[0]["QDA_QDRID"] = seq;

                    #region     设置站点
                    // The relation row's display site is taken from the copied row's
                    // `QDR_RELATIONSITE`. A blank site on the source gives a blank site here.
                    dr_dis["DISPSITENAME"] = dt_copy.Rows[0]["QDR_RELATIONSITE"];
                    #endregion

                    // The relation row is added first, then the quote row. Adding by `ItemArray`
                    // creates a fresh row in Added state in the result table rather than moving
                    // the scratch row.
                    dt_Disp.Rows.Add(dr_dis);
                    dt_usingResult.Rows.Add(dt_copy.Rows[0].ItemArray);


                    // Focuses the last grid row so the new copy becomes current.
                    gv_UsingQprice.MoveLast();
                } else { return; }
            } else {
                // Overdue tab. This is the same copy sequence applied to `dt_overResult` and the
                // overdue grid.
                DataTable dt_copy = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null) {
                    DataRow dr_dis = dt_Disp.NewRow();
                    string seq = string.Empty;
                    try {

                        var dicParam = new Dictionary<string, string>();
                        dicParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                        var jsonParam = JsonConvertHelper.DicToTableJson(dicParam, "TAB_SEQUENCE_QRY");

                        var ds = HttpHelper.TransData(ServerName.FICS, MethodName.qryTAB_SEQUENCE, jsonParam);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0) {
                            seq = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }

                    } catch (Exception) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        return;
                    }
                    if (string.IsNullOrWhiteSpace(seq)) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    #region 复制时候 先复制站点关系表 赋值报价主表中 站点关系ID

                    dr_dis["QDR_ID"] = seq;
                    dr_dis["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_dis["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_dis["QDR_FEETYPE"] = strFeeType;
                    dr_dis["QDR_RELATIONID"] = "1";
                    #endregion
                    // From here the overdue copy follows the in-use steps: import, rename with the
                    // 25-character limit, repoint `QDA_QDRID` to `seq`, then add the relation row
                    // and the quote row.
                    dt_copy.ImportRow(dr);
                    DataRow[] selectDispRows = dt_Disp.Select(" QDR_ID='" + dt_copy.Rows[0]["QDA_QDRID"].ToString() + "'");


                    var str = dr["QE_NAME"].ToString();
                    var strlength = str.Length;
                    var strName = GetStrName(str, strlength);
                    if (strName.Length > 25) {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    dt_copy.Rows[0]["QE_NAME"] = strName;
                    indexCpoy = 0;
                    dt_copy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_copy.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt_copy.Rows[0]["QDA_QDRID"] = seq;

                    #region     设置站点
                    dr_dis["DISPSITENAME"] = dt_copy.Rows[0]["QDR_RELATIONSITE"];
                    #endregion

                    dt_Disp.Rows.Add(dr_dis);
                    // The copy is appended to `dt_overResult` with the same Added-row behaviour as
                    // the in-use branch.
                    dt_overResult.Rows.Add(dt_copy.Rows[0].ItemArray);

                    gv_OverDueQprice.MoveLast();
                } else { return; }
            }

            // Runs only after a successful copy on either tab, because every failure path above
            // returns first.
            BindFormulas(1);

            ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Copy.ToString());

            // Locks the site editor once the copy exists, as the date handler does.
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// Copies every selected row of the active tab. The rows are staged in a scratch table, and
        /// each one gets its own relation ID, relation row and appended copy. A failure on one row
        /// stops the loop with `break`. Rows already copied stay in the tables, and the closing
        /// steps below still run.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e) {
            if (!ValitDataBox()) {
                return;
            }

            // Confirmation comes after validation, so an invalid form never shows the prompt.
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips,
     MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) {
                return;
            }

            int[] selectRow = null;
            // Schema-only copy of the in-use table. Selected rows are imported into it so renaming
            // and repointing never alter the rows shown in the grid.
            DataTable dt_tempUse = dt_usingResult.Clone();

            if (tabInfo.SelectedTabPageIndex == 0) {
                selectRow = gv_UsingQprice.GetSelectedRows();
                // Example: with rows 2 and 5 selected, the scratch table holds two copies, and the
                // loop below can add two new rows plus two relation rows.
                foreach (int selectIndex in selectRow) {
                    DataRow currentRow = gv_UsingQprice.GetDataRow(selectIndex);
                    dt_tempUse.ImportRow(currentRow);
                }

                foreach (DataRow dr in dt_tempUse.Rows) {
                    #region 报价时载入过滤成本项

                    // Rows not yet marked `ISLOAD` "1" get their relation site resolved first,
                    // because the new relation row copies its display site from
                    // `QDR_RELATIONSITE`.
                    if (dr["ISLOAD"].ToString() != ("1")) {


                        DataRow[] selectDispRows = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");

                        if (selectDispRows != null && selectDispRows.Length > 0) {

                            // A relation row that is not in Added state existed before this
                            // session. Its site is fetched through `GetDispSite`, and only a
                            // non-blank result is stored and marked loaded.
                            if (selectDispRows[0].RowState != DataRowState.Added) {
                                var strCostSite = GetDispSite(dr["QDA_QDRID"].ToString());

                                if (!string.IsNullOrWhiteSpace(strCostSite)) {

                                    dr["QDR_RELATIONSITE"] = strCostSite;
                                    dr["ISLOAD"] = 1;
                                    // `AcceptChanges` applies only to the scratch row. The row
                                    // later added to `dt_usingResult` is built from `ItemArray`
                                    // and is still a new Added row.
                                    dr.AcceptChanges();
                                }
                            } else {
                                // A relation row in Added state was created locally, for example
                                // by an earlier copy, so its `DISPSITENAME` already holds the site
                                // and no fetch is needed.
                                dr["QDR_RELATIONSITE"] = selectDispRows[0]["DISPSITENAME"].ToString();
                            }
                        }
                    }
                    #endregion
                    #region 复制时候 先复制站点关系表 赋值报价主表中 站点关系ID
                    // Per-row sequence fetch, as in the single copy. Each copied row gets its own
                    // relation ID.
                    DataRow dr_dis = dt_Disp.NewRow();
                    string seq = string.Empty;
                    try {

                        var dicParam = new Dictionary<string, string>();
                        dicParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                        var jsonParam = JsonConvertHelper.DicToTableJson(dicParam, "TAB_SEQUENCE_QRY");

                        var ds = HttpHelper.TransData(ServerName.FICS, MethodName.qryTAB_SEQUENCE, jsonParam);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0) {
                            seq = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }

                    } catch (Exception) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // `break` rather than `return`: copies made for earlier rows remain, and
                        // the menu status and formula binding after the loop still run.
                        break;
                    }
                    if (string.IsNullOrWhiteSpace(seq)) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                    dr_dis["QDR_ID"] = seq;
                    dr_dis["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_dis["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_dis["QDR_FEETYPE"] = strFeeType;
                    dr_dis["QDR_RELATIONID"] = "1";


                    var str = dr["QE_NAME"].ToString();
                    var strlength = str.Length;
                    var strName = GetStrName(str, strlength);
                    if (strName.Length > 25) {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Too long a name also ends the loop at this row. Earlier rows stay copied
                        // and later rows are skipped.
                        break;
                    }

                    dr["QE_NAME"] = strName;
                    indexCpoy = 0;

                    DataRow[] oldDispRows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");

                    // The scratch row is repointed to the new relation ID only after it was looked
                    // up by its old ID above.
                    dr["QDA_QDRID"] = seq;


                    // The relation row's display site comes from the site resolved at the top of
                    // this iteration.
                    dr_dis["DISPSITENAME"] = dr["QDR_RELATIONSITE"];

                    dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dr["QE_COPY_INDEX"] = "1";

                    dt_Disp.Rows.Add(dr_dis);
                    // The relation row is added before the quote copy. The quote copy goes in as a
                    // new row built from the scratch row's values.
                    dt_usingResult.Rows.Add(dr.ItemArray);
                    #endregion
                }
                // Focuses the last row, which is the final copy added.
                gv_UsingQprice.MoveLast();
            } else {
                selectRow = gv_OverDueQprice.GetSelectedRows();
                foreach (int selectIndex in selectRow) {
                    DataRow currentRow = gv_OverDueQprice.GetDataRow(selectIndex);
                    dt_tempUse.ImportRow(currentRow);
                }

                // Overdue branch. It skips the `ISLOAD` site lookup and takes the site straight
                // from the existing relation row in `dt_Disp`.
                foreach (DataRow dr in dt_tempUse.Rows) {
                    #region 复制时候 先复制站点关系表 赋值报价主表中 站点关系ID
                    DataRow dr_dis = dt_Disp.NewRow();
                    string seq = string.Empty;
                    try {

                        var dicParam = new Dictionary<string, string>();
                        dicParam.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicParam.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");

                        var jsonParam = JsonConvertHelper.DicToTableJson(dicParam, "TAB_SEQUENCE_QRY");

                        var ds = HttpHelper.TransData(ServerName.FICS, MethodName.qryTAB_SEQUENCE, jsonParam);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0) {
                            seq = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }

                    } catch (Exception) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        break;
                    }
                    if (string.IsNullOrWhiteSpace(seq)) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                    dr_dis["QDR_ID"] = seq;
                    dr_dis["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_dis["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_dis["QDR_FEETYPE"] = strFeeType;
                    dr_dis["QDR_RELATIONID"] = "1";
                    #endregion


                    var str = dr["QE_NAME"].ToString();
                    var strlength = str.Length;
                    var strName = GetStrName(str, strlength);
                    if (strName.Length > 25) {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                    dr["QE_NAME"] = strName;
                    indexCpoy = 0;

                    // This lookup must run before `QDA_QDRID` is overwritten on the next line,
                    // because it finds the source row's relation row by the old ID.
                    DataRow[] selectDispRows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");

                    // From here the scratch row points at the new relation row whose ID is `seq`.
                    dr["QDA_QDRID"] = seq;

                    #region     复制时候 设置站点
                    // When the old relation row exists, its display site is copied to both the
                    // quote copy and the new relation row. Otherwise both keep their existing or
                    // empty site.
                    if (selectDispRows != null && selectDispRows.Length > 0) {
                        dr["QDR_RELATIONSITE"] = selectDispRows[0]["DISPSITENAME"];

                        dr_dis["DISPSITENAME"] = selectDispRows[0]["DISPSITENAME"];
                    }
                    #endregion
                    dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dr["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(dr_dis);
                    // Copies made on the overdue tab are appended to `dt_overResult`.
                    dt_overResult.Rows.Add(dr.ItemArray);
                }
                gv_UsingQprice.ClearSorting();
                gv_OverDueQprice.MoveLast();
            }
            // The closing steps run after the loop, even when it ended early through `break`.
            BindFormulas(1);

            ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Copy.ToString());

            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// Opens `FrmSelectPrice` modally with the active tab's table, a mode string, the fee type
        /// and the last saved criteria `dicSelect`. It then rebuilds that tab's table from the
        /// dialog's result set.
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e) {
            if (tabInfo.SelectedTabPageIndex == 0) {
                // `Owner` is set before `ShowDialog`, so the dialog belongs to this form while it
                // blocks.
                FrmSelectPrice frmState = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frmState.Owner = this;
                frmState.ShowDialog();
                // A flag of 0 only re-binds the grid through `BindGridData` and returns.
                // `dicSelect` then keeps its previous criteria.
                if (frmState.flag == 0) {
                    BindGridData();
                    return;
                }
                var ds = frmState.ds_price;
                if (Utility.GetRowCount(ds) > 0) {

                    // The table is replaced by the dialog's first result table. Client-side
                    // columns are added for relation site, copy tracking, load state and hint
                    // index. Columns added by name only are string-typed in ADO.NET.
                    dt_usingResult = ds.Tables[0];
                    // These five columns are assigned elsewhere in this file, for example
                    // `QDR_RELATIONSITE`, `ISLOAD`, `QE_OLD_ID` and `QE_COPY_INDEX`, so a table
                    // without them would fail on those writes.
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("ISLOAD");
                    dt_usingResult.Columns.Add("HINT_INDEX");

                    List<string> intCloumns = new List<string>();
                    intCloumns.Add("QE_STARTUP");

                    // `OfferHelper.DtClone` produces the final table, given the list naming
                    // `QE_STARTUP`. Its result replaces the field before binding.
                    dt_usingResult = OfferHelper.DtClone(dt_usingResult, intCloumns);

                    // The binding source filter is cleared so the new rows are not hidden by an
                    // earlier filter.
                    curDataSource1.RemoveFilter();

                    // With exactly one result row, its detail is loaded through `LoadDetail`
                    // before the table is bound. With more rows, no detail is loaded here.
                    if (Utility.GetRowCount(dt_usingResult) == 1) {
                        LoadDetail(dt_usingResult.Rows[0], 1);
                    }

                    curDataSource1.DataSource = dt_usingResult;
                    // `AcceptChanges` after binding marks every loaded row Unchanged, so later
                    // edits and copies stand out as Modified or Added.
                    dt_usingResult.AcceptChanges();
                } else {
                    // An empty result unbinds the grid and clears the formula rows, so no stale
                    // quotes or formulas stay visible.
                    gc_UsingQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                // The criteria used in the dialog are kept, and the next open of the dialog starts
                // from them.
                dicSelect = frmState.dicSelect;
                BindFormulas(0);
            } else {
                FrmSelectPrice frmState = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frmState.Owner = this;
                frmState.ShowDialog();
                if (frmState.flag == 0) {
                    BindGridData();
                    return;
                }
                var ds = frmState.ds_price;
                if (Utility.GetRowCount(ds) > 0) {
                    // Overdue tab. It is rebuilt the same way through `curDataSource2`, using the
                    // "over" mode.
                    dt_overResult = ds.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");
                    dt_overResult.Columns.Add("HINT_INDEX");

                    List<string> intCloumns = new List<string>();
                    intCloumns.Add("QE_STARTUP");

                    dt_overResult = OfferHelper.DtClone(dt_overResult, intCloumns);

                    curDataSource2.RemoveFilter();

                    if (Utility.GetRowCount(dt_overResult) == 1) {
                        LoadDetail(dt_overResult.Rows[0], 1);
                    }

                    curDataSource2.DataSource = dt_overResult;

                    // As on the in-use tab, the freshly loaded overdue rows become the Unchanged
                    // baseline.
                    dt_overResult.AcceptChanges();
                } else {
                    gc_OverDueQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                // The overdue path also keeps the dialog's criteria. It binds formulas with 1
                // where the in-use path passes 0.
                dicSelect = frmState.dicSelect;
                BindFormulas(1);
            }
        }
    }
}
