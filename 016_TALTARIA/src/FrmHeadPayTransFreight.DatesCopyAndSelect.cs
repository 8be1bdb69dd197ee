/*
 * Handles the freight quote form's batch date edits, single and batch quote copies, and quote
 * re-selection through a dialog. Each action branches on tabInfo: page 0 works on gv_UsingQprice
 * and dt_usingResult, and any other page works on gv_OverDueQprice and dt_overResult. A copy gets
 * a new id from the finance data center's sequence service, adds a dt_Disp row under that id, and
 * points the copied quote's QDA_QDRID at it. Once rows have changed, the parent MDI window's menu
 * status is updated and the use-site editor ube_QE_USERSITENAME is disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmHeadPayTransFreight : BaseFrm
    {
        #region 按钮事件
        /// <summary>
        /// 批量修改启用时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // If the user does not confirm, the method returns before any row or editor is
            // touched.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }
            // flag ends up true only when at least one selected row had a date written, and it
            // alone decides whether the success message and menu update happen.
            bool flag = false;
            int[] selectRows = null;
            // Start-date pass. It runs only when ck_Enable is checked. If neither checkbox is
            // checked, nothing changes and no message is shown.
            if (ck_Enable.Checked == true)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectRows = gv_UsingQprice.GetSelectedRows();
                    foreach (var item in selectRows)
                    {
                        DataRow drFocus = gv_UsingQprice.GetDataRow(item);
                        // Rows whose QDR_RELATIONSITE is blank are passed to LoadDetail before the
                        // new date is written into them.
                        if (string.IsNullOrWhiteSpace(drFocus["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(drFocus);
                        }

                        // The date is stored as the trimmed editor text, not as a DateTime. The
                        // same text is copied into date_QE_STARTDATE on every pass, so the detail
                        // editor ends up showing the value written last.
                        drFocus["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        //更新暂存状态
                        drFocus["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        // Each edited row is stamped with the current user's site, employee and
                        // the local time, formatted as yyyy-MM-dd HH:mm:ss.
                        drFocus["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drFocus["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        drFocus["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        drFocus["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {

                    // The overdue tab repeats the same steps against gv_OverDueQprice.
                    selectRows = gv_OverDueQprice.GetSelectedRows();
                    foreach (var item in selectRows)
                    {
                        DataRow drFocus = gv_OverDueQprice.GetDataRow(item);
                        if (string.IsNullOrWhiteSpace(drFocus["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(drFocus);
                        }

                        drFocus["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        //更新暂存状态
                        drFocus["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        drFocus["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drFocus["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        drFocus["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        drFocus["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // An empty selection leaves flag false, so an empty start pass reports nothing.
                flag = selectRows.Length > 0;
            }
            // End-date pass. It reads the grid selection again, so when both boxes are checked the
            // same rows get both dates and are stamped twice.
            if (ck_End.Checked == true)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    selectRows = gv_UsingQprice.GetSelectedRows();
                    foreach (var item in selectRows)
                    {
                        DataRow drFocus = gv_UsingQprice.GetDataRow(item);
                        if (string.IsNullOrWhiteSpace(drFocus["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(drFocus);
                        }

                        // Written as trimmed text, and mirrored into date_QE_ENDDATE in the same
                        // way as the start date.
                        drFocus["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        //更新暂存状态
                        drFocus["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        drFocus["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drFocus["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        drFocus["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        drFocus["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    selectRows = gv_OverDueQprice.GetSelectedRows();
                    foreach (var item in selectRows)
                    {
                        DataRow drFocus = gv_OverDueQprice.GetDataRow(item);
                        if (string.IsNullOrWhiteSpace(drFocus["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(drFocus);
                        }

                        drFocus["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        //更新暂存状态
                        drFocus["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        drFocus["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drFocus["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        drFocus["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        drFocus["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // The OR keeps the start pass's result. For example, 3 rows changed by the start
                // pass and 0 by the end pass still leaves flag true.
                flag = flag || selectRows.Length > 0;
            }
            // The confirmation and the switch to the 暂存 menu status happen only when some row
            // actually changed.
            if (flag == true)
            {
                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.暂存.ToString());
                // Once any quote has been edited, the use site can no longer be changed.
                ube_QE_USERSITENAME.Enabled = false;//使用站点不可编辑
            }
        }

        /// <summary>
        /// 复制单行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // ValitDataBox must pass before a copy is attempted.
            if (!ValitDataBox())
            {
                return;
            }
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema, so dt_Copy can hold an altered copy of the focused
                // row without touching the grid's own row.
                DataTable dt_Copy = dt_usingResult.Clone();
                // With no focused row the method returns without binding formulas or changing the
                // menu.
                DataRow drFocus = gv_UsingQprice.GetFocusedDataRow();
                if (drFocus != null)
                {
                    // The new relation row is created now but added to dt_Disp only after the id
                    // request and the name check both succeed.
                    DataRow dr_dis = dt_Disp.NewRow();
                    string strID = string.Empty;
                    //复制获取序列
                    try
                    {
                        // The sequence request sends the table name and sequence name as a one-row
                        // JSON table named TAB_SEQUENCE_QRY.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonPars = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FinanceDataCenter, MethodName.qryTAB_SEQUENCE, jsonPars);
                        // The first row's SEQUENCE_VALUE becomes the new relation id. A failed
                        // call, an empty result or an exception shows an error and returns before
                        // anything is added.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            strID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // The relation row takes the new id, the use-site editor text, the current
                    // user's site code, the form's fee type and a relation id of "1".
                    dr_dis["QDR_ID"] = strID;
                    dr_dis["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_dis["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_dis["QDR_FEETYPE"] = strFeeType;
                    dr_dis["QDR_RELATIONID"] = "1";
                    // After this ImportRow, dt_Copy.Rows[0] holds the focused row's values.
                    dt_Copy.ImportRow(drFocus);
                    //获取关联站点
                    var drr = dt_Disp.Select(" QDR_ID='" + dt_Copy.Rows[0]["QDA_QDRID"].ToString() + "'");

                    //名称复制
                    string QE_NAME = drFocus["QE_NAME"].ToString();
                    var len = QE_NAME.Length;
                    // GetStrName derives the copy's name from the original name and its length. A
                    // result longer than 25 characters aborts the copy before any row is added.
                    string str_name = GetStrName(QE_NAME, len);
                    if (str_name.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt_Copy.Rows[0]["QE_NAME"] = str_name;
                    // indexCpoy is reset to 0 after each generated name.
                    indexCpoy = 0;
                    //标记复制的记录
                    dt_Copy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_Copy.Rows[0]["QE_OLD_ID"] = drFocus["QE_ID"].ToString();
                    // The copy is re-linked to the new relation id, and the relation row's
                    // DISPSITENAME takes the copy's QDR_RELATIONSITE.
                    dt_Copy.Rows[0]["QDA_QDRID"] = strID;
                    dr_dis["DISPSITENAME"] = dt_Copy.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dr_dis);
                    // Adding through ItemArray appends a new row in the Added state. MoveLast then
                    // focuses the last grid row.
                    dt_usingResult.Rows.Add(dt_Copy.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // The overdue tab follows the same steps, using dt_overResult and
                // gv_OverDueQprice.
                DataTable dt_Copy = dt_overResult.Clone();
                DataRow drFocus = gv_OverDueQprice.GetFocusedDataRow();
                if (drFocus != null)
                {
                    DataRow dr_dis = dt_Disp.NewRow();
                    string strID = string.Empty;
                    //复制获取序列
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonPars = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FinanceDataCenter, MethodName.qryTAB_SEQUENCE, jsonPars);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            strID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    dr_dis["QDR_ID"] = strID;
                    dr_dis["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_dis["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_dis["QDR_FEETYPE"] = strFeeType;
                    dr_dis["QDR_RELATIONID"] = "1";
                    dt_Copy.ImportRow(drFocus);
                    //获取关联站点
                    var drr = dt_Disp.Select(" QDR_ID='" + dt_Copy.Rows[0]["QDA_QDRID"].ToString() + "'");

                    //名称复制
                    string QE_NAME = drFocus["QE_NAME"].ToString();
                    var len = QE_NAME.Length;
                    string str_name = GetStrName(QE_NAME, len);
                    if (str_name.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt_Copy.Rows[0]["QE_NAME"] = str_name;
                    indexCpoy = 0;
                    //标记复制的记录
                    dt_Copy.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_Copy.Rows[0]["QE_OLD_ID"] = drFocus["QE_ID"].ToString();
                    dt_Copy.Rows[0]["QDA_QDRID"] = strID;
                    dr_dis["DISPSITENAME"] = dt_Copy.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dr_dis);
                    dt_overResult.Rows.Add(dt_Copy.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // Reached only after a successful copy on either tab. Formulas are rebound with
            // argument 1 and the menu status is set to 修改.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.修改.ToString());
            ube_QE_USERSITENAME.Enabled = false;//使用站点不可编辑
        }
        /// <summary>
        /// 批量复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Validation runs before the confirmation prompt, so an invalid form never asks the
            // user.
            if (!ValitDataBox())
            {
                return;
            }
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }
            int[] selectRows = null;
            // dt_Copy always takes dt_usingResult's schema, even when the overdue tab is active.
            DataTable dt_Copy = dt_usingResult.Clone();
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                selectRows = gv_UsingQprice.GetSelectedRows();
                // All selected rows are imported first, so rows appended to dt_usingResult during
                // the copy loop never enter that loop.
                foreach (var item in selectRows)
                {
                    DataRow drFocus = gv_UsingQprice.GetDataRow(item);
                    dt_Copy.ImportRow(drFocus);
                }
                foreach (DataRow item in dt_Copy.Rows)
                {
                    // Rows whose ISLOAD is not "1" get QDR_RELATIONSITE filled in from the dt_Disp
                    // row matching their current QDA_QDRID.
                    if (item["ISLOAD"].ToString() != "1")
                    {
                        //批量复制获取关联站点
                        var drs = dt_Disp.Select("QDR_ID='" + item["QDA_QDRID"].ToString() + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            // If that dt_Disp row is not newly added, the site name comes from
                            // GetDispSite, and when it returns a name the row is marked ISLOAD 1
                            // and AcceptChanges is called. An Added relation row, such as one
                            // created by an earlier copy, supplies its DISPSITENAME directly.
                            if (drs[0].RowState != DataRowState.Added)
                            {
                                var strSitename = GetDispSite(item["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(strSitename))
                                {
                                    item["QDR_RELATIONSITE"] = strSitename;
                                    item["ISLOAD"] = 1;
                                    item.AcceptChanges();
                                }
                            }
                            else
                            {
                                item["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                            }
                        }
                    }
                    // Each copied row makes its own sequence request. A failure breaks out of the
                    // loop, but the rows already appended stay in the table and the formulas are
                    // still rebound.
                    DataRow dr_dis = dt_Disp.NewRow();
                    string strID = string.Empty;
                    //复制获取序列
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonPars = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FinanceDataCenter, MethodName.qryTAB_SEQUENCE, jsonPars);
                        if (Utility.IsTranOK(ds)&&Utility.GetRowCount(ds) > 0)
                        {
                            strID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                    dr_dis["QDR_ID"] = strID;
                    dr_dis["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_dis["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_dis["QDR_FEETYPE"] = strFeeType;
                    dr_dis["QDR_RELATIONID"] = "1";
                    string QE_NAME = item["QE_NAME"].ToString();
                    var len = QE_NAME.Length;
                    string str_name = GetStrName(QE_NAME, len);
                    // A generated name over 25 characters also breaks out of the loop, leaving the
                    // earlier copies in place.
                    if (str_name.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                    //名称复制
                    item["QE_NAME"] = str_name;
                    indexCpoy = 0;
                    //获取关联站点
                    var drr = dt_Disp.Select(" QDR_ID='" + item["QDA_QDRID"].ToString() + "'");
                    // The old QDA_QDRID has already been used for the lookups above, so it can now
                    // be replaced with the new id.
                    item["QDA_QDRID"] = strID;
                    // On this tab DISPSITENAME comes from the copy's own QDR_RELATIONSITE, as
                    // resolved in the ISLOAD step.
                    dr_dis["DISPSITENAME"] = item["QDR_RELATIONSITE"];
                    //标记复制的记录
                    item["QE_OLD_ID"] = item["QE_ID"].ToString();
                    item["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(dr_dis);
                    // Each row adds one relation row and one quote row. For example, 3 selected
                    // quotes give 3 new dt_Disp rows and 3 appended quotes, unless the loop
                    // breaks.
                    dt_usingResult.Rows.Add(item.ItemArray);
                }
                // Sorting is cleared so that the appended rows sit last in the grid and MoveLast
                // lands on the final copy.
                gv_UsingQprice.ClearSorting();
                gv_UsingQprice.MoveLast();
            }
            else
            {
                // The overdue branch has no ISLOAD step, and only rows selected in
                // gv_OverDueQprice are imported.
                selectRows = gv_OverDueQprice.GetSelectedRows();
                foreach (var item in selectRows)
                {
                    DataRow drFocus = gv_OverDueQprice.GetDataRow(item);
                    dt_Copy.ImportRow(drFocus);
                }
                foreach (DataRow item in dt_Copy.Rows)
                {
                    DataRow dr_dis = dt_Disp.NewRow();
                    string strID = string.Empty;
                    //复制获取序列
                    try
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonPars = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.FinanceDataCenter, MethodName.qryTAB_SEQUENCE, jsonPars);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            strID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                    dr_dis["QDR_ID"] = strID;
                    dr_dis["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_dis["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_dis["QDR_FEETYPE"] = strFeeType;
                    dr_dis["QDR_RELATIONID"] = "1";
                    string QE_NAME = item["QE_NAME"].ToString();
                    var len = QE_NAME.Length;
                    string str_name = GetStrName(QE_NAME, len);
                    if (str_name.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                    //名称复制
                    item["QE_NAME"] = str_name;
                    indexCpoy = 0;
                    //获取关联站点
                    var drr = dt_Disp.Select(" QDR_ID='" + item["QDA_QDRID"].ToString() + "'");
                    item["QDA_QDRID"] = strID;
                    // When a dt_Disp row matches the old id, its DISPSITENAME goes into both the
                    // copy and the new relation row. Otherwise both keep whatever they had.
                    if (drr != null && drr.Length > 0)
                    {
                        item["QDR_RELATIONSITE"] = drr[0]["DISPSITENAME"];
                        dr_dis["DISPSITENAME"] = drr[0]["DISPSITENAME"];
                    }
                    //标记复制的记录
                    item["QE_OLD_ID"] = item["QE_ID"].ToString();
                    item["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(dr_dis);
                    dt_overResult.Rows.Add(item.ItemArray);
                }
                // Unlike the using tab, sorting is left as is before moving to the last row.
                gv_OverDueQprice.MoveLast();
            }
            // Runs even when the loop stopped early, binding formulas with argument 1 and setting
            // the menu to 修改.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.修改.ToString());
            ube_QE_USERSITENAME.Enabled = false;//使用站点不可编辑
        }

        /// <summary>
        /// 选择报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // The dialog receives the current table, the tab tag "using" or "over", the fee type
            // and the last dicSelect.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                // ShowDialog blocks until the dialog closes. A flag of 0 reloads the grid through
                // BindGridData and leaves dicSelect unchanged.
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = frm.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // Otherwise the dialog's first result table replaces dt_usingResult
                        // outright.
                        dt_usingResult = ds.Tables[0];

                        // These columns are added with the default string type and hold values
                        // kept on the client: relation site, source id, copy marker, load flag and
                        // hint index.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");

                        List<string> list1 = new List<string>();
                        list1.Add("QE_STARTUP");
                        // The table is passed to OfferHelper.DtClone together with a list holding
                        // QE_STARTUP, and the returned table replaces it.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, list1);
                        // The binding source's filter is removed before the new table is bound.
                        curDataSource1.RemoveFilter();
                        // When exactly one quote comes back, its details are loaded directly with
                        // LoadDetail(row, 1).
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges marks the freshly loaded rows as unchanged, so later edits
                        // and copies are measured against this result.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result unbinds the grid and clears the formula rows, but
                        // dt_usingResult is not replaced.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // The dialog's criteria are kept and passed back in the next time it opens.
                    dicSelect = frm.dicSelect;
                    // The using tab rebinds formulas with argument 0, while the overdue tab uses
                    // 1.
                    BindFormulas(0);
                }
                // The dialog is disposed only after its flag, result and criteria have been read.
                frm.Dispose();
            }
            else
            {
                // The overdue tab repeats the flow, with the "over" tag, dt_overResult and
                // curDataSource2.
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = frm.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        dt_overResult = ds.Tables[0];

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");

                        List<string> list1 = new List<string>();
                        list1.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, list1);
                        curDataSource2.RemoveFilter();
                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            LoadDetail(dt_overResult.Rows[0], 1);
                        }
                        curDataSource2.DataSource = dt_overResult;
                        dt_overResult.AcceptChanges();
                    }
                    else
                    {
                        // Here too, an empty result unbinds the overdue grid and clears the
                        // formula rows.
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    dicSelect = frm.dicSelect;
                    BindFormulas(1);
                }
                frm.Dispose();
            }
        }
        #endregion

    }
}
