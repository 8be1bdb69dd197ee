/*
 * Edits, in memory only, the destination-outlet lists and enabled flags of trunk-line fee quotes;
 * none of these handlers saves anything. The add and remove handlers walk every row of
 * gv_UsingQprice and find the matching outlet row in dt_Disp by QDR_ID. They then rewrite that
 * row's semicolon-delimited DISPSITENAME. When that list is blank on a row not newly added to
 * dt_Disp, they first fetch the quote's outlets from the server and merge with or filter against
 * those. The result is copied to the quote's QDR_RELATIONSITE, and ISLOAD is set to 1. The startup
 * handler rewrites the enabled flag and editor stamp on the selected rows of whichever tab is
 * showing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmTrunkLineFee : BaseFrm
    {
        /// <summary>
        /// 事件名称：点击事件
        /// </summary>
        private void btn_AddPlus_Click(object sender, EventArgs e)
        {
            // Only the active-quote grid is used here, and every row the view currently holds is
            // processed, not only the selected ones; with no rows the picker is never opened.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                //弹出包含的发送网点框
                FrmAddSendSite frmSendSite = new FrmAddSendSite("disp");
                // The picker is modal, so dtDisp is read only after it closes; a null or empty
                // table means nothing was picked and no quote changes.
                frmSendSite.ShowDialog();
                if (frmSendSite.dtDisp != null && frmSendSite.dtDisp.Rows.Count > 0)
                {
                    //获取自定义网点
                    string userSite = ";";
                    // Builds a list that both starts and ends with ';', e.g. picks A and B give
                    // ";A;B;", so it can be appended directly to a list whose trailing ';' was
                    // trimmed.
                    foreach (DataRow row in frmSendSite.dtDisp.Rows)
                    {
                        userSite = userSite + row["DESTINATION_NAME"].ToString() + ";";
                    }
                    //添加网点
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        //Q单
                        DataRow quoRow = gv_UsingQprice.GetDataRow(i);

                        //获取网点配置
                        DataRow[] qdr = dt_Disp.Select(" QDR_ID='" + quoRow["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        // Single quotes in the id are doubled so the Select filter stays a valid
                        // literal; a quote with no outlet row in dt_Disp is skipped and keeps its
                        // current QDR_RELATIONSITE.
                        if (qdr != null && qdr.Length > 0)
                        {
                            // Only the first match is used; any further rows with the same QDR_ID
                            // are left untouched.
                            DataRow row = qdr[0];
                            // A blank list on a row not newly added is treated as not yet fetched,
                            // so the server is queried before merging; a newly added row with a
                            // blank list takes the else branch and simply receives the picked
                            // list.
                            if (string.IsNullOrWhiteSpace(row["DISPSITENAME"].ToString()) && row.RowState != DataRowState.Added)
                            {
                                //查询网点                                
                                try
                                {
                                    #region 调用平台--查询Q单的发送区域

                                    Dictionary<string, string> qv = new Dictionary<string, string>();
                                    qv.Add("QDA_QDRID", row["QDR_ID"].ToString());
                                    qv.Add("UPDATESTATUS", "1");
                                    string josnInfo = JsonConvertHelper.DicToTableJson(qv, "T_FINANCE_DISAREA_QRY");
                                    // Any exception from building or sending the request is caught
                                    // below.
                                    DataSet ds = HttpHelper.TransData(ServerName.Q9User, MethodName.qryT_FINANCE_DISAREA, josnInfo);
                                    if (!ds.IsTranOK())
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmSendSite.Dispose();
                                        return;
                                    }

                                    //处理结果
                                    if (ds.IsTranOK() && ds.GetRowCount() > 0)
                                    {
                                        string tempsite = string.Empty;
                                        DataTable dtdis = ds.Tables[0];
                                        foreach (DataRow destRow in dtdis.Rows)
                                        {
                                            if (userSite.Contains(";" + destRow["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // userSite always starts with ';' here, so every
                                            // fetched site gets a leading separator: fetched X and
                                            // Y give ";X;Y", and with picks ";A;" the stored list
                                            // becomes ";X;Y;A;".
                                            if (!string.IsNullOrWhiteSpace(userSite))
                                            {
                                                tempsite = tempsite + ";";
                                            }
                                            tempsite = tempsite + destRow["QDA_SITE"].ToString();
                                        }

                                        //结果                                
                                        row["DISPSITENAME"] = tempsite + userSite;
                                    }
                                    else
                                    {
                                        // When no rows come back, the list becomes just the
                                        // picked outlets.
                                        row["DISPSITENAME"] = userSite;
                                    }
                                    #endregion

                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // Returning abandons the remaining quotes, while rows already
                                    // processed in this loop keep their new lists.
                                    frmSendSite.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // The trailing separator is trimmed before appending so the join
                                // has one ';': ";X;" plus ";A;" gives ";X;A;". A picked outlet
                                // already on the list is not appended again.
                                string siteOld = row["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frmSendSite.dtDisp.Rows)
                                {
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                row["DISPSITENAME"] = siteOld;
                            }
                            // The quote row mirrors the outlet list, and ISLOAD is set to 1 on
                            // every quote whose outlet row was found.
                            quoRow["QDR_RELATIONSITE"] = row["DISPSITENAME"];
                            quoRow["ISLOAD"] = 1;
                        }
                    }
                }
                frmSendSite.Dispose();
            }

        }

        /// <summary>
        /// 事件名称：点击事件
        /// </summary>
        private void btn_DelLess_Click(object sender, EventArgs e)
        {
            //gv_UsingQprice 启用的正式报价 gv_OverDueQprice 超期的Q报价

            if (gv_UsingQprice.DataRowCount > 0)
            {
                //弹出网点框
                FrmAddSendSite frmSendSite = new FrmAddSendSite("disp");
                frmSendSite.ShowDialog();
                // Same picker contract as the add handler: nothing picked means no quote changes.
                if (frmSendSite.dtDisp != null && frmSendSite.dtDisp.Rows.Count > 0)
                {
                    //减少网点
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        //Q单
                        DataRow quoRow = gv_UsingQprice.GetDataRow(i);

                        //获取网点配置
                        DataRow[] qdr = dt_Disp.Select(" QDR_ID='" + quoRow["QDA_QDRID"].ToString().Replace("'", "''") + "'");
                        if (qdr != null && qdr.Length > 0)
                        {
                            DataRow row = qdr[0];
                            // Same fetch rule as the add handler, but here the fetched list is
                            // filtered against the picks instead of merged.
                            if (string.IsNullOrWhiteSpace(row["DISPSITENAME"].ToString()) && row.RowState != DataRowState.Added)
                            {
                                //查询网点                                
                                try
                                {
                                    #region 调用平台--查询Q单的发送区域

                                    Dictionary<string, string> qv = new Dictionary<string, string>();
                                    qv.Add("QDA_QDRID", row["QDR_ID"].ToString());
                                    qv.Add("UPDATESTATUS", "1");
                                    string josnInfo = JsonConvertHelper.DicToTableJson(qv, "T_FINANCE_DISAREA_QRY");
                                    DataSet ds = HttpHelper.TransData(ServerName.Q9User, MethodName.qryT_FINANCE_DISAREA, josnInfo);
                                    if (!ds.IsTranOK())
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmSendSite.Dispose();
                                        return;
                                    }

                                    //处理结果
                                    if (ds.IsTranOK() && ds.GetRowCount() > 0)
                                    {
                                        string tempsite = string.Empty;
                                        DataTable dtdis = ds.Tables[0];
                                        // flag ends as 1 only if the inner loop broke on an exact,
                                        // case-sensitive name match; each mismatch resets it to 0,
                                        // so no earlier site's result carries over.
                                        int flag = 0;
                                        foreach (DataRow destRow in dtdis.Rows)
                                        {
                                            //内存中的进行判断
                                            foreach (DataRow disp in frmSendSite.dtDisp.Rows)
                                            {
                                                if (destRow["QDA_SITE"].ToString() == disp["DESTINATION_NAME"].ToString())
                                                {
                                                    flag = 1;
                                                    break;
                                                }
                                                flag = 0;
                                            }
                                            if (flag == 0)
                                            {
                                                // Kept sites are each prefixed with ';', and a
                                                // closing ';' is added below: fetched X, Y and Z
                                                // with Y picked give ";X;Z;", and if every fetched
                                                // site is picked the list becomes ";".
                                                tempsite = tempsite + ";" + destRow["QDA_SITE"].ToString();
                                            }
                                        }

                                        //结果
                                        row["DISPSITENAME"] = tempsite + ";";
                                    }
                                    else
                                    {
                                        // With nothing fetched the list stays empty, so this row
                                        // is queried again on the next add or remove.
                                        row["DISPSITENAME"] = string.Empty;
                                    }
                                    #endregion

                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmSendSite.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                string tempsite = string.Empty;
                                // Whitespace and outer separators are stripped before splitting so
                                // no empty first or last entry appears: ";A;B;C;" with B picked
                                // gives ";A;C;".
                                string dest = row["DISPSITENAME"].ToString().Trim().Trim(';');
                                string[] desturl = dest.Split(';');
                                int flag = 0;
                                foreach (string destsite in desturl)
                                {
                                    foreach (DataRow disp in frmSendSite.dtDisp.Rows)
                                    {
                                        if (destsite == disp["DESTINATION_NAME"].ToString())
                                        {
                                            flag = 1;
                                            break;
                                        }
                                        flag = 0;
                                    }
                                    if (flag == 0)
                                    {
                                        tempsite = tempsite + ";" + destsite;
                                    }
                                }
                                row["DISPSITENAME"] = tempsite + ";";
                            }

                            //显示值
                            quoRow["QDR_RELATIONSITE"] = row["DISPSITENAME"];
                            quoRow["ISLOAD"] = 1;
                        }
                    }
                }
                frmSendSite.Dispose();
            }

        }

        /// <summary>
        /// 事件名称：点击事件
        /// </summary>
        private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
        {
            // The whole batch runs only after OK; it changes the grid rows and sends nothing to
            // the server.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                //传到平台的标识，用来返回
                bool isFinised = false;
                // 返回行索引
                int[] ssNangIndex = null;
                // Tab page 0 shows the active quotes in gv_UsingQprice, and any other page uses
                // gv_OverDueQprice; only the rows selected in that grid are changed.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    ssNangIndex = gv_UsingQprice.GetSelectedRows();
                    foreach (int rowHasssNang in ssNangIndex)
                    {
                        DataRow rowList = gv_UsingQprice.GetDataRow(rowHasssNang);
                        //增加报价的发送网点
                        if (string.IsNullOrWhiteSpace(rowList["QDR_RELATIONSITE"].ToString()))
                        {
                            // For a quote whose QDR_RELATIONSITE is blank, LoadDetail runs before
                            // its flag and stamp are written.
                            LoadDetail(rowList);
                        }
                        //更新数据
                        rowList["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        // The flag is "1" only when the combo text is exactly 启用, and "0" for
                        // anything else; the check editor is set on every pass, so it ends
                        // matching the value written to the last row.
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        //修改人信息
                        rowList["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        rowList["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The edit time is stored as text in yyyy-MM-dd HH:mm:ss and read from the
                        // local clock per row, so rows in one batch can differ by a second.
                        rowList["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        rowList["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        rowList["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    // Same per-row update as the active tab, applied to the overdue grid's
                    // selection.
                    ssNangIndex = gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowHasssNang in ssNangIndex)
                    {
                        DataRow rowList = gv_OverDueQprice.GetDataRow(rowHasssNang);
                        //增加报价的发送网点
                        if (string.IsNullOrWhiteSpace(rowList["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(rowList);
                        }
                        //更新数据
                        rowList["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        //修改人信息
                        rowList["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        rowList["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        rowList["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        rowList["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        rowList["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                isFinised = ssNangIndex.Length > 0;
                if (isFinised)
                {
                    //修改成功提示消息
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Normal.ToString());
                    // After any confirmed batch, even one with no selected rows, the success
                    // message shows, the menu state is reset to Normal through the MDI parent, and
                    // ube_QE_USERSITENAME is disabled.
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer, before
            // the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
