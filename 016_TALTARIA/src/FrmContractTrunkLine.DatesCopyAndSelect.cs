/*
 * Handles four buttons on the contract trunk-line quote form, working on whichever grid the tab
 * control shows: current quotes (tab 0, dt_usingResult via gv_UsingQprice) or overdue quotes (any
 * other tab, dt_overResult via gv_OverDueQprice). One sets start and end dates on the selected
 * rows. Two copy quotes, focused or selected, and give each copy a new route-relation row in
 * dt_Disp whose id comes from a server sequence. The last replaces the active table with quotes
 * picked in FrmSelectPrice. Every change stays in the in-memory DataTables; none of these methods
 * sends quote rows back to the server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace TALTARIA
{
    public partial class FrmContractTrunkLine : BaseFrm
    {

        /// <summary>
        /// 批量修改
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms; the start and end passes below run
            // independently, so with neither check box ticked no row is touched and no message is
            // shown.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {

                // flag records whether either pass touched at least one selected row, and decides
                // whether the success message appears.
                bool flag = false;
                int[] rowids = null;
                // Start-date pass: it writes date_Start's trimmed text into QE_STARTDATE of every
                // selected row in the grid of the active tab.
                if (ck_Enable.Checked)
                {
                    // Tab index 0 is the current-quote grid; every other index is treated as the
                    // overdue grid.
                    if (tabInfo.SelectedTabPageIndex == 0)//当前报价
                    {
                        rowids = gv_UsingQprice.GetSelectedRows();//获取多选行索引  
                        foreach (int rowid in rowids)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(rowid);
                            // A blank QDR_RELATIONSITE marks a row whose detail has not been
                            // loaded yet, so LoadDetail is called before the row is edited.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);//绑定公式和路向下拉框
                            }
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            // The detail editor is also set to the same text on each pass, so
                            // after the loop it shows the batch value.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;//执行站点
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // Each edited row is stamped with the current user's site, name, codes
                            // and a "yyyy-MM-dd HH:mm:ss" local timestamp, as text.
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//执行时间
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;//执行人
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else//过期报价
                    {
                        rowids = gv_OverDueQprice.GetSelectedRows();//获取多选行索引
                        foreach (int rowid in rowids)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(rowid);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;//执行站点
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//执行时间
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;//执行人
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // rowids is reused by the end-date pass, so the start result is captured here
                    // before it is overwritten.
                    flag = rowids.Length > 0;

                }
                // End-date pass: the same loop as above, but it writes date_End into QE_ENDDATE
                // and the QE_ENDDATE editor.
                if (ck_End.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)//当前报价
                    {
                        rowids = gv_UsingQprice.GetSelectedRows();//获取多选行索引  
                        foreach (int rowid in rowids)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(rowid);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);//绑定公式和路向下拉框
                            }
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;//执行站点
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//执行时间
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;//执行人
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else//过期报价
                    {
                        rowids = gv_OverDueQprice.GetSelectedRows();//获取多选行索引
                        foreach (int rowid in rowids)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(rowid);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_ENDDATE"] = date_End.Text.Trim();
                            date_QE_ENDDATE.Text = date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;//执行站点
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//执行时间
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;//执行人
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    // OR-ing keeps a true result from the start pass, e.g. two rows updated there
                    // and zero selected now still shows success.
                    flag = flag || rowids.Length > 0;
                }
                // Success is reported only when some row was changed; an empty selection ends
                // silently.
                if (flag)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 复制报价
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // The copy proceeds only if ValitDataBox returns true; the focused row of the active
            // grid is the single source row.
            if (ValitDataBox())
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Clone copies only the schema, so the focused row can be imported and edited
                    // without changing the original row in the grid.
                    DataTable dt_CurrentCopy = dt_usingResult.Clone();
                    // With no focused data row the method returns before any server call or table
                    // change.
                    DataRow dr_CurrentCopy = gv_UsingQprice.GetFocusedDataRow();
                    if (dr_CurrentCopy != null)
                    {
                        DataRow dr = dt_Disp.NewRow();
                        string strDispId = string.Empty;
                        try
                        {
                            // Asks the finance service for the next value of the route-relation
                            // sequence; that value becomes the new dt_Disp row's QDR_ID and the
                            // copy's QDA_QDRID.
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strJsonSeq = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet ds_TAB_SEQUENCE = HttpHelper.TransData(ServerName.FINServiceName, MethodName.qryTAB_SEQUENCE, strJsonSeq);
                            // Both a failed transfer and an empty result abort the copy before
                            // anything is added to dt_Disp or the result table.
                            if (Utility.IsTranOK(ds_TAB_SEQUENCE) && Utility.GetRowCount(ds_TAB_SEQUENCE) > 0)
                            {
                                strDispId = ds_TAB_SEQUENCE.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                        // The new route-relation row takes the using site from the form's site
                        // editor and the site code and fee type of the current user and form.
                        dr["QDR_ID"] = strDispId;
                        dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["QDR_FEETYPE"] = strFeeType;
                        dr["QDR_RELATIONID"] = "1";
                        // ImportRow keeps the source values and row state, so the copy is row 0 of
                        // the one-row scratch table.
                        dt_CurrentCopy.ImportRow(dr_CurrentCopy);
                        DataRow[] drD = dt_Disp.Select(" QDR_ID='" + dt_CurrentCopy.Rows[0]["QDA_QDRID"].ToString() + "'");
                        string CopyName = dr_CurrentCopy["QE_NAME"].ToString();
                        int length = CopyName.Length;
                        // GetStrName builds the copy's new name from the source name and its
                        // length; the result must not exceed 25 characters.
                        string strName = GetStrName(CopyName, length);
                        // A name that is too long aborts here; the dt_Disp row has been created
                        // but not yet added, so no table has changed.
                        if (strName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dt_CurrentCopy.Rows[0]["QE_NAME"] = strName;
                        // indexCpoy is shared form state and is reset to 0 after each name is
                        // generated.
                        indexCpoy = 0;
                        // QE_COPY_INDEX "1" and QE_OLD_ID (the source QE_ID) mark the row as a
                        // copy and keep a link to the quote it came from.
                        dt_CurrentCopy.Rows[0]["QE_COPY_INDEX"] = "1";
                        dt_CurrentCopy.Rows[0]["QE_OLD_ID"] = dr_CurrentCopy["QE_ID"].ToString();
                        // The copy is pointed at the new route-relation id, so it no longer shares
                        // the source quote's dt_Disp row.
                        dt_CurrentCopy.Rows[0]["QDA_QDRID"] = strDispId;
                        // The new dt_Disp row shows the copy's route site name, taken from
                        // whatever QDR_RELATIONSITE holds on the copied row at this moment.
                        dr["DISPSITENAME"] = dt_CurrentCopy.Rows[0]["QDR_RELATIONSITE"];
                        // The route row is added first, then the copy is appended to
                        // dt_usingResult by ItemArray, which creates a new row in Added state.
                        dt_Disp.Rows.Add(dr);//路向类型
                        //绑定当前报价负值数据到dt_usingResult
                        dt_usingResult.Rows.Add(dt_CurrentCopy.Rows[0].ItemArray);
                        // Focus moves to the last grid row so the appended copy becomes the
                        // selected one.
                        gv_UsingQprice.MoveLast();
                    }
                    else { return; }
                }
                else
                {
                    // Overdue-tab copy: the same steps as above, built on dt_overResult and
                    // gv_OverDueQprice.
                    DataTable dt_OverCopy = dt_overResult.Clone();
                    DataRow dr_OverCopy = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr_OverCopy != null)
                    {
                        DataRow dr = dt_Disp.NewRow();
                        string strDispId = string.Empty;
                        try
                        {
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string strJsonSeq = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet ds_TAB_SEQUENCE = HttpHelper.TransData(ServerName.FINServiceName, MethodName.qryTAB_SEQUENCE, strJsonSeq);
                            if (Utility.IsTranOK(ds_TAB_SEQUENCE) && Utility.GetRowCount(ds_TAB_SEQUENCE) > 0)
                            {
                                strDispId = ds_TAB_SEQUENCE.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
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
                        // The route-relation row is filled exactly as for a current-quote copy.
                        dr["QDR_ID"] = strDispId;
                        dr["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        dr["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        dr["QDR_FEETYPE"] = strFeeType;
                        dr["QDR_RELATIONID"] = "1";

                        // The focused overdue row is imported into the scratch clone so that the
                        // renaming and relinking below leave the source untouched.
                        dt_OverCopy.ImportRow(dr_OverCopy);
                        DataRow[] drD = dt_Disp.Select(" QDR_ID='" + dt_OverCopy.Rows[0]["QDA_QDRID"].ToString() + "'");
                        string CopyName = dr_OverCopy["QE_NAME"].ToString();
                        int length = CopyName.Length;
                        string strName = GetStrName(CopyName, length);
                        // The 25-character name limit applies here as well; failing it aborts
                        // before any table changes.
                        if (strName.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        dt_OverCopy.Rows[0]["QE_NAME"] = strName;
                        indexCpoy = 0;
                        dt_OverCopy.Rows[0]["QE_COPY_INDEX"] = "1";
                        dt_OverCopy.Rows[0]["QE_OLD_ID"] = dr_OverCopy["QE_ID"].ToString();
                        // The copy takes the freshly fetched sequence value as its route-relation
                        // id.
                        dt_OverCopy.Rows[0]["QDA_QDRID"] = strDispId;
                        //绑定路向名称
                        dr["DISPSITENAME"] = dt_OverCopy.Rows[0]["QDR_RELATIONSITE"];
                        dt_Disp.Rows.Add(dr);
                        //绑定过期报价复制数据到dt_overResult
                        dt_overResult.Rows.Add(dt_OverCopy.Rows[0].ItemArray);
                        // The new copy ends up focused at the bottom of the overdue grid.
                        gv_OverDueQprice.MoveLast();
                    }
                    else { return; }
                }
                //绑定公式到Panel
                BindFormulas(1);
                //改变菜单状态
                ((BaseFrm)MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.新增.ToString());
                // After a copy, formulas are rebound, the parent MDI menu switches to the add
                // state, and the using-site editor is locked so the site of the new rows cannot
                // change.
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        /// <summary>
        /// 批量复制
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Batch copy: like a single copy, but it works on all selected rows and asks for
            // confirmation after ValitDataBox passes.
            if (ValitDataBox())
            {
                if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    // rowids holds the grid's selected row handles; their data rows are imported
                    // into a scratch table before any of them is modified.
                    int[] rowids = null;
                    // The scratch table takes dt_usingResult's schema on both tabs, and ImportRow
                    // fills it from the selected grid rows.
                    DataTable dt_AllCopy = dt_usingResult.Clone();
                    if (tabInfo.SelectedTabPageIndex == 0)//当前报价
                    {
                        //获得选择所有copy行   DevExpress
                        rowids = gv_UsingQprice.GetSelectedRows();//获取多选行索引                
                        foreach (int rowid in rowids)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(rowid);
                            // Importing copies each selected row, so the renaming and relinking
                            // below never alter the rows bound to the grid.
                            dt_AllCopy.ImportRow(dr);
                        }
                        foreach (System.Data.DataRow dr in dt_AllCopy.Rows)
                        {
                            // Rows not yet marked ISLOAD = "1" need their route site name filled
                            // in before it can be carried over to the new route row.
                            if (dr["ISLOAD"].ToString() != "1")
                            {
                                #region 加载生成路向
                                DataRow[] drs = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                                if (drs != null && drs.Length > 0)
                                {
                                    // A dt_Disp row not in Added state came from the server, so
                                    // its site name is fetched through GetDispSite; an Added row
                                    // was created locally by an earlier copy.
                                    if (drs[0].RowState != DataRowState.Added)
                                    {
                                        string strdispSite = GetDispSite(dr["QDA_QDRID"].ToString());
                                        if (!string.IsNullOrWhiteSpace(strdispSite))
                                        {
                                            dr["QDR_RELATIONSITE"] = strdispSite;
                                            dr["ISLOAD"] = 1;
                                            // On success the copy is marked loaded and
                                            // AcceptChanges sets this scratch row to Unchanged;
                                            // the values still flow on through ItemArray below.
                                            dr.AcceptChanges();
                                        }
                                    }
                                    else
                                    {
                                        // For a locally created route row, the site name stored in
                                        // its DISPSITENAME is used directly.
                                        dr["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                                    }
                                }
                                #endregion
                            }
                            // Each copied row gets its own new route-relation row; the source's
                            // route id is replaced further down.
                            DataRow dr_dispId = dt_Disp.NewRow();

                            #region 级联生成新的路向系列参数
                            string strDispId = string.Empty;
                            // The same sequence request as a single copy, but made once per
                            // selected row.
                            try
                            {
                                Dictionary<string, string> dic = new Dictionary<string, string>();
                                dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string strJsonSeq = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                                DataSet ds_TAB_SEQUENCE = HttpHelper.TransData(ServerName.FINServiceName, MethodName.qryTAB_SEQUENCE, strJsonSeq);
                                if (Utility.IsTranOK(ds_TAB_SEQUENCE) && Utility.GetRowCount(ds_TAB_SEQUENCE) > 0)
                                {
                                    strDispId = ds_TAB_SEQUENCE.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // break leaves only the row loop: copies already appended stay
                                    // in the tables, and the formula, menu and site-lock steps
                                    // after the loop still run.
                                    break;
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            }
                            // The route row is filled with the same site, site code, fee type and
                            // relation id as in a single copy.
                            dr_dispId["QDR_ID"] = strDispId;
                            dr_dispId["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            dr_dispId["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr_dispId["QDR_FEETYPE"] = strFeeType;
                            dr_dispId["QDR_RELATIONID"] = "1";
                            #endregion
                            //校验名字长度
                            string strName = dr["QE_NAME"].ToString();
                            int length = strName.Length;
                            string strDealName = GetStrName(strName, length);
                            // A name over 25 characters also stops the loop with break, so rows
                            // before it are kept and rows after it are not copied.
                            if (strDealName.Length > 25)
                            {
                                XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            }
                            dr["QE_NAME"] = strDealName;
                            // indexCpoy is reset after every generated name, just as in a single
                            // copy.
                            indexCpoy = 0;
                            #region 路向表取复制的路向名称显示
                            //级联生成路向系列值
                            DataRow[] drD = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            // The copy now points at its new route id; the lookup above used the
                            // old id and so has to run before this assignment.
                            dr["QDA_QDRID"] = strDispId;
                            // The new route row shows the site name resolved above, or the copied
                            // value if no route row matched.
                            dr_dispId["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            #endregion
                            // The source QE_ID goes into QE_OLD_ID and QE_COPY_INDEX is set to
                            // "1", as for a single copy.
                            dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                            dr["QE_COPY_INDEX"] = "1";
                            // The route row and the copy are appended in that order; ItemArray
                            // produces a new Added row in dt_usingResult.
                            dt_Disp.Rows.Add(dr_dispId);
                            dt_usingResult.Rows.Add(dr.ItemArray);
                        }

                        // Sorting is cleared first so the grid shows rows in table order, and
                        // MoveLast then lands on the last appended copy.
                        gv_UsingQprice.ClearSorting();
                        gv_UsingQprice.MoveLast();

                    }
                    else//过期报价
                    {
                        //获得选择所有copy行   DevExpress
                        rowids = gv_OverDueQprice.GetSelectedRows();//获取多选行索引                
                        // Overdue batch copy: the selected overdue rows are imported into the same
                        // scratch table.
                        foreach (int rowid in rowids)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(rowid);
                            dt_AllCopy.ImportRow(dr);
                        }
                        // This path skips the ISLOAD/GetDispSite step; the site name comes only
                        // from the existing dt_Disp row that matches the old route id.
                        foreach (System.Data.DataRow dr in dt_AllCopy.Rows)
                        {
                            //重新生成路向系列
                            DataRow dr_dispId = dt_Disp.NewRow();

                            #region 级联生成新的路向系列参数
                            string strDispId = string.Empty;
                            try
                            {
                                Dictionary<string, string> dic = new Dictionary<string, string>();
                                dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string strJsonSeq = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                                DataSet ds_TAB_SEQUENCE = HttpHelper.TransData(ServerName.FINServiceName, MethodName.qryTAB_SEQUENCE, strJsonSeq);
                                if (Utility.IsTranOK(ds_TAB_SEQUENCE) && Utility.GetRowCount(ds_TAB_SEQUENCE) > 0)
                                {
                                    strDispId = ds_TAB_SEQUENCE.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // A sequence failure breaks out of the loop with the same
                                    // partial result as on the current tab.
                                    break;
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            }
                            dr_dispId["QDR_ID"] = strDispId;
                            dr_dispId["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            dr_dispId["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr_dispId["QDR_FEETYPE"] = strFeeType;
                            dr_dispId["QDR_RELATIONID"] = "1";
                            #endregion
                            //校验名字长度
                            string strName = dr["QE_NAME"].ToString();
                            int length = strName.Length;
                            string strDealName = GetStrName(strName, length);
                            // The 25-character name check also stops the overdue loop at the first
                            // name that is too long.
                            if (strDealName.Length > 25)
                            {
                                XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            }
                            dr["QE_NAME"] = strDealName;
                            indexCpoy = 0;
                            //查看路向类型表
                            DataRow[] drD = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            // The old route id has already been used for the lookup just above, so
                            // it can now be replaced by the new sequence value.
                            dr["QDA_QDRID"] = strDispId;
                            // Only when the old route row exists is its DISPSITENAME copied to
                            // both the quote copy and the new route row; otherwise the new route
                            // row gets no site name.
                            if (drD != null && drD.Length > 0)
                            {
                                dr["QDR_RELATIONSITE"] = drD[0]["DISPSITENAME"];
                                dr_dispId["DISPSITENAME"] = drD[0]["DISPSITENAME"];
                            }
                            dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                            dr["QE_COPY_INDEX"] = "1";
                            // The new route row is added, and the copy is appended to
                            // dt_overResult as an Added row.
                            dt_Disp.Rows.Add(dr_dispId);
                            dt_overResult.Rows.Add(dr.ItemArray);
                        }
                        // The overdue grid moves to its last row; unlike the current tab, its
                        // sorting is not cleared first.
                        gv_OverDueQprice.MoveLast();
                    }
                    //绑定公式到Panel
                    BindFormulas(1);
                    //改变菜单状态
                    ((BaseFrm)MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.新增.ToString());
                    // The same after-copy steps as a single copy: BindFormulas(1), the add-state
                    // menu, and a locked site editor.
                    ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 导入选择报价
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // A modal FrmSelectPrice gets the active tab's table, a "using" or "over" mode, the
            // fee type, and the dicSelect picks from the last time it was opened.
            FrmSelectPrice fs;
            if (tabInfo.SelectedTabPageIndex == 0)//当前报价
            {
                fs = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                fs.Owner = this;
                fs.ShowDialog();
                // A flag of 0 means the dialog was cancelled; the grid is then rebound through
                // BindGridData and dicSelect is left unchanged.
                if (fs.flag == 0)//取消退出
                {
                    BindGridData();
                }
                else
                {
                    // Otherwise ds_price holds the chosen quotes, and its first table replaces
                    // dt_usingResult completely.
                    DataSet ds_price = fs.ds_price;
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        dt_usingResult = ds_price.Tables[0];
                        // These five columns are added as strings; the copy, route-loading and
                        // date code in this form reads and writes them.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        //处理时间格式
                        List<string> ds2 = new List<string>();
                        ds2.Add("QE_STARTUP");
                        // OfferHelper.DtClone takes the table and a list naming QE_STARTUP and
                        // returns the table that is bound from here on.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, ds2);
                        // The filter on the binding source is removed so that every imported row
                        // is visible.
                        curDataSource1.RemoveFilter();
                        // When exactly one quote was picked, its detail is loaded right away
                        // through LoadDetail with the extra argument 1.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges puts every imported row into the Unchanged state, so none
                        // of them counts as an Added row the way copies do.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result clears the grid binding and the formula table instead of
                        // binding a table with no rows.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // The dialog's dicSelect is stored whenever it was confirmed, so the next
                    // opening starts from these picks.
                    dicSelect = fs.dicSelect;
                    // Formulas are rebound with argument 0 on this tab; the overdue branch uses 1.
                    BindFormulas(0);
                }
                // The dialog is disposed only after ds_price and dicSelect have been read from it.
                fs.Dispose();
            }
            else//过期报价
            {
                // Overdue tab: the same import sequence, run on dt_overResult, curDataSource2 and
                // gc_OverDueQprice.
                fs = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                fs.Owner = this;
                fs.ShowDialog();
                if (fs.flag == 0)//取消退出
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds_price = fs.ds_price;
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        // The picked overdue quotes replace dt_overResult, and the same five
                        // string columns are added.
                        dt_overResult = ds_price.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        //处理时间格式
                        List<string> ds2 = new List<string>();
                        ds2.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, ds2);
                        // The filter is cleared, a single pick has its detail loaded, the table is
                        // rebound, and its rows are set to Unchanged.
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
                        // An empty overdue selection likewise unbinds the grid and clears the
                        // formula rows.
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    dicSelect = fs.dicSelect;
                    // The overdue branch rebinds formulas with argument 1.
                    BindFormulas(1);
                }
                // The overdue dialog is disposed once its results have been taken.
                fs.Dispose();
            }
        }
    }
}
