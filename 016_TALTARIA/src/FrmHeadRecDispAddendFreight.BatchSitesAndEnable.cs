/*
 * Handlers on a freight quotation form that batch-edit the quote rows selected in its grids, plus
 * one that opens or focuses another MDI child window. The add and remove handlers open a
 * FrmAddSendSite dialog in "disp" mode and use the destination names chosen there. They merge
 * those names into, or strip them from, the semicolon-delimited DISPSITENAME of the matching
 * dt_Disp row, then copy the result to the grid row's QDR_RELATIONSITE. When that cell is blank on
 * a row that is not newly added, the existing list is first fetched from the server. The startup
 * handler writes QE_STARTUP and the update-audit columns onto the selected rows of whichever tab
 * is active.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    /// <summary>
    /// 功能：压车费标准报价，报价中心接发货环节
    /// </summary>
    public partial class FrmHeadRecDispAddendFreight : BaseFrm
    {
        /// <summary>
        /// Opens FrmCenterRecTransXFreight, filtered by the current center and site texts, as a
        /// sibling MDI child, or activates the copy that is already open instead of opening a
        /// second one.
        /// </summary>
        private void btnOfferManage_Click(object sender, EventArgs e)
        {
            // Each key is taken from a control's Tag and each value from its trimmed text, so the
            // target form receives column-name/value pairs.
            Dictionary<string, string> qryDic = new Dictionary<string, string>();
            qryDic.Add(memo_Center.Tag.ToString(), memo_Center.Text.Trim());//中心
            qryDic.Add(me_SiteText.Tag.ToString(), me_SiteText.Text.Trim());//本部
            FrmCenterRecTransXFreight frm = new FrmCenterRecTransXFreight(qryDic);
            // This must equal GetType().ToString() of the target form, so renaming or moving that
            // class requires updating this string.
            string fullname = "TALTARIA.FrmCenterRecTransXFreight"; //要打开窗口的完整名称（命名空间+类名） 
            if (!ContainMDIChild(fullname))  //菜单在打开之前判断是否已经打开 
            {
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else //要打开的子窗体已经打开，则不加载 
            {
                // The instance built above is not needed when a copy is already open, so it is
                // released unshown.
                frm.Dispose();
                foreach (System.Windows.Forms.Form childForm in this.MdiParent.MdiChildren)
                {
                    // This comparison is case-sensitive, while ContainMDIChild compares
                    // case-insensitively, so the match is found only when the string's casing is
                    // exact.
                    if (childForm.GetType().ToString() == fullname) //当前子窗体的名称等于要打开窗 体的名称，  
                    {
                        childForm.Activate(); //则激活该子窗体 
                    }
                }
            }
        }
        /// <summary>
        /// Returns true as soon as any child of this form's MDI parent has a type name equal to the
        /// argument, ignoring case; the form must have an MdiParent, or reading MdiChildren fails.
        /// </summary>
        internal bool ContainMDIChild(string ChildTypeString)
        {
            System.Windows.Forms.Form ResultForm = null;
            foreach (System.Windows.Forms.Form childForm in this.MdiParent.MdiChildren)
            {
                if (childForm.GetType().ToString().ToUpper() == ChildTypeString.ToUpper()) //当前子窗体的名称等于要打开窗体的名称  
                {
                    ResultForm = childForm;
                    break;
                }
            }
            if (ResultForm != null)
            {
                return true;
            }
            else return false;

        }

        /// <summary>
        /// Adds the destination names chosen in the dialog to the relation-site list of every
        /// selected quote row; nothing happens when the grid has no rows or the dialog returns no
        /// rows.
        /// </summary>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // The dialog is modal, so dtDisp is read only after the user closes it.
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    // The list starts and ends with ";" so that whole names can be matched as
                    // ";name;"; for example, choosing A and B gives ";A;B;".
                    string addSideName = ";";
                    foreach (DataRow dr in frm.dtDisp.Rows)
                    {
                        addSideName += dr["DESTINATION_NAME"].ToString() + ";";
                    }
                    int[] rows = gv_UsingQprice.GetSelectedRows();//获取选中行的的行索引
                    foreach (int row in rows)
                    {
                        DataRow drSelect = gv_UsingQprice.GetDataRow(row);//根据行索引获取对应行的数据
                        // The dt_Disp row is found by its QDR_ID equal to the grid row's
                        // QDA_QDRID, and only the first match is edited.
                        DataRow[] dr = dt_Disp.Select(" QDR_ID='" + drSelect["QDA_QDRID"] + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            DataRow drs = dr[0];
                            // A blank list on a row already in the table means it has not been
                            // loaded yet, so the stored sites are fetched before merging;
                            // otherwise the names are merged into the local list.
                            if (string.IsNullOrWhiteSpace(drs["DISPSITENAME"].ToString()) && drs.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> qryDic = new Dictionary<string, string>();
                                    qryDic.Add("QDA_QDRID", drs["QDR_ID"].ToString());
                                    //通过查询获取往该路径添加的往来站
                                    qryDic.Add("UPDATESTATUS", "1");
                                    string qryJson = JsonConvertHelper.DicToTableJson(qryDic, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.SERVER, MethodName.qryT_FINANCE_DISAREA, qryJson);
                                    // On failure the handler stops, but rows handled earlier in
                                    // the loop keep the changes already written to them.
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string dispName = string.Empty;
                                        DataTable dt = ds.Tables[0];
                                        foreach (DataRow dra in dt.Rows)
                                        {
                                            // Server sites that were also chosen are skipped here
                                            // so they appear only once, taken from addSideName.
                                            if (addSideName.Contains(";" + dra["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // addSideName always holds at least ";", so a
                                            // separator is put before every server site. For
                                            // example, server sites X and Y with A chosen give
                                            // ";X;Y" + ";A;" = ";X;Y;A;".
                                            if (!string.IsNullOrWhiteSpace(addSideName))
                                            {
                                                dispName += ";";
                                            }
                                            dispName += dra["QDA_SITE"].ToString();

                                        }
                                        drs["DISPSITENAME"] = dispName + addSideName;
                                    }
                                    else
                                    {
                                        // With no stored sites the list is just the chosen names,
                                        // for example ";A;".
                                        drs["DISPSITENAME"] = addSideName;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;

                                }
                            }
                            else
                            {
                                // Normalises the list to end in exactly one ";"; for example, "X"
                                // and "X;" both become "X;".
                                string siteOld = drs["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frm.dtDisp.Rows)
                                {
                                    // Adding a leading ";" lets the first name match as a whole
                                    // word too; with "X;" and A chosen, the result is "X;A;", and
                                    // names already present are not added again.
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                drs["DISPSITENAME"] = siteOld;
                            }
                            // The merged list is copied to the grid row, and ISLOAD = 1 marks the
                            // row as changed.
                            drSelect["QDR_RELATIONSITE"] = drs["DISPSITENAME"];
                            drSelect["ISLOAD"] = 1;

                        }
                    }
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// Removes the destination names chosen in the dialog from the relation-site list of every
        /// selected quote row, using the same lookup and load-or-edit choice as the add handler.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    foreach (int row in gv_UsingQprice.GetSelectedRows())
                    {
                        DataRow drSelect = gv_UsingQprice.GetDataRow(row);//根据行索引获取对应行的数据
                        DataRow[] dr = dt_Disp.Select(" QDR_ID='" + drSelect["QDA_QDRID"] + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            DataRow drs = dr[0];
                            if (string.IsNullOrWhiteSpace(drs["DISPSITENAME"].ToString()) && drs.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> qryDic = new Dictionary<string, string>();
                                    qryDic.Add("QDA_QDRID", drs["QDR_ID"].ToString());
                                    //通过查询获取往该路径添加的往来站
                                    qryDic.Add("UPDATESTATUS", "1");
                                    string qryJson = JsonConvertHelper.DicToTableJson(qryDic, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.SERVER, MethodName.qryT_FINANCE_DISAREA, qryJson);
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string dispName = string.Empty;
                                        DataTable dt = ds.Tables[0];
                                        // Set to 1 when the server site matches a chosen name;
                                        // because dtDisp has rows, the inner loop sets it again
                                        // for each server site, either at the match or at its last
                                        // iteration.
                                        int bs = 0;
                                        foreach (DataRow dra in dt.Rows)
                                        {
                                            foreach (DataRow drf in frm.dtDisp.Rows)
                                            {
                                                if (dra["QDA_SITE"].ToString() == drf["DESTINATION_NAME"].ToString())
                                                {
                                                    bs = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    bs = 0;
                                                }
                                            }
                                            if (bs == 0)
                                            {
                                                // Only sites that were not chosen are kept; for
                                                // example, server sites X, Y and Z with Y chosen
                                                // give ";X;Z" and then ";X;Z;".
                                                dispName += ";" + dra["QDA_SITE"].ToString();
                                            }
                                        }
                                        // If every stored site was chosen, the list becomes just
                                        // ";".
                                        drs["DISPSITENAME"] = dispName + ";";
                                    }
                                    else
                                    {
                                        // With no stored sites there is nothing to remove, so the
                                        // list is cleared.
                                        drs["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string sddName = string.Empty;
                                // Surrounding spaces and semicolons are stripped before splitting;
                                // for example, ";X;Y;A;" splits into X, Y and A.
                                string[] sideLists = drs["DISPSITENAME"].ToString().Trim().Trim(';').Split(';');
                                // Works the same way as bs above: 1 marks a listed site that the
                                // user chose to remove.
                                int a = 0;
                                foreach (string item in sideLists)
                                {
                                    foreach (DataRow dras in frm.dtDisp.Rows)
                                    {
                                        if (item == dras["DESTINATION_NAME"].ToString())
                                        {
                                            a = 1;
                                            break;
                                        }
                                        else
                                        {
                                            a = 0;
                                        }
                                    }
                                    if (a == 0)
                                    {
                                        sddName += ";" + item;
                                    }
                                }
                                // Survivors are rebuilt in the ";X;Y;" form; for example, removing
                                // A from ";X;Y;A;" gives ";X;Y;".
                                drs["DISPSITENAME"] = sddName + ";";
                            }
                            drSelect["QDR_RELATIONSITE"] = drs["DISPSITENAME"];
                            drSelect["ISLOAD"] = 1;

                        }
                    }
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// After confirmation, writes the startup flag picked in cbe_QE_STARTUP onto each selected
        /// row of the active tab's grid and stamps those rows with the current user's site, name
        /// and the time.
        /// </summary>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                int count = 0;
                // Tab index 0 edits the using-quote grid; any other tab edits the overdue-quote
                // grid.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    int[] rows = gv_UsingQprice.GetSelectedRows();//获取选中行的的行索引
                    foreach (int row in rows)
                    {
                        DataRow drSelect = gv_UsingQprice.GetDataRow(row);//根据行索引获取对应行的数据
                        // LoadDetail runs for rows whose relation-site list is still blank before
                        // the flag is written.
                        if (string.IsNullOrWhiteSpace(drSelect["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(drSelect);
                        }
                        // The text "启用" maps to "1"; any other text, including an empty one, maps
                        // to "0".
                        drSelect["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        drSelect["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        drSelect["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // Local time in text form, for example "2000-01-31 08:05:09" for the
                        // pattern used here.
                        drSelect["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        drSelect["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        drSelect["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    int[] rows = gv_OverDueQprice.GetSelectedRows();//获取选中行的的行索引
                    foreach (int row in rows)
                    {
                        DataRow drSelect = gv_OverDueQprice.GetDataRow(row);//根据行索引获取对应行的数据
                        if (string.IsNullOrWhiteSpace(drSelect["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(drSelect);
                        }
                        drSelect["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        drSelect["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        drSelect["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drSelect["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        drSelect["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        drSelect["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // count is 1 only when the active grid has at least one selected row, so with no
                // selection the handler shows no message and leaves the menu state unchanged.
                count = (tabInfo.SelectedTabPageIndex == 0 ? gv_UsingQprice.SelectedRowsCount : gv_OverDueQprice.SelectedRowsCount) > 0 ? 1 : 0;//标识用于判断
                if (count == 1)
                {
                    // On success the parent's menu is reset to its first status, and the user-site
                    // editor is disabled.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    (MdiParent as BaseFrm).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.FirstStatus.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Disposes the form's components container when called from Dispose() rather than from a
        /// finalizer, then lets the base class release the rest.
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
