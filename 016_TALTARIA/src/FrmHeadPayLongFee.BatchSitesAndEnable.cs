/*
 * Runs three batch actions on this form's quotation grids and disposes the form. The add-site and
 * remove-site buttons both open a site picker and then walk every row of the in-use grid. For each
 * row they find the matching dt_Disp row by QDR_ID and rewrite its semicolon-delimited
 * DISPSITENAME. If that row has no sites yet and was not newly added, they first read its stored
 * sites from the server. The result is copied into the grid row's QDR_RELATIONSITE, and the row
 * gets ISLOAD = 1. The enable button sets QE_STARTUP and update audit fields on the selected rows
 * of the active tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmHeadPayLongFee : BaseFrm
    {
        /// <summary>
        /// 添加发运地按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // Nothing happens on an empty grid: the picker is not even opened.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // ShowDialog is modal, so dtDisp is read only after the picker closes. The closing
                // button is not checked; only an empty or null dtDisp skips the update.
                FrmAddSendSite frm = new FrmAddSendSite("disp");
                frm.ShowDialog();

                //340101-发运地
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    // The list starts and ends with ';' so each name can be matched as ";name;".
                    // For example, picking A and B gives ";A;B;".
                    string site = ";";
                    foreach (DataRow dr in frm.dtDisp.Rows)
                    {
                        site += dr["DESTINATION_NAME"].ToString() + ";";
                    }

                    // Every data row of the in-use grid is updated, not just the selected ones.
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        //233720-发运地项目利润表头
                        DataRow drsite = gv_UsingQprice.GetDataRow(i);

                        // The filter is built from the grid row's QDA_QDRID. Only the first match
                        // is used, and rows with no match are skipped.
                        DataRow[] dri = dt_Disp.Select(" QDR_ID='" + drsite["QDA_QDRID"] + "'");
                        if (dri != null && dri.Length > 0)
                        {
                            // A blank DISPSITENAME on a row that is not Added means the stored
                            // sites have not been loaded yet, so they are fetched and merged.
                            // Otherwise the current list is extended in place.
                            DataRow drtemp = dri[0];

                            //修改的话，加载出来修改
                            if (string.IsNullOrWhiteSpace(drtemp["DISPSITENAME"].ToString())
                                && drtemp.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> ht = new Dictionary<string, string>();

                                    // The query is keyed by the dt_Disp row's QDR_ID with
                                    // UPDATESTATUS "1", serialized as a one-row
                                    // T_FINANCE_DISAREA_QRY table.
                                    ht.Add("QDA_QDRID", drtemp["QDR_ID"].ToString());
                                    ht.Add("UPDATESTATUS", "1");

                                    string paramJson = JsonConvertHelper.DicToTableJson(ht, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsret = HttpHelper.TransData(ServerName.XtraK9, MethodName.qryT_FINANCE_DISAREA, paramJson);
                                    // A failed call, like an exception in the catch below, stops
                                    // the whole loop. Rows already processed keep their new
                                    // values, and later rows are left untouched.
                                    if (!Utility.IsTranOK(dsret))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }

                                    //如果数据库有关联的发运地点
                                    if (Utility.IsTranOK(dsret) && Utility.GetRowCount(dsret) > 0)
                                    {
                                        string relationsite = string.Empty;
                                        DataTable dtret = dsret.Tables[0];
                                        foreach (DataRow drq in dtret.Rows)
                                        {
                                            // A stored site that is also among the picked names is
                                            // skipped here, because it already appears in site.
                                            if (site.Contains(";" + drq["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // site always begins with ';', so this test always
                                            // passes and every kept stored site gets its own
                                            // leading ';'.
                                            if (!string.IsNullOrWhiteSpace(site))
                                            {
                                                relationsite += ";";
                                            }
                                            relationsite += drq["QDA_SITE"].ToString();
                                        }
                                        // Stored sites come first, then the picked ones. For
                                        // example, stored X and A plus picked A and B give ";X" +
                                        // ";A;B;" = ";X;A;B;".
                                        drtemp["DISPSITENAME"] = relationsite + site;
                                    }
                                    else
                                    {
                                        // With no stored sites, the picked list alone becomes the
                                        // value, e.g. ";A;B;".
                                        drtemp["DISPSITENAME"] = site;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // Any trailing ';' is trimmed and exactly one is added back. For
                                // example, "X;A" and "X;A;;" both become "X;A;". An empty value
                                // becomes ";".
                                string siteOld = drtemp["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frm.dtDisp.Rows)
                                {
                                    // A ';' is added in front for the check only, so the first
                                    // name can also match as ";name;". For example, with "X;A;",
                                    // picking A and B appends just "B;", giving "X;A;B;".
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                drtemp["DISPSITENAME"] = siteOld;
                            }

                            // The grid row mirrors the edited list, and ISLOAD = 1 marks it as
                            // already loaded.
                            drsite["QDR_RELATIONSITE"] = drtemp["DISPSITENAME"];

                            drsite["ISLOAD"] = 1;
                        }
                    }
                }
                // The picker is disposed on every path that reaches this point, as well as before
                // each early return above.
                frm.Dispose();
            }
        }

        /// <summary>
        /// 删减按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            // Same guard and picker as the add button, but the picked names are removed instead of
            // added.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frm= new FrmAddSendSite("disp");
                frm.ShowDialog();

                //340101-发运地
                if (frm.dtDisp != null && frm.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        //233720-发运地项目利润表头
                        DataRow drsite = gv_UsingQprice.GetDataRow(i);

                        // The matching dt_Disp row is found the same way as for adding. Rows with
                        // no match are skipped.
                        DataRow[] dri = dt_Disp.Select(" QDR_ID='" + drsite["QDA_QDRID"] + "'");
                        if (dri != null && dri.Length > 0)
                        {
                            DataRow drtemp = dri[0];

                            //修改的话，加载出来修改
                            if (string.IsNullOrWhiteSpace(drtemp["DISPSITENAME"].ToString())
                                && drtemp.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    Dictionary<string, string> ht = new Dictionary<string, string>();

                                    ht.Add("QDA_QDRID", drtemp["QDR_ID"].ToString());
                                    ht.Add("UPDATESTATUS", "1");

                                    string paramJson = JsonConvertHelper.DicToTableJson(ht, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsret = HttpHelper.TransData(ServerName.XtraK9, MethodName.qryT_FINANCE_DISAREA, paramJson);
                                    // As with adding, a failed call or an exception ends the loop,
                                    // and rows already processed keep their changes.
                                    if (!Utility.IsTranOK(dsret))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frm.Dispose();
                                        return;
                                    }

                                    //如果数据库有关联的发运地点
                                    if (Utility.IsTranOK(dsret) && Utility.GetRowCount(dsret) > 0)
                                    {
                                        string relationsite = string.Empty;
                                        DataTable dtret = dsret.Tables[0];

                                        // temp ends up 1 only if the inner loop breaks on a match.
                                        // Each non-matching name resets it to 0, so it never
                                        // carries over from the previous stored site.
                                        int temp = 0;
                                        foreach (DataRow drq in dtret.Rows)
                                        {
                                            foreach (DataRow dr in frm.dtDisp.Rows)
                                            {
                                                if (drq["QDA_SITE"].ToString() == dr["DESTINATION_NAME"].ToString())
                                                {
                                                    temp = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    temp = 0;
                                                }
                                            }

                                            if (temp == 0)
                                            {
                                                // Stored sites not among the picked names are kept,
                                                // each with a leading ';'.
                                                relationsite += ";" + drq["QDA_SITE"].ToString();
                                            }
                                        }
                                        // For example, stored X, A and B with A picked give
                                        // ";X;B;". If every stored site is picked, the value
                                        // becomes just ";".
                                        drtemp["DISPSITENAME"] = relationsite + ";";
                                    }
                                    //没有的话也保存
                                    else
                                    {
                                        // With no stored sites, the list is set to empty rather
                                        // than left unchanged.
                                        drtemp["DISPSITENAME"] = string.Empty;
                                    }
                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frm.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string relationsite = string.Empty;
                                // Surrounding spaces and ';' are stripped before splitting. For
                                // example, " ;X;A;B; " becomes "X;A;B", which splits into X, A and
                                // B.
                                string dispsitename = drtemp["DISPSITENAME"].ToString().Trim().Trim(';');
                                string[] dispsitenames = dispsitename.Split(';');

                                int temp = 0;
                                foreach (string dns in dispsitenames)
                                {
                                    foreach (DataRow dr in frm.dtDisp.Rows)
                                    {
                                        if (dns == dr["DESTINATION_NAME"].ToString())
                                        {
                                            temp = 1;
                                            break;
                                        }
                                        else
                                        {
                                            temp = 0;
                                        }
                                    }

                                    // Names are compared exactly and case-sensitively, so a picked
                                    // name removes only an identical entry.
                                    if (temp == 0)
                                    {
                                        relationsite += ";" + dns;
                                    }
                                }
                                // For example, "X;A;B;" with A picked becomes ";X;B;".
                                drtemp["DISPSITENAME"] = relationsite + ";";
                            }

                            drsite["QDR_RELATIONSITE"] = drtemp["DISPSITENAME"];

                            drsite["ISLOAD"] = 1;
                        }
                    }
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// 批量修改启用状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms with OK.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗",
                         ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk)
                        == DialogResult.OK)
            {
                bool f = false;
                int[] indexs = null;

                //使用中
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Tab index 0 means the in-use grid; any other tab uses the overdue grid. Only
                    // the selected rows are changed.
                    indexs = gv_UsingQprice.GetSelectedRows();

                    foreach (int dr in indexs)
                    {
                        DataRow drselect = gv_UsingQprice.GetDataRow(dr);

                        //没有加载出来才加载明细
                        if (string.IsNullOrWhiteSpace(drselect["QDR_RELATIONSITE"].ToString()))
                        {
                            // LoadDetail runs before the flag is set, and only for rows whose
                            // QDR_RELATIONSITE is still blank.
                            LoadDetail(drselect);
                        }

                        //修改报价启用修改
                        drselect["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";

                        //启用状态
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";

                        //本策略生成SITECODE和人员信息
                        drselect["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        drselect["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The time is local and stored as text in the form "2000-01-31 13:05:09",
                        // next to the current user's site and employee fields.
                        drselect["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        drselect["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        drselect["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                //超期未归还
                else
                {
                    // The overdue grid is handled exactly like the in-use grid.
                    indexs = gv_OverDueQprice.GetSelectedRows();

                    foreach (int dr in indexs)
                    {
                        DataRow drselect = gv_OverDueQprice.GetDataRow(dr);

                        //没有加载出来才加载明细
                        if (string.IsNullOrWhiteSpace(drselect["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(drselect);
                        }

                        // QE_STARTUP is "1" only when the combo text is exactly "启用"; any other
                        // text gives "0". The checkbox is set to the same value on each pass.
                        drselect["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";

                        //启用状态
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";

                        //本策略生成SITECODE和人员信息
                        drselect["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        drselect["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drselect["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        drselect["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        drselect["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }

                // Success depends only on whether any rows were selected. With none selected, no
                // message appears and the menu state does not change.
                f = indexs.Length > 0;

                if (f)
                {
                    // The message is followed by marking the MDI parent's menu as changed for this
                    // form and locking the user-site editor.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips,
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    ((BaseFrm)(this.MdiParent)).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Change.ToString());

                    this.ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose, not during finalization. The
            // base form is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
