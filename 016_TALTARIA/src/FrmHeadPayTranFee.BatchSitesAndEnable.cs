/*
 * Handles three batch edits on the quotation grids of the head-pay transfer-fee form: setting the
 * enable flag on the selected quotes, and adding or removing dispatch sites across every quote in
 * the in-use grid. The enable edit works on whichever grid the selected tab shows, writes the flag
 * and the current user's audit fields into each selected DataRow, and switches the MDI menu into
 * Modify state. The two site handlers take sites from a FrmAddSendSite dialog, rebuild the
 * semicolon-delimited DISPSITENAME on the matching dt_Disp row, and copy it into the parent grid
 * row's QDR_RELATIONSITE. The first time a row is touched, its existing sites come from the
 * logistics server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    public partial class FrmHeadPayTranFee : BaseFrm
    {
        /// <summary>
        /// 启用标识批量修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗",
                    ShowMessage.SystemTips, MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // Set from the selected-row count after the loop, so the success message and menu
                // switch only follow when at least one row was edited.
                bool isModify = false;
         
                int[] rows = null;
                // Tab page 0 holds the in-use quote grid; any other tab edits the overdue grid
                // with identical per-row logic.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rows = this.gv_UsingQprice.GetSelectedRows();
                    foreach (int rowIndex in rows)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(rowIndex);
                        // For rows with no relation-site text yet, LoadDetail is called before the
                        // row is edited.
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        // Stores "1" only when the combo text is exactly 启用; any other text,
                        // including empty, stores "0". The check box is set to the same value on
                        // every pass, so it ends up showing the batch value.
                        row["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = (cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0");
                        // Stamps the site, time and user who made the change, with the time as
                        // text in yyyy-MM-dd HH:mm:ss form, for example 2000-01-31 08:05:09.
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    // Overdue grid branch: the same edits as above, applied to the rows selected
                    // in gv_OverDueQprice.
                    rows = this.gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowIndex in rows)
                    {
                        DataRow row = gv_OverDueQprice.GetDataRow(rowIndex);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        row["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = (cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0");
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }

                isModify = rows.Length > 0;

                if (isModify)
                {
                    // Only the in-memory rows are changed here; the menu is put into Modify state
                    // through the MDI parent, which this cast requires to be a BaseFrm, so the
                    // edit is saved through that form's save path.
                    XtraMessageBox.Show("修改成功",
                        ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Modify.ToString());
                    // The user-site editor is locked while the form is in modify state.
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Adds the sites picked in the dialog to every quote row in the in-use grid, not just the
        /// selected ones; it does nothing when that grid is empty.
        /// </summary>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();

                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    // Builds a delimited list with semicolons on both ends, so each site can be
                    // matched as ";name;" without partial-name hits. Picking B and D gives
                    // ";B;D;".
                    string NewSite = ";";
                    foreach (DataRow dr in frm.dtDisp.Rows)
                    {
                        NewSite += dr["DESTINATION_NAME"].ToString() + ";";
                    }
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr_Parent = gv_UsingQprice.GetDataRow(i);
                        // Finds the dispatch row whose QDR_ID matches the parent's QDA_QDRID; only
                        // the first match is used, and parents with no match are left unchanged.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr_Parent["QDA_QDRID"] + "'");

                        if (drs != null && drs.Length > 0)
                        {
                            DataRow dr = drs[0];

                            //如果是第一次选择，先从数据库加载，获取原已分配的
                            if (string.IsNullOrWhiteSpace(dr["DISPSITENAME"].ToString()) && dr.RowState != DataRowState.Added)
                            {
                                // Any server failure or exception shows a message and leaves the
                                // whole handler, so parent rows handled earlier in the loop keep
                                // their new sites.
                                try
                                {
                                    Dictionary<string, string> dicStr = new Dictionary<string, string>();
                                    dicStr.Add("QDA_QDRID", dr["QDR_ID"].ToString());
                                    // Queries the existing dispatch-area rows for this quote, with
                                    // UPDATESTATUS fixed to "1" in the filter.
                                    dicStr.Add("UPDATESTATUS", "1");
                                    string strJson = JsonConvertHelper.DicToTableJson(dicStr, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsDisp = HttpHelper.TransData(ServerName.LOGISERVER, MethodName.qryT_FINANCE_DISAREA, strJson);
                                    if (!Utility.IsTranOK(dsDisp))
                                    {
                                        XtraMessageBox.Show("访问服务器失败",
                                            ShowMessage.SystemTips, MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsDisp) && Utility.GetRowCount(dsDisp) > 0)
                                    {
                                        string str = string.Empty;

                                        DataTable dtDisparea = dsDisp.Tables[0];
                                        foreach (DataRow drDisparea in dtDisparea.Rows)
                                        {
                                            // Server sites already in the picked list are skipped,
                                            // so they appear only once, at the end. With server
                                            // sites A, B, C and picked ";B;", str becomes ";A;C"
                                            // and the stored value is ";A;C;B;".
                                            if (NewSite.Contains(";" + drDisparea["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            if (!string.IsNullOrWhiteSpace(NewSite))
                                            {
                                                str += ";";
                                            }
                                            str += drDisparea["QDA_SITE"].ToString();
                                        }
                                        dr["DISPSITENAME"] = str + NewSite; ;
                                    
                                    }
                                    else
                                    {
                                        // With no existing sites on the server, the stored value
                                        // is just the picked list, such as ";B;D;".
                                        dr["DISPSITENAME"] = NewSite;
                                    }
                                }
                                catch (Exception ee)
                                {
                                    XtraMessageBox.Show("访问服务器失败",
                                                    ShowMessage.SystemTips, MessageBoxButtons.OK,
                                                    MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // Later additions work on the cached text: trailing semicolons
                                // collapse to one, and each picked name is appended only when
                                // ";name;" is not already present. ";A;C;B;" plus picked D gives
                                // ";A;C;B;D;".
                                string siteOld = dr["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frm.dtDisp.Rows)
                                {
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                dr["DISPSITENAME"] = siteOld;
                            }

                            // The parent row gets the same site text, and ISLOAD marks it as
                            // carrying site changes.
                            dr_Parent["QDR_RELATIONSITE"] = dr["DISPSITENAME"];
                            //保存时更新至逻辑数据库
                            dr_Parent["ISLOAD"] = 1;
                        }
                    }
                }
                // The dialog is disposed only after its picked rows have been read.
                frm.Dispose();
            }
        }

        /// <summary>
        /// Removes the picked sites from every quote row in the in-use grid, using the same
        /// first-load-from-server rule and the same early exit on server failure as the add
        /// handler.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();

                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr_Parent = gv_UsingQprice.GetDataRow(i);
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr_Parent["QDA_QDRID"] + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow dr = drs[0];
                            //如果是第一次选择，先从数据库加载，获取原已分配的
                            if (string.IsNullOrWhiteSpace(dr["DISPSITENAME"].ToString()) && dr.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dicStr = new Dictionary<string, string>();
                                    dicStr.Add("QDA_QDRID", dr["QDR_ID"].ToString());
                                    dicStr.Add("UPDATESTATUS", "1");
                                    string strJson = JsonConvertHelper.DicToTableJson(dicStr, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsDisp = HttpHelper.TransData(ServerName.LOGISERVER, MethodName.qryT_FINANCE_DISAREA, strJson);
                                    if (!Utility.IsTranOK(dsDisp))
                                    {
                                        XtraMessageBox.Show("访问服务器失败",
                                            ShowMessage.SystemTips, MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsDisp) && Utility.GetRowCount(dsDisp) > 0)
                                    {
                                        string str = string.Empty;

                                        DataTable dtDisparea = dsDisp.Tables[0];
                                        foreach (DataRow drDisparea in dtDisparea.Rows)
                                        {

                                            // count ends as 1 when the server site matches any
                                            // picked name, because the loop breaks on the first
                                            // match, and as 0 when nothing matches.
                                            int count = 0;
                                            foreach (DataRow row in frm.dtDisp.Rows)
                                            {
                                                if (drDisparea["QDA_SITE"].ToString() == row["DESTINATION_NAME"].ToString())
                                                {
                                                    count = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    count = 0;
                                                }
                                            }
                                            if (count == 0)
                                            {
                                                // Only unpicked sites are kept, each with a leading
                                                // semicolon. Server sites A, B, C with B picked give
                                                // ";A;C", stored as ";A;C;". If every site is
                                                // picked, the stored value is a lone ";".
                                                str += ";" + drDisparea["QDA_SITE"].ToString();
                                            }
                                        }
                                        dr["DISPSITENAME"] = str + ";";
                                    }
                                    else
                                    {
                                        // With no sites on the server, nothing can be removed and
                                        // the cached text becomes empty.
                                        dr["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception ee)
                                {
                                    XtraMessageBox.Show("访问服务器失败",
                                                ShowMessage.SystemTips, MessageBoxButtons.OK,
                                                MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string str = string.Empty;
                                string secStr = dr["DISPSITENAME"].ToString();
                                // Strips outer spaces and semicolons before splitting, so ";A;C;"
                                // yields the names A and C with no empty entries at the ends.
                                string[] arrStr = secStr.Trim().Trim(';').Split(';');
                                // Reset on each inner pass before it is read, so the value left
                                // from one name does not carry over to the next.
                                int count = 0;
                                foreach (string s in arrStr)
                                {
                                    foreach (DataRow row in frm.dtDisp.Rows)
                                    {
                                        if (s == row["DESTINATION_NAME"].ToString())
                                        {
                                            count = 1;
                                            break;
                                        }
                                        else
                                        {
                                            count = 0;
                                        }
                                    }

                                    if (count == 0)
                                    {
                                        // Rebuilt in the original order, minus the removed names.
                                        // With ";A;C;B;" and C picked, the stored value is
                                        // ";A;B;".
                                        str += ";" + s;
                                    }
                                }

                                dr["DISPSITENAME"] = str + ";";
                            }

                            // As in the add handler, the parent's relation site mirrors the
                            // rebuilt text and ISLOAD flags it for saving.
                            dr_Parent["QDR_RELATIONSITE"] = dr["DISPSITENAME"];
                            //保存时更新至逻辑数据库
                            dr_Parent["ISLOAD"] = 1;
                        }
                    }
                }
                frm.Dispose();
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer component container is released only on an explicit dispose, not from a
            // finalizer path; the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
