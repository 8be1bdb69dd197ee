/*
 * Adds or removes dispatch sites in bulk on the price rows of the using-price grid, and sets the
 * enable flag on selected price rows of either tab. Each row's sites are kept as a ';'-delimited
 * string in the DISPSITENAME column of the dt_Disp row whose QDR_ID matches the grid row's
 * QDA_QDRID. Both site handlers take the site names picked in a FrmAddSendSite dialog from its
 * dtDisp table. When a stored list is blank and the row is not newly added, they first fetch the
 * saved sites from the server with qryT_FINANCE_DISAREA. They then copy the merged list into the
 * grid row's QDR_RELATIONSITE and mark it ISLOAD = 1. The enable handler stamps the flag and the
 * current user's audit fields onto the selected rows, then puts the parent menu into query status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace TALTARIA
{
    /// <summary>
    /// 报价启用查询
    /// 转为：启用,调度站地点
    /// </summary>
    public partial class FrmHeadRecTranFee : BaseFrm
    {

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on managed disposal, while
            // base.Dispose runs in both cases so the base form still does its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        #region 调度站地点

        /// <summary>
        /// 批量增加调度站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // An empty grid skips the whole handler, so the dialog is never opened and nothing
            // needs disposing.
            if (this.gv_UsingQprice.DataRowCount > 0)
            {
                // The dialog runs modally, and its picked sites are read from dtDisp only after it
                // closes.
                FrmAddSendSite dlg = new FrmAddSendSite("disp");
                dlg.ShowDialog();
                // A null or empty pick leaves every row unchanged, but the dialog is still
                // disposed below.
                if (dlg.dtDisp != null && dlg.dtDisp.Rows.Count > 0)
                {
                    // Every picked name is wrapped in ';' on both sides, e.g. picks A and B give
                    // ";A;B;". A ';'+name+';' substring test can then find whole names.
                    string str = ";";

                    foreach (DataRow dr in dlg.dtDisp.Rows)
                    {
                        str = str + dr["DESTINATION_NAME"].ToString() + ";";
                    }

                    //gv的交验,检验明细表的位置的地点
                    for (int i = 0; i < this.gv_UsingQprice.DataRowCount; i++)
                    {
                        // Every data row of the grid is processed, not only the selected ones.
                        DataRow dr = this.gv_UsingQprice.GetDataRow(i);
                        // Single quotes are doubled so the id is a valid string literal in the
                        // DataTable.Select filter. Only the first matching dt_Disp row is updated,
                        // and grid rows with no match are skipped.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow ndr = drs[0];
                            // A blank list on a row that is not in the Added state is taken to
                            // mean its sites were never loaded, so the saved sites are fetched
                            // before merging. Otherwise the local string is extended directly.
                            if (string.IsNullOrWhiteSpace(ndr["DISPSITENAME"].ToString()) && ndr.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> strDic_Purc
                                      = new Dictionary<string, string>();

                                    // The request filters the disarea table by this row's QDR_ID
                                    // with UPDATESTATUS "1".
                                    strDic_Purc.Add("QDA_QDRID", ndr["QDR_ID"].ToString());
                                    strDic_Purc.Add("UPDATESTATUS", "1");
                                    string strJson = JsonConvertHelper.DicToTableJson(strDic_Purc, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsh = HttpHelper.TransData(ServerName.Bi, MethodName.qryT_FINANCE_DISAREA, strJson);
                                    // On a failed transfer the handler stops at once. Grid rows
                                    // handled earlier in the loop keep the changes already written
                                    // to them.
                                    if (!Utility.IsTranOK(dsh))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        dlg.Dispose();
                                        return;
                                    }
                                    // A successful call with no rows falls to the else branch,
                                    // where the picked list alone becomes the row's sites.
                                    if (Utility.IsTranOK(dsh) && Utility.GetRowCount(dsh) > 0)
                                    {
                                        string stra = string.Empty;
                                        DataTable dta = dsh.Tables[0];

                                        foreach (DataRow drr in dta.Rows)
                                        {
                                            // Server sites that were also picked are skipped here
                                            // so they appear only once, through the picked list.
                                            if (str.Contains(";" + drr["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // str always starts with ';', so this test is always
                                            // true and every kept server site is preceded by a
                                            // separator.
                                            if (!string.IsNullOrWhiteSpace(str))
                                            {
                                                stra += ";";
                                            }
                                            stra += drr["QDA_SITE"].ToString();
                                        }


                                        // Example: server sites X, A, Y with picks A, B give stra
                                        // ";X;Y", which becomes ";X;Y;A;B;".
                                        ndr["DISPSITENAME"] = stra + str;
                                    }
                                    else
                                    {
                                        ndr["DISPSITENAME"] = str;
                                    }
                                }
                                catch (Exception)
                                {

                                    // An exception from the query or the table access is reported
                                    // with the same message as a failed transfer, and the handler
                                    // stops the same way.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    dlg.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // The existing list is normalised to end with exactly one ';'.
                                // Each picked name not already present is then appended, e.g.
                                // "X;Y" plus A, X gives "X;Y;A;".
                                string siteOld = ndr["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in dlg.dtDisp.Rows)
                                {
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                ndr["DISPSITENAME"] = siteOld;
                            }

                               // The grid row mirrors the updated list, and ISLOAD = 1 marks it so
                               // the blank-list server fetch is not the only source of its sites.
                               dr["QDR_RELATIONSITE"] = ndr["DISPSITENAME"];
                              dr["ISLOAD"] = 1;
                        }
                     }
                }
                // Reached on the normal path, whether or not anything was picked.
                dlg.Dispose();
            }

        }


        /// <summary>
        /// 批量减少调度站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            // As with adding, an empty grid means no dialog is shown.
            if (this.gv_UsingQprice.DataRowCount > 0)
            {

                FrmAddSendSite dlg = new FrmAddSendSite("disp");
                dlg.ShowDialog();
                // Without picked sites there is nothing to remove, so every row is left unchanged.
                if (dlg.dtDisp != null && dlg.dtDisp.Rows.Count > 0)
                {
                   // gv的交验,检验明细表的位置的地点
                    for (int i = 0; i < this.gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = this.gv_UsingQprice.GetDataRow(i);
                        // Rows are matched to dt_Disp the same way as in the add handler, and only
                        // the first match is changed.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow ndr = drs[0];
                            // A blank list on a row not in the Added state is rebuilt from the
                            // saved server sites minus the picked ones.
                            if (string.IsNullOrWhiteSpace(ndr["DISPSITENAME"].ToString()) && ndr.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> strDic_Purc
                                      = new Dictionary<string, string>();

                                    strDic_Purc.Add("QDA_QDRID", ndr["QDR_ID"].ToString());
                                    strDic_Purc.Add("UPDATESTATUS", "1");
                                    string strJson = JsonConvertHelper.DicToTableJson(strDic_Purc, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsh = HttpHelper.TransData(ServerName.Bi, MethodName.qryT_FINANCE_DISAREA, strJson);
                                    // A failed transfer returns at once. Rows already updated in
                                    // this loop keep their new lists.
                                    if (!Utility.IsTranOK(dsh))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        dlg.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsh) && Utility.GetRowCount(dsh) > 0)
                                    {
                                        string str = string.Empty;
                                        DataTable dta = dsh.Tables[0];
                                        // x ends as 1 only when the current server site equals one
                                        // of the picked names. The inner loop breaks on the first
                                        // match, and dtDisp is known to be non-empty here.
                                        int x = 0;
                                        foreach (DataRow drr in dta.Rows)
                                        {
                                            foreach (DataRow drr1 in dlg.dtDisp.Rows)
                                            {

                                                if (drr["QDA_SITE"].ToString() == drr1["DESTINATION_NAME"].ToString())
                                                {
                                                    x = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    x = 0;
                                                }
                                            }

                                            // Unpicked sites are kept, each prefixed with ';'.
                                            if (x == 0)
                                            {
                                                str = str + ";" + drr["QDA_SITE"].ToString();
                                            }
                                        }

                                        // Example: server sites X, A, Z with pick A give ";X;Z;".
                                        // If every site is removed, the result is ";".
                                        ndr["DISPSITENAME"] = str + ";";
                                    }
                                    else
                                    {
                                        // With no saved sites there is nothing to remove, so the
                                        // list stays empty.
                                        ndr["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {

                                    // Any exception in the server branch ends the handler with the
                                    // same message as a failed transfer.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    dlg.Dispose();
                                    return;
                                }
                            }
                            else
                            {

                                string str = string.Empty;
                                //字符传转数组
                                string strTemp = ndr["DISPSITENAME"].ToString();
                                // Surrounding spaces and semicolons are stripped before splitting,
                                // so "X;A;Y;" splits into X, A, Y. An empty string splits into a
                                // single empty name.
                                string[] strNames = strTemp.Trim().Trim(';').Split(';');
                                int x = 0;
                                foreach (string dstr in strNames)
                                {
                                    foreach (DataRow drr in dlg.dtDisp.Rows)
                                    {

                                        // Names are compared exactly, so case or spacing
                                        // differences leave a site in place.
                                        if (dstr == drr["DESTINATION_NAME"].ToString())
                                        {
                                            x = 1;
                                            break;
                                        }
                                        else
                                        {
                                            x = 0;
                                        }
                                    }

                                    if (x == 0)
                                    {
                                        str = str + ";" + dstr;
                                    }

                                }

                                // Example: "X;A;Y;" with A picked becomes ";X;Y;". This is the
                                // same leading-and-trailing-separator shape as the server branch.
                                ndr["DISPSITENAME"] = str + ";";
                            }

                            // The grid row takes the reduced list and is marked ISLOAD = 1, just
                            // as in the add handler.
                            dr["QDR_RELATIONSITE"] = ndr["DISPSITENAME"];
                            dr["ISLOAD"] = 1;
                        }
                    }

                }
                // Disposed only when the grid had rows, which matches the only case where the
                // dialog was created.
                dlg.Dispose();
            }

        }
        #endregion

        #region 修改启用

        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // Nothing is changed unless the user confirms with OK.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                bool flag = false;
                int[] aInt = null;
                // Tab 0 edits the using-price grid, and any other tab edits the overdue-price
                // grid. Only selected rows are touched.
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    aInt = this.gv_UsingQprice.GetSelectedRows();
                    foreach (int i in aInt)
                    {
                        DataRow dr = this.gv_UsingQprice.GetDataRow(i);
                        // LoadDetail is called only for rows whose site list is still blank,
                        // before their flag is set.
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                       
                        // QE_STARTUP is "1" only when the combo text is exactly "启用". Any other
                        // text, including empty, stores "0".
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        // The checkbox is set to the same value on every iteration, so after the
                        // loop it shows the combo's choice.
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        // Each edited row is stamped with the current user's site, site code, name
                        // and code, plus the local time in "yyyy-MM-dd HH:mm:ss" format.
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    // The overdue tab follows exactly the same per-row steps on its own grid.
                    aInt = this.gv_OverDueQprice.GetSelectedRows();
                    foreach (int i in aInt)
                    {
                        DataRow dr = this.gv_OverDueQprice.GetDataRow(i);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }

                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }

                // When no row is selected the array is empty, so no success message is shown and
                // the menu state is left as it was.
                flag = aInt.Length > 0;
                if (flag)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.Query.ToString());
                    // The user-site editor is disabled once a batch change has been applied.
                    this.ube_QE_USERSITENAME.Enabled = false;

                }

            }
        }
        #endregion
    }
}
