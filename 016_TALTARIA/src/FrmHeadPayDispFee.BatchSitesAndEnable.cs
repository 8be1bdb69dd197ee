/*
 * Adds and removes dispatch sites in bulk across the data rows of the in-use quote grid, and sets
 * the enable flag on the selected rows of whichever quote tab is open. Both site handlers take the
 * sites picked in a FrmAddSendSite dialog and find each grid row's partner in dt_Disp by QDR_ID.
 * They rewrite that partner's semicolon-delimited DISPSITENAME, then copy it into the grid row's
 * QDR_RELATIONSITE and mark ISLOAD. When a partner's list is blank and the row is not newly added,
 * the stored sites are first fetched from the FI server, so the edit starts from stored data. A
 * failed server call shows a message and ends the handler, and rows already handled keep their
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmHeadPayDispFee : BaseFrm
    {
        /// <summary>
        /// Runs only when the in-use grid has rows. It merges the sites picked in the dialog into
        /// the dispatch-site list of each grid row's dt_Disp partner. Closing the dialog with no
        /// sites picked changes nothing.
        /// </summary>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                Form frmAdd = new FrmAddSendSite("disp");
                frmAdd.ShowDialog();
                if (((FrmAddSendSite)frmAdd).dtDisp != null && ((FrmAddSendSite)frmAdd).dtDisp.Rows.Count > 0)
                {
                    // Builds the picked names as ";A;B;", with a separator at both ends. A whole
                    // name can then be tested with Contains(";" + name + ";") without matching
                    // part of a longer name.
                    string reStr = ";";
                    foreach (DataRow Row in ((FrmAddSendSite)frmAdd).dtDisp.Rows)
                    {
                        reStr += Row["DESTINATION_NAME"].ToString() + ";";
                    }

                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow drTmp = gv_UsingQprice.GetDataRow(i);
                        // Links the grid row to its dt_Disp row by QDA_QDRID = QDR_ID. Grid rows
                        // with no partner are skipped, and only the first match is used.
                        DataRow[] drFilter = dt_Disp.Select(" QDR_ID='" + drTmp["QDA_QDRID"] + "'");
                        if (drFilter != null && drFilter.Length > 0)
                        {
                            DataRow drCur = drFilter[0];
                            // A blank list on a row that is not newly added is filled from the
                            // server's stored sites before merging. A newly added row goes to the
                            // else branch and starts from its own empty list.
                            if (string.IsNullOrWhiteSpace(drCur["DISPSITENAME"].ToString()) && drCur.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> FilterData = new Dictionary<string, string>();
                                    FilterData.Add("QDA_QDRID", drCur["QDR_ID"].ToString());
                                    FilterData.Add("UPDATESTATUS", "1");
                                    string reqDataStr = JsonConvertHelper.DicToTableJson(FilterData, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsRes = HttpHelper.TransData(ServerName.FI, MethodName.qryT_FINANCE_DISAREA, reqDataStr);
                                    // On a failed call the dialog is disposed and the handler
                                    // returns at once. Rows earlier in the loop keep their new
                                    // lists, and later rows are left as they were.
                                    if (!Utility.IsTranOK(dsRes))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmAdd.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsRes) && Utility.GetRowCount(dsRes) > 0)
                                    {
                                        string RelationSite = string.Empty;
                                        DataTable dt = dsRes.Tables[0];
                                        foreach (DataRow row in dt.Rows)
                                        {
                                            // Stored sites that were picked again are skipped
                                            // here, because reStr already carries them at the end.
                                            if (reStr.Contains(";" + row["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // reStr always starts with ";", so this test always
                                            // passes and each stored site gets a leading
                                            // separator. Example: stored X and A with picked
                                            // ";A;B;" gives RelationSite ";X" and a result of
                                            // ";X;A;B;".
                                            if (!string.IsNullOrWhiteSpace(reStr))
                                            {
                                                RelationSite += ";";
                                            }
                                            RelationSite += row["QDA_SITE"].ToString();
                                        }
                                        drCur["DISPSITENAME"] = RelationSite + reStr;
                                    }
                                    else
                                    {
                                        // With nothing stored, the list is just the picked names.
                                        drCur["DISPSITENAME"] = reStr;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmAdd.Dispose();
                                    return;
                                }

                            }
                            else
                            {
                                // Makes the existing list end in exactly one ";", e.g. "X;Y;;"
                                // becomes "X;Y;", so appended names stay delimited.
                                string siteOld = drCur["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in ((FrmAddSendSite)frmAdd).dtDisp.Rows)
                                {
                                    // Prefixing ";" lets the first stored name match as a whole.
                                    // Only names not already present are appended, so picking X
                                    // and B on "X;Y;" gives "X;Y;B;".
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                drCur["DISPSITENAME"] = siteOld;
                            }
                            // The grid row mirrors the merged list, and ISLOAD is set to 1.
                            drTmp["QDR_RELATIONSITE"] = drCur["DISPSITENAME"];
                            drTmp["ISLOAD"] = 1;
                        }
                    }
                }
                frmAdd.Dispose();
            }
        }

        /// <summary>
        /// Mirrors btn_AddPlus_Click, but removes the picked sites from each partner row's list
        /// instead of adding them.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                Form frmAdd = new FrmAddSendSite("disp");
                frmAdd.ShowDialog();
                if (((FrmAddSendSite)frmAdd).dtDisp != null && ((FrmAddSendSite)frmAdd).dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow drTmp = gv_UsingQprice.GetDataRow(i);
                        DataRow[] drFilter = dt_Disp.Select(" QDR_ID='" + drTmp["QDA_QDRID"] + "'");
                        if (drFilter != null && drFilter.Length > 0)
                        {
                            DataRow drCur = drFilter[0];
                            // Same rule as in the add handler: a blank list on a row that is not
                            // newly added is rebuilt from the server's stored sites minus the
                            // picked ones.
                            if (string.IsNullOrWhiteSpace(drCur["DISPSITENAME"].ToString()) && drCur.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> FilterData = new Dictionary<string, string>();
                                    FilterData.Add("QDA_QDRID", drCur["QDR_ID"].ToString());
                                    FilterData.Add("UPDATESTATUS", "1");
                                    string reqDataStr = JsonConvertHelper.DicToTableJson(FilterData, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsRes = HttpHelper.TransData(ServerName.FI, MethodName.qryT_FINANCE_DISAREA, reqDataStr);
                                    if (!Utility.IsTranOK(dsRes))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmAdd.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsRes) && Utility.GetRowCount(dsRes) > 0)
                                    {
                                        string reStr = string.Empty;
                                        DataTable dt = dsRes.Tables[0];
                                        int count = 0;
                                        // count works as a found flag. The inner loop sets it to 1
                                        // and breaks on a match, and resets it to 0 on each miss.
                                        // After the loop it is 0 only when the stored site matches
                                        // no picked name.
                                        foreach (DataRow row in dt.Rows)
                                        {
                                            foreach (DataRow Row in ((FrmAddSendSite)frmAdd).dtDisp.Rows)
                                            {
                                                if (row["QDA_SITE"].ToString() == Row["DESTINATION_NAME"].ToString())
                                                {
                                                    count = 1;
                                                    break;
                                                }
                                                count = 0;
                                            }
                                            if (count == 0)
                                            {
                                                reStr += ";" + row["QDA_SITE"].ToString();
                                            }
                                        }
                                        // Kept sites are joined as ";X;Z" and closed with ";",
                                        // giving ";X;Z;". If every stored site was picked, the
                                        // list becomes ";".
                                        drCur["DISPSITENAME"] = reStr + ";";
                                    }
                                    else
                                    {
                                        // With no stored sites there is nothing to remove from, so
                                        // the list is cleared.
                                        drCur["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmAdd.Dispose();
                                    return;
                                }

                            }
                            else
                            {
                                string reStr = string.Empty;
                                string OwnRe = drCur["DISPSITENAME"].ToString();
                                // Outer spaces and semicolons are trimmed before splitting, so the
                                // ends produce no empty entries. For example, "X;Y;Z;" with Y
                                // picked gives ";X;Z;".
                                string[] everyRe = OwnRe.Trim().Trim(';').Split(';');
                                int count = 0;
                                foreach (string str in everyRe)
                                {
                                    foreach (DataRow Row in ((FrmAddSendSite)frmAdd).dtDisp.Rows)
                                    {
                                        if (str == Row["DESTINATION_NAME"].ToString())
                                        {
                                            count = 1;
                                            break;
                                        }
                                        count = 0;
                                    }
                                    if (count == 0)
                                    {
                                        reStr += ";" + str;
                                    }
                                }
                                drCur["DISPSITENAME"] = reStr + ";";
                            }
                            drTmp["QDR_RELATIONSITE"] = drCur["DISPSITENAME"];
                            drTmp["ISLOAD"] = 1;
                        }
                    }
                }
                frmAdd.Dispose();
            }
        }

        /// <summary>
        /// After confirmation, applies the combo's enable choice to the rows selected in the grid
        /// of the open tab. Tab 0 uses the in-use grid, and any other tab uses the overdue grid.
        /// </summary>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool IsSave = false;
                int[] SelectedRowsIndex = null;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    SelectedRowsIndex = gv_UsingQprice.GetSelectedRows();
                    foreach (int selRow in SelectedRowsIndex)
                    {
                        DataRow frdRow = gv_UsingQprice.GetDataRow(selRow);
                        // LoadDetail is called first for rows whose relation-site list is blank,
                        // before the flag and audit fields are written.
                        if (string.IsNullOrWhiteSpace(frdRow["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(frdRow);
                        }

                        // The flag is "1" only when the combo text is exactly 启用; any other text,
                        // including empty, gives "0". The checkbox is set to the same value on
                        // each pass, so it ends up matching the choice applied to every row.
                        frdRow["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        // Audit fields take the current user's site, codes and name. The time is
                        // stored as local "yyyy-MM-dd HH:mm:ss" text.
                        frdRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        frdRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        frdRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        frdRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        frdRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    SelectedRowsIndex = gv_OverDueQprice.GetSelectedRows();
                    foreach (int selRow in SelectedRowsIndex)
                    {
                        DataRow frdRow = gv_OverDueQprice.GetDataRow(selRow);
                        if (string.IsNullOrWhiteSpace(frdRow["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(frdRow);
                        }

                        frdRow["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        frdRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        frdRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        frdRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        frdRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        frdRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // Success is reported whenever at least one row was selected. With none selected,
                // no message appears and the menu and editor stay as they were.
                IsSave = SelectedRowsIndex.Length > 0;
                if (IsSave)
                {
                    // After the message, the MDI parent is asked to set this form's menu status to
                    // _SELECT, and the user-site editor is disabled.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus._SELECT.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose call (disposing is
        /// true), and then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
