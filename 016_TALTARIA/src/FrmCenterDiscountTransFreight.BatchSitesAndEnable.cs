/*
 * Holds the center transfer-freight discount form's MDI navigation, batch editing of dispatch
 * sites and batch editing of the enable flag. The add and remove handlers let the user pick sites
 * in a modal FrmAddSendSite dialog. They edit the semicolon-delimited DISPSITENAME of the dt_Disp
 * row linked to each selected gv_UsingQprice row, then copy the result into that grid row's
 * QDR_RELATIONSITE. The enable handler stamps the flag and audit fields onto the selected rows of
 * whichever tab is active. All edits stay in local DataRows; nothing here sends them to the
 * server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
namespace TALTARIA
{
    public partial class FrmCenterDiscountTransFreight : BaseFrm
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called with disposing true; the base class
            // is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnOfferManage_Click(object sender, EventArgs e)
        {
            // The filter keys are the Tag values of the two memo editors, so each Tag must be set,
            // and the two Tags must differ or Dictionary.Add throws.
            Dictionary<string, string> strFilter = new Dictionary<string, string>();
            strFilter.Add(memo_Center.Tag.ToString(), memo_Center.Text.Trim());
            strFilter.Add(me_SiteText.Tag.ToString(), me_SiteText.Text.Trim());

            //跳转到 FrmCenterRecTransXFreight【应收协议价(中心)】

            FrmCenterRecTransXFreight frm = new FrmCenterRecTransXFreight(strFilter);

            #region 在主窗体内打开一个子Form

            //1.首先获取要调用的窗体的完整类型名

            string FormName1 = "TALTARIA.FrmCenterRecTransXFreight";// 命名空间 + 窗体名

            //2.判断该子窗体是否已经打开
            bool IsOpenForm = ContainMDIChild(FormName1);
            //2.1:如果 IsOpenForm==false，说明没有打开该窗体，否则已经打开该窗体
            if (!IsOpenForm)
            {
                //2.2:如果没有打开，则设置父窗体
                frm.MdiParent = this.MdiParent;
                //3.将窗体显示出来
                frm.Show();
            }
            else
            {
                // The new instance was built before the open check, so it is disposed when one
                // already exists. The existing form is only activated and never receives this
                // filter.
                frm.Dispose();
                // 窗体已经打开过，遍历所有父窗体下的(MdiChildren子窗体)然后激活
                Form[] MyChild = this.MdiParent.MdiChildren;
                // Matching here is exact and case-sensitive, unlike ContainMDIChild. Every
                // matching child is activated, so the last match ends up in front.
                foreach (Form ChildItem in MyChild)
                {
                    if (ChildItem.GetType().ToString() == FormName1)
                    {
                        //激活这个子窗体
                        ChildItem.Activate();

                    }
                }
            }
            #endregion
        }


        /// <summary>
        /// 判断指定类型名的MDI子窗体是否已经打开
        /// </summary>
        /// <param name="ChildTypeString">子窗体的类型名</param>
        /// <returns>已打开返回true，否则返回false</returns>
        internal bool ContainMDIChild(string ChildTypeString)
        {
            // Requires this form to have an MdiParent, otherwise MdiChildren cannot be read.
            Form RtnForm = null;
            foreach (Form ISchildForm in this.MdiParent.MdiChildren)
            {
                // Compares full type names case-insensitively and stops at the first match, so
                // duplicates do not change the result.
                if (ISchildForm.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    RtnForm = ISchildForm;
                    break;
                }
            }
            if (RtnForm != null) return true; else return false;
        }

        /// <summary>
        /// 增派
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // With an empty grid no dialog is shown and nothing changes.
            if (this.gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frmAdd = new FrmAddSendSite("disp");

                // Modal, so dtDisp is read only after the user closes the picker.
                frmAdd.ShowDialog();

                // A cancelled or empty pick leaves every row untouched; the dialog is still
                // disposed afterwards.
                if (frmAdd.dtDisp != null && frmAdd.dtDisp.Rows.Count > 0)
                {
                    // The picked names are wrapped in semicolons on both sides, for example A and
                    // B give ";A;B;", so a Contains(";X;") test matches whole names only.
                    string strDisp = ";";
                    foreach (DataRow dr in frmAdd.dtDisp.Rows)
                    {
                        strDisp += dr["DESTINATION_NAME"].ToString() + ";";
                    }
                    // 只对选中的行增派区域
                    int[] selected = this.gv_UsingQprice.GetSelectedRows();
                    // Only the highlighted rows are changed, not every row in the grid.
                    foreach (int i in selected)
                    {
                        DataRow drMast = this.gv_UsingQprice.GetDataRow(i);
                        // The linked detail row is the dt_Disp row whose QDR_ID equals the grid
                        // row's QDA_QDRID. Only the first match is used, and grid rows with no
                        // match are skipped.
                        DataRow[] drDet = dt_Disp.Select(" QDR_ID='" + drMast["QDA_QDRID"] + "'");
                        if (drDet != null && drDet.Length > 0)
                        {
                            DataRow dr = drDet[0];
                            //如果尚未包含转运始发地中任何一个配送中心
                            if (string.IsNullOrWhiteSpace(dr["DISPSITENAME"].ToString()) && dr.RowState != DataRowState.Added)
                            {
                                // An empty site string on a row that is not newly added is rebuilt
                                // from the server's list for this QDR_ID, queried with
                                // UPDATESTATUS 1, so sites already stored are kept rather than
                                // overwritten by the pick alone.
                                try
                                {
                                    //先查询该区域已经存在的网点(2013-02-01)
                                    Dictionary<string, string> dicSendCustWhere = new Dictionary<string, string>();
                                    dicSendCustWhere.Add("QDA_QDRID", dr["QDR_ID"].ToString());
                                    dicSendCustWhere.Add("UPDATESTATUS", "1");
                                    string strDataSendCust = JsonConvertHelper.DicToTableJson(dicSendCustWhere, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.T_FINANCE_DISAREA_SERVICE, MethodName.qryT_FINANCE_DISAREA, strDataSendCust);
                                    // A failed call aborts the whole loop. Rows handled earlier in
                                    // this click keep their changes; later rows are not touched.
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmAdd.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string strgetSite = string.Empty;
                                        DataTable dtSite = ds.Tables[0];
                                        foreach (DataRow drSite in dtSite.Rows)
                                        {
                                            // Server sites that were also picked are skipped here
                                            // because strDisp adds them at the end.
                                            if (strDisp.Contains(";" + drSite["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // strDisp is never empty at this point, so every kept
                                            // server site gets a leading semicolon.
                                            if (!string.IsNullOrWhiteSpace(strDisp))
                                            {
                                                strgetSite += ";";
                                            }
                                            strgetSite += drSite["QDA_SITE"].ToString();
                                        }
                                        // Example: the server returns A and C and the pick is
                                        // ";A;B;". A is skipped, strgetSite becomes ";C", and the
                                        // result is ";C;A;B;".
                                        dr["DISPSITENAME"] = strgetSite + strDisp;
                                    }
                                    else
                                    {
                                        // With no server rows the string is just the picked list.
                                        dr["DISPSITENAME"] = strDisp;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Any exception during the query is reported and handled the
                                    // same way as a failed call.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmAdd.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // Normalizes the existing string to end in exactly one semicolon:
                                // ";A;;" becomes ";A;", and an empty string on a newly added row
                                // becomes ";".
                                string siteOld = dr["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frmAdd.dtDisp.Rows)
                                {
                                    // The extra leading semicolon lets a first name stored without
                                    // one, as in "A;", still match as ";A;". Names already present
                                    // are not added twice.
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        // Example: ";A;" with picks A and B becomes ";A;B;".
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                dr["DISPSITENAME"] = siteOld;
                            }
                            // The grid row mirrors the detail row, so both hold the same site
                            // string after each edit.
                            drMast["QDR_RELATIONSITE"] = dr["DISPSITENAME"];
                            drMast["ISLOAD"] = 1;
                        }
                    }
                }
                frmAdd.Dispose();
            }
        }

        /// <summary>
        /// 减派
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            // Mirrors btn_AddPlus_Click, but it removes the picked names instead of adding them.
            if (this.gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frmAdd = new FrmAddSendSite("disp");

                frmAdd.ShowDialog();

                if (frmAdd.dtDisp != null && frmAdd.dtDisp.Rows.Count > 0)
                {
                    foreach (int i in this.gv_UsingQprice.GetSelectedRows())
                    {
                        DataRow drMast = this.gv_UsingQprice.GetDataRow(i);
                        DataRow[] drDet = dt_Disp.Select(" QDR_ID='" + drMast["QDA_QDRID"] + "'");
                        if (drDet != null && drDet.Length > 0)
                        {
                            DataRow dr = drDet[0];
                            //如果尚未包含转运始发地中任何一个配送中心
                            if (string.IsNullOrWhiteSpace(dr["DISPSITENAME"].ToString()) && dr.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    //先查询该区域已经存在的网点(2013-02-01)
                                    Dictionary<string, string> dicSendCustWhere = new Dictionary<string, string>();
                                    dicSendCustWhere.Add("QDA_QDRID", dr["QDR_ID"].ToString());
                                    dicSendCustWhere.Add("UPDATESTATUS", "1");
                                    string strDataSendCust = JsonConvertHelper.DicToTableJson(dicSendCustWhere, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.T_FINANCE_DISAREA_SERVICE, MethodName.qryT_FINANCE_DISAREA, strDataSendCust);
                                    // A failure stops the loop; rows processed before it keep
                                    // their removals.
                                    if (!Utility.IsTranOK(ds))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmAdd.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string strgetSite = string.Empty;
                                        DataTable dtSite = ds.Tables[0];
                                        int isin = 0;
                                        foreach (DataRow drSite in dtSite.Rows)
                                        {
                                            foreach (DataRow drdisp in frmAdd.dtDisp.Rows)
                                            {
                                                // Names are compared exactly, including case and
                                                // surrounding spaces.
                                                if (drSite["QDA_SITE"].ToString() == drdisp["DESTINATION_NAME"].ToString())
                                                {
                                                    isin = 1;
                                                    break;
                                                }
                                                // The inner loop ends with isin 1 only if a match
                                                // broke it, and with 0 otherwise. Because dtDisp has
                                                // at least one row, isin is reset for every server
                                                // site.
                                                isin = 0;
                                            }
                                            if (isin == 0)
                                            {
                                                strgetSite += ";" + drSite["QDA_SITE"].ToString();
                                            }
                                        }
                                        // Example: server sites A, B and C with B picked give
                                        // ";A;C;". If every server site is picked, the result is
                                        // ";".
                                        dr["DISPSITENAME"] = strgetSite + ";";
                                    }
                                    else
                                    {
                                        // With no server rows, there is nothing left once the
                                        // picks are removed.
                                        dr["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmAdd.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string str = string.Empty;
                                // Example: ";A;B;C;" is trimmed to "A;B;C" and split into A, B and
                                // C before the picked names are filtered out.
                                string[] strgetSite = dr["DISPSITENAME"].ToString().Trim().Trim(';').Split(';');
                                int isin = 0;
                                foreach (string el in strgetSite)
                                {
                                    foreach (DataRow drdisp in frmAdd.dtDisp.Rows)
                                    {
                                        // Same exact-match test as in the server branch; isin
                                        // again holds the result for the current element only.
                                        if (el == drdisp["DESTINATION_NAME"].ToString())
                                        {
                                            isin = 1;
                                            break;
                                        }
                                        isin = 0;
                                    }
                                    if (isin == 0)
                                    {
                                        str += ";" + el;
                                    }
                                }
                                // With B picked, "A;B;C" becomes ";A;C;", keeping the leading and
                                // trailing semicolon form used elsewhere.
                                dr["DISPSITENAME"] = str + ";";
                            }
                            drMast["QDR_RELATIONSITE"] = dr["DISPSITENAME"];
                            drMast["ISLOAD"] = 1;
                        }
                    }
                }
                // Disposed on every normal path; the early returns dispose it before leaving.
                frmAdd.Dispose();
            }
        }

        /// <summary>
        /// 启用\停用标识
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // Nothing is changed unless the user confirms with OK.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool blFlag = false;
                int[] selected = null;
                // Tab 0 edits gv_UsingQprice and any other tab edits gv_OverDueQprice; only
                // selected rows in that grid are changed.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selected = this.gv_UsingQprice.GetSelectedRows();
                    foreach (int i in selected)
                    {
                        DataRow drMast = this.gv_UsingQprice.GetDataRow(i);
                        // LoadDetail is called only for rows whose QDR_RELATIONSITE is still
                        // empty; rows that already hold a value are not queried again.
                        if (string.IsNullOrWhiteSpace(drMast["QDR_RELATIONSITE"].ToString())) //已经存在的情况下去库里查询，减少服务器数据流量(20130318)
                        {
                            //重新连接服务器加载报价区域，区域满足的情况：1，转运始发地包含了关联网点，或者转运始发地和关联网点全部包含了配载网点
                            //2，关联网点和报价始发地完全一致，
                            LoadDetail(drMast);
                        }
                        // The flag is "1" only when the combo text is exactly "启用"; any other
                        // text, including empty, gives "0".
                        drMast["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        // The checkbox is set to the same value on each pass, so it ends up
                        // showing the chosen flag.
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        // The audit fields take the current user's site and employee data, plus
                        // local time as "yyyy-MM-dd HH:mm:ss".
                        drMast["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        drMast["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drMast["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        drMast["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        drMast["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    selected = this.gv_OverDueQprice.GetSelectedRows();
                    foreach (int i in selected)
                    {
                        DataRow drMast = this.gv_OverDueQprice.GetDataRow(i);
                        if (string.IsNullOrWhiteSpace(drMast["QDR_RELATIONSITE"].ToString())) //已经存在的情况下去库里查询，减少服务器数据流量(20130318)
                        {
                            //重新连接服务器加载报价区域，区域满足的情况：1，转运始发地包含了关联网点，或者转运始发地和关联网点全部包含了配载网点
                            //2，关联网点和报价始发地完全一致，
                            LoadDetail(drMast);
                        }
                        // Same stamping as the first tab, applied to the other grid's selected
                        // rows.
                        drMast["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        drMast["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        drMast["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        drMast["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        drMast["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        drMast["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // Success is reported only when at least one row was selected. The rows are only
                // edited locally; no server call is made here.
                blFlag = selected.Length > 0;
                if (blFlag)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    //更新为修改状态
                    ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.编辑.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        
    }
}
