/*
 * Event handlers on the freight quote form that open a related quote window, add or remove
 * delivery sites on selected quote rows, and set the enabled flag for many quotes at once. The add
 * and remove handlers take the sites picked in a modal FrmAddSendSite dialog. For each selected
 * grid row they find the row in dt_Disp whose QDR_ID equals the grid row's QDA_QDRID and rebuild
 * its ';'-delimited DISPSITENAME. If that field is blank and the row was not newly added, they
 * first fetch the saved sites from the server. The result is copied into the grid row's
 * QDR_RELATIONSITE and ISLOAD is set to 1. The enable handler writes QE_STARTUP and the update
 * fields into the selected rows of the active tab's grid, then puts the parent menu into Edit
 * status.
 */
using System;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Base;




namespace TALTARIA
{
    public partial class FrmCenterRecTransFreight : BaseFrm
    {
      
        /// <summary>
        /// 维护中心报价保存服役
        /// </summary>
        private void btnOfferManage_Click(object sender, EventArgs e)
        {

            // Each key comes from an editor's Tag, so both Tags must be set and must differ:
            // Dictionary.Add throws on a duplicate key, and a null Tag throws on ToString.
            Dictionary<string, string> tCondition = new Dictionary<string, string>();
            tCondition.Add(memo_Center.Tag.ToString(), memo_Center.Text.Trim());
            tCondition.Add(me_SiteText.Tag.ToString(), me_SiteText.Text.Trim());



            // The window is built before the check below; if one is already open, this new
            // instance is disposed unused and the open one is activated instead.
            FrmCenterRecTransXFreight frmCenterRecTransXF = new FrmCenterRecTransXFreight(tCondition);

            // ContainMDIChild compares full type names case-insensitively, so the string must
            // include the namespace.
            if (!ContainMDIChild("TALTARIA.FrmCenterRecTransXFreight"))
            {
                // Sharing this form's MdiParent makes the new window a sibling child in the same
                // MDI container.
                frmCenterRecTransXF.MdiParent = this.MdiParent;
                frmCenterRecTransXF.Show();
            }
            else
            {
                frmCenterRecTransXF.Dispose();
                // This comparison is case-sensitive, unlike the one in ContainMDIChild. Every
                // matching child is activated in turn, so the last one enumerated ends up active.
                foreach (Form forms in this.MdiParent.MdiChildren)//遍历所有当前MDI 子级窗体
                {
                    if (forms.GetType().ToString() == "TALTARIA.FrmCenterRecTransXFreight")
                    {
                        forms.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// 判断是否已打开
        /// </summary>
        /// <param name="ChildTypeString">要判断的窗口类型名</param>
        /// <returns>存在</returns>
        internal bool ContainMDIChild(string ChildTypeString)
        {
            // Scans the MDI siblings, stops at the first whose type name matches ignoring case,
            // and returns true if one was found. MdiParent must not be null, or the loop throws.
            Form _form = null;
            foreach (Form forms in this.MdiParent.MdiChildren)//遍历所有当前MDI 子级窗体
            {
                if (forms.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    _form = forms;
                    break;
                }
            }
            if (_form != null)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 询价配送站点新增
        /// </summary>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid is empty. Below, the work applies to every selected row,
            // not only the focused one.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // The dialog is modal; the picked sites are read from its dtDisp table after it
                // closes.
                FrmAddSendSite frmAddQSend = new FrmAddSendSite("disp");
                frmAddQSend.ShowDialog();
                if (frmAddQSend.dtDisp != null && frmAddQSend.dtDisp.Rows.Count > 0)
                {
                    //新增类型添加站点以;隔开
                    string siteName = ";";
                    // Builds the picked names with ';' at both ends so any name can be matched as
                    // ';name;'. For example, picking A and B gives ";A;B;".
                    foreach (DataRow dr in frmAddQSend.dtDisp.Rows)
                    {
                        siteName = siteName + dr["DESTINATION_NAME"].ToString() + ";";
                    }

                    int[] iSelectedRows = gv_UsingQprice.GetSelectedRows();

                    foreach (int iRow in iSelectedRows)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(iRow);

                        // Only the first match is used; selected rows with no matching dt_Disp row
                        // are left unchanged.
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow drD = drs[0];
                            // A blank DISPSITENAME on a row that is not newly added means the site
                            // list has not been loaded yet, so the saved sites are fetched first;
                            // otherwise the in-memory string is extended.
                            if (string.IsNullOrWhiteSpace(drD["DISPSITENAME"].ToString()) && drD.RowState != DataRowState.Added)//主表对应的所有区域分子表对应的单据站点
                            {
                                //先查询配送站点表
                                try
                                {
                                    Dictionary<string, string> tCondition = new Dictionary<string, string>();
                                    tCondition.Add("QDA_QDRID", drD["QDR_ID"].ToString());
                                    tCondition.Add("UPDATESTATUS", "1");//查删除的和未删除的，修改
                                    string tJson = JsonConvertHelper.DicToTableJson(tCondition, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.Query, MethodName.qryT_FINANCE_DISAREA, tJson);
                                    // On a failed transfer the handler returns at once; rows
                                    // handled earlier in the loop keep their changes.
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmAddQSend.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string siteN = string.Empty;
                                        DataTable tmpDt = ds.Tables[0];
                                        foreach (DataRow tmpDr in tmpDt.Rows)
                                        {
                                            // Saved sites that were also just picked are skipped
                                            // so they appear only once. siteName is never blank,
                                            // so every kept site gets a leading ';'. Example:
                                            // saved X and A with picked ";A;B;" gives ";X;A;B;".
                                            if (siteName.Contains(";" + tmpDr["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            if (!string.IsNullOrWhiteSpace(siteName))
                                            {
                                                siteN += ";";
                                            }
                                            siteN += tmpDr["QDA_SITE"].ToString();
                                        }
                                        drD["DISPSITENAME"] = siteN + siteName;
                                    }
                                    else
                                    {
                                        // With no saved sites, the list is just the picked names.
                                        drD["DISPSITENAME"] = siteName;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmAddQSend.Dispose();
                                    // Any exception in the query ends the whole handler, as a
                                    // failed transfer does.
                                    return;
                                }

                            }
                            else
                            {
                                //添加-可点多次，有就不加去掉表尾多余的;，还有无重复
                                string siteOld = drD["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                // siteOld ends in exactly one ';' because TrimEnd drops all
                                // trailing ones first. A picked name is added only if it is not
                                // already in the list, so repeated clicks add no duplicates.
                                // Example: "A;B;;" with B and C picked gives "A;B;C;".
                                foreach (DataRow drS in frmAddQSend.dtDisp.Rows)
                                {
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                drD["DISPSITENAME"] = siteOld;
                            }

                            // The rebuilt string is mirrored into the grid row's QDR_RELATIONSITE,
                            // and ISLOAD is set to 1.
                            dr["QDR_RELATIONSITE"] = drD["DISPSITENAME"];
                            dr["ISLOAD"] = 1;
                        }

                    }


                }
                // The dialog is disposed here on the normal path and before each early return
                // above.
                frmAddQSend.Dispose();
            }


        }

        /// <summary>
        /// 询价配送站点删除
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            // Same gate and dialog as the add handler; here the picked sites are removed from each
            // selected row's list.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frmAddQSend = new FrmAddSendSite("disp");
                frmAddQSend.ShowDialog();
                if (frmAddQSend.dtDisp != null && frmAddQSend.dtDisp.Rows.Count > 0)
                {


                    foreach (int i in gv_UsingQprice.GetSelectedRows())
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        //这行删除的时候可能配送站点全部删除了，目前打开保存无警告提示暂未重新计算，下次打开此行会查询数据库
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                        // Selected rows with no matching dt_Disp row are skipped.
                        if (drs != null && drs.Length > 0)
                        {
                            DataRow drD = drs[0];
                            // As in the add handler, a blank list on a row that is not newly added
                            // is rebuilt from the saved sites on the server.
                            if (string.IsNullOrWhiteSpace(drD["DISPSITENAME"].ToString()) && drD.RowState != DataRowState.Added)//主表对应的所有区域分子表对应的单据站点
                            {
                                //先查询配送站点表
                                try
                                {
                                    Dictionary<string, string> tCondition = new Dictionary<string, string>();
                                    tCondition.Add("QDA_QDRID", drD["QDR_ID"].ToString());
                                    tCondition.Add("UPDATESTATUS", "1");//查删除的和未删除的，修改
                                    string tJson = JsonConvertHelper.DicToTableJson(tCondition, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.Query, MethodName.qryT_FINANCE_DISAREA, tJson);
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmAddQSend.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string siteN = string.Empty;
                                        DataTable tmpDt = ds.Tables[0];
                                        // The inner loop sets isIn on every pass until it finds a
                                        // match, so after it isIn is 1 only if the saved site
                                        // equals one of the picked names.
                                        int isIn = 0;
                                        foreach (DataRow tmpDr in tmpDt.Rows)
                                        {
                                            //如果比对记录中取到的不在询价配送站点表中那么取出并拼接
                                            foreach (DataRow tmpDr_S in frmAddQSend.dtDisp.Rows)
                                            {
                                                if (tmpDr["QDA_SITE"].ToString() == tmpDr_S["DESTINATION_NAME"].ToString())
                                                {
                                                    isIn = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    isIn = 0;
                                                }
                                            }
                                            if (isIn == 0)
                                            {
                                                // Each kept site is added with a leading ';', and
                                                // the final ';' is added below. Example: saved X, A,
                                                // B with A removed gives ";X;B;". Removing every
                                                // site leaves ";".
                                                siteN = siteN + ";" + tmpDr["QDA_SITE"].ToString();
                                            }

                                        }
                                        drD["DISPSITENAME"] = siteN + ";";
                                    }
                                    else
                                    {
                                        // With no saved sites the list becomes empty.
                                        drD["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmAddQSend.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string ts = string.Empty;
                                //添加-可点多次，有就不加去掉表尾多余的;，还有无重复
                                string siteN = drD["DISPSITENAME"].ToString().Trim().Trim(';');
                                string[] siteNs = siteN.Split(';');
                                int isIn = 0;
                                //打开保存后的从字符串拼成datatable再删除后转成字符串
                                foreach (string s in siteNs)
                                {
                                    //如果配送站点字段中拆分的 在询价配送站点表中
                                    foreach (DataRow dr_T in frmAddQSend.dtDisp.Rows)
                                    {
                                        //站点名称===询价配送站点表中编码
                                        if (s == dr_T["DESTINATION_NAME"].ToString())
                                        {
                                            isIn = 1;
                                            break;

                                        }
                                        else
                                        {
                                            isIn = 0;
                                        }

                                    }
                                    if (isIn == 0)
                                    {
                                        // Example: "A;B;C;" with B removed builds ";A;C" here, and
                                        // ";A;C;" after the final ';' below.
                                        ts = ts + ";" + s;
                                    }
                                }


                                drD["DISPSITENAME"] = ts + ";";
                            }

                            // The filtered list is mirrored into QDR_RELATIONSITE and ISLOAD is
                            // set to 1, as in the add handler.
                            dr["QDR_RELATIONSITE"] = drD["DISPSITENAME"];
                            dr["ISLOAD"] = 1;
                        }

                    }


                }
                frmAddQSend.Dispose();
            }


        }

        /// <summary>
        /// 批量修改选中报价的启用标识
        /// </summary>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms with OK.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool issave = false;
                int[] selectRows = null;
                // Tab index 0 works on gv_UsingQprice; any other tab works on gv_OverDueQprice.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectRows = gv_UsingQprice.GetSelectedRows();
                    foreach (int rowNum in selectRows)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(rowNum);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            // Rows whose QDR_RELATIONSITE is blank go through LoadDetail before
                            // their fields are changed.
                            LoadDetail(dr);
                        }
                        // The combo text "启用" maps to "1" and any other text maps to "0". The
                        // checkbox gets the same value on every pass, so it is left unchanged when
                        // no rows are selected.
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";


                        // The update fields come from the current user's site and employee data.
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The timestamp is stored as a formatted local-time string, not a
                        // DateTime.
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    selectRows = gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowNum in selectRows)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(rowNum);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            // Same blank-site check as on the first tab, here for the overdue
                            // grid.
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
                // issave is set without any condition, so the success message shows even when no
                // rows were selected.
                issave = true;

                if (issave)
                {
                    // After the message, this form's menu on the MDI parent is set to Edit and the
                    // user-site editor is disabled. The cast requires the MdiParent to be a
                    // BaseFrm.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Edit.ToString());
                    this.ube_QE_USERSITENAME.Enabled = false;

                }
            }

        }

        /// <summary>
        /// The designer's components container is disposed only when disposing is true; the base
        /// form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
