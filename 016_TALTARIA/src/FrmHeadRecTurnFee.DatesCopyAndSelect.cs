/*
 * Handles the batch-edit, copy and re-query buttons of a quote screen with two tabs. Tab index 0
 * works on the in-use grid gv_UsingQprice, which dt_usingResult backs. Any other index works on
 * the overdue grid gv_OverDueQprice, which dt_overResult backs. Date edits change the selected
 * rows in place. Copies import a source row into a cloned table, fetch a new relation key from a
 * server sequence, and append both a relation row to dt_Disp and a copied quote row. Re-querying
 * replaces the whole backing table with the result from FrmSelectPrice. Edits and copies then
 * update the MDI parent's menu status and disable ube_QE_USERSITENAME.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    public partial class FrmHeadRecTurnFee : BaseFrm
    {
        #region 方法

        /// <summary>
        /// Runs a start-date pass when ck_Enable is checked and an end-date pass when ck_End is
        /// checked, each over the selected rows of the active tab's grid. Both passes change only
        /// the in-memory rows; nothing is sent to the server here. With neither box checked, no row
        /// changes and no message appears.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing is changed unless the user answers OK to the confirmation prompt.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // flag records whether any pass touched at least one row. rowhandle is reassigned
                // by whichever pass runs last.
                bool flag = false;
                int[] rowhandle = null;
                if (ck_Enable.Checked)
                {
                    // Index 0 selects the in-use grid, and every other index selects the overdue
                    // grid. The two branches are otherwise identical.
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rowhandle = gv_UsingQprice.GetSelectedRows();
                        foreach (int rowIndex in rowhandle)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(rowIndex);
                            // A row whose QDR_RELATIONSITE is blank is passed to LoadDetail before
                            // its date is overwritten.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            // The trimmed editor text is stored as a string. The detail editor
                            // date_QE_STARTDATE receives the same text on every iteration, so
                            // after the loop it shows the batch value.
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // The timestamp is taken per row in 24-hour yyyy-MM-dd HH:mm:ss text,
                            // so rows in a large selection can differ by a second.
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        rowhandle = gv_OverDueQprice.GetSelectedRows();
                        foreach (int rowIndex in rowhandle)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(rowIndex);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // True only when the start pass found at least one selected row.
                    flag = rowhandle.Length > 0;
                }
                // The end-date pass is independent of the start pass. When both boxes are checked,
                // each selected row is visited twice, and LoadDetail can run again if the relation
                // site is still blank.
                if (ck_End.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        rowhandle = gv_UsingQprice.GetSelectedRows();
                        foreach (int rowIndex in rowhandle)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(rowIndex);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        rowhandle = gv_OverDueQprice.GetSelectedRows();
                        foreach (int rowIndex in rowhandle)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(rowIndex);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // The OR keeps the result of the start pass. Both passes read the same
                    // selection, so with both boxes checked and three rows selected, flag ends
                    // true; with an empty selection it stays false.
                    flag = flag || rowhandle.Length > 0;
                }
                if (flag)
                {
                    // The success message, the Check menu status and the disabled site editor all
                    // appear only when some row was changed.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Check.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Copies the focused row of the active grid as one new quote. The steps are: validate,
        /// fetch a new key, build a relation row, clone the quote row, derive and check its name,
        /// mark it as a copy, append both rows. The handler returns with nothing added when
        /// ValitDataBox fails, no row is focused, the key request fails, or the derived name is too
        /// long.
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox()) return;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone yields an empty table with the same columns, so the copy can be edited
                // without touching the source row.
                DataTable dt_new = dt_usingResult.Clone();
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    // drDisp is created here but added to dt_Disp only after every check passes.
                    // Any early return therefore leaves dt_Disp unchanged.
                    DataRow drDisp = dt_Disp.NewRow();
                    //获取新的主键
                    string newID = string.Empty;
                    try
                    {
                        // Asks the server for the next value of SEQUENCE_DISPRELATION for
                        // T_FINANCE_DISPRELATION. The reply counts only if IsTranOK holds and it
                        // has at least one row; the first row's SEQUENCE_VALUE becomes the new
                        // key.
                        Dictionary<string, string> dic_para1 = new Dictionary<string, string>();
                        dic_para1.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic_para1.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strText1 = JsonConvertHelper.DicToTableJson(dic_para1, "TAB_SEQUENCE_QRY");
                        DataSet ds_result1 = HttpHelper.TransData(ServerName.QDrmSite, MethodName.qryTAB_SEQUENCE, strText1);
                        if (Utility.IsTranOK(ds_result1) && Utility.GetRowCount(ds_result1) > 0)
                        {
                            newID = ds_result1.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception during the request is reported like a failed reply and
                        // aborts the copy.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    drDisp["QDR_ID"] = newID;//新主键
                    drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;//使用单位
                    drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;//使用系统
                    drDisp["QDR_FEETYPE"] = strFeeType;//报价费用类型代码
                    // Every relation row created by these copy handlers gets QDR_RELATIONID "1".
                    drDisp["QDR_RELATIONID"] = "1";

                    //克隆
                    dt_new.ImportRow(dr);
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dt_new.Rows[0]["QDA_QDRID"].ToString() + "'");

                    //赋值app_name 为 与原文件名有关
                    string strAppName = dr["QE_NAME"].ToString();
                    int length = strAppName.Length;
                    string strName = GetStrName(strAppName, length);

                    // A derived name longer than 25 characters stops the copy before any row is
                    // added to either table.
                    if (strName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt_new.Rows[0]["QE_NAME"] = strName;
                    // indexCpoy is reset to 0 after each name is derived.
                    indexCpoy = 0;

                    //记录当前报价编号
                    dt_new.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_new.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    // The copy is linked to the new relation row through QDA_QDRID. The relation
                    // row's DISPSITENAME takes the QDR_RELATIONSITE value carried over from the
                    // source row.
                    dt_new.Rows[0]["QDA_QDRID"] = newID;
                    drDisp["DISPSITENAME"] = dt_new.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drDisp);
                    // Adding through ItemArray creates a fresh Added row in dt_usingResult,
                    // separate from dt_new. MoveLast then focuses the last grid row.
                    dt_usingResult.Rows.Add(dt_new.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                #region 超期报价
                // The overdue branch mirrors the in-use branch, but on dt_overResult and
                // gv_OverDueQprice.
                DataTable dt_new = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    DataRow drDisp = dt_Disp.NewRow();
                    //获取新的主键
                    string newID = string.Empty;
                    try
                    {
                        Dictionary<string, string> dic_para1 = new Dictionary<string, string>();
                        dic_para1.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic_para1.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string strText1 = JsonConvertHelper.DicToTableJson(dic_para1, "TAB_SEQUENCE_QRY");
                        DataSet ds_result1 = HttpHelper.TransData(ServerName.QDrmSite, MethodName.qryTAB_SEQUENCE, strText1);
                        if (Utility.IsTranOK(ds_result1) && Utility.GetRowCount(ds_result1) > 0)
                        {
                            newID = ds_result1.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    drDisp["QDR_ID"] = newID;//新主键
                    drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;//使用单位
                    drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;//使用系统
                    drDisp["QDR_FEETYPE"] = strFeeType;//报价费用类型代码
                    drDisp["QDR_RELATIONID"] = "1";

                    //克隆
                    dt_new.ImportRow(dr);
                    DataRow[] drs = dt_Disp.Select(" QDR_ID='" + dt_new.Rows[0]["QDA_QDRID"].ToString() + "'");

                    //赋值app_name 为 与原文件名有关
                    string strAppName = dr["QE_NAME"].ToString();
                    int length = strAppName.Length;
                    string strName = GetStrName(strAppName, length);

                    if (strName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt_new.Rows[0]["QE_NAME"] = strName;
                    indexCpoy = 0;

                    //记录当前报价编号
                    dt_new.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_new.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt_new.Rows[0]["QDA_QDRID"] = newID;
                    drDisp["DISPSITENAME"] = dt_new.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drDisp);
                    dt_overResult.Rows.Add(dt_new.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
                #endregion
            }
            // Reached only after a copy was appended, because every failure path returns.
            // BindFormulas receives 1 for both tabs here.
            BindFormulas(1);//绑定公式
            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Copy.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// Copies every selected row of the active grid, making one sequence request and one new
        /// relation row per row. A failed request or an over-long name uses break. This stops the
        /// loop but keeps the copies already appended, and the formula rebinding, menu status and
        /// editor disabling still run. An empty selection reaches those final steps with nothing
        /// copied.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox()) return;
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                int[] rowhandle = null;
                // The clone takes the columns of dt_usingResult in both branches, and overdue rows
                // are imported into it as well.
                DataTable dt_new = dt_usingResult.Clone();//目前表格内的所有数据 
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rowhandle = gv_UsingQprice.GetSelectedRows();
                    foreach (int rowIndex in rowhandle)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(rowIndex);
                        dt_new.ImportRow(dr);
                    }

                    // The in-use branch resolves the relation site first. If the matching dt_Disp
                    // row is already saved (RowState not Added), the site comes from GetDispSite
                    // and is stored with ISLOAD 1. If that relation row is still Added, the site
                    // comes from its DISPSITENAME. When no dt_Disp row matches, the site is left
                    // as imported.
                    foreach (DataRow item in dt_new.Rows)
                    {
                        DataRow[] drs = dt_Disp.Select("QDR_ID='" + item["QDA_QDRID"].ToString() + "'");
                        if (drs != null && drs.Length > 0)
                        {
                            if (drs[0].RowState != DataRowState.Added)//已保存则查数据库找数据
                            {
                                string rlsite = GetDispSite(item["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(rlsite))
                                {
                                    item["QDR_RELATIONSITE"] = rlsite;
                                    item["ISLOAD"] = 1;
                                    // AcceptChanges affects only the working row in dt_new. The
                                    // row later added to dt_usingResult through ItemArray is still
                                    // a new Added row.
                                    item.AcceptChanges();
                                }
                            }
                            else
                            {
                                item["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                            }
                        }

                        DataRow drDisp = dt_Disp.NewRow();
                        //获取新的主键
                        string newID = string.Empty;
                        try
                        {
                            Dictionary<string, string> dic_para1 = new Dictionary<string, string>();
                            dic_para1.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic_para1.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strText1 = JsonConvertHelper.DicToTableJson(dic_para1, "TAB_SEQUENCE_QRY");
                            DataSet ds_result1 = HttpHelper.TransData(ServerName.QDrmSite, MethodName.qryTAB_SEQUENCE, strText1);
                            if (Utility.IsTranOK(ds_result1) && Utility.GetRowCount(ds_result1) > 0)
                            {
                                newID = ds_result1.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // break skips the rest of the selection. For example, with five
                                // rows selected and a failure on the third, two copies stay in the
                                // table.
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        drDisp["QDR_ID"] = newID;//新主键
                        drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;//使用单位
                        drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;//使用系统
                        drDisp["QDR_FEETYPE"] = strFeeType;//报价费用类型代码
                        drDisp["QDR_RELATIONID"] = "1";

                        string strAppName = item["QE_NAME"].ToString();
                        int length = strAppName.Length;
                        string strName = GetStrName(strAppName, length);

                        if (strName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        // The derived name overwrites the working row only; the source row in the
                        // grid keeps its name.
                        item["QE_NAME"] = strName;
                        indexCpoy = 0;

                        DataRow[] drsp = dt_Disp.Select(" QDR_ID='" + item["QDA_QDRID"].ToString() + "'");
                        // The copy switches from the source's relation key to the new one. The
                        // relation row then takes the site resolved above.
                        item["QDA_QDRID"] = newID;
                        drDisp["DISPSITENAME"] = item["QDR_RELATIONSITE"];
                        item["QE_OLD_ID"] = item["QE_ID"].ToString();
                        item["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drDisp);
                        // Each copy is appended as soon as its checks pass, which is why an early
                        // break keeps the earlier copies.
                        dt_usingResult.Rows.Add(item.ItemArray);
                    }
                    // Sorting is cleared so that the appended copies are at the end of the view
                    // when MoveLast runs.
                    gv_UsingQprice.ClearSorting();//清除排序状态
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    rowhandle = gv_OverDueQprice.GetSelectedRows();
                    foreach (int rowIndex in rowhandle)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(rowIndex);
                        dt_new.ImportRow(dr);
                    }
                    // Unlike the in-use branch, this loop makes no GetDispSite call. The site
                    // comes only from a dt_Disp row matching the old QDA_QDRID. The grid sort is
                    // also not cleared before MoveLast.
                    foreach (DataRow item in dt_new.Rows)
                    {
                        DataRow drDisp = dt_Disp.NewRow();
                        //获取新的主键
                        string newID = string.Empty;
                        try
                        {
                            Dictionary<string, string> dic_para1 = new Dictionary<string, string>();
                            dic_para1.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic_para1.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strText1 = JsonConvertHelper.DicToTableJson(dic_para1, "TAB_SEQUENCE_QRY");
                            DataSet ds_result1 = HttpHelper.TransData(ServerName.QDrmSite, MethodName.qryTAB_SEQUENCE, strText1);
                            if (Utility.IsTranOK(ds_result1) && Utility.GetRowCount(ds_result1) > 0)
                            {
                                newID = ds_result1.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                            else
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        drDisp["QDR_ID"] = newID;//新主键
                        drDisp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;//使用单位
                        drDisp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;//使用系统
                        drDisp["QDR_FEETYPE"] = strFeeType;//报价费用类型代码
                        drDisp["QDR_RELATIONID"] = "1";

                        string strAppName = item["QE_NAME"].ToString();
                        int length = strAppName.Length;
                        string strName = GetStrName(strAppName, length);

                        if (strName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        item["QE_NAME"] = strName;
                        indexCpoy = 0;

                        // This lookup must run before the next line overwrites QDA_QDRID, because
                        // it searches by the source's relation key.
                        DataRow[] drsp = dt_Disp.Select(" QDR_ID='" + item["QDA_QDRID"].ToString() + "'");
                        item["QDA_QDRID"] = newID;
                        // With no matching relation row, the copy keeps its imported
                        // QDR_RELATIONSITE and the new relation row's DISPSITENAME stays unset.
                        if (drsp != null && drsp.Length > 0)
                        {
                            item["QDR_RELATIONSITE"] = drsp[0]["DISPSITENAME"];
                            drDisp["DISPSITENAME"] = drsp[0]["DISPSITENAME"];
                        }
                        item["QE_OLD_ID"] = item["QE_ID"].ToString();
                        item["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drDisp);
                        dt_overResult.Rows.Add(item.ItemArray);
                    }
                    gv_OverDueQprice.MoveLast();
                }
                // BindFormulas receives 1 regardless of the tab and runs even if the loop stopped
                // early.
                BindFormulas(1);//绑定公式
                ((BaseFrm)MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Copy.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        /// <summary>
        /// 选择再报价参数
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // Opens FrmSelectPrice modally with the current table, a "using" or "over" tag, the
            // fee type and the saved criteria in dicSelect. When the dialog's flag is 0, the grid
            // is reloaded through BindGridData. Otherwise the dialog's ds_price replaces the tab's
            // table.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    // The result's first table becomes the new dt_usingResult. The five columns
                    // the copy and edit handlers read are added here, and adding them by name
                    // alone gives them string type.
                    DataSet ds_price = frm.ds_price; ;
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        dt_usingResult = ds_price.Tables[0];
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        //改变时间格式为短时间格式
                        List<string> list = new List<string>();
                        list.Add("QE_STARTUP");
                        // DtClone's return value replaces the table reference, so later handlers
                        // work on the converted table.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, list);//使用中，并改变除已删除列之外的列的类型

                        // The binding source's filter is removed before rebinding. A result of
                        // exactly one row is also loaded into the detail editors through
                        // LoadDetail with argument 1.
                        curDataSource1.RemoveFilter();
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }

                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges makes the freshly loaded rows Unchanged, so later copies
                        // show as Added and date edits as Modified against this baseline.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result unbinds the grid and clears dt_Formulas, but
                        // dt_usingResult keeps its previous rows.
                        this.gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }

                    // The dialog's criteria are kept for the next opening, whether or not rows
                    // came back. The in-use tab rebinds formulas with 0 and the overdue tab with
                    // 1.
                    dicSelect = frm.dicSelect;
                    BindFormulas(0);//绑定公式
                }
                // The dialog is disposed only after flag, ds_price and dicSelect have been read
                // from it.
                frm.Dispose();
            }
            else
            {
                // The overdue branch follows the same steps on dt_overResult, curDataSource2 and
                // gc_OverDueQprice.
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds_price = frm.ds_price; ;
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        dt_overResult = ds_price.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        //改变时间格式为短时间格式
                        List<string> list = new List<string>();
                        list.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, list);//超期，并改变除已删除列之外的列的类型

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
                        this.gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }

                    dicSelect = frm.dicSelect;
                    BindFormulas(1);//绑定公式
                }
                frm.Dispose();
            }

        }
        #endregion
    }
}
