/*
 * Adds or removes dispatch sites on the data rows of the in-use quote grid, and batch-sets the
 * enable flag on selected quotes. Both site buttons open FrmAddSendSite in "disp" mode and read
 * its dtDisp table of picked DESTINATION_NAME values. They then rewrite the matching dt_Disp row's
 * DISPSITENAME, a ';'-delimited list, and copy it into the grid row's QDR_RELATIONSITE. A dt_Disp
 * row whose list is blank and not newly added first gets its current sites from the data server.
 * The enable button only edits in-memory DataRows of the active tab's grid and stamps them with
 * the current user and time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmHeadPayWeightFee : BaseFrm
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only when disposing is true;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Merges the sites picked in the dialog into the dispatch list of each data row in
        /// gv_UsingQprice that has a matching dt_Disp row; grid rows without a match are left
        /// unchanged.
        /// </summary>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // With no rows in the grid the dialog is never shown.
            if (gv_UsingQprice.DataRowCount <= 0)
            {
                return;
            }
            FrmAddSendSite addSendSite = new FrmAddSendSite("disp");
            // ShowDialog blocks until the dialog closes, so dtDisp holds the final picks; the
            // dialog is disposed on every exit path after this.
            addSendSite.ShowDialog();
            if (addSendSite.dtDisp != null && addSendSite.dtDisp.Rows.Count > 0)
            {
                // Picked names are wrapped in ';', e.g. A and B give ";A;B;", so Contains(";" +
                // name + ";") matches whole names and not part of a longer name.
                string newSite = ";";
                foreach (DataRow dcdrow in addSendSite.dtDisp.Rows)
                {
                    newSite += dcdrow["DESTINATION_NAME"].ToString() + ";";
                }
                for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                {
                    DataRow dr = gv_UsingQprice.GetDataRow(i);
                    // The grid row is matched to its dt_Disp row by id, and only the first match
                    // is used.
                    DataRow[] disdr = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                    if (disdr != null && disdr.Length > 0)
                    {
                        DataRow row = disdr[0];
                        // A blank list on a row that is not newly added is read from the server
                        // rather than treated as holding no sites.
                        if (string.IsNullOrWhiteSpace(row["DISPSITENAME"].ToString()) && row.RowState != DataRowState.Added)
                        {
                            try
                            {
                                Dictionary<string, string> parmDic = new Dictionary<string, string>();
                                parmDic.Add("QDA_QDRID", row["QDR_ID"].ToString());
                                parmDic.Add("UPDATESTATUS", "1");
                                string json = JsonConvertHelper.DicToTableJson(parmDic, "T_FINANCE_DISAREA_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.DataServer, MethodName.qryT_FINANCE_DISAREA, json);
                                // A failed call ends the whole loop; grid rows handled earlier
                                // keep their new lists.
                                if (!Utility.IsTranOK(ds))
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    addSendSite.Dispose();
                                    return;
                                }
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    string tempSiteName = string.Empty;
                                    DataTable dt = ds.Tables[0];
                                    foreach (DataRow dr1 in dt.Rows)
                                    {
                                        // Server sites that were also picked are skipped, so each
                                        // appears once, in the picked part.
                                        if (newSite.Contains(";" + dr1["QDA_SITE"].ToString() + ";"))
                                        {
                                            continue;
                                        }
                                        // newSite always starts with ';', so this check always
                                        // passes and every kept server site gets a leading ';'.
                                        if (!string.IsNullOrWhiteSpace(newSite))
                                        {
                                            tempSiteName += ";";
                                        }
                                        tempSiteName += dr1["QDA_SITE"].ToString();
                                    }
                                    // With server sites X and A and picks ";A;B;", tempSiteName is
                                    // ";X", giving ";X;A;B;".
                                    row["DISPSITENAME"] = tempSiteName + newSite;
                                }
                                else
                                {
                                    // When the server returns no sites, the picked list alone is
                                    // stored.
                                    row["DISPSITENAME"] = newSite;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception gets the same message and ends the handler like a
                                // failed call.
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                addSendSite.Dispose();
                                return;
                            }

                        }
                        else
                        {
                            // The old list is normalised to end in exactly one ';', e.g. "A;B;;"
                            // becomes "A;B;".
                            string siteOld = row["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                            foreach (DataRow drS in addSendSite.dtDisp.Rows)
                            {
                                // The leading ';' lets the first entry match too. Because siteOld
                                // grows inside the loop, a name picked twice is added once. With
                                // picks B and C on "A;B;" the result is "A;B;C;".
                                if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                {
                                    siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                }
                            }
                            row["DISPSITENAME"] = siteOld;
                        }
                        // The grid row mirrors the new dispatch list and gets ISLOAD set to 1.
                        dr["QDR_RELATIONSITE"] = row["DISPSITENAME"];
                        dr["ISLOAD"] = 1;
                    }
                }
            }
            addSendSite.Dispose();
        }
        /// <summary>
        /// Removes the picked sites from the dispatch list of each matched grid row, with the same
        /// row lookup, server fallback and early exit on failure as btn_AddPlus_Click.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount <= 0)
            {
                return;
            }
            FrmAddSendSite addSendSite = new FrmAddSendSite("disp");
            addSendSite.ShowDialog();
            if (addSendSite.dtDisp != null && addSendSite.dtDisp.Rows.Count > 0)
            {
                for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                {
                    DataRow dr = gv_UsingQprice.GetDataRow(i);
                    DataRow[] disdr = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                    if (disdr != null && disdr.Length > 0)
                    {
                        DataRow row = disdr[0];
                        if (string.IsNullOrWhiteSpace(row["DISPSITENAME"].ToString()) && row.RowState != DataRowState.Added)
                        {

                            try
                            {
                                Dictionary<string, string> parmDic = new Dictionary<string, string>();
                                parmDic.Add("QDA_QDRID", row["QDR_ID"].ToString());
                                parmDic.Add("UPDATESTATUS", "1");
                                string json = JsonConvertHelper.DicToTableJson(parmDic, "T_FINANCE_DISAREA_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.DataServer, MethodName.qryT_FINANCE_DISAREA, json);
                                if (!Utility.IsTranOK(ds))
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    addSendSite.Dispose();
                                    return;
                                }
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    string tempSiteName = string.Empty;
                                    DataTable dt = ds.Tables[0];
                                    foreach (DataRow dr1 in dt.Rows)
                                    {
                                        // same ends as 1 only if some picked name equals this
                                        // server site; the break stops a later mismatch from
                                        // resetting it to 0.
                                        int same = 0;
                                        foreach (DataRow dcdrow in addSendSite.dtDisp.Rows)
                                        {
                                            if (dr1["QDA_SITE"].ToString() == dcdrow["DESTINATION_NAME"].ToString())
                                            {
                                                same = 1;
                                                break;
                                            }
                                            else
                                            {
                                                same = 0;
                                            }
                                        }
                                        if (same == 0)
                                        {
                                            // Each kept site is prefixed with ';'. With server
                                            // sites X, Y and Z and Y picked, this yields ";X;Z",
                                            // stored as ";X;Z;". If every site is removed the list
                                            // becomes ";".
                                            tempSiteName = tempSiteName + ";" + dr1["QDA_SITE"].ToString();
                                        }
                                    }
                                    row["DISPSITENAME"] = tempSiteName + ";";
                                }
                                else
                                {
                                    // When the server returns no sites, the list is stored as
                                    // empty.
                                    row["DISPSITENAME"] = string.Empty;
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                addSendSite.Dispose();
                                return;
                            }
                        }
                        else
                        {
                            string sitenname = string.Empty;
                            // Spaces and all leading and trailing ';' are stripped before
                            // splitting. For example ";A;B;C;" becomes A, B and C, and with B
                            // picked the result is ";A;C;".
                            string oldsite = row["DISPSITENAME"].ToString().Trim().Trim(';');
                            string[] oldSiteArray = oldsite.Split(';');
                            int same = 0;
                            foreach (var oldarr in oldSiteArray)
                            {
                                foreach (DataRow ddr in addSendSite.dtDisp.Rows)
                                {
                                    // The string comparison is exact and case-sensitive, so names
                                    // differing in case or inner spacing are not removed.
                                    if (oldarr == ddr["DESTINATION_NAME"].ToString())
                                    {
                                        same = 1;
                                        break;
                                    }
                                    else
                                    {
                                        same = 0;
                                    }
                                }
                                if (same == 0)
                                {
                                    sitenname = sitenname + ";" + oldarr;
                                }
                            }
                            // An existing list that is empty splits into one empty entry, so
                            // unless an empty name was picked the stored value becomes ";;".
                            row["DISPSITENAME"] = sitenname + ";";
                        }
                        dr["QDR_RELATIONSITE"] = row["DISPSITENAME"];
                        dr["ISLOAD"] = 1;
                    }
                }
            }
            addSendSite.Dispose();
        }

        /// <summary>
        /// After an OK/Cancel prompt asking whether to batch-change the enable flag, this sets the
        /// flag on the selected quotes. Tab 0 uses gv_UsingQprice and any other tab uses
        /// gv_OverDueQprice.
        /// </summary>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                bool resultSave = false;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    int[] rows = gv_UsingQprice.GetSelectedRows();
                    // With no selection resultSave stays false, so neither the success message nor
                    // the menu change follows.
                    resultSave = rows.Length > 0;
                    foreach (var row in rows)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(row);
                        // LoadDetail is called only for rows whose relation-site list is still
                        // blank, before the row's fields are overwritten.
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        // Combo text "启用" (enabled) gives "1", and any other text gives "0". The
                        // checkbox is set to the same value on each pass, so it ends holding that
                        // value.
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The update time is local time stored as a 24-hour "yyyy-MM-dd HH:mm:ss"
                        // string, next to the current user's site and employee stamps.
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    // The other tabs apply the same per-row update to the selected rows of
                    // gv_OverDueQprice.
                    int[] rows = gv_OverDueQprice.GetSelectedRows();
                    resultSave = rows.Length > 0;
                    foreach (var row in rows)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(row);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0"; ;
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0"; ;
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // Only in-memory DataRows were changed above. On success the parent MDI form sets
                // this form's menu to Browse, and the user-site editor is disabled.
                if (resultSave)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.Browse.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }
    }
}
