/*
 * Handles four button actions on the incoming-service quote form: stamping new start or end dates
 * onto selected quotes, copying the focused quote, copying every selected quote, and replacing a
 * grid's rows with quotes picked in a FrmSelectPrice dialog. Each handler branches on tabInfo's
 * selected page, working against gv_UsingQprice and dt_usingResult on page 0 and against
 * gv_OverDueQprice and dt_overResult otherwise. A copy gets a fresh relation ID from the
 * OFFERSERVER sequence query, a new dt_Disp row keyed by that ID, and a renamed duplicate appended
 * to the tab's result table. The copy handlers end with BindFormulas and the parent menu in Modify
 * state, while the date handler sets New state after a successful edit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmCenterIncomingService : BaseFrm
    {
        /// <summary>
        /// 全部复选框操作
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user confirms; Cancel or closing the box leaves every row
            // untouched.
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // flag records whether either pass touched at least one row, so the success message
            // and menu change appear only when something was selected.
            bool flag = false;
            // rowIndex is reused by both passes; it stays null only when neither check box is
            // ticked, and then neither Length read runs.
            int[]rowIndex=null;
            // The start and end passes are independent: with both boxes ticked the selected rows
            // are visited twice, once per date column, and the update stamp is rewritten each
            // time.
            if (ck_Enable.Checked)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    // GetSelectedRows returns grid row handles, so GetDataRow maps each one back
                    // to the DataRow behind it under the grid's current sort and filter.
                    rowIndex = gv_UsingQprice.GetSelectedRows();
                    foreach (int dr in rowIndex)
                    {
                        DataRow theRow = gv_UsingQprice.GetDataRow(dr);
                        // A blank QDR_RELATIONSITE, including DBNull whose ToString is empty,
                        // sends the row through LoadDetail before the date is written.
                        if (string.IsNullOrWhiteSpace(theRow["QDR_RELATIONSITE"].ToString()))
                        {
                            //获取当前选中行的明细数据附加到报价明细
                            LoadDetail(theRow);
                        }
                        // The date is stored as the trimmed text of date_Start, not parsed;
                        // date_QE_STARTDATE is set to the same text on every iteration, so it ends
                        // up matching the batch value.
                        theRow["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        theRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        theRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        // The timestamp is taken per row, so rows in one batch can differ by a
                        // second; the 24-hour format turns a quarter past two in the afternoon
                        // into 14:15:00.
                        theRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        theRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        theRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    // Any page other than 0 is treated as the overdue list.
                    rowIndex = gv_OverDueQprice.GetSelectedRows();
                    foreach (int dr in rowIndex)
                    {
                        DataRow theRow = gv_OverDueQprice.GetDataRow(dr);
                        if (string.IsNullOrWhiteSpace(theRow["QDR_RELATIONSITE"].ToString()))
                        {
                            //获取当前选中行的明细数据附加到报价明细
                            LoadDetail(theRow);
                        }
                        theRow["QE_STARTDATE"] = date_Start.Text.Trim();
                        date_QE_STARTDATE.Text = date_Start.Text.Trim();
                        theRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        theRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        theRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        theRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        theRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // Length is zero when nothing is selected, which leaves flag false.
                flag = rowIndex.Length > 0;
            }
            if (ck_End.Checked)
            {
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    rowIndex = gv_UsingQprice.GetSelectedRows();
                    foreach (int dr in rowIndex)
                    {
                        DataRow theRow = gv_UsingQprice.GetDataRow(dr);
                        if (string.IsNullOrWhiteSpace(theRow["QDR_RELATIONSITE"].ToString()))
                        {
                            //获取当前选中行的明细数据附加到报价明细
                            LoadDetail(theRow);
                        }
                        // Mirrors the start-date pass but writes QE_ENDDATE from date_End and
                        // copies the same text into date_QE_ENDDATE.
                        theRow["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        theRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        theRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        theRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        theRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        theRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                else
                {
                    rowIndex = gv_OverDueQprice.GetSelectedRows();
                    foreach (int dr in rowIndex)
                    {
                        DataRow theRow = gv_OverDueQprice.GetDataRow(dr);
                        if (string.IsNullOrWhiteSpace(theRow["QDR_RELATIONSITE"].ToString()))
                        {
                            //获取当前选中行的明细数据附加到报价明细
                            LoadDetail(theRow);
                        }
                        theRow["QE_ENDDATE"] = date_End.Text.Trim();
                        date_QE_ENDDATE.Text = date_End.Text.Trim();
                        theRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        theRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                        theRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        theRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        theRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    }
                }
                // The OR keeps a true result from the start pass even if this pass finds nothing.
                flag = flag || rowIndex.Length > 0;
            }
            if (flag)
            {
                // No data is sent to the server by this handler; the edits live only in the grid's
                // DataRows.
                XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.New.ToString());
                // The use-site picker is disabled after an edit; the copy handlers read its text
                // into QDR_USESITE.
                ube_QE_USERSITENAME.Enabled = false;
            }
        }

        /// <summary>
        /// 复制操作
        /// </summary>
        private void sb_Copy_Click(object sender, EventArgs e)
        {  
            // ValitDataBox must succeed before any sequence request or row change happens.
            if (!ValitDataBox())
            {
                return;
            }

            
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Clone copies only the schema, so dt_cop is an empty table with matching columns
                // where the focused row can be imported and changed without altering the grid's
                // row.
                DataTable dt_cop = dt_usingResult.Clone();
                // Only the focused row is copied; with none focused the handler returns before
                // BindFormulas and the menu change.
                DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    // NewRow builds a detached dt_Disp row; it is added only after the ID request
                    // and the name check pass, so any early return leaves dt_Disp unchanged.
                    DataRow newRow = dt_Disp.NewRow();
                    //生成ID
                    string seqID = string.Empty;
                    // The request names table T_FINANCE_DISPRELATION and sequence
                    // SEQUENCE_DISPRELATION; the first returned SEQUENCE_VALUE becomes the
                    // relation ID shared by the new dt_Disp row (QDR_ID) and the copy (QDA_QDRID).
                    try
                    {
                        //生成报价ID
                        Dictionary<string, string> objpayEnter = new Dictionary<string, string>();
                        objpayEnter.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        objpayEnter.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonstring = JsonConvertHelper.DicToTableJson(objpayEnter, "TAB_SEQUENCE_QRY");
                        DataSet ds_price = HttpHelper.TransData(ServerName.OFFERSERVER, MethodName.qryTAB_SEQUENCE, jsonstring);
                        // A failed transfer and a successful one that returns zero rows both abort
                        // the copy with the same message used for a thrown exception.
                        if (Utility.IsTranOK(ds_price) && Utility.GetRowCount(ds_price) > 0)
                        {
                            seqID = ds_price.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return;
                    }
                    //生成报价对应关系
                    newRow["QDR_ID"] = seqID;
                    // QDR_USESITE takes the picker's displayed name while QDR_USESITECODE takes
                    // the logged-in user's site code; QDR_RELATIONID is the string 1 for every
                    // copy.
                    newRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    newRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    newRow["QDR_FEETYPE"] = strFeeType;
                    newRow["QDR_RELATIONID"] = "1";
                    // ImportRow brings over the source row's values, so dt_cop.Rows[0] is the copy
                    // renamed and relinked below.
                    dt_cop.ImportRow(dr);
                    DataRow[] dr_Copys = dt_Disp.Select(" QDR_ID='" + dt_cop.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string name = dr["QE_NAME"].ToString();
                    int len = name.Length;
                    // GetStrName derives the copy's name from the source name and its length; a
                    // result longer than 25 characters cancels the copy before any row is added.
                    string strName = GetStrName(name, len);
                    if (strName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    
                    dt_cop.Rows[0]["QE_NAME"] = strName;
                    // indexCpoy is reset to 0 after each generated name.
                    indexCpoy = 0;
                    // The copy is marked with QE_COPY_INDEX 1, keeps its source's QE_ID in
                    // QE_OLD_ID, and is then relinked to the new relation ID.
                    dt_cop.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_cop.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt_cop.Rows[0]["QDA_QDRID"] = seqID;
                    // DISPSITENAME for the new relation row comes from the source's imported
                    // QDR_RELATIONSITE.
                    newRow["DISPSITENAME"] = dt_cop.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(newRow);
                    // Adding the ItemArray inserts a new row holding the copied values into
                    // dt_usingResult; MoveLast then focuses the grid's last row.
                    dt_usingResult.Rows.Add(dt_cop.Rows[0].ItemArray);
                    gv_UsingQprice.MoveLast();
                }
                else { return; }
            }
            else
            {
                // Overdue branch: the same steps against dt_overResult and gv_OverDueQprice.
                DataTable dt_cop = dt_overResult.Clone();
                DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    DataRow newRow = dt_Disp.NewRow();
                    //生成ID
                    string seqID = string.Empty;
                    try
                    {
                        //生成报价ID
                        Dictionary<string, string> objpayEnter = new Dictionary<string, string>();
                        objpayEnter.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        objpayEnter.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonstring = JsonConvertHelper.DicToTableJson(objpayEnter, "TAB_SEQUENCE_QRY");
                        DataSet ds_price = HttpHelper.TransData(ServerName.OFFERSERVER, MethodName.qryTAB_SEQUENCE, jsonstring);
                        if (Utility.IsTranOK(ds_price) && Utility.GetRowCount(ds_price) > 0)
                        {
                            seqID = ds_price.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return;
                    }
                    //生成报价对应关系
                    newRow["QDR_ID"] = seqID;
                    newRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    newRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    newRow["QDR_FEETYPE"] = strFeeType;
                    newRow["QDR_RELATIONID"] = "1";
                    dt_cop.ImportRow(dr);
                    DataRow[] dr_Copys = dt_Disp.Select(" QDR_ID='" + dt_cop.Rows[0]["QDA_QDRID"].ToString() + "'");

                    string name = dr["QE_NAME"].ToString();
                    int len = name.Length;
                    string strName = GetStrName(name, len);
                    if (strName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return;
                    }
                    
                    dt_cop.Rows[0]["QE_NAME"] = strName;
                    indexCpoy = 0;
                    dt_cop.Rows[0]["QE_COPY_INDEX"] = "1";
                    dt_cop.Rows[0]["QE_OLD_ID"] = dr["QE_ID"].ToString();
                    dt_cop.Rows[0]["QDA_QDRID"] = seqID;
                    newRow["DISPSITENAME"] = dt_cop.Rows[0]["QDR_RELATIONSITE"];
                    dt_Disp.Rows.Add(newRow);
                    dt_overResult.Rows.Add(dt_cop.Rows[0].ItemArray);
                    gv_OverDueQprice.MoveLast();
                }     
                else { return; }
            }

            
            // Reached only after a copy was added on either page; BindFormulas is called with 1,
            // then the menu moves to Modify and the site picker is locked.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Modify.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        /// <summary>
        /// 批量复制操作
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            // Validation runs before the confirmation prompt, so an invalid form never asks.
            if (!ValitDataBox())
            {
                return;
            }
            if (XtraMessageBox.Show("确定要复制选择的报价吗？", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            int[] rowIndex=null;
            // dtCopy takes dt_usingResult's schema and collects snapshots of the selected rows, so
            // renaming and relinking the snapshots leaves the source rows as they were.
            DataTable dtCopy = dt_usingResult.Clone();
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                rowIndex = gv_UsingQprice.GetSelectedRows();
                foreach (int dr in rowIndex)
                {
                    DataRow row = gv_UsingQprice.GetDataRow(dr);
                    dtCopy.ImportRow(row);
                }
                foreach(DataRow dr_using in dtCopy.Rows)
                {
                    // Rows whose ISLOAD is not 1 get a relation site before copying: a matching
                    // saved dt_Disp row fetches it through GetDispSite, while a dt_Disp row added
                    // in this session supplies DISPSITENAME directly.
                    if (dr_using["ISLOAD"].ToString() != "1")
                    {
                        DataRow[] dr_copys=dt_Disp.Select("QDR_ID='" + dr_using["QDA_QDRID"].ToString()+"'");
                        if (dr_copys != null && dr_copys.Length > 0 )
                        {
                            // RowState Added marks a relation row created in memory by an earlier
                            // copy; any other state means it came from loaded data.
                            if(dr_copys[0].RowState!=DataRowState.Added)
                            {
                                //已经存在的数据载入站点
                                string siteName = GetDispSite(dr_using["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(siteName))
                                {
                                    dr_using["QDR_RELATIONSITE"] = siteName;
                                    // ISLOAD 1 records the lookup on the snapshot, and
                                    // AcceptChanges clears that snapshot row's pending state.
                                    dr_using["ISLOAD"] = 1;
                                    dr_using.AcceptChanges();
                                }
                            }
                            else
                            {
                                dr_using["QDR_RELATIONSITE"] = dr_copys[0]["DISPSITENAME"].ToString();
                            }
                        }
                    }
                    // Each selected row gets its own sequence request and its own dt_Disp row.
                    DataRow newRow = dt_Disp.NewRow();
                    //生成ID
                    string seqID = string.Empty;
                    try
                    {
                        //生成报价ID
                        Dictionary<string, string> objpayEnter = new Dictionary<string, string>();
                        objpayEnter.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        objpayEnter.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonstring = JsonConvertHelper.DicToTableJson(objpayEnter, "TAB_SEQUENCE_QRY");
                        DataSet ds_price = HttpHelper.TransData(ServerName.OFFERSERVER, MethodName.qryTAB_SEQUENCE, jsonstring);
                        if (Utility.IsTranOK(ds_price) && Utility.GetRowCount(ds_price) > 0)
                        {
                            seqID = ds_price.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            // break ends the loop, not the handler: rows copied earlier in the
                            // batch stay, and ClearSorting, BindFormulas and the Modify menu state
                            // still run.
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        break;
                    }
                    //生成报价对应关系
                    newRow["QDR_ID"] = seqID;
                    newRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    newRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    newRow["QDR_FEETYPE"] = strFeeType;
                    newRow["QDR_RELATIONID"] = "1";
                    string name = dr_using["QE_NAME"].ToString();
                    int len = name.Length;
                    string strName = GetStrName(name,len);
                    // The same 25-character limit applies; an over-long name ends the batch at
                    // this row, keeping earlier copies and adding no relation row for this one.
                    if (strName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        break;
                    }
                    
                    // Only the dtCopy snapshot is renamed; the source grid row keeps its name.
                    dr_using["QE_NAME"] = strName;
                    indexCpoy = 0;

                    DataRow[] cop_rows = dt_Disp.Select(" QDR_ID='" + dr_using["QDA_QDRID"].ToString() + "'");

                    // QDA_QDRID is replaced only after the relation site was resolved from the
                    // source's old link above.
                    dr_using["QDA_QDRID"] = seqID;
                    newRow["DISPSITENAME"] = dr_using["QDR_RELATIONSITE"];
                    // QE_OLD_ID keeps the source QE_ID so the copy can be traced back to the quote
                    // it came from.
                    dr_using["QE_OLD_ID"] = dr_using["QE_ID"].ToString();
                    dr_using["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(newRow);
                    dt_usingResult.Rows.Add(dr_using.ItemArray);
                }
                // ClearSorting drops any column sort before MoveLast, so grid order follows the
                // table, where the new rows were appended.
                gv_UsingQprice.ClearSorting();
                gv_UsingQprice.MoveLast();
            }
            else
            {
                rowIndex = gv_OverDueQprice.GetSelectedRows();
                foreach (int dr in rowIndex)
                {
                    DataRow row = gv_OverDueQprice.GetDataRow(dr);
                    dtCopy.ImportRow(row);
                }
                // Unlike page 0, no ISLOAD or GetDispSite step runs here; the relation site comes
                // only from a dt_Disp row matching the source's QDA_QDRID.
                foreach (DataRow dr_using in dtCopy.Rows)
                {
                    DataRow newRow = dt_Disp.NewRow();
                    //生成ID
                    string seqID = string.Empty;
                    try
                    {
                        //生成报价ID
                        Dictionary<string, string> objpayEnter = new Dictionary<string, string>();
                        objpayEnter.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        objpayEnter.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        string jsonstring = JsonConvertHelper.DicToTableJson(objpayEnter, "TAB_SEQUENCE_QRY");
                        DataSet ds_price = HttpHelper.TransData(ServerName.OFFERSERVER, MethodName.qryTAB_SEQUENCE, jsonstring);
                        if (Utility.IsTranOK(ds_price) && Utility.GetRowCount(ds_price) > 0)
                        {
                            seqID = ds_price.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            // As on page 0, a failed request stops the batch but keeps earlier
                            // copies.
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        break;
                    }
                    //生成报价对应关系
                    newRow["QDR_ID"] = seqID;
                    newRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                    newRow["QDR_USESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                    newRow["QDR_FEETYPE"] = strFeeType;
                    newRow["QDR_RELATIONID"] = "1";
                    string name = dr_using["QE_NAME"].ToString();
                    int len = name.Length;
                    string strName = GetStrName(name, len);
                    if (strName.Length > 25)
                    {
                        XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        break;
                    }
                    
                    dr_using["QE_NAME"] = strName;
                    indexCpoy = 0;

                    DataRow[] cop_rows = dt_Disp.Select(" QDR_ID='" + dr_using["QDA_QDRID"].ToString() + "'");


                    dr_using["QDA_QDRID"] = seqID;
                    // With no matching dt_Disp row the copy keeps its imported QDR_RELATIONSITE
                    // and the new relation row's DISPSITENAME stays unset.
                    if (cop_rows != null && cop_rows.Length > 0)
                    {
                        dr_using["QDR_RELATIONSITE"] = cop_rows[0]["DISPSITENAME"];
                        newRow["DISPSITENAME"] = cop_rows[0]["DISPSITENAME"];
                    }
                    dr_using["QE_OLD_ID"] = dr_using["QE_ID"].ToString();
                    dr_using["QE_COPY_INDEX"] = "1";
                    dt_Disp.Rows.Add(newRow);
                    dt_overResult.Rows.Add(dr_using.ItemArray);
                }
                // No ClearSorting on this page, so MoveLast follows whatever sort the grid has.
                gv_OverDueQprice.MoveLast();
            }

            

            // Runs even when the loop ended early, as long as validation and confirmation passed.
            BindFormulas(1);
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Modify.ToString());
            ube_QE_USERSITENAME.Enabled = false;
        }

        
        /// <summary>
        /// 选择报价
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // The picker receives the current page's table, the tag using or over, the fee type
            // and the previous selection state in dicSelect.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                FrmSelectPrice fs = new FrmSelectPrice(dt_usingResult, "using", strFeeType, dicSelect);
                fs.Owner = this;
                // ShowDialog blocks until the picker closes; its flag field then chooses how the
                // grid is refreshed.
                fs.ShowDialog();
                // flag 0 reloads through BindGridData; any other value takes the picker's
                // ds_price.
                if (fs.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds_price = fs.ds_price;
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        // The returned first table replaces dt_usingResult and gains five string
                        // columns used by the date and copy handlers; Columns.Add throws if a name
                        // already exists, so the returned table must not carry them.
                        // OfferHelper.DtClone then runs with QE_STARTUP in its ignore list.
                        dt_usingResult = ds_price.Tables[0];
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QE_OLD_ID");
                        dt_usingResult.Columns.Add("QE_COPY_INDEX");
                        dt_usingResult.Columns.Add("ISLOAD");
                        dt_usingResult.Columns.Add("HINT_INDEX");
                        List<string> ignoreCol = new List<string> { "QE_STARTUP" };
                        dt_usingResult = OfferHelper.DtClone(dt_usingResult, ignoreCol);
                        // The filter on curDataSource1 is removed before the new table is bound.
                        curDataSource1.RemoveFilter();
                        // A single returned quote has its detail loaded at once through LoadDetail
                        // with a second argument of 1.
                        if (Utility.GetRowCount(dt_usingResult) == 1)
                        {
                            LoadDetail(dt_usingResult.Rows[0], 1);
                        }
                        curDataSource1.DataSource = dt_usingResult;
                        // AcceptChanges after binding marks the loaded rows Unchanged, so later
                        // date edits and copies are the only pending changes.
                        dt_usingResult.AcceptChanges();

                    }
                    else
                    {
                        // An empty result clears the grid's data source and every formula row,
                        // while dt_usingResult keeps its earlier table.
                        gc_UsingQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    // The picker's selection state is kept for the next time it opens.
                    dicSelect = fs.dicSelect;
                    // Page 0 calls BindFormulas with 0 here, while the overdue page uses 1.
                    BindFormulas(0);
                }
                // The dialog is disposed only after its flag, ds_price and dicSelect have been
                // read.
                fs.Dispose();
            }
            else
            {
                // Overdue page: the same flow against dt_overResult, curDataSource2 and
                // gc_OverDueQprice, with the tag over.
                FrmSelectPrice fs = new FrmSelectPrice(dt_overResult, "over", strFeeType, dicSelect);
                fs.Owner = this;
                fs.ShowDialog();
                if (fs.flag == 0)
                {
                    BindGridData();
                }
                else
                {
                    DataSet ds_price = fs.ds_price;
                    if (Utility.GetRowCount(ds_price) > 0)
                    {
                        dt_overResult = ds_price.Tables[0];
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QE_OLD_ID");
                        dt_overResult.Columns.Add("QE_COPY_INDEX");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.Columns.Add("HINT_INDEX");
                        List<string> ignoreCol = new List<string> { "QE_STARTUP" };
                        dt_overResult = OfferHelper.DtClone(dt_overResult, ignoreCol);
                        curDataSource2.RemoveFilter();
                        if (Utility.GetRowCount(dt_overResult) == 1)
                        {
                            LoadDetail(dt_overResult.Rows[0], 1);
                        }
                        curDataSource2.DataSource = dt_overResult;

                        // As on page 0, the loaded rows are marked Unchanged after binding.
                        dt_overResult.AcceptChanges();
                    }
                    else
                    {
                        // An empty result clears this grid and the formula rows, leaving
                        // dt_overResult unchanged.
                        gc_OverDueQprice.DataSource = null;
                        dt_Formulas.Rows.Clear();
                    }
                    dicSelect = fs.dicSelect;
                    // The overdue page rebinds formulas with 1.
                    BindFormulas(1);
                }
                fs.Dispose();
            }
        }
    }
}
