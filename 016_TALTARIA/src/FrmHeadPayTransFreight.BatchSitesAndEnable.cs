/*
 * Batch-edits the site lists and enable flags of quote rows shown in the form's grids. The add and
 * remove handlers open a destination picker. For every row in the in-use grid they find the
 * dt_Disp row with the same id, merge in or strip out the picked names in its semicolon-delimited
 * DISPSITENAME, and copy the result into the grid row's QDR_RELATIONSITE with ISLOAD set to 1. If
 * a dt_Disp row has no sites yet and was not added locally, its current sites are fetched from the
 * server first, so the edit starts from the stored list. The enable handler writes the chosen flag
 * and audit fields into the selected rows of whichever tab is active.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Drawing;

namespace TALTARIA
{
    public partial class FrmHeadPayTransFreight : BaseFrm
    {
        /// <summary>
        /// Acts on every data row of gv_UsingQprice, not only the selected ones. Nothing happens
        /// when the grid is empty or the picker returns no rows.
        /// </summary>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frmDisp = new FrmAddSendSite("disp");
                frmDisp.ShowDialog();
                if (frmDisp.dtDisp != null && frmDisp.dtDisp.Rows.Count > 0)
                {
                    // Each name is wrapped in semicolons on both sides, so picking A and B gives
                    // ";A;B;". A ";name;" substring test against this string then matches whole
                    // names only.
                    string allDest = ";";
                    foreach (DataRow dr in frmDisp.dtDisp.Rows)
                    {
                        allDest += dr["DESTINATION_NAME"].ToString() + ";";
                    }
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        // The dt_Disp row with the same id holds the working site list. Grid rows
                        // with no match are left untouched.
                        DataRow[] sendArr = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (sendArr != null && sendArr.Length > 0)
                        {
                            DataRow drSend = sendArr[0];
                            // A blank list on a row that came from storage means its sites were
                            // never loaded, so they are fetched. A locally added row has nothing
                            // stored, so it goes to the merge branch.
                            if (string.IsNullOrWhiteSpace(drSend["DISPSITENAME"].ToString()) && drSend.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> HeadquartersParameter = new Dictionary<string, string>();
                                    HeadquartersParameter.Add("QDA_QDRID", drSend["QDR_ID"].ToString());
                                    HeadquartersParameter.Add("UPDATESTATUS", "1");
                                    string input = JsonConvertHelper.DicToTableJson(HeadquartersParameter, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.INSTSERVICE, MethodName.qryT_FINANCE_DISAREA, input);
                                    // On a failed call the handler returns at once. Grid rows
                                    // processed earlier in the loop keep their changes.
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmDisp.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string oldArea = string.Empty;
                                        DataTable dt = ds.Tables[0];
                                        foreach (DataRow row in dt.Rows)
                                        {
                                            // Stored sites that were also picked are skipped here,
                                            // so each appears only once, taken from allDest.
                                            if (allDest.Contains(";" + row["QDA_SITE"].ToString() + ";"))
                                                continue;
                                            // allDest always starts with ";", so this test always
                                            // holds and each kept site gets a leading separator.
                                            if (!string.IsNullOrWhiteSpace(allDest))
                                                oldArea += ";";
                                            oldArea += row["QDA_SITE"].ToString();
                                        }
                                        // Example: stored X and A, with A and B picked, gives
                                        // oldArea ";X" and a result of ";X;A;B;".
                                        drSend["DISPSITENAME"] = oldArea + allDest;
                                    }
                                    else
                                    {
                                        // With no stored sites, the list is just the picked names.
                                        drSend["DISPSITENAME"] = allDest;
                                    }

                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmDisp.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // Normalises the list to exactly one trailing separator, so "X;Y"
                                // and "X;Y;" both become "X;Y;".
                                string siteOld = drSend["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frmDisp.dtDisp.Rows)
                                {
                                    // Prefixing ";" lets the first entry match too. With siteOld
                                    // "X;Y;" and picks Y and C, only C is appended, giving
                                    // "X;Y;C;".
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                drSend["DISPSITENAME"] = siteOld;
                            }

                            // The grid row mirrors the updated dt_Disp list, and ISLOAD is set to
                            // 1 on every row that reaches this point.
                            dr["QDR_RELATIONSITE"] = drSend["DISPSITENAME"];
                            dr["ISLOAD"] = 1;
                        }
                    }
                }
                frmDisp.Dispose();
            }
        }

        /// <summary>
        /// Mirrors the add handler, but removes the picked names from each in-use row's site list
        /// instead of merging them in. Unloaded rows use the same server fetch.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frmDisp = new FrmAddSendSite("disp");
                frmDisp.ShowDialog();
                if (frmDisp.dtDisp != null && frmDisp.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        DataRow[] sendArr = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (sendArr != null && sendArr.Length > 0)
                        {
                            DataRow drSend = sendArr[0];

                            if (string.IsNullOrWhiteSpace(drSend["DISPSITENAME"].ToString()) && drSend.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> HeadquartersParameter = new Dictionary<string, string>();
                                    HeadquartersParameter.Add("QDA_QDRID", drSend["QDR_ID"].ToString());
                                    HeadquartersParameter.Add("UPDATESTATUS", "1");
                                    string input = JsonConvertHelper.DicToTableJson(HeadquartersParameter, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.INSTSERVICE, MethodName.qryT_FINANCE_DISAREA, input);
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmDisp.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string oldArea = string.Empty;
                                        DataTable dt = ds.Tables[0];
                                        // ss ends as 1 when the stored site equals any picked
                                        // name. The inner loop breaks on a match and otherwise
                                        // resets ss to 0 on every miss.
                                        int ss = 0;
                                        foreach (DataRow row in dt.Rows)
                                        {
                                            foreach (DataRow item in frmDisp.dtDisp.Rows)
                                            {
                                                if (row["QDA_SITE"].ToString() == item["DESTINATION_NAME"].ToString())
                                                {
                                                    ss = 1;
                                                    break;
                                                }
                                                else
                                                    ss = 0;
                                            }
                                            if (ss == 0)
                                            {
                                                oldArea += ";" + row["QDA_SITE"].ToString();
                                            }
                                        }
                                        // Example: stored X, A and Y, with A picked, gives
                                        // ";X;Y;". Removing every site leaves ";".
                                        drSend["DISPSITENAME"] = oldArea + ";";
                                    }
                                    else
                                        drSend["DISPSITENAME"] = string.Empty;

                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmDisp.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string newvalue = string.Empty;
                                string str = drSend["DISPSITENAME"].ToString();
                                // Strips surrounding spaces and separators so Split yields no
                                // empty end items; ";X;A;Y;" gives X, A and Y.
                                string ssss = str.Trim().Trim(';');
                                string[] arr = ssss.Trim(';').Split(';');
                                // ss has the same match meaning as in the server branch: 1 when
                                // the entry equals a picked name.
                                int ss = 0;
                                foreach (string val in arr)
                                {
                                    foreach (DataRow item in frmDisp.dtDisp.Rows)
                                    {
                                        if (val == item["DESTINATION_NAME"].ToString())
                                        {
                                            ss = 1;
                                            break;
                                        }
                                        else
                                            ss = 0;
                                    }
                                    if (ss == 0)
                                    {
                                        newvalue += ";" + val;
                                    }
                                }
                                // Example: "X;A;Y;" with A picked becomes ";X;Y;".
                                drSend["DISPSITENAME"] = newvalue + ";";
                            }
                            dr["QDR_RELATIONSITE"] = drSend["DISPSITENAME"];
                            dr["ISLOAD"] = 1;
                        }
                    }
                }
                frmDisp.Dispose();
            }
        }

        /// <summary>
        /// Asks for confirmation, then works on the selected rows of gv_UsingQprice when the first
        /// tab is active, otherwise on gv_OverDueQprice.
        /// </summary>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                int[] rowArr = null;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rowArr = gv_UsingQprice.GetSelectedRows();
                    foreach (int rowHandle in rowArr)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(rowHandle);
                        // Rows whose site list was never filled go through LoadDetail before they
                        // are changed.
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        // The flag is "1" only when the combo text equals the fixed enable label;
                        // any other text gives "0". The check box is set to the same value.
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // Audit fields take the current user's site and employee data, and the
                        // local time as text in yyyy-MM-dd HH:mm:ss form.
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    rowArr = gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowHandle in rowArr)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(rowHandle);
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
                // Success is reported only when at least one row was selected. With none, no row
                // changes and no message appears.
                bool blnCheck = rowArr.Length > 0;

                if (blnCheck)
                {
                    // After a change, the MDI parent's menu is put into edit status for this form
                    // and ube_QE_USERSITENAME is disabled.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    (this.MdiParent as BaseFrm).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Edit.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release its own resources.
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
