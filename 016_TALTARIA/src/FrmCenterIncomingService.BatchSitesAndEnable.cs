/*
 * Provides the action handlers of the FrmCenterIncomingService form, which keep site lists and an
 * enable flag on quote rows. One handler opens a single FrmCenterRecTransXFreight MDI window. Two
 * handlers add or remove dispatch sites on the selected gv_UsingQprice rows. The sites sit as a
 * ';'-delimited string in the matching dt_Disp row and are copied back onto the grid row. A
 * dt_Disp row whose string is blank and not newly Added first gets its list fetched from the
 * server. Another handler batch-sets QE_STARTUP with audit stamps on the grid of the active tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmCenterIncomingService : BaseFrm
    {
        /// <summary>
        /// Builds a two-entry dictionary from the Tag and Text of memo_Center and me_SiteText and
        /// passes it to a new FrmCenterRecTransXFreight. Only one such window is kept open under
        /// the MDI parent.
        /// </summary>
        private void btnOfferManage_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> diclist = new Dictionary<string, string>();
            // Dictionary.Add throws ArgumentException if both Tags give the same string, and
            // Tag.ToString() throws on a null Tag, so both controls need distinct, non-null Tags.
            diclist.Add(memo_Center.Tag.ToString(), memo_Center.Text.Trim());
            diclist.Add(me_SiteText.Tag.ToString(), me_SiteText.Text.Trim());
            // The form is built before the check, so its constructor runs even when an existing
            // window is reused; in that case it is disposed right away.
            FrmCenterRecTransXFreight FrmCenterRecTransXFreight = new FrmCenterRecTransXFreight(diclist);
            // This is the full type name with namespace, as Type.ToString() returns it, so it must
            // follow any rename of the form or its namespace.
            string _TypeStrings = "TALTARIA.FrmCenterRecTransXFreight";
            if (!ContainMDIChild(_TypeStrings))
            {
                FrmCenterRecTransXFreight.MdiParent = this.MdiParent;
                FrmCenterRecTransXFreight.Show();
            }
            else
            {
                FrmCenterRecTransXFreight.Dispose();
                //遍历所有MdiChildren
                foreach (Form mdiChildrenForm in MdiParent.MdiChildren)
                {
                    // This comparison is exact, while ContainMDIChild ignores case. The loop does
                    // not stop at a match, so every matching child is activated.
                    if (mdiChildrenForm.GetType().ToString() == _TypeStrings)
                    {
                        mdiChildrenForm.Activate();
                    }
                }
            }
        }

        #region 是否包含某个子窗口,如果有,就激活 根据窗体标识判断

        /// <summary>
        /// 是否包含某个子窗口,如果有,就激活 根据窗体标识判断
        /// </summary>
        /// <param name="ChildTypeString"></param>
        /// <returns></returns>
        internal bool ContainMDIChild(string ChildTypeString)
        {
            // Only reports whether a child of that type is open; activation is left to callers.
            // MdiParent must be set, since its MdiChildren are walked.
            Form _Form = null;
            //遍历所有MdiChildren
            foreach (Form mdiChildrenForm in MdiParent.MdiChildren)
            {
                if (mdiChildrenForm.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    _Form = mdiChildrenForm;
                    break;
                }
            }
            if (_Form != null)
            {
                return true;
            }
            else
                return false;
        }

        #endregion

        /// <summary>
        /// 添加到发送站点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // An empty grid leaves nothing to edit, so the site picker is not even opened.
            if (gv_UsingQprice.DataRowCount <= 0)
            {
                return;
            }
            // The picker runs modally, and its dtDisp table holds the chosen sites in
            // DESTINATION_NAME once the dialog closes.
            FrmAddSendSite FrmAdd = new FrmAddSendSite("disp");
            FrmAdd.ShowDialog();
            if (FrmAdd.dtDisp != null && FrmAdd.dtDisp.Rows.Count > 0)
            {
                // Every name is wrapped in ';', so picks A and B give ';A;B;', which lets the
                // Contains test below match whole names only.
                string addDispSite = ";";
                foreach (DataRow row in FrmAdd.dtDisp.Rows)
                {
                    addDispSite += row["DESTINATION_NAME"].ToString() + ";";
                }
                int[] ints = gv_UsingQprice.GetSelectedRows();
                foreach (int i in ints)
                {
                    DataRow dr = gv_UsingQprice.GetDataRow(i);
                    // Joins the grid row to its site row through QDA_QDRID = QDR_ID. Only the
                    // first match is used, and selected rows without one are skipped.
                    DataRow[] disprows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                    if (!(disprows == null || disprows.Length <= 0)) //获取运价站点
                    {
                        DataRow drdisp = disprows[0];
                        // A blank site string on a row that was not Added means the list was never
                        // loaded locally, so the stored list is fetched and merged. Otherwise the
                        // local string is extended.
                        if (string.IsNullOrWhiteSpace(drdisp["DISPSITENAME"].ToString()) && drdisp.RowState != DataRowState.Added) //数据库获取运价站点
                        {
                            try
                            {
                                Dictionary<string, string> dic_Query = new Dictionary<string, string>();
                                dic_Query.Add("QDA_QDRID", drdisp["QDR_ID"].ToString());
                                dic_Query.Add("UPDATESTATUS", "1");
                                string queryJson = JsonConvertHelper.DicToTableJson(dic_Query, "T_FINANCE_DISAREA_QRY");

                                DataSet ds_Query = HttpHelper.TransData(ServerName.ACCP, MethodName.qryT_FINANCE_DISAREA, queryJson);
                                // A failed call ends the handler at once, and rows handled earlier
                                // in this loop keep their changes.
                                if (!Utility.IsTranOK(ds_Query))
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    FrmAdd.Dispose();
                                    return;
                                }
                                //如果回传有数据
                                if (Utility.IsTranOK(ds_Query) && Utility.GetRowCount(ds_Query) > 0)
                                {
                                    string oldDispSite = string.Empty;
                                    DataTable dt_Query = ds_Query.Tables[0];
                                    foreach (DataRow querydr in dt_Query.Rows)
                                    {
                                        // A stored site that was also picked is skipped, so it
                                        // appears once, taken from addDispSite.
                                        if (addDispSite.Contains(";" + querydr["QDA_SITE"].ToString() + ";"))
                                        {
                                            continue;
                                        }
                                        // addDispSite always begins with ';', so this test holds
                                        // and every kept stored site is preceded by ';'.
                                        if (!string.IsNullOrWhiteSpace(addDispSite))
                                        {
                                            oldDispSite += ";";
                                        }
                                        oldDispSite += querydr["QDA_SITE"].ToString();
                                    }
                                    // Example: stored X and A, picked A and B, give oldDispSite
                                    // ';X' and the result ';X;A;B;'.
                                    drdisp["DISPSITENAME"] = oldDispSite + addDispSite;
                                }
                                else
                                {
                                    drdisp["DISPSITENAME"] = addDispSite;
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                FrmAdd.Dispose();
                                return;
                            }
                        }
                        else
                        {
                            // Normalises the list to end in exactly one ';', so 'X;Y' and 'X;Y;'
                            // both become 'X;Y;'.
                            string siteOld = drdisp["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                            foreach (DataRow drS in FrmAdd.dtDisp.Rows)
                            {
                                // The ';' prefix lets the first name match as a whole entry. Picks
                                // Y and Z on 'X;Y;' give 'X;Y;Z;'.
                                if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                {
                                    siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                }
                            }
                            drdisp["DISPSITENAME"] = siteOld;//原始发送站
                        }

                        // The merged list is copied onto the grid row, and its ISLOAD column is
                        // set to 1.
                        dr["QDR_RELATIONSITE"] = drdisp["DISPSITENAME"];
                        dr["ISLOAD"] = 1;
                    }
                }
            }
            FrmAdd.Dispose();
        }

        /// <summary>
        /// Mirrors btn_AddPlus_Click with the same picker, dt_Disp lookup and server fallback, but
        /// removes the picked sites from each selected row's list instead of adding them.
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount <= 0)
            {
                return;
            }
            FrmAddSendSite FrmAdd = new FrmAddSendSite("disp");
            FrmAdd.ShowDialog();
            if (FrmAdd.dtDisp != null && FrmAdd.dtDisp.Rows.Count > 0)
            {
                foreach (int row in gv_UsingQprice.GetSelectedRows())
                {
                    DataRow dr = gv_UsingQprice.GetDataRow(row);
                    //寻找本地里是否有包含发送站点信息的信息
                    DataRow[] disprows = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] + "'");
                    if (!(disprows == null || disprows.Length <= 0)) //获取运价站点
                    {
                        DataRow drdisp = disprows[0];
                        if (string.IsNullOrWhiteSpace(drdisp["DISPSITENAME"].ToString()) && drdisp.RowState != DataRowState.Added) //如果站点信息为空
                        {
                            try  //回源到数据库里面找
                            {
                                Dictionary<string, string> dic_Query = new Dictionary<string, string>();
                                dic_Query.Add("QDA_QDRID", drdisp["QDR_ID"].ToString());
                                dic_Query.Add("UPDATESTATUS", "1");
                                string queryJson = JsonConvertHelper.DicToTableJson(dic_Query, "T_FINANCE_DISAREA_QRY");

                                DataSet ds_Query = HttpHelper.TransData(ServerName.ACCP, MethodName.qryT_FINANCE_DISAREA, queryJson);
                                if (!Utility.IsTranOK(ds_Query))
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    FrmAdd.Dispose();
                                    return;
                                }
                                //如果回传有数据
                                if (Utility.IsTranOK(ds_Query) && Utility.GetRowCount(ds_Query) > 0)
                                {
                                    string oldDispSite = string.Empty;
                                    DataTable dt_Query = ds_Query.Tables[0];
                                    //查询要删除的运价站点是否是目标站点
                                    int IsAddOldSite = 0;
                                    foreach (DataRow querydr in dt_Query.Rows)
                                    {
                                        foreach (DataRow drDisp in FrmAdd.dtDisp.Rows) //如果数据库里查出来的站点是要删除的站点
                                        {
                                            if (querydr["QDA_SITE"].ToString() == drDisp["DESTINATION_NAME"].ToString())
                                            {
                                                IsAddOldSite = 1;
                                                break;
                                            }
                                            else
                                                IsAddOldSite = 0;
                                        }
                                        if (IsAddOldSite == 0) //如果不是目标站点 那就添加。
                                        {
                                            // Each kept site is preceded by ';'.
                                            oldDispSite += ";" + querydr["QDA_SITE"].ToString();
                                        }
                                    }
                                    // Example: stored X, Y and Z with Y removed give ';X;Z;'.
                                    // Removing every stored site leaves ';'.
                                    drdisp["DISPSITENAME"] = oldDispSite + ";"; //先拼装上old
                                }
                                else
                                {
                                    // When the server holds no sites there is nothing to remove,
                                    // so the list becomes empty.
                                    drdisp["DISPSITENAME"] = string.Empty;
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                FrmAdd.Dispose();
                                return;
                            }
                        }
                        else
                        {
                            string drgetSite = string.Empty;
                            // Outer spaces and ';' are trimmed before the split, so the edges
                            // yield no empty entries; ';X;Y;Z;' splits into X, Y and Z.
                            string dispSite = (drdisp["DISPSITENAME"].ToString().Trim().Trim(';'));
                            string[] sites = dispSite.Split(';');
                            //查询目前选中的站点是否包含在历史站点里
                            int IsAddOldSite = 0;
                            foreach (string Historysites in sites) //历史站点
                            {
                                foreach (DataRow drDisp in FrmAdd.dtDisp.Rows)
                                {
                                    if (Historysites == drDisp["DESTINATION_NAME"].ToString())
                                    {
                                        IsAddOldSite = 1;
                                        break;
                                    }
                                    else
                                        IsAddOldSite = 0;
                                }
                                if (IsAddOldSite == 0) //如果不是目标站点 那就添加。
                                {
                                    drgetSite += ";" + Historysites;
                                }
                            }
                            // Removing Y from that list gives ';X;Z;'.
                            drdisp["DISPSITENAME"] = drgetSite + ";";  //再拼装上目前不需要替换的部分
                        }
                        // The reduced list goes back onto the grid row, with ISLOAD set to 1 as
                        // after adding.
                        dr["QDR_RELATIONSITE"] = drdisp["DISPSITENAME"];
                        dr["ISLOAD"] = 1;
                    }
                }
            }
            FrmAdd.Dispose();
        }

        /// <summary>
        /// 批量修改启用状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // After confirmation, applies the combo's enable choice to every selected row of the
            // grid on the active tab. Tab 0 uses gv_UsingQprice and any other tab uses
            // gv_OverDueQprice.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool isCanSave = false;
                int[] ints = null;
                if (tabInfo.SelectedTabPageIndex == 0)//商务
                {
                    ints = gv_UsingQprice.GetSelectedRows();
                    foreach (int i in ints)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            // A row with no relation-site text gets LoadDetail called on it before
                            // it is edited.
                            LoadDetail(dr);
                        }
                        // Only the exact text '启用' gives '1', and any other combo text, empty
                        // included, gives '0'. The checkbox gets the same value.
                        dr["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";

                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The audit columns take the current user's site and employee, and the
                        // local time as text such as '2000-01-31 13:05:00'.
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    ints = gv_OverDueQprice.GetSelectedRows();
                    foreach (int i in ints)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(i);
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
                // The edits stay in the DataRows and nothing is sent to the server here. With no
                // selected row, no message appears and the menu state is unchanged.
                isCanSave = ints.Length > 0;
                if (isCanSave)
                {
                    // After a change, the parent's menu is set to its 查询 status through
                    // SetMenuStatus, and ube_QE_USERSITENAME is disabled.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.查询.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer, and the
            // base form is disposed afterwards in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
