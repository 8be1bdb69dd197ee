/*
 * Lets the user add or remove dispatch sites in bulk for every quoted-price row, and set the
 * enable flag in bulk on selected quotes. Both site handlers open FrmAddSendSite, read the picks
 * from its dtDisp, and for each row of gv_UsingQprice rewrite the matching dt_Disp row's
 * DISPSITENAME, a ';'-delimited list. They then copy that list into the grid row's
 * QDR_RELATIONSITE and set ISLOAD to 1. When a stored list is blank and its row is not newly
 * added, the current sites are first fetched from the W9000 service, and a failed fetch ends the
 * handler early. The enable handler works on whichever tab is active, stamps the update fields
 * from the current user, and on success disables the user-site editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Web;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmHeadRecTransFreight : BaseFrm
    {
        #region 自定义方法
        /// <summary>
        /// Merges the sites picked in the dialog into the dispatch-site list of each quoted-price
        /// row, skipping names that are already present.
        /// </summary>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // With an empty grid the dialog is never shown and nothing changes.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // The dialog runs modally in "disp" mode; its picks are read from dtDisp after it
                // closes, and it is disposed at the end whether or not anything was picked.
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    // Leading and trailing ';' let Contains(";name;") match whole names only, so
                    // "A" does not match "AB"; for picks A and B this builds ";A;B;".
                    string destination_name = ";";
                    foreach (DataRow AddDrv in frm.dtDisp.Rows)
                    {
                        destination_name = destination_name + AddDrv["DESTINATION_NAME"].ToString() + ";";
                    }
                    // Walks every data row of the grid, not only the selected ones.
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow AddDrv;
                        AddDrv = gv_UsingQprice.GetDataRow(i);
                        // Only the first dt_Disp row whose QDR_ID equals the grid row's QDA_QDRID
                        // is updated; grid rows with no match are left untouched.
                        DataRow[] Rows = dt_Disp.Select(" QDR_ID='" + AddDrv["QDA_QDRID"] + "'");
                        if (Rows != null && Rows.Length > 0)
                        {
                            DataRow drv = Rows[0];
                            // The server is asked only when the stored list is blank and the row
                            // already existed; a new row with a blank list goes to the else branch
                            // and starts from ";".
                            if (string.IsNullOrWhiteSpace(drv["DISPSITENAME"].ToString()) && drv.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> wheres = new Dictionary<string, string>();
                                    wheres.Add("QDA_QDRID", drv["QDR_ID"].ToString());
                                    wheres.Add("UPDATESTATUS", "1");
                                    string JsonStr = JsonConvertHelper.DicToTableJson(wheres, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.W9000, MethodName.qryT_FINANCE_DISAREA, JsonStr);
                                    // A failed request returns from the whole handler, so rows
                                    // handled earlier in the loop keep their new lists while later
                                    // rows are not touched.
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }
                                    // An empty result means there are no stored sites, so the list
                                    // becomes just the picked names.
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string alwarDisp = string.Empty;
                                        foreach (DataRow db in ds.Tables[0].Rows)
                                        {
                                            // Server sites that were also picked are skipped here
                                            // because they already appear in destination_name.
                                            if (destination_name.Contains(";" + db["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // destination_name always starts with ';', so this
                                            // test holds every time and each kept server site is
                                            // prefixed with ';'.
                                            if (!string.IsNullOrWhiteSpace(destination_name))
                                            {
                                                alwarDisp += ";";
                                            }
                                            alwarDisp += db["QDA_SITE"].ToString();
                                        }
                                        // Example: server sites X and A with picks A and B give
                                        // ";X" + ";A;B;" = ";X;A;B;".
                                        drv["DISPSITENAME"] = alwarDisp + destination_name;
                                    }
                                    else
                                    {
                                        drv["DISPSITENAME"] = destination_name;
                                    }
                                }
                                catch (Exception)
                                {
                                    // An exception during the request or parsing is handled like a
                                    // failed request: message, dispose, and return.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // Ensures exactly one trailing ';', e.g. "X;Y;;" becomes "X;Y;",
                                // so names can be appended straight after it.
                                string siteOld = drv["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frm.dtDisp.Rows)
                                {
                                    // The extra leading ';' lets the first stored name match too;
                                    // with "X;Y;" and picks Y and Z, only Z is added, giving
                                    // "X;Y;Z;".
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                drv["DISPSITENAME"] = siteOld;
                            }
                            // The grid row mirrors the rebuilt list and is marked as loaded.
                            AddDrv["QDR_RELATIONSITE"] = drv["DISPSITENAME"];
                            AddDrv["ISLOAD"] = 1;
                        }
                    }
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// Removes the sites picked in the dialog from the dispatch-site list of each quoted-price
        /// row.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    // As with adding, every data row of gv_UsingQprice is processed.
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow AddDrv;
                        AddDrv = gv_UsingQprice.GetDataRow(i);
                        DataRow[] Rows = dt_Disp.Select(" QDR_ID='" + AddDrv["QDA_QDRID"] + "'");
                        if (Rows != null && Rows.Length > 0)
                        {
                            DataRow drv = Rows[0];
                            // Same rule as adding: the server list is loaded only for a blank list
                            // on a row that is not newly added.
                            if (string.IsNullOrWhiteSpace(drv["DISPSITENAME"].ToString()) && drv.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> wheres = new Dictionary<string, string>();
                                    wheres.Add("QDA_QDRID", drv["QDR_ID"].ToString());
                                    wheres.Add("UPDATESTATUS", "1");
                                    string JsonStr = JsonConvertHelper.DicToTableJson(wheres, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.W9000, MethodName.qryT_FINANCE_DISAREA, JsonStr);
                                    // A failed request exits the handler and leaves earlier rows
                                    // changed.
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string alwarDisp = string.Empty;
                                        foreach (DataRow db in ds.Tables[0].Rows)
                                        {
                                            // The flag ends as 1 when the server site equals any
                                            // picked name, because the inner loop breaks on a
                                            // match and otherwise writes 0.
                                            int senCount = 0;
                                            foreach (DataRow dsv in frm.dtDisp.Rows)
                                            {
                                                if (db["QDA_SITE"].ToString() == dsv["DESTINATION_NAME"].ToString())
                                                {
                                                    senCount = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    senCount = 0;
                                                }
                                            }
                                            if (senCount == 0)
                                            {
                                                // Kept sites are joined with a leading ';'; server
                                                // sites X and A with pick A give ";X".
                                                alwarDisp = alwarDisp + ";" + db["QDA_SITE"].ToString();
                                            }
                                        }
                                        // The trailing ';' closes the list, e.g. ";X;"; if every
                                        // server site was picked the result is ";".
                                        drv["DISPSITENAME"] = alwarDisp + ";";
                                    }
                                    else
                                    {
                                        // With no stored sites there is nothing to remove, so the
                                        // list is cleared.
                                        drv["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    // Exceptions get the same failure message and early return as
                                    // a failed request.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string alwaysSend = string.Empty;
                                // Trimming spaces and outer ';' before splitting keeps a normal
                                // list like "X;A;B;" from producing empty end entries.
                                string SendSite = drv["DISPSITENAME"].ToString().Trim().Trim(';');
                                string[] siteArray = SendSite.Split(';');
                                // The flag is declared outside the loop, but dtDisp is known to be
                                // non-empty, so the inner loop always reassigns it for each site.
                                int senCount = 0;
                                foreach (string site in siteArray)
                                {
                                    foreach (DataRow dsv in frm.dtDisp.Rows)
                                    {
                                        if (site == dsv["DESTINATION_NAME"].ToString())
                                        {
                                            senCount = 1;
                                            break;
                                        }
                                        else
                                        {
                                            senCount = 0;
                                        }
                                    }
                                    if (senCount == 0)
                                    {
                                        alwaysSend = alwaysSend + ";" + site;
                                    }
                                }
                                // Example: "X;A;B;" with pick A gives ";X;B;".
                                drv["DISPSITENAME"] = alwaysSend + ";";
                            }
                            // The grid row mirrors the shortened list and is marked as loaded.
                            AddDrv["QDR_RELATIONSITE"] = drv["DISPSITENAME"];
                            AddDrv["ISLOAD"] = 1;
                        }
                    }
                }
                frm.Dispose();
            }
        }
        /// <summary>
        /// After confirmation, sets the enable flag and update-audit fields on the selected rows of
        /// the grid on the active tab.
        /// </summary>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
            {
                bool blRes = false;
                int[] SelectRows=null;
                // Tab index 0 holds the in-use quotes; any other tab uses the overdue grid.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                     SelectRows = gv_UsingQprice.GetSelectedRows();
                     foreach (int sr in SelectRows)
                     {
                         DataRow drv = gv_UsingQprice.GetDataRow(sr);
                         // Only rows with no related sites yet are passed to LoadDetail, so rows
                         // whose list is already filled keep it.
                         if (string.IsNullOrWhiteSpace(drv["QDR_RELATIONSITE"].ToString()))
                         {
                             LoadDetail(drv); //相关网点绑定
                         }
                         // The flag is "1" only when the combo text is exactly 启用; any other text,
                         // including blank, gives "0".
                         drv["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                         // The checkbox receives the same value on each pass, so after the loop it
                         // matches the combo.
                         ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                         drv["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                         drv["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                         // The update time is stored as a formatted text string, not as a
                         // DateTime.
                         drv["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                         drv["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                         drv["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                     }
                }
                else
                {
                     // The overdue grid gets the same updates as the in-use grid.
                     SelectRows = gv_OverDueQprice.GetSelectedRows();
                     foreach (int sr in SelectRows)
                     {
                         DataRow drv = gv_OverDueQprice.GetDataRow(sr);
                         if (string.IsNullOrWhiteSpace(drv["QDR_RELATIONSITE"].ToString()))
                         {
                             LoadDetail(drv); //相关网点绑定
                         }
                         drv["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                         ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                         drv["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                         drv["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                         drv["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                         drv["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                         drv["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                     }
                }
                // Success depends only on whether any rows were selected; with no selection the
                // rows stay as they are and no message is shown.
                blRes=SelectRows.Length > 0;
                if (blRes)
                {
                    // After success the parent form's menu is set to the Selected state, which
                    // requires the MDI parent to be a BaseFrm, and the user-site editor is
                    // disabled.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Selected.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }
        #endregion

        #region 释放资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose; base disposal
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
