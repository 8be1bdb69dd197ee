/*
 * Handles four toolbar actions of the quote form, each acting on the grid that the tab control
 * currently shows: tab index 0 means gv_UsingQprice over dt_usingResult, and any other index means
 * gv_OverDueQprice over dt_overResult. The batch-date action rewrites start and/or end dates and
 * audit fields on the selected rows in place. The two copy actions duplicate rows into the same
 * backing table. Each copy is paired with a new dt_Disp row, keyed by a sequence value fetched
 * from the server and stored in the copy's QDA_QDRID. The select action replaces a backing table
 * with the result of a FrmSelectPrice dialog, while the date and copy actions end by setting the
 * MDI parent's menu status and locking the ube_QE_USERSITENAME editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA {
    /// <summary>
    /// 件量件(暂时无公斤)
    /// </summary>
    public partial class FrmHeadPayWeightFee : BaseFrm {
        /// <summary>
        /// 全部执行：改批量启用和截止时间(通过选中行是否选中了修改时间的复选框来区别做全部修改的启用还是截止时间)
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e) {
            // Nothing runs unless the user confirms. The start-date pass and the end-date pass are
            // independent, so both may run on the same rows; if neither check box is ticked, no
            // row changes and no message appears.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK) {
                // Becomes true once a pass has touched at least one selected row; only then is
                // success reported and the menu switched to query status.
                bool isQuery = false;
                int[] rowIndexs = null;
                if (ck_Enable.Checked) {
                    if (tabInfo.SelectedTabPageIndex == 0) {
                        // GetSelectedRows returns view row handles, and GetDataRow maps each back
                        // to its underlying DataRow, so the edits go straight into the bound
                        // table.
                        rowIndexs = gv_UsingQprice.GetSelectedRows();
                        foreach (int index in rowIndexs) {
                            DataRow dr = gv_UsingQprice.GetDataRow(index);
                            // A row whose QDR_RELATIONSITE is blank is passed to LoadDetail before
                            // its date is written; rows that already have a value are edited as
                            // they stand.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString())) LoadDetail(dr);
                            // The date is stored as the trimmed editor text, not parsed. The
                            // detail editor date_QE_STARTDATE is set to the same text on every
                            // iteration, so it ends up showing the batch value.
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // Audit stamp: the current user's site, site code, name and code, plus
                            // the local time as yyyy-MM-dd HH:mm:ss text. DateTime.Now is read
                            // separately for each row.
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    } else {
                        // Any tab index other than 0 is treated as the overdue tab; the loop body
                        // is the same as above but edits gv_OverDueQprice rows.
                        rowIndexs = gv_OverDueQprice.GetSelectedRows();
                        foreach (int index in rowIndexs) {
                            DataRow dr = gv_OverDueQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString())) LoadDetail(dr);
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // Saved in its own flag because the end pass below reassigns rowIndexs.
                    isQuery = rowIndexs.Length > 0;
                }
                // End-date pass: same flow as the start pass, writing QE_ENDDATE from date_End and
                // mirroring it into date_QE_ENDDATE.
                if (ck_End.Checked) {
                    if (tabInfo.SelectedTabPageIndex == 0) {
                        rowIndexs = gv_UsingQprice.GetSelectedRows();
                        foreach (int index in rowIndexs) {
                            DataRow dr = gv_UsingQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString())) LoadDetail(dr);
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    } else {
                        rowIndexs = gv_OverDueQprice.GetSelectedRows();
                        foreach (int index in rowIndexs) {
                            DataRow dr = gv_OverDueQprice.GetDataRow(index);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString())) LoadDetail(dr);
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // Both passes read the same selection, so isQuery ends up true exactly when at
                    // least one box is ticked and at least one row is selected.
                    isQuery = isQuery || rowIndexs.Length > 0;
                }
                if (isQuery) {
                    // Reported only after a change; the parent's menu for this form is then
                    // switched to query status.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    (MdiParent as BaseFrm).SetMenuStatus(FrmName, MenuStatus.Query.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 复制执行
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e) {
            // Copies only the focused row of the active grid, and only after ValitDataBox passes.
            if (!ValitDataBox()) return;//强制录入校验
            if (tabInfo.SelectedTabPageIndex == 0) {
                // Clone gives an empty table with the same columns, so ImportRow can make a
                // detached copy of the focused row whose values change without touching the source
                // row.
                DataTable dt = dt_usingResult.Clone();
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                // With no focused row the handler returns before formulas or menu status are
                // touched.
                if (dr != null) {
                    DataRow drDisp = dt_Disp.NewRow();
                    string id = string.Empty;
                    try {
                        // Asks the server, through qryTAB_SEQUENCE, for the next
                        // SEQUENCE_DISPRELATION value of T_FINANCE_DISPRELATION. It becomes the
                        // QDR_ID of the new dt_Disp row and the QDA_QDRID of the copy.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string sqlJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet rds = HttpHelper.TransData(ServerName.NEWTMS, MethodName.qryTAB_SEQUENCE, sqlJson);
                        // A failed transfer, an empty result or any exception shows the same error
                        // and ends the handler with both tables unchanged.
                        if (Utility.IsTranOK(rds) && Utility.GetRowCount(rds) > 0) {
                            id = rds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        } else {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    } catch (Exception) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The new relation row takes the use-site text from the editor, the current
                    // user's site code, the form's fee type and relation id "1". It is added to
                    // dt_Disp only after the name check passes.
                    drDisp["QDR_ID"] = id;
                    drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drDisp["QDR_FEETYPE"] = strFeeType;
                    drDisp["QDR_RELATIONID"] = "1";
                    // The copy is at dt.Rows[0] because dt starts empty and receives only this
                    // row.
                    dt.ImportRow(dr);

                    string name = dr["QE_NAME"].ToString();
                    int lenName = name.Length;
                    // GetStrName derives the copy's name from the source name and its length. If
                    // the result exceeds 25 characters the copy is abandoned, and neither dt_Disp
                    // nor the grid table gets a row.
                    string nameHz = GetStrName(name, lenName);
                    if (nameHz.Length > 25) {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = nameHz;
                    indexCpoy = 0;
                    // Marks the row as a copy: QE_COPY_INDEX "1", QE_OLD_ID holding the source
                    // QE_ID, and QDA_QDRID linking it to the new relation row. QE_ID itself is
                    // carried over unchanged by ImportRow.
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = id;
                    // The relation row's display site is whatever QDR_RELATIONSITE the source row
                    // had, blank included.
                    drDisp["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drDisp);
                    // Adding ItemArray creates a new row in Added state in the bound table;
                    // MoveLast then focuses the last grid row.
                    dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                } else { return; }
            } else {
                // Overdue tab: identical flow against dt_overResult and gv_OverDueQprice.
                DataTable dt = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null) {
                    DataRow drDisp = dt_Disp.NewRow();
                    string id = string.Empty;
                    try {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string sqlJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet rds = HttpHelper.TransData(ServerName.NEWTMS, MethodName.qryTAB_SEQUENCE, sqlJson);
                        if (Utility.IsTranOK(rds) && Utility.GetRowCount(rds) > 0) {
                            id = rds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        } else {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    } catch (Exception) {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    drDisp["QDR_ID"] = id;
                    drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drDisp["QDR_FEETYPE"] = strFeeType;
                    drDisp["QDR_RELATIONID"] = "1";
                    dt.ImportRow(dr);
                    string name = dr["QE_NAME"].ToString();
                    int lenName = name.Length;
                    string nameHz = GetStrName(name, lenName);
                    if (nameHz.Length > 25) {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = nameHz;
                    indexCpoy = 0;
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = id;
                    drDisp["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drDisp);
                    dt_overResult.Rows.Add(dt.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                } else { return; }
            }
            // Reached only after a successful copy; formulas are rebound with argument 1 and the
            // menu switches to add status.
            BindFormulas(1);
            (MdiParent as BaseFrm).SetMenuStatus(FrmName, MenuStatus.Add.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 选中项行复制执行
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e) {
            // Copies every selected row of the active grid, fetching one sequence value per row,
            // after validation and a confirmation.
            if (!ValitDataBox()) return;//强制录入校验
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK) {
                int[] rowIndexs = null;
                // The staging table takes dt_usingResult's columns on both tabs, and ImportRow
                // fills it with copies of the selected rows in selection order.
                DataTable dt = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0) {
                    rowIndexs = gv_UsingQprice.GetSelectedRows();
                    foreach (int index in rowIndexs) {
                        DataRow dr = gv_UsingQprice.GetDataRow(index);
                        dt.ImportRow(dr);
                    }
                    foreach (DataRow row in dt.Rows) {
                        // Using tab only: a row not yet flagged ISLOAD = "1" gets its relation
                        // site filled before copying. The site is found through the dt_Disp row
                        // whose QDR_ID equals the row's QDA_QDRID.
                        if (row["ISLOAD"].ToString() != "1") {
                            DataRow[] drs = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                            if (drs != null && drs.Length > 0) {
                                // If the relation row is not in Added state, the site is fetched
                                // with GetDispSite; a non-empty answer is written, ISLOAD becomes
                                // "1" and the staging row accepts changes. If the relation row was
                                // added locally since dt_Disp last accepted changes, its
                                // DISPSITENAME is used instead.
                                if (drs[0].RowState != DataRowState.Added) {
                                    string str = GetDispSite(row["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(str)) {
                                        row["QDR_RELATIONSITE"] = str;
                                        row["ISLOAD"] = "1";
                                        row.AcceptChanges();
                                    }
                                } else {
                                    row["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }
                        // Per-row sequence fetch as in sb_Copy_Click, but a failure breaks the
                        // loop. Copies already added stay in both tables, and the grid, formulas
                        // and menu are still updated below.
                        DataRow drDisp = dt_Disp.NewRow();
                        string id = string.Empty;
                        try {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string sqlJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet rds = HttpHelper.TransData(ServerName.NEWTMS, MethodName.qryTAB_SEQUENCE, sqlJson);
                            if (Utility.IsTranOK(rds) && Utility.GetRowCount(rds) > 0) {
                                id = rds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            } else {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                        } catch (Exception) {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        drDisp["QDR_ID"] = id;
                        drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drDisp["QDR_FEETYPE"] = strFeeType;
                        drDisp["QDR_RELATIONID"] = "1";
                        string name = row["QE_NAME"].ToString();
                        int lenName = name.Length;
                        string nameHz = GetStrName(name, lenName);
                        // An over-long derived name also breaks the loop. With rows A, B and C
                        // selected and B's name too long, only A is copied.
                        if (nameHz.Length > 25) {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        row["QE_NAME"] = nameHz;
                        indexCpoy = 0;
                        // The staging row is rewritten in place before its values go into the
                        // bound table. The new relation id replaces QDA_QDRID, the source QE_ID
                        // moves to QE_OLD_ID, and QE_COPY_INDEX becomes "1".
                        row["QDA_QDRID"] = id;
                        // DISPSITENAME takes the site resolved above, or the row's existing
                        // QDR_RELATIONSITE if none was resolved.
                        drDisp["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                        row["QE_OLD_ID"] = row["QE_ID"].ToString();
                        row["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drDisp);
                        dt_usingResult.Rows.Add(row.ItemArray);
                    }
                    // Sorting is cleared so the view follows the table's row order, where the
                    // copies were appended, before MoveLast focuses the last row.
                    gv_UsingQprice.ClearSorting();
                    gv_UsingQprice.MoveLast();
                } else {
                    rowIndexs = gv_OverDueQprice.GetSelectedRows();
                    foreach (int index in rowIndexs) {
                        DataRow dr = gv_OverDueQprice.GetDataRow(index);
                        dt.ImportRow(dr);
                    }
                    // Overdue tab: there is no ISLOAD lookup; the relation site comes from the
                    // source's dt_Disp row instead.
                    foreach (DataRow row in dt.Rows) {
                        DataRow drDisp = dt_Disp.NewRow();
                        string id = string.Empty;
                        try {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string sqlJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet rds = HttpHelper.TransData(ServerName.NEWTMS, MethodName.qryTAB_SEQUENCE, sqlJson);
                            if (Utility.IsTranOK(rds) && Utility.GetRowCount(rds) > 0) {
                                id = rds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            } else {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                        } catch (Exception) {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        drDisp["QDR_ID"] = id;
                        drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drDisp["QDR_FEETYPE"] = strFeeType;
                        drDisp["QDR_RELATIONID"] = "1";
                        string name = row["QE_NAME"].ToString();
                        int lenName = name.Length;
                        string nameHz = GetStrName(name, lenName);
                        if (nameHz.Length > 25) {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        row["QE_NAME"] = nameHz;
                        indexCpoy = 0;
                        // This lookup must run before QDA_QDRID is overwritten, because it needs
                        // the source row's relation id. If nothing matches, the copy keeps its own
                        // QDR_RELATIONSITE and the new relation row's DISPSITENAME stays unset.
                        DataRow[] drsDisp = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
                        row["QDA_QDRID"] = id;
                        if (drsDisp != null && drsDisp.Length > 0) {
                            row["QDR_RELATIONSITE"] = drsDisp[0]["DISPSITENAME"];
                            drDisp["DISPSITENAME"] = drsDisp[0]["DISPSITENAME"];
                        }
                        row["QE_OLD_ID"] = row["QE_ID"].ToString();
                        row["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drDisp);
                        dt_overResult.Rows.Add(row.ItemArray);
                    }
                    gv_OverDueQprice.MoveLast();
                }
                // Also reached when the loop broke early, so copies made before the break are
                // shown in add mode.
                BindFormulas(1);
                (MdiParent as BaseFrm).SetMenuStatus(FrmName, MenuStatus.Add.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }
        /// <summary>
        /// 选择执行
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e) {
            // Opens FrmSelectPrice modally with the active tab's table, a mode string, the fee
            // type and the query conditions last saved in dicSelect.
            FrmSelectPrice selector;
            if (tabInfo.SelectedTabPageIndex == 0) {
                selector = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                selector.Owner = this;
                selector.ShowDialog();
                // A flag of 0 rebinds through BindGridData and leaves dicSelect as it was; any
                // other flag applies the dialog's ds_price.
                if (selector.flag == 0) {
                    BindGridData();
                } else {
                    DataSet rds = selector.ds_price;
                    // The result's first table replaces dt_usingResult and gains the columns the
                    // copy and date handlers use, plus HINT_INDEX. OfferHelper.DtClone then
                    // rebuilds it without QE_STARTUP, and the result is reassigned.
                    if (Utility.GetRowCount(rds) > 0) {
                        dt_usingResult = rds.Tables[0];
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        List<string> removeColumsName = new List<string>();
                        removeColumsName.Add("QE_STARTUP");
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, removeColumsName);
                        // The binding's filter is dropped before the new table is bound. A
                        // single-row result is passed to LoadDetail with argument 1 straight away.
                        curDataSource1.RemoveFilter();
                        if (Utility.GetRowCount(dt_usingResult) == 1) {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges puts every loaded row in Unchanged state, so only edits
                        // made after the selection count as changes.
                        dt_usingResult.AcceptChanges();
                    } else {
                        // An empty result unbinds the grid and clears dt_Formulas, but
                        // dt_usingResult keeps its previous table.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // The dialog's conditions are kept for its next opening. Formulas are rebound
                    // with argument 0 here, while the overdue branch uses 1.
                    dicSelect = selector.dicSelect;
                    BindFormulas(0);
                }
                // The selector is disposed only after its results have been read.
                selector.Dispose();
            } else {
                // Overdue tab: same flow with mode "over", dt_overResult, curDataSource2 and
                // gc_OverDueQprice.
                selector = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                selector.Owner = this;
                selector.ShowDialog();
                if (selector.flag == 0) {
                    BindGridData();
                } else {
                    DataSet rds = selector.ds_price;
                    if (Utility.GetRowCount(rds) > 0) {
                        dt_overResult = rds.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> removeColumsName = new List<string>();
                        removeColumsName.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, removeColumsName);
                        curDataSource2.RemoveFilter();
                        if (Utility.GetRowCount(dt_overResult) == 1) {
                            LoadDetail(dt_overResult.Rows[0], 1);
                        }
                        curDataSource2.DataSource = dt_overResult;
                        dt_overResult.AcceptChanges();
                    } else {
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    dicSelect = selector.dicSelect;
                    BindFormulas(1);
                }
                selector.Dispose();
            }
        }
    }
}
