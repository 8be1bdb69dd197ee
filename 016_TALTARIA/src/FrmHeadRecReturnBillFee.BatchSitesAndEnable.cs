/*
 * Handles batch editing on the quote form: adding or removing dispatch sites on every quote row of
 * gv_UsingQprice, and setting the startup flag on selected quotes, plus form disposal. Both site
 * handlers open FrmAddSendSite in its "disp" mode and read the chosen DESTINATION_NAME rows from
 * its dtDisp table. For each grid row they edit the dt_Disp row whose QDR_ID equals the grid row's
 * QDA_QDRID. If that row's DISPSITENAME is blank and the row is not newly added, its saved site
 * list is first fetched from the WMS server through qryT_FINANCE_DISAREA; otherwise the existing
 * semicolon list is edited locally. The result is copied back to the grid row's QDR_RELATIONSITE.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmHeadRecReturnBillFee : BaseFrm
    {
        /// <summary>
        /// Merges the sites picked in the dialog into the DISPSITENAME list of every quote row's
        /// dt_Disp entry, without adding a name twice.
        /// </summary>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // An empty grid skips the dialog entirely.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frmAddSendSite = new FrmAddSendSite("disp");
                frmAddSendSite.ShowDialog();
                // A cancelled or empty selection leaves dtDisp null or without rows, so nothing is
                // changed.
                if ((frmAddSendSite.dtDisp != null) && (frmAddSendSite.dtDisp.Rows.Count > 0))
                {
                    // Wrapping every name in semicolons, as in ";X;Y;", lets the Contains checks
                    // below match whole names only, so "X" does not match inside "XY".
                    string DispSiteData = ";";
                    foreach (DataRow rowddi in frmAddSendSite.dtDisp.Rows)
                    {
                        DispSiteData += rowddi["DESTINATION_NAME"].ToString() + ";";
                    }
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {

                        DataRow row = gv_UsingQprice.GetDataRow(i);
                        // Only grid rows with a matching dt_Disp row are touched; rows without one
                        // keep their values.
                        DataRow[] dr = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"] + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            DataRow rowD = dr[0];
                            // A blank list on a row that is not newly added means its sites are
                            // saved on the server but not yet loaded, so they must be fetched
                            // before merging or they would be lost.
                            if (string.IsNullOrWhiteSpace(rowD["DISPSITENAME"].ToString()) && rowD.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dicParm = new Dictionary<string, string>();
                                    dicParm.Add("QDA_QDRID", rowD["QDR_ID"].ToString());
                                    dicParm.Add("UPDATESTATUS", "1");
                                    string strjsonParm = JsonConvertHelper.DicToTableJson(dicParm, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsResult = HttpHelper.TransData(ServerName.WMS, MethodName.qryT_FINANCE_DISAREA, strjsonParm);
                                    // On failure the dialog is disposed and the loop stops; grid
                                    // rows already processed in this pass keep their new values.
                                    if (!Utility.IsTranOK(dsResult))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmAddSendSite.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                                    {
                                        string strDispSiteName = string.Empty;
                                        DataTable dt = dsResult.Tables[0];
                                        foreach (DataRow row1 in dt.Rows)
                                        {
                                            // Server sites that are also in the selection are
                                            // skipped here, because DispSiteData appends them at
                                            // the end anyway.
                                            if (DispSiteData.Contains(";" + row1["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // DispSiteData always starts with ";", so this test
                                            // always passes and each kept server site is preceded
                                            // by a semicolon.
                                            if (!string.IsNullOrWhiteSpace(DispSiteData))
                                            {
                                                strDispSiteName += ";";
                                            }
                                            strDispSiteName += row1["QDA_SITE"].ToString();
                                        }
                                        // Example: server sites A, B, X and selection X, Y give
                                        // ";A;B" plus ";X;Y;", stored as ";A;B;X;Y;".
                                        rowD["DISPSITENAME"] = strDispSiteName + DispSiteData;
                                    }
                                    else
                                    {
                                        // With no saved sites on the server, the list is just the
                                        // selection, for example ";X;Y;".
                                        rowD["DISPSITENAME"] = DispSiteData;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmAddSendSite.Dispose();
                                    return;
                                }


                            }
                            else
                            {
                                // Trimming then adding one ";" normalises the ending, so "A;B" and
                                // "A;B;" both become "A;B;". Selecting B and C then yields
                                // "A;B;C;", because B is already present.
                                string siteOld = rowD["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frmAddSendSite.dtDisp.Rows)
                                {
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                rowD["DISPSITENAME"] = siteOld;
                            }

                            // The grid row gets the same list as dt_Disp, and ISLOAD is set to 1
                            // on each row updated here.
                            row["QDR_RELATIONSITE"] = rowD["DISPSITENAME"];
                            row["ISLOAD"] = 1;
                        }
                    }
                }
                frmAddSendSite.Dispose();
            }
        }

        /// <summary>
        /// Removes the sites picked in the dialog from the DISPSITENAME list of every quote row's
        /// dt_Disp entry. It uses the same lookup and server-fetch rule as btn_AddPlus_Click.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frmAddSendSite = new FrmAddSendSite("disp");
                frmAddSendSite.ShowDialog();
                if ((frmAddSendSite.dtDisp != null) && (frmAddSendSite.dtDisp.Rows.Count > 0))
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {

                        DataRow row = gv_UsingQprice.GetDataRow(i);
                        DataRow[] dr = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"] + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            DataRow rowD = dr[0];
                            // As in the add handler, an unloaded saved list is fetched from the
                            // server so removal works on the real site set.
                            if (string.IsNullOrWhiteSpace(rowD["DISPSITENAME"].ToString()) && rowD.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dicParm = new Dictionary<string, string>();
                                    dicParm.Add("QDA_QDRID", rowD["QDR_ID"].ToString());
                                    dicParm.Add("UPDATESTATUS", "1");
                                    string strjsonParm = JsonConvertHelper.DicToTableJson(dicParm, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsResult = HttpHelper.TransData(ServerName.WMS, MethodName.qryT_FINANCE_DISAREA, strjsonParm);
                                    if (!Utility.IsTranOK(dsResult))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmAddSendSite.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsResult) && Utility.GetRowCount(dsResult) > 0)
                                    {
                                        string strDispSiteName = string.Empty;
                                        DataTable dt = dsResult.Tables[0];
                                        // The inner loop leaves ifind at 1 only if it breaks on a
                                        // match; a mismatch resets it to 0, so its value after the
                                        // loop tells whether the server site was selected.
                                        int ifind = 0;
                                        foreach (DataRow rowReturn in dt.Rows)
                                        {
                                            foreach (DataRow rowSelect in frmAddSendSite.dtDisp.Rows)
                                            {
                                                if (rowReturn["QDA_SITE"].ToString() == rowSelect["DESTINATION_NAME"].ToString())
                                                {
                                                    ifind = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    ifind = 0;
                                                }

                                            }
                                            if (ifind == 0)
                                            {
                                                // Example: server sites A, B, C with B selected give
                                                // ";A;C", stored as ";A;C;".
                                                strDispSiteName = strDispSiteName + ";" + rowReturn["QDA_SITE"].ToString();
                                            }
                                        }
                                        rowD["DISPSITENAME"] = strDispSiteName + ";";
                                    }
                                    else
                                    {
                                        // With no saved sites there is nothing to remove, so the
                                        // list is emptied.
                                        rowD["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmAddSendSite.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string strDispSiteName = string.Empty;
                                // Example: "A;B;C;" is trimmed to "A;B;C" and split into A, B, C.
                                // Removing B rebuilds it as ";A;C;", and removing every site
                                // leaves ";".
                                string[] strDispSites = rowD["DISPSITENAME"].ToString().Trim().Trim(';').Split(';');
                                int ifind = 0;
                                foreach (string tempStr in strDispSites)
                                {
                                    foreach (DataRow rowSelect in frmAddSendSite.dtDisp.Rows)
                                    {
                                        if (tempStr == rowSelect["DESTINATION_NAME"].ToString())
                                        {
                                            ifind = 1;
                                            break;
                                        }
                                        else
                                        {
                                            ifind = 0;
                                        }

                                    }
                                    if (ifind == 0)
                                    {
                                        strDispSiteName = strDispSiteName + ";" + tempStr;
                                    }

                                   
                                }
                                rowD["DISPSITENAME"] = strDispSiteName + ";";
                            }

                            // The reduced list is copied to the grid row, and ISLOAD is set to 1
                            // just as when adding.
                            row["QDR_RELATIONSITE"] = rowD["DISPSITENAME"];
                            row["ISLOAD"] = 1;
                        }
                    }
                }
                frmAddSendSite.Dispose();
            }
        }

        /// <summary>
        /// After confirmation, sets QE_STARTUP on every selected row of the grid on the active tab
        /// from the text of cbe_QE_STARTUP, and stamps each row with the current user.
        /// </summary>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips,
                 MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool successFlag = false;
                int[] selectedRows = null;
                // Tab page 0 shows the in-use quotes; any other page works on gv_OverDueQprice.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectedRows = gv_UsingQprice.GetSelectedRows();

                    foreach (int j in selectedRows)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(j);
                        // LoadDetail is called for rows whose QDR_RELATIONSITE is still blank
                        // before those rows are edited.
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        // The flag is "1" only when the combo text equals 启用 exactly; any other
                        // text gives "0". The checkbox is set to the same value.
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue= cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // Update time is stored as a "yyyy-MM-dd HH:mm:ss" string from the local
                        // clock.
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    selectedRows = gv_OverDueQprice.GetSelectedRows();

                    // Same per-row steps as the first tab, applied to the other grid.
                    foreach (int k in selectedRows)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(k);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        dr["QE_STARTUP"] =  cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // Success only means at least one row was selected; nothing has been sent to the
                // server yet, so the menu is switched to the save state.
                successFlag = selectedRows.Length > 0;
                if (successFlag)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.保存.ToString());

                    // The user-site editor is disabled once a batch change is pending.
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not during finalization,
            // and may be null if the form created none. base.Dispose then releases the form
            // itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
