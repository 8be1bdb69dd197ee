/*
 * Handles four button clicks on the quote-fee form: setting start and end dates on many quotes at
 * once, copying the focused quote, copying all selected quotes, and reloading the grid through a
 * selection dialog. Each handler works on the current-price grid and dt_usingResult when tab index
 * 0 is active, and otherwise on the expired-price grid and dt_overResult. A copy asks the server
 * sequence for a new id, builds a matching dt_Disp row whose QDR_ID the copied row stores in
 * QDA_QDRID, and appends the copy to the active table. It then calls BindFormulas(1) and sets the
 * parent's menu status to Copy. Date edits stamp the update site, user and time and set the menu
 * status to Modify; dt_Disp, indexCpoy and dicSelect are form state shared with the other
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    public partial class FrmCenterRecOptationFee : BaseFrm
    {
        /// <summary>
        /// After the user confirms, the checked boxes decide which passes run: ck_Enable writes
        /// date_Start into QE_STARTDATE and ck_End writes date_End into QE_ENDDATE. Each pass
        /// covers every selected row of the grid on the active tab, and both passes can run in one
        /// click.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // isEdit becomes true only when a pass actually touched at least one row, and it
                // alone decides whether the success message and the Modify state follow.
                bool isEdit = false;
                int[] iRows = null;
                if (ck_Enable.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        iRows = this.gv_UsingQprice.GetSelectedRows();
                        foreach (int row in iRows)
                        {
                            DataRow dr = this.gv_UsingQprice.GetDataRow(row);
                            // LoadDetail is called first for any row whose QDR_RELATIONSITE is
                            // still blank or whitespace, before that row's dates are overwritten.
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            // The date is stored as the editor's trimmed text, not as a DateTime.
                            // The same text is echoed into date_QE_STARTDATE on every row, so the
                            // detail editor shows the batch value.
                            dr["QE_STARTDATE"] = this.date_Start.Text.Trim();
                            this.date_QE_STARTDATE.Text = this.date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            // The timestamp is a string in 24-hour form, so five past two in the
                            // afternoon is stored with the time part "14:05:00".
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        iRows = this.gv_OverDueQprice.GetSelectedRows();
                        foreach (int row in iRows)
                        {
                            DataRow dr = this.gv_OverDueQprice.GetDataRow(row);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_STARTDATE"] = this.date_Start.Text.Trim();
                            this.date_QE_STARTDATE.Text = this.date_Start.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    
                    // With no rows selected, GetSelectedRows returns an empty array, isEdit stays
                    // false and nothing is reported.
                    isEdit = iRows.Length > 0;
                }
                // This pass is independent of the start-date pass. It reselects the same rows and
                // stamps the update fields a second time when both boxes are checked.
                if (ck_End.Checked)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        iRows = this.gv_UsingQprice.GetSelectedRows();
                        foreach (int row in iRows)
                        {
                            DataRow dr = this.gv_UsingQprice.GetDataRow(row);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_ENDDATE"] = this.date_End.Text.Trim();
                            this.date_QE_ENDDATE.Text = this.date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    else
                    {
                        iRows = this.gv_OverDueQprice.GetSelectedRows();
                        foreach (int row in iRows)
                        {
                            DataRow dr = this.gv_OverDueQprice.GetDataRow(row);
                            if (string.IsNullOrWhiteSpace(dr["QDR_RELATIONSITE"].ToString()))
                            {
                                LoadDetail(dr);
                            }
                            dr["QE_ENDDATE"] = this.date_End.Text.Trim();
                            this.date_QE_ENDDATE.Text = this.date_End.Text.Trim();
                            dr["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                            dr["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            dr["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                            dr["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        }
                    }
                    
                    // The OR keeps the start-date result. For example, if the start pass changed 3
                    // rows and the end pass found none, isEdit stays true.
                    isEdit = isEdit || iRows.Length > 0;
                }
                if (isEdit)
                {
                    // When both boxes are unchecked or nothing is selected, the user confirmed but
                    // sees no message and the menu state is left unchanged.
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Modify.ToString());//设置按钮状态
                    // The user-site editor is locked once rows have been edited, as the copy
                    // handlers also do.
                    this.ube_QE_USERSITENAME.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Copies the focused quote on the active tab after ValitDataBox passes. It draws a new id,
        /// prepares a dt_Disp row, imports the focused row into an empty clone, and shortens its
        /// name with GetStrName, rejecting names longer than 25 characters. Only then does it add
        /// both rows.
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {
             if (!ValitDataBox())
             {
                 return;
             }
             if (tabInfo.SelectedTabPageIndex == 0)//当前价
             {
                 // Clone copies only the schema, so dtCopy is empty and its row 0 will be the
                 // imported focused row.
                 DataTable dtCopy = dt_usingResult.Clone();
                 DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();

                 // With no focused row, the handler returns before any server call and without
                 // changing state.
                 if (dr != null)
                 {
                     //生成通知单
                     DataRow drNew = dt_Disp.NewRow();
                     // The id is fetched by sending TABLE_NAME and SEQUENCE_NAME as a JSON table
                     // to qryTAB_SEQUENCE, and it comes from the SEQUENCE_VALUE of the first
                     // returned row. A failed reply or an exception shows an error and returns
                     // while drNew is still detached, so dt_Disp is not changed.
                     string id = String.Empty;
                     try
                     {
                         Dictionary<string, string> dicParams = new Dictionary<string, string>();
                         dicParams.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                         dicParams.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                         string json = JsonConvertHelper.DicToTableJson(dicParams, "TAB_SEQUENCE_QRY");
                         DataSet ds = HttpHelper.TransData(ServerName.Default, MethodName.qryTAB_SEQUENCE, json);
                         if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                         {
                             id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                         }
                         else
                         {
                             XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                             return;
                         }
                     }
                     catch (Exception ex)
                     {
                         XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                         return;
                     }
                     // The new dt_Disp row takes the user site from the editor text, the site code
                     // from the current user, the form's fee type and a QDR_RELATIONID of "1".
                     drNew["QDR_ID"] = id;
                     drNew["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                     drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                     drNew["QDR_FEETYPE"] = this.strFeeType;
                     drNew["QDR_RELATIONID"] = "1";

                     // ImportRow copies the focused row's values into dtCopy, so all later edits
                     // change only the copy and the row shown in the grid keeps its values.
                     dtCopy.ImportRow(dr);
                     var select =dt_Disp.Select(" QDR_ID='" + dtCopy.Rows[0]["QDA_QDRID"].ToString() + "'");
                    
                     // GetStrName receives the name and its length. If its result exceeds 25
                     // characters the handler stops here: the sequence has already been queried,
                     // but neither table has been changed.
                     string sInput = dr["QE_NAME"].ToString();
                     int intLen = sInput.Length;
                     string sName =GetStrName(sInput, intLen);
                     if (sName.Length > 25)
                     {
                         XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK,
                             MessageBoxIcon.Information);
                         return;
                     }
                     // Only the copy receives the new name; the source row keeps its QE_NAME.
                     dtCopy.Rows[0]["QE_NAME"] = sName;
                     indexCpoy = 0;
                    
                     // QE_COPY_INDEX "1" and QE_OLD_ID holding the source QE_ID mark the row as a
                     // copy. QDA_QDRID is set to the new id so the copy points at drNew.
                     dtCopy.Rows[0]["QE_COPY_INDEX"] = "1";
                     dtCopy.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                     dtCopy.Rows[0]["QDA_QDRID"] = id;
                     // The new dt_Disp row's DISPSITENAME is taken from the copied row's
                     // QDR_RELATIONSITE.
                     drNew["DISPSITENAME"] = dtCopy.Rows[0]["QDR_RELATIONSITE"];
                     dt_Disp.Rows.Add(drNew);
                     // The copy is added through its ItemArray as a new row of dt_usingResult, and
                     // the grid focus then moves to its last row.
                     dt_usingResult.Rows.Add(dtCopy.Rows[0].ItemArray);

                     gv_UsingQprice.MoveLast();
                 }
                 else { return; }
             }
             else//过期价
             {
                 // The expired-price branch repeats the same steps against dt_overResult and
                 // gv_OverDueQprice.
                 DataTable dtCopy = dt_overResult.Clone();

                 DataRow dr = this.gv_OverDueQprice.GetFocusedDataRow();
                 if (dr != null)
                 {
                     //生成通知单
                     DataRow drNew = dt_Disp.NewRow();

                     string id = String.Empty;
                     try
                     {
                         Dictionary<string, string> dicParams = new Dictionary<string, string>();
                         dicParams.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                         dicParams.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                         string json = JsonConvertHelper.DicToTableJson(dicParams, "TAB_SEQUENCE_QRY");
                         DataSet ds = HttpHelper.TransData(ServerName.Default, MethodName.qryTAB_SEQUENCE, json);
                         if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                         {
                             id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                         }
                         else
                         {
                             XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                             return;
                         }
                     }
                     catch (Exception ex)
                     {
                         XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                         return;
                     }
                     drNew["QDR_ID"] = id;
                     drNew["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                     drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                     drNew["QDR_FEETYPE"] = this.strFeeType;
                     drNew["QDR_RELATIONID"] = "1";

                     dtCopy.ImportRow(dr);
                     var select = dt_Disp.Select(" QDR_ID='" + dtCopy.Rows[0]["QDA_QDRID"].ToString() + "'");

                     string sInput = dr["QE_NAME"].ToString();
                     int intLen = sInput.Length;
                     string sName = GetStrName(sInput, intLen);
                     if (sName.Length > 25)
                     {
                         XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK,
                             MessageBoxIcon.Information);
                         return;
                     }
                     dtCopy.Rows[0]["QE_NAME"] = sName;
                     indexCpoy = 0;
              
                     dtCopy.Rows[0]["QE_COPY_INDEX"] = "1";
                     dtCopy.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                     dtCopy.Rows[0]["QDA_QDRID"] = id;
                     drNew["DISPSITENAME"] = dtCopy.Rows[0]["QDR_RELATIONSITE"];
                     dt_Disp.Rows.Add(drNew);
                     dt_overResult.Rows.Add(dtCopy.Rows[0].ItemArray);
                     gv_OverDueQprice.MoveLast();
                 }
                 else { return; }
             }
             // Both branches fall through to here only after a successful copy, because every
             // failure path returns earlier.
             BindFormulas(1);
             ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Copy.ToString());//设置按钮状态
             this.ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// Copies every selected quote on the active tab after ValitDataBox passes and the user
        /// confirms. The selected rows are first imported into dtCopy, and each of them then gets
        /// its own new id and dt_Disp row, just as a single copy does.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())
            {
                return;
            }
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                    int[] iRows = null;
                    // dtCopy takes its schema from dt_usingResult on both tabs, and ImportRow
                    // fills the columns by name.
                    DataTable dtCopy = dt_usingResult.Clone();
                    if (tabInfo.SelectedTabPageIndex == 0)//当前价
                    {
                        // The loop below runs over dtCopy rather than the grid, so the rows
                        // appended to dt_usingResult inside it do not alter the collection being
                        // enumerated.
                        iRows = this.gv_UsingQprice.GetSelectedRows();
                        foreach (int row in iRows)
                        {
                            DataRow dr = this.gv_UsingQprice.GetDataRow(row);
                            dtCopy.ImportRow(dr);
                        }
                        foreach (DataRow dr in dtCopy.Rows)
                        {
                            // For rows whose ISLOAD is not "1", QDR_RELATIONSITE is filled from
                            // the dt_Disp row whose QDR_ID equals the row's current QDA_QDRID. If
                            // that dt_Disp row was not added locally, GetDispSite supplies the
                            // value and ISLOAD is set to 1. If it was added locally by an earlier
                            // copy, its DISPSITENAME is used. If no dt_Disp row matches, the field
                            // is left as it is.
                            if (dr["ISLOAD"].ToString() != "1")
                            {
                               DataRow[] drs=dt_Disp.Select("QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                               if (drs!=null && drs.Length>0)
                               {
                                   if(drs[0].RowState!=DataRowState.Added)
                                   {
                                        string disp=GetDispSite(dr["QDA_QDRID"].ToString());
                                        if (!string.IsNullOrWhiteSpace(disp))
                                        {
                                            dr["QDR_RELATIONSITE"] = disp;
                                            dr["ISLOAD"]=1;
                                            dr.AcceptChanges();
                                        }
                                   }
                                   else
                                    dr["QDR_RELATIONSITE"] = drs[0]["DISPSITENAME"].ToString();
                               }
                            }
                            // Each selected row draws its own id, so copying 3 rows makes 3
                            // sequence requests and adds 3 dt_Disp rows.
                            DataRow drNew = dt_Disp.NewRow();

                            string id = String.Empty;
                            try
                            {
                                Dictionary<string, string> dicParams = new Dictionary<string, string>();
                                dicParams.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicParams.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string json = JsonConvertHelper.DicToTableJson(dicParams, "TAB_SEQUENCE_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.Default, MethodName.qryTAB_SEQUENCE, json);
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // A failed reply breaks out of the loop: rows copied before it
                                    // stay, and BindFormulas and the Copy state still run. An
                                    // exception instead returns from the whole handler and skips
                                    // those steps, even when earlier copies were already appended.
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            drNew["QDR_ID"] = id;
                            drNew["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                            drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            drNew["QDR_FEETYPE"] = this.strFeeType;
                            drNew["QDR_RELATIONID"] = "1";

                            string sInput = dr["QE_NAME"].ToString();
                            int intLen = sInput.Length;
                            string sName = GetStrName(sInput, intLen);
                            // A name that is too long also breaks the loop, leaving the earlier
                            // copies in place.
                            if (sName.Length > 25)
                            {
                                XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                break;
                            }
                            dr["QE_NAME"] = sName;
                            indexCpoy = 0;
                               var select = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                               // The old QDA_QDRID has already been used for the dt_Disp lookup
                               // above, so it is replaced with the new id only at this point,
                               // linking the copy to drNew.
                               dr["QDA_QDRID"] = id;
                                   drNew["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                                dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                                dr["QE_COPY_INDEX"] = "1";
                                dt_Disp.Rows.Add(drNew);
                            // dr belongs to dtCopy, so adding its ItemArray creates a separate new
                            // row in dt_usingResult.
                            dt_usingResult.Rows.Add(dr.ItemArray);

                        }
                        // Sorting is cleared so the grid lists rows in table order before MoveLast
                        // moves to the end.
                        gv_UsingQprice.ClearSorting();
                        gv_UsingQprice.MoveLast();
                    }
                    else//过期价
                    {
                        iRows = this.gv_OverDueQprice.GetSelectedRows();
                        foreach (int row in iRows)
                        {
                            DataRow dr = this.gv_OverDueQprice.GetDataRow(row);
                            dtCopy.ImportRow(dr);
                        }
                        foreach (DataRow dr in dtCopy.Rows)
                        {
                            // The expired branch skips the ISLOAD and GetDispSite lookup. It takes
                            // the site name from the dt_Disp row that matches the old QDA_QDRID,
                            // as shown below.
                            DataRow drNew = dt_Disp.NewRow();

                            string id = String.Empty;
                            try
                            {
                                Dictionary<string, string> dicParams = new Dictionary<string, string>();
                                dicParams.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                dicParams.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                string json = JsonConvertHelper.DicToTableJson(dicParams, "TAB_SEQUENCE_QRY");
                                DataSet ds = HttpHelper.TransData(ServerName.Default, MethodName.qryTAB_SEQUENCE, json);
                                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                {
                                    id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            drNew["QDR_ID"] = id;
                            drNew["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
                            drNew["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            drNew["QDR_FEETYPE"] = this.strFeeType;
                            drNew["QDR_RELATIONID"] = "1";

                            string sInput = dr["QE_NAME"].ToString();
                            int intLen = sInput.Length;
                            string sName = GetStrName(sInput, intLen);
                            if (sName.Length > 25)
                            {
                                XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                                break;
                            }
                            dr["QE_NAME"] = sName;
                            indexCpoy = 0;
                            // The lookup uses the old QDA_QDRID before the next line overwrites
                            // it. When no dt_Disp row matches, QDR_RELATIONSITE stays unchanged
                            // and drNew gets no DISPSITENAME.
                            var select = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            dr["QDA_QDRID"] = id;
                            if (select != null && select.Length > 0)
                            {
                                dr["QDR_RELATIONSITE"] = select[0]["DISPSITENAME"];
                                drNew["DISPSITENAME"] = select[0]["DISPSITENAME"];
                            }
                            dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                            dr["QE_COPY_INDEX"] = "1";
                            dt_Disp.Rows.Add(drNew);
                            
                            dt_overResult.Rows.Add(dr.ItemArray);
                        }
                        // Unlike the current-price branch, sorting is not cleared here before
                        // moving to the last row.
                        gv_OverDueQprice.MoveLast();
                    }
                    BindFormulas(1);
                    ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Copy.ToString());//设置按钮状态
                    this.ube_QE_USERSITENAME.Enabled = false;

            }
        }

        /// <summary>
        /// Opens FrmSelectPrice modally with the active tab's table, a "using" or "over" mode
        /// string, the fee type and dicSelect. If the dialog's flag is 0, the grid is rebound
        /// through BindGridData. Otherwise the dialog's ds_price replaces the active table, or the
        /// grid is emptied when ds_price has no rows.
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            FrmSelectPrice frm;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                 frm = new FrmSelectPrice(dt_usingResult, "using", strFeeType,dicSelect);
            }
            else
            {
                 frm = new FrmSelectPrice(dt_overResult, "over", strFeeType,dicSelect);
            }
            // Setting Owner makes this form the owner of the modal dialog.
            frm.Owner = this;
            frm.ShowDialog();
            if (frm.flag == 0)
            {
                BindGridData();
            }
            else//重新赋值
            {
                DataSet ds = frm.ds_price;
                if(Utility.GetRowCount(ds)>0)
                {
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        // The first table of ds_price becomes the form's table, and five
                        // string-typed columns are added for the copy and date handlers. If the
                        // returned table already had any of these names, Columns.Add would throw.
                        dt_usingResult = ds.Tables[0];
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");

                        List<string> list = new List<string>();
                        list.Add("QE_STARTUP");

                        // The field is reassigned to the table that OfferHelper.DtClone returns
                        // when given the single column name QE_STARTUP. The filter is then removed
                        // from the binding source.
                        dt_usingResult=OfferHelper.DtClone(dt_usingResult, list);
                        curDataSource1.RemoveFilter();
                        // When exactly one quote comes back, its detail is loaded before binding.
                        // The current-price tab passes an extra argument of 1, while the expired
                        // tab does not.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0],1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges after binding marks every loaded row Unchanged, so only
                        // later date edits and copies show up as changed or added rows.
                        dt_usingResult.AcceptChanges();
                    }
                    else
                    {
                        dt_overResult = ds.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");

                        List<string> list = new List<string>();
                        list.Add("QE_STARTUP");

                        dt_overResult = OfferHelper.DtClone(dt_overResult, list);
                        curDataSource2.RemoveFilter();
                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            LoadDetail(dt_overResult.Rows[0]);
                        }
                        curDataSource2.DataSource = dt_overResult;
                        dt_overResult.AcceptChanges();
                    }
                   
                }
                else
                {
                    // When nothing was returned, the grid control's DataSource is cleared and the
                    // formulas table is emptied. The dt_usingResult or dt_overResult field keeps
                    // its old table.
                    if (tabInfo.SelectedTabPageIndex == 0)
                    {
                        gc_UsingQprice.DataSource = null;
                    }
                    else
                    {
                        gc_OverDueQprice.DataSource = null;
                    }
                    dt_Formulas.Rows.Clear(); 
                }
                // dicSelect is refreshed from the dialog only on this path, so the next call to
                // the dialog receives the latest selection.
                dicSelect = frm.dicSelect;

                // Formulas are bound with 0 for the current-price tab and 1 for the expired tab.
                BindFormulas(tabInfo.SelectedTabPageIndex == 0 ? 0 : 1);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its flag, ds_price and dicSelect have been read.
            frm.Dispose();
        }
    }
}
