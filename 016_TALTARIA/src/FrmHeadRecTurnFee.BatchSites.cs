/*
 * Adds or removes destination sites in bulk for the data rows in gv_UsingQprice, using the sites
 * picked in an FrmAddSendSite dialog. Each grid row is matched to a dt_Disp row by QDA_QDRID
 * against QDR_ID, and that row's DISPSITENAME holds its sites as one semicolon-separated string.
 * If DISPSITENAME is blank on a row that was not newly added, the current sites are first fetched
 * from the server through qryT_FINANCE_DISAREA and then merged with or filtered by the picked
 * sites. Otherwise the stored string is edited directly. The result is copied to the grid row's
 * QDR_RELATIONSITE, and ISLOAD is set to 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    public partial class FrmHeadRecTurnFee : BaseFrm
    {
        #region 方法

        /// <summary>
        /// 追加配置的目的站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // With no data rows in the grid there is nothing to update, so the dialog is not even
            // opened.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // The dialog's return value is not checked. Only a non-empty dtDisp afterwards
                // counts as a selection.
                using (FrmAddSendSite frmAddSite = new FrmAddSendSite("disp"))
                {
                frmAddSite.ShowDialog();
                if (frmAddSite.dtDisp != null && frmAddSite.dtDisp.Rows.Count > 0)
                {
                    // Builds the picked names as ";A;B;", with a separator on both sides of each
                    // name, so that a lookup of ";name;" only matches whole names.
                    string addstr = ";";
                    foreach (DataRow dr in frmAddSite.dtDisp.Rows)
                    {
                        addstr += dr["DESTINATION_NAME"].ToString() + ";";
                    }
                    // DataRowCount and GetDataRow walk the rows as the view currently shows them,
                    // so rows hidden by a filter are not changed.
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow drcur = gv_UsingQprice.GetDataRow(i);
                        // Only the first dt_Disp row whose QDR_ID matches is updated. Grid rows
                        // with no match are skipped.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + drcur["QDA_QDRID"] + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow dr = drs[0];
                            // A blank site list on a row that came from the server may mean its
                            // sites were never loaded, so they are fetched before merging. A newly
                            // added row has nothing on the server, so it takes the other branch.
                            if (string.IsNullOrWhiteSpace(dr["DISPSITENAME"].ToString()) && dr.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dics = new Dictionary<string, string>();
                                    dics.Add("QDA_QDRID", dr["QDR_ID"].ToString());
                                    dics.Add("UPDATESTATUS", "1");
                                    string strJson = JsonConvertHelper.DicToTableJson(dics, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.OFFEROAService
, MethodName.qryT_FINANCE_DISAREA, strJson);
                                    // A failed call stops the whole loop. Rows handled earlier
                                    // keep their changes.
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string strdata = string.Empty;
                                        DataTable dt = ds.Tables[0];

                                        foreach (DataRow drsite in dt.Rows)
                                        {
                                            // Sites the user picked again are skipped here because
                                            // addstr already contains them, so no name appears
                                            // twice.
                                            if (addstr.Contains(";" + drsite["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // addstr always begins with ";", so this test always
                                            // passes and each kept site gets a leading separator.
                                            // For example, server sites X and Y with A picked give
                                            // ";X;Y" here and ";X;Y;A;" at the end.
                                            if (!string.IsNullOrWhiteSpace(addstr))
                                            {
                                                strdata += ";";
                                            }
                                            strdata += drsite["QDA_SITE"].ToString();
                                        }
                                        dr["DISPSITENAME"] = strdata + addstr;

                                    }
                                    else
                                    {
                                        // The server has no sites for this row, so the list is
                                        // just the picked names, for example ";A;B;".
                                        dr["DISPSITENAME"] = addstr;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            else
                            {
                                // Normalises the stored list to end in exactly one ";". For
                                // example, ";X;Y;;" becomes ";X;Y;".
                                string siteOld = dr["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frmAddSite.dtDisp.Rows)
                                {
                                    // The ";" prefix lets the first name match as well when the
                                    // stored string has no leading separator. For example, "X;Y;"
                                    // plus A gives "X;Y;A;", while a second X is not added.
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                dr["DISPSITENAME"] = siteOld;
                            }
                            // Copying the list to the grid row, and setting ISLOAD, shows the
                            // change in the grid, because dt_Disp is a separate table.
                            drcur["QDR_RELATIONSITE"] = dr["DISPSITENAME"];
                            drcur["ISLOAD"] = 1;
                        }
                    }
                }
                }
            }
        }

        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            // This mirrors btn_AddPlus_Click, but here the picked sites are removed from each
            // row's list instead of added.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                using (FrmAddSendSite frmAddSite = new FrmAddSendSite("disp"))
                {
                frmAddSite.ShowDialog();
                if (frmAddSite.dtDisp != null && frmAddSite.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow drcur = gv_UsingQprice.GetDataRow(i);
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + drcur["QDA_QDRID"] + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow dr = drs[0];
                            // As in the add handler, a blank list on a row that is not newly added
                            // is rebuilt from the server's sites, leaving out the picked ones.
                            if (string.IsNullOrWhiteSpace(dr["DISPSITENAME"].ToString()) && dr.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dics = new Dictionary<string, string>();
                                    dics.Add("QDA_QDRID", dr["QDR_ID"].ToString());
                                    dics.Add("UPDATESTATUS", "1");
                                    string strJson = JsonConvertHelper.DicToTableJson(dics, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.OFFEROAService
, MethodName.qryT_FINANCE_DISAREA, strJson);
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string strdata = string.Empty;
                                        DataTable dt = ds.Tables[0];
                                        foreach (DataRow drsite in dt.Rows)
                                        {
                                            // isin is 1 when this server site is among the picked
                                            // names. Only sites with isin 0 are kept.
                                            int isin = 0;//0代表不存在，1代表存在
                                            foreach (DataRow drsitedata in frmAddSite.dtDisp.Rows)
                                            {
                                                if (drsite["QDA_SITE"].ToString() == drsitedata["DESTINATION_NAME"].ToString())
                                                {
                                                    isin = 1;
                                                    break;
                                                }
                                                else
                                                    isin = 0;
                                            }
                                            if (isin == 0)
                                            {
                                                // Each kept site gets a leading ";". For example,
                                                // server sites X, Y and Z with Y picked give ";X;Z",
                                                // then ";X;Z;" below.
                                                strdata = strdata + ";" + drsite["QDA_SITE"].ToString();
                                            }
                                        }
                                        // If every site was removed, strdata is empty and the list
                                        // becomes a single ";". That value is not blank, so later
                                        // clicks take the string-editing branch instead of
                                        // querying the server again.
                                        dr["DISPSITENAME"] = strdata + ";";
                                    }
                                    else
                                    {
                                        // With no sites on the server, the list stays empty.
                                        dr["DISPSITENAME"] = String.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            else
                            {
                                string strdata = string.Empty;
                                string dispsitename = dr["DISPSITENAME"].ToString();//目的地
                                // Leading and trailing separators are trimmed first, so the split
                                // yields no empty names at the ends. For example, ";A;B;C;"
                                // becomes A, B and C.
                                string[] strdispnames = dispsitename.Trim().Trim(';').Split(';');//目的数组
                                int isin = 0;
                                foreach (string strdispname in strdispnames)
                                {
                                    isin = 0;
                                    foreach (DataRow drsitedata in frmAddSite.dtDisp.Rows)
                                    {

                                        if (strdispname == drsitedata["DESTINATION_NAME"].ToString())
                                        {
                                            isin = 1;
                                            break;
                                        }
                                        else
                                            isin = 0;
                                    }
                                    if (isin == 0)
                                    {
                                        // Names that were not picked are kept in their original
                                        // order. Picking B from A, B and C yields ";A;C", written
                                        // as ";A;C;" below.
                                        strdata = strdata + ";" + strdispname;
                                    }
                                }
                                dr["DISPSITENAME"] = strdata + ";";
                            }
                            // As in the add handler, the grid row takes the edited list and is
                            // marked with ISLOAD.
                            drcur["QDR_RELATIONSITE"] = dr["DISPSITENAME"];
                            drcur["ISLOAD"] = 1;
                        }
                    }
                }
                }
            }
        }
        #endregion

        #region 退出销毁窗体
        /// <summary>
        /// Disposes the designer's components container when the form is being disposed explicitly,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
