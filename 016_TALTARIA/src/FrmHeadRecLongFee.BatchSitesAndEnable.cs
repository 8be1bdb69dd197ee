/*
 * Batch edits for quote rows on two grids. One handler sets the enable flag and the update audit
 * fields on the selected rows of whichever tab is active. Two other handlers add or remove
 * shipping sites, chosen in a FrmAddSendSite dialog, across every row of gv_UsingQprice. Site
 * lists are kept as semicolon-delimited strings in dt_Disp's DISPSITENAME, and when that is blank
 * for a row not added locally, the current list is first fetched from the FEE server through
 * qryT_FINANCE_DISAREA. After each site edit the list is copied into the grid row's
 * QDR_RELATIONSITE and ISLOAD is set, and the enable handler calls LoadDetail only for rows whose
 * QDR_RELATIONSITE is still blank.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    ///长单维护
    /// </summary>
    public partial class FrmHeadRecLongFee : BaseFrm
    {
        #region 长单确认

        /// <summary>
        /// 批量启用/作废
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // Cancelling the confirmation leaves every row untouched.
            DialogResult dialogResult = XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            bool isSuccessfull = false;
            // Tab 0 edits the using-quote grid and any other tab index edits the overdue-quote
            // grid; both branches apply the same steps.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Only selected rows change; with none selected the loop does nothing and no
                // success message follows.
                int[] selectindex = gv_UsingQprice.GetSelectedRows();
                foreach (int rowindex in selectindex)
                {
                    DataRow dr = gv_UsingQprice.GetDataRow(rowindex);
                    // Rows with a blank QDR_RELATIONSITE go through LoadDetail before being
                    // changed, while rows whose sites were already set by the add or remove
                    // handlers skip it.
                    if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                    {
                        LoadDetail(dr);
                    }
                    // The flag is "1" only when the combo text is exactly 启用; any other text,
                    // including empty, yields "0". The checkbox gets the same value on each pass,
                    // so it ends showing the chosen flag.
                    dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                    ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";

                    //操作
                    dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    // The time is stored as text from the local clock in 24-hour yyyy-MM-dd
                    // HH:mm:ss form.
                    dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                }
            }
            else
            {
                int[] selectindex = gv_OverDueQprice.GetSelectedRows();
                foreach (int rowindex in selectindex)
                {
                    DataRow dr = gv_OverDueQprice.GetDataRow(rowindex);
                    if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                    {
                        LoadDetail(dr);
                    }

                    dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                    ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";

                    //操作
                    dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                }
            }

            // Success is judged from the selection count alone, not from any save result, so the
            // message shows whenever at least one row was selected.
            isSuccessfull = (tabInfo.SelectedTabPageIndex == 0 ? gv_UsingQprice.SelectedRowsCount : gv_OverDueQprice.SelectedRowsCount) > 0;
            if (isSuccessfull)
            {
                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.保存.ToString());
                // After the parent menu is put into its save state, the user-site editor is
                // locked.
                ube_QE_USERSITENAME.Enabled = false;
            }

        }
        #endregion


        /// <summary>
        /// 批量添加更多发货网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddPlus_Click(object sender, System.EventArgs e)
        {
            // With an empty using-quote grid the dialog is never opened.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // The dialog is modal, and its dtDisp holds the chosen sites; a null or empty
                // table means nothing changes beyond disposing the dialog.
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    // Starting with ";" and appending each name plus ";" delimits every name on
                    // both sides, e.g. chosen A and B give ";A;B;", so a ";name;" search matches
                    // whole names only.
                    string plusNewSite = ";";
                    foreach (DataRow disp in frm.dtDisp.Rows)
                    {
                        plusNewSite += disp["DESTINATION_NAME"].ToString() + ";";
                    }

                    // Every data row of the grid is processed, not only the selected ones.
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow gv_row = gv_UsingQprice.GetDataRow(i);
                        // The row's site record is looked up in dt_Disp by its QDA_QDRID pasted
                        // into the filter text; only the first match is used, and rows with no
                        // match are left unchanged.
                        DataRow[] destsd = dt_Disp.Select(" QDR_ID='" + gv_row["QDA_QDRID"] + "'");
                        if (null != destsd && destsd.Length > 0)
                        {
                            DataRow dataRow = destsd[0];
                            // A blank list on a row that was not added locally is filled from the
                            // server's current sites plus the chosen ones; added rows and rows
                            // that already have a list are merged in memory instead.
                            if (string.IsNullOrWhiteSpace(dataRow["DISPSITENAME"].ToString()) && dataRow.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> paramater = new Dictionary<string, string>();
                                    paramater.Add("QDA_QDRID", dataRow["QDR_ID"].ToString());
                                    paramater.Add("UPDATESTATUS", "1");
                                    string json = JsonConvertHelper.DicToTableJson(paramater, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.FEE, MethodName.qryT_FINANCE_DISAREA, json);
                                    // On a failed call the handler stops at once, so rows earlier
                                    // in the loop keep their new lists while later rows stay
                                    // untouched.
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }


                                    // IsTranOK is already known to be true here, so only the row
                                    // count decides between merging and using the chosen sites
                                    // alone.
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string relationsitename = string.Empty;
                                        DataTable destination = ds.Tables[0];
                                        foreach (DataRow far in destination.Rows)
                                        {
                                            // Server sites that were also chosen are skipped here
                                            // because plusNewSite adds them at the end, which
                                            // avoids duplicates.
                                            if (plusNewSite.Contains(";" + far["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // plusNewSite is never blank at this point, so every
                                            // kept server site gets a leading ";".
                                            if (!string.IsNullOrWhiteSpace(plusNewSite))
                                            {
                                                relationsitename += ";";
                                            }
                                            relationsitename += far["QDA_SITE"].ToString();
                                        }

                                        // Example: server sites X and Y with chosen A and Y give
                                        // ";X" + ";A;Y;" = ";X;A;Y;".
                                        dataRow["DISPSITENAME"] = relationsitename + plusNewSite;
                                    }
                                    else
                                    {
                                        // With no server rows the list is just the chosen sites,
                                        // e.g. ";A;B;".
                                        dataRow["DISPSITENAME"] = plusNewSite;
                                    }
                                }
                                catch
                                {
                                    // Any exception in the fetch or the merge is reported like a
                                    // failed call and also ends the whole batch.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // Trimming trailing semicolons and then adding one normalises the
                                // end, e.g. "A;B;;" becomes "A;B;".
                                string siteOld = dataRow["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frm.dtDisp.Rows)
                                {
                                    // Prefixing ";" lets the first name match as ";name;" too;
                                    // e.g. "A;B;" with chosen B and C becomes "A;B;C;".
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                dataRow["DISPSITENAME"] = siteOld;//需要保证前面行数据的"DISPSITENAME"都是以分号结尾的
                            }
                            // The list is mirrored into the grid row and ISLOAD is set to 1, so
                            // the enable handler's blank-QDR_RELATIONSITE test no longer sends
                            // this row to LoadDetail.
                            gv_row["QDR_RELATIONSITE"] = dataRow["DISPSITENAME"];
                            gv_row["ISLOAD"] = 1;
                        }
                    }
                }
                // Reached whether or not sites were chosen; the early returns dispose the dialog
                // themselves.
                frm.Dispose();
            }
        }

        /// <summary>
        /// 批量删除发货网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DelLess_Click(object sender, System.EventArgs e)
        {
            // Same guard, dialog and per-row lookup as the add handler, but the chosen sites are
            // removed instead.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow gv_row = gv_UsingQprice.GetDataRow(i);
                        DataRow[] destsd = dt_Disp.Select(" QDR_ID='" + gv_row["QDA_QDRID"] + "'");
                        if (null != destsd && destsd.Length > 0)
                        {
                            DataRow dataRow = destsd[0];
                            // Same rule as in the add handler: an unloaded list is rebuilt from
                            // the server's sites, and a loaded or locally added one is filtered in
                            // memory.
                            if (string.IsNullOrWhiteSpace(dataRow["DISPSITENAME"].ToString()) && dataRow.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> paramater = new Dictionary<string, string>();
                                    paramater.Add("QDA_QDRID", dataRow["QDR_ID"].ToString());
                                    paramater.Add("UPDATESTATUS", "1");
                                    string json = JsonConvertHelper.DicToTableJson(paramater, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.FEE, MethodName.qryT_FINANCE_DISAREA, json);
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }


                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string relationsitename = string.Empty;
                                        DataTable destination = ds.Tables[0];
                                        // isExist is reset to 0 after each non-matching chosen
                                        // site and set to 1 with a break on a match; because
                                        // dtDisp has at least one row, after the inner loop it
                                        // tells whether this server site was chosen.
                                        int isExist = 0;
                                        foreach (DataRow far in destination.Rows)
                                        {
                                            foreach (DataRow disp in frm.dtDisp.Rows)
                                            {
                                                if (far["QDA_SITE"].ToString() == disp["DESTINATION_NAME"].ToString())
                                                {
                                                    isExist = 1;
                                                    break;
                                                }
                                                isExist = 0;
                                            }
                                            if (isExist == 0)
                                            {
                                                // Example: server sites X, Y and Z with Y removed
                                                // give ";X;Z", stored as ";X;Z;"; removing every
                                                // site leaves just ";".
                                                relationsitename = relationsitename + ";" + far["QDA_SITE"].ToString();
                                            }
                                        }
                                        dataRow["DISPSITENAME"] = relationsitename + ";";
                                    }
                                    else
                                    {
                                        // With no server rows the list becomes empty, so
                                        // QDR_RELATIONSITE is empty too and the enable handler
                                        // still treats the row as blank.
                                        dataRow["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string plusNewSite = string.Empty;
                                string strDisplay = dataRow["DISPSITENAME"].ToString();
                                // Outer whitespace and semicolons are trimmed before splitting,
                                // e.g. ";A;B;C;" gives A, B and C; an empty part from ";;" would
                                // be kept.
                                string[] strDis = strDisplay.Trim().Trim(';').Split(';');
                                // The same isExist pattern as above marks each stored site that
                                // matches a chosen one.
                                int isExist = 0;
                                foreach (string dis in strDis)
                                {
                                    foreach (DataRow disp in frm.dtDisp.Rows)
                                    {
                                        if (dis == disp["DESTINATION_NAME"].ToString())
                                        {
                                            isExist = 1;
                                            break;
                                        }
                                        isExist = 0;
                                    }

                                    if (isExist == 0)
                                    {
                                        // Example: ";A;B;C;" with B removed builds ";A;C" and
                                        // stores ";A;C;", so the result always starts and ends
                                        // with ";".
                                        plusNewSite = plusNewSite + ";" + dis;
                                    }
                                }
                                dataRow["DISPSITENAME"] = plusNewSite + ";";//需要保证前面行数据的"DISPSITENAME"都是以分号结尾的
                            }
                            gv_row["QDR_RELATIONSITE"] = dataRow["DISPSITENAME"];
                            gv_row["ISLOAD"] = 1;
                        }
                    }
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// The components container is disposed only on explicit disposal and only when it exists,
        /// and then the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
