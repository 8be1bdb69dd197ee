/*
 * Lets the user open a freight query form as a single MDI child, add or remove dispatch sites on
 * the selected price rows in bulk, and switch the enable flag on selected rows in bulk. Both site
 * handlers show the FrmAddSendSite dialog and match each selected grid row to a dt_Disp row by
 * QDA_QDRID = QDR_ID. They then rewrite that row's semicolon-delimited DISPSITENAME and copy it
 * into the grid row's QDR_RELATIONSITE with ISLOAD set to 1. When the list is blank on a row that
 * is not newly added, the current sites are first fetched from the server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmCenterRecDispAddendFreight : BaseFrm
    {
        private void btnOfferManage_Click(object sender, EventArgs e)
        {
            // Keys are the Tag strings of the two memo controls. Tag must be non-null, and the two
            // Tags must differ, because Dictionary.Add throws on a duplicate key.
            Dictionary<string, string> strVlaue = new Dictionary<string, string>();
            strVlaue.Add(memo_Center.Tag.ToString(), memo_Center.Text.Trim());
            strVlaue.Add(me_SiteText.Tag.ToString(), me_SiteText.Text.Trim());
            // The form is built before the duplicate check, so it has to be disposed on the branch
            // where an instance is already open.
            FrmCenterRecTransXFreight frm = new FrmCenterRecTransXFreight(strVlaue);
              string FrmTypeName = "TALTARIA.FrmCenterRecTransXFreight";
           
               // At most one FrmCenterRecTransXFreight is shown under this MDI parent; a second
               // click brings the existing one to the front instead.
               if (!ContainMDIChild(FrmTypeName))
               {
                   frm.MdiParent = this.MdiParent;
                   frm.Show();
               }
               else
               {
                   frm.Dispose();
                   // Activates every open child whose full type name matches exactly. This compare
                   // is case-sensitive, unlike the one in ContainMDIChild.
                   foreach (Form MDIchild in this.MdiParent.MdiChildren)
                       if (MDIchild.GetType().ToString() == FrmTypeName)
                           MDIchild.Activate();
               }
        }

        /// <summary>
        /// Returns true as soon as any MDI child's full type name equals ChildTypeString, ignoring
        /// case by upper-casing both sides. MdiParent must be set, or the loop throws.
        /// </summary>
        internal bool ContainMDIChild(string ChildTypeString)
        {
            Form formFind = null;
            foreach (Form MDIchild in this.MdiParent.MdiChildren)
                if (MDIchild.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    formFind = MDIchild;
                    break;
                }
            if (formFind != null)

                return true;
            else
                return false;
        }

        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // The dialog opens whenever the grid has rows. If no rows are selected, the loop below
            // runs zero times and nothing changes.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frmAddSendSite = new FrmAddSendSite("disp");
                frmAddSendSite.ShowDialog();
                //站点栏位
                if (frmAddSendSite.dtDisp != null && frmAddSendSite.dtDisp.Rows.Count > 0)
                {
                    // Builds the chosen names as ";X;Y;", with a leading and trailing ';'. Every
                    // name then sits between two semicolons, so the Contains checks below match
                    // whole names only.
                    string getSite = ";";
                    foreach (DataRow dr in frmAddSendSite.dtDisp.Rows)
                    {
                        getSite += dr["DESTINATION_NAME"].ToString() + ";";
                    }
                    int[] aaa = gv_UsingQprice.GetSelectedRows();

                    foreach (int Rowindex in aaa)
                    {
                        DataRow drq = gv_UsingQprice.GetDataRow(Rowindex);
                        // Only the first matching dt_Disp row is used. Grid rows with no match are
                        // skipped.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + drq["QDA_QDRID"] + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow dr = drs[0];
                            //询价方
                            if (string.IsNullOrWhiteSpace(dr["DISPSITENAME"].ToString()) && dr.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("QDA_QDRID", dr["QDR_ID"].ToString());
                                    dic.Add("UPDATESTATUS", "1");
                                    string parJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");

                                    DataSet dataDispPer = HttpHelper.TransData(ServerName.base_server, MethodName.qryT_FINANCE_DISAREA, parJson);
                                    // On a failed call the handler stops at once. Rows already
                                    // handled earlier in this loop keep their new values.
                                    if (!Utility.IsTranOK(dataDispPer))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmAddSendSite.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(dataDispPer) && Utility.GetRowCount(dataDispPer) > 0)
                                    {
                                        string strDisp = string.Empty;
                                        DataTable dtDispPer = dataDispPer.Tables[0];
                                        foreach (DataRow drDis in dtDispPer.Rows)
                                        {
                                            // Drops server sites the user also picked, so the
                                            // merge holds no duplicates. Example: server A and X
                                            // with picks X and Y: A gives ";A", X is skipped, and
                                            // the result is ";A;X;Y;".
                                            if (getSite.Contains(";" + drDis["QDA_SITE"].ToString() + ";"))
                                                continue;
                                            if (!string.IsNullOrWhiteSpace(getSite))
                                                strDisp += ";";
                                            strDisp += drDis["QDA_SITE"].ToString();
                                        }
                                        dr["DISPSITENAME"] = strDisp + getSite;
                                    }
                                    else
                                    {
                                        // No server rows: the list becomes just the picked names.
                                        dr["DISPSITENAME"] = getSite;
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    // Any exception in the lookup gets the same message and early
                                    // return as a failed call.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmAddSendSite.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // Normalises the existing list to end in exactly one ';'. Example:
                                // "A;B" becomes "A;B;", and adding X gives "A;B;X;". Names already
                                // present, checked with a leading ';' added, are not appended
                                // again.
                                string siteOld = dr["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frmAddSendSite.dtDisp.Rows)
                                {
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                dr["DISPSITENAME"] = siteOld;
                            }
                            // The grid row mirrors the dt_Disp result, and ISLOAD = 1 marks it as
                            // having a loaded site list.
                            drq["QDR_RELATIONSITE"] = dr["DISPSITENAME"];
                            drq["ISLOAD"] = 1;
                        }
                    }
                }
                frmAddSendSite.Dispose();
            }
        }

        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // Same dialog as the add handler, but here the picked names are the ones to
                // remove.
                FrmAddSendSite frmAddSendSite = new FrmAddSendSite("disp");
                frmAddSendSite.ShowDialog();
                //无站点栏位

                if (frmAddSendSite.dtDisp != null && frmAddSendSite.dtDisp.Rows.Count > 0)
                    foreach (int i in gv_UsingQprice.GetSelectedRows())
                    {
                        DataRow drq = gv_UsingQprice.GetDataRow(i);
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + drq["QDA_QDRID"] + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow dr = drs[0];

                            //询价方
                            if (string.IsNullOrWhiteSpace(dr["DISPSITENAME"].ToString()) && dr.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> dic = new Dictionary<string, string>();
                                    dic.Add("QDA_QDRID", dr["QDR_ID"].ToString());
                                    dic.Add("UPDATESTATUS", "1");
                                    string parJson = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");

                                    DataSet dataDispPer = HttpHelper.TransData(ServerName.base_server, MethodName.qryT_FINANCE_DISAREA, parJson);
                                    if (!Utility.IsTranOK(dataDispPer))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmAddSendSite.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(dataDispPer) && Utility.GetRowCount(dataDispPer) > 0)
                                    {
                                        string strDisp = string.Empty;
                                        DataTable dtDispPer = dataDispPer.Tables[0];
                                        foreach (DataRow drDis in dtDispPer.Rows)
                                        {



                                            // IsEq becomes 1 when this server site matches any
                                            // picked DESTINATION_NAME. The inner loop sets it on
                                            // every pass, so it never carries over from the
                                            // previous server row.
                                            int IsEq = 0;
                                            foreach (DataRow dr1 in frmAddSendSite.dtDisp.Rows)
                                            {
                                                if (drDis["QDA_SITE"].ToString() == dr1["DESTINATION_NAME"].ToString())
                                                {
                                                    IsEq = 1;
                                                    break;
                                                }
                                                else
                                                    IsEq = 0;
                                            }
                                            if (IsEq == 0)
                                                strDisp += ";" + drDis["QDA_SITE"].ToString();
                                        }
                                        // Example: server A, X and B with pick X gives strDisp
                                        // ";A;B" and a stored value of ";A;B;".
                                        dr["DISPSITENAME"] = strDisp + ";";
                                    }
                                    else
                                    {
                                        //询价方
                                        dr["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmAddSendSite.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string str = string.Empty; ;
                                // Leading and trailing ';' are stripped before splitting, so no
                                // empty leading or trailing entries are produced.
                                string tstr = dr["DISPSITENAME"].ToString().Trim().Trim(';');
                                string[] arrAll = tstr.Split(';');
                                int IsEq = 0;
                                // Keeps each entry that matches no picked name, each with a
                                // leading ';'. Example: "A;X;B;" with pick X gives ";A;B;". If
                                // every entry is removed, the stored value is a lone ";".
                                foreach (var first in arrAll)
                                {
                                    foreach (DataRow dr1 in frmAddSendSite.dtDisp.Rows)
                                    {
                                        if (first == dr1["DESTINATION_NAME"].ToString())
                                        {
                                            IsEq = 1;
                                            break;
                                        }
                                        else
                                            IsEq = 0;
                                    }
                                    if (IsEq == 0)
                                    {
                                        str += ";" + first;
                                    }
                                }
                                dr["DISPSITENAME"] = str + ";";
                            }
                            // Same hand-off to the grid row as in the add handler.
                            drq["QDR_RELATIONSITE"] = dr["DISPSITENAME"];
                            drq["ISLOAD"] = 1;
                        }
                    }
                frmAddSendSite.Dispose();
            }
        }

        /// <summary>
        /// 批量启用/禁用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms with OK.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool isChange = false;

                int[] rowIndexs = null;
                // Tab 0 works on the current price grid; any other tab works on the expired price
                // grid. Each branch applies identical updates.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rowIndexs = gv_UsingQprice.GetSelectedRows();
                    foreach (int rowIndex in rowIndexs)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(rowIndex);
                        // Rows whose relation site is still blank get LoadDetail(dr) before their
                        // flag is changed.
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        // Stores "1" only when the combo text is exactly "启用"; any other text
                        // stores "0". The detail check box is given the same value for each row,
                        // so it ends up showing the combo's choice.
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        // Stamps the current user's site, site code, name, code and local time,
                        // formatted as "yyyy-MM-dd HH:mm:ss", onto each changed row.
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    rowIndexs = gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowIndex in rowIndexs)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(rowIndex);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }

                }
                // A change counts as made whenever at least one row was selected, whatever values
                // the rows held before.
                isChange = rowIndexs.Length > 0;
                if (isChange)
                {
                    // The MDI parent must be a BaseFrm, or this cast throws. It switches the menu
                    // to the Submited state and locks the user-site editor.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)((Form)(this.MdiParent))).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Submited.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit Dispose(true) call. The
            // base class dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
