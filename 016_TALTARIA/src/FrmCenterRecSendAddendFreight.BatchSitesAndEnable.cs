/*
 * Batch-edits the quote rows chosen on this form: it opens a related freight form as a single MDI
 * child, adds or removes arrival sites on each selected quote, and sets the enable flag on many
 * quotes at once. Both site handlers show a FrmAddSendSite dialog in "disp" mode, then find the
 * matching row in dt_Disp by QDR_ID. If that row's site list is blank and the row is not newly
 * added, they first read the stored sites from the server and merge with those. The merged
 * semicolon-delimited list goes to DISPSITENAME in dt_Disp and is copied to QDR_RELATIONSITE on
 * the grid row, with ISLOAD set to 1. The enable-flag handler writes the chosen value and the
 * current user's update fields into the selected rows of whichever tab is active.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    public partial class FrmCenterRecSendAddendFreight : BaseFrm
    {

        /// <summary>
        /// Passes the center and site texts to the new form, each keyed by its control's Tag, so
        /// both Tags must be non-null.
        /// </summary>
        private void btnOfferManage_Click(object sender, EventArgs e)
        {
            string Con;
            Dictionary<string, string> dc = new Dictionary<string, string>();
            dc.Add(memo_Center.Tag.ToString(), memo_Center.Text.Trim());
            dc.Add(me_SiteText.Tag.ToString(), me_SiteText.Text.Trim());
            // The form is built before the existence check, so the else branch must dispose it to
            // avoid leaking an unshown window.
            TALTARIA.FrmCenterRecTransXFreight frmInfo = new TALTARIA.FrmCenterRecTransXFreight(dc);
            //判断是否存在MDI窗口
            Con = "TALTARIA.FrmCenterRecTransXFreight";
            if (!ContainMDIChild(Con))
            {
                frmInfo.MdiParent = this.MdiParent;
                frmInfo.Show();

            }
            else
            {
                frmInfo.Dispose();
                // Activates every child whose full type name matches exactly, while
                // ContainMDIChild compares without regard to case.
                foreach (Form frm in this.MdiParent.MdiChildren)
                {
                    if (frm.GetType().ToString() == Con)
                        frm.Activate();
                }
            }
        }
        /// <summary>
        /// Returns true when any MDI child of the parent has the given full type name, ignoring
        /// case. It needs MdiParent to be set, or the loop throws.
        /// </summary>
        internal bool ContainMDIChild(string ChildTypeString)
        {
            Form form = null;
            foreach (Form frm in this.MdiParent.MdiChildren)
            {
                if (frm.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    form = frm;
                    break;
                }
            }
            if (form != null)
                return true;
            else
                return false;
        }

        #region 增加到货地
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty grid; otherwise only the currently selected grid rows are
            // changed.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                using (FrmAddSendSite d = new FrmAddSendSite("disp"))
                {
                d.ShowDialog();

                if (d.dtDisp != null && d.dtDisp.Rows.Count > 0)
                {
                    // The list starts and ends with ';' so each name can be tested with
                    // Contains(";name;") without partial matches; picking A and B gives ";A;B;".
                    string s = ";";
                    foreach (DataRow r in d.dtDisp.Rows)
                    {
                        s += r["DESTINATION_NAME"].ToString() + ";";
                    }

                    int[] indexs = gv_UsingQprice.GetSelectedRows();
                    foreach (int index in indexs)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(index);
                        // Single quotes are doubled so the id is safe inside the DataTable.Select
                        // filter; only the first matching row is used.
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            DataRow r = rows[0];
                            // A blank, non-added row may have sites that are stored only on the
                            // server, so they are fetched before merging. Rows added in this
                            // session skip the server call.
                            if (string.IsNullOrWhiteSpace(r["DISPSITENAME"].ToString()) && r.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<String, String> dcMain = new Dictionary<String, String>();
                                    dcMain.Add("QDA_QDRID", r["QDR_ID"].ToString());
                                    dcMain.Add("UPDATESTATUS", "1");
                                    string JsonData = JsonConvertHelper.DicToTableJson(dcMain, "T_FINANCE_DISAREA_QRY");
                                    DataSet dataSet = HttpHelper.TransData(ServerName.TclServiceName, MethodName.qryT_FINANCE_DISAREA, JsonData);
                                    // A failed call shows a message and returns, leaving every
                                    // remaining selected row unchanged.
                                    if (!Utility.IsTranOK(dataSet))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                    if (Utility.IsTranOK(dataSet) && Utility.GetRowCount(dataSet) > 0)
                                    {
                                        string strSite = string.Empty;
                                        DataTable dt = dataSet.Tables[0];
                                        foreach (DataRow drc in dt.Rows)
                                        {
                                            // Skips server sites that are already in the selection
                                            // so the merged list has no duplicates.
                                            if (s.Contains(";" + drc["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // s always holds at least ";", so a separator goes
                                            // before every kept server site. With server sites X
                                            // and A and s = ";A;B;", strSite becomes ";X" and the
                                            // result is ";X;A;B;".
                                            if (!string.IsNullOrWhiteSpace(s))
                                            {
                                                strSite += ";";
                                            }
                                            strSite += drc["QDA_SITE"].ToString();
                                        }
                                        r["DISPSITENAME"] = strSite + s;
                                    }
                                    else
                                    {
                                        // With no stored sites on the server, the list is just the
                                        // dialog selection.
                                        r["DISPSITENAME"] = s;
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
                                // Strips all trailing separators and adds one back, so "A;B" and
                                // "A;B;;" both become "A;B;". The leading ';' added in the test
                                // lets the first entry match too, and adding C then gives
                                // "A;B;C;".
                                string siteOld = r["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in d.dtDisp.Rows)
                                {
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                r["DISPSITENAME"] = siteOld;
                            }
                            // Copies the merged list onto the grid row; ISLOAD = 1 is set on every
                            // row that had a match in dt_Disp.
                            row["QDR_RELATIONSITE"] = r["DISPSITENAME"];
                            row["ISLOAD"] = 1;
                        }

                    }
                }
                }
            }
        }
        #endregion
        #region 删除到货地
        /// <summary>
        /// Mirrors the add handler, except that each site chosen in the dialog is removed from the
        /// row's list instead of added.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                using (FrmAddSendSite d = new FrmAddSendSite("disp"))
                {
                d.ShowDialog();
                if (d.dtDisp != null && d.dtDisp.Rows.Count > 0)
                {
                    foreach (int i in this.gv_UsingQprice.GetSelectedRows())
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(i);
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            DataRow r = rows[0];
                            if (string.IsNullOrWhiteSpace(r["DISPSITENAME"].ToString()) && r.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<String, String> dcMain = new Dictionary<String, String>();
                                    dcMain.Add("QDA_QDRID", r["QDR_ID"].ToString());
                                    dcMain.Add("UPDATESTATUS", "1");
                                    string JsonData = JsonConvertHelper.DicToTableJson(dcMain, "T_FINANCE_DISAREA_QRY");
                                    DataSet dataSet = HttpHelper.TransData(ServerName.TclServiceName, MethodName.qryT_FINANCE_DISAREA, JsonData);
                                    if (!Utility.IsTranOK(dataSet))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                    if (Utility.IsTranOK(dataSet) && Utility.GetRowCount(dataSet) > 0)
                                    {
                                        string strSite = string.Empty;
                                        DataTable dt = dataSet.Tables[0];
                                        foreach (DataRow drc in dt.Rows)
                                        {
                                            // sign becomes 1 when the server site appears in the
                                            // dialog selection; only sites left at 0 are kept.
                                            int sign = 0;
                                            foreach (DataRow drd in d.dtDisp.Rows)
                                            {
                                                if (drc["QDA_SITE"].ToString() == drd["DESTINATION_NAME"].ToString())
                                                {
                                                    sign = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    sign = 0;
                                                    continue;
                                                }
                                            }
                                            if (sign == 0)
                                            {
                                                strSite = strSite + ";" + drc["QDA_SITE"].ToString();
                                            }
                                        }
                                        // Removing A from server sites X, A and B gives ";X;B"
                                        // plus ";" = ";X;B;". Removing all of them leaves just
                                        // ";".
                                        r["DISPSITENAME"] = strSite + ";";
                                    }
                                    else
                                    {
                                        // When the server holds no sites for this quote, the list
                                        // is set to empty rather than ";".
                                        r["DISPSITENAME"] = string.Empty;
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
                                string s = string.Empty;
                                // The stored list is trimmed of spaces and outer separators before
                                // splitting, so "A;B;C;" yields A, B and C.
                                string[] str = r["DISPSITENAME"].ToString().Trim().Trim(';').Split(';');
                                // sign is shared across the outer loop, but the inner loop resets
                                // it on every pass because dtDisp is known to have rows here.
                                int sign = 0;
                                foreach (string drea in str)
                                {
                                    foreach (DataRow drb in d.dtDisp.Rows)
                                    {

                                        if (drea == drb["DESTINATION_NAME"].ToString())
                                        {
                                            sign = 1;
                                            break;
                                        }
                                        else
                                        {
                                            sign = 0;
                                            continue;
                                        }
                                    }
                                    if (sign == 0)
                                    {
                                        s = s + ";" + drea;
                                    }
                                }
                                // Removing B from "A;B;C;" rebuilds the list as ";A;C" and stores
                                // ";A;C;".
                                r["DISPSITENAME"] = s + ";";
                            }
                            row["QDR_RELATIONSITE"] = r["DISPSITENAME"];
                            row["ISLOAD"] = 1;
                        }
                    }
                }
                }
            }
        }
        #endregion


        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms with OK.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                Boolean isTrue = false;
                int[] indexs = null;
                #region 设置启用标识
                // Tab 0 edits the rows selected in gv_UsingQprice; any other tab edits the rows
                // selected in gv_OverDueQprice.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    indexs = this.gv_UsingQprice.GetSelectedRows();
                    foreach (int index in indexs)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(index);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            // A row whose site list is still blank is passed to LoadDetail before
                            // its flag is changed.
                            LoadDetail(row);
                        }
                        // Only the exact text "启用" stores "1"; any other combo text, including
                        // empty, stores "0".
                        row["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        // The check box is set from the same combo value on every pass, so it ends
                        // up matching what was written to the rows.
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The update time is stored as a formatted string, not as a DateTime
                        // value.
                        row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    indexs = gv_OverDueQprice.GetSelectedRows();
                    foreach (int index in indexs)
                    {
                        // The same field updates as on the first tab, applied to the overdue-quote
                        // grid instead.
                        DataRow row = gv_OverDueQprice.GetDataRow(index);
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }
                        row["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // isTrue is set whichever branch runs, so the success message appears even when no
                // rows were selected.
                isTrue = true;
                #endregion
                if (isTrue)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)(this.MdiParent)).SetMenuStatus(FrmName, BaseFrm.MenuStatus.View.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Releases the designer's components container before the base form disposes itself.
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
