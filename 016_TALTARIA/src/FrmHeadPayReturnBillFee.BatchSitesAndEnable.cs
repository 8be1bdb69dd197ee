/*
 * Edits the dispatch-site lists and enable flags of quote rows held by this form, all in memory.
 * The add and remove buttons both open the FrmAddSendSite picker. For every row of gv_UsingQprice
 * they find the matching dt_Disp row by QDR_ID and rewrite its semicolon-separated DISPSITENAME,
 * first reading the stored site list from the server when that row has none loaded yet. The result
 * is copied into the grid row's QDR_RELATIONSITE and ISLOAD is set to 1. The enable button stamps
 * QE_STARTUP and the update audit fields on the selected rows of whichever tab is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;




namespace TALTARIA
{
    /// <summary>
    /// 报价启用
    /// </summary>
    public partial class FrmHeadPayReturnBillFee : BaseFrm
    {
        /// <summary>
        /// 下拨网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            #region 对Grid赋值
            // Nothing happens on an empty grid, and the picker is not even opened. The loop below
            // covers every data row of the grid, not only the selected ones.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // The picker's chosen rows come back in f.dtDisp after the modal dialog closes,
                // and f is disposed on every exit path below.
                FrmAddSendSite f = new FrmAddSendSite("disp");
                f.ShowDialog();
                if (f.dtDisp != null && f.dtDisp.Rows.Count > 0)
                {
                    #region 处理增加的下拨网点
                    // Builds a lookup string that starts and ends with ';', e.g. picks A and B
                    // give ";A;B;", so a Contains check on ";name;" matches whole names only and
                    // not a name inside a longer one.
                    string disp = ";";
                    foreach (DataRow row in f.dtDisp.Rows)
                    {
                        disp += row["DESTINATION_NAME"].ToString() + ";";
                    }

                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        // Grid rows with no dt_Disp row of the same id are skipped and keep their
                        // values; if several rows match, only the first is edited.
                        DataRow[] dtRow = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (null != dtRow && dtRow.Length > 0)
                        {
                            DataRow drDisp = dtRow[0];
                            // An empty list on a row that is not newly added is read from the
                            // server and merged with the picks. A newly added row, or a row that
                            // already holds a list, is merged locally in the else branch.
                            if (string.IsNullOrWhiteSpace(drDisp["DISPSITENAME"].ToString()) && drDisp.RowState != DataRowState.Added)
                            {
                                //访问服务器
                                try
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("QDA_QDRID", drDisp["QDR_ID"].ToString());
                                    dic.Add("UPDATESTATUS", "1");
                                    string param = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                                    // Asks qryT_FINANCE_DISAREA for the area rows of this one
                                    // quote id, sent as a T_FINANCE_DISAREA_QRY table in JSON.
                                    DataSet ds = HttpHelper.TransData(ServerName.SERVERWEB, MethodName.qryT_FINANCE_DISAREA, param);
                                    // On a failed call or an exception the method stops at once.
                                    // Grid rows handled in earlier iterations keep their new lists
                                    // and ISLOAD, and later rows are untouched.
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        f.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string disPgh = string.Empty;
                                        DataTable temp = ds.Tables[0];
                                        foreach (DataRow row in temp.Rows)
                                        {
                                            // Server sites already in the picked set are dropped
                                            // here, so each appears once, in the picked part at
                                            // the end.
                                            if (disp.Contains(";" + row["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // disp always begins with ';', so this test always
                                            // passes and every kept server site gets a leading
                                            // separator.
                                            if (!string.IsNullOrWhiteSpace(disp))
                                            {
                                                disPgh += ";";
                                            }
                                            disPgh += row["QDA_SITE"].ToString();
                                        }
                                        // Trace: the server returns X and A and the picks are A
                                        // and B. disPgh is ";X", disp is ";A;B;", and the stored
                                        // list becomes ";X;A;B;".
                                        drDisp["DISPSITENAME"] = disPgh + disp;
                                    }
                                    else
                                    {
                                        // With no server rows the list is just the picks, e.g.
                                        // ";A;B;".
                                        drDisp["DISPSITENAME"] = disp;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    f.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // Normalises the old list to end with exactly one ';', e.g. "X;Y"
                                // and "X;Y;;" both become "X;Y;". An empty list on an added row
                                // becomes ";".
                                string siteOld = drDisp["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in f.dtDisp.Rows)
                                {
                                    // The leading ';' is added only for this test so the first
                                    // name can match too. With "X;Y;" and picks Y and Z, Y is
                                    // skipped and the result is "X;Y;Z;".
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                drDisp["DISPSITENAME"] = siteOld;

                            }
                            // Mirrors the merged list onto the grid row and flags it with ISLOAD,
                            // so the grid and dt_Disp hold the same text.
                            dr["QDR_RELATIONSITE"] = drDisp["DISPSITENAME"];

                            dr["ISLOAD"] = 1;
                        }
                    }
                    #endregion
                }
                // Reached after a normal pass or when nothing was picked; the early returns
                // dispose the picker themselves.
                f.Dispose();
            }
            #endregion
           
        }

        /// <summary>
        /// 删除下拨网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            #region 对Grid赋值
            // Same flow as the add button, but the picked sites are removed from each row's list
            // instead of added.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite f = new FrmAddSendSite("disp");
                f.ShowDialog();

                if (f.dtDisp != null && f.dtDisp.Rows.Count > 0)
                {
                    #region 选择的网点下拨网点显示
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        DataRow[] dtRow = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (null != dtRow && dtRow.Length > 0)
                        {
                            DataRow drDisp = dtRow[0];
                            // As in the add button, an unfetched list on an existing row is read
                            // from the server first, so the removal applies to the stored sites
                            // rather than to an empty string.
                            if (string.IsNullOrWhiteSpace(drDisp["DISPSITENAME"].ToString()) && drDisp.RowState != DataRowState.Added)
                            {
                                //访问服务器
                                try
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("QDA_QDRID", drDisp["QDR_ID"].ToString());
                                    dic.Add("UPDATESTATUS", "1");
                                    string param = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.SERVERWEB, MethodName.qryT_FINANCE_DISAREA, param);
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        f.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string disPgh = string.Empty;
                                        DataTable temp = ds.Tables[0];
                                        // isTure is set on every pass of the inner loop and ends
                                        // as 1 only if the site matched some pick. f.dtDisp has at
                                        // least one row here, so no value carries over from the
                                        // previous site.
                                        int isTure = 0;
                                        foreach (DataRow row in temp.Rows)
                                        {
                                            foreach (DataRow item in f.dtDisp.Rows)
                                            {
                                                if (row["QDA_SITE"].ToString() == item["DESTINATION_NAME"].ToString())
                                                {
                                                    isTure = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    isTure = 0;
                                                }
                                            }
                                            if (isTure == 0)
                                            {
                                                disPgh += ";" + row["QDA_SITE"].ToString();
                                            }
                                        }
                                        // Kept sites are written as ";X;Y;". If every server site
                                        // was picked for removal, the list becomes ";".
                                        drDisp["DISPSITENAME"] = disPgh + ";";
                                    }
                                    else
                                    {
                                        // With no stored sites there is nothing to remove, so the
                                        // list is cleared to empty.
                                        drDisp["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    f.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string disPgh = string.Empty;
                                // Outer spaces and ';' are trimmed before splitting, so no empty
                                // leading or trailing entry appears. For example, "X;A;B;" with
                                // pick A gives ";X;B;".
                                string strTemp = drDisp["DISPSITENAME"].ToString().Trim().Trim(';');
                                string[] tmep = strTemp.Split(';');
                                int isTure = 0;
                                foreach (string row in tmep)
                                {
                                    foreach (DataRow item in f.dtDisp.Rows)
                                    {
                                        if (row == item["DESTINATION_NAME"].ToString())
                                        {
                                            isTure = 1;
                                            break;
                                        }
                                        else
                                        {
                                            isTure = 0;
                                        }
                                    }
                                    if (isTure == 0)//不存在相同数据
                                    {
                                        disPgh += ";" + row;
                                    }
                                }
                                drDisp["DISPSITENAME"] = disPgh + ";";
                            }
                            // As in the add button, the grid row gets the same list and is flagged
                            // with ISLOAD even when nothing was removed.
                            dr["QDR_RELATIONSITE"] = drDisp["DISPSITENAME"];
                            dr["ISLOAD"] = 1;

                        }
                    }
                    #endregion
                }
                f.Dispose();
            }
            #endregion
        }
        /// <summary>
        /// 启用标识
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // Asks for confirmation; Cancel leaves every row unchanged.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                bool success = false;
                int[] rows = null;
                // Tab 0 works on gv_UsingQprice and any other tab on gv_OverDueQprice; only the
                // rows selected in that grid are changed.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rows = gv_UsingQprice.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        DataRow dr = this.gv_UsingQprice.GetDataRow(row);
                        // A row whose related-site list is still blank is passed to LoadDetail
                        // before the flag is set.
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        // QE_STARTUP becomes "1" only when the combo text equals "启用", and "0" for
                        // any other text, including an empty combo. ck_QE_STARTUP is set to the
                        // same value on each pass, so it ends matching the last row.
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The update site, time and employee fields record the current user. The
                        // time is a local-clock string in year-month-day, 24-hour format.
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    rows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        DataRow dr = this.gv_OverDueQprice.GetDataRow(row);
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
                // Success means only that at least one row was selected; the method edits the
                // in-memory rows and makes no server call itself. With no selection no message is
                // shown.
                success = rows.Length > 0;
                // On success the MDI parent's menu state for this form is set to UNSEARCH and the
                // user-site editor is disabled.
                if (success)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.UNSEARCH.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }

            }
        }

        /// <summary>
        /// The component container is disposed only when disposing is true and the container
        /// exists; the base form cleanup runs in every case.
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
