/*
 * Two handlers add or remove sites in the relation-site list of every row in the in-use quote
 * grid, and a third sets the startup flag on the selected rows of whichever tab is shown. The add
 * and remove handlers share one flow: the user picks sites in a modal FrmAddSendSite dialog, each
 * grid row is matched to its dt_Disp row by id, and the edited DISPSITENAME is copied back to the
 * grid row. When a dt_Disp row has no site text yet and is not newly added, its current site list
 * is first fetched from the server and merged. Lists are kept as semicolon-delimited strings such
 * as ";A;B;".
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;


namespace TALTARIA
{
    public partial class FrmHeadComePayFee : BaseFrm
    {
        /// <summary>
        /// 增加收网经销商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // Nothing happens on an empty grid. This loops over every data row in the grid, not
            // only the selected ones.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    // The list of picked sites is bracketed by semicolons on both ends, so ";" +
                    // name + ";" matches whole names only. For example, picks A and B give
                    // ";A;B;".
                    string disp = ";";
                    foreach (DataRow row in frm.dtDisp.Rows)
                    {
                        disp += row["DESTINATION_NAME"].ToString() + ";";
                    }
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow seldr = gv_UsingQprice.GetDataRow(i);
                        // Only the first dt_Disp row whose QDR_ID equals the grid row's QDA_QDRID
                        // is used. Grid rows with no match are left unchanged.
                        DataRow[] dispDrs = dt_Disp.Select(" QDR_ID='" + seldr["QDA_QDRID"] + "'");
                        if (dispDrs != null && dispDrs.Length > 0)
                        {
                            DataRow dispdr = dispDrs[0];
                            // A blank list on a row that is not newly added means the saved sites
                            // have not been loaded yet. A blank Added row goes to the else branch
                            // instead, which simply starts from ";".
                            if (string.IsNullOrWhiteSpace(dispdr["DISPSITENAME"].ToString()) && dispdr.RowState != DataRowState.Added)
                            {
                                //查找调入网点的信息
                                try
                                {
                                    Dictionary<string, string> dimSql2 = new Dictionary<string, string>();
                                    dimSql2.Add("QDA_QDRID", dispdr["QDR_ID"].ToString());
                                    dimSql2.Add("UPDATESTATUS", "1");
                                    // The query asks the server for this id's existing sites, with
                                    // UPDATESTATUS set to 1.
                                    string jarray2 = JsonConvertHelper.DicToTableJson(dimSql2, "T_FINANCE_DISAREA_QRY");
                                    DataSet mysdt = HttpHelper.TransData(ServerName.ProjectQuery, MethodName.qryT_FINANCE_DISAREA, jarray2);
                                    // If the call fails, the handler stops after disposing the
                                    // dialog. Grid rows already handled in earlier loop passes
                                    // keep their edits.
                                    if (!Utility.IsTranOK(mysdt))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(mysdt) && Utility.GetRowCount(mysdt) > 0)
                                    {
                                        string dwdp = string.Empty;
                                        foreach (DataRow myr in mysdt.Tables[0].Rows)
                                        {
                                            // Server sites that were also picked are skipped so
                                            // they are not duplicated. The picked list supplies
                                            // them.
                                            if (disp.Contains(";" + myr["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // disp always begins with ";", so this check always
                                            // passes and every kept server site gets a leading
                                            // semicolon.
                                            if (!string.IsNullOrWhiteSpace(disp))
                                            {
                                                dwdp += ";";
                                            }
                                            dwdp += myr["QDA_SITE"].ToString();
                                        }
                                        // Server sites come first, then the picked ones. For
                                        // example, server sites X and A with picks A and B give
                                        // ";X" + ";A;B;" = ";X;A;B;".
                                        dispdr["DISPSITENAME"] = dwdp + disp;
                                    }
                                    else
                                    {
                                        // With no saved sites on the server, the result is just
                                        // the picked list.
                                        dispdr["DISPSITENAME"] = disp;
                                    }

                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                //需要获取之前的调入网点
                                string siteOld = dispdr["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                // The existing list is normalised to end in exactly one ";". The
                                // containment test adds a leading ";". For example, "X;Y" plus
                                // pick A tests ";X;Y;" for ";A;" and becomes "X;Y;A;".
                                foreach (DataRow drS in frm.dtDisp.Rows)
                                {
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                dispdr["DISPSITENAME"] = siteOld;
                            }
                            // The merged list is copied to the grid row, and ISLOAD is set to 1 on
                            // it.
                            seldr["QDR_RELATIONSITE"] = dispdr["DISPSITENAME"];
                            seldr["ISLOAD"] = 1;
                        }
                    }
                }
                // The dialog is disposed on the normal path and on both early returns.
                frm.Dispose();
            }
        }
        /// <summary>
        /// 减少收网经销商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            // This mirrors btn_AddPlus_Click, but here the picked sites are removed from each
            // row's list instead of added to it.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow seldr = gv_UsingQprice.GetDataRow(i);
                        DataRow[] dispDrs = dt_Disp.Select(" QDR_ID='" + seldr["QDA_QDRID"] + "'");
                        if (dispDrs != null && dispDrs.Length > 0)
                        {
                            DataRow dispdr = dispDrs[0];
                            if (string.IsNullOrWhiteSpace(dispdr["DISPSITENAME"].ToString()) && dispdr.RowState != DataRowState.Added)
                            {
                                //查找调入网点的信息
                                try
                                {
                                    Dictionary<string, string> dimSql2 = new Dictionary<string, string>();
                                    dimSql2.Add("QDA_QDRID", dispdr["QDR_ID"].ToString());
                                    dimSql2.Add("UPDATESTATUS", "1");
                                    string jarray2 = JsonConvertHelper.DicToTableJson(dimSql2, "T_FINANCE_DISAREA_QRY");
                                    DataSet mysdt = HttpHelper.TransData(ServerName.ProjectQuery, MethodName.qryT_FINANCE_DISAREA, jarray2);
                                    if (!Utility.IsTranOK(mysdt))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(mysdt) && Utility.GetRowCount(mysdt) > 0)
                                    {
                                        string dwdp = string.Empty;
                                        foreach (DataRow myr in mysdt.Tables[0].Rows)
                                        {
                                            // cz ends as 1 only if this server site equals one of
                                            // the picked names. A mismatch resets it to 0, and a
                                            // match stops the inner loop.
                                            int cz = 0;
                                            foreach (DataRow myr2 in frm.dtDisp.Rows)
                                            {
                                                if (myr["QDA_SITE"].ToString() == myr2["DESTINATION_NAME"].ToString())
                                                {
                                                    cz = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    cz = 0;
                                                }
                                            }
                                            if (cz == 0)
                                            {
                                                // Server sites that were not picked are kept, each
                                                // with a leading ";".
                                                dwdp += ";" + myr["QDA_SITE"].ToString();
                                            }
                                        }
                                        // For example, server sites X and A with pick A give
                                        // ";X;". If every site is removed, the result is ";".
                                        dispdr["DISPSITENAME"] = dwdp + ";";
                                    }
                                    else
                                    {
                                        // With no saved sites on the server, the list becomes
                                        // empty.
                                        dispdr["DISPSITENAME"] = string.Empty;
                                    }

                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;

                                }
                            }
                            else
                            {
                                //拼接
                                string disp = string.Empty;
                                string txtDwmc = dispdr["DISPSITENAME"].ToString();
                                // Whitespace and then the outer semicolons are trimmed before
                                // splitting. For example, ";X;A;" splits into X and A.
                                string[] dwmcs = txtDwmc.Trim().Trim(';').Split(';');
                                // cz is rewritten by the inner loop for each name, because the
                                // dialog is known to have at least one row here.
                                int cz = 0;
                                foreach (string dwmc in dwmcs)
                                {
                                    foreach (DataRow myr2 in frm.dtDisp.Rows)
                                    {
                                        if (dwmc == myr2["DESTINATION_NAME"].ToString())
                                        {
                                            cz = 1;
                                            break;
                                        }
                                        else
                                        {
                                            cz = 0;
                                        }
                                    }
                                    if (cz == 0)
                                    {
                                        disp += ";" + dwmc;
                                    }
                                }
                                // Surviving names are rejoined with leading semicolons plus a
                                // closing one. For example, removing A from ";X;A;" gives ";X;".
                                dispdr["DISPSITENAME"] = disp + ";";
                            }
                            // The result is written back to the grid row the same way as in the
                            // add handler.
                            seldr["QDR_RELATIONSITE"] = dispdr["DISPSITENAME"];
                            seldr["ISLOAD"] = 1;
                        }
                    }
                }
                frm.Dispose();
            }
        }
        /// <summary>
        /// （批量修改）启用方式按钮的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // The change is applied only after the user confirms with OK.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool SaveSign = false;// 用于标示是否保存成功
                int[] rows = null;
                // Tab index 0 works on the in-use quote grid. Any other tab works on the overdue
                // quote grid.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rows = gv_UsingQprice.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        DataRow seldr = gv_UsingQprice.GetDataRow(row);
                        if (string.IsNullOrWhiteSpace(seldr["QDR_RELATIONSITE"].ToString()))
                        {
                            // LoadDetail is called first for rows whose relation-site list is
                            // still blank.
                            LoadDetail(seldr);
                        }
                        // The flag is "1" only when the combo text equals "启用" exactly. Any other
                        // text, including empty, gives "0".
                        seldr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        // The checkbox editor is set on every pass, so it ends up showing the same
                        // value written to the rows.
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        // The update fields are stamped with the current user's site, user and
                        // local time in the format "yyyy-MM-dd HH:mm:ss".
                        seldr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        seldr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        seldr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        seldr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        seldr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    // This branch matches the one above, but works on the overdue grid's selected
                    // rows.
                    rows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        DataRow seldr = gv_OverDueQprice.GetDataRow(row);
                        if (string.IsNullOrWhiteSpace(seldr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(seldr);
                        }
                        seldr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        seldr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        seldr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        seldr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        seldr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        seldr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // Success here means only that at least one row was selected and changed in
                // memory. With no selection, no message appears and the menu state is left
                // unchanged.
                SaveSign = rows.Length > 0;
                if (SaveSign)
                {
                    // After the message, the MDI parent's menu is set to the Query status and the
                    // site-name editor is disabled.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    ((BaseFrm)(this.MdiParent)).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Query.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Releases the components container when disposing from managed code, then passes
        /// disposing on to the base form.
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
