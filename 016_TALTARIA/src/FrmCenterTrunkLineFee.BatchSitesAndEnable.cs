/*
 * Handles button actions on the centre trunk-line fee form. One opens the quote-management window
 * inside the MDI parent, two add or remove dispatch sites on the selected quotes, and one switches
 * the enable flag of the selected quotes in bulk. Each site edit looks up the matching dt_Disp row
 * by QDR_ID and fills its DISPSITENAME, either from the server (when it is blank on a row not
 * newly added) or from its current text. The result is then copied to the grid row's
 * QDR_RELATIONSITE and ISLOAD is set. All edits change in-memory DataRows only, and the
 * window-opening code relies on ContainMDIChild, which needs this form to have an MDI parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace TALTARIA
{
    public partial class FrmCenterTrunkLineFee : BaseFrm
    {
        /// <summary>
        /// 报价管理
        /// </summary>
        private void btnOfferManage_Click(object sender, EventArgs e)
        {
            // Keys come from each editor's Tag and values are the trimmed texts. Dictionary.Add
            // throws if both Tags give the same string, and Tag.ToString throws if a Tag is null.
            Dictionary<string, string> dicValue = new Dictionary<string, string>();
            dicValue.Add(memo_Center.Tag.ToString(), memo_Center.Text.Trim());
            dicValue.Add(me_SiteText.Tag.ToString(), me_SiteText.Text.Trim());
            // The window is constructed on every click, even when an existing one is activated
            // instead and this instance is never shown.
            FrmCenterRecTransXFreight rcrtxf = new FrmCenterRecTransXFreight(dicValue);
            string frmName = "TALTARIA.FrmCenterRecTransXFreight";
            // ContainMDIChild matches the full type name ignoring case, so a running instance is
            // reused rather than opened again under the same MDI parent.
            if (!this.ContainMDIChild(frmName))
            {
                rcrtxf.MdiParent = this.MdiParent;
                rcrtxf.Show();
            }
            else
            {
                // This comparison is case-sensitive and every matching child is activated in
                // MdiChildren order, so the last match is activated last.
                foreach (Form frm in this.MdiParent.MdiChildren)
                {
                    if (frm.GetType().ToString() == frmName)
                    {
                        frm.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as one MDI sibling's full type name equals ChildTypeString ignoring
        /// case. It throws NullReferenceException if this form has no MdiParent or ChildTypeString
        /// is null.
        /// </summary>
        internal bool ContainMDIChild(string ChildTypeString)
        {
            Form tmpForm = null;
            foreach (Form frm in this.MdiParent.MdiChildren)
            {
                if (frm.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    tmpForm = frm;
                    break;
                }
            }

            if (tmpForm != null)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Adds the sites picked in the dialog to each selected quote's dispatch-site list,
        /// skipping names already present; nothing happens when the grid has no data rows.
        /// </summary>
        private void btn_AddPlus_Click(object sender, System.EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite fas = new FrmAddSendSite("disp");
                // The picker is modal, so its dtDisp is read only after it closes; the dialog form
                // is disposed on every exit path below.
                fas.ShowDialog();
                if (fas.dtDisp != null && fas.dtDisp.Rows.Count > 0)
                {
                    // Builds a list wrapped in separators, e.g. picks A and B give ";A;B;", so
                    // that Contains(";X;") matches whole names only.
                    string str_AddSiteName = ";";
                    foreach (DataRow siteRow in fas.dtDisp.Rows)
                    {
                        str_AddSiteName += siteRow["DESTINATION_NAME"].ToString() + ";";
                    }
                    int[] selectrows = gv_UsingQprice.GetSelectedRows();
                    foreach (int row in selectrows)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(row);
                        // The id is inserted into a DataTable filter expression, and only the
                        // first matching dt_Disp row is updated.
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            DataRow row1 = rows[0];
                            // A blank list on a row that was not added locally is filled from the
                            // server first. Locally added rows and rows that already have a list
                            // are extended in place.
                            if (string.IsNullOrWhiteSpace(row1["DISPSITENAME"].ToString()) && row1.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("QDA_QDRID", row1["QDR_ID"].ToString());
                                    dic.Add("UPDATESTATUS", "1");
                                    string qda = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                                    DataSet dt = HttpHelper.TransData(ServerName.PDA, MethodName.qryT_FINANCE_DISAREA, qda);
                                    if (!Utility.IsTranOK(dt))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        fas.Dispose();
                                        // Returning here leaves earlier selected rows already
                                        // changed and later ones untouched.
                                        return;
                                    }
                                    if (Utility.IsTranOK(dt) && Utility.GetRowCount(dt) > 0)
                                    {
                                        string disp = string.Empty;
                                        DataTable tblDisp = dt.Tables[0];
                                        foreach (DataRow dr2 in tblDisp.Rows)
                                        {
                                            // Server sites that were also picked are skipped
                                            // because they reappear through str_AddSiteName.
                                            if (str_AddSiteName.Contains(";" + dr2["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // str_AddSiteName always starts with ";", so this test
                                            // always passes and each kept site is preceded by a
                                            // separator.
                                            if (!string.IsNullOrWhiteSpace(str_AddSiteName))
                                            {
                                                disp += ";";
                                            }
                                            disp += dr2["QDA_SITE"].ToString();
                                        }
                                        // Example: server sites X and A with picks A and B give
                                        // ";X" + ";A;B;" = ";X;A;B;".
                                        row1["DISPSITENAME"] = disp + str_AddSiteName.ToString();
                                    }
                                    else
                                    {
                                        // With no stored sites on the server the list is just the
                                        // picks, e.g. ";A;B;".
                                        row1["DISPSITENAME"] = str_AddSiteName.ToString();
                                    }

                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    fas.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // Normalises to exactly one trailing separator before appending.
                                // For example, "X;Y;;" becomes "X;Y;", and picking A then gives
                                // "X;Y;A;".
                                string siteOld = row1["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in fas.dtDisp.Rows)
                                {
                                    // Prefixing ";" lets the first entry match as well, so a name
                                    // already in the list is not added twice.
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                row1["DISPSITENAME"] = siteOld;
                            }
                            // The grid row mirrors the dt_Disp list, and ISLOAD = 1 marks it as
                            // carrying loaded site data.
                            dr["QDR_RELATIONSITE"] = row1["DISPSITENAME"];
                            dr["ISLOAD"] = 1;
                        }
                    }
                }
                fas.Dispose();
            }
        }



        /// <summary>
        /// Removes the picked sites from each selected quote's dispatch-site list. It follows the
        /// same row lookup, server fetch and error exits as btn_AddPlus_Click.
        /// </summary>
        private void btn_DelLess_Click(object sender, System.EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite fas = new FrmAddSendSite("disp");
                fas.ShowDialog();
                if (fas.dtDisp != null && fas.dtDisp.Rows.Count > 0)
                {
                    foreach (int i in gv_UsingQprice.GetSelectedRows())
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            DataRow row1 = rows[0];
                            if (string.IsNullOrWhiteSpace(row1["DISPSITENAME"].ToString()) && row1.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("QDA_QDRID", row1["QDR_ID"].ToString());
                                    dic.Add("UPDATESTATUS", "1");
                                    string qda = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                                    DataSet dt = HttpHelper.TransData(ServerName.PDA, MethodName.qryT_FINANCE_DISAREA, qda);
                                    if (!Utility.IsTranOK(dt))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        fas.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(dt) && Utility.GetRowCount(dt) > 0)
                                    {
                                        string disp = string.Empty;
                                        DataTable tblDisp = dt.Tables[0];
                                        // After the inner loop, bl is 1 only if the current server
                                        // site equals a picked name: it is reset to 0 on each
                                        // mismatch and the loop stops at a match. The outer check
                                        // guarantees at least one picked row, so bl is always set.
                                        int bl = 0;
                                        foreach (DataRow dr2 in tblDisp.Rows)
                                        {
                                            foreach (DataRow siteRow in fas.dtDisp.Rows)
                                            {
                                                if (dr2["QDA_SITE"].ToString() == siteRow["DESTINATION_NAME"].ToString())
                                                {
                                                    bl = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    bl = 0;
                                                }
                                            }

                                            if (bl == 0)
                                            {
                                                // Kept sites are added with a leading separator.
                                                // Server sites X, Y and Z minus Y give ";X;Z" here
                                                // and ";X;Z;" after the trailing separator is added.
                                                disp = disp + ";" + dr2["QDA_SITE"].ToString();
                                            }
                                        }
                                        row1["DISPSITENAME"] = disp + ";";
                                    }
                                    else
                                    {
                                        // When the server holds no sites for this quote, the list
                                        // becomes an empty string.
                                        row1["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    fas.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string site = string.Empty;
                                string dispname = row1["DISPSITENAME"].ToString();
                                // Spaces and separators are trimmed at both ends before splitting,
                                // e.g. "X;Y;Z;" gives X, Y and Z. Matching against picks is exact
                                // and case-sensitive.
                                dispname = dispname.Trim().Trim(';');
                                string[] arrDisp = dispname.Split(';');
                                int bl = 0;
                                foreach (string siteas in arrDisp)
                                {
                                    foreach (DataRow siteRow in fas.dtDisp.Rows)
                                    {
                                        if (siteas == siteRow["DESTINATION_NAME"].ToString())
                                        {
                                            bl = 1;
                                            break;
                                        }
                                        else
                                        {
                                            bl = 0;
                                        }
                                    }
                                    if (bl == 0)
                                    {
                                        site = site + ";" + siteas;
                                    }
                                }
                                // Removing every site leaves ";". An empty list on a locally added
                                // row gives ";;", because Split returns one empty entry that
                                // matches no pick.
                                row1["DISPSITENAME"] = site + ";";
                            }
                            dr["QDR_RELATIONSITE"] = row1["DISPSITENAME"];
                            dr["ISLOAD"] = 1;
                        }
                    }
                }
                fas.Dispose();
            }
        }


        /// <summary>
        /// After confirmation, sets QE_STARTUP and the update audit fields on the selected quotes
        /// of the visible tab; no server call is made here.
        /// </summary>
        private void sbt_QE_STARTUP_Click(object sender, System.EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool bl = false;
                int[] selectrows = null;
                // Tab index 0 uses gv_UsingQprice, and any other tab uses gv_OverDueQprice.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectrows = gv_UsingQprice.GetSelectedRows();
                    foreach (int row in selectrows)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(row);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))//关联网点数据未加载
                        {
                            // Rows whose related-site text is blank go through LoadDetail before
                            // their flag is changed.
                            this.LoadDetail(dr);
                        }
                        // The flag is "1" when the combo shows the enable option text and "0"
                        // otherwise. The checkbox editor is set to the same value on each pass.
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        this.ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // Local time stored as text with a 24-hour clock.
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    selectrows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int row in selectrows)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(row);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))//关联网点数据未加载
                        {
                            this.LoadDetail(dr);
                        }
                        // Same per-row update as the first tab, applied to the overdue grid's
                        // selected rows.
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        this.ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // bl is set unconditionally, so the success message and menu update follow every
                // confirmed run, even with no rows selected.
                bl = true;
                if (bl)
                {
                    // The cast to BaseFrm throws if the MDI parent is another type. Menu status is
                    // set to New, and ube_QE_USERSITENAME is then disabled.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.New.ToString());//刷新菜单按钮
                    this.ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; base.Dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
