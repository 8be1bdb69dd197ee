/*
 * Lets the user open or focus a quote-management window, add or remove dispatch sites in the
 * relation list of the selected quote rows, and set the enable flag on many quotes at once. Site
 * lists are semicolon-delimited strings kept in DISPSITENAME of the dt_Disp row whose QDR_ID
 * matches a grid row's QDA_QDRID. After each add or remove, the list is copied into that grid
 * row's QDR_RELATIONSITE, and ISLOAD is set to 1. When a dt_Disp row has no list yet and is not
 * newly added, the current sites are first fetched from the server and merged with the dialog's
 * choice.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using System.Linq;
namespace TALTARIA
{
    public partial class FrmHeadRecSendAddendFreight : BaseFrm
    {
        /// <summary>
        /// 报价管理界面
        /// </summary>
        private void btnOfferManage_Click(object sender, System.EventArgs e)
        {
            // Keys come from the two editors' Tag values, so both Tags must be non-null and
            // different; Dictionary.Add throws on a duplicate key. Values are the trimmed editor
            // texts.
            Dictionary<string, string> DictParam = new Dictionary<string, string>(); //传入参数
            DictParam.Add(memo_Center.Tag.ToString(), memo_Center.Text.Trim()); //服务车网点代码
            DictParam.Add(me_SiteText.Tag.ToString(), me_SiteText.Text.Trim());//服务车网点名称

            // The window is built before the existence check, so when one is already open this new
            // instance is only disposed.
            FrmCenterRecTransXFreight Frm = new FrmCenterRecTransXFreight(DictParam);

            string name = "TALTARIA.FrmCenterRecTransXFreight";
            // ContainMDIChild compares full type names case-insensitively, but the activation loop
            // below needs an exact match.
            if (ContainMDIChild(name) == false)
            {
                Frm.MdiParent = this.MdiParent;
                Frm.Show();
            }
            else
            {
                Frm.Dispose();
                Form[] frmArr = this.MdiParent.MdiChildren;
                foreach (Form frm in frmArr)
                {
                    // Every open child of this type is activated in turn, so the last one found
                    // ends up active.
                    if (frm.GetType().ToString() == name)
                    {
                        frm.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// 判断MDI窗体中子窗体是否已经存在
        /// </summary>
        /// <param name="ChildTypeString">子窗体名称字符串</param>
        internal bool ContainMDIChild(string ChildTypeString)
        {
            // Needs a non-null MdiParent. Returns true at the first child whose
            // namespace-qualified type name matches, ignoring case, and false when there are no
            // MDI children.
            Form FrmTemp = null;
            //先查找是否已添加过本窗体
            foreach (Form frm in this.MdiParent.MdiChildren)
            {
                if (frm.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    FrmTemp = frm;
                    break;
                }
            }

            if (FrmTemp != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 列表增加按钮
        /// </summary>
        private void btn_AddPlus_Click(object sender, System.EventArgs e)
        {
            // With an empty grid nothing happens. With rows but no selection, the dialog still
            // opens but the loop below changes nothing.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // The dialog is modal, so dtDisp is read only after it closes. A null or empty
                // table leaves every row unchanged.
                FrmAddSendSite frmADD = new FrmAddSendSite("disp");
                frmADD.ShowDialog();

                if (frmADD.dtDisp != null && frmADD.dtDisp.Rows.Count > 0)
                {
                    // The chosen names are packed with a leading ";" and a ";" after each name, so
                    // choosing A and B gives ";A;B;". That lets a site be matched as ";name;"
                    // without partial-name hits.
                    string publicDobatch = ";";
                    foreach (DataRow row in frmADD.dtDisp.Rows)
                    {
                        publicDobatch += row["DESTINATION_NAME"].ToString() + ";";
                    }
                    //待选择添加网点数组
                    int[] Rowhandles = gv_UsingQprice.GetSelectedRows();
                    // Only the first dt_Disp row with the matching QDR_ID is used. Selected rows
                    // without a match are skipped.
                    foreach (int item in Rowhandles)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(item);

                        DataRow[] drArray = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"] + "'");
                        if (drArray != null && drArray.Length > 0)
                        {
                            DataRow distrow = drArray[0];

                            // The server is asked only when the row has no list yet and was not
                            // added locally. An Added row with a blank list goes to the else
                            // branch and starts from an empty list.
                            if (string.IsNullOrWhiteSpace(distrow["DISPSITENAME"].ToString()) && distrow.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    //查询是否存在网点
                                    Dictionary<string, string> dicParam = new Dictionary<string, string>()
                                    {
                                        {"QDA_QDRID", distrow["QDR_ID"] .ToString() },
                                        {"UPDATESTATUS", "1" },
                                    };
                                    // The filter is the row's QDR_ID plus UPDATESTATUS "1",
                                    // serialized as the T_FINANCE_DISAREA_QRY table and sent to
                                    // the qryT_FINANCE_DISAREA method.
                                    string txtWhere = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsReceipt = HttpHelper.TransData(ServerName.K9FREIGHT, MethodName.qryT_FINANCE_DISAREA, txtWhere);
                                    // Returning here leaves rows already handled earlier in this
                                    // loop changed, while later selected rows stay untouched.
                                    if (!Utility.IsTranOK(dsReceipt))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmADD.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsReceipt) && Utility.GetRowCount(dsReceipt) > 0)
                                    {
                                        string publicDBRelation = string.Empty;
                                        DataTable dt = dsReceipt.Tables[0];
                                        foreach (DataRow dr in dt.Rows)
                                        {
                                            // Server sites the user just chose are skipped here
                                            // because they already appear in publicDobatch.
                                            if (publicDobatch.Contains(";" + dr["QDA_SITE"].ToString() + ";"))
                                            {
                                                continue;
                                            }
                                            // publicDobatch always starts with ";", so this is
                                            // always true and each kept site gets a leading ";".
                                            // Example: server X and A with batch ";A;B;" gives
                                            // ";X", and the final list is ";X;A;B;".
                                            if (!string.IsNullOrWhiteSpace(publicDobatch))
                                            {
                                                publicDBRelation += ";";
                                            }
                                            publicDBRelation += dr["QDA_SITE"].ToString();
                                        }
                                        distrow["DISPSITENAME"] = publicDBRelation + publicDobatch;
                                    }
                                    else
                                    {
                                        // No stored sites on the server means the list is just the
                                        // chosen batch, for example ";A;B;".
                                        distrow["DISPSITENAME"] = publicDobatch;
                                    }

                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmADD.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                // Trailing separators are collapsed to exactly one: "X;A;;"
                                // becomes "X;A;", and an empty list becomes ";".
                                string siteOld = distrow["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                                foreach (DataRow drS in frmADD.dtDisp.Rows)
                                {
                                    // A ";" is prefixed only for this test, so the first entry
                                    // still matches when the stored list has no leading separator.
                                    // Example: "X;A;" plus chosen A and B gives "X;A;B;".
                                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                                    {
                                        siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                                    }
                                }
                                distrow["DISPSITENAME"] = siteOld;
                            }

                            // The grid row receives the same string, so both tables show the
                            // merged list.
                            row["QDR_RELATIONSITE"] = distrow["DISPSITENAME"];
                            row["ISLOAD"] = 1;
                        }
                    }
                }
                // Reached on every path except the server-error returns, which dispose the dialog
                // themselves.
                frmADD.Dispose();
            }
        }

        /// <summary>
        /// 列表减少按钮
        /// </summary>
        private void btn_DelLess_Click(object sender, System.EventArgs e)
        {
            // Mirrors the add handler: same dialog, same row matching and the same server lookup
            // condition, but the chosen sites are removed.
            if (gv_UsingQprice.DataRowCount > 0)
            {
                FrmAddSendSite frmADD = new FrmAddSendSite("disp");
                frmADD.ShowDialog();

                if (frmADD.dtDisp != null && frmADD.dtDisp.Rows.Count > 0)
                {
                    foreach (int i in gv_UsingQprice.GetSelectedRows())
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(i);

                        DataRow[] drArray = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"] + "'");
                        if (drArray != null && drArray.Length > 0)
                        {
                            DataRow distrow = drArray[0];

                            if (string.IsNullOrWhiteSpace(distrow["DISPSITENAME"].ToString()) && distrow.RowState != DataRowState.Added)
                            {
                                try
                                {
                                    //查询新增网点对应的关联网点
                                    Dictionary<string, string> dicParam = new Dictionary<string, string>()
                                    {
                                        {"QDA_QDRID", distrow["QDR_ID"] .ToString() },
                                        {"UPDATESTATUS", "1" },
                                    };
                                    string txtWhere = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_DISAREA_QRY");
                                    DataSet dsReceipt = HttpHelper.TransData(ServerName.K9FREIGHT, MethodName.qryT_FINANCE_DISAREA, txtWhere);
                                    if (!Utility.IsTranOK(dsReceipt))
                                    {
                                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        frmADD.Dispose();
                                        return;
                                    }
                                    if (Utility.IsTranOK(dsReceipt) && Utility.GetRowCount(dsReceipt) > 0)
                                    {
                                        string publicDBRelation = string.Empty;
                                        DataTable dt = dsReceipt.Tables[0];
                                        // For each server site this ends as 1 when it equals any
                                        // chosen name and 0 otherwise, because a mismatch resets
                                        // it and a match breaks out.
                                        Int64 IsExists = 0;
                                        foreach (DataRow dr in dt.Rows)
                                        {
                                            foreach (DataRow dr1 in frmADD.dtDisp.Rows)
                                            {
                                                if (dr["QDA_SITE"].ToString() == dr1["DESTINATION_NAME"].ToString())
                                                {
                                                    IsExists = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    IsExists = 0;
                                                }
                                            }

                                            if (IsExists == 0)
                                            {
                                                // Example: server sites X, A and B with A chosen to
                                                // remove gives ";X;B".
                                                publicDBRelation += ";" + dr["QDA_SITE"].ToString();
                                            }
                                        }
                                        // A single ";" closes the list, so ";X;B" becomes ";X;B;".
                                        // If every server site was removed, the result is ";".
                                        distrow["DISPSITENAME"] = publicDBRelation + ";";
                                    }
                                    else
                                    {
                                        // With no stored sites on the server there is nothing to
                                        // remove from, so the list is cleared.
                                        distrow["DISPSITENAME"] = string.Empty;
                                    }

                                }
                                catch (Exception)
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    frmADD.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                //先解析，再过滤
                                string publicDBRelation = string.Empty;

                                // Outer spaces and semicolons are stripped before splitting, so
                                // ";X;A;B;" yields X, A and B without empty entries at the ends.
                                string relation = distrow["DISPSITENAME"].ToString().Trim().Trim(';');
                                string[] sites = relation.Split(';');
                                int IsExist = 0;
                                foreach (string site in sites)
                                {
                                    foreach (DataRow dr in frmADD.dtDisp.Rows)
                                    {
                                        if (site == dr["DESTINATION_NAME"].ToString())
                                        {
                                            IsExist = 1;
                                            break;
                                        }
                                        else
                                        {
                                            IsExist = 0;
                                        }
                                    }

                                    if (IsExist == 0)
                                    {
                                        publicDBRelation += ";" + site;
                                    }


                                }

                                // Example: removing A from ";X;A;B;" rebuilds the list as ";X;B;".
                                distrow["DISPSITENAME"] = publicDBRelation + ";";
                            }

                            row["QDR_RELATIONSITE"] = distrow["DISPSITENAME"];
                            row["ISLOAD"] = 1;
                        }
                    }
                }
                frmADD.Dispose();
            }

        }

        /// <summary>
        /// After confirmation, writes the combo's enable choice into every selected row of the grid
        /// on the current tab and stamps the rows with the current user's site, name and time.
        /// Apart from whatever LoadDetail does, only in-memory rows are edited here.
        /// </summary>
        private void sbt_QE_STARTUP_Click(object sender, System.EventArgs e)
        {
            //是否进行批量修改选中报价的启用标识吗
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool UpdateSaveyn = false;
                int[] Rowhandles = null;
                // Tab 0 holds gv_UsingQprice. Any other tab uses gv_OverDueQprice.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Rowhandles = gv_UsingQprice.GetSelectedRows();
                    foreach (int item in Rowhandles)
                    {
                        DataRow row = gv_UsingQprice.GetDataRow(item);

                        // LoadDetail runs only for rows whose relation list is still blank, and
                        // before the flag is overwritten.
                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }

                        #region 行数据重赋值

                        // Only the exact text 启用 gives "1". Any other text, including an empty
                        // combo, gives "0".
                        row["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        // The checkbox is set to the same value on each pass. With no selected
                        // rows it keeps its old value.
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";

                        #endregion

                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The time is stored as a string in "yyyy-MM-dd HH:mm:ss" form, using
                        // local time.
                        row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    Rowhandles = gv_OverDueQprice.GetSelectedRows();
                    foreach (int item in Rowhandles)
                    {
                        DataRow row = gv_OverDueQprice.GetDataRow(item);

                        if (string.IsNullOrWhiteSpace(row["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(row);
                        }

                        #region 行数据重赋值

                        row["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
                        ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";

                        #endregion

                        row["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        row["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        row["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        row["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        row["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }

                // Success means at least one row was selected. With none, no message is shown and
                // the menu state does not change.
                UpdateSaveyn = Rowhandles.Length > 0;

                if (UpdateSaveyn)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.save.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container when called from Dispose, then lets the
        /// base form release the rest.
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
