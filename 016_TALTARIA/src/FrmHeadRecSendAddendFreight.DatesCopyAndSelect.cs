/*
 * Batch and single-row editing for the two quote grids on this form. Tab 0 works on
 * gv_UsingQprice, which is backed by dt_usingResult; any other tab works on gv_OverDueQprice,
 * backed by dt_overResult. The date handler stamps new start or end dates and updater fields onto
 * the selected rows in place. The copy handlers duplicate rows into the same table, after fetching
 * a fresh relation ID from the finance server and adding a matching row to dt_Disp. The select
 * handler replaces a whole table with the result of the FrmSelectPrice dialog, while date changes
 * and copies stay pending in the in-memory tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using System.Timers;

namespace TALTARIA
{
    public partial class FrmHeadRecSendAddendFreight : BaseFrm
    {
        /// <summary>
        /// 批量修改选中的报价启用截止时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms. The checkboxes ck_Enable and ck_End then
            // decide independently which of the two dates are applied, so both, one or neither can
            // be written in one click.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                #region 批量修改选中的报价
                {
                    // flag becomes true once either pass touched at least one selected row. With
                    // neither box checked, or nothing selected, it stays false, and no success
                    // message or menu change follows.
                    bool flag = false;
                    int[] intArrayColumn = null;
                    if (ck_Enable.Checked == true)
                    {
                        // Tab index 0 selects the in-use quote grid; any other index falls through
                        // to the overdue grid.
                        if (tabInfo.SelectedTabPageIndex == 0)
                        {
                            // GetSelectedRows returns grid row handles, which GetDataRow maps back
                            // to the bound DataRow. The edits below therefore land directly in the
                            // grid's underlying table and leave those rows in a modified state.
                            intArrayColumn = gv_UsingQprice.GetSelectedRows();
                            foreach (int i in intArrayColumn)
                            {
                                DataRow dr = gv_UsingQprice.GetDataRow(i);

                                // A row whose QDR_RELATIONSITE is still blank goes through
                                // LoadDetail before its date is overwritten. Rows that already
                                // carry a relation site skip that call.
                                if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                                {
                                    LoadDetail(dr);
                                }

                                // The date is stored as the trimmed editor text, not parsed, so
                                // whatever form date_Start displays is what lands in QE_STARTDATE.
                                dr["QE_STARTDATE"] = date_Start.Text.Trim();//启用时间
                                // The detail editor is set on every pass, so after the loop it
                                // shows the batch value whichever row is focused.
                                date_QE_STARTDATE.Text = date_Start.Text.Trim();
                                dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                                // The audit time uses a 24-hour, 19-character year-month-day
                                // hour:minute:second pattern. Each row takes its own clock
                                // reading, so rows in one batch can differ by a second.
                                dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                            }
                        }
                        else
                        {
                            // Overdue tab: the same steps run against gv_OverDueQprice, so a
                            // change to the branch above usually needs the same change here.
                            intArrayColumn = gv_OverDueQprice.GetSelectedRows();

                            foreach (int i in intArrayColumn)
                            {
                                DataRow dr = gv_OverDueQprice.GetDataRow(i);
                                if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                                {
                                    LoadDetail(dr);
                                }
                                dr["QE_STARTDATE"] = date_Start.Text.Trim();//启用时间
                                date_QE_STARTDATE.Text = date_Start.Text.Trim();
                                dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                                dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                            }
                        }

                        // Only the start pass assigns flag outright; the end pass below ORs into
                        // it, so an end-only batch still reports success.
                        flag = intArrayColumn.Length > 0;
                    }
                    //判断截至时间复选框有没有选中
                    if (ck_End.Checked == true)
                    {
                        // The end-date pass re-reads the selection instead of reusing the start
                        // pass. A row whose QDR_RELATIONSITE is still blank after the first pass
                        // goes through LoadDetail again.
                        if (tabInfo.SelectedTabPageIndex == 0)
                        {
                            intArrayColumn = gv_UsingQprice.GetSelectedRows();
                            foreach (int i in intArrayColumn)
                            {
                                DataRow dr = gv_UsingQprice.GetDataRow(i);

                                if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                                {
                                    LoadDetail(dr);
                                }

                                // QE_ENDDATE takes the trimmed date_End text the same way the
                                // start date does, and nothing here compares it with QE_STARTDATE.
                                dr["QE_ENDDATE"] = date_End.Text.Trim();//截至时间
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
                            // Overdue tab end-date pass, mirroring the in-use branch above step
                            // for step.
                            intArrayColumn = gv_OverDueQprice.GetSelectedRows();

                            foreach (int i in intArrayColumn)
                            {
                                DataRow dr = gv_OverDueQprice.GetDataRow(i);

                                if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                                {
                                    LoadDetail(dr);
                                }
                                dr["QE_ENDDATE"] = date_End.Text.Trim();//截至时间
                                date_QE_ENDDATE.Text = date_End.Text.Trim();
                                dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                                dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                                dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                                dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                            }
                        }

                        // Example: with only the end box checked and two rows selected, flag is
                        // false || true, which is true. With both boxes checked and nothing
                        // selected, it stays false.
                        flag = flag || intArrayColumn.Length > 0;
                    }

                    if (flag == true)
                    {
                        // After success the menu switches to its Select state and the site editor
                        // is locked. The edited rows stay modified in the table until something
                        // else accepts or saves them.
                        XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Select.ToString());
                        ube_QE_USERSITENAME.Enabled = false;

                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// 复制整条报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // Copying is refused when ValitDataBox returns false, before any row or server call is
            // touched.
            if (!ValitDataBox())
            {
                return;
            }

            // dt is an empty scratch table with the source table's schema. The copy is rewritten
            // there, so the focused source row itself is never changed.
            DataTable dt = new DataTable();
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt = dt_usingResult.Clone();
                // Only the focused row is copied. With no focused data row, the handler returns
                // without a message.
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    // NewRow creates the relation row detached from dt_Disp. It is added only
                    // after every check below has passed, so any early return leaves dt_Disp
                    // untouched.
                    DataRow dr_disp = dt_Disp.NewRow();


                    #region 获取关联报价 

                    string disp_ID = string.Empty;
                    try
                    {
                        // The new relation ID is the next value of a server sequence, requested by
                        // table and sequence name through the finance service. The first returned
                        // row's SEQUENCE_VALUE becomes disp_ID.
                        Dictionary<string, string> dicServer = new Dictionary<string, string>();
                        dicServer.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicServer.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string json = JsonConvertHelper.DicToTableJson(dicServer, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.T_FINANCE, MethodName.qryTAB_SEQUENCE, json);
                        // An unsuccessful reply, an empty result and a thrown exception all end
                        // the copy with the same error message, before either table has been
                        // changed.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            disp_ID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    } 
                    #endregion

                    // The relation row ties the copy to the current user's site code and this
                    // form's fee type. QDR_USESITE takes the site editor's display text.
                    dr_disp["QDR_ID"] = disp_ID;
                    dr_disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_disp["QDR_FEETYPE"] = this.strFeeType;
                    dr_disp["QDR_RELATIONID"] = "1";

                    // dt was just cloned and is empty, so the imported copy of the focused row is
                    // always dt.Rows[0] below.
                    dt.ImportRow(dr);

                    var drarr = dt_Disp.Select(string.Format(" QDR_ID='{0}'", dt.Rows[0]["QDA_QDRID"].ToString()));

                    #region 判别报价名称，进行Copy名称拼接处理

                    string quoteName = dr["QE_NAME"].ToString();
                    int nameLength = quoteName.Length;
                    // GetStrName derives the copy's name from the source name and its length. A
                    // result longer than 100 characters aborts the copy, again before either table
                    // changes, so the user must shorten the source name first.
                    string newQuoteName = GetStrName(quoteName, nameLength);
                    if (newQuoteName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = newQuoteName;
                    // indexCpoy is reset to 0 after each GetStrName call in this file, so the next
                    // call starts with it at 0.
                    indexCpoy = 0;

                    #endregion

                    // QE_COPY_INDEX "1" marks the row as a copy, and QE_OLD_ID keeps the source
                    // QE_ID. The QE_ID column itself is not rewritten here, so it still holds the
                    // source value.
                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    // Repointing QDA_QDRID at the new disp_ID links the copy to the relation row
                    // built above rather than to the source's relation.
                    dt.Rows[0]["QDA_QDRID"] = disp_ID;

                    // DISPSITENAME on the new relation row takes whatever relation site the copied
                    // row carried.
                    dr_disp["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(dr_disp);
                    // A DataRow cannot be added to a table other than its own. Passing ItemArray
                    // instead creates a new Added row in dt_usingResult holding the same values.
                    dt_usingResult.Rows.Add(dt.Rows[0].ItemArray);//把dt[0]加入到query表中

                    // MoveLast moves focus to the grid's last row, toward the appended copy.
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Overdue tab: the same steps run against dt_overResult and gv_OverDueQprice, with
                // the same server sequence and 100-character name limit.
                dt = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    DataRow dr_disp = dt_Disp.NewRow();
                    string disp_ID = string.Empty;
                    #region 获取关联报价 
                    try
                    {
                        Dictionary<string, string> dicServer = new Dictionary<string, string>();
                        dicServer.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicServer.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string json = JsonConvertHelper.DicToTableJson(dicServer, "TAB_SEQUENCE_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.T_FINANCE, MethodName.qryTAB_SEQUENCE, json);
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            disp_ID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    } 
                    #endregion
                    dr_disp["QDR_ID"] = disp_ID;
                    dr_disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_disp["QDR_FEETYPE"] = this.strFeeType;
                    dr_disp["QDR_RELATIONID"] = "1";

                    dt.ImportRow(dr);
               
                    var drarr = dt_Disp.Select(string.Format(" QDR_ID='{0}'", dt.Rows[0]["QDA_QDRID"].ToString()));

                    #region 判别报价名称，进行Copy名称拼接处理

                    string quoteName = dr["QE_NAME"].ToString();
                    int nameLength = quoteName.Length;
                    string newQuoteName = GetStrName(quoteName, nameLength);
                    if (newQuoteName.Length > 100)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt.Rows[0]["QE_NAME"] = newQuoteName;
                    indexCpoy = 0;

                    #endregion

                    dt.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt.Rows[0]["QDA_QDRID"] = disp_ID;

                    dr_disp["DISPSITENAME"] = dt.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(dr_disp);
                    dt_overResult.Rows.Add(dt.Rows[0].ItemArray);

                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }

            // This is reached only after a copy was added in either branch, since every failure
            // path above returns first. The formulas are then rebound, the menu moves to Save so
            // the pending copy can be stored, and the site editor is locked.
            BindFormulas(1);

            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Save.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 批量复制选中的整条报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Both the ValitDataBox check and the confirmation below must pass before any selected
            // row is copied.
            if (!ValitDataBox())
            {
                return;
            }

            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                #region 批量修改
                {
                    int[] intArrayColumn = null;
                    // The scratch table is cloned from dt_usingResult in both branches, so overdue
                    // rows are imported into that schema too.
                    DataTable dt = dt_usingResult.Clone();
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        intArrayColumn = gv_UsingQprice.GetSelectedRows();
                        #region 调整排序
                        // Selected rows are first imported into the scratch table in selection
                        // order. The edits below therefore change only these copies, never the
                        // selected source rows.
                        foreach (int i in intArrayColumn)
                        {
                            DataRow drr = gv_UsingQprice.GetDataRow(i);
                            dt.ImportRow(drr);
                        }

                        foreach (DataRow dr in dt.Rows)
                        {
                            // A row not yet marked ISLOAD "1" gets its relation site resolved
                            // first, through the dt_Disp row whose QDR_ID equals its QDA_QDRID.
                            if (dr["ISLOAD"].ToString() != "1")
                            {
                                var drarr = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                                if (drarr != null && drarr.Length > 0)
                                {
                                    // If that relation row is not in Added state, GetDispSite
                                    // fetches the site name. A non-blank result is stored, ISLOAD
                                    // becomes 1, and the scratch row is accepted. A relation row
                                    // still in Added state, such as one made by an earlier copy,
                                    // supplies DISPSITENAME directly.
                                    if (drarr[0].RowState != DataRowState.Added)
                                    {
                                        string disp = GetDispSite(dr["QDA_QDRID"].ToString());
                                        if (!string.IsNullOrWhiteSpace(disp))
                                        {
                                            dr["QDR_RELATIONSITE"] = disp;
                                            dr["ISLOAD"] = 1;
                                            dr.AcceptChanges();
                                        }

                                    }
                                    else
                                    {
                                        dr["QDR_RELATIONSITE"] = drarr[0]["DISPSITENAME"].ToString();
                                    }
                                }
                            }

                            // Each copied row gets its own relation row and its own sequence
                            // value, so copying n rows makes n server requests.
                            DataRow dr_disp = dt_Disp.NewRow();


                            #region 获取关联报价 
                            string disp_ID = string.Empty;
                            try
                            {
                                Dictionary<string, string> dicServer = new Dictionary<string, string>();
                                dicServer.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicServer.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string json = JsonConvertHelper.DicToTableJson(dicServer, "TAB_SEQUENCE_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.T_FINANCE, MethodName.qryTAB_SEQUENCE, json);
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    disp_ID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // break, not return: copies finished in earlier iterations
                                    // stay in dt_usingResult and dt_Disp. The method still goes on
                                    // to clear sorting, rebind formulas and switch the menu to
                                    // Save.
                                    break;
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            } 
                            #endregion

                            dr_disp["QDR_ID"] = disp_ID;
                            dr_disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            dr_disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr_disp["QDR_FEETYPE"] = this.strFeeType;
                            dr_disp["QDR_RELATIONID"] = "1";


                            string quoteName = dr["QE_NAME"].ToString();
                            int nameLength = quoteName.Length;
                            string newQuoteName = GetStrName(quoteName, nameLength);
                            // Example: three rows are selected and the second yields a name over
                            // 100 characters. The first copy is kept, the loop stops at the
                            // second, and the third is never copied.
                            if (newQuoteName.Length > 100)
                            {
                                XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                            dr["QE_NAME"] = newQuoteName;
                            indexCpoy = 0;
                            var drarrr = dt_Disp.Select(string.Format(" QDR_ID='{0}'", dr["QDA_QDRID"].ToString()));
                            // QDA_QDRID is repointed only after the old relation was used above to
                            // resolve QDR_RELATIONSITE, which the next step copies into the new
                            // relation row's DISPSITENAME.
                            dr["QDA_QDRID"] = disp_ID;

                            dr_disp["DISPSITENAME"] = dr["QDR_RELATIONSITE"];

                            dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                            dr["QE_COPY_INDEX"] = "1";//表示为复制
                            dt_Disp.Rows.Add(dr_disp);
                            // ItemArray creates a new Added row in dt_usingResult from the scratch
                            // row's values. The scratch row itself stays in dt.
                            dt_usingResult.Rows.Add(dr.ItemArray);
                        }
                        #endregion
                        gv_UsingQprice.ClearSorting();//排序时在新增或插入会报错

                        gv_UsingQprice.MoveLast();
                        
                    }
                    else
                    {
                        // Overdue branch: there is no ISLOAD or GetDispSite step, so the relation
                        // site comes only from a matching dt_Disp row.
                        intArrayColumn = gv_OverDueQprice.GetSelectedRows();
                        #region 调整排序
                        foreach (int i in intArrayColumn)
                        {
                            DataRow drr = gv_OverDueQprice.GetDataRow(i);
                            dt.ImportRow(drr);
                        }
                        foreach (DataRow dr in dt.Rows)
                        {

                            // As in the in-use branch, each row gets its own relation row and
                            // sequence value, and a failed request or overlong name stops the loop
                            // with earlier copies kept.
                            DataRow dr_disp = dt_Disp.NewRow();


                            #region 获取关联报价 
                            string disp_ID = string.Empty;
                            try
                            {
                                Dictionary<string, string> dicServer = new Dictionary<string, string>();
                                dicServer.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicServer.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string json = JsonConvertHelper.DicToTableJson(dicServer, "TAB_SEQUENCE_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.T_FINANCE, MethodName.qryTAB_SEQUENCE, json);
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    disp_ID = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                            #endregion

                            dr_disp["QDR_ID"] = disp_ID;
                            dr_disp["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            dr_disp["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr_disp["QDR_FEETYPE"] = this.strFeeType;
                            dr_disp["QDR_RELATIONID"] = "1";


                            string quoteName = dr["QE_NAME"].ToString();
                            int nameLength = quoteName.Length;
                            string newQuoteName = GetStrName(quoteName, nameLength);
                            if (newQuoteName.Length > 100)
                            {
                                XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }
                            dr["QE_NAME"] = newQuoteName;
                            indexCpoy = 0;
                            // The lookup must run while QDA_QDRID still holds the source's
                            // relation ID, because the next line overwrites it with disp_ID.
                            var drarr = dt_Disp.Select(string.Format(" QDR_ID='{0}'", dr["QDA_QDRID"].ToString()));
                            dr["QDA_QDRID"] = disp_ID;

                            // When no relation row matches, QDR_RELATIONSITE keeps its imported
                            // value and the new relation row's DISPSITENAME is left unassigned.
                            if (drarr != null && drarr.Length > 0)
                            {
                                dr["QDR_RELATIONSITE"] = drarr[0]["DISPSITENAME"];
                                dr_disp["DISPSITENAME"] = drarr[0]["DISPSITENAME"];
                            }


                            dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                            dr["QE_COPY_INDEX"] = "1";//表示为复制
                            dt_Disp.Rows.Add(dr_disp);
                            // The scratch row, built on dt_usingResult's schema, is appended to
                            // dt_overResult by position through ItemArray, so the two result
                            // tables need the same column order.
                            dt_overResult.Rows.Add(dr.ItemArray);

                        }
                        #endregion

                        gv_OverDueQprice.MoveLast();
                    }

                    // The formulas are rebound with 1 in both tabs. The menu moves to Save whether
                    // the loop ran fully, stopped early, or copied nothing because no rows were
                    // selected.
                    BindFormulas(1);

                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Save.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                    #endregion
                }
            }
        }

        /// <summary>
        /// 报价计费的选择界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // The dialog receives the current tab's table, a tab tag ("using" or "over"), the fee
            // type and the saved criteria in dicSelect.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                //选报价
                FrmSelectPrice fsp = new FrmSelectPrice(dt_usingResult, "using",strFeeType, dicSelect);
                fsp.Owner = this;
                // ShowDialog blocks until the picker closes. Its flag then picks the path: 0
                // rebinds through BindGridData, and any other value replaces the table from
                // ds_price.
                fsp.ShowDialog();
                if (fsp.flag == 0)
                {
                    BindGridData();
                }
                else
                {

                    DataSet ds = fsp.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        //表结构变化情况   时间格式
                        dt_usingResult = ds.Tables[0];
                        // Columns.Add with only a name creates string columns. The copy handlers
                        // in this file fill QDR_RELATIONSITE, QE_OLD_ID, QE_COPY_INDEX and ISLOAD.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");

                        List<string> dateArray = new List<string>();
                        dateArray.Add("QE_STARTUP");
                        // OfferHelper.DtClone is given the table with QE_STARTUP listed as a date
                        // column, and the table it returns is what gets bound from here on.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, dateArray);

                        curDataSource1.RemoveFilter();
                        // With exactly one row, its detail is loaded right away through LoadDetail
                        // with a second argument of 1. With several rows, none is loaded here.
                        if (Utility.GetRowCount(dt_usingResult)== 1)
                        {
                                LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges after binding marks every freshly selected row Unchanged,
                        // so only later date edits and copies show as pending.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        //解决点击确定报价详情不自动清除问题
                        gc_UsingQprice.DataSource = null;
                        // With an empty result the grid is unbound and the formula rows are
                        // cleared; dt_usingResult itself is not reassigned in this case.
                        dt_Formulas.Rows.Clear();
                    }
                    // The dialog's criteria are kept in dicSelect and handed to the next
                    // FrmSelectPrice. BindFormulas gets 0 here but 1 in the overdue branch.
                    dicSelect = fsp.dicSelect;
                    BindFormulas(0);
                }
                // Forms shown with ShowDialog are not disposed when closed, so the dialog is
                // disposed here once its results have been read.
                fsp.Dispose();


            }
            else
            {
                // Overdue tab: same flow, using dt_overResult, the "over" tag and curDataSource2.
                FrmSelectPrice fsp = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                fsp.Owner = this;
                fsp.ShowDialog();
                if (fsp.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds = fsp.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The selection result replaces dt_overResult outright and gets the same
                        // five extra columns and QE_STARTUP date handling as the in-use table.
                        dt_overResult = ds.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");

                        List<string> dateArray = new List<string>();
                        dateArray.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, dateArray);
                        curDataSource2.RemoveFilter();
                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            LoadDetail(dt_overResult.Rows[0], 1);
                        }
                        curDataSource2.DataSource = dt_overResult;
                        // As above, accepting after binding leaves only later edits pending.
                        dt_overResult.AcceptChanges();
                    }
                    else
                    {
                        //解决点击确定报价详情不自动清除问题
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    dicSelect = fsp.dicSelect;
                    BindFormulas(1);
                }
                fsp.Dispose();
                
            }
        }
    }
}
