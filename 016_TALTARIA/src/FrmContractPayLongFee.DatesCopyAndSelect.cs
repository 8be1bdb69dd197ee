/*
 * Handles four toolbar actions of the per-person fee quote form: setting start and end dates on
 * the selected quotes, copying the focused quote, copying all selected quotes, and reloading the
 * quote grids through a selection dialog. Each action branches on the active tab. Tab 0 works on
 * dt_usingResult through gv_UsingQprice, and any other tab works on dt_overResult through
 * gv_OverDueQprice. Each copy takes a new id from the server sequence SEQUENCE_DISPRELATION and
 * adds a relation row to dt_Disp under that id. The copied quote row points at that relation row
 * through QDA_QDRID, so dt_Disp and the result tables must be changed together. After a successful
 * edit or copy, the MDI parent's menu status is switched and the site editor ube_QE_USERSITENAME
 * is disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// FrmContractPayLongFee 的摘要说明。
    /// 人员计费
    /// 
    /// 创建时间：2016-04-27
    /// </summary>
    public partial class FrmContractPayLongFee : BaseFrm
    {
        #region ... Events ...

        #region 批量复制

        /// <summary>
        /// Writes the dates from date_Start and date_End into every selected row of the visible
        /// grid, but only for the boxes ck_Enable and ck_End that are ticked. Rows change only in
        /// the bound DataTable; nothing is sent to the server here.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Cancelling leaves every row untouched.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }

            // ret becomes true once either pass has touched at least one row, and it alone decides
            // whether the success message and the menu switch happen. Example: ck_Enable ticked, 3
            // rows selected and ck_End unticked gives ret = true; with both boxes unticked it
            // stays false and nothing is shown.
            bool ret = false;
            #region 保存数据
            #region 启用时间

            if (ck_Enable.Checked == true)
            {
                int[] indexs = null;
                // Tab 0 holds the using quotes, and every other tab index falls to the overdue
                // grid.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    indexs = gv_UsingQprice.GetSelectedRows();
                    foreach (int index in indexs)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(index);
                        // Rows with a blank QDR_RELATIONSITE are passed to LoadDetail before they
                        // are edited.
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        // The date is stored as trimmed editor text, not as a parsed DateTime. The
                        // detail editor date_QE_STARTDATE is overwritten on each pass, so
                        // afterwards it shows the same value as the rows.
                        dr["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        // Each edited row is stamped with the current user's site, site code, name
                        // and code, and with the local time as "yyyy-MM-dd HH:mm:ss" text.
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                    
                }
                else
                {
                    indexs = gv_OverDueQprice.GetSelectedRows();
                    foreach (int index in indexs)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(index);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        dr["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();

                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // An empty selection gives a zero-length array here, so ret stays false for this
                // pass.
                ret = indexs.Length > 0;
            }
            #endregion

            #region 截止时间
            // The end-date pass follows the same steps as the start-date pass, writing QE_ENDDATE
            // and date_QE_ENDDATE instead.
            if (ck_End.Checked == true)
            {
                int[] indexs = null;
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    indexs = gv_UsingQprice.GetSelectedRows();
                    foreach (int index in indexs)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(index);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        dr["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();

                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                    
                }
                else
                {
                    indexs = gv_OverDueQprice.GetSelectedRows();
                    foreach (int index in indexs)
                    {
                        DataRow dr = gv_OverDueQprice.GetDataRow(index);
                        if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                        {
                            LoadDetail(dr);
                        }
                        dr["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }

                }

                // The result is ORed so that a success from the start-date pass is kept.
                ret = ret || indexs.Length > 0;
            }
            #endregion

            #endregion

            // With nothing selected, no message appears and the menu status is left as it was.
            if (ret)
            {
                #region 更新界面
                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.CLOSENEW.ToString());
                // The site editor is locked once quotes have been changed.
                ube_QE_USERSITENAME.Enabled = false;
                #endregion
            }
        }

        #endregion


        /// <summary>
        /// Copies the focused row of the visible grid into a new quote row linked to a new relation
        /// row in dt_Disp. Every failure path returns before either table is changed.
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // If ValitDataBox fails, the method stops before any server call.
            if (!ValitDataBox())
            {
                return;
            }

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone gives an empty table with the same columns, so ImportRow can hold a
                // separate copy of the source row that is edited without touching the grid row.
                DataTable dt_copy = dt_usingResult.Clone();

                DataRow dr_source = gv_UsingQprice.GetFocusedDataRow();
                if (dr_source != null)
                {
                    // The relation row is only added to dt_Disp at the end, so an early return
                    // leaves dt_Disp as it was.
                    DataRow dr_ins = dt_Disp.NewRow();
                    string qdr_id = string.Empty;
                    try
                    {
                        // Asks the server for the next value of the relation sequence; the
                        // dictionary is wrapped as a TAB_SEQUENCE_QRY table in JSON.
                        Dictionary<string, string> dicFrm = new Dictionary<string, string>();
                        dicFrm.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicFrm.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonStr = JsonConvertHelper.DicToTableJson(dicFrm, "TAB_SEQUENCE_QRY");

                        DataSet ds = HttpHelper.TransData(ServerName.DATA_SERVER, MethodName.qryTAB_SEQUENCE, jsonStr);

                        // Only the first row's SEQUENCE_VALUE is used. A failed or empty reply
                        // leaves qdr_id empty, and that case is stopped further down.
                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            qdr_id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from building or sending the request ends the copy with
                        // nothing added.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    dr_ins["QDR_ID"] = qdr_id;
                    dr_ins["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_ins["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_ins["QDR_FEETYPE"] = strFeeType;
                    dr_ins["QDR_RELATIONID"] = "1";
                    // The empty-id check comes after dr_ins is filled but before anything is
                    // added, so dr_ins is simply dropped.
                    if (string.IsNullOrEmpty(qdr_id))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dt_copy.ImportRow(dr_source);
                    DataRow[] arr = dt_Disp.Select(" QDR_ID='" + dt_copy.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string str_Name = dr_source["QE_NAME"].ToString();
                    int length = str_Name.Length;
                    // The new name comes from GetStrName. The result must fit the 25-character
                    // column noted in the code; for example, a 26-character result stops the copy
                    // with nothing added.
                    string EName = GetStrName(str_Name, length);
                    if (EName.Length > 25)//数据库存储的长度
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt_copy.Rows[0]["QE_NAME"] = EName;
                    // The copy gets QE_COPY_INDEX "1", and QE_OLD_ID keeps the source QE_ID so the
                    // copy can be traced back to its source; indexCpoy is reset to 0.
                    indexCpoy = 0;//序号 
                    dt_copy.Rows[0]["QE_COPY_INDEX"] = "1";//序号  
                    dt_copy.Rows[0]["QE_OLD_ID"] = dr_source["QE_ID"].ToString();//旧ID

                    // Links the copy to the new relation row. The relation row takes the source's
                    // QDR_RELATIONSITE as its DISPSITENAME.
                    dt_copy.Rows[0]["QDA_QDRID"] = qdr_id;
                    dr_ins["DISPSITENAME"] = dt_copy.Rows[0]["QDR_RELATIONSITE"];

                    // The relation row is added before the quote. Rows.Add with ItemArray creates
                    // a fresh Added row in dt_usingResult, and focus then moves to the grid's last
                    // row.
                    dt_Disp.Rows.Add(dr_ins);
                    dt_usingResult.Rows.Add(dt_copy.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // The overdue tab repeats the same steps on dt_overResult and gv_OverDueQprice.
                DataTable dt_copy = dt_overResult.Clone();

                DataRow dr_source = gv_OverDueQprice.GetFocusedDataRow();
                if (dr_source != null)
                {
                    DataRow dr_ins = dt_Disp.NewRow();
                    string qdr_id = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicFrm = new Dictionary<string, string>();
                        dicFrm.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicFrm.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonStr = JsonConvertHelper.DicToTableJson(dicFrm, "TAB_SEQUENCE_QRY");

                        DataSet ds = HttpHelper.TransData(ServerName.DATA_SERVER, MethodName.qryTAB_SEQUENCE, jsonStr);

                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            qdr_id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    dr_ins["QDR_ID"] = qdr_id;
                    dr_ins["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_ins["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_ins["QDR_FEETYPE"] = strFeeType;
                    dr_ins["QDR_RELATIONID"] = "1";
                    if (string.IsNullOrEmpty(qdr_id))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    dt_copy.ImportRow(dr_source);
                    DataRow[] arr = dt_Disp.Select(" QDR_ID='" + dt_copy.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string str_Name = dr_source["QE_NAME"].ToString();
                    int length = str_Name.Length;
                    string EName = GetStrName(str_Name, length);
                    if (EName.Length > 25)//数据库存储的长度
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt_copy.Rows[0]["QE_NAME"] = EName;
                    indexCpoy = 0;//序号 
                    dt_copy.Rows[0]["QE_COPY_INDEX"] = "1";//序号  
                    dt_copy.Rows[0]["QE_OLD_ID"] = dr_source["QE_ID"].ToString();//旧ID

                    dt_copy.Rows[0]["QDA_QDRID"] = qdr_id;
                    dr_ins["DISPSITENAME"] = dt_copy.Rows[0]["QDR_RELATIONSITE"];

                    dt_Disp.Rows.Add(dr_ins);
                    dt_overResult.Rows.Add(dt_copy.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // BindFormulas(1) runs after a copy from either tab, and the menu is put into Add
            // status.
            BindFormulas(1);
            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Add.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }
        #region 批量复制

        /// <summary>
        /// Copies every selected row of the visible grid. Each copy gets its own sequence id and
        /// relation row. A failure breaks the loop, so copies made before it stay in the tables and
        /// the closing steps still run.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }

            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }

            #region 新
            int[] indexs = null;
            // dt_copy takes dt_usingResult's columns in both branches.
            DataTable dt_copy = dt_usingResult.Clone();
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The selected rows are imported first, so the loop edits these copies and leaves
                // the grid rows unchanged.
                indexs = gv_UsingQprice.GetSelectedRows();
                foreach (int index in indexs)
                {
                    DataRow dr = gv_UsingQprice.GetDataRow(index);
                    dt_copy.ImportRow(dr);
                }

                foreach (DataRow dr_source in dt_copy.Rows)
                {
                    // Rows not marked ISLOAD "1" get their relation site filled in first, found
                    // through their current QDA_QDRID. If that relation row already existed (not
                    // Added), the site is fetched through GetDispSite, and the copy is marked
                    // ISLOAD 1 and accepted. If the relation row was added in this session, its
                    // DISPSITENAME is taken directly.
                    if (dr_source["ISLOAD"].ToString() != "1")
                    {
                        DataRow[] arrDis = dt_Disp.Select("QDR_ID='" + dr_source["QDA_QDRID"].ToString() + "'");
                        if (arrDis != null && arrDis.Length > 0)
                        {
                            if (arrDis[0].RowState != DataRowState.Added)
                            {
                                string dispSiteName = GetDispSite(dr_source["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(dispSiteName))
                                {
                                    dr_source["QDR_RELATIONSITE"] = dispSiteName;
                                    dr_source["ISLOAD"] = 1;
                                    // AcceptChanges here affects only the row in dt_copy, not the
                                    // grid's row.
                                    dr_source.AcceptChanges();
                                }
                            }
                            else
                            {
                                dr_source["QDR_RELATIONSITE"] = arrDis[0]["DISPSITENAME"].ToString();
                            }
                        }
                    }
                    DataRow dr_ins = dt_Disp.NewRow();
                    string qdr_id = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicFrm = new Dictionary<string, string>();
                        dicFrm.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicFrm.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonStr = JsonConvertHelper.DicToTableJson(dicFrm, "TAB_SEQUENCE_QRY");

                        DataSet ds = HttpHelper.TransData(ServerName.DATA_SERVER, MethodName.qryTAB_SEQUENCE, jsonStr);

                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            qdr_id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        // This uses break, not return. Example: with 3 rows selected and the
                        // second sequence call failing, one copy stays in dt_Disp and
                        // dt_usingResult, and the sorting, formula and menu steps still run.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }

                    dr_ins["QDR_ID"] = qdr_id;
                    dr_ins["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_ins["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_ins["QDR_FEETYPE"] = strFeeType;
                    dr_ins["QDR_RELATIONID"] = "1";
                    if (string.IsNullOrEmpty(qdr_id))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }

                    string str_Name = dr_source["QE_NAME"].ToString();
                    int length = str_Name.Length;
                    string EName = GetStrName(str_Name, length);

                    if (EName.Length > 25)//数据库存储的长度
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // A name that is too long also ends the loop and keeps the copies already
                        // made.
                        break;
                    }
                    dr_source["QE_NAME"] = EName;
                    indexCpoy = 0;//序号
                    DataRow[] arr = dt_Disp.Select(" QDR_ID='" + dr_source["QDA_QDRID"].ToString() + "'");
                    // Replaces the old link with the new id, so the copy points at its own
                    // relation row.
                    dr_source["QDA_QDRID"] = qdr_id;
                    // DISPSITENAME carries the site filled in above, or the source's own
                    // QDR_RELATIONSITE if no relation row was found.
                    dr_ins["DISPSITENAME"] = dr_source["QDR_RELATIONSITE"];//使用场所
                    dr_source["QE_OLD_ID"] = dr_source["QE_ID"].ToString();//旧ID
                    dr_source["QE_COPY_INDEX"] = "1";//序号

                    dt_Disp.Rows.Add(dr_ins);

                    // ItemArray adds a new Added row to dt_usingResult, and dt_copy is left unused
                    // afterwards.
                    dt_usingResult.Rows.Add(dr_source.ItemArray);
                }
                // Sorting is cleared so the grid shows rows in table order before focus moves to
                // the last row.
                gv_UsingQprice.ClearSorting();
                gv_UsingQprice.MoveLast();
            }
            else
            {
                indexs = gv_OverDueQprice.GetSelectedRows();
                foreach (int index in indexs)
                {
                    DataRow dr = gv_OverDueQprice.GetDataRow(index);
                    dt_copy.ImportRow(dr);
                }

                // The overdue branch skips the ISLOAD step and takes the site only from the
                // relation row found below.
                foreach (DataRow dr_source in dt_copy.Rows)
                {
                    DataRow dr_ins = dt_Disp.NewRow();
                    string qdr_id = string.Empty;
                    try
                    {
                        Dictionary<string, string> dicFrm = new Dictionary<string, string>();
                        dicFrm.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicFrm.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonStr = JsonConvertHelper.DicToTableJson(dicFrm, "TAB_SEQUENCE_QRY");

                        DataSet ds = HttpHelper.TransData(ServerName.DATA_SERVER, MethodName.qryTAB_SEQUENCE, jsonStr);

                        if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                        {
                            qdr_id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }

                    dr_ins["QDR_ID"] = qdr_id;
                    dr_ins["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    dr_ins["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    dr_ins["QDR_FEETYPE"] = strFeeType;
                    dr_ins["QDR_RELATIONID"] = "1";
                    if (string.IsNullOrEmpty(qdr_id))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }

                    string str_Name = dr_source["QE_NAME"].ToString();
                    int length = str_Name.Length;
                    string EName = GetStrName(str_Name, length);

                    if (EName.Length > 25)//数据库存储的长度
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                    dr_source["QE_NAME"] = EName;
                    indexCpoy = 0;//序号
                    // This lookup must come before the next line, which overwrites the old
                    // QDA_QDRID. If no relation row matches, QDR_RELATIONSITE keeps the source
                    // value and DISPSITENAME stays unset.
                    DataRow[] arr = dt_Disp.Select(" QDR_ID='" + dr_source["QDA_QDRID"].ToString() + "'");
                    dr_source["QDA_QDRID"] = qdr_id;
                    if (arr != null && arr.Length > 0)
                    {
                        dr_source["QDR_RELATIONSITE"] = arr[0]["DISPSITENAME"];
                        dr_ins["DISPSITENAME"] = arr[0]["DISPSITENAME"];//使用场所
                    }
                    dr_source["QE_OLD_ID"] = dr_source["QE_ID"].ToString();//旧ID   
                    dr_source["QE_COPY_INDEX"] = "1";//序号
                    dt_Disp.Rows.Add(dr_ins);
                    // Copies from the overdue tab go to dt_overResult even though dt_copy was
                    // cloned from dt_usingResult.
                    dt_overResult.Rows.Add(dr_source.ItemArray);
                }
                gv_OverDueQprice.MoveLast();
            }
            #endregion
            // BindFormulas(1) and the Add menu status follow even when the loop ended early.
            BindFormulas(1);
            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, MenuStatus.Add.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }
        #endregion
        /// <summary>
        /// Opens FrmSelectPrice as a modal dialog with the current table, a tab key ("using" or
        /// "over"), the fee type and the last criteria in dicSelect. A flag of 0 only rebinds the
        /// grid through BindGridData and keeps dicSelect. Any other flag replaces the tab's table
        /// with the dialog's result.
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)
                {
                    BindGridData();
                    return;
                }
                DataSet ds = frm.ds_price;
                if (Utility.GetRowCount(ds) > 0)
                {
                    // The first table of ds_price becomes the new result table. Five helper
                    // columns are added to it as string columns, empty in every row, for the copy
                    // and detail logic to fill.
                    dt_usingResult = ds.Tables[0];
                    dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                    dt_usingResult.Columns.Add("QE_OLD_ID");
                    dt_usingResult.Columns.Add("QE_COPY_INDEX");
                    dt_usingResult.Columns.Add("ISLOAD");
                    dt_usingResult.Columns.Add("HINT_INDEX");//提示框序列

                    // QE_STARTUP is the only name in the list passed to OfferHelper.DtClone, and
                    // the returned table replaces dt_usingResult.
                    List<string> arrNotCopy = new List<string>();
                    arrNotCopy.Add("QE_STARTUP");
                    dt_usingResult = OfferHelper.DtClone(dt_usingResult, arrNotCopy);
                    // The grid filter is removed before the new table is bound.
                    curDataSource1.RemoveFilter();//删除Filter

                    //取出主数据中第一条数据
                    if (Utility.GetRowCount(dt_usingResult) == 1)
                    {
                        // Details are loaded only when exactly one quote comes back, through the
                        // LoadDetail overload with 1.
                        LoadDetail(dt_usingResult.Rows[0], 1);
                    }
                    curDataSource1.DataSource = dt_usingResult;
                    // AcceptChanges marks every loaded row Unchanged, so later date edits and
                    // copies are the only rows left in Modified or Added state.
                    dt_usingResult.AcceptChanges();
                }
                else
                {
                    // An empty result clears the grid and the formula rows, but dt_usingResult
                    // keeps its old contents.
                    gc_UsingQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                // The dialog's criteria are stored and passed back in the next time it opens.
                dicSelect = frm.dicSelect;
                // Formulas are rebound with 0 for the using tab and with 1 for the overdue tab.
                BindFormulas(0);
            }
            else
            {
                FrmSelectPrice frm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)
                {
                    BindGridData();
                    return;
                }
                DataSet ds = frm.ds_price;
                if (Utility.GetRowCount(ds) > 0)
                {
                    // Mirrors the using-tab steps on dt_overResult, curDataSource2 and
                    // gc_OverDueQprice.
                    dt_overResult = ds.Tables[0];
                    dt_overResult.Columns.Add("QDR_RELATIONSITE");
                    dt_overResult.Columns.Add("QE_OLD_ID");
                    dt_overResult.Columns.Add("QE_COPY_INDEX");
                    dt_overResult.Columns.Add("ISLOAD");
                    dt_overResult.Columns.Add("HINT_INDEX");//提示框序列
                    List<string> arrNotCopy = new List<string>();
                    arrNotCopy.Add("QE_STARTUP");
                    dt_overResult = OfferHelper.DtClone(dt_overResult, arrNotCopy);
                    curDataSource2.RemoveFilter();//删除Filter

                    //取出主数据中第一条数据
                    if (Utility.GetRowCount(dt_overResult) == 1)
                    {
                        LoadDetail(dt_overResult.Rows[0], 1);
                    }
                    curDataSource2.DataSource = dt_overResult;
                    dt_overResult.AcceptChanges();
                }
                else
                {
                    gc_OverDueQprice.DataSource = null;
                    dt_Formulas.Rows.Clear();
                }
                dicSelect = frm.dicSelect;
                BindFormulas(1);
            }
        }
        #endregion
    }
}
