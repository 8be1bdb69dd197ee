/*
 * Event handlers for a quotation form with two price grids, picked by tab index: tab 0 uses
 * gv_UsingQprice over dt_usingResult, and any other tab uses gv_OverDueQprice over dt_overResult.
 * The batch-date handler writes the chosen start and end dates, plus who changed them, where and
 * when, into the selected rows. The two copy handlers fetch one new server sequence value per
 * copied quote, add a relation row to dt_Disp under that value, and append a renamed duplicate
 * that points at it through QDA_QDRID. The select handler replaces a grid's table with the result
 * of the FrmSelectPrice dialog. The handlers share dt_Disp, strFeeType, dicSelect and indexCpoy,
 * and they leave the MDI parent's menu in Open status after a date edit and in Edit status after a
 * copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraTreeList;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
namespace TALTARIA
{
    public partial class FrmContractPayDispFee : BaseFrm
    {
        #region 报价生成器
        /// <summary>
        /// After the user confirms, the date_Start text goes into QE_STARTDATE when ck_Enable is
        /// checked, and the date_End text goes into QE_ENDDATE when ck_End is checked. Each change
        /// applies to the selected rows of the grid on the current tab, and both passes can run in
        /// one click. The values are written as trimmed text, exactly as the editors show them.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            //确认批量修改价格的执行
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // Records whether either pass touched any row. Only then does the success message,
                // menu change and site lock happen, so an empty selection or two unchecked boxes
                // end silently.
                bool flag = false;
                int[] index;
                //判断启用时间复选框是否选择
                if (ck_Enable.Checked)
                {
                    //判断当前选择的是成本价格还是逾期价格
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        // GetSelectedRows returns view row handles, which GetDataRow turns back
                        // into the underlying DataRow. An empty selection gives an empty array and
                        // the loop is skipped.
                        index = gv_UsingQprice.GetSelectedRows();
                        foreach (int i in index)
                        {
                            //选中一行
                            DataRow dr = gv_UsingQprice.GetDataRow(i);
                            // LoadDetail runs on a row only while its QDR_RELATIONSITE is blank or
                            // whitespace, and always before the new date is written into it. Rows
                            // that already carry a site go straight to the edit.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_STARTDATE"] = date_Start.Text.Trim();
                            // The detail editor is set inside the loop. After the loop it
                            // therefore shows the same text that every selected row received.
                            date_QE_STARTDATE.Text = date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // The stamp is stored as text with a 24-hour clock and seconds. It is
                            // taken separately for each row, so rows in one batch can differ by a
                            // second.
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        // The overdue tab gets the same steps as the first tab, applied to the
                        // overdue grid's own selection.
                        index = gv_OverDueQprice.GetSelectedRows();
                        foreach (int i in index)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(i);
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
                    // The start-date pass alone sets flag. The end-date pass below may only add to
                    // it.
                    flag = index.Length > 0;
                }
                //是否选中
                if (ck_End.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        // The selection is read again here, so both passes work on the same rows
                        // unless the selection changed in between.
                        index = gv_UsingQprice.GetSelectedRows();
                        foreach (int i in index)
                        {
                            DataRow dr = gv_UsingQprice.GetDataRow(i);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            //修改结束时间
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
                        index = gv_OverDueQprice.GetSelectedRows();
                        foreach (int i in index)
                        {
                            DataRow dr = gv_OverDueQprice.GetDataRow(i);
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
                    // The OR keeps a success from the start pass. With 3 rows selected and both
                    // boxes checked, each pass sees 3 rows and flag ends true.
                    flag = flag || index.Length > 0;
                }
                if (flag)
                {
                    // On success the menu is set to Open status, and the user-site editor is
                    // disabled.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Open.ToString());
                    ube_QE_USERSITENAME.Enabled = false;
                }

            }
        }
        /// <summary>
        /// Duplicates the focused quote of the current tab as a new quote. The order is: validate
        /// the input boxes, get a new relation id from the server, build and length-check the new
        /// name, and only then add the rows. Any failure returns before dt_Disp or the result table
        /// changes.
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
            // Nothing is copied unless ValitDataBox passes.
            if (ValitDataBox() == false)
            {
                return;
            }
            //判断选择成本价格或则逾期价格
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema. The focused row is imported into this scratch
                // table so its name and ids can be changed without altering drMain.
                DataTable dt_old = dt_usingResult.Clone();
                DataRow drMain = gv_UsingQprice.GetFocusedDataRow();
                if (drMain != null)
                {
                    // NewRow gives a detached row that joins dt_Disp only at Rows.Add further
                    // down. The early returns therefore leave no partial relation row behind.
                    DataRow drDispMain = dt_Disp.NewRow();
                    string seq_dispId = string.Empty;
                    try
                    {
                        //获取数据库最新序列
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        // The request pairs a table name with a sequence name, is serialized under
                        // TAB_SEQUENCE_QRY and is sent to qryTAB_SEQUENCE. The first row's
                        // SEQUENCE_VALUE is taken as the new id.
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string parJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet returnDataSet = HttpHelper.TransData(ServerName.PendingData, MethodName.qryTAB_SEQUENCE, parJson);
                        if (Utility.IsTranOK(returnDataSet) && Utility.GetRowCount(returnDataSet) > 0)
                        {
                            seq_dispId = returnDataSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception thrown by the request or by reading its result aborts the
                        // copy after one error message.
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // A reply that is not OK or has no rows leaves the id empty, and it is handled
                    // as the same server failure.
                    if (string.IsNullOrEmpty(seq_dispId))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // The fresh sequence value becomes the relation row's key. The copied quote is
                    // pointed at this key through QDA_QDRID below.
                    drDispMain["QDR_ID"] = seq_dispId;
                    drDispMain["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drDispMain["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drDispMain["QDR_FEETYPE"] = strFeeType;
                    // Every relation row created by a copy gets the constant QDR_RELATIONID "1"
                    // and the current user's site code.
                    drDispMain["QDR_RELATIONID"] = "1";
                    dt_old.ImportRow(drMain);
                    DataRow[] drs_old = dt_Disp.Select(" QDR_ID='" + dt_old.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string strMain = drMain["QE_NAME"].ToString();
                    int Num = strMain.Length;
                    // GetStrName receives the source name and its length. The copy is refused when
                    // the result is longer than 25 characters, before anything is added.
                    string strName = GetStrName(strMain, Num);
                    if (strName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt_old.Rows[0]["QE_NAME"] = strName;
                    // indexCpoy is reset to 0 on each copy, and the new row is marked with
                    // QE_COPY_INDEX "1".
                    indexCpoy = 0;
                    dt_old.Rows[0]["QE_COPY_INDEX"] = "1";
                    //被复制单的ID
                    dt_old.Rows[0]["QE_OLD_ID"] = drMain["QE_ID"].ToString();
                    dt_old.Rows[0]["QDA_QDRID"] = seq_dispId;
                    // The relation row takes its DISPSITENAME from the copied quote's
                    // QDR_RELATIONSITE, so the copy keeps its source's site.
                    drDispMain["DISPSITENAME"] = dt_old.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drDispMain);
                    //填充本次查询出来的数据库行
                    dt_usingResult.Rows.Add(dt_old.Rows[0].ItemArray);
                    //移动到本次追加的最后一行
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // The overdue tab gets the same steps as the first tab, with a scratch table
                // shaped like dt_overResult and appended to it.
                DataTable dt_old = dt_overResult.Clone();
                DataRow drMain = gv_OverDueQprice.GetFocusedDataRow();
                if (drMain != null)
                {
                    DataRow drDispMain = dt_Disp.NewRow();
                    string seq_dispId = string.Empty;
                    try
                    {
                        //获取数据库最新序列
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string parJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                        DataSet returnDataSet = HttpHelper.TransData(ServerName.PendingData, MethodName.qryTAB_SEQUENCE, parJson);
                        if (Utility.IsTranOK(returnDataSet) && Utility.GetRowCount(returnDataSet) > 0)
                        {
                            seq_dispId = returnDataSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    if (string.IsNullOrEmpty(seq_dispId))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    drDispMain["QDR_ID"] = seq_dispId;
                    drDispMain["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    drDispMain["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    drDispMain["QDR_FEETYPE"] = strFeeType;
                    drDispMain["QDR_RELATIONID"] = "1";
                    dt_old.ImportRow(drMain);
                    DataRow[] drs_old = dt_Disp.Select(" QDR_ID='" + dt_old.Rows[0]["QDA_QDRID"].ToString() + "'");
                    string strMain = drMain["QE_NAME"].ToString();
                    int Num = strMain.Length;
                    string strName = GetStrName(strMain, Num);
                    if (strName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    dt_old.Rows[0]["QE_NAME"] = strName;
                    indexCpoy = 0;
                    dt_old.Rows[0]["QE_COPY_INDEX"] = "1";
                    //被复制单的ID
                    dt_old.Rows[0]["QE_OLD_ID"] = drMain["QE_ID"].ToString();
                    dt_old.Rows[0]["QDA_QDRID"] = seq_dispId;
                    drDispMain["DISPSITENAME"] = dt_old.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(drDispMain);
                    //填充本次查询出来的数据库行
                    dt_overResult.Rows.Add(dt_old.Rows[0].ItemArray);
                    //移动到本次追加的最后一行
                    gv_OverDueQprice.MoveLast();
                }
                else { return; }
            }
            // Runs after either tab's copy. BindFormulas is always called with 1 here, then the
            // menu goes to Edit status and the user-site editor is locked.
            BindFormulas(1);
            ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Edit.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }
        /// <summary>
        /// Batch version of the copy. It runs after validation and a confirmation, and it copies
        /// every selected row of the current grid. Each row costs one server round trip for its own
        /// relation id.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Nothing is copied unless ValitDataBox passes.
            if (ValitDataBox() == false)
            {
                return;
            }
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // A server failure or an overlong name breaks out of the loop. Rows copied before
                // the break stay added, later rows are skipped, and the closing steps still run.
                int[] index = null;
                // The scratch table takes dt_usingResult's columns, and the selected rows of
                // either grid are imported into it.
                DataTable dt_old = dt_usingResult.Clone();
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // Importing all selected rows first means the loop below works on stable
                    // copies and not on grid handles.
                    index = gv_UsingQprice.GetSelectedRows();
                    foreach (int i in index)
                    {
                        DataRow rm = gv_UsingQprice.GetDataRow(i);
                        dt_old.ImportRow(rm);
                    }
                    foreach (DataRow dr in dt_old.Rows)
                    {
                        // Only on the first tab, a row whose ISLOAD is not "1" gets its site
                        // filled from the relation row that its current QDA_QDRID points to.
                        if (dr["ISLOAD"].ToString() != "1")
                        {
                            // The filter is built by text concatenation from the row's current
                            // relation id. The lookup must happen before QDA_QDRID is overwritten
                            // further down.
                            DataRow[] drs_Msg = dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drs_Msg != null && drs_Msg.Length > 0)
                            {
                                // If the relation row was not added in this session, the site
                                // comes from GetDispSite. If it was added in this session, its
                                // DISPSITENAME is copied directly.
                                if (drs_Msg[0].RowState != DataRowState.Added)
                                {
                                    string dispSite = GetDispSite(dr["QDA_QDRID"].ToString());
                                    if (!string.IsNullOrWhiteSpace(dispSite))
                                    {
                                        dr["QDR_RELATIONSITE"] = dispSite;
                                        dr["ISLOAD"] = 1;
                                        // Once the fetched site is written, ISLOAD is set to 1 and
                                        // the scratch row is accepted. The values still reach the
                                        // result table, because its ItemArray is what gets
                                        // appended.
                                        dr.AcceptChanges();
                                    }
                                }
                                else
                                {
                                    dr["QDR_RELATIONSITE"] = drs_Msg[0]["DISPSITENAME"].ToString();
                                }
                            }
                        }
                        //添加到dt_Disp表中
                        DataRow drDispMain = dt_Disp.NewRow();
                        // The id fetch works as in the single copy, except that a failure breaks
                        // the loop and does not return.
                        string seq_dispId = string.Empty;
                        try
                        {
                            //获取数据库最新序列
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string parJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet returnDataSet = HttpHelper.TransData(ServerName.PendingData, MethodName.qryTAB_SEQUENCE, parJson);
                            if (Utility.IsTranOK(returnDataSet) && Utility.GetRowCount(returnDataSet) > 0)
                            {
                                seq_dispId = returnDataSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // A break here skips this row and all later rows, but the grid move,
                            // formula binding and menu change after the loop still run.
                            break;
                        }
                        if (string.IsNullOrEmpty(seq_dispId))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }

                        drDispMain["QDR_ID"] = seq_dispId;
                        drDispMain["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drDispMain["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drDispMain["QDR_FEETYPE"] = strFeeType;
                        drDispMain["QDR_RELATIONID"] = "1";
                        string strWho = dr["QE_NAME"].ToString();
                        int Num = strWho.Length;
                        // The new name is checked against 25 characters for each row. A long name
                        // stops the batch at that row.
                        string strNameWho = GetStrName(strWho, Num);
                        if (strNameWho.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        // The new name is written back into the scratch row, so the appended copy
                        // carries it.
                        dr["QE_NAME"] = strNameWho;
                        indexCpoy = 0;
                        DataRow[] drs_copy = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");

                        // The copy is repointed to its new relation row. QE_OLD_ID keeps the
                        // source quote's QE_ID, and QE_COPY_INDEX marks the row as a copy.
                        dr["QDA_QDRID"] = seq_dispId;
                        drDispMain["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drDispMain);
                        //填充本次查询出来的数据库行
                        dt_usingResult.Rows.Add(dr.ItemArray);
                    }
                    // Sorting is cleared first, so the last row in the view is the last appended
                    // copy and not wherever the sort would place it.
                    gv_UsingQprice.ClearSorting();
                    //移动到本次追加的最后一行
                    gv_UsingQprice.MoveLast();
                }
                else
                {
                    // The overdue tab has no ISLOAD site step. The site comes from the existing
                    // relation row instead.
                    index = gv_OverDueQprice.GetSelectedRows();
                    foreach (int i in index)
                    {
                        DataRow rm = gv_OverDueQprice.GetDataRow(i);
                        dt_old.ImportRow(rm);
                    }
                    // Each imported overdue row is handled in turn with the same id fetch, name
                    // check and append as on the first tab.
                    foreach (DataRow dr in dt_old.Rows)
                    {
                        //添加到dt_Disp表中
                        DataRow drDispMain = dt_Disp.NewRow();
                        string seq_dispId = string.Empty;
                        try
                        {
                            //获取数据库最新序列
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            string parJson = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                            DataSet returnDataSet = HttpHelper.TransData(ServerName.PendingData, MethodName.qryTAB_SEQUENCE, parJson);
                            if (Utility.IsTranOK(returnDataSet) && Utility.GetRowCount(returnDataSet) > 0)
                            {
                                seq_dispId = returnDataSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // A failed request here also stops the batch at this row. Earlier
                            // copies stay in dt_Disp and dt_overResult.
                            break;
                        }
                        if (string.IsNullOrEmpty(seq_dispId))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }

                        drDispMain["QDR_ID"] = seq_dispId;
                        drDispMain["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drDispMain["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        drDispMain["QDR_FEETYPE"] = strFeeType;
                        drDispMain["QDR_RELATIONID"] = "1";
                        string strWho = dr["QE_NAME"].ToString();
                        int Num = strWho.Length;
                        string strNameWho = GetStrName(strWho, Num);
                        if (strNameWho.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                        }
                        dr["QE_NAME"] = strNameWho;
                        indexCpoy = 0;
                        // The old relation row is looked up with the QDA_QDRID that is still
                        // unchanged. Swapping this line and the next would make the lookup search
                        // for the new, not yet added id.
                        DataRow[] drs_copy = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");

                        dr["QDA_QDRID"] = seq_dispId;
                        // If no old relation row exists, QDR_RELATIONSITE keeps its value and the
                        // new relation row's DISPSITENAME stays unset.
                        if (drs_copy != null && drs_copy.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = drs_copy[0]["DISPSITENAME"];
                            drDispMain["DISPSITENAME"] = drs_copy[0]["DISPSITENAME"];
                        }
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drDispMain);
                        //填充本次查询出来的数据库行
                        dt_overResult.Rows.Add(dr.ItemArray);
                    }
                    //移动到本次追加的最后一行
                    gv_OverDueQprice.MoveLast();
                }
                // BindFormulas is called with 1 for either tab, then the menu goes to Edit status
                // and the site editor is locked.
                BindFormulas(1);
                ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Edit.ToString());
                ube_QE_USERSITENAME.Enabled = false;
            }
        }
        /// <summary>
        /// Opens FrmSelectPrice modally with the current tab's table, the mode text "using" or
        /// "over", strFeeType and dicSelect. What happens next depends on the dialog's flag.
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            FrmSelectPrice frm;
            DataSet ds;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                //传递参数的规范：基价表控制当前价格表，基价表元素只能有一种价格表。已启用的价格表，只能配置逾期价格表或者不启用。已启用表里面的元素 只能被选一次。
                frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                // A flag of 0 only rebinds through BindGridData. The dialog's dataset and
                // dicSelect are then not used.
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    ds = frm.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // The dialog's first table replaces dt_usingResult. The copy and date
                        // handlers read the five added text columns, and Columns.Add throws if the
                        // table already has a column by one of these names.
                        dt_usingResult = ds.Tables[0];
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        List<string> fields = new List<string>();
                        fields.Add("QE_STARTUP");
                        // The table returned by OfferHelper.DtClone, given the single field
                        // QE_STARTUP, replaces the reference, so later code works on that returned
                        // table.
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, fields);
                        //这里需要屏蔽下
                        curDataSource1.RemoveFilter();
                        //判断数据集合中是否有数据
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            // LoadDetail with mode 1 runs only when exactly one row came back.
                            // With two or more rows, no detail is loaded here.
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        // The filter is removed before binding. AcceptChanges then marks every
                        // freshly selected row as unchanged.
                        curDataSource1.DataSource = dt_usingResult;
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result unbinds the grid and empties dt_Formulas. dt_usingResult
                        // keeps its previous table.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // The dialog's selection dictionary is kept, so the next opening of the dialog
                    // gets it back.
                    dicSelect = frm.dicSelect;
                    // The first tab binds formulas with 0. The overdue branch below uses 1.
                    BindFormulas(0);
                }
            }
            else
            {
                //传递参数的规范：基价表控制当前价格表，基价表元素只能有一种价格表。已启用的价格表，只能配置逾期价格表或者不启用。已启用表里面的元素 只能被选一次。
                frm = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                frm.Owner = this;
                frm.ShowDialog();
                if (frm.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    ds = frm.ds_price;
                    if (Utility.GetRowCount(ds) > 0)
                    {
                        // dt_overResult gets the same five added columns, under the same rule
                        // about existing names.
                        dt_overResult = ds.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> fields = new List<string>();
                        fields.Add("QE_STARTUP");
                        dt_overResult = OfferHelper.DtClone(dt_overResult, fields);
                        //这里需要屏蔽下
                        curDataSource2.RemoveFilter();
                        //判断数据集合中是否有数据
                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            // As on the first tab, the detail is loaded only for a single returned
                            // row.
                            LoadDetail(dt_overResult.Rows[0], 1);
                        }
                        curDataSource2.DataSource = dt_overResult;
                        dt_overResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty overdue result clears the overdue grid and dt_Formulas, and
                        // dt_overResult keeps its previous table.
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    dicSelect = frm.dicSelect;
                    // The overdue tab binds formulas with 1, after dicSelect has taken the
                    // dialog's dictionary.
                    BindFormulas(1);
                }
            }
        }
        #endregion
    }
}
