/*
 * Implements three batch buttons on the quote form and its Dispose. The first two add or remove
 * dispatch sites on every quote row in gv_UsingQprice; the third sets the startup flag on the
 * selected rows of whichever grid tab is active. A row's sites are kept in the DISPSITENAME column
 * of dt_Disp as one ';'-separated string, and each result is copied into the grid row's
 * QDR_RELATIONSITE. The two site handlers share one flow: the user picks sites in FrmAddSendSite,
 * each grid row is matched to its dt_Disp row, and the handler edits that row's site string. The
 * base list comes from the qryT_FINANCE_DISAREA service when the local value is blank and the row
 * is not newly added; otherwise the handler edits the local string.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmHeadRecDispFee : BaseFrm
    {
        /// <summary>
        /// Adds the sites chosen in the dialog to every row, skipping any site already in a row's
        /// list. It does nothing if the grid has no rows or the dialog returns no sites.
        /// </summary>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            if (this.gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    // Wraps each chosen site in ';' on both sides, so a whole name can be matched
                    // with Contains. For example, picking A and B gives ";A;B;".
                    string FileName = ";";
                    foreach (DataRow item in frm.dtDisp.Rows)
                    {
                        FileName += item["DESTINATION_NAME"].ToString() + ";";
                    }
                    for (int i = 0; i < this.gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow gDr = this.gv_UsingQprice.GetDataRow(i);
                        // Finds the dt_Disp row whose QDR_ID equals the grid row's QDA_QDRID. Only
                        // the first match is edited, and a grid row with no match is left
                        // unchanged.
                        DataRow[] dr = this.dt_Disp.Select(" QDR_ID='" + gDr["QDA_QDRID"] + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            DataRow pDr = dr[0];
                            // A blank list on a row that is not newly added is rebuilt from the
                            // sites saved on the server. Without this step, the added sites would
                            // replace the saved ones.
                            if (string.IsNullOrWhiteSpace(pDr["DISPSITENAME"].ToString()) && pDr.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                                    dicCondition.Add("QDA_QDRID", pDr["QDR_ID"].ToString());
                                    dicCondition.Add("UPDATESTATUS", "1");

                                    string strjson = JsonConvertHelper.DicToTableJson(dicCondition, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.KEYINHOST, MethodName.qryT_FINANCE_DISAREA, strjson);
                                    if (Utility.IsTranOK(ds))
                                    {
                                        if (Utility.GetRowCount(ds) > 0)
                                        {
                                            string strDispsitename = string.Empty;
                                            DataTable dtFinance_Disarea = ds.Tables[0];
                                            foreach (DataRow item in dtFinance_Disarea.Rows)
                                            {
                                                // Server sites that were also picked are skipped
                                                // here, because FileName appends them at the end.
                                                // For example, with server sites X, A and Y and
                                                // FileName ";A;B;", the result is ";X;Y" + ";A;B;",
                                                // which gives ";X;Y;A;B;".
                                                if (FileName.Contains(";" + item["QDA_SITE"].ToString() + ";")) continue;
                                                if (!string.IsNullOrWhiteSpace(FileName)) strDispsitename += ";";
                                                strDispsitename += item["QDA_SITE"].ToString();
                                            }
                                            pDr["DISPSITENAME"] = strDispsitename + FileName;
                                        }
                                        else
                                        {
                                            // When the server has no saved sites, the list becomes
                                            // just the picked sites, such as ";A;B;".
                                            pDr["DISPSITENAME"] = FileName;
                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        // On a server failure, the handler disposes the dialog
                                        // before returning. Rows updated earlier in the loop keep
                                        // their new values.
                                        frm.Dispose();
                                        return;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // Normalises the local list so it ends in exactly one ';'. For
                                // example, "X;Y;;" becomes "X;Y;". A blank list becomes ";".
                                string siteOld = pDr["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frm.dtDisp.Rows)
                                {
                                    // Prefixing ';' lets the first entry match as a whole name.
                                    // Picking A and Y onto "X;Y;" appends only A, which gives
                                    // "X;Y;A;".
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                pDr["DISPSITENAME"] = siteOld;
                            }
                            // Copies the new list to the grid row and sets ISLOAD to 1 on it.
                            gDr["QDR_RELATIONSITE"] = pDr["DISPSITENAME"];
                            gDr["ISLOAD"] = 1;
                        }
                    }
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// Removes the sites chosen in the dialog from every row's list. It matches rows, reads
        /// from the server and handles failures the same way as btn_AddPlus_Click.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (this.gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < this.gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow gDr = this.gv_UsingQprice.GetDataRow(i);
                        DataRow[] dr = this.dt_Disp.Select(" QDR_ID='" + gDr["QDA_QDRID"] + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            DataRow pDr = dr[0];
                            if (string.IsNullOrWhiteSpace(pDr["DISPSITENAME"].ToString()) && pDr.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dicCondition = new Dictionary<string, string>();
                                    dicCondition.Add("QDA_QDRID", pDr["QDR_ID"].ToString());
                                    dicCondition.Add("UPDATESTATUS", "1");

                                    string strjson = JsonConvertHelper.DicToTableJson(dicCondition, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.KEYINHOST, MethodName.qryT_FINANCE_DISAREA, strjson);
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }
                                    // Each server site is kept unless its name equals a picked
                                    // DESTINATION_NAME. For example, with server sites X, A and Y
                                    // and A picked, the result is ";X;Y;".
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string strDispsitename = string.Empty;
                                        DataTable dtFinance_Disarea = ds.Tables[0];

                                        // Istag ends as 1 only when the inner loop stopped on a
                                        // match. Any non-match resets it to 0, so each server site
                                        // is judged on its own.
                                        int Istag = 0;
                                        foreach (DataRow db in dtFinance_Disarea.Rows)
                                        {
                                            foreach (DataRow item in frm.dtDisp.Rows)
                                            {
                                                if (db["QDA_SITE"].ToString() == item["DESTINATION_NAME"].ToString())
                                                {
                                                    Istag = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    Istag = 0;
                                                }
                                            }
                                            if (Istag == 0)
                                            {
                                                strDispsitename = strDispsitename + ";" + db["QDA_SITE"].ToString();
                                            }
                                        }
                                        // If every server site was picked, the list becomes just
                                        // ";".
                                        pDr["DISPSITENAME"] = strDispsitename + ";";
                                    }
                                    else
                                    {
                                        // When the server returns no rows, there is nothing to
                                        // remove, so the list is cleared.
                                        pDr["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string strSingDispSite = string.Empty;

                                string strDrDispSite = pDr["DISPSITENAME"].ToString();
                                // Trimming spaces and outer ';' before splitting keeps empty
                                // leading and trailing entries out of the array. For example,
                                // "X;A;Y;" splits into X, A and Y.
                                string[] strDrDispSiteArr = strDrDispSite.Trim().Trim(';').Split(';');
                                int Istag = 0;
                                foreach (var item in strDrDispSiteArr)
                                {
                                    foreach (DataRow gdr in frm.dtDisp.Rows)
                                    {
                                        if (item == gdr["DESTINATION_NAME"].ToString())
                                        {
                                            Istag = 1;
                                            break;
                                        }
                                        else
                                        {
                                            Istag = 0;
                                        }
                                    }
                                    if (Istag == 0)
                                    {
                                        strSingDispSite = strSingDispSite + ";" + item;
                                    }
                                }
                                // The kept entries are rebuilt with a leading ';' each plus a
                                // final one. Removing A from "X;A;Y;" gives ";X;Y;".
                                pDr["DISPSITENAME"] = strSingDispSite + ";";
                            }
                            gDr["QDR_RELATIONSITE"] = pDr["DISPSITENAME"];
                            gDr["ISLOAD"] = 1;
                        }
                    }
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// After the user confirms, stamps the chosen startup flag and the current user's update
        /// details onto every selected row. Tab 0 uses gv_UsingQprice, and any other tab uses
        /// gv_OverDueQprice.
        /// </summary>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool isSuccess = false;
                int[] selectRowIndexList = null;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectRowIndexList = gv_UsingQprice.GetSelectedRows();
                    foreach (int index in selectRowIndexList)
                    {
                        DataRow drCurrent = this.gv_UsingQprice.GetDataRow(index);
                        // A row whose relation sites are still blank goes through LoadDetail
                        // before it is changed.
                        if (string.IsNullOrWhiteSpace(drCurrent["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(drCurrent);
                        }
                        // The flag is "1" only when the combo text is exactly "启用". Any other text
                        // gives "0".
                        drCurrent["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        // The check box is set to the same flag on every pass, so it ends showing
                        // the value last written.
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        drCurrent["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        drCurrent["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The update time is stored as a "yyyy-MM-dd HH:mm:ss" string, using local
                        // time.
                        drCurrent["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        drCurrent["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        drCurrent["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    selectRowIndexList = gv_OverDueQprice.GetSelectedRows();
                    foreach (int index in selectRowIndexList)
                    {
                        DataRow drCurrent = this.gv_OverDueQprice.GetDataRow(index);
                        if (string.IsNullOrWhiteSpace(drCurrent["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(drCurrent);
                        }
                        drCurrent["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        drCurrent["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        drCurrent["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drCurrent["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        drCurrent["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        drCurrent["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // Success means only that at least one row was selected. With no selection, no
                // message is shown and the menu and editor states are left as they were.
                isSuccess = selectRowIndexList.Length > 0;
                if (isSuccess)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Query.ToString());
                    this.ube_QE_USERSITENAME.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Disposes the components container only when disposing is true and the container exists,
        /// then passes the call to the base form.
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
